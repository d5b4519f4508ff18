using System;
using System.Drawing;
using System.Windows.Forms;

namespace BatchRename.Resources.Animation
{
    /// <summary>
    /// Shows an item on a fading colour with its own text colour, then fades both back to the
    /// colours of the item's tool strip over a few seconds. A new message restarts the fade.
    /// </summary>
    public static class ColorFade<T> where T : ToolStripItem
    {
        private const int Steps = 40;
        /// <summary>
        /// A warning keeps its colours this many ticks before it starts to fade.
        /// </summary>
        private const int WarningHoldSteps = 20;

        private static Timer timer;
        private static T fadingItem;
        private static Color startBackColor;
        private static Color startForeColor;
        private static Color endBackColor;
        private static Color endForeColor;
        private static int step;

        public static void StartFading(T item, ToolStripItemDisplayStyle displayStyle, Color fadingColor,
                                       Color foregroundColor, bool isWarning)
        {
            // A new timer each time, so a fade still running for an earlier message ends here.
            if (timer != null)
                timer.Dispose();
            timer = new Timer { Interval = 75 };
            timer.Tick += Fade;

            fadingItem = item;
            endBackColor = item.Owner.BackColor;
            endForeColor = item.Owner.ForeColor;
            item.DisplayStyle = displayStyle;
            item.BackColor = startBackColor = fadingColor;
            item.ForeColor = startForeColor = foregroundColor;
            step = isWarning ? -WarningHoldSteps : 0;
            timer.Start();
        }

        private static void Fade(object sender, EventArgs e)
        {
            step++;
            if (step <= 0)
                return;

            if (step >= Steps)
            {
                timer.Stop();
                // Empty colours give the item back the colours of its tool strip.
                fadingItem.BackColor = Color.Empty;
                fadingItem.ForeColor = Color.Empty;
                return;
            }

            fadingItem.BackColor = Blend(startBackColor, endBackColor);
            fadingItem.ForeColor = Blend(startForeColor, endForeColor);
        }

        private static Color Blend(Color from, Color to)
        {
            return Color.FromArgb(from.R + (to.R - from.R) * step / Steps,
                                  from.G + (to.G - from.G) * step / Steps,
                                  from.B + (to.B - from.B) * step / Steps);
        }
    }
}
