/*
 * Four clear modes numbered 0 to 3, with the dialog mode first.
 */
using System;
using System.Runtime.InteropServices;

namespace VCF150
{
	[Guid("13E51019-A52B-11D0-86DA-00608CB9FBFB")]
	public enum F1ClearTypeConstants
	{
		F1ClearDlg,
		F1ClearAll,
		F1ClearFormats,
		F1ClearValues
	}
}
