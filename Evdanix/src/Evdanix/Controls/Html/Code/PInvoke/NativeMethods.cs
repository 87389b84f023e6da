namespace Evdanix.Controls.Html.Code.PInvoke {
    /// <summary>
    /// The BOOL values MSHTML's markup and caret methods take and return.
    /// </summary>
    internal static class NativeMethods {
        public const int FALSE = 0;
        public const int TRUE = 1;
    }
}
