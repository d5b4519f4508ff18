/*
 * Dialog that shows a short help page on regular-expression filters. The constructor builds the
 * page as RTF text and hands it to the read-only rich text box. Clicking a detected link opens it
 * with the system's default handler, and the context menu's Copy item copies the selected text.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BatchRename {
    public partial class RegexBasicTutorial : Form {
        public RegexBasicTutorial() {
            this.Font = SystemFonts.MessageBoxFont;
            InitializeComponent();
            StringBuilder stringSB = new StringBuilder();
            // Opens the RTF group that the closing brace appended last ends; everything appended
            // between them is the page body.
            stringSB.Append(@"{\rtf1\ansi ");
            stringSB.Append(@"\ul About Regular Expression\ul0");
            stringSB.Append(@"\par\par ");
            stringSB.Append("Regular expression is an advance way of creating a search pattern.");
            stringSB.Append("Below is a common list of some patterns you can use to filter the files.");
            stringSB.Append(@"\par\par ");
            // In this regular string "\\i" yields RTF's \i control word, which turns italics on
            // until \i0.
            stringSB.Append("The regular expression used in " + Application.ProductName + " is \\i case-insensitive\\i0 .");
            stringSB.Append(@"\par\par ");
            stringSB.Append(@"\ul Basic Patterns\ul0");
            stringSB.Append(@"\par\par ");
            stringSB.Append(@"Retrieve files by extension, we will use 'exe' as an example:");
            // In the verbatim string, two backslashes are RTF's escaped backslash, which shows as
            // one, giving the pattern \.exe$.
            stringSB.Append(@"\par\par\tab\b \\.exe$\b0");
            stringSB.Append(@"\par\par ");
            stringSB.Append("To filter more than one extension, for example 'exe' and 'jpg':");
            stringSB.Append(@"\par\par\tab\b \\.(exe|jpg)$\b0");
            stringSB.Append(@"\par\par\par ");
            stringSB.Append(@"\ul More Information\ul0 ");
            stringSB.Append(@"\par\par ");
            // Plain address text; the rich text box detects it as a link, and clicking it raises
            // LinkClicked.
            stringSB.Append(@"http://www.regular-expressions.info/");
            stringSB.Append(@"\par ");
            stringSB.Append(@"http://en.wikipedia.org/wiki/Regular_expression");
            stringSB.Append(@"}");
            this.richTextBoxTutorial.Rtf = stringSB.ToString();
        }

        private void richTextBoxTutorial_LinkClicked(object sender, LinkClickedEventArgs e) {
            // Process.Start hands the link text to the shell, which opens it with the default
            // handler for that address.
            Process.Start(e.LinkText);
        }

        private void toolStripMenuItemCopy_Click(object sender, EventArgs e) {
            this.richTextBoxTutorial.Copy();
        }
    }
}
