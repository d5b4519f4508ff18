namespace BatchRename
{
    partial class RuleAdd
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RuleAdd));
            System.Windows.Forms.ListViewGroup listViewGroupInsert = new System.Windows.Forms.ListViewGroup("Insert", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroupPrefix = new System.Windows.Forms.ListViewGroup("Prefix", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroupRemove = new System.Windows.Forms.ListViewGroup("Remove", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroupReplace = new System.Windows.Forms.ListViewGroup("Replace", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroupSuffix = new System.Windows.Forms.ListViewGroup("Suffix", System.Windows.Forms.HorizontalAlignment.Left);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.labelRuleCriteria = new System.Windows.Forms.Label();
            this.labelDescription = new System.Windows.Forms.Label();
            this.labelRuleActions = new System.Windows.Forms.Label();
            this.groupBoxSeparator = new System.Windows.Forms.GroupBox();
            this.buttonAddRule = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.listViewRuleCriteria = new System.Windows.Forms.ListView();
            this.columnHeaderRuleName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderRuleHelp = new System.Windows.Forms.ColumnHeader();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.richTextBoxExRuleDescription = new BatchRename.Controls.RichTextBoxEx();
            this.tableLayoutPanelAddRuleDescription = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelAddRuleCriteria = new System.Windows.Forms.TableLayoutPanel();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.tableLayoutPanelAddRuleDescription.SuspendLayout();
            this.tableLayoutPanelAddRuleCriteria.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "arrow.jpg");
            this.imageList.Images.SetKeyName(1, "bullet_black.png");
            // 
            // labelRuleCriteria
            // 
            this.labelRuleCriteria.AutoSize = true;
            this.labelRuleCriteria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelRuleCriteria.Location = new System.Drawing.Point(0, 0);
            this.labelRuleCriteria.Margin = new System.Windows.Forms.Padding(0);
            this.labelRuleCriteria.Name = "labelRuleCriteria";
            this.labelRuleCriteria.Size = new System.Drawing.Size(316, 16);
            this.labelRuleCriteria.TabIndex = 1;
            this.labelRuleCriteria.Text = "1. Select Rule for renaming files:";
            // 
            // labelDescription
            // 
            this.labelDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDescription.Location = new System.Drawing.Point(4, 9);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(308, 31);
            this.labelDescription.TabIndex = 2;
            this.labelDescription.Text = "Select your Rule first, then specify the values in the Description.";
            // 
            // labelRuleActions
            // 
            this.labelRuleActions.AutoSize = true;
            this.labelRuleActions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelRuleActions.Location = new System.Drawing.Point(0, 0);
            this.labelRuleActions.Margin = new System.Windows.Forms.Padding(0);
            this.labelRuleActions.Name = "labelRuleActions";
            this.labelRuleActions.Size = new System.Drawing.Size(316, 16);
            this.labelRuleActions.TabIndex = 3;
            this.labelRuleActions.Text = "2. Rule Description (click on an underlined value to edit it):";
            // 
            // groupBoxSeparator
            // 
            this.groupBoxSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSeparator.Location = new System.Drawing.Point(10, 400);
            this.groupBoxSeparator.Name = "groupBoxSeparator";
            this.groupBoxSeparator.Size = new System.Drawing.Size(310, 8);
            this.groupBoxSeparator.TabIndex = 5;
            this.groupBoxSeparator.TabStop = false;
            // 
            // buttonAddRule
            // 
            this.buttonAddRule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddRule.Image = ((System.Drawing.Image)(resources.GetObject("buttonAddRule.Image")));
            this.buttonAddRule.Location = new System.Drawing.Point(164, 414);
            this.buttonAddRule.Name = "buttonAddRule";
            this.buttonAddRule.Size = new System.Drawing.Size(75, 25);
            this.buttonAddRule.TabIndex = 1;
            this.buttonAddRule.Text = "Add Rule";
            this.buttonAddRule.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonAddRule.UseVisualStyleBackColor = true;
            this.buttonAddRule.Click += new System.EventHandler(this.buttonAddRule_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(245, 414);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 25);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // listViewRuleCriteria
            // 
            this.listViewRuleCriteria.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewRuleCriteria.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderRuleName,
            this.columnHeaderRuleHelp});
            this.listViewRuleCriteria.FullRowSelect = true;
            listViewGroupInsert.Header = "Insert";
            listViewGroupInsert.Name = "listViewGroupInsert";
            listViewGroupPrefix.Header = "Prefix";
            listViewGroupPrefix.Name = "listViewGroupPrefix";
            listViewGroupRemove.Header = "Remove";
            listViewGroupRemove.Name = "listViewGroupRemove";
            listViewGroupReplace.Header = "Replace";
            listViewGroupReplace.Name = "listViewGroupReplace";
            listViewGroupSuffix.Header = "Suffix";
            listViewGroupSuffix.Name = "listViewGroupSuffix";
            this.listViewRuleCriteria.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroupInsert,
            listViewGroupPrefix,
            listViewGroupRemove,
            listViewGroupReplace,
            listViewGroupSuffix});
            this.listViewRuleCriteria.HideSelection = false;
            this.listViewRuleCriteria.Location = new System.Drawing.Point(0, 16);
            this.listViewRuleCriteria.Margin = new System.Windows.Forms.Padding(0);
            this.listViewRuleCriteria.MultiSelect = false;
            this.listViewRuleCriteria.Name = "listViewRuleCriteria";
            this.listViewRuleCriteria.Size = new System.Drawing.Size(316, 241);
            this.listViewRuleCriteria.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewRuleCriteria.TabIndex = 0;
            this.listViewRuleCriteria.UseCompatibleStateImageBehavior = false;
            this.listViewRuleCriteria.View = System.Windows.Forms.View.Details;
            this.listViewRuleCriteria.Click += new System.EventHandler(this.listViewRuleCriteria_Click);
            // 
            // columnHeaderRuleName
            // 
            this.columnHeaderRuleName.Text = "Rule Name";
            this.columnHeaderRuleName.Width = 100;
            // 
            // columnHeaderRuleHelp
            // 
            this.columnHeaderRuleHelp.Text = "Help";
            // 
            // splitContainer
            // 
            this.splitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer.Location = new System.Drawing.Point(7, 34);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer.Panel1.Controls.Add(this.tableLayoutPanelAddRuleCriteria);
            this.splitContainer.Panel2.Controls.Add(this.tableLayoutPanelAddRuleDescription);
            this.splitContainer.Size = new System.Drawing.Size(316, 360);
            this.splitContainer.SplitterDistance = 257;
            this.splitContainer.TabIndex = 0;
            // 
            // richTextBoxExRuleDescription
            // 
            this.richTextBoxExRuleDescription.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBoxExRuleDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxExRuleDescription.Location = new System.Drawing.Point(0, 16);
            this.richTextBoxExRuleDescription.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBoxExRuleDescription.Name = "richTextBoxExRuleDescription";
            this.richTextBoxExRuleDescription.Size = new System.Drawing.Size(316, 83);
            this.richTextBoxExRuleDescription.TabIndex = 0;
            this.richTextBoxExRuleDescription.Text = "";
            // 
            // tableLayoutPanelAddRuleDescription
            // 
            this.tableLayoutPanelAddRuleDescription.ColumnCount = 1;
            this.tableLayoutPanelAddRuleDescription.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAddRuleDescription.Controls.Add(this.labelRuleActions, 0, 0);
            this.tableLayoutPanelAddRuleDescription.Controls.Add(this.richTextBoxExRuleDescription, 0, 1);
            this.tableLayoutPanelAddRuleDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelAddRuleDescription.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelAddRuleDescription.Name = "tableLayoutPanelAddRuleDescription";
            this.tableLayoutPanelAddRuleDescription.RowCount = 2;
            this.tableLayoutPanelAddRuleDescription.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanelAddRuleDescription.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAddRuleDescription.Size = new System.Drawing.Size(316, 99);
            this.tableLayoutPanelAddRuleDescription.TabIndex = 1;
            // 
            // tableLayoutPanelAddRuleCriteria
            // 
            this.tableLayoutPanelAddRuleCriteria.ColumnCount = 1;
            this.tableLayoutPanelAddRuleCriteria.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAddRuleCriteria.Controls.Add(this.listViewRuleCriteria, 0, 1);
            this.tableLayoutPanelAddRuleCriteria.Controls.Add(this.labelRuleCriteria, 0, 0);
            this.tableLayoutPanelAddRuleCriteria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelAddRuleCriteria.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelAddRuleCriteria.Name = "tableLayoutPanelAddRuleCriteria";
            this.tableLayoutPanelAddRuleCriteria.RowCount = 2;
            this.tableLayoutPanelAddRuleCriteria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanelAddRuleCriteria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAddRuleCriteria.Size = new System.Drawing.Size(316, 257);
            this.tableLayoutPanelAddRuleCriteria.TabIndex = 2;
            // 
            // RuleAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(332, 446);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonAddRule);
            this.Controls.Add(this.groupBoxSeparator);
            this.Controls.Add(this.labelDescription);
            this.Name = "RuleAdd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Renaming Rule";
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.tableLayoutPanelAddRuleDescription.ResumeLayout(false);
            this.tableLayoutPanelAddRuleDescription.PerformLayout();
            this.tableLayoutPanelAddRuleCriteria.ResumeLayout(false);
            this.tableLayoutPanelAddRuleCriteria.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelRuleCriteria;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.Label labelRuleActions;
        private BatchRename.Controls.RichTextBoxEx richTextBoxExRuleDescription;
        private System.Windows.Forms.GroupBox groupBoxSeparator;
        private System.Windows.Forms.Button buttonAddRule;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ListView listViewRuleCriteria;
        private System.Windows.Forms.ColumnHeader columnHeaderRuleName;
        private System.Windows.Forms.ColumnHeader columnHeaderRuleHelp;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAddRuleCriteria;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAddRuleDescription;
    }
}
