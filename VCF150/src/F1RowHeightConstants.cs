/*
 * Its only member, Auto, is -1, a negative value distinct from any zero or positive number.
 */
using System.Runtime.InteropServices;

namespace VCF150
{
    [Guid("13E5100E-A52B-11D0-86DA-00608CB9FBFB")]
    public enum F1RowHeightConstants
    {
        F1RowHeightAuto = -1
    }
}
