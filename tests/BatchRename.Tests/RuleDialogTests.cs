/*
 * Drives the rule dialogs and the description box directly, reaching private fields and handlers
 * by reflection through Get and Invoke. The first test checks what RuleAdd lists, that a click
 * with nothing selected leaves Rule null, and that the chosen rule is a copy apart from the
 * RuleManager's own. The other tests check the sentence a RichTextBoxEx builds for a rule and
 * which characters it underlines. They then click its values through ClickValue, which arms a
 * Windows Forms Timer before the click. The timer's Tick handler waits for the editor form to
 * appear in Application.OpenForms, hands it to the answer delegate and closes it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BatchRename.Controls;
using BatchRename.Rules;
using Xunit;

namespace BatchRename.Tests
{
    /// <summary>
    /// The Add Renaming Rule dialog and the description box in which a rule's values are edited.
    /// </summary>
    public class RuleDialogTests
    {
        /// <summary>
        /// Reads a private instance field by name. GetField returns null for an unknown name, so a
        /// misspelt field shows up as a NullReferenceException.
        /// </summary>
        private static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void AddRuleDialogListsTheTenRulesInFiveGroupsAndAddsACopyOfTheChosenOne()
        {
            var manager = new RuleManager();
            using (var dialog = new RuleAdd(manager))
            {
                // Show raises Load and creates the handles while leaving the test in control,
                // unlike ShowDialog.
                dialog.Show();
                var list = Get<ListView>(dialog, "listViewRuleCriteria");
                // The pairs are sorted ordinally, so the check doesn't depend on the order the
                // ListView displays them in. The ten entries fall under five group headers.
                Assert.Equal(new[] { "Insert:Counter", "Prefix:Counter", "Remove:All Numbers From Name", "Remove:Characters From the Back of Name",
                                     "Remove:Characters From the Front of Name", "Remove:Word(s)", "Replace:File's Name", "Replace:Word(s)",
                                     "Suffix:Counter", "Suffix:Word" },
                             list.Items.Cast<ListViewItem>().Select(x => x.Group.Header + ":" + x.Text).OrderBy(x => x, StringComparer.Ordinal));

                MethodInfo click = dialog.GetType().GetMethod("listViewRuleCriteria_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                // With nothing selected, the click handler leaves Rule null.
                click.Invoke(dialog, new object[] { null, EventArgs.Empty });
                Assert.Null(dialog.Rule);

                // Single fails the test if no entry, or more than one, is named Word.
                ListViewItem word = list.Items.Cast<ListViewItem>().Single(x => x.Text == "Word");
                word.Selected = true;
                click.Invoke(dialog, new object[] { null, EventArgs.Empty });
                // The new suffix word starts empty, shown as '' in the sentence.
                Assert.Equal("Suffix word or phrase '' to the file's name.", Get<RichTextBoxEx>(dialog, "richTextBoxExRuleDescription").Text);

                dialog.Rule.LinksValue["word"] = "_v2";
                // Editing the dialog's rule leaves the manager's entry at "", so the dialog holds
                // a copy.
                Assert.Equal("", manager.SuffixCriterion[1].LinksValue["word"]);
                dialog.GetType().GetMethod("buttonAddRule_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, EventArgs.Empty });
                // The add button sets the result to OK.
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
        }

        [Fact]
        public void DescriptionUnderlinesOnlyTheValues()
        {
            using (var box = new RichTextBoxEx())
            {
                box.CreateDescription(new Rules.Remove.FromBackTo());
                // A new FromBackTo starts at 1 character.
                Assert.Equal("Remove 1 character(s) starting from the back of the file's name.", box.Text);
                // Selects one character and reads its underline, moving the box's selection as it
                // goes.
                Func<int, bool> underlined = index =>
                {
                    box.Select(index, 1);
                    return box.SelectionFont.Underline;
                };
                // Index 5 is the last e of Remove, 7 the digit 1, 20 the closing parenthesis of
                // character(s) and 22 the s of starting. So the underline covers the value phrase
                // 1 character(s) and neither word around it.
                Assert.Equal(new[] { false, true, true, false }, new[] { 5, 7, 20, 22 }.Select(underlined));
            }
        }

        /// <summary>
        /// Clicks the description at the value that starts with <paramref name="text"/>, and answers
        /// the editor that opens with <paramref name="answer"/>.
        /// </summary>
        private static void ClickValue<TEditor>(RichTextBoxEx box, string text, Action<TEditor> answer) where TEditor : Form
        {
            // Windows Forms timer ticks run on the UI thread through the message loop.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // The editor may not be open on an early tick. That tick returns, and the next one
                // looks again.
                TEditor editor = Application.OpenForms.OfType<TEditor>().FirstOrDefault();
                if (editor == null)
                    return;
                // Stopped before answering, so a later tick cannot handle the same editor a second
                // time.
                timer.Stop();
                try
                {
                    answer(editor);
                }
                finally
                {
                    // Closed even if answer throws.
                    editor.Close();
                }
            };
            timer.Start();

            // Aims one character into the value and a few pixels right and below that character's
            // corner, so the click lands on the value's text.
            Point point = box.GetPositionFromCharIndex(box.Text.IndexOf(text) + 1);
            // OnMouseClick is protected, so it is invoked by reflection to run the box's own click
            // handling without real mouse input.
            typeof(RichTextBoxEx).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 1, point.X + 2, point.Y + 4, 0) });
            // The timer is disposed once the click has returned.
            timer.Dispose();
        }

        [Fact]
        public void ClickingAValueEditsItByItsType()
        {
            // The box is given a real size and shown, so character positions can be measured.
            using (var form = new Form { ClientSize = new Size(600, 200) })
            {
                var box = new RichTextBoxEx { Dock = DockStyle.Fill };
                form.Controls.Add(box);
                form.Show();

                var counter = new Rules.Insert.Counter();
                box.CreateDescription(counter);
                ClickValue<RuleDescriptionIntegerEdit>(box, "position 0", editor =>
                {
                    // Typed over the 0 the box shows at first.
                    Get<NumericUpDown>(editor, "numericUpDownValue").Text = "4";
                    Get<Button>(editor, "buttonOkay").PerformClick();
                });
                // The value is stored as the integer 4, and the sentence is rebuilt with it.
                Assert.Equal(4, counter.LinksValue["position"]);
                Assert.Contains("name at position 4.", box.Text);
                counter.Reset();
                // After Reset, the default counter 01 goes in at index 4: abcd + 01 + ef.txt.
                Assert.Equal("abcd01ef.txt", counter.Execute("abcdef.txt"));

                var word = new Rules.Suffix.Word();
                box.CreateDescription(word);
                ClickValue<RuleDescriptionStringEdit>(box, "word or phrase", editor =>
                {
                    // The slash is typed, but the stored word and the sentence below show _v2.
                    Get<TextBox>(editor, "textBoxValue").Text = "_v/2";
                    Get<Button>(editor, "buttonOkay").PerformClick();
                });
                Assert.Equal("Suffix word or phrase '_v2' to the file's name.", box.Text);
                // The word goes before the .txt extension.
                Assert.Equal("report_v2.txt", word.Execute("report.txt"));

                ClickValue<RuleDescriptionStringEdit>(box, "word or phrase", editor =>
                {
                    Get<TextBox>(editor, "textBoxValue").Text = "other";
                    Get<Button>(editor, "buttonCancel").PerformClick();
                });
                // Cancel leaves the earlier value in place.
                Assert.Equal("_v2", word.LinksValue["word"]);

                var words = new Rules.Remove.Words();
                box.CreateDescription(words);
                ClickValue<RuleDescriptionMultiStringEdit>(box, "word(s)", editor =>
                {
                    foreach (string value in new[] { "draft", "_old" })
                    {
                        Get<TextBox>(editor, "textBoxWord").Text = value;
                        // Each word is typed and added in turn, so the list keeps this order.
                        Get<Button>(editor, "buttonAdd").PerformClick();
                    }
                    Get<Button>(editor, "buttonOkay").PerformClick();
                });
                Assert.Equal(new List<string> { "draft", "_old" }, words.LinksValue["words"]);
                // Both words appear quoted and joined with and.
                Assert.Equal("Remove word(s) or phrase(s) 'draft' and '_old' from the file's name.", box.Text);
            }
        }
    }
}
