/*
 * Pointer shapes with explicit values; 0 through 15 run without gaps, and Custom stands apart at
 * 99.
 */
using System.Runtime.InteropServices;

namespace VCF150
{
    [Guid("13E51045-A52B-11D0-86DA-00608CB9FBFB")]
    public enum F1MousePointerConstants
    {
        F1Default = 0,
        F1Arrow = 1,
        F1Cross = 2,
        F1IBeam = 3,
        F1Icon = 4,
        F1Size = 5,
        F1SizeNESW = 6,
        F1SizeNS = 7,
        F1SizeNWSE = 8,
        F1SizeWE = 9,
        F1UpArrow = 10,
        F1Hourglass = 11,
        F1NoDrop = 12,
        F1ArrowAndHourglass = 13,
        F1ArrowAndQuestion = 14,
        F1SizeAll = 15,
        /// <summary>
        /// Custom is the only member outside 0 to 15, so a range check over 0 to 15 excludes it.
        /// </summary>
        F1Custom = 99
    }
}
