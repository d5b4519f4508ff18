/*
 * Hands out indexes into a shared 16x16, 32-bit ImageList of file icons, caching one image per
 * lowercased key so repeated keys reuse an existing entry. Keys in the exempted list skip the
 * cache and get a freshly extracted icon appended on every call. Both lookups return the index
 * callers use against IconImageList.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;

using BatchRename.Resources.Utilities;

namespace BatchRename.Resources.Shell
{
	public class IconManager
	{
		/// <summary>
		/// Keys are compared after lowercasing, and a listed key always gets a new extraction.
		/// </summary>
		ArrayList exemptedList = new ArrayList();

		public ImageList IconImageList { get; private set; }

		public IconManager()
		{
			IconImageList = new ImageList();
			IconImageList.ColorDepth = ColorDepth.Depth32Bit;
			IconImageList.ImageSize = new Size(16, 16);
			IconImageList.TransparentColor = Color.Transparent;

			exemptedList.Add("exe");
			exemptedList.Add("msi");
			exemptedList.Add("lnk");
			exemptedList.Add("fixed");
		}

		public int GetIconEx(string key, string fullFilePath, int index)
		{
			key = key.ToLower();

			if (!exemptedList.Contains(key) && IconImageList.Images.ContainsKey(key))
			{
				return IconImageList.Images.IndexOfKey(key);
			}
			else
			{
				IconImageList.Images.Add(key, IconExtractor.ExtractIconEx(fullFilePath, index, false));

				// Add appends the image, so the new image sits at Count - 1.
				return IconImageList.Images.Count - 1;
			}
		}

		public int GetIconShell(string key, string fullFilePath)
		{
			key = key.ToLower();

			if (!exemptedList.Contains(key) && IconImageList.Images.ContainsKey(key))
			{
				return IconImageList.Images.IndexOfKey(key);
			}
			else
			{
				IconImageList.Images.Add(key, IconExtractor.ExtractIconShell(fullFilePath, false));

				return IconImageList.Images.Count - 1;
			}
		}
	}
}
