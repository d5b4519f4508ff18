using System;
using System.Collections.Generic;

using System.Text.RegularExpressions;

using BatchRename.Resources.Utilities;
using BatchRename.Rules;

namespace BatchRename.Rules.Remove
{
    /// <summary>
    /// Removes all the numbers from the file's name.
    /// </summary>
    public class AllNumbersFromName : IRule
    {
        /// <summary>
        /// Initializes a new instance of the <c>AllNumbersFromName</c> class.
        /// </summary>
        public AllNumbersFromName()
        {
            // The description is fixed, so it is filled once here, and every read returns the same
            // list.
            description.Add("Remove all the numbers from the file's name.");
        }

        #region IRule Members

        /// <summary>
        /// Retrieves the name of this component.
        /// </summary>
        public string Name
        {
            get
            {
                return "All Numbers From Name";
            }
        }

        /// <summary>
        /// Retrieves a help text of this component.
        /// </summary>
        /// <value>
        /// Remove all the numbers from the file's name.
        /// </value>
        public string Help
        {
            get
            {
                return "Remove all the numbers from the file's name";
            }
        }

        /// <summary>
        /// Retrieves a criterion of this component.
        /// </summary>
        /// <value>Remove</value>
        public string Criterion
        {
            get
            {
                return "Remove";
            }
        }

        /// <summary>
        /// Retrieves a description of this component.
        /// </summary>
        public List<string> Description
        {
            get
            {
                return description;
            }
        }
        private List<string> description = new List<string>();

        /// <summary>
        /// Retrieves or sets a links value for themselves.
        /// </summary>
        public Dictionary<string, object> LinksValue
        {
            // Nothing in this class assigns LinksValue, so it stays null; the rule has no
            // settings.
            get;
            private set;
        }

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns>A new clone copy of this instance.</returns>
        public IRule Clone()
        {
            // With no settings, a fresh instance is a complete clone.
            return new AllNumbersFromName();
        }

        /// <summary>
        /// Changes <paramref name="fileName"/> according to current settings.
        /// </summary>
        /// <param name="fileName">A file name, must be complete file name.</param>
        /// <returns>A new modified file name.</returns>
        public string Execute(string fileName)
        {
            // Only the name part is filtered, so digits in the extension are kept.
            string name = FileName.GetName(fileName);
            string extension = FileName.GetExtension(fileName);

            // The pattern also matches empty runs, which change nothing; only ASCII 0-9 is
            // removed. For example, "track01a" becomes "tracka", and "123" becomes empty, leaving
            // just the extension.
            return Regex.Replace(name, "[0-9]*", "") + extension;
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
            // There are no settings to check, so the rule is always valid.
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
