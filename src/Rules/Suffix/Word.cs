using System.Collections.Generic;

using BatchRename.Resources.Utilities;
using BatchRename.Rules;

namespace BatchRename.Rules.Suffix
{
    /// <summary>
    /// Suffixes a word to a name.
    /// </summary>
    public class Word : IRule
    {
        /// <summary>
        /// Suffixes a word to a name.
        /// </summary>
        public Word()
        {
            // The default word is blank, which IsValid reports as an error until a word is set.
            LinksValue = new Dictionary<string, object>();
            LinksValue.Add("word", "");
        }

          /// <summary>
        /// Suffixes a word to a name.
        /// </summary>
        /// <param name="newLinksValue">The links value to use.</param>
        public Word(Dictionary<string, object> newLinksValue)
        {
            // The given dictionary is kept by reference, not copied, so later changes by the
            // caller show in this rule.
            LinksValue = newLinksValue;
        }

        #region IRule Members

        /// <summary>
        /// Retrieves the name of this component.
        /// </summary>
        public string Name
        {
            get
            {
                return "Word";
            }
        }

        /// <summary>
        /// Retrieves a help text of this component.
        /// </summary>
        /// <value>
        /// Suffix a word or phrase to the file's name.
        /// </value>
        public string Help
        {
            get
            {
                return "Suffix a word or phrase to the file's name.";
            }
        }

        /// <summary>
        /// Retrieves a criterion of this component.
        /// </summary>
        /// <value>Suffix</value>
        public string Criterion
        {
            get
            {
                return "Suffix";
            }
        }

        /// <summary>
        /// Retrieves a description of this component.
        /// </summary>
        public List<string> Description
        {
            get
            {
                // The same list instance is cleared and refilled on every read, so a list returned
                // earlier changes with it.
                description.Clear();
                description.Add("Suffix ");
                // Only this middle entry carries the current word; the entries around it are fixed
                // text.
                description.Add(string.Format("word or phrase '{0}'#word.string", LinksValue["word"]));
                description.Add(" to the file's name.");

                return description;
            }
        }
        private List<string> description = new List<string>();

        /// <summary>
        /// Retrieves or sets a links value for themselves.
        /// </summary>
        public Dictionary<string, object> LinksValue { get; private set; }

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns>A new clone copy of this instance.</returns>
        public IRule Clone()
        {
            // A new dictionary is built so that editing the clone's word leaves this rule
            // unchanged.
            return new Word(
                new Dictionary<string, object>() { 
					{ "word", LinksValue["word"] } 
				});
        }

        /// <summary>
        /// Changes <paramref name="fileName"/> according to current settings.
        /// </summary>
        /// <param name="fileName">A file name, must be complete file name.</param>
        /// <returns>A new modified file name.</returns>
        public string Execute(string fileName)
        {
            // The cast throws InvalidCastException if "word" holds anything other than a string.
            string word = (string)LinksValue["word"];
            string name = FileName.GetName(fileName);
            string extension = FileName.GetExtension(fileName);

            // Inserting at name.Length appends the word: name "report" with word "_v2" gives
            // "report_v2", followed by the extension.
            return name.Insert(name.Length, word) + extension;
        }

        /// <summary>
        /// Checks whether current settings result in a valid new file name,
        /// e.g., that they are not blank or contain invalid characters.
        /// </summary>
        /// <value>
        /// Message str if is not valid, will be blank string if is valid
        /// (no error exists).
        /// </value>
        public string IsValid()
        {
            // Only an exact empty string is rejected, so a word made only of spaces passes.
            if ((string)LinksValue["word"] == "")
            {
                return "Word cannot be blank.";
            }
            return "";
        }

        /// <summary>
        /// Resets a sequential number.
        /// </summary>
        public void Reset()
        {
            
        }

        #endregion
    }
}
