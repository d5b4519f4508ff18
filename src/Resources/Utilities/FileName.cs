/*
 * Static helpers for file-name text: splitting a name at its last dot, clamping an index into a
 * string, and removing characters a file name cannot contain from a text box while warning the
 * user.
 */
using BatchRename.Resources.UI;

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace BatchRename.Resources.Utilities {
    public class FileName {
        public static void CheckInvalidCharacters(TextBox textBox) {
            // The invalid set comes from Path.GetInvalidFileNameChars; nothing happens when none
            // are present.
            int cursorPosition = textBox.Text.IndexOfAny(Path.GetInvalidFileNameChars());
            if (cursorPosition > -1) {
                string invalidChars = "";
                foreach (char character in Path.GetInvalidFileNameChars()) {
                    invalidChars = invalidChars + character.ToString() + " ";
                }
                new BalloonTip().Show(textBox, "Invalid Character",
                        "A file name cannot contain any of the following characters:" +
                        Environment.NewLine + invalidChars,
                        TooltipIcon.TTI_ERROR);

                // Removes one invalid character per pass until none remain, so "a?b*c" becomes
                // "abc". Each pass assigns Text again, so a TextChanged handler runs once per
                // removal. The caret then moves to the end.
                do {
                    textBox.Text = textBox.Text.Remove(cursorPosition, 1);
                    cursorPosition = textBox.Text.IndexOfAny(Path.GetInvalidFileNameChars());
                } while (cursorPosition > -1);
                textBox.SelectionStart = textBox.Text.Length;
            }
        }

        public static string GetExtension(string fileName) {
            // The returned extension keeps its dot: "a.b.txt" gives ".txt", ".profile" gives
            // ".profile", and "README" gives "".
            int positionOfLastFullStop = fileName.LastIndexOf('.');
            if (positionOfLastFullStop != -1) {
                return fileName.Substring(positionOfLastFullStop);
            }
            return "";
        }

        public static string GetName(string fileName) {
            // Counterpart of GetExtension, so GetName(x) + GetExtension(x) equals x; ".profile"
            // gives "".
            int positionOfLastFullStop = fileName.LastIndexOf('.');
            if (positionOfLastFullStop != -1) {
                return fileName.Substring(0, positionOfLastFullStop);
            } else {
                return fileName;
            }
        }

        /// <summary>
        /// Clamps index into 0..length: length 5 with index 9 gives 5, and index -2 gives 0.
        /// </summary>
        public static int ValidateInsertPosition(int length, int index) {
            if (index < 0) {
                index = 0;
            } else if (index > length) {
                index = length;
            }
            return index;
        }
    }
}
