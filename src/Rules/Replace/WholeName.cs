using System.Collections.Generic;

using BatchRename.Resources.Utilities;
using BatchRename.Rules;

namespace BatchRename.Rules.Replace
{
    /// <summary>
    /// Replaces a name with a specified name.
    /// </summary>
    public class WholeName : IRule
    {
        /// <summary>
        /// Replaces a name with a specified name.
        /// </summary>
        public WholeName()
        {
            // The default word is blank, so until it is set, Execute returns only the extension.
            LinksValue = new Dictionary<string, object>();
            LinksValue.Add("word", "");
        }

        /// <summary>
        /// Replaces a name with a specified name.
        /// </summary>
        /// <param name="newLinksValue">The links value to use.</param>
        public WholeName(Dictionary<string, object> newLinksValue)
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
                return "File's Name";
            }
        }

        /// <summary>
        /// Retrieves a help text of this component.
        /// </summary>
        /// <value>
        /// Replace file's name with a specified name.
        /// </value>
        public string Help
        {
            get
            {
                return "Replace file's name with a specified name.";
            }
        }

        /// <summary>
        /// Retrieves a criterion of this component.
        /// </summary>
        /// <value>Replace</value>
        public string Criterion
        {
            get
            {
                return "Replace";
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
                description.Add("Replace file's name ");
                // Only this middle entry carries the current word; the entries around it are fixed
                // text.
                description.Add(string.Format("with '{0}'#word.string", LinksValue["word"]));
                description.Add(".");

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
            // unchanged; the string is shared, which is harmless because strings are immutable.
            return new WholeName(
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
            // Only the extension is kept from the incoming name; everything before it is replaced
            // by the word.
            string extension = FileName.GetExtension(fileName);
            return (string)LinksValue["word"] + extension;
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
            // No setting is checked, so this rule always reports valid, even with a blank word.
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
