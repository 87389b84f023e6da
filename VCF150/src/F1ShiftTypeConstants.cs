/*
 * Two groups share this enum: implicitly numbered shift kinds 1 to 4, and fixup bits 0x10 and 0x20
 * above them, so one of each can be OR-ed together.
 */
using System.Runtime.InteropServices;

namespace VCF150
{
    [Guid("13E51014-A52B-11D0-86DA-00608CB9FBFB")]
    public enum F1ShiftTypeConstants
    {
        F1ShiftHorizontal = 1,
        F1ShiftVertical,
        F1ShiftRows,
        F1ShiftCols,
        F1FixupNormal = 0,
        F1FixupPrepend = 0x10,
        F1FixupAppend = 0x20
    }
}
