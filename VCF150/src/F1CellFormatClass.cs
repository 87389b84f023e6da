/*
 * Gives managed code a COM class, bound to the COM object registered under its GUID, that reads
 * and writes cell formatting: border colors per border, number formats, validation rules, and
 * whether an attribute or border is defined. Every method is extern with InternalCall, so the
 * runtime forwards each call to the COM object instead of running managed code. Each property
 * appears as a get_/set_ pair that shares one DispId, with the leading arguments acting as
 * indexes. The attribute and border arguments take F1CellAttrConstants and F1BorderConstants
 * values.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VCF150
{
	/// <summary>
	/// Because of ClassInterfaceType.None, no class interface is generated, so callers reach
	/// members through IF1CellFormat or F1CellFormat. Constructing the class with new creates the
	/// COM object registered under this GUID.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("13E5103E-A52B-11D0-86DA-00608CB9FBFB")]
	public class F1CellFormatClass : IF1CellFormat, F1CellFormat
	{
		/// <summary>
		/// The border color is a uint tagged OLE_COLOR. WhichBorder also accepts the inside
		/// borders, whose values are -2 and -1.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: ComAliasName("StdType.OLE_COLOR")]
		public virtual extern uint get_BorderColor([In] F1BorderConstants WhichBorder);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(5)]
		public virtual extern void set_BorderColor([In] F1BorderConstants WhichBorder, [ComAliasName("StdType.OLE_COLOR")][In] uint pBorderColor);

		/// <summary>
		/// hSS is the first index argument of every number-format and validation-rule accessor.
		/// </summary>
		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_NumberFormat([In] int hSS);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(14)]
		public virtual extern void set_NumberFormat([In] int hSS, [In][MarshalAs(UnmanagedType.BStr)] string pNumberFormat);

		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_NumberFormatLocal([In] int hSS);

		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void set_NumberFormatLocal([In] int hSS, [In][MarshalAs(UnmanagedType.BStr)] string pNumberFormatLocal);

		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ValidationRule([In] int hSS);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(21)]
		public virtual extern void set_ValidationRule([In] int hSS, [In][MarshalAs(UnmanagedType.BStr)] string pValidationRule);

		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ValidationRuleLocal([In] int hSS);

		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void set_ValidationRuleLocal([In] int hSS, [In][MarshalAs(UnmanagedType.BStr)] string pValidationRuleLocal);

		/// <summary>
		/// The RC forms add nRow and nCol after hSS, so the validation rule exists in four
		/// variants, plain, Local, RC and LocalRC, on DispIds 21 to 24.
		/// </summary>
		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ValidationRuleRC([In] int hSS, [In] int nRow, [In] int nCol);

		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void set_ValidationRuleRC([In] int hSS, [In] int nRow, [In] int nCol, [In][MarshalAs(UnmanagedType.BStr)] string pValidationRuleRC);

		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ValidationRuleLocalRC([In] int hSS, [In] int nRow, [In] int nCol);

		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void set_ValidationRuleLocalRC([In] int hSS, [In] int nRow, [In] int nCol, [In][MarshalAs(UnmanagedType.BStr)] string pValidationRuleLocalRC);

		/// <summary>
		/// Attribute takes F1CellAttrConstants values, which start at 8, not 0.
		/// </summary>
		[DispId(26)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_IsDefined([In] F1CellAttrConstants Attribute);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(26)]
		public virtual extern void set_IsDefined([In] F1CellAttrConstants Attribute, [In] bool pIsDefined);

		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_IsBorderDefined([In] F1BorderConstants Border);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(27)]
		public virtual extern void set_IsBorderDefined([In] F1BorderConstants Border, [In] bool pIsBorderDefined);
	}
}
