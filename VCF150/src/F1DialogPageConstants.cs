/*
 * Dialog page selectors given as single-bit flags from 1 to 0x10000, so pages combine with OR; for
 * example, F1FontPage | F1BorderPage = 4 | 8 = 12.
 */
using System;
using System.Runtime.InteropServices;

namespace VCF150
{
	[Guid("13E5100C-A52B-11D0-86DA-00608CB9FBFB")]
	public enum F1DialogPageConstants
	{
		/// <summary>
		/// int.MaxValue sets every bit except the sign bit, so it covers every single page;
		/// int.MinValue is the sign bit alone.
		/// </summary>
		F1AllPages = int.MaxValue,
		F1AllExcept = int.MinValue,
		F1NumberPage = 1,
		F1AlignmentPage = 2,
		F1FontPage = 4,
		F1BorderPage = 8,
		F1PatternsPage = 0x10,
		F1ProtectionPage = 0x20,
		F1ValidationPage = 0x40,
		F1LineStylePage = 0x80,
		F1NamePage = 0x100,
		F1OptionsPage = 0x200,
		F1AutoFillPage = 0x400,
		F1CalculationPage = 0x800,
		F1ColorPage = 0x1000,
		F1EditPage = 0x2000,
		F1GeneralPage = 0x4000,
		F1ViewPage = 0x8000,
		F1SelectionPage = 0x10000
	}
}
