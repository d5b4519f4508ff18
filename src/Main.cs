/*
 * Lets the user browse a folder tree, list a folder's files and subfolders, build an ordered list
 * of renaming rules, preview the new names and rename the checked items. All data lives in the
 * rename object, which holds the folder, file and rule lists and the show flags. The list views
 * are not edited in place: ListViewFilesPopulate and ListViewRulesPopulate clear them and rebuild
 * them from those lists. Preview and rename run on two BackgroundWorkers, and every handler that
 * changes the lists first cancels a running preview and waits for it in
 * EnsureBackgroundWorkerIsCancelled. During a rename, FormControlsEnableToggle disables every
 * control except the Rename/Cancel button, and the second call enables them again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BatchRename.Controls;
using BatchRename.Items;
using BatchRename.Resources.Animation;
using BatchRename.Resources.Shell;
using BatchRename.Resources.Themes;
using BatchRename.Rules;

namespace BatchRename
{
    public partial class Main : Form
    {
        /// <summary>
        /// Supplies the image list shared with listViewFiles. GetIconShell is asked for each row
        /// with a key (the extension, or closed_folder for folders) and the item's full path.
        /// </summary>
        private IconManager iconManager = new IconManager();
        /// <summary>
        /// The one model behind the form: folder, file and rule lists plus the show-files and
        /// show-folders flags. Both workers read it, so any change to it must wait until the
        /// preview worker has stopped.
        /// </summary>
        private Rename rename = new Rename();

        #region Default Methods
        public Main()
        {
            // The splash is shown before any setup work and closed in Main_Load.
            SplashScreen.ShowSplashScreen();

            // The font is set before InitializeComponent, so the designer layout, which uses
            // AutoScaleMode.Font, is scaled against this font.
            Font = SystemFonts.MessageBoxFont;
            InitializeComponent();
            Text = Application.ProductName + @" v" + Application.ProductVersion;

            // One static renderer is set here, so it styles every tool strip in the application,
            // not only this form's.
            ToolStripManager.Renderer = new ToolStripProfessionalRenderer(new TanColorTable());

            // The AfterSelect handler is attached only after the tree is set up, so a selection
            // made during setup does not reach directoryExplorer_AfterSelect.
            directoryExplorer.InitDirectoryExplorer();
            directoryExplorer.AfterSelect += directoryExplorer_AfterSelect;

            // Icons added by iconManager show up in this list because it is the same image list
            // object.
            listViewFiles.SmallImageList = iconManager.IconImageList;
        }
        #endregion Default Methods

        #region Background Workers

        // ############################
        // #     Background Worker    #
        // #       Preview Rules      #
        // ############################

        #region Background Worker Preview Rules Events
        private void backgroundWorkerRulesPreview_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and must not touch controls. The list view is rebuilt only
            // in RunWorkerCompleted, which runs on the UI thread.
            rename.Preview((BackgroundWorker)sender, e);
        }

        /// <summary>
        /// A failed or cancelled preview leaves the file list as it was. Whoever cancelled it
        /// either starts a new preview or rebuilds the list itself.
        /// </summary>
        private void backgroundWorkerRulesPreview_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }

            if (e.Cancelled)
                return;

            ListViewFilesPopulate();
        }
        #endregion Background Worker Preview Rules Events

        // ############################
        // #     Background Worker    #
        // #       Rename Rules       #
        // ############################

        #region Background Worker Rename Rules Events
        private void backgroundWorkerRulesRename_DoWork(object sender, DoWorkEventArgs e)
        {
            // The rename worker runs a fresh preview first, so the new names match the current
            // rules and check marks rather than an older preview.
            BackgroundWorker bw = (BackgroundWorker)sender;
            rename.Preview(bw, e);
            // A cancel during that preview ends the run before anything is renamed.
            if (bw.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            // The result is a string: Execute's count, for example "3", or "-1" when the preview
            // found collisions. In the "-1" case Execute is not called at all, and
            // RunWorkerCompleted compares against "-1" to tell the cases apart.
            if (rename.NumOfCollisions == 0)
                e.Result = rename.Execute(bw, e).ToString();
            else
                e.Result = "-1";
        }

        /// <summary>
        /// Each report advances the bar by Step (1). Maximum is set to twice the checked count when
        /// the rename starts, so 5 checked items give a bar of 10 steps.
        /// </summary>
        private void backgroundWorkerRulesRename_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            toolStripProgressBar.PerformStep();
        }

        /// <summary>
        /// Runs on the UI thread after every rename run, whether it failed, was cancelled or
        /// finished. The same closing steps follow in all three cases.
        /// </summary>
        private void backgroundWorkerRulesRename_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                MessageBox.Show(e.Error.Message);
            else if (e.Cancelled)
            {
                // A cancelled run also enables Undo. The folder is then read again so the lists
                // match what is on disk.
                ToolStripLabelMessageSet("Cancelled renaming.");
                toolStripMenuItemRulesRenameUndo.Enabled = true;
                if (!rename.GetDirectoryContents(comboBoxDirectoryPath.Text))
                    ToolStripLabelMessageSet("Cannot access contents in directory.", true);
            }
            else
            {
                string renamed = e.Result.ToString();
                // Only a real count means the rename ran. "-1" leaves Undo as it was and asks the
                // user to clear the collisions first.
                if (renamed != @"-1")
                {
                    ToolStripLabelMessageSet(renamed + @" file(s) has been renamed.");
                    toolStripMenuItemRulesRenameUndo.Enabled = true;
                    if (!rename.GetDirectoryContents(comboBoxDirectoryPath.Text))
                        ToolStripLabelMessageSet("Cannot access contents in directory.", true);
                }
                else
                    ToolStripLabelMessageSet(@"Please solve the collisions before renaming.", true);
            }

            // The rebuild happens in every case, the error case included.
            ListViewFilesPopulate();

            // The button text is the state that toolStripSplitButtonRulesRename_ButtonClick tests,
            // so it must be set back to exactly "Rename". The old image is disposed before a new
            // one is loaded from the embedded resource.
            toolStripSplitButtonRulesRename.Text = @"Rename";
            toolStripSplitButtonRulesRename.Image.Dispose();
            toolStripSplitButtonRulesRename.Image = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream(@"BatchRename.Images.accept.png"));

            toolStripProgressBar.Value = 0;
            // This second toggle undoes the one made at the start. The button's name is excluded
            // again, so the button stays enabled as it was throughout.
            FormControlsEnableToggle(@"toolStripSplitButtonRulesRename");
        }
        #endregion Background Worker Rename Rules Events
        #endregion Background Workers

        #region Controls Event Handlers
        //#######################
        //#        Button       #
        //#######################

        #region Buttons
        #region Buttons Navigate
        private void buttonNavigateUpDirectory_Click(object sender, EventArgs e)
        {
            // An empty address bar names no folder, so nothing happens, as at a root.
            if (comboBoxDirectoryPath.Text == String.Empty)
                return;

            // A path such as C:\Data\Photos has the parent C:\Data. At a drive root Parent is null
            // and nothing happens. DrillToFolder returns false when it cannot reach the folder.
            DirectoryInfo dir = new DirectoryInfo(comboBoxDirectoryPath.Text);

            if (dir.Parent != null)
                if (!directoryExplorer.DrillToFolder(dir.Parent.FullName))
                    ToolStripLabelMessageSet("Invalid folder path.", true);
        }
        #endregion Buttons Navigate

        #region Buttons Rules
        private void toolStripButtonRulesAdd_Click(object sender, EventArgs e)
        {
            // The dialog gets the current rule list and builds one new rule.
            var f = new RuleAdd(rename.RuleItems);
            DialogResult result = f.ShowDialog();

            if (result == DialogResult.OK)
            {
                // No preview may read the rule list while it changes.
                EnsureBackgroundWorkerIsCancelled(backgroundWorkerRulesPreview);
                // A clone of the dialog's rule is stored in the list, not the dialog's own rule
                // object.
                rename.RuleItems.Items.Add(f.Rule.Clone());
                ListViewRulesPopulate();
            }

            // The preview restarts even when the dialog was cancelled.
            StartBackgroundWorker(backgroundWorkerRulesPreview);
        }

        private void toolStripButtonRulesPreview_Click(object sender, EventArgs e)
        {
            StartBackgroundWorker(backgroundWorkerRulesPreview);
        }

        private void toolStripComboBoxFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The indexes follow the item order set in the designer: 0 Files Only, 1 Folders Only,
            // 2 Files and Folders. The Folders and Files groups are shown only when both kinds are
            // listed.
            switch (toolStripComboBoxFiles.SelectedIndex)
            {
                case 0:
                    rename.IsShowFiles = true;
                    rename.IsShowDirectories = false;
                    listViewFiles.ShowGroups = false;
                    break;
                case 1:
                    rename.IsShowFiles = false;
                    rename.IsShowDirectories = true;
                    listViewFiles.ShowGroups = false;
                    break;
                case 2:
                    rename.IsShowFiles = true;
                    rename.IsShowDirectories = true;
                    listViewFiles.ShowGroups = true;
                    break;
            }

            // Refresh calls rename.Reset before rebuilding, where a plain Populate would only
            // rebuild.
            ListViewFilesRefresh();
        }
        #endregion Buttons Rules

        #region Check All
        private void toolStripMenuItemFilesCheckSelected_Click(object sender, EventArgs e)
        {
            // Each Checked change raises listViewFiles_ItemChecked, which copies the state into
            // the model item. The preview then restarts so the new names follow the checks.
            foreach (ListViewItem item in listViewFiles.SelectedItems)
                item.Checked = true;

            StartBackgroundWorker(backgroundWorkerRulesPreview);
        }

        private void toolStripMenuItemFilesInvertCheckAll_Click(object sender, EventArgs e)
        {
            // Every row flips, including rows that were selected.
            foreach (ListViewItem item in listViewFiles.Items)
                item.Checked = !item.Checked;

            StartBackgroundWorker(backgroundWorkerRulesPreview);
        }

        private void toolStripMenuItemFilesUncheckAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listViewFiles.Items)
                item.Checked = false;

            StartBackgroundWorker(backgroundWorkerRulesPreview);
        }

        private void toolStripMenuItemFilesUncheckSelected_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listViewFiles.SelectedItems)
                item.Checked = false;

            StartBackgroundWorker(backgroundWorkerRulesPreview);
        }

        private void toolStripMenuItemRulesRenameUndo_Click(object sender, EventArgs e)
        {
            // Undo runs synchronously on the UI thread, so controls stay disabled only for the
            // length of this call. An empty name excludes no item, so every rules toolbar item
            // flips.
            FormControlsEnableToggle(String.Empty);

            ToolStripLabelMessageSet(@"Undid renaming of " + rename.Undo() + @" file(s).");
            toolStripMenuItemRulesRenameUndo.Enabled = false;

            FormControlsEnableToggle(String.Empty);

            // The folder is read again after the undo so the lists show the restored names.
            if (!rename.GetDirectoryContents(comboBoxDirectoryPath.Text))
                ToolStripLabelMessageSet("Cannot access contents in directory.", true);

            ListViewFilesPopulate();
        }

        private void toolStripSplitButtonFilesCheckAll_ButtonClick(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listViewFiles.Items)
                item.Checked = true;

            StartBackgroundWorker(backgroundWorkerRulesPreview);
        }

        private void toolStripSplitButtonRulesDelete_ButtonClick(object sender, EventArgs e)
        {
            if (listViewRules.SelectedItems.Count != 0)
            {
                // Only the first selected rule is deleted, once no preview reads the list.
                EnsureBackgroundWorkerIsCancelled(backgroundWorkerRulesPreview);
                // The row index equals the index in RuleItems, because ListViewRulesPopulate adds
                // rows in list order.
                rename.RuleItems.Items.RemoveAt(listViewRules.SelectedItems[0].Index);

                ListViewRulesPopulate();
            }

            StartBackgroundWorker(backgroundWorkerRulesPreview);
        }

        private void toolStripMenuItemRulesDeleteAll_Click(object sender, EventArgs e)
        {
            EnsureBackgroundWorkerIsCancelled(backgroundWorkerRulesPreview);
            rename.RuleItems.Items.Clear();
            ListViewRulesPopulate();

            StartBackgroundWorker(backgroundWorkerRulesPreview);
        }

        private void toolStripSplitButtonRulesRename_ButtonClick(object sender, EventArgs e)
        {
            // The button's text doubles as its state: "Rename" starts a run, and any other text
            // ("Cancel") asks the running worker to stop.
            if (toolStripSplitButtonRulesRename.Text == @"Rename")
            {
                // The default button is No, so pressing Enter dismisses the prompt without
                // renaming.
                DialogResult result = MessageBox.Show(@"Do you want to proceed with the rename?", @"Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                if (result == DialogResult.Yes)
                {
                    // Two steps per checked item. The bar counts checked rows as the list view
                    // shows them at this moment.
                    toolStripProgressBar.Maximum = listViewFiles.CheckedItems.Count * 2;

                    toolStripSplitButtonRulesRename.Text = @"Cancel";
                    toolStripSplitButtonRulesRename.Image.Dispose();
                    toolStripSplitButtonRulesRename.Image = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream(@"BatchRename.Images.cross.png"));
                    // Everything except this button is disabled, so it can act as Cancel while the
                    // worker runs.
                    FormControlsEnableToggle("toolStripSplitButtonRulesRename");
                    // A running preview is stopped first, since the rename worker runs its own.
                    EnsureBackgroundWorkerIsCancelled(backgroundWorkerRulesPreview);
                    StartBackgroundWorker(backgroundWorkerRulesRename);
                }
            }
            else
                backgroundWorkerRulesRename.CancelAsync();
        }
        #endregion Check All
        #endregion Buttons
        
        //#######################
        //#    Directory Tree   #
        //#######################

        #region Tree
        private void directoryExplorer_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The item lists are replaced below, so no preview may still read them.
            EnsureBackgroundWorkerIsCancelled(backgroundWorkerRulesPreview);
            // An empty path from the tree clears all lists instead of reading a folder.
            comboBoxDirectoryPath.Text = directoryExplorer.GetSelectedNodePath();

            if (comboBoxDirectoryPath.Text != String.Empty)
            {
                // Retrieves Directory and File Info
                // in Selected Directory to List Container
                if (!rename.GetDirectoryContents(comboBoxDirectoryPath.Text))
                    ToolStripLabelMessageSet("Cannot access contents in directory.", true);

                ListViewFilesPopulate();
            }
            else
            {
                // Both model lists and the view are cleared, so a later Populate shows nothing.
                rename.DirectoryItems.Items.Clear();
                rename.FileItems.Items.Clear();
                listViewFiles.Items.Clear();
            }
        }
        #endregion Tree

        //#######################
        //#      Link Label     #
        //#######################

        #region Link Label
        private void linkLabelFilesFilter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var f = new RegexBasicTutorial();
            f.ShowDialog();
        }

        private void linkLabelFilesFilter_MouseEnter(object sender, EventArgs e)
        {
            linkLabelFilesFilter.LinkColor = Color.Blue;
        }

        private void linkLabelFilesFilter_MouseLeave(object sender, EventArgs e)
        {
            linkLabelFilesFilter.LinkColor = Color.FromKnownColor(KnownColor.ControlText);
        }
        #endregion Link Label

        //#######################
        //#      List Views     #
        //#######################

        #region List Views
        private void listView_DragEnter(object sender, DragEventArgs e)
        {
            // The drop is accepted only when the data carries a ListView selected-items
            // collection, as listView_ItemDrag supplies. The string is that type's full name, and
            // N is the last format's index.
            int N = e.Data.GetFormats().Length - 1;
            for (int i = 0; i <= N; i++)
            {
                if (e.Data.GetFormats()[i] == @"System.Windows.Forms.ListView+SelectedListViewItemCollection")
                {
                    e.Effect = DragDropEffects.Move;
                }
            }
        }

        /// <summary>
        /// Sets the effect again on each move: None when no row is under the pointer. The row under
        /// the pointer is scrolled into view.
        /// </summary>
        private void listView_DragOver(object sender, DragEventArgs e)
        {
            var lvw = (ListView)sender;
            var pt = lvw.PointToClient(new Point(e.X, e.Y));
            var dragToItem = lvw.GetItemAt(pt.X, pt.Y);
            e.Effect = (dragToItem == null) ? DragDropEffects.None : DragDropEffects.Move;
            if (dragToItem != null)
                dragToItem.EnsureVisible();
        }

        /// <summary>
        /// The selected-items collection itself is the drag data, which is why listView_DragEnter
        /// checks for that type's name.
        /// </summary>
        private void listView_ItemDrag(object sender, ItemDragEventArgs e)
        {
            ((ListView)sender).DoDragDrop(((ListView)sender).SelectedItems, DragDropEffects.Move);
        }

        /// <summary>
        /// All headers are reset, then only the clicked one gets [+] or [-] after FileItems.Sort.
        /// Clicking Type while ascending gives "Name", "Type [+]", "New Name". Only the file list
        /// is sorted; folder order stays as it was.
        /// </summary>
        private void listViewFiles_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listViewFiles.Columns[0].Text = @"Name";
            listViewFiles.Columns[1].Text = @"Type";
            listViewFiles.Columns[2].Text = @"New Name";
            rename.FileItems.Sort(e.Column);
            if (rename.FileItems.IsSortAscending)
                listViewFiles.Columns[e.Column].Text = listViewFiles.Columns[e.Column].Text + @" [+]";
            else
                listViewFiles.Columns[e.Column].Text = listViewFiles.Columns[e.Column].Text + @" [-]";

            ListViewFilesPopulate();
        }

        /// <summary>
        /// Moves the selected rows to the drop row, using row indexes taken before any move. The
        /// loop stops at the first selected row that is the drop row itself.
        /// </summary>
        private void listViewFiles_DragDrop(object sender, DragEventArgs e)
        {
            if (listViewFiles.SelectedItems.Count == 0)
                return;

            Point pt = listViewFiles.PointToClient(new Point(e.X, e.Y));
            ListViewItem dragToItem = listViewFiles.GetItemAt(pt.X, pt.Y);
            if (dragToItem == null)
                return;

            var dragIndex = dragToItem.Index;
            var selectedItemsIndex = new int[listViewFiles.SelectedItems.Count];

            for (var i = 0; i <= listViewFiles.SelectedItems.Count - 1; i++)
            {
                selectedItemsIndex[i] = listViewFiles.SelectedItems[i].Index;
            }

            // Trace with rows 1 and 2 selected, dropped on row 4: each index is below 4, so both
            // get the target 5. With rows 5 and 6 dropped on row 2, the targets are 2 and 3.
            for (var i = 0; i < selectedItemsIndex.GetLength(0); i++)
            {
                var indexTo = dragIndex;

                if (indexTo == selectedItemsIndex[i])
                    break;

                if (selectedItemsIndex[i] < indexTo)
                    indexTo++;
                else
                    indexTo = dragIndex + i;

                ListViewItem lvi = listViewFiles.Items[selectedItemsIndex[i]];

                var isFile = false;

                // With groups shown, a drop between the Folders and Files groups returns here,
                // before the rebuild below.
                if (listViewFiles.ShowGroups)
                {
                    if (lvi.Group != listViewFiles.Items[dragIndex].Group)
                        return;
                    
                    isFile = true;
                }

                if (lvi.Tag is FileItem)
                    rename.MoveFileItem(indexTo, (FileItem)lvi.Tag, isFile);
                else
                    rename.MoveDirectoryItem(indexTo, (DirectoryItem)lvi.Tag);
            }

            ListViewFilesPopulate();

            // Reselects the moved rows after the rebuild. In the first example above, rows 4 and 3
            // are selected and the first is scrolled into view; in the second, rows 2 and 3, with
            // the last one scrolled into view.
            for (var i = 0; i < selectedItemsIndex.GetLength(0); i++)
            {
                var indexTo = dragIndex;

                if (selectedItemsIndex[i] < indexTo)
                {
                    indexTo = indexTo - i;
                    if (i == 0)
                        listViewFiles.Items[indexTo].EnsureVisible();
                }
                else
                {
                    indexTo = indexTo + i;
                    if (i == selectedItemsIndex.GetLength(0) - 1)
                        listViewFiles.Items[indexTo].EnsureVisible();
                }

                listViewFiles.Items[indexTo].Selected = true;
            }
        }

        private void listViewFiles_ItemActivate(object sender, EventArgs e)
        {
            // Only folder rows, marked by "<dir>" in the type column, react. Their tree node is
            // opened through the folder's full path in its DirectoryItem tag.
            if (listViewFiles.SelectedItems[0].SubItems[1].Text == @"<dir>")
                directoryExplorer.DrillToFolder(((DirectoryItem)listViewFiles.SelectedItems[0].Tag).FullPath);
        }

        private void listViewFiles_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // The type column decides which model type the tag is cast to. The check state is
            // stored on that model item so the next preview can see it.
            if (e.Item.SubItems[1].Text == @"<dir>")
                ((DirectoryItem)e.Item.Tag).IsChecked = e.Item.Checked;
            else
                ((FileItem)e.Item.Tag).IsChecked = e.Item.Checked;

            // Checked rows turn black and unchecked rows gray, the same as ListViewFilesAddItem
            // does for checked state.
            if (e.Item.Checked)
                e.Item.ForeColor = Color.Black;
            else
                e.Item.ForeColor = Color.DarkGray;
        }

        /// <summary>
        /// The selected row's index is used as the position in RuleItems, which matches because
        /// rows are added in list order.
        /// </summary>
        private void listViewRules_Click(object sender, EventArgs e)
        {
            // A click that leaves no rule selected shows nothing.
            if (listViewRules.SelectedItems.Count != 0)
                richTextBoxExRules.CreateDescription(rename.RuleItems.Items[listViewRules.SelectedItems[0].Index]);
        }

        /// <summary>
        /// Reorders rules with the same index scheme as listViewFiles_DragDrop. Each rule is moved
        /// by its tag, and the rows are then rebuilt and reselected.
        /// </summary>
        private void listViewRules_DragDrop(object sender, DragEventArgs e)
        {
            if (listViewRules.SelectedItems.Count == 0)
                return;

            Point pt = listViewRules.PointToClient(new Point(e.X, e.Y));
            ListViewItem dragToItem = listViewRules.GetItemAt(pt.X, pt.Y);
            if (dragToItem == null)
                return;

            var dragIndex = dragToItem.Index;
            var selectedItemsIndex = new int[listViewRules.SelectedItems.Count];

            for (var i = 0; i <= listViewRules.SelectedItems.Count - 1; i++)
            {
                selectedItemsIndex[i] = listViewRules.SelectedItems[i].Index;
            }

            for (var i = 0; i < selectedItemsIndex.GetLength(0); i++)
            {
                var indexTo = dragIndex;

                if (indexTo == selectedItemsIndex[i])
                    break;

                if (selectedItemsIndex[i] < indexTo)
                    indexTo++;
                else
                    indexTo = dragIndex + i;

                ListViewItem lvi = listViewRules.Items[selectedItemsIndex[i]];
                rename.MoveRuleItem(indexTo, (IRule)lvi.Tag);
            }

            ListViewRulesPopulate();

            for (var i = 0; i < selectedItemsIndex.GetLength(0); i++)
            {
                var indexTo = dragIndex;

                if (selectedItemsIndex[i] < indexTo)
                {
                    indexTo = indexTo - i;
                    if (i == 0)
                        listViewRules.Items[indexTo].EnsureVisible();
                }
                else
                {
                    indexTo = indexTo + i;
                    if (i == selectedItemsIndex.GetLength(0) - 1)
                        listViewRules.Items[indexTo].EnsureVisible();
                }

                listViewRules.Items[indexTo].Selected = true;
            }
        }
        #endregion List Views

        //#######################
        //#         Main        #
        //#######################

        #region Main
        private void Main_Load(object sender, EventArgs e)
        {
            // Setting Text on the drop-down list selects "Files Only", which raises
            // SelectedIndexChanged. That sets the show flags and builds the first listing.
            toolStripComboBoxFiles.Text = "Files Only";

            // The form becomes the splash's owner before the splash is closed.
            SplashScreen.SplashForm.Owner = this;

            SplashScreen.CloseSplashScreen();
        }
        #endregion Main

        //#######################
        //#      Text Boxes     #
        //#######################

        #region Text Boxes
        private void textBoxFilesFilter_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter checks the pattern by running it once against the path text. A bad pattern
            // shows the error and clears the box, and clearing the box raises TextChanged.
            if (e.KeyChar == '\r')
            {
                // Validate regex pattern
                try
                {
                    Regex.IsMatch(comboBoxDirectoryPath.Text, textBoxFilesFilter.Text, RegexOptions.IgnoreCase);
                }
                catch (ArgumentException ex)
                {
                    ToolStripLabelMessageSet("Regex syntax error: " + ex.Message, true);
                    textBoxFilesFilter.Text = "";
                }

                // Marking the key handled stops the text box from processing Enter any further.
                e.Handled = true;

                ListViewFilesRefresh();
            }
        }

        /// <summary>
        /// Filters live while the user types. A pattern that does not parse yet throws before the
        /// refresh, so the list stays as it was and no message appears.
        /// </summary>
        private void textBoxFilesFilter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Regex.IsMatch(comboBoxDirectoryPath.Text, textBoxFilesFilter.Text, RegexOptions.IgnoreCase);

                ListViewFilesRefresh();
            }
            catch (ArgumentException)
            {
                // Syntax error in the regular expression
            }
        }
        #endregion Text Boxes

        //#######################
        //#     Tool Strips     #
        //#######################

        #region Tool Strips
        private void toolStripButtonAbout_Click(object sender, EventArgs e)
        {
            var f = new About();
            f.ShowDialog();
        }

        #endregion Tool Strips

        //#######################
        //#     Toggle Items    #
        //#######################

        #region Toggle Items
        private void comboBoxDirectoryPath_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the address bar opens the typed path in the tree. A path DrillToFolder
            // cannot open gives a warning.
            if (e.KeyCode == Keys.Enter)
            {
                if (!directoryExplorer.DrillToFolder(comboBoxDirectoryPath.Text))
                    ToolStripLabelMessageSet("Invalid folder path.", true);

                e.Handled = true;
            }
        }
        #endregion Toggle Items
        #endregion Controls Event Handlers

        #region Controls Methods
        /// <summary>
        /// Waits until the worker has really stopped, not only until a stop has been asked for. A
        /// worker that is not busy returns at once.
        /// </summary>
        private void EnsureBackgroundWorkerIsCancelled(BackgroundWorker worker)
        {
            if (worker.IsBusy)
                worker.CancelAsync();
            else
                return;

            // IsBusy becomes false only when completion is sent to the UI thread, so without
            // DoEvents this loop would never end. While it waits, other UI events can run, the
            // worker's RunWorkerCompleted among them.
            do
            {
                Application.DoEvents();
            } while (worker.IsBusy);
        }

        /// <summary>
        /// Flips states instead of setting them, so calls must come in pairs: the first disables
        /// and the second restores. The named toolbar item is left as it is.
        /// </summary>
        private void FormControlsEnableToggle(string controlName)
        {
            groupBoxExplorer.Enabled = !groupBoxExplorer.Enabled;

            splitContainerRules.Enabled = !splitContainerRules.Enabled;

            foreach (ToolStripItem comp in toolStripRules.Items)
                if (comp.Name != controlName)
                    comp.Enabled = !comp.Enabled;
        }

        private void ListViewFilesAddItem(string[] listViewColText, string key, string fullFilePath, object tag,
                                          bool isChecked, bool isUnique)
        {
            // File rows are matched as name plus extension, so "report" with "txt" is matched as
            // "report.txt". Folders, and files with no extension, are matched by name alone.
            String completeName = String.Empty;

            if (listViewColText[1] != @"" && listViewColText[1] != @"<dir>")
                completeName = listViewColText[0] + @"." + listViewColText[1];
            else
                completeName = listViewColText[0];

            // The filter is a case-insensitive regex. Rows that do not match are never added, so
            // indexes in the list view count only the rows shown.
            if (Regex.IsMatch(completeName, textBoxFilesFilter.Text, RegexOptions.IgnoreCase))
            {
                var lvi = new ListViewItem(listViewColText, iconManager.GetIconShell(key, fullFilePath))
                              {Checked = isChecked, Tag = tag};

                // A name that is not unique (red) wins over unchecked (gray).
                if (!isUnique)
                    lvi.ForeColor = Color.Red;
                else if (!isChecked)
                    lvi.ForeColor = Color.DarkGray;

                if (listViewColText[1] == @"<dir>")
                    lvi.Group = listViewFiles.Groups[0];
                else
                    lvi.Group = listViewFiles.Groups[1];

                // The count is taken before the add, so the shown rows 0, 2, 4 and so on are
                // shaded.
                if (listViewFiles.Items.Count%2 == 0)
                    lvi.BackColor = Color.WhiteSmoke;

                listViewFiles.Items.Add(lvi);
            }
        }

        /// <summary>
        /// Clears the view and rebuilds it from the model, folders first and then files, each only
        /// if its show flag is set.
        /// </summary>
        private void ListViewFilesPopulate()
        {
            listViewFiles.Items.Clear();

            var listViewColItemText = new String[3];

            if (rename.IsShowDirectories)
            {
                foreach (DirectoryItem item in rename.DirectoryItems.Items)
                {
                    listViewColItemText[0] = item.Name;
                    listViewColItemText[1] = @"<dir>";
                    listViewColItemText[2] = item.NewName;

                    ListViewFilesAddItem(listViewColItemText, @"closed_folder", item.FullPath, item, item.IsChecked,
                                         item.IsUniqueNewName);
                }
            }

            if (rename.IsShowFiles)
            {
                foreach (FileItem item in rename.FileItems.Items)
                {
                    listViewColItemText[0] = item.Name;
                    listViewColItemText[1] = item.Extension;
                    listViewColItemText[2] = item.NewName;

                    ListViewFilesAddItem(listViewColItemText, item.Extension, item.FullPath, item, item.IsChecked,
                                         item.IsUniqueNewName);
                }
            }

            // Resize columns to match their content
            listViewFiles.AutoResizeColumn(0, ColumnHeaderAutoResizeStyle.ColumnContent);
            listViewFiles.AutoResizeColumn(1, ColumnHeaderAutoResizeStyle.ColumnContent);
            listViewFiles.AutoResizeColumn(2, ColumnHeaderAutoResizeStyle.ColumnContent);

            // After auto-sizing, each column is widened to a floor of 60, 60 and 80 pixels, so
            // even an empty list keeps readable headers.
            if (listViewFiles.Columns[0].Width < 60)
                listViewFiles.Columns[0].Width = 60;

            if (listViewFiles.Columns[1].Width < 60)
                listViewFiles.Columns[1].Width = 60;

            if (listViewFiles.Columns[2].Width < 80)
                listViewFiles.Columns[2].Width = 80;
        }

        /// <summary>
        /// Calls rename.Reset before the rebuild. It is used when the show flags or the filter
        /// change.
        /// </summary>
        private void ListViewFilesRefresh()
        {
            rename.Reset();
            ListViewFilesPopulate();
        }

        private void ListViewRulesPopulate()
        {
            // The description box is cleared because the rebuild drops the selection it described.
            listViewRules.Items.Clear();
            richTextBoxExRules.Text = "";

            int counter = 1;

            foreach (IRule item in rename.RuleItems.Items)
            {
                // Rows are numbered from 1 in list order, for example "Rule #1 : " followed by the
                // criterion, " - " and the name.
                var lvi = new ListViewItem(@"Rule #" + counter + @" : " + item.Criterion + @" - " + item.Name) {Tag = item};
                listViewRules.Items.Add(lvi);
                counter++;
            }

            listViewRules.AutoResizeColumn(0, ColumnHeaderAutoResizeStyle.ColumnContent);
        }

        /// <summary>
        /// Any run of the same worker is stopped first, because RunWorkerAsync throws
        /// InvalidOperationException while the worker is still busy.
        /// </summary>
        private void StartBackgroundWorker(BackgroundWorker worker)
        {
            EnsureBackgroundWorkerIsCancelled(worker);
            worker.RunWorkerAsync();
        }

        private void ToolStripLabelMessageSet(string message, bool isWarning = false)
        {
            toolStripLabelMessage.Text = message;

            Color fadingColor;
            Color foregroundColor;

            // Warnings fade from dark red, use white text and show the label's image. Normal
            // messages fade from cornflower blue, use black text and show text only.
            if (isWarning)
            {
                fadingColor = Color.DarkRed;
                foregroundColor = Color.White;
                toolStripLabelMessage.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }
            else
            {
                fadingColor = Color.CornflowerBlue;
                foregroundColor = Color.Black;
                toolStripLabelMessage.DisplayStyle = ToolStripItemDisplayStyle.Text;
            }

            ColorFade<ToolStripStatusLabel>.StartFading(toolStripLabelMessage, toolStripLabelMessage.DisplayStyle,
                                                        fadingColor, foregroundColor, isWarning);
        }
        #endregion Controls Methods
    }
}
