using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace BatchRename.Resources.Utilities
{
    /// <summary>
    /// Takes icons from the Windows shell. Each Icon handed back is a copy, so it outlives the
    /// handle, which is destroyed at once.
    /// </summary>
    public static class IconExtractor
    {
        private const uint SHGFI_ICON = 0x100;
        private const uint SHGFI_LARGEICON = 0x0;
        private const uint SHGFI_SMALLICON = 0x1;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct SHFILEINFO
        {
            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        }

        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        private static extern uint ExtractIconEx(string lpszFile, int nIconIndex, IntPtr[] phiconLarge,
                                                 IntPtr[] phiconSmall, uint nIcons);

        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi,
                                                   uint cbFileInfo, uint uFlags);

        [DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr hIcon);

        /// <summary>
        /// The icon at <paramref name="index"/> in a file such as shell32.dll.
        /// </summary>
        public static Icon ExtractIconEx(string file, int index, bool largeIcon)
        {
            IntPtr[] large = new IntPtr[1];
            IntPtr[] small = new IntPtr[1];
            ExtractIconEx(file, index, large, small, 1);

            if (largeIcon)
            {
                DestroyIcon(small[0]);
                return CopyAndDestroy(large[0]);
            }

            DestroyIcon(large[0]);
            return CopyAndDestroy(small[0]);
        }

        /// <summary>
        /// The icon that the shell shows for the file, folder or drive at <paramref name="path"/>.
        /// </summary>
        public static Icon ExtractIconShell(string path, bool largeIcon)
        {
            SHFILEINFO info = new SHFILEINFO();
            SHGetFileInfo(path, 0, ref info, (uint)Marshal.SizeOf(info),
                          SHGFI_ICON | (largeIcon ? SHGFI_LARGEICON : SHGFI_SMALLICON));

            return CopyAndDestroy(info.hIcon);
        }

        private static Icon CopyAndDestroy(IntPtr hIcon)
        {
            Icon icon = (Icon)Icon.FromHandle(hIcon).Clone();
            DestroyIcon(hIcon);
            return icon;
        }
    }
}
