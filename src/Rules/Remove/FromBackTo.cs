/*
 * Removes a set number of characters from the end of a file's name and keeps the extension. The
 * rule holds no state between files, so Reset does nothing.
 */
using System;
using System.Collections.Generic;

using BatchRename.Resources.Utilities;

namespace BatchRename.Rules.Remove
{
	public class FromBackTo : IRule
	{
		List<string> description = new List<string>();

		public Dictionary<string, object> LinksValue { get; private set; }

		public List<string> Description
		{
			get
			{
				description.Clear();
				description.Add("Remove ");
				description.Add(String.Format("{0}#number.integer character(s)", LinksValue["number"]));
				description.Add(" starting from the back of the file's name.");
					
				return description;
			}
		}

		public string Criterion { get { return "Remove"; } }

		public string Help { get { return "Remove a specified number of characters starting from the back of the file's name."; } }
		
		public string Name { get { return "Characters From the Back of Name"; } }

		public FromBackTo()
		{
			LinksValue = new Dictionary<string, object>();
			LinksValue.Add("number", 1);
		}

		public FromBackTo(Dictionary<string, object> newLinksValue)
		{
			this.LinksValue = newLinksValue;
		}

		public IRule Clone()
		{
			// Only the number entry is copied, into a dictionary separate from this rule's own.
			return new FromBackTo(new Dictionary<string, object>() { { "number", LinksValue["number"] } });
		}

		public string Execute(string fileName)
		{
			int numChar = (int)LinksValue["number"];
			string name = FileName.GetName(fileName);
			string extension = FileName.GetExtension(fileName);

			// The cut point is the name length minus number, passed through ValidateInsertPosition
			// before Substring keeps everything before it. For "report" with number 2 the
			// requested cut is 4, which keeps "repo" when that position is accepted as it is.
			name = name.Substring(0, FileName.ValidateInsertPosition(name.Length, name.Length - numChar));

			return name + extension;
		}

		public string IsValid()
		{
			return "";
		}

		public void Reset() { }
	}
}
