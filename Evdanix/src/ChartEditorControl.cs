/*
 * Shows one chart for a rectangular cell range of the host form's workbook and keeps chart and
 * workbook in step. LoadRangeData reads the given range, or the workbook's current selection, into
 * a float grid. It takes axis labels and legend texts from the cells above and to the left, passes
 * data, texts and value range to chartView, then records the range in rangeSpec.
 * TryApplyCellValue, RangeButton_Click and UpdateRangeSheet split rangeSpec on ':' into sheet,
 * begin row, begin column, end row and end column. Toolbar and menu handlers activate the chart
 * through Host, re-select its range, change gradient, background or name, export it, or remove it.
 * When Host.BatchLoading is set, prompts and size limits are skipped and the stored rangeSpec
 * replaces the range argument.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Evdanix;

/// <summary>
/// UserControl that charts a cell range of the host workbook.<br />
/// ホストのワークブックのセル範囲をグラフ表示するUserControl.
/// </summary>
[Guid("9A72BA45-86A1-4795-988D-E3CC8275E67F")]
public sealed class ChartEditorControl : UserControl {

    #region フィールド

    /// <summary>
    /// AxF1Book instance in the planner form. <br/>
    /// プランナーフォームのAxF1Bookインスタンス
    /// </summary>
    public AxVCF150.AxF1Book Workbook;

    /// <summary>
    /// Planner instance in the planner form.<br/>
    /// プランナーフォームのEditorHostFormインスタンス
    /// </summary>
    public EditorHostForm Host;

    /// <summary>
    /// Data of the selected range.<br/>
    /// 選択範囲のデータ
    /// </summary>
    public float[,] Data = null;

    public int selectedIndex = -1;

    private bool initialLoad = true;

    /// <summary>
    /// Range selection string.<br/>
    /// 範囲選択文字列
    /// </summary>
    public string rangeSpec = string.Empty;

    public int activeIndex = -1;

    #endregion

    /// <summary>
    /// ChartEditorControl instance constructor.<br />
    /// ChartEditorControlのインスタンスの生成者
    /// </summary>
    /// <param name="host">
    /// EditorHostForm instance<br />
    /// EditorHostFormのインスタンス
    /// </param>
    public ChartEditorControl(EditorHostForm host) {

        // Runs first because it creates chartView and the other child controls that the lines
        // below use.
        this.InitializeComponent();

        CheckForIllegalCrossThreadCalls = false;

        this.Host = host;
        // The workbook reference is copied into this field once, so all later sheet reads and
        // selections go through this value.
        this.Workbook = host.Workbook;
        // Gives chartView a back-reference to this editor.
        this.chartView.Editor = this;
    }

    public void ApplyDefaultChart(bool newLine, string Message, float begin, float end) {

        UpdateState(true,true,false);
    }

    public void UpdateState(bool whithNewLine, bool formulaSeparate, bool isHelp) {
        
    }

    public void EnsureSplitterVisible() {

        if (!this.splitter.IsExpanded()) {
            this.splitter.SetCollapsed(false);
        }
    }

    private void ChartEditorControl_Load(object sender, EventArgs e) {

        // This handler is attached to Load, so the bottom panel and splitter are removed when the
        // control first loads. The host is not notified, since notifyHost is false.
        this.bottomPanel.Parent.Controls.Remove(this.bottomPanel);
        this.splitter.Parent.Controls.Remove(this.splitter);

        this.ApplyGradientType(false);
    }
    
    private void LegendPanel_Click(object sender, EventArgs e) {
        // A click on the collapsed legend panel acts like a click on the legend toggle button.
        this.legendToggleButton.PerformClick();
    }
    private void LegendToggleButton_Click(object sender, EventArgs e) {
        // Toggles the legend panel between its small form and fullscreen over the top-level
        // control, then shows the matching button image. While the legend is fullscreen, the
        // options toggle and the delete button are disabled.
        this.legendPanel.ToggleFullscreen(this.TopLevelControl, this.chartPanel, false);
        this.legendToggleButton.Image = this.legendPanel.GetCurrentImage();
        this.optionsToggleButton.Enabled = this.deleteButton.Enabled = !this.legendPanel.IsFullscreen;
    }
    private void OptionsToggleButton_Click(object sender, EventArgs e) {
        // Same pattern for the options panel, which goes fullscreen over basePanel. Only the
        // delete button is disabled while it is open.
        this.optionsPanel.ToggleFullscreen(this.TopLevelControl, this.basePanel, false);
        this.optionsToggleButton.Image = this.optionsPanel.GetCurrentImage();
        this.deleteButton.Enabled = !this.optionsPanel.IsFullscreen;
    }
    private void HeaderStrip_DoubleClick(object sender, EventArgs e) {
        // Double-clicking the header strip toggles the options panel.
        this.optionsToggleButton.PerformClick();
    }

    private void GraphTypeSelect_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e) {

        string name = e.ClickedItem.Name;

        // The last character of the clicked item's Name must be a digit. That digit becomes the
        // shared default gradient type, and ApplyGradientType uses it as an index into the menu,
        // so it must equal the item's position in gradientTypeMenu.
        AppState.GetDefaults().LGradType = int.Parse(name.Substring(name.Length - 1, 1));
        
        // Passes true so the host is notified with this chart's name.
        this.ApplyGradientType(true);
    }

    public void RefreshView() {
    }

    /// <summary>
    ///  Set the gradient type.<br>
    ///  グラデーションの種類を設定する
    /// </summary>
    public void ApplyGradientType(bool notifyHost)
    {
        // The gradient type comes from the shared AppState defaults, not from a per-control field.
        chartView.SetGradientType(AppState.GetDefaults().LGradType);

        // Clears every check mark, then checks the item at index LGradType, so exactly one item
        // ends up checked. An index outside the menu's item count throws.
        foreach (ToolStripMenuItem element in gradientTypeMenu.DropDownItems) {
            element.Checked = false;
        }
        (gradientTypeMenu.DropDownItems[AppState.GetDefaults().LGradType] as ToolStripMenuItem).Checked = true;
        
        // The host is told only on a user change. The Load handler passes false.
        if (notifyHost) {
            Host.NotifyGradientChanged(GetRangeLabel());
        }
    }

    /// <summary>
    /// Apply background transparency.<br>
    /// 背景の透明度を設定する
    /// </summary>
    public void ApplyTransparency(bool notifyHost) {
        
        // Like ApplyGradientType: the value comes from the shared defaults, and the host is
        // notified only on request.
        chartView.SetTransparency(AppState.GetDefaults().BGTrans);

        if (notifyHost) {
            Host.NotifyTransparencyChanged(GetRangeLabel());
        }
    }

    /// <summary>
    /// Open export options form.<br/>
    ///  エクスポートオプションを開く
    /// </summary>
    /// <param name="exportKind">Kind of the export.</param>
    /// <returns>Whether the export was executed.</returns>
    public bool ExportChart(string exportKind) {

        // Returns true only when the dialog is confirmed and writing, opening and saving all
        // finish without an exception. Cancel returns false.
        try {

            var options = ConfigStore.Load<ChartExportOptions>(exportKind, ENConfigType.General, StringTable.se(-2113310219));
           
            // The dialog edits the same options object that is later used for writing and saving.
            using var dialog = new ExportOptionsDialog(options);

            if (dialog.ShowDialog() == DialogResult.OK) {

                Bitmap bitmap = null;
                // A bitmap at the chosen Width and Height is rendered only for this one export
                // kind. For any other kind, null is passed to the writers.
                if (exportKind == StringTable.se(-2113310712)) {
                    chartView.RenderToBitmap(options.Width, options.Height, out bitmap);
                }
                
                // ExportFormat chooses the writer: pdf goes to WritePdf, every other format to
                // WriteImage.
                if (options.ExportFormat == ChartExportType.pdf) {
                    ChartExporter.WritePdf(options, bitmap);
                }
                else {
                    ChartExporter.WriteImage(options, bitmap);
                }
                // The rendered bitmap is disposed after writing. A null bitmap is skipped.
                bitmap?.Dispose();
                
                // The written file is opened only when it exists and the dialog's avz check box is
                // checked.
                if (File.Exists(options.FilePath) && dialog.avz.Checked) {

                    try {
                        Process.Start(options.FilePath);

                    }
                    catch (Exception ex) {

                        // If the file cannot be opened, a message is shown and its folder is
                        // opened instead. An exception from opening the folder falls to the outer
                        // handlers, and the method then returns false without saving the options.
                        AppState.ShowMessage(options.FilePath + StringTable.se(-2113310692) + ex.Message, MessageBoxIcon.Asterisk);
                       
                        //フォルダを開く.
                        Process.Start(Path.GetDirectoryName(options.FilePath));
                    }
                }
                
                // Options are saved only after a confirmed export, so a cancelled dialog leaves
                // the stored settings unchanged.
                ConfigStore.Save(exportKind, options, ENConfigType.General, StringTable.se(-2113310219));

                return true;
            }
        }
        catch (IOException ex) {
            // I/O failures get a message with the exception text. Any other exception goes to the
            // general error display.
            AppState.ShowMessage(StringTable.se(-2113310514) + ex.Message, MessageBoxIcon.Asterisk);
        }
        catch (Exception e) {
            AppState.ShowError(e, string.Empty);
        }
        return false;
    }

    /// <summary>
    /// Apply an edited cell value to the chart when the cell lies in the charted range. <br>
    /// 編集されたセルがグラフの範囲内ならグラフに反映する
    /// </summary>
    /// <returns>Whether the value is valid. <br>値が有効かどうか</returns>
    public bool TryApplyCellValue(int row, int col, int oldSelLeftCol, int oldSelBottomRow, string newval) {

        // With no charted range, every edit is accepted. The region checked below is the charted
        // range plus one header row above it and one header column to its left.
        if (this.rangeSpec != string.Empty) {

           int activeTabsheet, activeSelectionColBegin, activeSelectionRowBegin, activeSelectionColEnd,
               activeSelectionRowEnd;
           // rangeSpec must hold at least five integers separated by ':', otherwise int.Parse or
           // the indexing throws.
           string[] sp = this.rangeSpec.Split(':');


           activeTabsheet = int.Parse(sp[0]);
           activeSelectionRowBegin = int.Parse(sp[1]);
           activeSelectionColBegin = int.Parse(sp[2]);
           activeSelectionRowEnd = int.Parse(sp[3]);
           activeSelectionColEnd = int.Parse(sp[4]);


           // Example: rangeSpec "1:3:2:5:4" on sheet 1 accepts rows 2..5 and columns 1..4. An
           // empty value, another sheet, or a cell outside that region returns true without
           // reloading.
           if (newval != string.Empty && 
               this.Workbook.Sheet == activeTabsheet && 
               row >= activeSelectionRowBegin - 1 && 
               row <= activeSelectionRowEnd && 
               col >= activeSelectionColBegin - 1 &&
               col <= activeSelectionColEnd) {
               
               float val;
               // Only data cells must parse as float. Cells in the header row or header column are
               // label or legend texts and may hold any text. For example, "abc" at row 4, column
               // 3 is rejected, while at row 2 it becomes a label.
               if (row != activeSelectionRowBegin - 1 && col != activeSelectionColBegin - 1 && 
                   !float.TryParse(newval, out val)) {
                   
                   AppState.ShowMessage(StringTable.se(-2113310470), MessageBoxIcon.Asterisk);
                   return false;
               }

                // Reloads the stored range with the new value. LoadRangeData places this value at
                // the workbook's current Row and Col instead of the text read from the sheet.
                this.LoadRangeData(string.Empty, this.rangeSpec, newval);
            }
        }
        
        // Returns true for every case except a data cell that does not parse.
        return true;
    }

    /// <summary>
    /// Select the charted range in the workbook and redraw the chart. <br>
    /// グラフの範囲をワークブックで選択し、グラフを再描画する
    /// </summary>
    private void RangeButton_Click(object sender, EventArgs e) {

        // Does nothing when the range has been cleared.
        if (this.rangeSpec != string.Empty) {

            int selectionTab, selectionRowBegin, selectionColBegin, selectionRowEnd, selectionColEnd;
            string[] pointArray = this.rangeSpec.Split(':');

            selectionTab = int.Parse(pointArray[0]);
            selectionRowBegin = int.Parse(pointArray[1]);
            selectionColBegin = int.Parse(pointArray[2]);
            selectionRowEnd = int.Parse(pointArray[3]);
            selectionColEnd = int.Parse(pointArray[4]);


            // Switches to the range's sheet before selecting, because SetSelection works on the
            // active sheet.
            this.Workbook.Sheet = selectionTab;

            // When BatchLoading is set, the workbook's fixed panes and scroll position are left untouched.
            if (!this.Host.BatchLoading) {
                this.Workbook.FixedRows = 0;
                this.Workbook.FixedCols = 0;
                this.Workbook.TopRow = selectionRowBegin;
            }

            // The workbook gets focus before the selection is set, so the charted range becomes
            // the visible, active selection.
            this.Workbook.Focus();
            this.Workbook.SetSelection(selectionRowBegin, selectionColBegin, selectionRowEnd, selectionColEnd);

            // Redraws with the current Data. The range is not read again here.
            this.chartView.Redraw(null, false);
        }
    }

    /// <summary>
    /// Update the sheet number of the range selection.<br>
    /// 範囲選択のシート番号を更新する
    /// </summary>
    /// <param name="sheetNumber">シート番号</param>
    /// <param name="useGivenNumber">true:指定番号 / false:次の番号</param>
    public void UpdateRangeSheet(int sheetNumber, bool useGivenNumber) {

        // Only the sheet part, before the first ':', is changed. The row and column part after it
        // is copied unchanged.
        if (this.rangeSpec != string.Empty) {
            int separator = this.rangeSpec.IndexOf(':');

            int currentSheet = int.Parse(this.rangeSpec.Substring(0, separator));

            int newSheet = 0;
            // Example: rangeSpec sheet 3, sheetNumber 2, useGivenNumber false gives sheet 4. A
            // result of 0 means no change, so passing 0 with useGivenNumber true does nothing.
            if (useGivenNumber) {
                newSheet = sheetNumber;
            }
            else if (sheetNumber <= currentSheet) {
                newSheet = currentSheet + 1;
            }

            if (newSheet != 0) {
                // The rebuilt spec is shown on rangeButton. LoadRangeData shows a formatted
                // address there instead.
                this.rangeSpec = newSheet.ToString() + StringTable.se(-2113309751) + this.rangeSpec.Substring(separator + 1);
                this.rangeButton.Text = this.rangeSpec;
            }
        }

    }

    /// <summary>
    /// Load the selected range into the chart.<br>
    /// 選択範囲をグラフに読み込む
    /// </summary>
    public bool LoadRangeData(string query, string range, string cellValue) {

        // Stays false on every early exit and for a single-cell range. It becomes true only after
        // the chart has been updated.
        bool bResult = false;
        // When BatchLoading is set, the range argument is ignored and the stored rangeSpec is used. If
        // rangeSpec is empty, the current selection is read instead.
        if (this.Host.BatchLoading) {
            range = this.rangeSpec;
        }
        else if (this.Workbook.SelectionCount == 0) {
            // Outside batch loading, with no selection in the workbook, there is nothing to read.
            return bResult;
        }

        int selectionTab, selectionRowBegin, selectionColBegin, selectionRowEnd, selectionColEnd;
        // A non-empty range is parsed from the colon-separated spec. An empty range falls back to
        // the workbook's current selection.
        if (range != string.Empty) {
            string[] pointArray = range.Split(':');

            selectionTab = int.Parse(pointArray[0]);
            selectionRowBegin = int.Parse(pointArray[1]);
            selectionColBegin = int.Parse(pointArray[2]);
            selectionRowEnd = int.Parse(pointArray[3]);
            selectionColEnd = int.Parse(pointArray[4]);

            // Only a plain load, with no pending cell value and no batch loading, moves the
            // workbook to the range's sheet and selects it. During a cell edit the user's
            // selection is kept.
            if (cellValue == string.Empty && !this.Host.BatchLoading) {
                this.Workbook.Sheet = selectionTab;
                this.Workbook.SetSelection(selectionRowBegin, selectionColBegin, selectionRowEnd, selectionColEnd);
            }
        }
        else {
            // Uses the active sheet and the first selection of the workbook.
            selectionTab = this.Workbook.Sheet;
            this.Workbook.GetSelection(0, out selectionRowBegin, out selectionColBegin, out selectionRowEnd, out selectionColEnd);
        }

        // Dimensions are inclusive. Example: rows 3..5 and columns 2..4 give a 3 x 3 grid.
        float[,] values = new float[selectionRowEnd - selectionRowBegin + 1, selectionColEnd - selectionColBegin + 1];
        int rowCount = values.GetLength(0);
        int colCount = values.GetLength(1);

        // A single cell cannot be charted. The message is shown only when a range was given and
        // BatchLoading is not set.
        if (rowCount < 2 && colCount < 2) {

            if (range != string.Empty && !this.Host.BatchLoading) {
                AppState.ShowMessage(StringTable.se(-2113309759) + query, MessageBoxIcon.Asterisk);
            }
        }
        else {

            if (!this.Host.BatchLoading) {
                // At most 5 rows and 5 columns are allowed. Example: a 6 x 2 range is rejected.
                // The limit does not apply when BatchLoading is set.
                if (rowCount > 5 || colCount > 5) {
                    AppState.ShowMessage(StringTable.se(-2113310205), MessageBoxIcon.Asterisk);
                    return bResult;
                }
            }

            int j, k;
            float val;

            for (j = selectionColBegin; j <= selectionColEnd; j++) {
                for (k = selectionRowBegin; k <= selectionRowEnd; k++) {

                    // Loops run column by column, but values are stored as [row, column]. When BatchLoading
                    // is set, an unparsable cell is not reported, and TryParse leaves val at 0.
                    bool check = float.TryParse(this.Workbook.get_TextSRC(selectionTab, k, j), out val);
                    if (!this.Host.BatchLoading) {

                        if (!check) {
                            AppState.ShowFormattedMessage(StringTable.se(-2113310158), new object[] { this.FormatRangeAddress(selectionTab, selectionColBegin, selectionRowBegin, selectionColEnd, selectionRowEnd), query });
                            return bResult;
                        }
                        else if (this.Workbook.get_TextSRC(selectionTab, k, j).Trim() == string.Empty) {
                            AppState.ShowFormattedMessage(StringTable.se(-2113310072), new object[] { this.FormatRangeAddress(selectionTab, selectionColBegin, selectionRowBegin, selectionColEnd, selectionRowEnd), query });
                            return bResult;
                        }
                    }

                    // The cell at sheet row k and column j is stored at offset [k - rowBegin, j -
                    // colBegin].
                    values[(k - selectionRowBegin), (j - selectionColBegin)] = val;
                }
            }

            // label gets one entry per column and legend one entry per row, in sheet order.
            List<string> legend = new List<string>();
            List<string> label = new List<string>();

            // For each column, scans upward from the row just above the range to row 1 and stops
            // at the first empty cell. blankRow keeps the lowest such row across all columns, and
            // the labels are read from the row below it. Example: range rows 5..7; one column is
            // empty at row 2 and another only at row 1, so blankRow is 2 and labels come from row
            // 3. With no empty cell, blankRow stays 0 and row 1 is used.
            int blankRow = 0;
            for (k = selectionColBegin; k <= selectionColEnd; k++) {
                for (j = selectionRowBegin - 1; j > 0; j--) {
                    if (this.Workbook.get_TextSRC(selectionTab, j, k) == string.Empty) {
                        if (j <= blankRow) {
                            break;
                        }
                        else {
                            blankRow = j;
                            break;
                        }
                    }
                }
            }

            // If the row right above the range is empty, labels are still read from that row
            // rather than from the first data row.
            if ((blankRow + 1) == selectionRowBegin && blankRow > 0) {
                blankRow--;
            }

            for (k = selectionColBegin; k <= selectionColEnd; k++) {
                string labelText = this.Workbook.get_TextSRC(selectionTab, blankRow + 1, k);
                // An empty label cell gets a fixed prefix and the 1-based column position, for
                // example position 2 for the range's second column.
                label.Add((labelText != string.Empty) ? labelText : (StringTable.se(-2113309969) + ((k - selectionColBegin) + 1).ToString()));
            }

            // Same search as for labels, turned sideways: for each row, scans leftward for the
            // first empty cell. Legend texts are read from the column to the right of the
            // rightmost one found.
            int blankCol = 0;
            for (k = selectionRowBegin; k <= selectionRowEnd; k++) {
                for (j = selectionColBegin - 1; j > 0; j--) {
                    if (this.Workbook.get_TextSRC(selectionTab, k, j) == string.Empty) {
                        if (j <= blankCol) {
                            break;
                        }
                        else {
                            blankCol = j;
                            break;
                        }
                    }
                }
            }

            // If the column right left of the range is empty, legend texts are still read from
            // that column.
            if ((blankCol + 1) == selectionColBegin && blankCol > 0) {
                blankCol--;
            }

            for (j = selectionRowBegin; j <= selectionRowEnd; j++) {
                string legendText = this.Workbook.get_TextSRC(selectionTab, j, blankCol + 1);
                legend.Add((legendText != string.Empty) ? legendText : (StringTable.se(-2113309983) + ((j - selectionRowBegin) + 1).ToString()));
            }

            // During a cell edit, the sheet text above may not yet hold the new value. The value
            // is placed according to where the workbook's current cell lies: header row to a
            // label, header column to a legend, otherwise to a data value.
            if (cellValue != string.Empty) {
                // The corner cell, diagonally above-left of the range, belongs to neither labels
                // nor legend and is ignored.
                if (this.Workbook.Row != (selectionRowBegin - 1) || this.Workbook.Col != (selectionColBegin - 1)) {

                    if (this.Workbook.Row == (selectionRowBegin - 1)) {
                        label[this.Workbook.Col - selectionColBegin] = cellValue;
                    }
                    else if (this.Workbook.Col == (selectionColBegin - 1)) {
                        legend[this.Workbook.Row - selectionRowBegin] = cellValue;
                    }
                    else {
                        // TryApplyCellValue has already checked that a data cell parses, so
                        // float.Parse succeeds on that path.
                        values[this.Workbook.Row - selectionRowBegin, this.Workbook.Col - selectionColBegin] = float.Parse(cellValue);
                    }
                }
            }

            // These zeros are used only when the range is not recalculated below, and then they
            // are not passed to chartView.
            float Legend_Min = 0f;
            float Legend_Max = 0f;

            // The legend range is recomputed only when AlwaysRecalcLegend is set or BatchLoading is not set. Otherwise
            // chartView keeps its previous minimum and maximum. The range always has at least two
            // cells here, so both limits get set.
            if (this.Host.AlwaysRecalcLegend || !this.Host.BatchLoading) {

                Legend_Min = float.MaxValue;
                Legend_Max = float.MinValue;

                // Scans every stored value for the extremes. Example: values {1, 4; 2, 3} give min
                // 1 and max 4.
                for (int ii = 0; ii < values.GetLength(0); ii++) {
                    for (int jj = 0; jj < values.GetLength(1); jj++) {

                        float scan = values[ii, jj];
                        if (scan < Legend_Min)
                            Legend_Min = scan;

                        if (scan > Legend_Max)
                            Legend_Max = scan;
                    }
                }

                this.chartView.SetValueRange(Legend_Min, Legend_Max);
            }

            // 1次元配列を2次元配列に転換する
            if (rowCount == 1) {

                // A single row is doubled into two identical rows. Example: [1, 2, 3] becomes a 2
                // x 3 grid with [1, 2, 3] in both rows. A single column is doubled into two
                // identical columns the same way.
                float[,] expanded = new float[2, colCount];

                for (int i = 0; i < colCount; i++) {

                    expanded[0, i] = values[0, i];
                    expanded[1, i] = values[0, i];
                }

                this.Data = expanded;

            }
            else if (colCount == 1) {

                float[,] expanded = new float[rowCount, 2];

                for (int i = 0; i < rowCount; i++) {

                    expanded[i, 0] = values[i, 0];
                    expanded[i, 1] = values[i, 0];
                }

                this.Data = expanded;
            }
            else {
                this.Data = values;
            }

            // The placeholder label fills the chart area until the first successful load hides it.
            if (this.waitLabel.Visible) {
                this.waitLabel.Visible = false;
            }
            
            // Data, axis texts and redraw are applied in this order, so the redraw sees the new
            // grid and texts.
            this.chartView.Data = this.Data;
            this.chartView.SetAxisTexts(label, legend);
            this.chartView.Redraw(null, false);

            bResult = true;
            // rangeSpec is rewritten from the range actually used, including a fallback to the
            // current selection, so later cell edits and range clicks refer to it.
            this.rangeSpec = string.Format(StringTable.se(-2113309957), selectionTab, selectionRowBegin, selectionColBegin, selectionRowEnd, selectionColEnd);
            // The button shows a readable address built by FormatRangeAddress, not the raw spec.
            this.rangeButton.Text = this.FormatRangeAddress(selectionTab, selectionColBegin, selectionRowBegin, selectionColEnd, selectionRowEnd);

            // Only a user-driven load marks the project as modified.
            if (!this.Host.BatchLoading) {
                AppState.MarkProjectModified();
            }
        }

        return bResult;
    }

    /// <summary>
    /// Format the range address.<br/>
    /// 範囲のアドレスを整形する
    /// </summary>
    public string FormatRangeAddress(int iTab, int selectionColBegin, int selectionRowBegin, int selectionColEnd, int selectionRowEnd) {
                
        // Column numbers are turned into letters by ColumnLetter. Rows and the sheet number are
        // passed as numbers.
        return string.Format(StringTable.se(-2113309411), iTab, ColumnLetter(selectionColBegin), selectionRowBegin, ColumnLetter(selectionColEnd), selectionRowEnd);
    }

    /// <summary>
    /// Get selection cell column.<br/>
    /// セルの選択列を取得する
    /// </summary>
    public string ColumnLetter(int selectionCol)
    {
        string result;
        // Columns 1..26 map directly to 'A'..'Z' by adding 64. For example, column 3 gives 'C'.
        if (selectionCol <= 26) {
            result = ((char)(selectionCol + 64)).ToString();
        }
        else {
            // Above 26, the workbook formats a reference for row 1 and this column, and its first
            // two characters are kept as the column letters.
            result = this.Workbook.FormatRCNr(1, selectionCol, false).Substring(0, 2);
        }
        return result;

    }

    /// <summary>
    /// Redraw the chart.<br />
    /// グラフを再描画する
    /// </summary>
    public void RedrawChart()
    {

        this.chartView.Redraw(null, false);
    }

    /// <summary>
    /// Behavior when the name label is clicked. <br />
    /// 名称ラベルが押された時の動作
    /// </summary>
    private void NameLabel_Click(object sender, EventArgs e) {

        using InputDialog3 dialog = new InputDialog3(StringTable.se(-2113309404), StringTable.se(-2113309381), nameLabel.Text);
        // The dialog starts with the current name. Only OK renames the chart.
        if (dialog.ShowDialog() == DialogResult.OK) {
            this.SetRangeLabel(dialog.ResultText);
        }
    }

    /// <summary>
    /// Get the chart name.<br/>
    /// グラフの名称を取得する
    /// </summary>
    /// <returns>The chart name.</returns>
    public string GetRangeLabel() {

        return this.nameLabel.Text;
    }

    /// <summary>
    /// Set the chart name.<br/>
    /// グラフの名称を設定する
    /// </summary>
    public void SetRangeLabel(string chartName) {

        this.nameLabel.Text = chartName;
    }

    /// <summary>
    /// Remove this chart after confirmation.<br/>
    /// 確認後にこのグラフを削除する
    /// </summary>
    private void DeleteButton_Click(object sender, EventArgs e)
    {
        // The confirmation names the chart. Any answer other than No removes it through the host.
        if (AppState.AskYesNo(string.Format(StringTable.se(-2113309365), this.GetRangeLabel())) == DialogResult.No) {
            return;
        }

        this.Host.RemoveChart(this);
    }

    /// <summary>
    /// Activate this chart and select its range.<br/>
    /// このグラフをアクティブにし、範囲を選択する
    /// </summary>
    private void ChartView_Click(object sender, EventArgs e)
    {
        this.Host.ActivateChart(this);
        // Clicking rangeButton runs RangeButton_Click, which selects the range in the workbook and
        // redraws.
        this.rangeButton.PerformClick();
    }

    /// <summary>
    /// Activate this chart.<br/>
    /// このグラフをアクティブにする
    /// </summary>
    private void HeaderStrip_Click(object sender, EventArgs e)
    {
        this.Host.ActivateChart(this);
    }

    /// <summary>
    /// Behavior when the wait label is clicked.<br>
    /// 待機ラベルが押された時の動作
    /// </summary>
    private void WaitLabel_Click(object sender, EventArgs e) {
        // Clicking the wait label does the same as clicking the chart.
        this.ChartView_Click(null, null);
    }

    /// <summary>
    /// Highlight the tool strip. <br>
    /// ツールストリップを強調表示する
    /// </summary>
    public void SetToolStripHighlight(bool highlight) {

        if (highlight) {
            // The highlight color marks the active chart. The normal color matches the header
            // strip's designer color.
            headerStrip.BackColor = Color.FromArgb(175, 205, 198);
        }
        else {
            headerStrip.BackColor = Color.FromArgb(214, 219, 233);
        }
    }

    /// <summary>
    /// Behavior when the splitter is clicked.<br>
    /// 分割バーが押された時の動作
    /// </summary>
    private void Splitter_Click(object sender, EventArgs e)
    {
        // Activates the chart and selects its range before resizing the bottom panel to half of
        // this control's height.
        this.ActivateRange();
        this.bottomPanel.Height = this.Height / 2;

        // UpdateState is called only while the splitter is collapsed.
        if (!this.splitter.IsExpanded()) {
            this.UpdateState(true, true, true);
        }
    }

    /// <summary>
    /// Activate this chart and select its range. <br>
    /// このグラフをアクティブにし、範囲を選択する
    /// </summary>
    public void ActivateRange()
    {
        // Shared by the splitter and band panel clicks. The click on rangeButton runs
        // RangeButton_Click, which selects the range and redraws.
        this.Host.ActivateChart(this);
        this.rangeButton.PerformClick();
    }

    /// <summary>
    /// Behavior when the band panel is clicked.<br>
    /// 下部パネルが押された時の動作
    /// </summary>
    private void BandPanel_Click(object sender, EventArgs e) {
        this.ActivateRange();
    }

    public void ApplyLayout(bool bFormulaMinResize)
    {
    }

    /// <summary>
    /// Behavior when the control gets focus.<br>
    /// usercontrolにフォーカスを与えた時の動作
    /// </summary>
    private void ChartEditorControl_Enter(object sender, EventArgs e) {
        // Each time focus enters this control, the host is told that it has focus.
        this.Host.NotifyFocus(true, StringTable.se(-2113309357));
    }

    /// <summary>
    /// Clear the range selection after confirmation.<br>
    /// 確認後に範囲選択を解除する
    /// </summary>
    private void ClearRangeItem_Click(object sender, EventArgs e) {

        // Clearing happens only when the user does not answer No.
        if (AppState.AskYesNo(StringTable.se(-2113309342)) == DialogResult.No) {
            return;
        }

        // After clearing, TryApplyCellValue and RangeButton_Click do nothing, and the next
        // LoadRangeData call reads the workbook's current selection.
        this.rangeButton.Text = this.rangeSpec = string.Empty;
        // Resets the workbook selection to the single cell at row 1, column 1.
        this.Workbook.SetSelection(1, 1, 1, 1);
    }

    /// <summary>
    /// Behavior when the export item is clicked.<br>
    /// エクスポートメニューが押された時の動作
    /// </summary>
    private void ExportItem_Click(object sender, EventArgs e) {

        // Passes the export kind for which ExportChart renders a bitmap. The host is notified only
        // after a successful export.
        if (this.ExportChart(StringTable.se(-2113310712))) {
            this.Host.NotifyChartExported();
        }
    }

    /// <summary>
    /// Set the background image and its transparency.<br>
    /// 背景画像と透明度を設定する
    /// </summary>
    private void BackgroundItem_Click(object sender, EventArgs e) {

        string imagePath;
        // Without a background image, the user must confirm and choose a file first. Declining or
        // choosing nothing ends the handler before the transparency dialog.
        if (this.chartView.ImagePath == string.Empty) {

            if (AppState.AskYesNo(StringTable.se(-2113309287)) != DialogResult.Yes) {
                return;
            }

            imagePath = AppState.ChooseFile(StringTable.se(-2113309579), StringTable.se(-2113309548));
            if (imagePath == string.Empty) {
                return;
            }
            this.chartView.SetImage(imagePath);
        }

        using TransferLimitDialog dialog = new TransferLimitDialog(StringTable.se(-2113309527), StringTable.se(-2113309495), AppState.GetDefaults().BGTrans, this);
        // The transparency dialog starts at the shared BGTrans default and gets this control as an
        // argument.
        dialog.ShowDialog();
    }

    protected override void Dispose(bool disposing) {

        // components is disposed only during explicit disposal and only when it was created.
        if (disposing && (this.components != null)) {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    #region Windows フォーム デザイナで生成されたコード

    /// <summary>
    /// Builds the layout. The header strip sits at the top of chartPanel, with chartView below it
    /// and waitLabel filling the area until data loads. The legend and options hosts are small
    /// hidden panels at the top right. The splitter is set to hide bottomPanel, and the Load
    /// handler later removes both from the layout.
    /// </summary>
    private void InitializeComponent() {

        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChartEditorControl));
        this.basePanel = new System.Windows.Forms.Panel();
        this.mainPanel = new System.Windows.Forms.Panel();
        this.chartPanel = new System.Windows.Forms.Panel();
        this.waitLabel = new System.Windows.Forms.Label();
        this.headerStrip = new System.Windows.Forms.ToolStrip();
        this.menuButton = new System.Windows.Forms.ToolStripDropDownButton();
        this.gradientTypeMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.gradientNormalItem = new System.Windows.Forms.ToolStripMenuItem();
        this.gradientInvertedItem = new System.Windows.Forms.ToolStripMenuItem();
        this.gradientCustomItem = new System.Windows.Forms.ToolStripMenuItem();
        this.backgroundItem = new System.Windows.Forms.ToolStripMenuItem();
        this.menuSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.clearRangeItem = new System.Windows.Forms.ToolStripMenuItem();
        this.exportItem = new System.Windows.Forms.ToolStripMenuItem();
        this.deleteButton = new System.Windows.Forms.ToolStripButton();
        this.legendToggleButton = new System.Windows.Forms.ToolStripButton();
        this.rangeButton = new System.Windows.Forms.ToolStripButton();
        this.nameLabel = new System.Windows.Forms.ToolStripLabel();
        this.optionsToggleButton = new System.Windows.Forms.ToolStripButton();
        this.bottomPanel = new System.Windows.Forms.Panel();
        this.bandPanel = new System.Windows.Forms.Panel();
        this.legendPanel = new FullscreenHost();
        this.chartView = new ChartView();
        this.optionsPanel = new FullscreenHost();
        this.splitter = new ContentSplitter();
        this.basePanel.SuspendLayout();
        this.mainPanel.SuspendLayout();
        this.chartPanel.SuspendLayout();
        this.headerStrip.SuspendLayout();
        this.bottomPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // basePanel
        // 
        this.basePanel.Controls.Add(this.mainPanel);
        this.basePanel.Controls.Add(this.splitter);
        this.basePanel.Controls.Add(this.bottomPanel);
        this.basePanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.basePanel.Location = new System.Drawing.Point(0, 0);
        this.basePanel.Name = StringTable.se(-2113309478);
        this.basePanel.Size = new System.Drawing.Size(402, 469);
        this.basePanel.TabIndex = 47;
        // 
        // mainPanel
        // 
        this.mainPanel.Controls.Add(this.chartPanel);
        this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mainPanel.Location = new System.Drawing.Point(0, 0);
        this.mainPanel.Name = StringTable.se(-2113309467);
        this.mainPanel.Size = new System.Drawing.Size(402, 261);
        this.mainPanel.TabIndex = 48;
        // 
        // chartPanel
        // 
        this.chartPanel.Controls.Add(this.waitLabel);
        this.chartPanel.Controls.Add(this.legendPanel);
        this.chartPanel.Controls.Add(this.headerStrip);
        this.chartPanel.Controls.Add(this.chartView);
        this.chartPanel.Controls.Add(this.optionsPanel);
        this.chartPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.chartPanel.Location = new System.Drawing.Point(0, 0);
        this.chartPanel.Name = StringTable.se(-2113309455);
        this.chartPanel.Size = new System.Drawing.Size(402, 261);
        this.chartPanel.TabIndex = 45;
        // 
        // waitLabel
        // 
        this.waitLabel.BackColor = System.Drawing.Color.WhiteSmoke;
        this.waitLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.waitLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.waitLabel.Location = new System.Drawing.Point(0, 25);
        this.waitLabel.Name = StringTable.se(-2113308897);
        this.waitLabel.Size = new System.Drawing.Size(402, 236);
        this.waitLabel.TabIndex = 50;
        this.waitLabel.Text = StringTable.se(-2113308910);
        this.waitLabel.Click += new System.EventHandler(this.WaitLabel_Click);
        // 
        // headerStrip
        // 
        this.headerStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
        this.headerStrip.Font = new System.Drawing.Font(StringTable.se(-2113308747), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.headerStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.headerStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.menuButton,
        this.deleteButton,
        this.legendToggleButton,
        this.rangeButton,
        this.nameLabel,
        this.optionsToggleButton});
        this.headerStrip.Location = new System.Drawing.Point(0, 0);
        this.headerStrip.Name = StringTable.se(-2113308730);
        this.headerStrip.Size = new System.Drawing.Size(402, 25);
        this.headerStrip.TabIndex = 9;
        this.headerStrip.Click += new System.EventHandler(this.HeaderStrip_Click);
        this.headerStrip.DoubleClick += new System.EventHandler(this.HeaderStrip_DoubleClick);
        // 
        // menuButton
        // 
        this.menuButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.menuButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.gradientTypeMenu,
        this.backgroundItem,
        this.menuSeparator,
        this.clearRangeItem,
        this.exportItem});
        this.menuButton.Image = Resources2.GetBitmapResource38();
        this.menuButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.menuButton.Name = StringTable.se(-2113308719);
        this.menuButton.Size = new System.Drawing.Size(29, 22);
        this.menuButton.Text = StringTable.se(-2113308675);
        this.menuButton.ToolTipText = StringTable.se(-2113309169);
        // 
        // gradientTypeMenu
        // 
        this.gradientTypeMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.gradientNormalItem,
        this.gradientInvertedItem,
        this.gradientCustomItem});
        this.gradientTypeMenu.Name = StringTable.se(-2113309156);
        this.gradientTypeMenu.Size = new System.Drawing.Size(152, 22);
        this.gradientTypeMenu.Text = StringTable.se(-2113309144);
        this.gradientTypeMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.GraphTypeSelect_DropDownItemClicked);
        // 
        // gradientNormalItem
        // 
        this.gradientNormalItem.Checked = true;
        this.gradientNormalItem.CheckState = System.Windows.Forms.CheckState.Checked;
        this.gradientNormalItem.Image = Resources2.GetBitmapResource17();
        this.gradientNormalItem.Name = StringTable.se(-2113309125);
        this.gradientNormalItem.Size = new System.Drawing.Size(121, 22);
        this.gradientNormalItem.Text = StringTable.se(-2113309120);
        // 
        // gradientInvertedItem
        // 
        this.gradientInvertedItem.Image = Resources2.GetBitmapResource33();
        this.gradientInvertedItem.Name = StringTable.se(-2113309101);
        this.gradientInvertedItem.Size = new System.Drawing.Size(121, 22);
        this.gradientInvertedItem.Text = StringTable.se(-2113309057);
        // 
        // gradientCustomItem
        // 
        this.gradientCustomItem.Image = Resources2.GetBitmapResource31();
        this.gradientCustomItem.Name = StringTable.se(-2113309047);
        this.gradientCustomItem.Size = new System.Drawing.Size(121, 22);
        this.gradientCustomItem.Text = StringTable.se(-2113309033);
        // 
        // backgroundItem
        // 
        this.backgroundItem.Name = StringTable.se(-2113309018);
        this.backgroundItem.Size = new System.Drawing.Size(152, 22);
        this.backgroundItem.Text = StringTable.se(-2113308979);
        this.backgroundItem.ToolTipText = StringTable.se(-2113308967);
        this.backgroundItem.Click += new System.EventHandler(this.BackgroundItem_Click);
        // 
        // menuSeparator
        // 
        this.menuSeparator.Name = StringTable.se(-2113308938);
        this.menuSeparator.Size = new System.Drawing.Size(149, 6);
        // 
        // clearRangeItem
        // 
        this.clearRangeItem.Image = Resources2.GetBitmapResource49();
        this.clearRangeItem.Name = StringTable.se(-2113308391);
        this.clearRangeItem.Size = new System.Drawing.Size(152, 22);
        this.clearRangeItem.Text = StringTable.se(-2113308376);
        this.clearRangeItem.ToolTipText = StringTable.se(-2113308353);
        this.clearRangeItem.Click += new System.EventHandler(this.ClearRangeItem_Click);
        // 
        // exportItem
        // 
        this.exportItem.Image = Resources2.GetBitmapResource51();
        this.exportItem.Name = StringTable.se(-2113308348);
        this.exportItem.Size = new System.Drawing.Size(152, 22);
        this.exportItem.Text = StringTable.se(-2113308329);
        this.exportItem.ToolTipText = StringTable.se(-2113308310);
        this.exportItem.Click += new System.EventHandler(this.ExportItem_Click);
        // 
        // deleteButton
        // 
        this.deleteButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.deleteButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.deleteButton.Image = Resources2.GetBitmapResource14();
        this.deleteButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.deleteButton.Name = StringTable.se(-2113308302);
        this.deleteButton.Size = new System.Drawing.Size(23, 22);
        this.deleteButton.Text = StringTable.se(-2113308259);
        this.deleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
        // 
        // legendToggleButton
        // 
        this.legendToggleButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.legendToggleButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.legendToggleButton.Image = Resources2.GetBitmapResource52();
        this.legendToggleButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.legendToggleButton.Name = StringTable.se(-2113308271);
        this.legendToggleButton.Size = new System.Drawing.Size(23, 22);
        this.legendToggleButton.Text = StringTable.se(-2113308226);
        this.legendToggleButton.Click += new System.EventHandler(this.LegendToggleButton_Click);
        // 
        // rangeButton
        // 
        this.rangeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.rangeButton.ForeColor = System.Drawing.Color.Black;
        this.rangeButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.se(-2113308224))));
        this.rangeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.rangeButton.Name = StringTable.se(-2113308181);
        this.rangeButton.Size = new System.Drawing.Size(23, 22);
        this.rangeButton.ToolTipText = StringTable.se(-2113308172);
        this.rangeButton.Click += new System.EventHandler(this.RangeButton_Click);
        // 
        // nameLabel
        // 
        this.nameLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.nameLabel.IsLink = true;
        this.nameLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
        this.nameLabel.LinkColor = System.Drawing.Color.Black;
        this.nameLabel.Name = StringTable.se(-2113308644);
        this.nameLabel.Size = new System.Drawing.Size(33, 22);
        this.nameLabel.Text = StringTable.se(-2113308628);
        this.nameLabel.ToolTipText = StringTable.se(-2113308640);
        this.nameLabel.Click += new System.EventHandler(this.NameLabel_Click);
        // 
        // optionsToggleButton
        // 
        this.optionsToggleButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.optionsToggleButton.Image = Resources2.GetBitmapResource52();
        this.optionsToggleButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.optionsToggleButton.Name = StringTable.se(-2113308599);
        this.optionsToggleButton.Size = new System.Drawing.Size(23, 22);
        this.optionsToggleButton.Text = StringTable.se(-2113308592);
        this.optionsToggleButton.Click += new System.EventHandler(this.OptionsToggleButton_Click);
        // 
        // bottomPanel
        // 
        this.bottomPanel.Controls.Add(this.bandPanel);
        this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.bottomPanel.Location = new System.Drawing.Point(0, 269);
        this.bottomPanel.Margin = new System.Windows.Forms.Padding(0);
        this.bottomPanel.Name = StringTable.se(-2113308549);
        this.bottomPanel.Size = new System.Drawing.Size(402, 200);
        this.bottomPanel.TabIndex = 46;
        // 
        // bandPanel
        // 
        this.bandPanel.BackColor = System.Drawing.Color.White;
        this.bandPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.bandPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.bandPanel.Location = new System.Drawing.Point(0, 0);
        this.bandPanel.Margin = new System.Windows.Forms.Padding(0);
        this.bandPanel.Name = StringTable.se(-2113308544);
        this.bandPanel.Size = new System.Drawing.Size(402, 200);
        this.bandPanel.TabIndex = 21;
        this.bandPanel.Click += new System.EventHandler(this.BandPanel_Click);
        // 
        // legendPanel
        // 
        this.legendPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.legendPanel.BackColor = System.Drawing.SystemColors.Control;
        this.legendPanel.SetFullscreenState(false);
        this.legendPanel.Location = new System.Drawing.Point(351, 26);
        this.legendPanel.Name = StringTable.se(-2113308501);
        this.legendPanel.Size = new System.Drawing.Size(17, 17);
        this.legendPanel.TabIndex = 49;
        this.legendPanel.Visible = false;
        this.legendPanel.Click += new System.EventHandler(this.LegendPanel_Click);
        // 
        // chartView
        // 
        this.chartView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.chartView.BackColor = System.Drawing.Color.White;
        this.chartView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.chartView.Cursor = System.Windows.Forms.Cursors.Default;
        this.chartView.Location = new System.Drawing.Point(-1, 24);
        this.chartView.Margin = new System.Windows.Forms.Padding(0);
        this.chartView.Name = StringTable.se(-2113308495);
        this.chartView.Size = new System.Drawing.Size(403, 236);
        this.chartView.TabIndex = 2;
        this.chartView.Click += new System.EventHandler(this.ChartView_Click);
        // 
        // optionsPanel
        // 
        this.optionsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.optionsPanel.BackColor = System.Drawing.SystemColors.Control;
        this.optionsPanel.SetFullscreenState(false);
        this.optionsPanel.Location = new System.Drawing.Point(374, 41);
        this.optionsPanel.Name = StringTable.se(-2113308452);
        this.optionsPanel.Size = new System.Drawing.Size(17, 17);
        this.optionsPanel.TabIndex = 51;
        this.optionsPanel.Visible = false;
        // 
        // splitter
        // 
        this.splitter.SetAnimationDelay(20);
        this.splitter.SetAnimationStep(20);
        this.splitter.SetBorderStyle3D(System.Windows.Forms.Border3DStyle.Flat);
        this.splitter.SetControlToHide(this.bottomPanel);
        this.splitter.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.splitter.SetExpandParentForm(false);
        this.splitter.Location = new System.Drawing.Point(0, 261);
        this.splitter.Name = StringTable.se(-2113308444);
        this.splitter.TabIndex = 47;
        this.splitter.TabStop = false;
        this.splitter.SetUseAnimations(false);
        this.splitter.SetVisualStyle(BorderStyleKind.None);
        this.splitter.Click += new System.EventHandler(this.Splitter_Click);
        // 
        // ChartEditorControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.basePanel);
        this.Name = StringTable.se(-2113308429);
        this.Size = new System.Drawing.Size(402, 469);
        this.Load += new System.EventHandler(this.ChartEditorControl_Load);
        this.Enter += new System.EventHandler(this.ChartEditorControl_Enter);
        this.basePanel.ResumeLayout(false);
        this.mainPanel.ResumeLayout(false);
        this.chartPanel.ResumeLayout(false);
        this.chartPanel.PerformLayout();
        this.headerStrip.ResumeLayout(false);
        this.headerStrip.PerformLayout();
        this.bottomPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #endregion

    #region フィールド

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel basePanel;
    private System.Windows.Forms.Panel mainPanel;
    private System.Windows.Forms.Panel chartPanel;
    internal FullscreenHost legendPanel;
    private System.Windows.Forms.ToolStrip headerStrip;
    private System.Windows.Forms.ToolStripDropDownButton menuButton;
    private System.Windows.Forms.ToolStripButton legendToggleButton;
    /// <summary>
    /// Shows the charted range's address. Its click handler selects that range in the workbook.
    /// </summary>
    private System.Windows.Forms.ToolStripButton rangeButton;
    /// <summary>
    /// Draws the chart from Data, axis texts, value range, gradient and background image set by
    /// this control.
    /// </summary>
    internal ChartView chartView;
    private ContentSplitter splitter;
    private System.Windows.Forms.Panel bottomPanel;
    private System.Windows.Forms.Panel bandPanel;
    /// <summary>
    /// Holds the chart name, read by GetRangeLabel for host notifications and the delete
    /// confirmation.
    /// </summary>
    private System.Windows.Forms.ToolStripLabel nameLabel;
    /// <summary>
    /// Placeholder covering the chart until LoadRangeData first succeeds.
    /// </summary>
    private System.Windows.Forms.Label waitLabel;
    private System.Windows.Forms.ToolStripButton deleteButton;
    private System.Windows.Forms.ToolStripSeparator menuSeparator;
    private System.Windows.Forms.ToolStripMenuItem clearRangeItem;
    private System.Windows.Forms.ToolStripMenuItem exportItem;
    private System.Windows.Forms.ToolStripMenuItem gradientTypeMenu;
    private System.Windows.Forms.ToolStripMenuItem gradientNormalItem;
    private System.Windows.Forms.ToolStripMenuItem gradientInvertedItem;
    private System.Windows.Forms.ToolStripMenuItem gradientCustomItem;
    private System.Windows.Forms.ToolStripButton optionsToggleButton;
    internal FullscreenHost optionsPanel;
    private System.Windows.Forms.ToolStripMenuItem backgroundItem;

    #endregion

}
