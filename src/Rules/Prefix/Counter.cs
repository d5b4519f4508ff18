/*
 * Prefixes each file name with a running, zero-padded counter held in count and configured through
 * LinksValue. Reset loads count from startValue, and each Execute call uses the current count and
 * then adds incrementBy. Renaming a batch therefore means one Reset followed by one Execute per
 * file, in order. Without Reset, count starts at zero.
 */
using System.Collections.Generic;
using BatchRename.Rules;
using BatchRename.Resources.Utilities;

namespace BatchRename.Rules.Prefix
{
	public class Counter : IRule
	{
		private List<string> description = new List<string>();
		public Dictionary<string, object> LinksValue { get; private set; }
		private int count;
		
		public List<string> Description
		{
			get
			{
				// Cleared on every read so the segments reflect the current LinksValue values;
				// callers receive the same list instance each time.
				description.Clear();
				description.Add("Prefix a counter to the file's name.\n" +
				                           "Where counter's initial ");
				description.Add(string.Format("value is {0}#startValue.integer", LinksValue["startValue"]));
				description.Add(".\n   And increment counter ");
				description.Add(string.Format("by {0}#incrementBy.integer", LinksValue["incrementBy"]));
				description.Add(".\n   And pad counter ");
				description.Add(string.Format("with {0}#numOfPadding.integer", LinksValue["numOfPadding"]));
				description.Add(" zero(s).");
				
				return description;
			}
		}
		
		public string Criterion
		{
			get { return "Prefix"; }
		}
		
		public string Help
		{
			get { return "Prefix a counter to the file's name."; }
		}
		
		public string Name
		{
			get { return "Counter"; }
		}
		
		public Counter()
		{
			LinksValue = new Dictionary<string, object>();
			LinksValue.Add("incrementBy", 1);
			LinksValue.Add("numOfPadding", 1);
			LinksValue.Add("startValue", 1);
		}
		
		/// <summary>
		/// Keeps the passed dictionary itself; it needs int entries for incrementBy, numOfPadding
		/// and startValue, or Execute and Reset throw.
		/// </summary>
		public Counter(Dictionary<string, object> newLinksValue)
		{
			LinksValue = newLinksValue;
		}
		
		public IRule Clone()
		{
			Dictionary<string, object> clonedLinksValue = new Dictionary<string, object>();
			
			// Copies entries one by one so clones can be edited separately; count is not copied,
			// so call Reset on a clone.
			foreach (var i in LinksValue)
			{
				clonedLinksValue.Add(i.Key, i.Value);
			 }
			
			return new Counter(clonedLinksValue);
		}
		
		public string Execute(string fileName)
		{
			int incrementBy = (int)LinksValue["incrementBy"];
			int numOfPadding = (int)LinksValue["numOfPadding"];
			
			string newFileName = FileName.GetName(fileName);
			string extension = FileName.GetExtension(fileName);
			// Read before incrementing: with startValue 5 and incrementBy 2, successive files get
			// 5, 7, 9.
			string newCounter = count.ToString();
			
			count += incrementBy;
			
			// Width is numOfPadding + 1: with numOfPadding 2, count 7 becomes 007; counters
			// already that long, like 123, stay unchanged.
			newCounter = newCounter.PadLeft(numOfPadding + 1, '0');
			newFileName = newFileName.Insert(0, newCounter);
			
			newFileName += extension;
			
			return newFileName;
		}
		
		public  string IsValid()
		{
			return "";
		}
		
		public void Reset()
		{
			count = (int)LinksValue["startValue"];
		}
	}
}
