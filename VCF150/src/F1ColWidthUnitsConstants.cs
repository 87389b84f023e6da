/*
 * Column width units: characters are 0 and twips are 1.
 */
using System;
using System.Runtime.InteropServices;

namespace VCF150
{
	[Guid("13E5100D-A52B-11D0-86DA-00608CB9FBFB")]
	public enum F1ColWidthUnitsConstants
	{
		F1ColWidthUnitsCharacters,
		F1ColWidthUnitsTwips
	}
}
