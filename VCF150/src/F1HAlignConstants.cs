/*
 * Horizontal alignments numbered from 1, so General is 1 and CenterAcrossCells is 7; zero names no
 * member.
 */
using System.Runtime.InteropServices;

namespace VCF150
{
    [Guid("13E51017-A52B-11D0-86DA-00608CB9FBFB")]
    public enum F1HAlignConstants
    {
        F1HAlignGeneral = 1,
        F1HAlignLeft,
        F1HAlignCenter,
        F1HAlignRight,
        F1HAlignFill,
        F1HAlignJustify,
        F1HAlignCenterAcrossCells
    }
}
