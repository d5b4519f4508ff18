/*
 * Gives a ProfessionalColorTable a fixed tan palette, which a ToolStripProfessionalRenderer reads
 * when it draws tool strips, menus and the status bar. Each override returns one constant colour,
 * and any colour not overridden keeps the base table's value. The palette takes effect only where
 * a renderer is built with this table.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BatchRename.Resources.Themes
{
    /// <summary>
    /// Tan colours for the tool strips, menus and status bar.
    /// </summary>
    public class TanColorTable : ProfessionalColorTable
    {
        /// <summary>
        /// The three tool strip stops run from near-white to a darker tan, so the strip shades from
        /// top to bottom.
        /// </summary>
        public override Color ToolStripGradientBegin { get { return Color.FromArgb(250, 249, 245); } }
        public override Color ToolStripGradientMiddle { get { return Color.FromArgb(235, 231, 221); } }
        public override Color ToolStripGradientEnd { get { return Color.FromArgb(214, 206, 188); } }
        public override Color ToolStripBorder { get { return Color.FromArgb(163, 153, 125); } }
        public override Color ToolStripDropDownBackground { get { return Color.FromArgb(252, 251, 248); } }
        /// <summary>
        /// The image margin of drop-down menus repeats the tool strip's three stops, so the margin
        /// matches the strip.
        /// </summary>
        public override Color ImageMarginGradientBegin { get { return Color.FromArgb(250, 249, 245); } }
        public override Color ImageMarginGradientMiddle { get { return Color.FromArgb(235, 231, 221); } }
        public override Color ImageMarginGradientEnd { get { return Color.FromArgb(214, 206, 188); } }
        public override Color MenuBorder { get { return Color.FromArgb(138, 134, 122); } }
        public override Color MenuItemBorder { get { return Color.FromArgb(163, 153, 125); } }
        public override Color MenuItemSelected { get { return Color.FromArgb(226, 216, 190); } }
        public override Color ButtonSelectedGradientBegin { get { return Color.FromArgb(240, 233, 214); } }
        public override Color ButtonSelectedGradientMiddle { get { return Color.FromArgb(230, 220, 194); } }
        public override Color ButtonSelectedGradientEnd { get { return Color.FromArgb(219, 206, 172); } }
        public override Color ButtonSelectedBorder { get { return Color.FromArgb(163, 153, 125); } }
        /// <summary>
        /// The pressed gradient runs from dark to light, the reverse of the selected gradient above
        /// it, so a pressed button looks sunken.
        /// </summary>
        public override Color ButtonPressedGradientBegin { get { return Color.FromArgb(204, 189, 150); } }
        public override Color ButtonPressedGradientMiddle { get { return Color.FromArgb(214, 201, 166); } }
        public override Color ButtonPressedGradientEnd { get { return Color.FromArgb(224, 213, 184); } }
        /// <summary>
        /// The status strip reuses the tool strip's middle and end stops.
        /// </summary>
        public override Color StatusStripGradientBegin { get { return Color.FromArgb(235, 231, 221); } }
        public override Color StatusStripGradientEnd { get { return Color.FromArgb(214, 206, 188); } }
    }
}
