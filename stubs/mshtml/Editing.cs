// Stand-in for the MSHTML interop interfaces of the editing engine (Internet Explorer's selection,
// text ranges, markup pointers, caret and display services): declarations only, the engine itself
// can't be had here, so nothing implements them.
namespace mshtml
{
	public interface IHTMLSelectionObject
	{
		object createRange();
		string type { get; }
	}

	public interface IHTMLTxtRange
	{
		void pasteHTML(string html);
		void collapse(bool Start = true);
		void select();
		IHTMLElement parentElement();
		int moveStart(string Unit, int Count = 1);
		int moveEnd(string Unit, int Count = 1);
	}

	public interface IHTMLControlRange
	{
		IHTMLElement commonParentElement();
		IHTMLElement item(int index);
		int length { get; }
		bool execCommand(string cmdID, bool showUI = false, object value = null);
	}

	public interface IMarkupServices
	{
		void CreateMarkupPointer(out IMarkupPointer ppPointer);
		void MoveRangeToPointers(IMarkupPointer pPointerStart, IMarkupPointer pPointerFinish, IHTMLTxtRange pIRange);
		void MovePointersToRange(IHTMLTxtRange pIRange, IMarkupPointer pPointerStart, IMarkupPointer pPointerFinish);
	}

	/// <summary>
	/// Empty here. The MSHTML interface declares OwningDoc.
	/// </summary>
	public interface IMarkupContainer
	{
	}

	public interface IMarkupPointer
	{
		void IsLeftOf(IMarkupPointer pPointerThat, out int pfResult);
		void IsLeftOfOrEqualTo(IMarkupPointer pPointerThat, out int pfResult);
		void IsEqualTo(IMarkupPointer pPointerThat, out int pfAreEqual);
		void IsRightOfOrEqualTo(IMarkupPointer pPointerThat, out int pfResult);
		void IsRightOf(IMarkupPointer pPointerThat, out int pfResult);
		void right(int fMove, out _MARKUP_CONTEXT_TYPE pContext, out IHTMLElement ppElement, ref int pcch, out ushort pchText);
		void MoveToContainer(IMarkupContainer pContainer, int fAtStart);
		void SetGravity(_POINTER_GRAVITY Gravity);
		void MoveAdjacentToElement(IHTMLElement pElement, _ELEMENT_ADJACENCY eAdj);
		void CurrentScope(out IHTMLElement ppElemCurrent);
	}

	public interface IMarkupPointer2
	{
		void MoveToContent(IHTMLElement pIElement, int fAtStart);
	}

	public interface IDisplayServices
	{
		void CreateDisplayPointer(out IDisplayPointer ppDispPointer);
		void GetCaret(out IHTMLCaret ppCaret);
	}

	public interface IDisplayPointer
	{
		void MoveToMarkupPointer(IMarkupPointer pPointer, IDisplayPointer pDispLineContext);
	}

	public interface IHTMLCaret
	{
		void MoveCaretToPointer(IDisplayPointer pDispPointer, int fScrollIntoView, _CARET_DIRECTION eDir);
		void Show(int fScroll);
		void MoveMarkupPointerToCaret(IMarkupPointer pIMarkupPointer);
	}

	/// <summary>
	/// Only EnterScope is declared here. The MSHTML enum also has the None, Text, ExitScope and
	/// NoScope context types.
	/// </summary>
	public enum _MARKUP_CONTEXT_TYPE
	{
		CONTEXT_TYPE_EnterScope = 2,
	}

	public enum _POINTER_GRAVITY
	{
		POINTER_GRAVITY_Right = 1,
	}

	/// <summary>
	/// The MSHTML enum also has AfterBegin (1) and BeforeEnd (2), which are missing here.
	/// </summary>
	public enum _ELEMENT_ADJACENCY
	{
		ELEMENT_ADJACENCY_BeforeBegin = 0,
		ELEMENT_ADJACENCY_AfterEnd = 3,
	}

	public enum _CARET_DIRECTION
	{
		CARET_DIRECTION_SAME = 1,
	}
}
