/*
 * Inserts a running counter into the name part of each file name and keeps the extension. Settings
 * live in LinksValue, while count carries over between Execute calls. Reset must run before a
 * batch to seed count from startValue; without it the first value is 0.
 */
using System;
using System.Collections.Generic;

using BatchRename.Resources.Utilities;

namespace BatchRename.Rules.Insert
{
	public class Counter : IRule
	{
		List<string> description = new List<string>();

		int count;

		public Dictionary<string, object> LinksValue { get; private set; }

		public List<string> Description
		{
			get
			{
				description.Clear();
				description.Add("Insert a counter in the file's name at ");
				// Each value segment embeds '#', its LinksValue key and '.integer' after the shown
				// value.
				description.Add(String.Format("position {0}#position.integer", LinksValue["position"]));
				description.Add(".\nWhere counter's initial ");
				description.Add(String.Format("value is {0}#startValue.integer", LinksValue["startValue"]));
				description.Add(".\n   And increment counter ");
				description.Add(String.Format("by {0}#incrementBy.integer", LinksValue["incrementBy"]));
				description.Add(".\n   And pad counter ");
				description.Add(String.Format("with {0}#numOfPadding.integer", LinksValue["numOfPadding"]));
				description.Add(" zero(s).");
				
				return description;
			}
		}

		public string Criterion { get { return "Insert"; } }

		public string Help { get { return "Insert a counter into the file's name at a specified position."; } }

		public string Name { get { return "Counter"; } }

		public Counter()
		{
			LinksValue = new Dictionary<string, object>();
			LinksValue.Add("incrementBy", 1);
			LinksValue.Add("numOfPadding", 1);
			LinksValue.Add("position", 0);
			LinksValue.Add("startValue", 1);
		}

		public Counter(Dictionary<string, object> newLinksValue)
		{
			this.LinksValue = newLinksValue;
		}

		public IRule Clone()
		{
			// The settings are copied into a new dictionary, but count is not, so the clone needs
			// Reset before use.
			Dictionary<string, object> d = new Dictionary<string, object>();

			foreach (var i in LinksValue)
			{
				d.Add(i.Key, i.Value);
			}

			return new Counter(d);
		}

		public string Execute(string fileName)
		{
			int incrementStep = (int)LinksValue["incrementBy"];
			int numOfPadding = (int)LinksValue["numOfPadding"];
			int position = (int)LinksValue["position"];
			string name = FileName.GetName(fileName);
			string extension = FileName.GetExtension(fileName);
			// The value used is the one before incrementing, so startValue 1 and incrementBy 2
			// give 1, 3, 5.
			string currentCount = count.ToString();

			count += incrementStep;
			// The width is numOfPadding + 1: with padding 1, 7 becomes 07 while 123 stays 123,
			// since PadLeft never truncates.
			currentCount = currentCount.PadLeft(numOfPadding + 1, '0');

			return name.Insert(FileName.ValidateInsertPosition(name.Length, position), currentCount) + extension;
		}

		public string IsValid()
		{
			return "";
		}

		public void Reset()
		{
			count = (int)LinksValue["startValue"];
		}
	}
}
