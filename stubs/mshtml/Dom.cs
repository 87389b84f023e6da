// Stand-in for the document tree behind the MSHTML interfaces (Internet Explorer's engine can't be
// had here): a plain element tree that parses and serializes simple markup, with tables, rows and
// cells, for the table dialogs to work on. It has no editing engine: commands and the selection
// are not supported.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;

namespace mshtml
{
	/// <summary>A document: creates elements and holds a body.</summary>
	public class DomDocument : IHTMLDocument2
	{
		private DomElement bodyElement;

		/// <summary>A tag name ("td") or a whole start tag with attributes ("&lt;td align=left&gt;").</summary>
		public IHTMLElement createElement(string eTag)
		{
			return eTag.TrimStart().StartsWith("<")
				? DomElement.Parse(this, eTag).OfType<DomElement>().First()
				: DomElement.Create(this, eTag);
		}

		public IHTMLElement body
		{
			get { return bodyElement ?? (bodyElement = DomElement.Create(this, "body")); }
		}

		public string designMode { get; set; } = "Inherit";

		public IHTMLElementCollection all
		{
			get { return new DomCollection(((DomElement)body).Descendants()); }
		}

		public bool execCommand(string cmdID, bool showUI = false, object value = null)
		{
			throw new NotSupportedException("no editing engine");
		}

		public IHTMLSelectionObject selection
		{
			get { throw new NotSupportedException("no editing engine"); }
		}

		public object queryCommandValue(string cmdID)
		{
			throw new NotSupportedException("no editing engine");
		}

		public bool queryCommandEnabled(string cmdID)
		{
			throw new NotSupportedException("no editing engine");
		}
	}

	/// <summary>A list of elements.</summary>
	public class DomCollection : IHTMLElementCollection
	{
		private readonly List<DomElement> items;

		public DomCollection(IEnumerable<DomElement> items)
		{
			this.items = items.ToList();
		}

		public int length
		{
			get { return items.Count; }
		}

		/// <summary>A number picks by position; past the end gives null.</summary>
		public object item(object name, object index)
		{
			int i = Convert.ToInt32(name, CultureInfo.InvariantCulture);
			return i >= 0 && i < items.Count ? items[i] : null;
		}
	}

	/// <summary>An element; its children are elements and text (kept as markup).</summary>
	public class DomElement : IHTMLElement, IHTMLDOMNode, IHTMLDOMNode2
	{
		private static readonly string[] VoidTags = { "BR", "HR", "IMG", "INPUT", "META", "LINK", "COL" };
		private readonly List<KeyValuePair<string, string>> attributes = new List<KeyValuePair<string, string>>();
		internal readonly List<object> Children = new List<object>();
		internal DomElement Parent;
		private readonly DomDocument document;
		private readonly string tag;

		protected DomElement(DomDocument document, string tag)
		{
			this.document = document;
			this.tag = tag.ToUpperInvariant();
		}

		/// <summary>A new element of the class its tag needs.</summary>
		public static DomElement Create(DomDocument document, string tag)
		{
			switch (tag.ToUpperInvariant())
			{
				case "TABLE": return new DomTable(document);
				case "TR": return new DomRow(document);
				case "TD":
				case "TH": return new DomCell(document, tag);
				default: return new DomElement(document, tag);
			}
		}

		public string tagName
		{
			get { return tag; }
		}

		public IHTMLElement parentElement
		{
			get { return Parent; }
		}

		public object ownerDocument
		{
			get { return document; }
		}

		public object getAttribute(string strAttributeName, int lFlags = 0)
		{
			int i = IndexOfAttribute(strAttributeName);
			return i < 0 ? null : attributes[i].Value;
		}

		public void setAttribute(string strAttributeName, object AttributeValue, int lFlags = 1)
		{
			KeyValuePair<string, string> pair = new KeyValuePair<string, string>(strAttributeName.ToLowerInvariant(), Convert.ToString(AttributeValue, CultureInfo.InvariantCulture));
			int i = IndexOfAttribute(strAttributeName);
			if (i < 0) attributes.Add(pair); else attributes[i] = pair;
		}

