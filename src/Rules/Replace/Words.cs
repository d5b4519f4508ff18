/*
 * Rename rule that replaces each of several words or phrases in a file name's base part with one
 * replacement word, leaving the extension as is. LinksValue holds the list under "words" and the
 * replacement under "word". Description, Clone and Execute read both keys, so both must be
 * present.
 */
using BatchRename.Resources.Utilities;

using System;
using System.Collections.Generic;
using System.Linq;

namespace BatchRename.Rules.Replace {
    public class Words : IRule {
        private List<string> description = new List<string>();
        public Dictionary<string, object> LinksValue { get; private set; }
        public List<string> Description {
            get {
                description.Clear();
                description.Add("Replace ");
                description.Add("word(s) or phrase(s) '" + string.Join("' and '", (List<string>)LinksValue["words"]) +
                                "'#words.multistring");
                description.Add(" in the file's name with ");
                // Shows the replacement quoted, so an empty replacement appears as ''.
                description.Add("word or phrase '" + LinksValue["word"] + "'#word.string");
                description.Add(".");
                return this.description;
            }
        }
        public string Criterion {
            get {
                return "Replace";
            }
        }
        public string Help {
            get {
                return "Replace word(s) or phrase(s) in the file's name with a specified word or phrase.";
            }
        }
        public string Name {
            get {
                return "Word(s)";
            }
        }

        // Constructor.
        public Words() {
            // Defaults are an empty replacement, which makes the rule act as a removal, and an
            // empty list, which IsValid rejects.
            LinksValue = new Dictionary<string, object>();
            LinksValue.Add("word", "");
            LinksValue.Add("words", new List<string>());
        }

        // Constructor.
        public Words(Dictionary<string, object> newLinksValue) {
            this.LinksValue = newLinksValue;
        }

        public IRule Clone() {
            Dictionary<string, object> clonedLinksValue = new Dictionary<string, object>();

            List<string> words = new List<string>();
            foreach (string word in (List<string>)LinksValue["words"]) {
                words.Add(word);
            }
            clonedLinksValue.Add("words", words);
            // The replacement is a string, so sharing it with the clone is enough; only the list
            // needs copying.
            clonedLinksValue.Add("word", LinksValue["word"]);
            return new Words(clonedLinksValue);
        }

        /// <summary>
        /// Only the part before the last dot changes. Replacements run in list order, so a later
        /// word can match text produced by an earlier one; an empty entry matches nothing.
        /// </summary>
        public string Execute(string fileName) {
            List<string> words = (List<string>)LinksValue["words"];
            string word = (string)LinksValue["word"];
            string name = FileName.GetName(fileName);
            string extension = FileName.GetExtension(fileName);

            foreach (string oldWord in words.Where(x => x != "")) {
                // Matching is ordinal and case-sensitive: "cat dog.txt" with ["cat", "dog"] and
                // "pet" gives "pet pet.txt".
                name = name.Replace(oldWord, word);
            }

            return name + extension;
        }

        public string IsValid() {
            // Only the list is checked; an empty replacement is allowed.
            if (((List<string>)LinksValue["words"]).Count == 0) {
                return "Word(s) cannot be empty.";
            }
            return "";
        }

        public void Reset() {
        }
    }
}
