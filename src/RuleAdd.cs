/*
 * Dialog that lets the user pick one renaming rule from a RuleManager and set its values before
 * adding it. The constructor fills a single-select list with every rule, one group per kind. A
 * click clones the chosen rule into Rule and shows its editable description. Add Rule closes with
 * DialogResult.OK only when the rule's IsValid returns an empty string, so a caller reading Rule
 * after OK gets a validated copy.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BatchRename.Rules;
using BatchRename.Resources.Utilities;

namespace BatchRename
{
    public partial class RuleAdd : Form
    {
        RuleManager RuleItems { get; set; }
        public IRule Rule { get; private set; }

        public RuleAdd(RuleManager ruleItems)
            : base()
        {
            // Set before InitializeComponent so the font-based autoscaling sizes the designed
            // layout against the system message box font.
            this.Font = SystemFonts.MessageBoxFont;

            InitializeComponent();

            this.RuleItems = ruleItems;

            // Insert
            foreach (var rule in RuleItems.InsertCriterion)
            {
                var item = new ListViewItem(new string[] { rule.Name, rule.Help });
                // Group indexes follow the order of Groups.AddRange in InitializeComponent: 0
                // Insert, 1 Prefix, 2 Remove, 3 Replace, 4 Suffix. Reordering the groups there
                // would put rules under the wrong heading.
                item.Group = listViewRuleCriteria.Groups[0];
                // The Tag holds the manager's own rule instance, which the click handler clones
                // instead of editing.
                item.Tag = rule;
                listViewRuleCriteria.Items.Add(item);
            }

            // Prefix
            foreach (var rule in RuleItems.PrefixCriterion)
            {
                var item = new ListViewItem(new string[] { rule.Name, rule.Help });
                item.Group = listViewRuleCriteria.Groups[1];
                item.Tag = rule;
                listViewRuleCriteria.Items.Add(item);
            }

            // Remove
            foreach (var rule in RuleItems.RemoveCriterion)
            {
                var item = new ListViewItem(new string[] { rule.Name, rule.Help });
                item.Group = listViewRuleCriteria.Groups[2];
                item.Tag = rule;
                listViewRuleCriteria.Items.Add(item);
            }

            // Replace
            foreach (var rule in RuleItems.ReplaceCriterion)
            {
                var item = new ListViewItem(new string[] { rule.Name, rule.Help });
                item.Group = listViewRuleCriteria.Groups[3];
                item.Tag = rule;
                listViewRuleCriteria.Items.Add(item);
            }

            // Suffix
            foreach (var rule in RuleItems.SuffixCriterion)
            {
                var item = new ListViewItem(new string[] { rule.Name, rule.Help });
                item.Group = listViewRuleCriteria.Groups[4];
                item.Tag = rule;
                listViewRuleCriteria.Items.Add(item);
            }

            // Runs after every item is added so both columns fit the longest name and help text.
            listViewRuleCriteria.AutoResizeColumn(0, ColumnHeaderAutoResizeStyle.ColumnContent);
            listViewRuleCriteria.AutoResizeColumn(1, ColumnHeaderAutoResizeStyle.ColumnContent);
        }


        /// <summary>
        /// The list is single-select, but a click can leave nothing selected; then no rule is
        /// chosen.
        /// </summary>
        private void listViewRuleCriteria_Click(object sender, EventArgs e)
        {
            if (listViewRuleCriteria.SelectedItems.Count != 0 && listViewRuleCriteria.SelectedItems[0].Tag != null)
            {
                // Cloning keeps edits made through the description on a copy, so the rule held by
                // the manager keeps its defaults and each added rule is a separate instance.
                this.Rule = ((IRule)listViewRuleCriteria.SelectedItems[0].Tag).Clone();
                richTextBoxExRuleDescription.CreateDescription(this.Rule);
            }
            else
            {
                this.Rule = null;
                richTextBoxExRuleDescription.Text = "";
            }
        }

        private void buttonAddRule_Click(object sender, System.EventArgs e)
        {
            if (this.Rule == null)
            {
                MessageBox.Show("No rule selected.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            var message = this.Rule.IsValid();
            // An empty string means valid; any other text is the reason shown to the user, and the
            // dialog stays open.
            if (message == "")
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show(message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
