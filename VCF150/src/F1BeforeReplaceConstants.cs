/*
 * Lists three replace answers: Yes is 0, No is 1 and Cancel is 2.
 */
using System;
using System.Runtime.InteropServices;

namespace VCF150
{
	[Guid("13E5101D-A52B-11D0-86DA-00608CB9FBFB")]
	public enum F1BeforeReplaceConstants
	{
		F1ReplaceYes,
		F1ReplaceNo,
		F1ReplaceCancel
	}
}