		public bool removeAttribute(string strAttributeName, int lFlags = 1)
		{
			int i = IndexOfAttribute(strAttributeName);
			if (i >= 0) attributes.RemoveAt(i);
			return i >= 0;
		}

		private int IndexOfAttribute(string name)
		{
			return attributes.FindIndex(a => string.Equals(a.Key, name, StringComparison.OrdinalIgnoreCase));
		}

		public string innerHTML
		{
			get
			{
				StringBuilder html = new StringBuilder();
				foreach (object child in Children)
				{
					html.Append(child is DomElement element ? element.outerHTML : (string)child);
				}
				return html.ToString();
			}
			set
			{
				SetChildren(Parse(document, value ?? string.Empty));
			}
		}

		public string outerHTML
		{
			get
			{
				StringBuilder html = new StringBuilder("<").Append(tag);
				foreach (KeyValuePair<string, string> a in attributes)
				{
					html.Append(' ').Append(a.Key);
					if (a.Value.Length > 0) html.Append("=\"").Append(a.Value.Replace("\"", "&quot;")).Append('"');
				}
				html.Append('>');
				return VoidTags.Contains(tag) ? html.ToString() : html.Append(innerHTML).Append("</").Append(tag).Append('>').ToString();
			}
		}

		public string innerText
		{
			get
			{
				StringBuilder text = new StringBuilder();
				foreach (object child in Children)
				{
					text.Append(child is DomElement element ? element.innerText : WebUtility.HtmlDecode((string)child));
				}
				return text.ToString();
			}
			set
			{
				SetChildren(new List<object> { WebUtility.HtmlEncode(value ?? string.Empty) });
			}
		}

		/// <summary>Puts replacement where this node is and returns this node, now detached.</summary>
		public IHTMLDOMNode replaceNode(IHTMLDOMNode replacement)
		{
			DomElement node = (DomElement)replacement;
			node.Detach();
			Parent.Children[Parent.Children.IndexOf(this)] = node;
			node.Parent = Parent;
			Parent = null;
			return this;
		}

		/// <summary>Takes this node out; without fDeep its children stay in its place.</summary>
		public IHTMLDOMNode removeNode(bool fDeep = false)
		{
			if (Parent != null)
			{
				int at = Parent.Children.IndexOf(this);
				Parent.Children.RemoveAt(at);
				if (!fDeep)
				{
					List<object> kept = new List<object>(Children);
					Children.Clear();
					Parent.InsertChildren(at, kept);
				}
				Parent = null;
			}
			return this;
		}

		private void Detach()
		{
			if (Parent != null)
			{
				Parent.Children.Remove(this);
				Parent = null;
			}
		}

		private void SetChildren(List<object> nodes)
		{
			foreach (DomElement old in Children.OfType<DomElement>()) old.Parent = null;
			Children.Clear();
			InsertChildren(0, nodes);
		}

		internal void InsertChildren(int at, List<object> nodes)
		{
			foreach (DomElement element in nodes.OfType<DomElement>())
			{
				element.Detach();
				element.Parent = this;
			}
			Children.InsertRange(at, nodes);
		}

		/// <summary>Child elements with one of the given tags.</summary>
		internal IEnumerable<DomElement> ChildElements(params string[] tags)
		{
			return Children.OfType<DomElement>().Where(e => tags.Contains(e.tag));
		}

		internal IEnumerable<DomElement> Descendants()
		{
			foreach (DomElement child in Children.OfType<DomElement>())
			{
				yield return child;
				foreach (DomElement below in child.Descendants()) yield return below;
			}
		}

