using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BatchRename.Resources.Utilities;

namespace BatchRename
{
    /// <summary>
    /// A <see cref="Form"/> that manages a user input.
    /// </summary>
    public class RuleDescriptionMultiStringEdit : Form
    {
        /// <summary>
        /// Initializes a new instance of the <c>RuleDescriptionMultiStringEdit</c> class.
        /// </summary>
        /// <param name="values">The user input value.</param>
        public RuleDescriptionMultiStringEdit(List<string> values)
        {
            InitializeComponent();

            // Value is the caller's list, not a copy. OK clears and refills it, while Cancel
            // leaves it as it was.
            Value = values;

            // Show the user input value.
            foreach (string value in Value)
            {
                listBoxWords.Items.Add(value);
            }

            // The text box gets focus so the user can type at once.
            textBoxWord.Select();
        }

        private IContainer components;
        private Label labelInstructions;
        private TextBox textBoxWord;
        private Button buttonAdd;
        private Label labelWords;
        private ListBox listBoxWords;
        private Button buttonRemove;
        private Button buttonOkay;
        private Button buttonCancel;

        /// <summary>
        /// Gets the user input value.
        /// </summary>
        public List<string> Value
        {
            get;
            private set;
        }

        /// <summary>
        /// Adds the typed word to the list box.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The data associated with this event.</param>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // The text is added as typed, with no check for blank or repeated entries.
            listBoxWords.Items.Add(textBoxWord.Text);
            // The box is cleared and refocused so the next word can be typed straight away.
            textBoxWord.Text = "";
            textBoxWord.Select();
        }

        /// <summary>
        /// Cancels the dialog by returning 'Cancel' through <see cref="Form.DialogResult"/>.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The data associated with this event.</param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Confirms the dialog by returning 'OK' through <see cref="Form.DialogResult"/>.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The data associated with this event.</param>
        private void buttonOkay_Click(object sender, EventArgs e)
        {
            // The caller's list changes only here, taking the list box order.
            Value.Clear();
            for (int i = 0; i < listBoxWords.Items.Count; i++)
            {
                Value.Add((string)listBoxWords.Items[i]);
            }

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Removes a currently selected item from the list box.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The data associated with this event.</param>
        private void buttonRemove_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and RemoveAt(-1) would throw.
            if (listBoxWords.SelectedIndex > -1)
            {
                listBoxWords.Items.RemoveAt(listBoxWords.SelectedIndex);
            }
        }

        /// <summary>
        /// Occurs when a user types a key in the text box.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The data associated with this event.</param>
        private void textBoxWord_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key "Enter".
            if (e.KeyChar == '\r') 
            {
                // Enter acts like the Add button. Marking the key handled keeps it from
                // reaching the text box.
                buttonAdd_Click(null, null); // Adds the typed word to the list box.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Occurs when the <see cref="Control.Text"/> for the text property value has changed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The data associated with this event.</param>
        private void textBoxWord_TextChanged(object sender, EventArgs e)
        {
            // This runs on every change, including the clear after Add.
            FileName.CheckInvalidCharacters(textBoxWord);
        }

        /// <summary>
        /// Releases all resources used by the <c>RuleDescriptionMultiStringEdit</c>.
        /// </summary>
        /// <param name="disposing">
        /// true to release both managed and unmanaged resources; false to release only
        /// unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here unless it is set
            // elsewhere.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelInstructions = new System.Windows.Forms.Label();
            this.textBoxWord = new System.Windows.Forms.TextBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.labelWords = new System.Windows.Forms.Label();
            this.listBoxWords = new System.Windows.Forms.ListBox();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.buttonOkay = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelInstructions
            // 
            this.labelInstructions.AutoSize = true;
            this.labelInstructions.Location = new System.Drawing.Point(12, 9);
            this.labelInstructions.Name = "labelInstructions";
            this.labelInstructions.Size = new System.Drawing.Size(232, 13);
            this.labelInstructions.TabIndex = 0;
            this.labelInstructions.Text = "Type specific words or phrase, and click \"Add\".";
            // 
            // textBoxWord
            // 
            this.textBoxWord.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWord.Location = new System.Drawing.Point(15, 25);
            this.textBoxWord.Name = "textBoxWord";
            this.textBoxWord.Size = new System.Drawing.Size(229, 20);
            this.textBoxWord.TabIndex = 1;
            this.textBoxWord.TextChanged += new System.EventHandler(this.textBoxWord_TextChanged);
            this.textBoxWord.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxWord_KeyPress);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAdd.Location = new System.Drawing.Point(250, 23);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 2;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // labelWords
            // 
            this.labelWords.AutoSize = true;
            this.labelWords.Location = new System.Drawing.Point(12, 48);
            this.labelWords.Name = "labelWords";
            this.labelWords.Size = new System.Drawing.Size(38, 13);
            this.labelWords.TabIndex = 3;
            this.labelWords.Text = "Words";
            // 
            // listBoxWords
            // 
            this.listBoxWords.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxWords.FormattingEnabled = true;
            this.listBoxWords.Location = new System.Drawing.Point(15, 64);
            this.listBoxWords.Name = "listBoxWords";
            this.listBoxWords.Size = new System.Drawing.Size(229, 134);
            this.listBoxWords.TabIndex = 4;
            // 
            // buttonRemove
            // 
            this.buttonRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRemove.Location = new System.Drawing.Point(250, 64);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(75, 23);
            this.buttonRemove.TabIndex = 5;
            this.buttonRemove.Text = "Remove";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonOkay
            // 
            this.buttonOkay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOkay.Location = new System.Drawing.Point(169, 204);
            this.buttonOkay.Name = "buttonOkay";
            this.buttonOkay.Size = new System.Drawing.Size(75, 23);
            this.buttonOkay.TabIndex = 6;
            this.buttonOkay.Text = "OK";
            this.buttonOkay.UseVisualStyleBackColor = true;
            this.buttonOkay.Click += new System.EventHandler(this.buttonOkay_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(250, 204);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // RuleDescriptionMultiStringEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(337, 239);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOkay);
            this.Controls.Add(this.buttonRemove);
            this.Controls.Add(this.listBoxWords);
            this.Controls.Add(this.labelWords);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.textBoxWord);
            this.Controls.Add(this.labelInstructions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "RuleDescriptionMultiStringEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Type Specific Words";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
