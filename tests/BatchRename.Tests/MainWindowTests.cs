/*
 * Drives the main window end to end with xUnit. Each test builds a temporary folder from the
 * listed entries, where a name ending in '/' becomes a subfolder as the assertions show, together
 * with a window. It then invokes the window's handlers by name and checks the list views, the
 * status message and the entries on disk. The using blocks dispose the window before the folder.
 * The assembly attribute makes the tests run one after another, because the splash form and the
 * colour fade keep their state in static fields that every window shares.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BatchRename.Controls;
using BatchRename.Rules;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BatchRename.Tests
{
    /// <summary>
    /// One test a job of the main window, driven through its own handlers.
    /// </summary>
    public class MainWindowTests
    {
        [Fact]
        public void StartOpensTheMainWindowAfterTheSplash()
        {
            using (var w = new Window())
            {
                Assert.Equal("BatchRename v1.0.0", w.Form.Text);
                var tree = w.Get<DirectoryExplorer>("directoryExplorer");
                Assert.Equal("Desktop", tree.Nodes[0].Text);
                Assert.Equal("My Computer", tree.Nodes[0].Nodes[0].Text);
                // The Name column carries the ascending marker '[+]' before any column is clicked.
                Assert.Equal(new[] { "Name [+]", "Type", "New Name" }, w.Files.Columns.Cast<ColumnHeader>().Select(x => x.Text));
                Assert.Equal("Files Only", w.Get<ToolStripComboBox>("toolStripComboBoxFiles").Text);
                // Form.Close disposes a form that was shown modelessly, so a disposed splash means
                // it has already been closed.
                Assert.True(SplashScreen.SplashForm.IsDisposed);
            }
        }

        [Fact]
        public void BrowsingTheTreeListsTheFolderWithIconsAndWithoutHiddenEntries()
        {
            // Entries whose names start with a dot are expected to stay out of the list, even in
            // the view that shows both folders and files.
            using (var folder = new Folder("b.txt", "a/", ".hidden.txt", ".hiddendir/"))
            using (var w = new Window())
            {
                var tree = w.Get<DirectoryExplorer>("directoryExplorer");
                // The tree is walked from Desktop to My Computer, then to the drive holding the
                // folder, found by the DirectoryInfo in each node's Tag.
                TreeNode node = tree.Nodes[0].Nodes[0];
                node.Expand();
                string root = Path.GetPathRoot(folder.Path);
                node = node.Nodes.Cast<TreeNode>().Single(x => ((DirectoryInfo)x.Tag).FullName == root);
                // Each level is expanded before its children are searched, and Single fails the
                // test if a name is missing or appears twice.
                foreach (string name in folder.Path.Substring(root.Length).Split(Path.DirectorySeparatorChar))
                {
                    node.Expand();
                    node = node.Nodes.Cast<TreeNode>().Single(x => x.Text == name);
                }

                tree.SelectedNode = node;
                w.Pump();
                // Index 2 is the view that shows both folders and files, as the view test below
                // checks.
                w.Get<ToolStripComboBox>("toolStripComboBoxFiles").SelectedIndex = 2;

                Assert.Equal(folder.Path, w.Get<ComboBox>("comboBoxDirectoryPath").Text);
                Assert.Equal(new[] { "a", "b" }, w.Column(0));
                // Each row's ImageIndex has to name an image in the small image list, or the
                // Images indexer throws.
                Assert.All(w.Files.Items.Cast<ListViewItem>(), x => Assert.NotNull(w.Files.SmallImageList.Images[x.ImageIndex]));
            }
        }

        [Fact]
        public void AddressBarUpAndFolderRowsGoToTheFolder()
        {
            using (var folder = new Folder("sub/", "sub/inner.txt"))
            using (var w = new Window())
            {
                var address = w.Get<ComboBox>("comboBoxDirectoryPath");
                w.GoTo(folder.Path);
                Assert.Equal(folder.Path, address.Text);

                w.Get<ToolStripComboBox>("toolStripComboBoxFiles").SelectedIndex = 1;
                // Activating a folder row is expected to enter that folder, and Up to go back to
                // its parent.
                w.Files.Items[0].Selected = true;
                w.Call("listViewFiles_ItemActivate", null, EventArgs.Empty);
                Assert.Equal(folder.Combine("sub"), address.Text);

                w.Call("buttonNavigateUpDirectory_Click", null, EventArgs.Empty);
                Assert.Equal(folder.Path, address.Text);

                // A path that does not exist is expected to leave a warning in the status message.
                w.GoTo(folder.Combine("missing"));
                Assert.Equal("Invalid folder path.", w.Message);

                // An empty address has no parent, and Up is expected to leave it empty.
                address.Text = "";
                w.Call("buttonNavigateUpDirectory_Click", null, EventArgs.Empty);
                Assert.Equal("", address.Text);
            }
        }

        [Fact]
        public void ViewShowsFilesFoldersOrBothInGroups()
        {
            using (var folder = new Folder("a/", "b.txt"))
            using (var w = new Window())
            {
                w.GoTo(folder.Path);
                var view = w.Get<ToolStripComboBox>("toolStripComboBoxFiles");
                Assert.Equal(new[] { "b" }, w.Column(0));

                // Indices 0, 1 and 2 show files only, folders only, and both.
                view.SelectedIndex = 1;
                Assert.Equal(new[] { "a" }, w.Column(0));

                view.SelectedIndex = 2;
                Assert.True(w.Files.ShowGroups);
                // In the combined view, the Folders group comes before Files.
                Assert.Equal(new[] { "Folders", "Files" }, w.Files.Items.Cast<ListViewItem>().Select(x => x.Group.Header));
            }
        }

        [Fact]
        public void FilterMatchesNameAndExtensionIgnoringCaseAndRejectsABadPattern()
        {
            using (var folder = new Folder("photo.jpg", "notes.txt", "Photo2.JPG"))
            using (var w = new Window())
            {
                w.GoTo(folder.Path);
                var filter = w.Get<TextBox>("textBoxFilesFilter");
                // The pattern is matched against the name with its extension and ignoring case:
                // "Photo2.JPG" matches, "notes.txt" does not, and column 0 shows names without
                // extensions.
                filter.Text = @"^photo.*\.jpg$";
                w.Pump();
                Assert.Equal(new[] { "photo", "Photo2" }, w.Column(0));

                // "(" opens a group it never closes; pressing Enter applies it, and the error
                // clears the box and brings back all three files.
                filter.Text = "(";
                w.Call("textBoxFilesFilter_KeyPress", null, new KeyPressEventArgs('\r'));
                Assert.StartsWith("Regex syntax error: ", w.Message);
                Assert.Equal("", filter.Text);
                Assert.Equal(3, w.Files.Items.Count);
            }
        }

        [Fact]
        public void RegexTutorialShowsThePatterns()
        {
            using (var tutorial = new RegexBasicTutorial())
            {
                // The tutorial's text box is a private field, so it is read through reflection.
                var text = (RichTextBox)typeof(RegexBasicTutorial).GetField("richTextBoxTutorial", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tutorial);
                // RichTextBox hands back its text with "\n" line endings, so each pattern is
                // matched on its own tab-indented line.
                Assert.Contains("\t" + @"\.exe$" + "\n", text.Text);
                Assert.Contains("\t" + @"\.(exe|jpg)$" + "\n", text.Text);
            }
        }

        [Fact]
        public void ColumnClicksSortNaturallyAndReverse()
        {
            using (var folder = new Folder("file10.zip", "file2.doc", "file1.txt"))
            using (var w = new Window())
            {
                w.GoTo(folder.Path);
                // Names are in natural order from the start; an ordinal sort would put "file10"
                // before "file2".
                Assert.Equal(new[] { "file1", "file2", "file10" }, w.Column(0));

                // Clicking the column that is already sorted reverses it and turns its marker into
                // '[-]'.
                w.Call("listViewFiles_ColumnClick", null, new ColumnClickEventArgs(0));
                Assert.Equal(new[] { "file10", "file2", "file1" }, w.Column(0));
                Assert.Equal("Name [-]", w.Files.Columns[0].Text);

                // Clicking another column sorts it ascending and moves the marker there. The Type
                // column holds extensions without the dot.
                w.Call("listViewFiles_ColumnClick", null, new ColumnClickEventArgs(1));
                Assert.Equal(new[] { "doc", "txt", "zip" }, w.Column(1));
                Assert.Equal(new[] { "Name", "Type [+]" }, new[] { w.Files.Columns[0].Text, w.Files.Columns[1].Text });
            }
        }

        [Fact]
        public void TickCommandsCheckAndGreyTheRows()
        {
            using (var folder = new Folder("a.txt", "b.txt", "c.txt"))
            using (var w = new Window())
            {
                w.GoTo(folder.Path);
                // The collection initializer sets the rule's "word" link to "_v2".
                w.AddRule(new Rules.Suffix.Word { LinksValue = { ["word"] = "_v2" } });
                Func<bool[]> ticks = () => w.Files.Items.Cast<ListViewItem>().Select(x => x.Checked).ToArray();

                w.Call("toolStripSplitButtonFilesCheckAll_ButtonClick", null, EventArgs.Empty);
                Assert.Equal(new[] { true, true, true }, ticks());

                w.Files.Items[0].Selected = true;
                w.Call("toolStripMenuItemFilesUncheckSelected_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { false, true, true }, ticks());
                // An unticked row is drawn in DarkGray.
                Assert.Equal(Color.DarkGray, w.Files.Items[0].ForeColor);

                w.Call("toolStripMenuItemFilesInvertCheckAll_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { true, false, false }, ticks());
                // Only ticked rows get a new name, and the word goes before the extension: "a"
                // becomes "a_v2.txt".
                Assert.Equal(new[] { "a_v2.txt", "", "" }, w.Column(2));

                w.Call("toolStripMenuItemFilesUncheckAll_Click", null, EventArgs.Empty);
                // Each preview fills the list anew, so the row is selected again.
                w.Files.Items[0].Selected = true;
                w.Call("toolStripMenuItemFilesCheckSelected_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { true, false, false }, ticks());
                Assert.NotEqual(Color.DarkGray, w.Files.Items[0].ForeColor);
            }
        }

        [Fact]
        public void RulesPaneListsTheRulesAndShowsTheClickedOnesDescription()
        {
            using (var w = new Window())
            {
                w.AddRule(new Rules.Prefix.Counter());
                w.AddRule(new Rules.Suffix.Word());
                w.Call("listViewRules_Click", null, EventArgs.Empty);
                // With no rule row selected, the click leaves the description empty.
                Assert.Equal("", w.Get<RichTextBoxEx>("richTextBoxExRules").Text);
                // Rule rows are numbered from 1 in the order the rules apply.
                Assert.Equal(new[] { "Rule #1 : Prefix - Counter", "Rule #2 : Suffix - Word" },
                             w.Rules.Items.Cast<ListViewItem>().Select(x => x.Text));

                w.Rules.Items[1].Selected = true;
                w.Call("listViewRules_Click", null, EventArgs.Empty);
                // The link tag is stripped from the shown text, leaving the default empty word
                // between the quotes.
                Assert.Equal("Suffix word or phrase '' to the file's name.", w.Get<RichTextBoxEx>("richTextBoxExRules").Text);
            }
        }

        [Fact]
        public void DeleteRuleRemovesTheSelectedOneAndDeleteAllEmptiesThePane()
        {
            using (var folder = new Folder("a.txt"))
            using (var w = new Window())
            {
                w.GoTo(folder.Path);
                w.Call("toolStripSplitButtonFilesCheckAll_ButtonClick", null, EventArgs.Empty);
                w.AddRule(new Rules.Prefix.Counter());
                w.AddRule(new Rules.Remove.AllNumbersFromName());
                w.AddRule(new Rules.Replace.WholeName());

                w.Rules.Items[1].Selected = true;
                // Deleting the second of three rules renumbers the rest, so Replace becomes Rule
                // #2.
                w.Call("toolStripSplitButtonRulesDelete_ButtonClick", null, EventArgs.Empty);
                Assert.Equal(new[] { "Prefix", "Replace" }, w.Rename.RuleItems.Items.Select(x => x.Criterion));
                Assert.Equal(new[] { "Rule #1 : Prefix - Counter", "Rule #2 : Replace - File's Name" },
                             w.Rules.Items.Cast<ListViewItem>().Select(x => x.Text));

                w.Rules.Items[0].Selected = true;
                w.Call("listViewRules_Click", null, EventArgs.Empty);
                // PerformClick goes through the menu item's own Click event rather than a handler
                // called by name.
                w.Get<ToolStripMenuItem>("toolStripMenuItemRulesDeleteAll").PerformClick();
                w.Pump();
                Assert.Empty(w.Rename.RuleItems.Items);
                Assert.Empty(w.Rules.Items);
                Assert.Equal("", w.Get<RichTextBoxEx>("richTextBoxExRules").Text);
                // With no rules left, the ticked file's preview is its current name.
                Assert.Equal(new[] { "a.txt" }, w.Column(2));
            }
        }

        [Fact]
        public void DragAndDropReordersRulesAndFiles()
        {
            using (var folder = new Folder("a.txt", "b.txt", "c.txt"))
            using (var w = new Window())
            {
                w.GoTo(folder.Path);
                w.AddRule(new Rules.Prefix.Counter());
                w.AddRule(new Rules.Suffix.Counter());
                // Dropping rule 0 onto row 1 swaps the two, so Suffix now applies before Prefix.
                Drop(w, w.Rules, 0, 1, "listViewRules_DragDrop");
                Assert.Equal(new[] { "Suffix", "Prefix" }, w.Rename.RuleItems.Items.Select(x => x.Criterion));

                // Dropping row 0 onto row 2 moves "a" to the end.
                Drop(w, w.Files, 0, 2, "listViewFiles_DragDrop");
                Assert.Equal(new[] { "b", "c", "a" }, w.Column(0));

                w.Call("toolStripSplitButtonFilesCheckAll_ButtonClick", null, EventArgs.Empty);
                // Both counters number the ticked files in list order with two digits. For
                // example, c is 02: the suffix gives "c02", then the prefix gives "02c02.txt".
                Assert.Equal(new[] { "01b01.txt", "02c02.txt", "03a03.txt" }, w.Column(2));
            }
        }

        /// <summary>
        /// Selects the source row and drops at a point 5 px inside the target row and halfway down
        /// it. The point is converted to screen coordinates, as DragEventArgs carries them. No data
        /// object is passed, so the moved row is known only from the selection.
        /// </summary>
        private static void Drop(Window w, ListView list, int from, int to, string handler)
        {
            list.Items[from].Selected = true;
            Rectangle target = list.Items[to].Bounds;
            Point point = list.PointToScreen(new Point(target.X + 5, target.Y + target.Height / 2));
            w.Call(handler, list, new DragEventArgs(null, 0, point.X, point.Y, DragDropEffects.Move, DragDropEffects.Move));
        }

        [Fact]
        public void PreviewNamesTheTickedEntriesAndMarksClashesRed()
        {
            using (var folder = new Folder("a.txt", "b.txt", "c.txt"))
            using (var w = new Window())
            {
                w.GoTo(folder.Path);
                w.AddRule(new Rules.Prefix.Counter());
                w.Files.Items[0].Checked = true;
                w.Files.Items[2].Checked = true;
                w.Call("toolStripButtonRulesPreview_Click", null, EventArgs.Empty);
                // The counter counts ticked rows only: a gets 01, c gets 02, and unticked b has no
                // new name.
                Assert.Equal(new[] { "01a.txt", "", "02c.txt" }, w.Column(2));

                // The default whole-name replacement is expected to give both ticked files the
                // same name, so both clash and turn red while b stays grey.
                w.Rename.RuleItems.Items[0] = new Rules.Replace.WholeName();
                w.Call("toolStripButtonRulesPreview_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { Color.Red, Color.DarkGray, Color.Red }, w.Files.Items.Cast<ListViewItem>().Select(x => x.ForeColor));
            }
        }

        /// <summary>
        /// What the Rename button does once its question is answered Yes.
        /// </summary>
        private static void RenameTicked(Window w)
        {
            // Controls are toggled before the worker starts; the rename test later checks that the
            // button text and the Add button are restored.
            w.Call("FormControlsEnableToggle", "toolStripSplitButtonRulesRename");
            w.Call("StartBackgroundWorker", w.Get<BackgroundWorker>("backgroundWorkerRulesRename"));
        }

        [Fact]
        public void RenameRenamesTheTickedFoldersAndFilesOnDiskUnlessNamesClash()
        {
            using (var folder = new Folder("docs/", "notes.txt", "report.txt"))
            using (var w = new Window())
            {
                w.GoTo(folder.Path);
                w.Get<ToolStripComboBox>("toolStripComboBoxFiles").SelectedIndex = 2;
                w.Call("toolStripSplitButtonFilesCheckAll_ButtonClick", null, EventArgs.Empty);
                w.AddRule(new Rules.Replace.WholeName());
                RenameTicked(w);
                // A clash blocks the whole run, so no entry on disk changes.
                Assert.Equal("Please solve the collisions before renaming.", w.Message);
                Assert.Equal(new[] { "docs", "notes.txt", "report.txt" }, folder.Entries());

                w.Rename.RuleItems.Items[0] = new Rules.Suffix.Word(new System.Collections.Generic.Dictionary<string, object> { { "word", "_v2" } });
                w.Call("toolStripSplitButtonFilesCheckAll_ButtonClick", null, EventArgs.Empty);
                RenameTicked(w);
                // The count includes the folder, which has no extension and so takes the word at
                // the end of its whole name: "docs_v2".
                Assert.Equal("3 file(s) has been renamed.", w.Message);
                Assert.Equal(new[] { "docs_v2", "notes_v2.txt", "report_v2.txt" }, folder.Entries());
                Assert.Equal("Rename", w.Get<ToolStripSplitButton>("toolStripSplitButtonRulesRename").Text);
                Assert.True(w.Get<ToolStripButton>("toolStripButtonRulesAdd").Enabled);
            }
        }

        [Fact]
        public void UndoPutsTheOldNamesBack()
        {
            using (var folder = new Folder("docs/", "report.txt"))
            using (var w = new Window())
            {
                w.GoTo(folder.Path);
                w.Get<ToolStripComboBox>("toolStripComboBoxFiles").SelectedIndex = 2;
                w.Call("toolStripSplitButtonFilesCheckAll_ButtonClick", null, EventArgs.Empty);
                w.AddRule(new Rules.Prefix.Counter());
                RenameTicked(w);
                // The folder and the file both get 01, so folders and files are expected to be
                // counted apart.
                Assert.Equal(new[] { "01docs", "01report.txt" }, folder.Entries());

                w.Get<ToolStripMenuItem>("toolStripMenuItemRulesRenameUndo").PerformClick();
                w.Pump();
                Assert.Equal("Undid renaming of 2 file(s).", w.Message);
                Assert.Equal(new[] { "docs", "report.txt" }, folder.Entries());
                // Undo restores the list as well as the disk.
                Assert.Equal(new[] { "docs", "report" }, w.Column(0));
            }
        }

        [Fact]
        public void AboutShowsTheVersionAndClosesWithOk()
        {
            using (var about = new About())
            {
                // The label's text is found by joining the text of every control.
                Assert.Contains("BatchRename v1.0.0", string.Join(" ", about.Controls.Cast<Control>().Select(x => x.Text)));
                Assert.Equal(DialogResult.OK, ((Button)about.AcceptButton).DialogResult);
            }
        }

        [Fact]
        public void StatusMessagesShowTheirColoursAndFadeBack()
        {
            using (var w = new Window())
            {
                var label = w.Get<ToolStripStatusLabel>("toolStripLabelMessage");
                // The second argument marks a warning. A plain message shows as CornflowerBlue on
                // Black, text only; a warning shows as DarkRed on White, with image and text.
                w.Call("ToolStripLabelMessageSet", "Cancelled renaming.", false);
                Assert.Equal(new[] { Color.CornflowerBlue, Color.Black }, new[] { label.BackColor, label.ForeColor });
                Assert.Equal(ToolStripItemDisplayStyle.Text, label.DisplayStyle);

                w.Call("ToolStripLabelMessageSet", "Invalid folder path.", true);
                Assert.Equal(new[] { Color.DarkRed, Color.White }, new[] { label.BackColor, label.ForeColor });
                Assert.Equal(ToolStripItemDisplayStyle.ImageAndText, label.DisplayStyle);

                var strip = w.Get<StatusStrip>("statusStrip");
                // DoEvents lets timer ticks run while the test waits. A ColorFade warning holds
                // for 20 ticks and fades over 40 ticks at 75 ms each, about 4.5 s, well inside the
                // ten seconds allowed.
                DateTime end = DateTime.Now.AddSeconds(10);
                while (label.BackColor != strip.BackColor && DateTime.Now < end)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                // At the end, ColorFade sets Color.Empty, so the label takes its strip's colours.
                Assert.Equal(new[] { strip.BackColor, strip.ForeColor }, new[] { label.BackColor, label.ForeColor });
            }
        }
    }
}
