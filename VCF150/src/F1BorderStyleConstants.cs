/*
 * Border line styles numbered 0 to 7 in declaration order, with None as 0.
 */
using System;
using System.Runtime.InteropServices;

namespace VCF150
{
	[Guid("13E51026-A52B-11D0-86DA-00608CB9FBFB")]
	public enum F1BorderStyleConstants
	{
		F1BorderNone,
		F1BorderThin,
		F1BorderMedium,
		F1BorderDashed,
		F1BorderDotted,
		F1BorderThick,
		F1BorderDouble,
		F1BorderHair
	}
}
