/*
 * Find and replace options whose nonzero values are distinct powers of two, so several can be
 * OR-ed into one value.
 */
using System.Runtime.InteropServices;

namespace VCF150
{
    [Guid("13E5101C-A52B-11D0-86DA-00608CB9FBFB")]
    public enum F1FindReplaceConstants
    {
        F1FindMatchCase = 1,
        F1FindEntireCells = 2,
        F1FindMatchBytes = 4,
        /// <summary>
        /// The zero-valued members are what remains when the 8 or 16 bit is clear; testing them
        /// with bitwise AND always gives zero.
        /// </summary>
        F1FindByRows = 0,
        F1FindByColumns = 8,
        F1FindInFormulas = 0,
        F1FindInValues = 16,
        F1FindReplaceAll = 32
    }
}
