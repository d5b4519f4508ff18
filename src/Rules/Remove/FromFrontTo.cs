/*
 * Rename rule that deletes a set number of characters from the start of a file name's base part,
 * leaving the extension alone. Its one setting, "number", lives in LinksValue, and Description
 * rebuilds its parts from that value on each read.
 */
using BatchRename.Resources.Utilities;

using System.Collections.Generic;
using System.Linq;

namespace BatchRename.Rules.Remove {
    public class FromFrontTo : IRule {
        private List<string> description = new List<string>();
        public Dictionary<string, object> LinksValue { get; private set; }
        public List<string> Description {
            get {
                // The same list instance is refilled on every read, so a list obtained earlier
                // changes with it.
                description.Clear();
                description.Add("Remove ");
                description.Add(LinksValue["number"] + "#number.integer character(s)");
                description.Add(" starting from the front of the file's name.");
                return description;
            }
        }
        public string Criterion {
            get {
                return "Remove";
            }
        }
        public string Help {
            get {
                return "Remove a specified number of characters starting from the front of the file's name.";
            }
        }
        public string Name {
            get {
                return "Characters From the Front of Name";
            }
        }

        // Constructor.
        public FromFrontTo() {
            LinksValue = new Dictionary<string, object>();
            LinksValue.Add("number", 1);
        }

        // Constructor.
        public FromFrontTo(Dictionary<string, object> newLinksValue) {
            // Uses the given dictionary itself, so later changes to it change this rule; Clone
            // passes a fresh one.
            LinksValue = newLinksValue;
        }

        public IRule Clone() {
            return new FromFrontTo(new Dictionary<string, object> { { "number", LinksValue["number"] } });
        }

        public string Execute(string fileName) {
            // The stored value must be a boxed int, or this cast throws.
            int number = (int)LinksValue["number"];
            string name = FileName.GetName(fileName);
            string extension = FileName.GetExtension(fileName);

            // The count is clamped to the name length: "abcdef.txt" with 3 gives "def.txt", and
            // with 10 gives ".txt". A negative count removes nothing.
            name = name.Remove(0, FileName.ValidateInsertPosition(name.Length, number));

            return name + extension;
        }

        public string IsValid() {
            // An empty string means no error; this rule accepts any stored number.
            return "";
        }

        public void Reset() {
        }
    }
}
