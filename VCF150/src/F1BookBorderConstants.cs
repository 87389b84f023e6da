/*
 * Book border choice, where None is 0 and Thin is 1.
 */
using System;
using System.Runtime.InteropServices;

namespace VCF150
{
	[Guid("13E51039-A52B-11D0-86DA-00608CB9FBFB")]
	public enum F1BookBorderConstants
	{
		F1BookBorderNone,
		F1BookBorderThin
	}
}
