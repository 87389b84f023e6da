using System.Runtime.InteropServices;

namespace StdType
{
	/// <summary>
	/// The picture dispatch interface of the Standard OLE Types library, under the namespace the
	/// book's MouseIcon uses. The wrapper only casts to it and hands it on, so it declares no member.
	/// </summary>
	[ComImport]
	[Guid("7BF80981-BF32-101A-8BBB-00AA00300CAB")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IPictureDisp
	{
	}
}
