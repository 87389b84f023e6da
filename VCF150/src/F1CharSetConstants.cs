/*
 * Character set codes, each with an explicit value. The list is not in numeric order (Mac at 77
 * sits near the end), so every value comes from its own assignment and not from its position.
 */
using System;
using System.Runtime.InteropServices;

namespace VCF150
{
	[Guid("13E5103B-A52B-11D0-86DA-00608CB9FBFB")]
	public enum F1CharSetConstants
	{
		F1AnsiCharSet = 0,
		F1SymbolCharSet = 2,
		F1ShiftJisCharSet = 128,
		F1HangeulCharSet = 129,
		F1GB2312CharSet = 134,
		F1ChineseBig5CharSet = 136,
		F1OemCharSet = 255,
		F1JohabCharSet = 130,
		F1HebrewCharSet = 177,
		F1ArabicCharSet = 178,
		F1GreekCharSet = 161,
		F1TurkishCharSet = 162,
		F1VietnameseCharSet = 163,
		F1ThaiCharSet = 222,
		F1EastEuropeCharSet = 238,
		F1RussianCharSet = 204,
		F1MacCharSet = 77,
		F1BalticCharSet = 186
	}
}
