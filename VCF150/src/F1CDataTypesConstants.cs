/*
 * Data type codes numbered 0 (char) to 6 (long) in declaration order.
 */
using System;
using System.Runtime.InteropServices;

namespace VCF150
{
	[Guid("13E51016-A52B-11D0-86DA-00608CB9FBFB")]
	public enum F1CDataTypesConstants
	{
		F1CDataChar,
		F1CDataDouble,
		F1CDataDate,
		F1CDataTime,
		F1CDataTimeStamp,
		F1CDataBool,
		F1CDataLong
	}
}
