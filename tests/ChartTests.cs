/*
 * Tests of the planner form's charts, driven through its private controls and fields: adding a
 * chart from the selected workbook range, deleting, renaming, exporting, background transparency,
 * gradient types, reloading after a cell edit or a timer tick, finding labels and legend names,
 * and refusing bad ranges. Every chart test first fills a fixed block of the sheet through
 * WithFilledPlanner and then works on the chart that AddChart hands back. A dialog handler
 * (Ui.WhenOpen) or a message-box answer (Ui.Answer) is set up before the click that opens the
 * dialog. Tests that change the shared AppState defaults put them back at the end.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class ChartTests
{
	/// <summary>Opens the planner with labels in row 1, legend names in column A and a 3 x 4 block of numbers in B2:E4.</summary>
	private static void WithFilledPlanner(Action<EditorHostForm> body)
	{
		PlannerTests.WithPlanner(Path.Combine(Ui.TempFolder(), "plan"), planner =>
		{
			string[] labels = { "Mon", "Tue", "Wed", "Thu" };
			string[] names = { "north", "middle", "south" };
			float[,] values = { { 1, 2, 3, 4 }, { 2, 4, 6, 8 }, { 9, 7, 5, 3 } };
			// set_TextSRC takes sheet, row, column and text, so the labels land in B1:E1 and
			// values[r, c] lands in row r + 2, column c + 2: values[0, 0] = 1 goes to B2 and
			// values[2, 3] = 3 goes to E4.
			for (int c = 0; c < 4; c++)
			{
				planner.Workbook.set_TextSRC(1, 1, c + 2, labels[c]);
				for (int r = 0; r < 3; r++)
				{
					planner.Workbook.set_TextSRC(1, r + 2, c + 2, values[r, c].ToString());
				}
			}
			// Legend names go in A2:A4, one for each row of numbers.
			for (int r = 0; r < 3; r++)
			{
				planner.Workbook.set_TextSRC(1, r + 2, 1, names[r]);
			}
			body(planner);
		});
	}

	/// <summary>Selects the range and clicks the planner's add-chart command; gives back the new chart or null.</summary>
	private static ChartEditorControl AddChart(EditorHostForm planner, int row1, int col1, int row2, int col2)
	{
		// The list is read once before the click; the count check afterwards works only because
		// the planner adds the new chart to this same list object.
		List<ChartEditorControl> charts = Charts(planner);
		int before = charts.Count;
		planner.Workbook.SetSelection(row1, col1, row2, col2);
		Ui.Field<ToolStripButton>(planner, "addChartButton").PerformClick();
		// Nothing is added when the planner refuses the range, so the count is unchanged and the
		// helper gives null.
		return charts.Count > before ? charts[charts.Count - 1] : null;
	}

	private static List<ChartEditorControl> Charts(EditorHostForm planner)
	{
		return Ui.Field<List<ChartEditorControl>>(planner, "charts");
	}

	private static bool Modified(EditorHostForm planner)
	{
		return Ui.Field<bool>(planner, "modified");
	}

	/// <summary>The chart drawn into a small bitmap, as ARGB values.</summary>
	private static int[] Pixels(ChartEditorControl chart)
	{
		Bitmap bitmap;
		chart.chartView.RenderToBitmap(120, 90, out bitmap);
		int[] pixels = new int[120 * 90];
		for (int i = 0; i < pixels.Length; i++)
		{
			// Pixels are taken row by row: index i is x = i % 120, y = i / 120, so i = 121 is the
			// pixel at (1, 1). Assert.Equal and NotEqual compare these arrays element by element.
			pixels[i] = bitmap.GetPixel(i % 120, i / 120).ToArgb();
		}
		bitmap.Dispose();
		return pixels;
	}

	[Fact]
	public void AddingAChartChartsTheSelectedRangeAndMakesItTheActiveOne()
	{
		WithFilledPlanner(planner =>
		{
			// Rows 2 to 4 and columns 2 to 5 are B2:E4, so the chart data is the whole 3 x 4
			// block, with one array row per sheet row.
			ChartEditorControl first = AddChart(planner, 2, 2, 4, 5);
			Assert.Equal(new float[,] { { 1, 2, 3, 4 }, { 2, 4, 6, 8 }, { 9, 7, 5, 3 } }, first.Data);
			Assert.Same(planner, first.Parent.Parent.Parent);
			Assert.True(Modified(planner));
			// The active chart's header strip has this colour. Adding a second chart gives that
			// colour to the new chart and turns the first one back to the other colour.
			Assert.Equal(Color.FromArgb(175, 205, 198).ToArgb(), Ui.Field<ToolStrip>(first, "headerStrip").BackColor.ToArgb());
			ChartEditorControl second = AddChart(planner, 2, 2, 3, 3);
			Assert.Equal(Color.FromArgb(214, 219, 233).ToArgb(), Ui.Field<ToolStrip>(first, "headerStrip").BackColor.ToArgb());
			Assert.Equal(Color.FromArgb(175, 205, 198).ToArgb(), Ui.Field<ToolStrip>(second, "headerStrip").BackColor.ToArgb());
			// A single cell loads nothing, so no chart is added.
			Assert.Null(AddChart(planner, 3, 3, 3, 3));
			Assert.Equal(2, Charts(planner).Count);
		});
	}

	[Fact]
	public void RemovingAChartAfterYesDisposesItAndMarksTheProjectModified()
	{
		WithFilledPlanner(planner =>
		{
			ChartEditorControl chart = AddChart(planner, 2, 2, 4, 5);
			// The flag is cleared by reflection so that the assertion below shows the deletion
			// itself marks the project modified, not the earlier add.
			typeof(EditorHostForm).GetField("modified", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(planner, false);
			// The Yes answer is queued before the click so the confirmation raised by the delete
			// button receives it.
			Ui.Answer(DialogResult.Yes);
			Ui.Field<ToolStripButton>(chart, "deleteButton").PerformClick();
			Assert.Empty(Charts(planner));
			Assert.True(chart.IsDisposed);
			Assert.True(Modified(planner));
		});
	}

	[Fact]
	public void RenamingSetsTheChartNameAndClearingDropsItsRange()
	{
		WithFilledPlanner(planner =>
		{
			ChartEditorControl chart = AddChart(planner, 2, 2, 4, 5);
			// The handler is registered before the name label is clicked; the click opens the
			// dialog, and the handler types the name and presses OK.
			Ui.WhenOpen<InputDialog3>(dialog =>
			{
				Ui.Field<TextBox>(dialog, "txtText").Text = "Sales";
				Ui.Field<Button>(dialog, "btnOK").PerformClick();
			});
			Ui.Field<ToolStripLabel>(chart, "nameLabel").PerformClick();
			Assert.Equal("Sales", chart.GetRangeLabel());
			Ui.Answer(DialogResult.Yes);
			Ui.Field<ToolStripMenuItem>(chart, "clearRangeItem").PerformClick();
			Assert.Equal(string.Empty, chart.rangeSpec);
			int r1, c1, r2, c2;
			// After the range is cleared, the sheet's selection is expected to be back at the
			// single cell A1.
			planner.Workbook.GetSelection(0, out r1, out c1, out r2, out c2);
			Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { r1, c1, r2, c2 });
		});
	}

	[Fact]
	public void ExportWritesTheChartAsAnImageOrAPdfPageOfTheChosenSize()
	{
		string folder = Ui.TempFolder();
		WithFilledPlanner(planner =>
		{
			ChartEditorControl chart = AddChart(planner, 2, 2, 4, 5);
			// Each pass sets a new dialog handler and clicks export again. The path has no
			// extension, and the files are looked for as chart.png and chart.pdf.
			foreach (Evdanix.ChartExportType format in new[] { Evdanix.ChartExportType.png, Evdanix.ChartExportType.pdf })
			{
				Ui.WhenOpen<ExportOptionsDialog>(dialog =>
				{
					Ui.Field<ComboBox>(dialog, "formatBox").SelectedItem = format;
					Ui.Field<TextBox>(dialog, "pathBox").Text = Path.Combine(folder, "chart");
					Ui.Field<NumericInputControl>(dialog, "widthBox").Text = "300";
					Ui.Field<NumericInputControl>(dialog, "heightBox").Text = "200";
					Ui.Field<Button>(dialog, "okButton").PerformClick();
				});
				Ui.Field<ToolStripMenuItem>(chart, "exportItem").PerformClick();
			}
			using (Image image = Image.FromFile(Path.Combine(folder, "chart.png")))
			{
				Assert.Equal(new Size(300, 200), image.Size);
			}
			string pdf = File.ReadAllText(Path.Combine(folder, "chart.pdf"));
			Assert.StartsWith("%PDF-", pdf);
			// The PDF page box is expected in the units the dialog was given, 300 by 200.
			Assert.Contains("/MediaBox[0 0 300 200]", pdf);
		});
	}

	[Fact]
	public void TheExportSizeTakesOnlyDigitsAndStaysWithinItsLimits()
	{
		ChartExportOptions options = new ChartExportOptions();
		// The dialog is built and run inside Ui.Sta; the options object is read after that call
		// returns.
		Ui.Sta(() =>
		{
			using (ExportOptionsDialog dialog = new ExportOptionsDialog(options))
			{
				dialog.Show();
				Ui.Field<NumericInputControl>(dialog, "widthBox").Text = "12a";
				Ui.Field<NumericInputControl>(dialog, "heightBox").Text = "20000";
				Ui.Field<Button>(dialog, "okButton").PerformClick();
			}
		});
		// "12a" is not a number, so the box is emptied and its 0 comes back as the minimum.
		Assert.Equal(16, options.Width);
		// 20000 is above the maximum, so the height is held at 10000.
		Assert.Equal(10000, options.Height);
		NumericInputControl box = new NumericInputControl();
		// Values set in code keep their sign and fraction, unlike the typed text above.
		box.Value(-2.5);
		Assert.Equal(-2.5, box.Value());
	}

	[Fact]
	public void TheTransparencyDialogRedrawsAtOnceAndCancelPutsTheOpeningValueBack()
	{
		// A plain black 10 x 10 PNG serves as the chart background, so a change in transparency
		// shows up in the pixels.
		string image = Path.Combine(Ui.TempFolder(), "back.png");
		using (Bitmap black = new Bitmap(10, 10))
		{
			using (Graphics g = Graphics.FromImage(black)) g.Clear(Color.Black);
			black.Save(image);
		}
		WithFilledPlanner(planner =>
		{
			ChartEditorControl chart = AddChart(planner, 2, 2, 4, 5);
			// The menu's own file dialog gets a hidden-id filter, so the image is set on the view.
			chart.chartView.SetImage(image);
			// The value is read from the shared defaults and restored at the end, so other tests
			// see it unchanged.
			int opening = AppState.GetDefaults().BGTrans;
			int[] before = null, preview = null;
			// The first pass cancels and the second confirms, both starting from the same opening
			// value.
			foreach (bool ok in new[] { false, true })
			{
				Ui.WhenOpen<TransferLimitDialog>(dialog =>
				{
					// Both renders happen while the dialog is open, which shows that the spinner
					// change redraws the chart before OK or Cancel is pressed.
					before = Pixels(chart);
					Ui.Field<NumericSpinner>(dialog, "transparencySpinner").SetValue(opening + 5);
					preview = Pixels(chart);
					Ui.Field<FlatButton>(dialog, ok ? "okButton" : "cancelButton").PerformClick();
				});
				Ui.Field<ToolStripMenuItem>(chart, "backgroundItem").PerformClick();
				Assert.NotEqual(before, preview);
				// After Cancel the chart is drawn as before the change; after OK it keeps the
				// preview.
				Assert.Equal(ok ? preview : before, Pixels(chart));
				Assert.Equal(ok ? opening + 5 : opening, AppState.GetDefaults().BGTrans);
			}
			AppState.GetDefaults().BGTrans = opening;
		});
	}

	[Fact]
	public void EachGradientTypeRecoloursTheChartAndChecksItsMenuItem()
	{
		WithFilledPlanner(planner =>
		{
			ChartEditorControl chart = AddChart(planner, 2, 2, 4, 5);
			ToolStripMenuItem menu = Ui.Field<ToolStripMenuItem>(chart, "gradientTypeMenu");
			List<int[]> drawn = new List<int[]>();
			for (int type = 0; type < 3; type++)
			{
				// The gradient type is set on the shared defaults and then applied; only the menu
				// item whose index equals the type may be checked.
				AppState.GetDefaults().LGradType = type;
				chart.ApplyGradientType(true);
				drawn.Add(Pixels(chart));
				for (int item = 0; item < 3; item++)
				{
					Assert.Equal(item == type, ((ToolStripMenuItem)menu.DropDownItems[item]).Checked);
				}
			}
			// The type is set back to 0 and not to a saved value.
			AppState.GetDefaults().LGradType = 0;
			Assert.NotEqual(drawn[0], drawn[1]);
			Assert.NotEqual(drawn[1], drawn[2]);
			Assert.NotEqual(drawn[0], drawn[2]);
		});
	}

	/// <summary>The stored range in the sheet:row1:col1:row2:col2 form the code splits it by (its own text is a hidden id here).</summary>
	private const string StoredRange = "1:2:2:4:5";

	[Fact]
	public void AnEditedCellOfTheChartedRangeReloadsTheChartAndANonNumericValueIsRefused()
	{
		WithFilledPlanner(planner =>
		{
			ChartEditorControl chart = AddChart(planner, 2, 2, 4, 5);
			// The range is stored in the sheet:row:col form so that the edit handler can split it.
			chart.rangeSpec = StoredRange;
			// The multicaster raises the workbook's events directly, so EndEdit runs the planner's
			// handler without any real typing.
			AxVCF150.AxF1BookEventMulticaster events = new AxVCF150.AxF1BookEventMulticaster(planner.Workbook);
			// C3 lies inside B2:E4 at offset (3 - 2, 3 - 2), so the new value is expected at
			// Data[1, 1].
			planner.Workbook.Row = 3;
			planner.Workbook.Col = 3;
			string text = "20";
			short cancel = 0;
			events.EndEdit(ref text, ref cancel);
			// A cancel flag left at 0 means the edit is accepted.
			Assert.Equal(0, cancel);
			Assert.Equal(20f, chart.Data[1, 1]);
			// The stored range is set again before the second edit.
			chart.rangeSpec = StoredRange;
			Func<string> message = Ui.Answer(DialogResult.OK);
			text = "x";
			events.EndEdit(ref text, ref cancel);
			// The handler sets the flag to 1 to refuse the non-numeric text, and the captured
			// message is checked next.
			Assert.Equal(1, cancel);
			Assert.Equal("-2113310470", message());
		});
	}

	[Fact]
	public void TheReadingIntervalReloadsEachChartFromItsStoredRangeWithoutMessages()
	{
		WithFilledPlanner(planner =>
		{
			ChartEditorControl chart = AddChart(planner, 2, 2, 4, 5);
			chart.rangeSpec = StoredRange;
			// The selection is moved away to G7 so the last assertion shows that the tick leaves
			// it untouched.
			planner.Workbook.SetSelection(7, 7, 7, 7);
			// E4 holds Data[2, 3], which becomes 30. B2 holds Data[0, 0], which is read as 0
			// without any message, since no answer is queued.
			planner.Workbook.set_TextSRC(1, 4, 5, "30");
			planner.Workbook.set_TextSRC(1, 2, 2, "n/a");
			// The private timer handler is called by reflection with a null sender.
			typeof(EditorHostForm).GetMethod("ReadTimer_Tick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(planner, new object[] { null, EventArgs.Empty });
			Assert.Equal(new float[,] { { 0, 2, 3, 4 }, { 2, 4, 6, 8 }, { 9, 7, 5, 30 } }, chart.Data);
			int r1, c1, r2, c2;
			planner.Workbook.GetSelection(0, out r1, out c1, out r2, out c2);
			Assert.Equal(new[] { 7, 7, 7, 7 }, new[] { r1, c1, r2, c2 });
		});
	}

	[Fact]
	public void LabelsAndLegendNamesComeFromBeforeTheNearestEmptyCellsElseFallbackNames()
	{
		WithFilledPlanner(planner =>
		{
			ChartEditorControl chart = AddChart(planner, 2, 2, 4, 5);
			// B2:E4 takes its labels from row 1 and its legend from column A.
			Assert.Equal(new[] { "Mon", "Tue", "Wed", "Thu" }, Ui.Field<List<string>>(chart.chartView, "labels"));
			Assert.Equal(new[] { "north", "middle", "south" }, Ui.Field<List<string>>(chart.chartView, "legend"));
			// No empty cell above or left of B2:E4: row 1 and column A.
			// G7:H8: the nearest empty cells are G5 and H4 above (the lower one counts) and E7, E8 to the left.
			for (int r = 7; r <= 8; r++) for (int c = 7; c <= 8; c++) planner.Workbook.set_TextSRC(1, r, c, "1");
			planner.Workbook.set_TextSRC(1, 6, 7, "a");
			planner.Workbook.set_TextSRC(1, 6, 8, "b");
			// Because c fills H5, column H's nearest empty cell is H4. The labels still come from
			// row 6, G6 and H6, and c is not used.
			planner.Workbook.set_TextSRC(1, 5, 8, "c");
			planner.Workbook.set_TextSRC(1, 7, 6, "p");
			planner.Workbook.set_TextSRC(1, 8, 6, "q");
			chart = AddChart(planner, 7, 7, 8, 8);
			Assert.Equal(new[] { "a", "b" }, Ui.Field<List<string>>(chart.chartView, "labels"));
			Assert.Equal(new[] { "p", "q" }, Ui.Field<List<string>>(chart.chartView, "legend"));
			// With the empty cells right above and left of the range, the names are the fallback ones.
			foreach (int[] cell in new[] { new[] { 6, 7 }, new[] { 6, 8 }, new[] { 7, 6 }, new[] { 8, 6 } }) planner.Workbook.set_TextSRC(1, cell[0], cell[1], string.Empty);
			chart = AddChart(planner, 7, 7, 8, 8);
			// With nothing in front of the range, each of the two columns and each of the two rows
			// gets its own fallback name.
			Assert.Equal(new[] { "-21133099691", "-21133099692" }, Ui.Field<List<string>>(chart.chartView, "labels"));
			Assert.Equal(new[] { "-21133099831", "-21133099832" }, Ui.Field<List<string>>(chart.chartView, "legend"));
		});
	}

	[Fact]
	public void ASingleRowOrColumnIsDrawnAsTwoEqualOnes()
	{
		WithFilledPlanner(planner =>
		{
			// B3:D3 is a single row, 2, 4, 6, and it is doubled into two equal rows.
			Assert.Equal(new float[,] { { 2, 4, 6 }, { 2, 4, 6 } }, AddChart(planner, 3, 2, 3, 4).Data);
			// C2:C4 is a single column, 2, 4, 7, and each value is doubled into two equal columns,
			// giving a 3 x 2 array.
			Assert.Equal(new float[,] { { 2, 2 }, { 4, 4 }, { 7, 7 } }, AddChart(planner, 2, 3, 4, 3).Data);
		});
	}

	[Fact]
	public void MoreThanFiveRowsOrColumnsAndNonNumericCellsAreRefusedWithTheirMessages()
	{
		WithFilledPlanner(planner =>
		{
			for (int r = 1; r <= 6; r++) planner.Workbook.set_TextSRC(1, r, 9, "1");
			Func<string> message = Ui.Answer(DialogResult.OK);
			// I1:J6 spans six rows, more than five, so the range is refused with its own message.
			Assert.Null(AddChart(planner, 1, 9, 6, 10));
			Assert.Equal("-2113310205", message());
			// Text in D3, inside B2:E4, makes the range non-numeric and gets a different message.
			planner.Workbook.set_TextSRC(1, 3, 4, "many");
			message = Ui.Answer(DialogResult.OK);
			Assert.Null(AddChart(planner, 2, 2, 4, 5));
			Assert.Equal("-2113310158", message());
			// Neither refused range adds a chart.
			Assert.Empty(Charts(planner));
		});
	}
}
