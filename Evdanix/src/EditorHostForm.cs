/*
 * Hosts one open project: the workbook fills the left side of a split panel, charts stack in the
 * right panel, and a notes editor docks along the bottom. The constructor builds the workbook,
 * lays out the controls, creates the work folder and loads the workbook and the data sources from
 * the project DB. The notes editor is only added in the form's Load. Edits, chart notifications
 * and source changes set the modified flag, which SaveProject clears and the closing prompt
 * checks. Reading runs on a timer: starting it builds one reader per source, each tick writes
 * values into cells and reloads the charts, and stopping or closing releases the readers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Evdanix;
using VisualDAQ;

///<summary>プランナー画面（ワークブック、グラフ、ノート、データ収集）</summary>
public sealed class EditorHostForm : Form
{
	///<summary>ワークブックの型を指定する環境変数（AxF1Bookの派生型のアセンブリ修飾名、未設定ならAxF1Book）</summary>
	public const string WorkbookTypeVariable = "EVDANIX_WORKBOOK";

	///<summary>プロジェクトDBでのワークブックのファイル名</summary>
	private const string WorkbookRecord = "workbook";

	///<summary>プロジェクトDBでのデータソースのキー</summary>
	private const string SourcesKey = "sources";

	///<summary>プロジェクトDBでのノート（HTML）のファイル名</summary>
	private const string NotesRecord = "notes";

	///<summary>ワークブック</summary>
	public AxVCF150.AxF1Book Workbook;

	///<summary>一括読込中（グラフは保存済みの範囲を使い、メッセージを出さない）</summary>
	public bool BatchLoading;

	///<summary>一括読込中も凡例の最小値・最大値を計算し直す</summary>
	public bool AlwaysRecalcLegend;

	///<summary>プロジェクトの作業フォルダ（区切り文字で終わる）</summary>
	public string WorkFolder;

	///<summary>プロジェクトDB</summary>
	private DataStore store;

	///<summary>データソース（キー「シート:行:列」、値は読み取り元の指定）</summary>
	private Dictionary<string, string> sources;

	///<summary>読み取り中のデータソース</summary>
	private readonly Dictionary<string, CDAQRead> readers = new Dictionary<string, CDAQRead>();

	///<summary>変更ありフラグ</summary>
	private bool modified;

	///<summary>ノート（HTMLエディター、読み込み時に作成）</summary>
	private HtmlEditor notes;

	///<summary>グラフ（右側のパネル）</summary>
	private readonly List<ChartEditorControl> charts = new List<ChartEditorControl>();

	private ToolStrip toolStrip;
	private ToolStripButton saveButton;
	private ToolStripButton addSourceButton;
	private ToolStripButton readButton;
	private ToolStripButton addChartButton;
	private StatusStrip statusStrip;
	private ToolStripStatusLabel statusLabel;
	private SplitContainer splitContainer;
	/// <summary>
	/// This is a Windows Forms timer, so Tick runs on the UI thread and can touch Workbook
	/// directly.
	/// </summary>
	private Timer readTimer;

	//コンストラクタ
	public EditorHostForm()
	{
		string typeName = Environment.GetEnvironmentVariable(WorkbookTypeVariable);
		// Type.GetType with true throws if the named type cannot be found, and the cast throws if
		// the type does not derive from AxF1Book.
		Workbook = string.IsNullOrEmpty(typeName) ? new AxVCF150.AxF1Book() : (AxVCF150.AxF1Book)Activator.CreateInstance(Type.GetType(typeName, true));
		// This call must come after Workbook exists, because it calls BeginInit on the workbook
		// and adds it to the panel.
		InitializeComponent();
		// This needs PrjFullName to be set beforehand: "dir/untitled1" gives
		// "dir/untitled1_work/".
		WorkFolder = AppState.PrjFullName + "_work" + Path.DirectorySeparatorChar;
		Directory.CreateDirectory(WorkFolder);
		store = new DataStore();
		LoadProject();
	}

	///<summary>プロジェクトDBからワークブックとデータソースを読み込む</summary>
	private void LoadProject()
	{
		byte[] data;
		string param, fileType;
		if (store.TryReadFile(WorkbookRecord, out data, out param, out fileType))
		{
			// The stored bytes are written to a file whose extension is the stored file type,
			// because the workbook reads from a path.
			string path = WorkFolder + WorkbookRecord + fileType;
			File.WriteAllBytes(path, data);
			short readType;
			Workbook.Read(path, out readType);
		}
		// The ?? fallback lets later code index sources without null checks.
		sources = store.GetVDAQConfig<Dictionary<string, string>>(SourcesKey, ENConfigType.DevSource, Environment.MachineName) ?? new Dictionary<string, string>();
		Text = Path.GetFileName(AppState.PrjFullName);
	}

	///<summary>ワークブック、データソース、共通設定を保存する</summary>
	public bool SaveProject()
	{
		string path = WorkFolder + WorkbookRecord + ".vts";
		Workbook.Write(path, (short)VCF150.F1FileTypeConstants.F1FileFormulaOne);
		object data = sources;
		// All three saves run even if an earlier one fails, and their error strings are joined.
		// Any non-empty result is shown and counts as failure.
		string error = store.SaveFileData(WorkbookRecord, path, string.Empty, ".vts") + store.SaveConfigJson(SourcesKey, ENConfigType.DevSource, ref data, Environment.MachineName, true) + SaveNotes();
		if (error != string.Empty)
		{
			AppState.ShowMessage(error, MessageBoxIcon.Asterisk);
			return false;
		}
		// Common settings are written only after a successful project save.
		AppState.GetDefaults().SetConfig();
		modified = false;
		return true;
	}

	///<summary>ノートのエディターを下部に置く（エディターは自身のLoadで親フォームと文書を得る）</summary>
	private void EditorHostForm_Load(object sender, EventArgs e)
	{
		notes = new HtmlEditor();
		notes.Dock = DockStyle.Bottom;
		notes.Height = 250;
		notes.AddContentChangedHandler(Notes_ContentChanged);
		// Subscribing before Controls.Add ensures the handler is in place when the editor's own
		// Load fires.
		notes.Load += Notes_Load;
		Controls.Add(notes);
		// Docking is laid out from the highest child index down, so index 1 puts the notes above
		// the status strip, and the split container at index 0 fills what remains.
		Controls.SetChildIndex(notes, 1);
	}

	///<summary>エディター自身のLoadで文書ができた後、保存済みのノートを読み込む</summary>
	private void Notes_Load(object sender, EventArgs e)
	{
		byte[] data;
		string param, fileType;
		if (store.TryReadFile(NotesRecord, out data, out param, out fileType))
		{
			notes.SetHtml(System.Text.Encoding.UTF8.GetString(data));
		}
	}

	///<summary>ノートが変わった</summary>
	private void Notes_ContentChanged(object sender, EventArgs e)
	{
		// The |= means a notes change can set the flag but never clear it. Only SaveProject clears
		// it.
		modified |= notes.IsModified();
	}

	///<summary>ノートをプロジェクトDBへ書き込む（エディターが無ければ何もしない）</summary>
	private string SaveNotes()
	{
		if (notes == null)
		{
			return string.Empty;
		}
		string path = WorkFolder + NotesRecord + ".html";
		notes.SaveToFile(path);
		// Clearing the editor's own flag keeps already saved content from marking the form
		// modified again.
		notes.SetModified(false);
		return store.SaveFileData(NotesRecord, path, string.Empty, ".html");
	}

	///<summary>グラフの設定が変わった（グラデーションの種類）</summary>
	public void NotifyGradientChanged(string chartName)
	{
		modified = true;
	}

	///<summary>グラフをエクスポートした</summary>
	public void NotifyChartExported()
	{
		modified = true;
	}

	///<summary>グラフの設定が変わった（背景の透明度）</summary>
	public void NotifyTransparencyChanged(string chartName)
	{
		modified = true;
	}

	///<summary>フォーカスの通知（状態表示）</summary>
	public void NotifyFocus(bool active, string text)
	{
		// Notifications with active false are ignored, so the label keeps the last active text.
		if (active)
		{
			statusLabel.Text = text;
		}
	}

	///<summary>ワークブックの選択範囲のグラフを追加する（読み込めなければ追加しない）</summary>
	private void AddChartButton_Click(object sender, EventArgs e)
	{
		ChartEditorControl chart = new ChartEditorControl(this);
		if (!chart.LoadRangeData(string.Empty, string.Empty, string.Empty))
		{
			// A chart that fails to load is disposed and never added to the list or the panel.
			chart.Dispose();
			return;
		}
		chart.Dock = DockStyle.Top;
		charts.Add(chart);
		splitContainer.Panel2.Controls.Add(chart);
		ActivateChart(chart);
	}

	///<summary>グラフをアクティブにする</summary>
	public void ActivateChart(ChartEditorControl chart)
	{
		foreach (ChartEditorControl each in charts)
		{
			// Only the given chart is highlighted. Passing a chart that is not in the list clears
			// every highlight.
			each.SetToolStripHighlight(each == chart);
		}
	}

	///<summary>グラフを削除する</summary>
	public void RemoveChart(ChartEditorControl chart)
	{
		charts.Remove(chart);
		splitContainer.Panel2.Controls.Remove(chart);
		chart.Dispose();
		modified = true;
	}

	///<summary>変更ありにする</summary>
	public void MarkModified()
	{
		modified = true;
	}

	///<summary>セルの編集を終えた（変更ありにし、各グラフへ渡す。グラフが拒否すれば編集を取り消す）</summary>
	private void Workbook_EndEdit(object sender, AxVCF150.DF1Events_EndEditEvent e)
	{
		modified = true;
		int top, left, bottom, right;
		Workbook.GetSelection(0, out top, out left, out bottom, out right);
		foreach (ChartEditorControl chart in charts)
		{
			// The first chart that rejects the edit cancels it and stops the loop. Charts after it
			// never see the value, while earlier charts have already been given it.
			if (!chart.TryApplyCellValue(Workbook.Row, Workbook.Col, left, bottom, e.editString))
			{
				e.cancel = 1;
				return;
			}
		}
	}

	///<summary>現在のセルにデータソースを追加する</summary>
	private void AddSourceButton_Click(object sender, EventArgs e)
	{
		string key = CellKey(Workbook.Sheet, Workbook.Row, Workbook.Col);
		string current;
		sources.TryGetValue(key, out current);
		// The prompt is prefixed with the cell reference, and it is pre-filled with the current
		// source or "" when the cell has none.
		string param = AppState.InputText(addSourceButton.Text, Workbook.FormatRCNr(Workbook.Row, Workbook.Col, false) + ": ファイル、URL、または「接続文字列^SQL」", current ?? string.Empty);
		// An empty answer leaves any existing source unchanged, so this dialog cannot remove a
		// source.
		if (param == string.Empty)
		{
			return;
		}
		sources[key] = param;
		modified = true;
	}

	///<summary>データソースの読み取りを開始・停止する</summary>
	private void ReadButton_Click(object sender, EventArgs e)
	{
		if (readTimer.Enabled)
		{
			StopReading();
			return;
		}
		foreach (KeyValuePair<string, string> source in sources)
		{
			// Readers are built only when reading starts, so a source added while reading is not
			// read until the next start.
			readers[source.Key] = CreateReader(source.Value);
		}
		// A Windows Forms timer rejects an interval below 1, so ReadInterval must be positive.
		readTimer.Interval = AppState.GetDefaults().ReadInterval;
		readTimer.Start();
		readButton.Checked = true;
	}

	///<summary>読み取りを停止し、読み取り元を解放する</summary>
	private void StopReading()
	{
		// The timer stops before the readers are released, so no tick reaches a stopped reader.
		readTimer.Stop();
		readButton.Checked = false;
		foreach (CDAQRead reader in readers.Values)
		{
			reader.Stop();
		}
		readers.Clear();
	}

	///<summary>読み取り元の指定から読み取り元を作る（「^」があればODBC、http(s)ならURL、それ以外はファイル）</summary>
	private static CDAQRead CreateReader(string daqParam)
	{
		if (daqParam.Contains("^"))
		{
			return new DatabaseReader(daqParam);
		}
		if (daqParam.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || daqParam.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
		{
			return new WebDataSource(daqParam, string.Empty, string.Empty, daqParam.StartsWith("https://", StringComparison.OrdinalIgnoreCase));
		}
		return new WebDataSource(daqParam);
	}

	///<summary>各データソースの値をそのセルへ書き込み、グラフを一括で読み込み直す</summary>
	private void ReadTimer_Tick(object sender, EventArgs e)
	{
		// The finally block resets this even when a read throws.
		BatchLoading = true;
		try
		{
			foreach (KeyValuePair<string, CDAQRead> reader in readers)
			{
				// The key is split back into sheet, row and column. A malformed key makes
				// int.Parse throw, and the catch below then stops reading.
				string[] cell = reader.Key.Split(Separators.SepValue);
				Workbook.set_TextSRC(int.Parse(cell[0]), int.Parse(cell[1]), int.Parse(cell[2]), reader.Value.ReadValues().Trim());
			}
			foreach (ChartEditorControl chart in charts)
			{
				// Charts reload only after every cell has been written, so each one sees the same
				// tick's values.
				chart.LoadRangeData(string.Empty, string.Empty, string.Empty);
			}
		}
		catch (Exception ex)
		{
			//読み取りを止めて知らせる（Monoではタイマーの例外がスレッド例外の処理へ届かない）
			StopReading();
			AppState.ShowError(ex, string.Empty);
		}
		finally
		{
			BatchLoading = false;
		}
	}

	///<summary>セルのキーの区切り文字</summary>
	private static readonly InClassCommon Separators = new InClassCommon();

	///<summary>セルのキー「シート:行:列」</summary>
	private static string CellKey(int sheet, int row, int col)
	{
		// The parts are joined by SepValue, so the Split on the same character in ReadTimer_Tick
		// recovers the three numbers.
		return string.Join(Separators.SepValue.ToString(), sheet, row, col);
	}

	private void SaveButton_Click(object sender, EventArgs e)
	{
		// The result is ignored because SaveProject already shows its own message on failure.
		SaveProject();
	}

	///<summary>変更があれば保存を確認する</summary>
	private void EditorHostForm_FormClosing(object sender, FormClosingEventArgs e)
	{
		// The question is asked only when the project is modified. Answering No closes without
		// saving, and a failed save after Yes cancels the close.
		if (modified && AppState.AskYesNo("保存しますか？") == DialogResult.Yes && !SaveProject())
		{
			e.Cancel = true;
		}
	}

	///<summary>二重起動で送られたファイル（WM_COPYDATA）を開く</summary>
	protected override void WndProc(ref Message m)
	{
		if (m.Msg == 74)
		{
			WindowMessenger.CopyDataStruct data = (WindowMessenger.CopyDataStruct)m.GetLParam(typeof(WindowMessenger.CopyDataStruct));
			// The sent path opens as a new planner through OpenProject, and this form stays open.
			AppState.OpenProject(data.Message);
		}
		base.WndProc(ref m);
	}

	///<summary>プランナーを閉じるとアプリケーションを終了する</summary>
	private void EditorHostForm_FormClosed(object sender, FormClosedEventArgs e)
	{
		StopReading();
		// Readers are stopped first, because the store is disposed right after.
		store.Dispose();
		if (AppState.MainWindow != null)
		{
			AppState.MainWindow.Close();
		}
	}

	/// <summary>
	/// BeginInit and EndInit bracket the workbook's setup. The splitter distance is set after
	/// layout resumes.
	/// </summary>
	private void InitializeComponent()
	{
		toolStrip = new ToolStrip();
		saveButton = new ToolStripButton();
		addSourceButton = new ToolStripButton();
		readButton = new ToolStripButton();
		addChartButton = new ToolStripButton();
		statusStrip = new StatusStrip();
		statusLabel = new ToolStripStatusLabel();
		splitContainer = new SplitContainer();
		readTimer = new Timer();
		((ISupportInitialize)Workbook).BeginInit();
		splitContainer.SuspendLayout();
		SuspendLayout();
		saveButton.Text = "保存";
		saveButton.Click += SaveButton_Click;
		addSourceButton.Text = "データソース追加";
		addSourceButton.Click += AddSourceButton_Click;
		readButton.Text = "読み取り";
		readButton.Click += ReadButton_Click;
		addChartButton.Text = "グラフ追加";
		addChartButton.Click += AddChartButton_Click;
		toolStrip.Items.AddRange(new ToolStripItem[] { saveButton, addSourceButton, readButton, addChartButton });
		statusStrip.Items.Add(statusLabel);
		Workbook.Dock = DockStyle.Fill;
		Workbook.EndEditEvent += Workbook_EndEdit;
		splitContainer.Dock = DockStyle.Fill;
		splitContainer.Panel1.Controls.Add(Workbook);
		splitContainer.Panel2.AutoScroll = true;
		readTimer.Tick += ReadTimer_Tick;
		ClientSize = new Size(1000, 700);
		Controls.Add(splitContainer);
		Controls.Add(toolStrip);
		Controls.Add(statusStrip);
		StartPosition = FormStartPosition.CenterScreen;
		Load += EditorHostForm_Load;
		FormClosing += EditorHostForm_FormClosing;
		FormClosed += EditorHostForm_FormClosed;
		((ISupportInitialize)Workbook).EndInit();
		splitContainer.ResumeLayout(false);
		ResumeLayout(false);
		PerformLayout();
		splitContainer.SplitterDistance = 500;
	}
}
