using System;
using System.Drawing;
using System.Windows.Forms;

namespace BatchRename
{
    /// <summary>
    /// A <see cref="Form"/> that edits a whole number of a rule.
    /// </summary>
    public class RuleDescriptionIntegerEdit : Form
    {
        /// <summary>
        /// Initializes a new instance of the <c>RuleDescriptionIntegerEdit</c> class.
        /// </summary>
        /// <param name="value">The number shown at first.</param>
        public RuleDescriptionIntegerEdit(int value)
        {
            InitializeComponent();

            numericUpDownValue.Value = value;
            numericUpDownValue.Select(0, numericUpDownValue.Text.Length);
        }

        private Label labelInstructions;
        private NumericUpDown numericUpDownValue;
        private Button buttonOkay;
        private Button buttonCancel;

        /// <summary>
        /// Gets the number; set when the dialog is confirmed.
        /// </summary>
        public int Value
        {
            get;
            private set;
        }

        private void buttonOkay_Click(object sender, EventArgs e)
        {
            // Mono does not count the first change typed over the number it last showed, so the text is read here.
            if (decimal.TryParse(numericUpDownValue.Text, out decimal typed))
                numericUpDownValue.Value = Math.Max(numericUpDownValue.Minimum, Math.Min(numericUpDownValue.Maximum, typed));

            Value = (int)numericUpDownValue.Value;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelInstructions = new Label { AutoSize = true, Location = new Point(12, 9), Text = "Type a whole number, and click \"OK\"." };
            this.numericUpDownValue = new NumericUpDown { Location = new Point(15, 25), Size = new Size(229, 20), TabIndex = 0,
                                                          Minimum = int.MinValue, Maximum = int.MaxValue };
            this.buttonOkay = new Button { Location = new Point(88, 54), Size = new Size(75, 23), TabIndex = 1, Text = "OK" };
            this.buttonCancel = new Button { Location = new Point(169, 54), Size = new Size(75, 23), TabIndex = 2, Text = "Cancel",
                                             DialogResult = DialogResult.Cancel };
            this.buttonOkay.Click += new EventHandler(this.buttonOkay_Click);

            this.AcceptButton = this.buttonOkay;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(259, 89);
            this.Controls.AddRange(new Control[] { this.labelInstructions, this.numericUpDownValue, this.buttonOkay, this.buttonCancel });
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Type a Number";
        }
    }
}
