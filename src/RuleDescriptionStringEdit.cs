using System;
using System.Drawing;
using System.Windows.Forms;

using BatchRename.Resources.Utilities;

namespace BatchRename
{
    /// <summary>
    /// A <see cref="Form"/> that edits a word or phrase of a rule.
    /// </summary>
    public class RuleDescriptionStringEdit : Form
    {
        /// <summary>
        /// Initializes a new instance of the <c>RuleDescriptionStringEdit</c> class.
        /// </summary>
        /// <param name="value">The text shown at first.</param>
        public RuleDescriptionStringEdit(string value)
        {
            InitializeComponent();

            textBoxValue.Text = value;
            textBoxValue.SelectAll();
        }

        private Label labelInstructions;
        private TextBox textBoxValue;
        private Button buttonOkay;
        private Button buttonCancel;

        /// <summary>
        /// Gets the text; set when the dialog is confirmed.
        /// </summary>
        public string Value
        {
            get;
            private set;
        }

        private void buttonOkay_Click(object sender, EventArgs e)
        {
            Value = textBoxValue.Text;
            DialogResult = DialogResult.OK;
        }

        private void textBoxValue_TextChanged(object sender, EventArgs e)
        {
            // A file name cannot hold some characters, so they are stripped as they are typed.
            FileName.CheckInvalidCharacters(textBoxValue);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelInstructions = new Label { AutoSize = true, Location = new Point(12, 9), Text = "Type a word or phrase, and click \"OK\"." };
            this.textBoxValue = new TextBox { Location = new Point(15, 25), Size = new Size(229, 20), TabIndex = 0 };
            this.buttonOkay = new Button { Location = new Point(88, 54), Size = new Size(75, 23), TabIndex = 1, Text = "OK" };
            this.buttonCancel = new Button { Location = new Point(169, 54), Size = new Size(75, 23), TabIndex = 2, Text = "Cancel",
                                             DialogResult = DialogResult.Cancel };
            this.buttonOkay.Click += new EventHandler(this.buttonOkay_Click);
            this.textBoxValue.TextChanged += new EventHandler(this.textBoxValue_TextChanged);

            this.AcceptButton = this.buttonOkay;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(259, 89);
            this.Controls.AddRange(new Control[] { this.labelInstructions, this.textBoxValue, this.buttonOkay, this.buttonCancel });
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Type a Word";
        }
    }
}
