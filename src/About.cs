/*
 * Builds the About dialog in code: a centred label with the product name and version above an OK
 * button, in a fixed window that cannot be resized, minimised or maximised.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BatchRename
{
    /// <summary>
    /// Shows the product name and version.
    /// </summary>
    public class About : Form
    {
        public About()
        {
            Font = SystemFonts.MessageBoxFont;
            var buttonOkay = new Button { Location = new Point(122, 70), Size = new Size(75, 23), Text = "OK", DialogResult = DialogResult.OK };

            Controls.Add(new Label
                             {
                                 Location = new Point(12, 12),
                                 Size = new Size(296, 50),
                                 Text = Application.ProductName + " v" + Application.ProductVersion,
                                 TextAlign = ContentAlignment.MiddleCenter
                             });
            Controls.Add(buttonOkay);
            // Enter clicks OK, and because OK carries DialogResult.OK, a modal showing closes with
            // that result and needs no click handler.
            AcceptButton = buttonOkay;
            ClientSize = new Size(320, 105);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            // The dialog is centred on its owner when it is shown modally from it.
            StartPosition = FormStartPosition.CenterParent;
            Text = "About " + Application.ProductName;
        }
    }
}
