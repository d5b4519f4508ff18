using System;
using System.Collections;

namespace BatchRename.Resources.Sort
{
    /// <summary>
    /// Compares names in natural order: runs of digits compare by their number, so "file2" comes
    /// before "file10", and the text between them compares ignoring case.
    /// </summary>
    public class NaturalSortComparator : IComparer
    {
        public int Compare(object x, object y)
        {
            string a = Convert.ToString(x);
            string b = Convert.ToString(y);
            int i = 0;
            int j = 0;

            while (i < a.Length && j < b.Length)
            {
                int startA = i;
                int startB = j;
                int result;

                if (IsDigit(a[i]) && IsDigit(b[j]))
                {
                    while (i < a.Length && IsDigit(a[i])) i++;
                    while (j < b.Length && IsDigit(b[j])) j++;

                    // Leading zeros carry no value, so "007" equals "7"; a longer number is larger.
                    string numberA = a.Substring(startA, i - startA).TrimStart('0');
                    string numberB = b.Substring(startB, j - startB).TrimStart('0');
                    result = numberA.Length != numberB.Length
                                 ? numberA.Length.CompareTo(numberB.Length)
                                 : String.CompareOrdinal(numberA, numberB);
                }
                else
                {
                    // A name whose run starts with a digit has an empty text run here, so digits
                    // come before letters.
                    while (i < a.Length && !IsDigit(a[i])) i++;
                    while (j < b.Length && !IsDigit(b[j])) j++;

                    result = String.Compare(a.Substring(startA, i - startA), b.Substring(startB, j - startB),
                                            StringComparison.CurrentCultureIgnoreCase);
                }

                if (result != 0)
                    return result;
            }

            // One name is the start of the other: the shorter comes first.
            return (a.Length - i).CompareTo(b.Length - j);
        }

        private static bool IsDigit(char c)
        {
            return c >= '0' && c <= '9';
        }
    }
}
