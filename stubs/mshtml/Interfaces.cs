// Stand-in for the MSHTML interop interfaces (Internet Explorer's HTML engine, which can't be had
// here): the document, element, collection, node and table interfaces the program calls. The
// plain DOM in Dom.cs implements them.
namespace mshtml
{
	/// <summary>
	/// These interfaces carry no ComImport or Guid attributes, unlike the interop ones, so a real
	/// MSHTML object can't be cast to them.
	/// </summary>
	public interface IHTMLDocument2
	{
		bool execCommand(string cmdID, bool showUI = false, object value = null);
		IHTMLElement createElement(string eTag);
		IHTMLElement body { get; }
		string designMode { get; set; }
		IHTMLSelectionObject selection { get; }
		IHTMLElementCollection all { get; }
		object queryCommandValue(string cmdID);
		bool queryCommandEnabled(string cmdID);
	}

	public interface IHTMLElement
	{
		string tagName { get; }
		object getAttribute(string strAttributeName, int lFlags = 0);
		void setAttribute(string strAttributeName, object AttributeValue, int lFlags = 1);
		bool removeAttribute(string strAttributeName, int lFlags = 1);
		string outerHTML { get; }
		string innerHTML { get; set; }
		string innerText { get; set; }
		IHTMLElement parentElement { get; }
	}

	public interface IHTMLElementCollection
	{
		int length { get; }
		object item(object name, object index);
	}

	public interface IHTMLDOMNode
	{
		IHTMLDOMNode replaceNode(IHTMLDOMNode replacement);
		IHTMLDOMNode removeNode(bool fDeep = false);
	}

	public interface IHTMLDOMNode2
	{
		object ownerDocument { get; }
	}

	public interface IHTMLTable
	{
		IHTMLElementCollection rows { get; }
		object insertRow(int index = -1);
		void deleteRow(int index = -1);
		object border { get; set; }
		object cellSpacing { get; set; }
		object cellPadding { get; set; }
	}

	/// <summary>
	/// Empty here. The MSHTML interface declares members such as cells and moveRow.
	/// </summary>
	public interface IHTMLTable2
	{
	}

	public interface IHTMLTableRow
	{
		IHTMLElementCollection cells { get; }
		object insertCell(int index = -1);
		void deleteCell(int index = -1);
		int rowIndex { get; }
	}

	public interface IHTMLTableCell
	{
		string align { get; set; }
		string vAlign { get; set; }
		bool noWrap { get; set; }
		int colSpan { get; set; }
		int cellIndex { get; }
	}
}
