/*
 * Tab placements numbered implicitly: Off is 0, Bottom 1, Top 2.
 */
using System.Runtime.InteropServices;

namespace VCF150
{
    [Guid("13E5100F-A52B-11D0-86DA-00608CB9FBFB")]
    public enum F1ShowTabsConstants
    {
        F1TabsOff = 0,
        F1TabsBottom,
        F1TabsTop
    }
}
