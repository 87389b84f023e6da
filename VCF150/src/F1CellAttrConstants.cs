/*
 * Cell attribute codes, used by get_IsDefined and set_IsDefined in F1CellFormatClass.
 */
using System;
using System.Runtime.InteropServices;

namespace VCF150
{
	[Guid("13E5103C-A52B-11D0-86DA-00608CB9FBFB")]
	public enum F1CellAttrConstants
	{
		/// <summary>
		/// Numbering starts at 8, so the nineteen members run from 8 to 26 in declaration order;
		/// inserting a member would shift every later value.
		/// </summary>
		F1CellAlignHorizontal = 8,
		F1CellWordWrap,
		F1CellAlignVertical,
		F1CellFontName,
		F1CellFontCharSet,
		F1CellFontSize,
		F1CellFontBold,
		F1CellFontItalic,
		F1CellFontUnderline,
		F1CellFontStrikeout,
		F1CellFontColor,
		F1CellNumberFormat,
		F1CellPatternStyle,
		F1CellPatternFG,
		F1CellPatternBG,
		F1CellProtectionLocked,
		F1CellProtectionHidden,
		F1CellValidationRule,
		F1CellValidationText
	}
}
