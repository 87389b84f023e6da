/*
 * File format selectors with explicit values; the numbering skips 7 and 8, so the range 1 to 10 is
 * not fully populated.
 */
using System.Runtime.InteropServices;

namespace VCF150
{
    [Guid("13E5101A-A52B-11D0-86DA-00608CB9FBFB")]
    public enum F1FileTypeConstants
    {
        F1FileFormulaOne = 1,
        F1FileExcel4 = 2,
        F1FileTabbedText = 3,
        F1FileExcel5 = 4,
        F1FileFormulaOne3 = 5,
        F1FileTabbedTextValuesOnly = 6,
        F1FileHTML = 9,
        F1FileHTMLDataOnly = 10
    }
}
