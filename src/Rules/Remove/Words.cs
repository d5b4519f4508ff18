/*
 * Rename rule that deletes given words or phrases from a file name's base part. The word list
 * lives in LinksValue under "words". Clone copies that list so edits to a clone leave the original
 * alone, and IsValid rejects a rule whose list is empty.
 */
using BatchRename.Resources.Utilities;

using System;
using System.Collections.Generic;
using System.Linq;

namespace BatchRename.Rules.Remove {
    public class Words : IRule {
        private List<string> description = new List<string>();
        public Dictionary<string, object> LinksValue { get; private set; }
        public List<string> Description {
            get {
                description.Clear();
                description.Add("Remove ");
                // Entries are quoted and joined: ["x", "y"] gives "word(s) or phrase(s) 'x' and
                // 'y'#words.multistring".
                description.Add("word(s) or phrase(s) '" + string.Join("' and '", (List<string>)LinksValue["words"]) +
                                "'#words.multistring");
                description.Add(" from the file's name.");
                return this.description;
            }
        }
        public string Criterion {
            get {
                return "Remove";
            }
        }
        public string Help {
            get {
                return "Remove word(s) or phrase(s) from the file's name.";
            }
        }
        public string Name {
            get {
                return "Word(s)";
            }
        }

        // Constructor.
        public Words() {
            LinksValue = new Dictionary<string, object>();
            LinksValue.Add("words", new List<string>());
        }

        // Constructor.
        public Words(Dictionary<string, object> newLinksValue) {
            // Keeps the given dictionary rather than copying it.
            this.LinksValue = newLinksValue;
        }

        public IRule Clone() {
            Dictionary<string, object> clonedLinksValue = new Dictionary<string, object>();

            List<string> words = new List<string>();
            // Copies the entries into a new list; the strings themselves are immutable, so sharing
            // them is enough.
            foreach (string word in (List<string>)LinksValue["words"]) {
                words.Add(word);
            }
            clonedLinksValue.Add("words", words);
            return new Words(clonedLinksValue);
        }

        /// <summary>
        /// Removes each word from the part before the last dot, in list order, so a removal can
        /// join text into a new match for a later word. An empty entry has nothing to remove.
        /// </summary>
        public string Execute(string fileName) {
            List<string> words = (List<string>)LinksValue["words"];
            string name = FileName.GetName(fileName);
            string extension = FileName.GetExtension(fileName);

            // Matching is case-sensitive: "IMG_001.jpg" with ["IMG_"] gives "001.jpg", but
            // ["img_"] leaves it unchanged.
            foreach (string word in words.Where(x => x != "")) {
                name = name.Replace(word, "");
            }

            return name + extension;
        }

        public string IsValid() {
            // Only an empty list fails. A list holding only empty strings passes, and Execute then
            // leaves names unchanged.
            if (((List<string>)LinksValue["words"]).Count == 0) {
                return "Word(s) cannot be empty.";
            }
            return "";
        }

        public void Reset() {
        }
    }
}
