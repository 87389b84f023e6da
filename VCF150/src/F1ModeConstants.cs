/*
 * Modes numbered implicitly from Normal at 0 up to DropDown at 10; inserting a member mid-list
 * would shift every later value.
 */
using System.Runtime.InteropServices;

namespace VCF150
{
    [Guid("13E51010-A52B-11D0-86DA-00608CB9FBFB")]
    public enum F1ModeConstants
    {
        F1ModeNormal = 0,
        F1ModeLine,
        F1ModeRectangle,
        F1ModeOval,
        F1ModeArc,
        F1ModeChart,
        F1ModeField,
        F1ModeButton,
        F1ModePolygon,
        F1ModeCheckBox,
        F1ModeDropDown
    }
}
