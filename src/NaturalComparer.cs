using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace EasyInv
{
    /// <summary>
    /// This comparer works like a natural number comparer. Instead of using string comparison,
    /// it separates the string up into chunks that are separated by number segments. Each of these
    /// segments are compared individually, since if all things were equal in these segments, the
    /// entire string would be equal.
    /// </summary>
    public class NaturalComparer : Comparer<string>, IDisposable
    {
        // string memoization
        private Dictionary<string, string[]> table;
        /// <summary>
        /// When true, every segment comparison is reversed, giving descending order for text and
        /// numbers alike.
        /// </summary>
        public bool ReverseOrder;

        public NaturalComparer(bool Reverse)
        {
            table = new Dictionary<string, string[]>();
            ReverseOrder = Reverse;
        }

        public void Dispose()
        {
            table.Clear();
            table = null;
        }

        #region IComparer<string> Members
        /// <summary>
        /// Compares to strings using the natural order sorting algorithm.
        /// </summary>
        public override int Compare(string x, string y)
        {
            // Equal references or equal strings return 0 before the cache lookup.
            if (x == y)
                return 0;
            string[] xsegments;
            // Splits are cached per input string for the comparer's lifetime, so repeated
            // comparisons during a sort skip the regex; the cache grows with every distinct string
            // seen.
            if (!table.TryGetValue(x, out xsegments))
            {
                // Spaces are removed first, then the capture group keeps the digit runs in the
                // result, e.g. "a 10b" becomes ["a", "10", "b"].
                xsegments = Regex.Split(x.Replace(" ", ""), "([0-9]+)");
                table.Add(x, xsegments);
            }

            string[] ysegments;
            if (!table.TryGetValue(y, out ysegments))
            {
                ysegments = Regex.Split(y.Replace(" ", ""), "([0-9]+)");
                table.Add(y, ysegments);
            }

            // loop through each segment. start from the beginning of the strings. as soon as one segment of the string
            // compares inequal, it determines which string comes first ("01" and "1" compare equal, so the loop goes on)
            for (int i = 0; i < xsegments.Length && i < ysegments.Length; i++)
            {
                if (xsegments[i] != ysegments[i])
                {
                    int result = PartCompare(xsegments[i], ysegments[i], ReverseOrder);
                    if (result != 0)
                        return result;
                }
            }

            // When all shared segments match, the string with more segments sorts first, and this
            // does not depend on ReverseOrder.
            if (ysegments.Length > xsegments.Length)
                return 1;
            else if (xsegments.Length > ysegments.Length)
                return -1;
            else
                return 0;
        }
        #endregion

        /// <summary>
        /// Compares two string partials. If they are both numbers, then it sees which number is greater.
        /// Otherwise it does a culture-sensitive string compare. If ShouldReverse is true, it will reverse the comparison order.
        /// </summary>
        private static int PartCompare(string left, string right, bool ShouldReverse)
        {
            int x, y;
            // A segment is compared as a number only when both sides parse as Int32; otherwise an
            // ordinal-free culture string compare is used, and digit runs too large for Int32 also
            // fall back to text.
            if (!Int32.TryParse(left, out x))
            {
                if (!ShouldReverse)
                    return left.CompareTo(right);
                else
                    return right.CompareTo(left);
            }

            if (!Int32.TryParse(right, out y))
            {
                if (!ShouldReverse)
                    return left.CompareTo(right);
                else
                    return right.CompareTo(left);
            }

            if (!ShouldReverse)
                return x.CompareTo(y);
            else
                return y.CompareTo(x);
        }
    }
}
