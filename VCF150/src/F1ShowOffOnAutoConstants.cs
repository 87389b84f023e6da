/*
 * Tri-state setting numbered implicitly: Off is 0, On 1, Auto 2.
 */
using System.Runtime.InteropServices;

namespace VCF150
{
    [Guid("13E5100B-A52B-11D0-86DA-00608CB9FBFB")]
    public enum F1ShowOffOnAutoConstants
    {
        F1Off = 0,
        F1On,
        F1Auto
    }
}
