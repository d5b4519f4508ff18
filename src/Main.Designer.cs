namespace BatchRename
{
    partial class Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("Folders", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("Files", System.Windows.Forms.HorizontalAlignment.Left);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.splitContainerExplorer = new System.Windows.Forms.SplitContainer();
            this.directoryExplorer = new BatchRename.Controls.DirectoryExplorer();
            this.tableLayoutPanelFiles = new System.Windows.Forms.TableLayoutPanel();
            this.listViewFiles = new System.Windows.Forms.ListView();
            this.columnHeaderFilesName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFilesType = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFilesNewName = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStripFiles = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemFilesContextCheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFilesContextUncheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFilesContextInvertCheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemFilesContextCheckSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFilesContextUncheckSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripFiles = new System.Windows.Forms.ToolStrip();
            this.toolStripComboBoxFiles = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSplitButtonFilesCheckAll = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItemFilesUncheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFilesInvertCheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemFilesCheckSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFilesUncheckSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxExplorer = new System.Windows.Forms.GroupBox();
            this.linkLabelFilesFilter = new System.Windows.Forms.LinkLabel();
            this.textBoxFilesFilter = new System.Windows.Forms.TextBox();
            this.comboBoxDirectoryPath = new System.Windows.Forms.ComboBox();
            this.buttonNavigateUpDirectory = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripLabelMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanelRules = new System.Windows.Forms.TableLayoutPanel();
            this.toolStripRules = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonRulesAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSplitButtonRulesRename = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItemRulesRenameUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonRulesPreview = new System.Windows.Forms.ToolStripButton();
            this.splitContainerRules = new System.Windows.Forms.SplitContainer();
            this.listViewRules = new System.Windows.Forms.ListView();
            this.columnHeaderRules = new System.Windows.Forms.ColumnHeader();
            this.richTextBoxExRules = new BatchRename.Controls.RichTextBoxEx();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAbout = new System.Windows.Forms.ToolStripButton();
            this.groupBoxRules = new System.Windows.Forms.GroupBox();
            this.splitContainerBatchRename = new System.Windows.Forms.SplitContainer();
            this.backgroundWorkerRulesPreview = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerRulesRename = new System.ComponentModel.BackgroundWorker();
            this.toolStripSplitButtonRulesDelete = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItemRulesDeleteAll = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainerExplorer.Panel1.SuspendLayout();
            this.splitContainerExplorer.Panel2.SuspendLayout();
            this.splitContainerExplorer.SuspendLayout();
            this.tableLayoutPanelFiles.SuspendLayout();
            this.contextMenuStripFiles.SuspendLayout();
            this.toolStripFiles.SuspendLayout();
            this.groupBoxExplorer.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.tableLayoutPanelRules.SuspendLayout();
            this.toolStripRules.SuspendLayout();
            this.splitContainerRules.Panel1.SuspendLayout();
            this.splitContainerRules.Panel2.SuspendLayout();
            this.splitContainerRules.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.groupBoxRules.SuspendLayout();
            this.splitContainerBatchRename.Panel1.SuspendLayout();
            this.splitContainerBatchRename.Panel2.SuspendLayout();
            this.splitContainerBatchRename.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerExplorer
            // 
            this.splitContainerExplorer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerExplorer.Location = new System.Drawing.Point(5, 46);
            this.splitContainerExplorer.Name = "splitContainerExplorer";
            // 
            // splitContainerExplorer.Panel1
            // 
            this.splitContainerExplorer.Panel1.Controls.Add(this.directoryExplorer);
            // 
            // splitContainerExplorer.Panel2
            // 
            this.splitContainerExplorer.Panel2.Controls.Add(this.tableLayoutPanelFiles);
            this.splitContainerExplorer.Size = new System.Drawing.Size(608, 255);
            this.splitContainerExplorer.SplitterDistance = 200;
            this.splitContainerExplorer.TabIndex = 2;
            // 
            // directoryExplorer
            // 
            this.directoryExplorer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.directoryExplorer.HideSelection = false;
            this.directoryExplorer.ImageIndex = 0;
            this.directoryExplorer.Location = new System.Drawing.Point(0, 0);
            this.directoryExplorer.Margin = new System.Windows.Forms.Padding(0);
            this.directoryExplorer.Name = "directoryExplorer";
            this.directoryExplorer.SelectedImageIndex = 0;
            this.directoryExplorer.ShowLines = false;
            this.directoryExplorer.Size = new System.Drawing.Size(200, 255);
            this.directoryExplorer.TabIndex = 0;
            // 
            // tableLayoutPanelFiles
            // 
            this.tableLayoutPanelFiles.ColumnCount = 1;
            this.tableLayoutPanelFiles.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFiles.Controls.Add(this.listViewFiles, 0, 1);
            this.tableLayoutPanelFiles.Controls.Add(this.toolStripFiles, 0, 0);
            this.tableLayoutPanelFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFiles.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelFiles.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelFiles.Name = "tableLayoutPanelFiles";
            this.tableLayoutPanelFiles.RowCount = 2;
            this.tableLayoutPanelFiles.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelFiles.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFiles.Size = new System.Drawing.Size(404, 255);
            this.tableLayoutPanelFiles.TabIndex = 3;
            // 
            // listViewFiles
            // 
            this.listViewFiles.AllowColumnReorder = true;
            this.listViewFiles.AllowDrop = true;
            this.listViewFiles.CheckBoxes = true;
            this.listViewFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderFilesName,
            this.columnHeaderFilesType,
            this.columnHeaderFilesNewName});
            this.listViewFiles.ContextMenuStrip = this.contextMenuStripFiles;
            this.listViewFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewFiles.FullRowSelect = true;
            listViewGroup1.Header = "Folders";
            listViewGroup1.Name = "listViewGroupDirectory";
            listViewGroup2.Header = "Files";
            listViewGroup2.Name = "listViewGroupFiles";
            this.listViewFiles.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2});
            this.listViewFiles.HideSelection = false;
            this.listViewFiles.Location = new System.Drawing.Point(0, 25);
            this.listViewFiles.Margin = new System.Windows.Forms.Padding(0);
            this.listViewFiles.Name = "listViewFiles";
            this.listViewFiles.Size = new System.Drawing.Size(404, 230);
            this.listViewFiles.TabIndex = 2;
            this.listViewFiles.UseCompatibleStateImageBehavior = false;
            this.listViewFiles.View = System.Windows.Forms.View.Details;
            this.listViewFiles.ItemActivate += new System.EventHandler(this.listViewFiles_ItemActivate);
            this.listViewFiles.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewFiles_ItemChecked);
            this.listViewFiles.DragDrop += new System.Windows.Forms.DragEventHandler(this.listViewFiles_DragDrop);
            this.listViewFiles.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewFiles_ColumnClick);
            this.listViewFiles.DragEnter += new System.Windows.Forms.DragEventHandler(this.listView_DragEnter);
            this.listViewFiles.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.listView_ItemDrag);
            this.listViewFiles.DragOver += new System.Windows.Forms.DragEventHandler(this.listView_DragOver);
            // 
            // columnHeaderFilesName
            // 
            this.columnHeaderFilesName.Text = "Name [+]";
            // 
            // columnHeaderFilesType
            // 
            this.columnHeaderFilesType.Text = "Type";
            // 
            // columnHeaderFilesNewName
            // 
            this.columnHeaderFilesNewName.Text = "New Name";
            this.columnHeaderFilesNewName.Width = 80;
            // 
            // contextMenuStripFiles
            // 
            this.contextMenuStripFiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFilesContextCheckAll,
            this.toolStripMenuItemFilesContextUncheckAll,
            this.toolStripMenuItemFilesContextInvertCheckAll,
            this.toolStripSeparator3,
            this.toolStripMenuItemFilesContextCheckSelected,
            this.toolStripMenuItemFilesContextUncheckSelected});
            this.contextMenuStripFiles.Name = "contextMenuStripFiles";
            this.contextMenuStripFiles.Size = new System.Drawing.Size(159, 120);
            // 
            // toolStripMenuItemFilesContextCheckAll
            // 
            this.toolStripMenuItemFilesContextCheckAll.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemFilesContextCheckAll.Image")));
            this.toolStripMenuItemFilesContextCheckAll.Name = "toolStripMenuItemFilesContextCheckAll";
            this.toolStripMenuItemFilesContextCheckAll.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItemFilesContextCheckAll.Text = "Check All";
            this.toolStripMenuItemFilesContextCheckAll.Click += new System.EventHandler(this.toolStripSplitButtonFilesCheckAll_ButtonClick);
            // 
            // toolStripMenuItemFilesContextUncheckAll
            // 
            this.toolStripMenuItemFilesContextUncheckAll.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemFilesContextUncheckAll.Image")));
            this.toolStripMenuItemFilesContextUncheckAll.Name = "toolStripMenuItemFilesContextUncheckAll";
            this.toolStripMenuItemFilesContextUncheckAll.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItemFilesContextUncheckAll.Text = "Uncheck All";
            this.toolStripMenuItemFilesContextUncheckAll.Click += new System.EventHandler(this.toolStripMenuItemFilesUncheckAll_Click);
            // 
            // toolStripMenuItemFilesContextInvertCheckAll
            // 
            this.toolStripMenuItemFilesContextInvertCheckAll.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemFilesContextInvertCheckAll.Image")));
            this.toolStripMenuItemFilesContextInvertCheckAll.Name = "toolStripMenuItemFilesContextInvertCheckAll";
            this.toolStripMenuItemFilesContextInvertCheckAll.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItemFilesContextInvertCheckAll.Text = "Invert All";
            this.toolStripMenuItemFilesContextInvertCheckAll.Click += new System.EventHandler(this.toolStripMenuItemFilesInvertCheckAll_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(155, 6);
            // 
            // toolStripMenuItemFilesContextCheckSelected
            // 
            this.toolStripMenuItemFilesContextCheckSelected.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemFilesContextCheckSelected.Image")));
            this.toolStripMenuItemFilesContextCheckSelected.Name = "toolStripMenuItemFilesContextCheckSelected";
            this.toolStripMenuItemFilesContextCheckSelected.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItemFilesContextCheckSelected.Text = "Check Selected";
            this.toolStripMenuItemFilesContextCheckSelected.Click += new System.EventHandler(this.toolStripMenuItemFilesCheckSelected_Click);
            // 
            // toolStripMenuItemFilesContextUncheckSelected
            // 
            this.toolStripMenuItemFilesContextUncheckSelected.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemFilesContextUncheckSelected.Image")));
            this.toolStripMenuItemFilesContextUncheckSelected.Name = "toolStripMenuItemFilesContextUncheckSelected";
            this.toolStripMenuItemFilesContextUncheckSelected.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItemFilesContextUncheckSelected.Text = "Uncheck Selected";
            this.toolStripMenuItemFilesContextUncheckSelected.Click += new System.EventHandler(this.toolStripMenuItemFilesUncheckSelected_Click);
            // 
            // toolStripFiles
            // 
            this.toolStripFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripFiles.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripFiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripComboBoxFiles,
            this.toolStripSplitButtonFilesCheckAll});
            this.toolStripFiles.Location = new System.Drawing.Point(0, 0);
            this.toolStripFiles.Name = "toolStripFiles";
            this.toolStripFiles.Size = new System.Drawing.Size(404, 25);
            this.toolStripFiles.TabIndex = 1;
            this.toolStripFiles.Text = "toolStripFiles";
            // 
            // toolStripComboBoxFiles
            // 
            this.toolStripComboBoxFiles.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripComboBoxFiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxFiles.Items.AddRange(new object[] {
            "Files Only",
            "Folders Only",
            "Files and Folders"});
            this.toolStripComboBoxFiles.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.toolStripComboBoxFiles.Name = "toolStripComboBoxFiles";
            this.toolStripComboBoxFiles.Size = new System.Drawing.Size(103, 25);
            this.toolStripComboBoxFiles.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxFiles_SelectedIndexChanged);
            // 
            // toolStripSplitButtonFilesCheckAll
            // 
            this.toolStripSplitButtonFilesCheckAll.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFilesUncheckAll,
            this.toolStripMenuItemFilesInvertCheckAll,
            this.toolStripSeparator4,
            this.toolStripMenuItemFilesCheckSelected,
            this.toolStripMenuItemFilesUncheckSelected});
            this.toolStripSplitButtonFilesCheckAll.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButtonFilesCheckAll.Image")));
            this.toolStripSplitButtonFilesCheckAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButtonFilesCheckAll.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.toolStripSplitButtonFilesCheckAll.Name = "toolStripSplitButtonFilesCheckAll";
            this.toolStripSplitButtonFilesCheckAll.Size = new System.Drawing.Size(82, 22);
            this.toolStripSplitButtonFilesCheckAll.Text = "Check All";
            this.toolStripSplitButtonFilesCheckAll.ToolTipText = "Check all the items.";
            this.toolStripSplitButtonFilesCheckAll.ButtonClick += new System.EventHandler(this.toolStripSplitButtonFilesCheckAll_ButtonClick);
            // 
            // toolStripMenuItemFilesUncheckAll
            // 
            this.toolStripMenuItemFilesUncheckAll.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemFilesUncheckAll.Image")));
            this.toolStripMenuItemFilesUncheckAll.Name = "toolStripMenuItemFilesUncheckAll";
            this.toolStripMenuItemFilesUncheckAll.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItemFilesUncheckAll.Text = "Uncheck All";
            this.toolStripMenuItemFilesUncheckAll.ToolTipText = "Uncheck all the items.";
            this.toolStripMenuItemFilesUncheckAll.Click += new System.EventHandler(this.toolStripMenuItemFilesUncheckAll_Click);
            // 
            // toolStripMenuItemFilesInvertCheckAll
            // 
            this.toolStripMenuItemFilesInvertCheckAll.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemFilesInvertCheckAll.Image")));
            this.toolStripMenuItemFilesInvertCheckAll.Name = "toolStripMenuItemFilesInvertCheckAll";
            this.toolStripMenuItemFilesInvertCheckAll.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItemFilesInvertCheckAll.Text = "Invert All";
            this.toolStripMenuItemFilesInvertCheckAll.ToolTipText = "Invert all the checked marks on the items.";
            this.toolStripMenuItemFilesInvertCheckAll.Click += new System.EventHandler(this.toolStripMenuItemFilesInvertCheckAll_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(155, 6);
            // 
            // toolStripMenuItemFilesCheckSelected
            // 
            this.toolStripMenuItemFilesCheckSelected.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemFilesCheckSelected.Image")));
            this.toolStripMenuItemFilesCheckSelected.Name = "toolStripMenuItemFilesCheckSelected";
            this.toolStripMenuItemFilesCheckSelected.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItemFilesCheckSelected.Text = "Check Selected";
            this.toolStripMenuItemFilesCheckSelected.ToolTipText = "Check the selected items.";
            this.toolStripMenuItemFilesCheckSelected.Click += new System.EventHandler(this.toolStripMenuItemFilesCheckSelected_Click);
            // 
            // toolStripMenuItemFilesUncheckSelected
            // 
            this.toolStripMenuItemFilesUncheckSelected.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemFilesUncheckSelected.Image")));
            this.toolStripMenuItemFilesUncheckSelected.Name = "toolStripMenuItemFilesUncheckSelected";
            this.toolStripMenuItemFilesUncheckSelected.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItemFilesUncheckSelected.Text = "Uncheck Selected";
            this.toolStripMenuItemFilesUncheckSelected.ToolTipText = "Uncheck the selected items.";
            this.toolStripMenuItemFilesUncheckSelected.Click += new System.EventHandler(this.toolStripMenuItemFilesUncheckSelected_Click);
            // 
            // groupBoxExplorer
            // 
            this.groupBoxExplorer.Controls.Add(this.linkLabelFilesFilter);
            this.groupBoxExplorer.Controls.Add(this.textBoxFilesFilter);
            this.groupBoxExplorer.Controls.Add(this.comboBoxDirectoryPath);
            this.groupBoxExplorer.Controls.Add(this.buttonNavigateUpDirectory);
            this.groupBoxExplorer.Controls.Add(this.splitContainerExplorer);
            this.groupBoxExplorer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxExplorer.Location = new System.Drawing.Point(0, 0);
            this.groupBoxExplorer.Name = "groupBoxExplorer";
            this.groupBoxExplorer.Size = new System.Drawing.Size(618, 310);
            this.groupBoxExplorer.TabIndex = 0;
            this.groupBoxExplorer.TabStop = false;
            // 
            // linkLabelFilesFilter
            // 
            this.linkLabelFilesFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelFilesFilter.AutoSize = true;
            this.linkLabelFilesFilter.LinkArea = new System.Windows.Forms.LinkArea(0, 14);
            this.linkLabelFilesFilter.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelFilesFilter.LinkColor = System.Drawing.SystemColors.ControlText;
            this.linkLabelFilesFilter.Location = new System.Drawing.Point(495, 19);
            this.linkLabelFilesFilter.Name = "linkLabelFilesFilter";
            this.linkLabelFilesFilter.Size = new System.Drawing.Size(68, 17);
            this.linkLabelFilesFilter.TabIndex = 2;
            this.linkLabelFilesFilter.TabStop = true;
            this.linkLabelFilesFilter.Text = "Regex Filter:";
            this.toolTip.SetToolTip(this.linkLabelFilesFilter, "Click to open a brief info about regular expression  (regex).");
            this.linkLabelFilesFilter.UseCompatibleTextRendering = true;
            this.linkLabelFilesFilter.MouseLeave += new System.EventHandler(this.linkLabelFilesFilter_MouseLeave);
            this.linkLabelFilesFilter.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelFilesFilter_LinkClicked);
            this.linkLabelFilesFilter.MouseEnter += new System.EventHandler(this.linkLabelFilesFilter_MouseEnter);
            // 
            // textBoxFilesFilter
            // 
            this.textBoxFilesFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFilesFilter.Location = new System.Drawing.Point(563, 16);
            this.textBoxFilesFilter.Name = "textBoxFilesFilter";
            this.textBoxFilesFilter.Size = new System.Drawing.Size(50, 20);
            this.textBoxFilesFilter.TabIndex = 2;
            this.toolTip.SetToolTip(this.textBoxFilesFilter, "Filter pattern for the file listing.");
            this.textBoxFilesFilter.TextChanged += new System.EventHandler(this.textBoxFilesFilter_TextChanged);
            this.textBoxFilesFilter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxFilesFilter_KeyPress);
            // 
            // comboBoxDirectoryPath
            // 
            this.comboBoxDirectoryPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxDirectoryPath.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBoxDirectoryPath.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
            this.comboBoxDirectoryPath.FormattingEnabled = true;
            this.comboBoxDirectoryPath.Location = new System.Drawing.Point(36, 15);
            this.comboBoxDirectoryPath.Name = "comboBoxDirectoryPath";
            this.comboBoxDirectoryPath.Size = new System.Drawing.Size(445, 21);
            this.comboBoxDirectoryPath.TabIndex = 1;
            this.toolTip.SetToolTip(this.comboBoxDirectoryPath, "Address bar.");
            this.comboBoxDirectoryPath.KeyUp += new System.Windows.Forms.KeyEventHandler(this.comboBoxDirectoryPath_KeyUp);
            // 
            // buttonNavigateUpDirectory
            // 
            this.buttonNavigateUpDirectory.Image = ((System.Drawing.Image)(resources.GetObject("buttonNavigateUpDirectory.Image")));
            this.buttonNavigateUpDirectory.Location = new System.Drawing.Point(5, 13);
            this.buttonNavigateUpDirectory.Name = "buttonNavigateUpDirectory";
            this.buttonNavigateUpDirectory.Size = new System.Drawing.Size(25, 25);
            this.buttonNavigateUpDirectory.TabIndex = 0;
            this.toolTip.SetToolTip(this.buttonNavigateUpDirectory, "Move up one folder level.");
            this.buttonNavigateUpDirectory.UseVisualStyleBackColor = true;
            this.buttonNavigateUpDirectory.Click += new System.EventHandler(this.buttonNavigateUpDirectory_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar,
            this.toolStripLabelMessage});
            this.statusStrip.Location = new System.Drawing.Point(0, 494);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(642, 22);
            this.statusStrip.TabIndex = 3;
            this.statusStrip.Text = "statusStrip";
            // 
            // toolStripProgressBar
            // 
            this.toolStripProgressBar.Name = "toolStripProgressBar";
            this.toolStripProgressBar.Size = new System.Drawing.Size(100, 16);
            this.toolStripProgressBar.Step = 1;
            this.toolStripProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // toolStripLabelMessage
            // 
            this.toolStripLabelMessage.BorderStyle = System.Windows.Forms.Border3DStyle.Bump;
            this.toolStripLabelMessage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripLabelMessage.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabelMessage.Image")));
            this.toolStripLabelMessage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripLabelMessage.Name = "toolStripLabelMessage";
            this.toolStripLabelMessage.Size = new System.Drawing.Size(525, 17);
            this.toolStripLabelMessage.Spring = true;
            this.toolStripLabelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 20000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 100;
            // 
            // tableLayoutPanelRules
            // 
            this.tableLayoutPanelRules.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelRules.ColumnCount = 1;
            this.tableLayoutPanelRules.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRules.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelRules.Controls.Add(this.toolStripRules, 0, 0);
            this.tableLayoutPanelRules.Controls.Add(this.splitContainerRules, 0, 1);
            this.tableLayoutPanelRules.Location = new System.Drawing.Point(5, 14);
            this.tableLayoutPanelRules.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelRules.Name = "tableLayoutPanelRules";
            this.tableLayoutPanelRules.RowCount = 2;
            this.tableLayoutPanelRules.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelRules.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRules.Size = new System.Drawing.Size(608, 129);
            this.tableLayoutPanelRules.TabIndex = 4;
            // 
            // toolStripRules
            // 
            this.toolStripRules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripRules.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripRules.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonRulesAdd,
            this.toolStripSplitButtonRulesRename,
            this.toolStripButtonRulesPreview,
            this.toolStripSplitButtonRulesDelete});
            this.toolStripRules.Location = new System.Drawing.Point(0, 0);
            this.toolStripRules.Name = "toolStripRules";
            this.toolStripRules.Size = new System.Drawing.Size(608, 25);
            this.toolStripRules.TabIndex = 0;
            this.toolStripRules.Text = "toolStripRules";
            // 
            // toolStripButtonRulesAdd
            // 
            this.toolStripButtonRulesAdd.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRulesAdd.Image")));
            this.toolStripButtonRulesAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRulesAdd.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.toolStripButtonRulesAdd.Name = "toolStripButtonRulesAdd";
            this.toolStripButtonRulesAdd.Size = new System.Drawing.Size(70, 22);
            this.toolStripButtonRulesAdd.Text = "Add Rule";
            this.toolStripButtonRulesAdd.ToolTipText = "Add a rule for renaming.";
            this.toolStripButtonRulesAdd.Click += new System.EventHandler(this.toolStripButtonRulesAdd_Click);
            // 
            // toolStripSplitButtonRulesRename
            // 
            this.toolStripSplitButtonRulesRename.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSplitButtonRulesRename.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemRulesRenameUndo});
            this.toolStripSplitButtonRulesRename.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButtonRulesRename.Image")));
            this.toolStripSplitButtonRulesRename.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButtonRulesRename.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.toolStripSplitButtonRulesRename.Name = "toolStripSplitButtonRulesRename";
            this.toolStripSplitButtonRulesRename.Size = new System.Drawing.Size(78, 22);
            this.toolStripSplitButtonRulesRename.Text = "Rename";
            this.toolStripSplitButtonRulesRename.ToolTipText = "Start renaming files.";
            this.toolStripSplitButtonRulesRename.ButtonClick += new System.EventHandler(this.toolStripSplitButtonRulesRename_ButtonClick);
            // 
            // toolStripMenuItemRulesRenameUndo
            // 
            this.toolStripMenuItemRulesRenameUndo.Enabled = false;
            this.toolStripMenuItemRulesRenameUndo.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemRulesRenameUndo.Image")));
            this.toolStripMenuItemRulesRenameUndo.Name = "toolStripMenuItemRulesRenameUndo";
            this.toolStripMenuItemRulesRenameUndo.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItemRulesRenameUndo.Text = "Undo Rename";
            this.toolStripMenuItemRulesRenameUndo.ToolTipText = "Undo the previous renaming.";
            this.toolStripMenuItemRulesRenameUndo.Click += new System.EventHandler(this.toolStripMenuItemRulesRenameUndo_Click);
            // 
            // toolStripButtonRulesPreview
            // 
            this.toolStripButtonRulesPreview.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonRulesPreview.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRulesPreview.Image")));
            this.toolStripButtonRulesPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRulesPreview.Name = "toolStripButtonRulesPreview";
            this.toolStripButtonRulesPreview.Size = new System.Drawing.Size(65, 22);
            this.toolStripButtonRulesPreview.Text = "Preview";
            this.toolStripButtonRulesPreview.ToolTipText = "Preview rules.";
            this.toolStripButtonRulesPreview.Click += new System.EventHandler(this.toolStripButtonRulesPreview_Click);
            // 
            // splitContainerRules
            // 
            this.splitContainerRules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerRules.Location = new System.Drawing.Point(0, 25);
            this.splitContainerRules.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainerRules.Name = "splitContainerRules";
            // 
            // splitContainerRules.Panel1
            // 
            this.splitContainerRules.Panel1.Controls.Add(this.listViewRules);
            // 
            // splitContainerRules.Panel2
            // 
            this.splitContainerRules.Panel2.Controls.Add(this.richTextBoxExRules);
            this.splitContainerRules.Size = new System.Drawing.Size(608, 104);
            this.splitContainerRules.SplitterDistance = 200;
            this.splitContainerRules.TabIndex = 1;
            // 
            // listViewRules
            // 
            this.listViewRules.AllowDrop = true;
            this.listViewRules.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderRules});
            this.listViewRules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewRules.HideSelection = false;
            this.listViewRules.Location = new System.Drawing.Point(0, 0);
            this.listViewRules.Name = "listViewRules";
            this.listViewRules.Size = new System.Drawing.Size(200, 104);
            this.listViewRules.TabIndex = 1;
            this.listViewRules.UseCompatibleStateImageBehavior = false;
            this.listViewRules.View = System.Windows.Forms.View.Details;
            this.listViewRules.DragDrop += new System.Windows.Forms.DragEventHandler(this.listViewRules_DragDrop);
            this.listViewRules.DragEnter += new System.Windows.Forms.DragEventHandler(this.listView_DragEnter);
            this.listViewRules.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.listView_ItemDrag);
            this.listViewRules.DragOver += new System.Windows.Forms.DragEventHandler(this.listView_DragOver);
            this.listViewRules.Click += new System.EventHandler(this.listViewRules_Click);
            // 
            // columnHeaderRules
            // 
            this.columnHeaderRules.Text = "Rules";
            // 
            // richTextBoxExRules
            // 
            this.richTextBoxExRules.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBoxExRules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxExRules.Location = new System.Drawing.Point(0, 0);
            this.richTextBoxExRules.Name = "richTextBoxExRules";
            this.richTextBoxExRules.Size = new System.Drawing.Size(404, 104);
            this.richTextBoxExRules.TabIndex = 2;
            this.richTextBoxExRules.Text = "";
            // 
            // toolStrip
            // 
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAbout});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip.Size = new System.Drawing.Size(642, 25);
            this.toolStrip.TabIndex = 2;
            this.toolStrip.Text = "toolStrip";
            // 
            // toolStripButtonAbout
            // 
            this.toolStripButtonAbout.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonAbout.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAbout.Image")));
            this.toolStripButtonAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAbout.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.toolStripButtonAbout.Name = "toolStripButtonAbout";
            this.toolStripButtonAbout.Size = new System.Drawing.Size(56, 22);
            this.toolStripButtonAbout.Text = "About";
            this.toolStripButtonAbout.ToolTipText = "Infomation about the program.";
            this.toolStripButtonAbout.Click += new System.EventHandler(this.toolStripButtonAbout_Click);
            // 
            // groupBoxRules
            // 
            this.groupBoxRules.Controls.Add(this.tableLayoutPanelRules);
            this.groupBoxRules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxRules.Location = new System.Drawing.Point(0, 0);
            this.groupBoxRules.Name = "groupBoxRules";
            this.groupBoxRules.Size = new System.Drawing.Size(618, 149);
            this.groupBoxRules.TabIndex = 1;
            this.groupBoxRules.TabStop = false;
            this.groupBoxRules.Text = "Renaming Rules";
            // 
            // splitContainerBatchRename
            // 
            this.splitContainerBatchRename.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerBatchRename.Location = new System.Drawing.Point(12, 28);
            this.splitContainerBatchRename.Name = "splitContainerBatchRename";
            this.splitContainerBatchRename.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerBatchRename.Panel1
            // 
            this.splitContainerBatchRename.Panel1.Controls.Add(this.groupBoxExplorer);
            // 
            // splitContainerBatchRename.Panel2
            // 
            this.splitContainerBatchRename.Panel2.Controls.Add(this.groupBoxRules);
            this.splitContainerBatchRename.Size = new System.Drawing.Size(618, 463);
            this.splitContainerBatchRename.SplitterDistance = 310;
            this.splitContainerBatchRename.TabIndex = 7;
            // 
            // backgroundWorkerRulesPreview
            // 
            this.backgroundWorkerRulesPreview.WorkerSupportsCancellation = true;
            this.backgroundWorkerRulesPreview.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerRulesPreview_DoWork);
            this.backgroundWorkerRulesPreview.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerRulesPreview_RunWorkerCompleted);
            // 
            // backgroundWorkerRulesRename
            // 
            this.backgroundWorkerRulesRename.WorkerReportsProgress = true;
            this.backgroundWorkerRulesRename.WorkerSupportsCancellation = true;
            this.backgroundWorkerRulesRename.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerRulesRename_DoWork);
            this.backgroundWorkerRulesRename.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerRulesRename_RunWorkerCompleted);
            this.backgroundWorkerRulesRename.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerRulesRename_ProgressChanged);
            // 
            // toolStripSplitButtonRulesDelete
            // 
            this.toolStripSplitButtonRulesDelete.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemRulesDeleteAll});
            this.toolStripSplitButtonRulesDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButtonRulesDelete.Image")));
            this.toolStripSplitButtonRulesDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButtonRulesDelete.Name = "toolStripSplitButtonRulesDelete";
            this.toolStripSplitButtonRulesDelete.Size = new System.Drawing.Size(94, 22);
            this.toolStripSplitButtonRulesDelete.Text = "Delete Rule";
            this.toolStripSplitButtonRulesDelete.ToolTipText = "Delete a rule.";
            this.toolStripSplitButtonRulesDelete.ButtonClick += new System.EventHandler(this.toolStripSplitButtonRulesDelete_ButtonClick);
            // 
            // toolStripMenuItemRulesDeleteAll
            // 
            this.toolStripMenuItemRulesDeleteAll.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemRulesDeleteAll.Image")));
            this.toolStripMenuItemRulesDeleteAll.Name = "toolStripMenuItemRulesDeleteAll";
            this.toolStripMenuItemRulesDeleteAll.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItemRulesDeleteAll.Text = "Delete All";
            this.toolStripMenuItemRulesDeleteAll.ToolTipText = "Delete all the rules.";
            this.toolStripMenuItemRulesDeleteAll.Click += new System.EventHandler(this.toolStripMenuItemRulesDeleteAll_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(642, 516);
            this.Controls.Add(this.splitContainerBatchRename);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Main";
            this.Load += new System.EventHandler(this.Main_Load);
            this.splitContainerExplorer.Panel1.ResumeLayout(false);
            this.splitContainerExplorer.Panel2.ResumeLayout(false);
            this.splitContainerExplorer.ResumeLayout(false);
            this.tableLayoutPanelFiles.ResumeLayout(false);
            this.tableLayoutPanelFiles.PerformLayout();
            this.contextMenuStripFiles.ResumeLayout(false);
            this.toolStripFiles.ResumeLayout(false);
            this.toolStripFiles.PerformLayout();
            this.groupBoxExplorer.ResumeLayout(false);
            this.groupBoxExplorer.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.tableLayoutPanelRules.ResumeLayout(false);
            this.tableLayoutPanelRules.PerformLayout();
            this.toolStripRules.ResumeLayout(false);
            this.toolStripRules.PerformLayout();
            this.splitContainerRules.Panel1.ResumeLayout(false);
            this.splitContainerRules.Panel2.ResumeLayout(false);
            this.splitContainerRules.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.groupBoxRules.ResumeLayout(false);
            this.splitContainerBatchRename.Panel1.ResumeLayout(false);
            this.splitContainerBatchRename.Panel2.ResumeLayout(false);
            this.splitContainerBatchRename.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private BatchRename.Controls.DirectoryExplorer directoryExplorer;
        private System.Windows.Forms.SplitContainer splitContainerExplorer;
        private System.Windows.Forms.ListView listViewFiles;
        private System.Windows.Forms.GroupBox groupBoxExplorer;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar;
        private System.Windows.Forms.ToolStripStatusLabel toolStripLabelMessage;
        private System.Windows.Forms.ComboBox comboBoxDirectoryPath;
        private System.Windows.Forms.Button buttonNavigateUpDirectory;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.TextBox textBoxFilesFilter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFiles;
        private System.Windows.Forms.ToolStrip toolStripFiles;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRules;
        private System.Windows.Forms.ToolStrip toolStripRules;
        private System.Windows.Forms.ToolStripButton toolStripButtonRulesAdd;
        private System.Windows.Forms.ColumnHeader columnHeaderFilesName;
        private System.Windows.Forms.ColumnHeader columnHeaderFilesNewName;
        private System.Windows.Forms.ColumnHeader columnHeaderFilesType;
        private System.Windows.Forms.ToolStripButton toolStripButtonRulesPreview;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButtonRulesRename;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRulesRenameUndo;
        private System.Windows.Forms.SplitContainer splitContainerRules;
        private System.Windows.Forms.ListView listViewRules;
        private BatchRename.Controls.RichTextBoxEx richTextBoxExRules;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton toolStripButtonAbout;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxFiles;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButtonFilesCheckAll;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFilesUncheckAll;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFilesInvertCheckAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFilesCheckSelected;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFilesUncheckSelected;
        private System.Windows.Forms.GroupBox groupBoxRules;
        private System.Windows.Forms.SplitContainer splitContainerBatchRename;
        private System.Windows.Forms.LinkLabel linkLabelFilesFilter;
        private System.ComponentModel.BackgroundWorker backgroundWorkerRulesPreview;
        private System.ComponentModel.BackgroundWorker backgroundWorkerRulesRename;
        private System.Windows.Forms.ColumnHeader columnHeaderRules;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripFiles;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFilesContextCheckAll;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFilesContextUncheckAll;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFilesContextInvertCheckAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFilesContextCheckSelected;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFilesContextUncheckSelected;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButtonRulesDelete;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRulesDeleteAll;
    }
}
