/*
 * Suffix rule that appends a running number to each file name, before its extension. Its settings
 * live in LinksValue as boxed ints under startValue, incrementBy and numOfPadding, which
 * Description renders and Execute reads. Reset must run before a batch to load startValue into the
 * counter. Execute then uses the current value and advances it by incrementBy on each call.
 */
using System.Collections.Generic;

using BatchRename.Resources.Utilities;

namespace BatchRename.Rules.Suffix
{
    public class Counter : IRule
    {
        /// <summary>
        /// Reused by the Description getter, which clears and refills it, so a list returned
        /// earlier changes on the next read.
        /// </summary>
        List<string> description = new List<string>();
        int count;

        public Dictionary<string, object> LinksValue { get; private set; }
        public List<string> Description
        {
            get
            {
                description.Clear();

                description.Add("Suffix a counter to the file's name.\nWhere counter's initial ");
                // Each linked segment holds the current value followed by #, the LinksValue key
                // and its type.
                description.Add(string.Format("value is {0}#startValue.integer", LinksValue["startValue"]));
                description.Add(".\n   And increment counter ");
                description.Add(string.Format("by {0}#incrementBy.integer", LinksValue["incrementBy"]));
                description.Add(".\n   And pad counter ");
                description.Add(string.Format("with {0}#numOfPadding.integer", LinksValue["numOfPadding"]));
                description.Add(" zero(s).");

                return description;
            }
        }
        public string Criterion { get { return "Suffix"; } }
        public string Help { get { return "Suffix a counter to the file's name."; } }
        public string Name { get { return "Counter"; } }

        public Counter()
            : base()
        {
            this.LinksValue = new Dictionary<string, object>();
            LinksValue.Add("incrementBy", 1);
            LinksValue.Add("numOfPadding", 1);
            LinksValue.Add("startValue", 1);
        }
        public Counter(Dictionary<string, object> newLinksValue)
            : base()
        {
            this.LinksValue = newLinksValue;
        }

        /// <summary>
        /// Copies the settings into a new dictionary, so edits to the clone leave this rule's
        /// values alone. The running count is not copied and stays 0 until Reset.
        /// </summary>
        public IRule Clone()
        {
            var newLinksValue = new Dictionary<string, object>();
            foreach (var keyValue in LinksValue)
            {
                newLinksValue.Add(keyValue.Key, keyValue.Value);
            }
            return new Counter(newLinksValue);
        }
        public string Execute(string fileName)
        {
            var name = FileName.GetName(fileName);
            var extension = FileName.GetExtension(fileName);

            // Values are unboxed as int, so a setting stored as any other type throws
            // InvalidCastException here.
            int incrementBy  = (int)LinksValue["incrementBy"];
            int numOfPadding = (int)LinksValue["numOfPadding"];

            int insertAtLoc = name.Length;
            string countAsString = count.ToString();

            // The number used is the one before incrementing: after Reset with startValue 1 and
            // incrementBy 2, calls yield 1, 3, 5.
            count += incrementBy;
            // Total width is numOfPadding + 1: with numOfPadding 1, 3 becomes 03 and 12 stays 12.
            countAsString = countAsString.PadLeft(numOfPadding + 1, '0');

            // Inserting at name.Length appends the number to the name: photo with count 3 and
            // padding 1 becomes photo03, then the extension is added back.
            return name.Insert(insertAtLoc, countAsString) + extension;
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
