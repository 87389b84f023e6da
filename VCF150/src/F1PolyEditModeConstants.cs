/*
 * Two modes: Normal at 0, the default, and Points implicitly at 1.
 */
using System.Runtime.InteropServices;

namespace VCF150
{
    [Guid("13E51013-A52B-11D0-86DA-00608CB9FBFB")]
    public enum F1PolyEditModeConstants
    {
        F1PolyEditModeNormal = 0,
        F1PolyEditModePoints
    }
}
