/*
 * Control cell link modes: none is 0, value is 1 and text is 2.
 */
using System;
using System.Runtime.InteropServices;

namespace VCF150
{
	[Guid("13E5101F-A52B-11D0-86DA-00608CB9FBFB")]
	public enum F1ControlCellConstants
	{
		F1ControlNoCell,
		F1ControlCellValue,
		F1ControlCellText
	}
}
