/*
 * Object kinds numbered from 1; after Chart at 5 the count jumps to Button at 7, so 6 names no
 * member and Picture is 11.
 */
using System.Runtime.InteropServices;

namespace VCF150
{
    [Guid("13E5101B-A52B-11D0-86DA-00608CB9FBFB")]
    public enum F1ObjTypeConstants
    {
        F1ObjLine = 1,
        F1ObjRectangle,
        F1ObjOval,
        F1ObjArc,
        F1ObjChart,
        F1ObjButton = 7,
        F1ObjPolygon,
        F1ObjCheckBox,
        F1ObjDropDown,
        F1ObjPicture
    }
}
