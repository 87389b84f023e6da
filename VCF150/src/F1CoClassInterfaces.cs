using System.Runtime.InteropServices;

namespace VCF150
{
	/// <summary>
	/// Coclass interface of F1CellFormatClass: the type the book hands out and takes back for a
	/// cell's formatting (CreateNewCellFormat, GetCellFormat, SetCellFormat).
	/// </summary>
	[ComImport]
	[Guid("13E5103D-A52B-11D0-86DA-00608CB9FBFB")]
	[CoClass(typeof(F1CellFormatClass))]
	public interface F1CellFormat : IF1CellFormat
	{
	}

	/// <summary>
	/// The other coclass interfaces the book passes in and out. The code names no member of
	/// them and gives neither their interface IDs nor their coclasses, so each is declared as a
	/// bare dispatch interface; the marshaller hands the control's object on as it is.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface F1EventArg
	{
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface F1Rect
	{
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface F1RangeRef
	{
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface F1ObjPos
	{
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface F1ODBCQuery
	{
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface F1ODBCConnect
	{
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface F1NumberFormat
	{
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface F1FileSpec
	{
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface F1ReplaceResults
	{
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface F1BookView
	{
	}
}
