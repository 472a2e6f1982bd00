/*
 * Drives the main form through FormDriver to check its data side: loading a CSV by button or by
 * drop, the per-column figures in the info table, row edits, moving the graph window, redraw
 * options, the fixed level range, and the period and level checks that gate sending. Most tests
 * start from LoadSample. Its first column holds a run of five numbers from row No 2 to 6, and its
 * second column holds seven numbers from No 2 to 8. Handlers are invoked by method name through
 * Click or Call. The text that Messages gives for an action is compared with the form's warnings.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FGX295_ArbitraryWaveform.Tests
{
    public class DataJobTests
    {
        /// <summary>
        /// Builds drop arguments whose data is a FileDrop list holding the single path, with no key
        /// state and position 0,0, so the form's drop handlers can be called directly without a
        /// real drag.
        /// </summary>
        static DragEventArgs Drop(string path)
        {
            return new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { path }), 0, 0, 0, DragDropEffects.All, DragDropEffects.All);
        }

        /// <summary>
        /// Encodes the bitmap as PNG bytes so two drawings can be compared as byte arrays;
        /// identical pixels give identical bytes.
        /// </summary>
        static byte[] Pixels(Bitmap bitmap)
        {
            using (MemoryStream stream = new MemoryStream()) {
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                return stream.ToArray();
            }
        }

        [Fact]
        public void ReadButtonLoadsTheCsvAndSummarisesTheFirstRunOfColumnOne()
        {
            using (FormDriver driver = new FormDriver()) {
                driver.LoadSample();
                DataGridView grid = driver.Grid;
                // The nine rows come from the sample's lines plus the empty last row that the grid
                // keeps, which is why an emptied table still counts one row.
                Assert.Equal(9, grid.RowCount);
                Assert.Equal(new object[] { "No", "電圧", "名前", "4", "5", "6", "7" }, Enumerable.Range(0, 7).Select(col => grid[col, 0].Value));
                Assert.Equal("-2", grid[0, 2].Value);
                // Row headers are numbered from 1, so row index 6 shows "7"; the info figures and
                // messages use these numbers.
                Assert.Equal("7", grid.Rows[6].HeaderCell.Value);
                Assert.Equal(0, driver.Field<ListBox>("ColumnSelect_lst").SelectedIndex);
                // The figures are data count, start No, end No, max and min: column one's run of
                // five values from No 2 to 6, with largest 8 and smallest -2, and the heading row
                // at No 1 is skipped.
                Assert.Equal(new[] { "5", "2", "6", "8", "-2" }, driver.Info());
                Assert.Equal("8", driver["VoltHighDat_txt"].Text);
                Assert.Equal("-2", driver["VoltLowDat_txt"].Text);
                Assert.True(driver["GraphDataUpdate_bt"].Enabled);
            }
        }

        [Fact]
        public void ReadButtonRefusesAnEmptyNameAMissingFileAndANameNotEndingInCsv()
        {
            using (FormDriver driver = new FormDriver()) {
                driver["CsvDataFolder_txt"].Text = "";
                driver["CsvDataFile_txt"].Text = "";
                // An empty folder and file name give the first warning without touching the file
                // system.
                Assert.Equal("フルパス名でcsvファイル設定して下さい。", driver.Messages(() => driver.Click("CsvFileRead_bt_Click")));
                Assert.StartsWith("指定されたフルパス名のファイルはありません。", driver.Read("none.csv"));
                driver.WriteCsv("wave.txt", "1", "2");
                Assert.StartsWith("csvファイルを設定して下さい。", driver.Read("wave.txt"));
                // Neither refused read leaves rows behind, so the grid still holds only its empty
                // row.
                Assert.Equal(1, driver.Grid.RowCount);
            }
        }

        [Fact]
        public void DroppedCsvLoadsOnTheGridOnlyFillsTheNameFieldsAndOtherFilesAreIgnored()
        {
            using (FormDriver driver = new FormDriver()) {
                driver.WriteCsv("drop.csv", "1", "4", "2");
                string path = driver.Folder + "\\drop.csv";
                driver.WriteCsv("drop.txt", "1", "2");
                // A .txt file dropped on the grid is ignored and leaves the grid unchanged.
                driver.Call("DragDropGraphDataSet", driver.Grid, Drop(driver.Folder + "\\drop.txt"));
                Assert.Equal(1, driver.Grid.RowCount);

                // Dropping on the folder box only splits the path into folder and file name; it
                // does not load anything.
                driver.Call("DragDropFolderTextBoxSet", driver["CsvDataFolder_txt"], Drop(path));
                Assert.Equal(driver.Folder, driver["CsvDataFolder_txt"].Text);
                Assert.Equal("drop.csv", driver["CsvDataFile_txt"].Text);
                Assert.Equal(1, driver.Grid.RowCount);

                driver.Call("DragDropGraphDataSet", driver.Grid, Drop(path));
                Assert.Equal(4, driver.Grid.RowCount);
                // A file without a heading row starts its run at No 1: the values 1, 4, 2 give
                // count 3, No 1 to 3, max 4 and min 1.
                Assert.Equal(new[] { "3", "1", "3", "4", "1" }, driver.Info());
            }
        }

        [Fact]
        public void ChosenColumnGivesItsOwnFiguresAndAColumnWithoutNumbersClearsThem()
        {
            using (FormDriver driver = new FormDriver()) {
                driver.LoadSample();
                ListBox columns = driver.Field<ListBox>("ColumnSelect_lst");
                columns.SelectedIndex = 1;
                driver.Click("ColumnSelect_lst_Click");
                // Column two runs from No 2 to 8 with seven values, largest 70 and smallest 10.
                Assert.Equal(new[] { "7", "2", "8", "70", "10" }, driver.Info());
                Assert.Equal("70", driver["VoltHighDat_txt"].Text);

                columns.SelectedIndex = 2;
                driver.Click("ColumnSelect_lst_Click");
                // The name column has no numbers, so all five figures become empty and the graph
                // buttons are disabled.
                Assert.All(driver.Info(), value => Assert.Equal("", value));
                Assert.False(driver["GraphDataUpdate_bt"].Enabled);
                Assert.False(driver["GraphStartNoDown_bt"].Enabled);
            }
        }

        [Fact]
        public void TableEditsInsertDeleteClearAndRenumberRowsAndClearTheColumnChoice()
        {
            using (FormDriver driver = new FormDriver()) {
                driver.LoadSample();
                ListBox columns = driver.Field<ListBox>("ColumnSelect_lst");
                DataGridView grid = driver.Grid;
                // Insert puts an empty row at the current cell, so the old row index 2 ("-2")
                // moves down to index 3. Any edit also drops the column choice and empties the
                // figures.
                grid.CurrentCell = grid[0, 2];
                driver.Click("CsvDataTbl_Ins_bt_Click");
                Assert.Equal(10, grid.RowCount);
                Assert.Null(grid[0, 2].Value);
                Assert.Equal("-2", grid[0, 3].Value);
                Assert.Equal(-1, columns.SelectedIndex);
                Assert.All(driver.Info(), value => Assert.Equal("", value));

                driver.Click("CsvDataTbl_No_bt_Click");
                // After the renumber button, the row headers run 1 to 9 again for the nine rows
                // left after the insert.
                Assert.Equal(Enumerable.Range(1, 9).Select(n => n.ToString()), Enumerable.Range(0, 9).Select(row => grid.Rows[row].HeaderCell.Value));

                columns.SelectedIndex = 0;
                grid.CurrentCell = grid[0, 2];
                driver.Click("CsvDataTbl_Del_bt_Click");
                Assert.Equal(9, grid.RowCount);
                Assert.Equal("-2", grid[0, 2].Value);
                Assert.Equal(-1, columns.SelectedIndex);

                // Row index 8 is the empty last row, and deleting it leaves the count unchanged.
                grid.CurrentCell = grid[0, 8];
                driver.Click("CsvDataTbl_Del_bt_Click");
                Assert.Equal(9, grid.RowCount);

                driver.Click("CsvDataTbl_AllDel_bt_Click");
                Assert.Equal(1, grid.RowCount);
            }
        }

        [Fact]
        public void ArrowsMoveTheGraphWindowByItsWidthInsideTheValidRows()
        {
            using (FormDriver driver = new FormDriver()) {
                driver.LoadSample();
                driver.Field<ListBox>("ColumnSelect_lst").SelectedIndex = 1;
                driver.Click("ColumnSelect_lst_Click");
                // With column two chosen, the window covers No 2 to 8. Setting the start to 5
                // leaves a window 5 to 8 that is three wide.
                driver["GraphStartNo_txt"].Text = "5";
                string[] steps = new[] { "GraphStartNoDown_bt_Click", "GraphStartNoDown_bt_Click", "GraphStartNoUp_bt_Click", "GraphStartNoUp_bt_Click" };
                string[] windows = steps.Select(step => { driver.Click(step); return driver["GraphStartNo_txt"].Text + ".." + driver["GraphEndNo_txt"].Text; }).ToArray();
                // The first Down moves the window by its width to 2..5. A second Down would go
                // below the first valid row No 2, so it is refused. Up then returns to 5..8, and a
                // further Up would pass No 8.
                Assert.Equal(new[] { "2..5", "2..5", "5..8", "5..8" }, windows);
            }
        }

        [Fact]
        public void GraphUpdateListsEveryProblemWithTheFieldsAndLeavesThem()
        {
            using (FormDriver driver = new FormDriver()) {
                driver.LoadSample();
                driver["GraphStartNo_txt"].Text = "1";
                driver["GraphEndNo_txt"].Text = "1";
                driver["GraphMaxData_txt"].Text = "-1";
                driver["GraphMinData_txt"].Text = "5";
                // Start 1 lies before the run that begins at No 2, start equals end, and min 5
                // exceeds max -1. All three problems are reported in one message.
                string message = driver.Messages(() => driver.Click("GraphDataUpdate_bt_Click"));
                Assert.Contains("・開始Noは範囲外の値です。", message);
                Assert.Contains("・開始Noと終了Noが同じ値の為に表示処理できません。", message);
                Assert.Contains("・最小値と最大値の範囲に問題があり表示処理できません。", message);
                Assert.Equal("1", driver["GraphStartNo_txt"].Text);
                Assert.Equal("5", driver["GraphMinData_txt"].Text);
            }
        }

        [Fact]
        public void InterpolationDrawsJoinedLinesAndUncheckedDrawsSteps()
        {
            using (FormDriver driver = new FormDriver()) {
                driver.LoadSample();
                // The bitmap is fetched once, so these comparisons depend on the form redrawing
                // into this same object rather than replacing it.
                Bitmap plot = driver.Field<Bitmap>("GraphDataBmp");
                byte[] steps = Pixels(plot);
                driver.Field<CheckBox>("GraphInterpolation_chk").Checked = true;
                driver.Click("GraphInterpolation_chk_Click");
                byte[] lines = Pixels(plot);
                Assert.NotEqual(steps, lines);
                driver.Field<CheckBox>("GraphInterpolation_chk").Checked = false;
                driver.Click("GraphInterpolation_chk_Click");
                // Unchecking gives byte-identical pixels again, so the step drawing depends only
                // on the data and the flag.
                Assert.Equal(steps, Pixels(plot));

                driver.Field<CheckBox>("GraphInterpolation_chk").Checked = true;
                driver.Grid[0, 1].Value = "x";
                // The bad cell is at row index 1 and is reported as row No 2. The check runs when
                // redrawing with interpolation on.
                Assert.StartsWith("2行目に実数値に変換できないデータがあります。", driver.Messages(() => driver.Click("GraphDataUpdate_bt_Click")));
            }
        }

        [Fact]
        public void FixedLevelReplacesMaxAndMinButMayNotNarrowTheData()
        {
            using (FormDriver driver = new FormDriver()) {
                driver.LoadSample();
                CheckBox fix = driver.Field<CheckBox>("LevelFilx_chk");
                driver["LevelFilx_Max_txt"].Text = "18";
                driver["LevelFilx_Min_txt"].Text = "-12";
                // A fixed range of 18 to -12 covers the data's 8 to -2, so it is accepted silently
                // and replaces the max and min fields.
                Assert.Equal("", driver.Messages(() => fix.Checked = true));
                Assert.Equal("18", driver["GraphMaxData_txt"].Text);
                Assert.Equal("-12", driver["GraphMinData_txt"].Text);

                fix.Checked = false;
                // Unchecking brings back the data's own max, 8.
                Assert.Equal("8", driver["GraphMaxData_txt"].Text);
                driver["LevelFilx_Max_txt"].Text = "5";
                driver["LevelFilx_Min_txt"].Text = "-1";
                // 5 to -1 lies inside the data's 8 to -2, so both bounds are refused, each with
                // its own line.
                string message = driver.Messages(() => fix.Checked = true);
                Assert.Contains("・最大値はデーターテーブルの最大値より小さい値です。", message);
                Assert.Contains("・最小値はデーターテーブルの最小値より大きい値です。", message);
            }
        }

        [Fact]
        public void PeriodFollowsTheStepOrOnePeriodAndBadLevelsDisableTheParameterSend()
        {
            using (FormDriver driver = new FormDriver()) {
                // Connecting first is what lets the send buttons become enabled once data is
                // loaded.
                driver.Click("NiVisa_Connect_bt_Click");
                driver.LoadSample();
                Assert.Equal("0.5", driver["PeriodSet_lbl"].Text);
                Assert.True(driver["ParametersSend_bt"].Enabled);
                Assert.True(driver["Pattern_Parameters_Send_bt"].Enabled);

                driver.Field<RadioButton>("PeriodOne_rd").Checked = true;
                driver["PeriodOne_txt"].Text = "2";
                Assert.Equal("2", driver["PeriodSet_lbl"].Text);

                // Each pair is refused: a high of 10.5, a low of -10.5, or a gap of only 0.01
                // between high and low. Each one clears the period label and disables both
                // parameter sends.
                foreach (string[] levels in new[] { new[] { "10.5", "0" }, new[] { "1", "-10.5" }, new[] { "1", "0.99" } }) {
                    driver["VoltHighDat_txt"].Text = levels[0];
                    driver["VoltLowDat_txt"].Text = levels[1];
                    Assert.Equal("", driver["PeriodSet_lbl"].Text);
                    Assert.False(driver["ParametersSend_bt"].Enabled);
                    Assert.False(driver["Pattern_Parameters_Send_bt"].Enabled);
                }
                driver.Click("NiVisa_Cutting_bt_Click");
            }
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            using (FormDriver driver = new FormDriver()) {
                driver.Form.Show();
                driver.Click("AppEnd_bt_Click");
                Assert.True(driver.Form.IsDisposed);
            }
        }
    }
}
