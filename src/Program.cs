using System;
using System.Windows.Forms;

namespace BatchRename
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // List view groups are drawn only with visual styles.
            Application.EnableVisualStyles();
            Application.Run(new Main());
        }
    }
}
