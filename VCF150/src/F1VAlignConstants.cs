/*
 * Vertical alignments numbered from 1: Top is 1, Center 2, Bottom 3; zero names no member.
 */
using System.Runtime.InteropServices;

namespace VCF150
{
    [Guid("13E51018-A52B-11D0-86DA-00608CB9FBFB")]
    public enum F1VAlignConstants
    {
        F1VAlignTop = 1,
        F1VAlignCenter,
        F1VAlignBottom
    }
}
