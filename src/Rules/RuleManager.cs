using System.Collections;
using System.Collections.Generic;

namespace BatchRename.Rules
{
    /// <summary>
    /// Holds the rules in the order they apply, and one template of every rule class per
    /// criterion for the Add Renaming Rule dialog, which clones the one chosen.
    /// </summary>
    public class RuleManager : IEnumerable
    {
        public RuleManager()
        {
            Items = new List<IRule>();
            InsertCriterion = new List<IRule> { new Insert.Counter() };
            PrefixCriterion = new List<IRule> { new Prefix.Counter() };
            RemoveCriterion = new List<IRule> { new Remove.AllNumbersFromName(), new Remove.FromBackTo(), new Remove.FromFrontTo(), new Remove.Words() };
            ReplaceCriterion = new List<IRule> { new Replace.WholeName(), new Replace.Words() };
            SuffixCriterion = new List<IRule> { new Suffix.Counter(), new Suffix.Word() };
        }

        public List<IRule> Items { get; private set; }
        public List<IRule> InsertCriterion { get; private set; }
        public List<IRule> PrefixCriterion { get; private set; }
        public List<IRule> RemoveCriterion { get; private set; }
        public List<IRule> ReplaceCriterion { get; private set; }
        public List<IRule> SuffixCriterion { get; private set; }

        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }
}