		/// <summary>
		/// Parses markup into top-level nodes. An unclosed cell or row ends at the next cell or row,
		/// and an end tag with no open element of its name is dropped.
		/// </summary>
		internal static List<object> Parse(DomDocument document, string html)
		{
			DomElement root = new DomElement(document, "#fragment");
			List<DomElement> open = new List<DomElement> { root };
			int pos = 0;
			while (pos < html.Length)
			{
				int lt = html.IndexOf('<', pos);
				if (lt < 0) lt = html.Length;
				if (lt > pos) open.Last().InsertChildren(open.Last().Children.Count, new List<object> { html.Substring(pos, lt - pos) });
				if (lt >= html.Length) break;
				if (string.CompareOrdinal(html, lt, "<!--", 0, 4) == 0)
				{
					int endComment = html.IndexOf("-->", lt, StringComparison.Ordinal);
					pos = endComment < 0 ? html.Length : endComment + 3;
					continue;
				}
				int gt = TagEnd(html, lt);
				string body = html.Substring(lt + 1, gt - lt - 1).Trim();
				pos = gt + 1;
				if (body.StartsWith("/"))
				{
					string name = body.Substring(1).Trim().ToUpperInvariant();
					int at = open.FindLastIndex(e => e.tag == name);
					if (at > 0) open.RemoveRange(at, open.Count - at);
					continue;
				}
				bool selfClosing = body.EndsWith("/");
				if (selfClosing) body = body.Substring(0, body.Length - 1);
				DomElement element = ParseStartTag(document, body);
				if (element.tag == "TR" || element.tag == "TD" || element.tag == "TH")
				{
					// A new row closes the open cell and row; a new cell closes the open cell.
					string[] closes = element.tag == "TR" ? new[] { "TD", "TH", "TR" } : new[] { "TD", "TH" };
					while (open.Count > 1 && closes.Contains(open.Last().tag)) open.RemoveAt(open.Count - 1);
				}
				open.Last().InsertChildren(open.Last().Children.Count, new List<object> { element });
				if (!selfClosing && !VoidTags.Contains(element.tag)) open.Add(element);
			}
			List<object> nodes = new List<object>(root.Children);
			root.Children.Clear();
			foreach (DomElement element in nodes.OfType<DomElement>()) element.Parent = null;
			return nodes;
		}

		/// <summary>The position of the '>' that ends the tag at lt, skipping quoted values.</summary>
		private static int TagEnd(string html, int lt)
		{
			char quote = '\0';
			for (int i = lt + 1; i < html.Length; i++)
			{
				char c = html[i];
				if (quote != '\0') { if (c == quote) quote = '\0'; }
				else if (c == '"' || c == '\'') quote = c;
				else if (c == '>') return i;
			}
			return html.Length - 1;
		}

		/// <summary>A start tag's text without the angle brackets: the name, then name=value pairs.</summary>
		private static DomElement ParseStartTag(DomDocument document, string body)
		{
			int i = 0;
			string name = Word(body, ref i);
			DomElement element = Create(document, name);
			while (true)
			{
				while (i < body.Length && char.IsWhiteSpace(body[i])) i++;
				if (i >= body.Length) break;
				string attribute = Word(body, ref i);
				if (attribute.Length == 0) { i++; continue; }
				string value = string.Empty;
				while (i < body.Length && char.IsWhiteSpace(body[i])) i++;
				if (i < body.Length && body[i] == '=')
				{
					i++;
					while (i < body.Length && char.IsWhiteSpace(body[i])) i++;
					if (i < body.Length && (body[i] == '"' || body[i] == '\''))
					{
						int close = body.IndexOf(body[i], i + 1);
						if (close < 0) close = body.Length;
						value = body.Substring(i + 1, close - i - 1).Replace("&quot;", "\"");
						i = close + 1;
					}
					else
					{
						value = Word(body, ref i, false);
					}
				}
				element.setAttribute(attribute, value);
			}
			return element;
		}

		/// <summary>Text up to white space, and for a name also up to '='.</summary>
		private static string Word(string text, ref int i, bool name = true)
		{
			int start = i;
			while (i < text.Length && !char.IsWhiteSpace(text[i]) && !(name && text[i] == '=')) i++;
			return text.Substring(start, i - start);
		}
	}

	/// <summary>A table: its rows are its own and those of its head, body and foot sections.</summary>
	public class DomTable : DomElement, IHTMLTable, IHTMLTable2
	{
		public DomTable(DomDocument document) : base(document, "TABLE")
		{
		}

		private List<DomElement> RowList()
		{
			List<DomElement> list = new List<DomElement>();
			foreach (DomElement e in Children.OfType<DomElement>())
			{
				if (e.tagName == "TR") list.Add(e);
				else if (e.tagName == "THEAD" || e.tagName == "TBODY" || e.tagName == "TFOOT") list.AddRange(e.ChildElements("TR"));
			}
			return list;
		}

