using System.Drawing;
using System.Windows.Forms;

namespace BatchRename
{
    /// <summary>
    /// A plain splash window with the product name and version. It is shown on the UI thread
    /// before the main window is built, and closed once the main window has loaded.
    /// </summary>
    public static class SplashScreen
    {
        public static Form SplashForm { get; private set; }

        public static void ShowSplashScreen()
        {
            SplashForm = new Form
                             {
                                 FormBorderStyle = FormBorderStyle.FixedSingle,
                                 ControlBox = false,
                                 ShowInTaskbar = false,
                                 StartPosition = FormStartPosition.CenterScreen,
                                 ClientSize = new Size(320, 120)
                             };
            SplashForm.Controls.Add(new Label
                                        {
                                            Dock = DockStyle.Fill,
                                            Font = new Font(SystemFonts.MessageBoxFont.FontFamily, 14F),
                                            Text = Application.ProductName + " v" + Application.ProductVersion,
                                            TextAlign = ContentAlignment.MiddleCenter
                                        });
            SplashForm.Show();
            // The main window is built on this thread next, so the splash is painted now.
            SplashForm.Refresh();
        }

        public static void CloseSplashScreen()
        {
            SplashForm.Close();
        }
    }
}
