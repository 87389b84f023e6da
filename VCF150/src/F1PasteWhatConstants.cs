/*
 * Paste selectors numbered 0 to 3, with All at zero and therefore the enum's default.
 */
using System.Runtime.InteropServices;

namespace VCF150
{
    [Guid("13E51033-A52B-11D0-86DA-00608CB9FBFB")]
    public enum F1PasteWhatConstants
    {
        F1PasteAll = 0,
        F1PasteFormulas = 1,
        F1PasteValues = 2,
        F1PasteFormats = 3
    }
}
