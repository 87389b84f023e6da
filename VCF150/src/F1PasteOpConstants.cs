/*
 * Holds a single member, None, at zero, which is also the enum's default value.
 */
using System.Runtime.InteropServices;

namespace VCF150
{
    [Guid("13E51034-A52B-11D0-86DA-00608CB9FBFB")]
    public enum F1PasteOpConstants
    {
        F1PasteOpNone = 0
    }
}
