/*
 * Three implicitly numbered responses: Abort is 0, SkipRow 1, TryAgain 2.
 */
using System.Runtime.InteropServices;

namespace VCF150
{
    [Guid("13E51015-A52B-11D0-86DA-00608CB9FBFB")]
    public enum F1ODBCExecuteErrorConstants
    {
        F1ODBCErrorAbort = 0,
        F1ODBCErrorSkipRow,
        F1ODBCErrorTryAgain
    }
}
