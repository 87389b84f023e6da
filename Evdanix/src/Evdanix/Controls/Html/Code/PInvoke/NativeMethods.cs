namespace Evdanix.Controls.Html.Code.PInvoke {
    /// <summary>
    /// The BOOL values MSHTML's markup and caret methods take and return.
    /// </summary>
    internal static class NativeMethods {
        public const int bcy = 0;
        public const int bcz = 1;
    }
}
