/*
 * Shows a Win32 balloon tip on a control: Show fills an EDITBALLOONTIP with a title, text and
 * icon, copies it to unmanaged memory and sends it to the control's window handle as
 * EM_SHOWBALLOONTIP through SendMessage.
 */
using System;
using System.Resources;

using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BatchRename.Resources.UI
{
    public class BalloonTip
    {
        const int ECM_FIRST = 0x1500;
        const int EM_SHOWBALLOONTIP = (ECM_FIRST + 3);
        const int EM_HIDEBALLOONTIP = (ECM_FIRST + 4);

        [DllImport("User32", SetLastError = true)]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, IntPtr lParam);

        public void Show(Control ctrl, string strTitle, string strText, TooltipIcon ttIcon)
        {
            EDITBALLOONTIP toolTip = new EDITBALLOONTIP();
            // cbStruct must hold the struct's own marshaled size, which Win32 expects in this
            // field.
            toolTip.cbStruct = Marshal.SizeOf(toolTip);
            toolTip.pszTitle = strTitle;
            toolTip.pszText = strText;
            // The icon enum is passed as its underlying integer value.
            toolTip.ttiIcon = (int)ttIcon;

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(toolTip));
            // SendMessage takes a pointer, so the struct is copied into unmanaged memory, which is
            // freed with its marshaled strings once the call returns.
            Marshal.StructureToPtr(toolTip, ptr, false);
            SendMessage(ctrl.Handle, EM_SHOWBALLOONTIP, 0, ptr);
            Marshal.DestroyStructure(ptr, typeof(EDITBALLOONTIP));
            Marshal.FreeHGlobal(ptr);
        }

        /// <summary>
        /// The sequential Unicode layout marshals both strings as wide-character pointers, in the
        /// field order the message reads.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct EDITBALLOONTIP
        {
            public int cbStruct;
            public string pszTitle;
            public string pszText;
            public int ttiIcon;
        }
    }
}