		public IHTMLElementCollection rows
		{
			get { return new DomCollection(RowList()); }
		}

		/// <summary>-1 or the row count appends, into the section of the last row.</summary>
		public object insertRow(int index = -1)
		{
			List<DomElement> list = RowList();
			if (index < -1 || index > list.Count) throw new ArgumentOutOfRangeException(nameof(index));
			DomRow row = new DomRow((DomDocument)ownerDocument);
			if (index == -1 || index == list.Count)
			{
				DomElement section = list.Count > 0 ? list[list.Count - 1].Parent : this;
				section.InsertChildren(section.Children.Count, new List<object> { row });
			}
			else
			{
				DomElement before = list[index];
				before.Parent.InsertChildren(before.Parent.Children.IndexOf(before), new List<object> { row });
			}
			return row;
		}

		/// <summary>-1 deletes the last row.</summary>
		public void deleteRow(int index = -1)
		{
			List<DomElement> list = RowList();
			list[index == -1 ? list.Count - 1 : index].removeNode(true);
		}

		public object border
		{
			get { return getAttribute("border"); }
			set { setAttribute("border", value); }
		}

		public object cellSpacing
		{
			get { return getAttribute("cellspacing"); }
			set { setAttribute("cellspacing", value); }
		}

		public object cellPadding
		{
			get { return getAttribute("cellpadding"); }
			set { setAttribute("cellpadding", value); }
		}
	}

	/// <summary>A table row: its cells are its td and th children.</summary>
	public class DomRow : DomElement, IHTMLTableRow
	{
		public DomRow(DomDocument document) : base(document, "TR")
		{
		}

		private List<DomElement> CellList()
		{
			return ChildElements("TD", "TH").ToList();
		}

		public IHTMLElementCollection cells
		{
			get { return new DomCollection(CellList()); }
		}

		/// <summary>A new empty td; -1 or the cell count appends.</summary>
		public object insertCell(int index = -1)
		{
			List<DomElement> list = CellList();
			if (index < -1 || index > list.Count) throw new ArgumentOutOfRangeException(nameof(index));
			DomCell cell = new DomCell((DomDocument)ownerDocument, "TD");
			InsertChildren(index == -1 || index == list.Count ? Children.Count : Children.IndexOf(list[index]), new List<object> { cell });
			return cell;
		}

		/// <summary>-1 deletes the last cell.</summary>
		public void deleteCell(int index = -1)
		{
			List<DomElement> list = CellList();
			list[index == -1 ? list.Count - 1 : index].removeNode(true);
		}

		/// <summary>The position among all rows of the table that holds it, or -1.</summary>
		public int rowIndex
		{
			get
			{
				DomElement e = Parent;
				while (e != null && !(e is DomTable)) e = e.Parent;
				if (e == null) return -1;
				IHTMLElementCollection all = ((DomTable)e).rows;
				for (int i = 0; i < all.length; i++)
				{
					if (all.item(i, i) == this) return i;
				}
				return -1;
			}
		}
	}

	/// <summary>A td or th cell; its properties are its attributes.</summary>
	public class DomCell : DomElement, IHTMLTableCell
	{
		public DomCell(DomDocument document, string tag) : base(document, tag)
		{
		}

		public string align
		{
			get { return (string)getAttribute("align") ?? string.Empty; }
			set { setAttribute("align", value); }
		}

		public string vAlign
		{
			get { return (string)getAttribute("valign") ?? string.Empty; }
			set { setAttribute("valign", value); }
		}

		public bool noWrap
		{
			get { return getAttribute("nowrap") != null; }
			set { if (value) setAttribute("nowrap", string.Empty); else removeAttribute("nowrap"); }
		}

		/// <summary>1 when the attribute is missing or not a number.</summary>
		public int colSpan
		{
			get { int span; return int.TryParse((string)getAttribute("colspan"), NumberStyles.Integer, CultureInfo.InvariantCulture, out span) ? span : 1; }
			set { setAttribute("colspan", value); }
		}

		/// <summary>The position among the cells of its row, or -1.</summary>
		public int cellIndex
		{
			get { return Parent is DomRow row ? row.ChildElements("TD", "TH").ToList().IndexOf(this) : -1; }
		}
	}
}
