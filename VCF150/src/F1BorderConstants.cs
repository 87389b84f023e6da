/*
 * Identifies a cell border: the inside borders are -2 and -1, and top through right run 0 to 3.
 */
using System;
using System.Runtime.InteropServices;

namespace VCF150
{
	[Guid("13E51025-A52B-11D0-86DA-00608CB9FBFB")]
	public enum F1BorderConstants
	{
		F1HInsideBorder = -2,
		F1VInsideBorder = -1,
		F1TopBorder,
		F1LeftBorder,
		F1BottomBorder,
		F1RightBorder
	}
}
