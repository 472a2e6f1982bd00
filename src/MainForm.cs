/*
 * Loads a CSV file into a grid, lets the user pick one of its first seven columns as a waveform,
 * plots it, and sends it with voltage and period settings to a function generator over an NI-VISA
 * USB session. CsvFileRead fills CsvDataTbl_dgv row by row through CsvDataPickup.
 * ColumnSelectDataSet then scans the chosen column and writes count, start number, end number,
 * maximum and minimum into GraphDataInf_dgv, and GraphDataCheck2Update checks the range boxes
 * before drawing. Most readers take the maximum and minimum through SelectMaxData_Get, which
 * substitutes the fixed levels while LevelFilx_chk is checked. Device controls stay disabled until
 * NiVisa_Connect_bt_Click opens s_mbSession and writes the resource name into NiVisa_UsbId_lbl.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using NationalInstruments.VisaNS;

namespace FGX295_ArbitraryWaveform
{
    public partial class MainForm : Form
    {

//
//  CSVファイル読み込みデータテーブルの初期項目リスト
//
        string[] s_GraphDataInfTable = { "データ数", "開始No", "終了No", "最大値", "最小値" };

//
//  NI-VISA 関連
//
        MessageBasedSession s_mbSession;

        /// <summary>
        /// Graphics bound to whichever bitmap GraphPage last selected; every drawing helper draws
        /// through it, so GraphPage must run before any of them.
        /// </summary>
        Graphics GraphBVcont;
        /// <summary>
        /// One shared pen; GraphPenSet overwrites its width, brush and dash style before each
        /// outline or line.
        /// </summary>
        Pen sPen;
        /// <summary>
        /// These bitmaps become the Images of the two picture boxes, so drawing into them only
        /// appears after the box's Refresh.
        /// </summary>
        Bitmap GraphBoxBmp, GraphDataBmp;
        /// <summary>
        /// Running extremes of the selected column, reset to 0 at the start of a scan, seeded with
        /// its first numeric value and widened by CsvDataTblData_Get.
        /// </summary>
        double s_MaxData, s_MinData;            // データ読み込み時の最大値と最小値

        /// <summary>
        /// SetupInit must follow InitializeComponent because it sizes the bitmaps from the picture
        /// boxes and fills the info grid.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            SetupInit();
        }

// 起動条件の初期設定
        void SetupInit()
        {
            // The bitmaps have to exist before GraphPage(0), which wraps GraphBoxBmp in a
            // Graphics.
            sPen = new Pen(Color.Black, 1);
            GraphBoxBmp = new Bitmap(GraphBoxView_pbx.Width, GraphBoxView_pbx.Height);
            GraphDataBmp = new Bitmap(GraphDataView_pbx.Width, GraphDataView_pbx.Height);
            GraphBoxView_pbx.Image = GraphBoxBmp;
            GraphDataView_pbx.Image = GraphDataBmp;
            // GraphDataViewInit draws through GraphBVcont, so a page has to be selected first.
            GraphPage(0);
            GraphDataViewInit();

            // Row template heights only affect rows created afterwards, so they are set before the
            // info rows are added.
            CsvDataTbl_dgv.RowTemplate.Height = 15;
            GraphDataInf_dgv.RowTemplate.Height = 16;

            // Creates one row per item name. Column 1 of these rows holds the values that
            // GraphDataInf_Get reads by index: 0 count, 1 start number, 2 end number, 3 maximum, 4
            // minimum.
            for (int  i = 0; i < s_GraphDataInfTable.Length; i++ ) {
                GraphDataInf_dgv.Rows.Add();
                GraphDataInf_dgv[0, i].Value = s_GraphDataInfTable[i];
            }
            // RowCount includes the grid's trailing new-row line, so the height fits only the real
            // rows: (6 - 1) * 16 + 3 = 83.
            GraphDataInf_dgv.Height = ((GraphDataInf_dgv.RowCount - 1) * GraphDataInf_dgv.RowTemplate.Height) + 3;     // 最終行を設定指示の行として使用
            GraphDataInf_dgv.CurrentCell = null;                      // 初期カーソル非表示

            // No column has been scanned yet, so graph controls and send controls start disabled.
            GraphUpDateButtonChk(false);
        }

//
//  　ファイル選択ボタン有効／無効処理
//
        void FileSelectDataEnable(bool mode)
        {
            // Turned off while a file is read or data is sent, so that no second load, edit or
            // connection can start in the middle; callers turn it back on afterwards.
            CsvFileSelect_bt.Enabled = mode;
            CsvDataFolder_txt.Enabled = mode;
            CsvDataFile_txt.Enabled = mode;
            CsvFileRead_bt.Enabled = mode;
            ColumnSelect_lst.Enabled = mode;
            CsvDataTbl_dgv.Enabled = mode;
            AppEnd_bt.Enabled = mode;
            NiVisa_Connect_bt.Enabled = mode;
        }

//
// デ－タ選択リストが有効の時に、波形データ表示更新ボタンと波形データを有効にする。
//
        void GraphUpDateButtonChk(bool mode)
        {
            GraphStartNoDown_bt.Enabled = mode;
            GraphStartNoUp_bt.Enabled = mode;
            GraphDataUpdate_bt.Enabled = mode;
            GraphInterpolation_chk.Enabled = mode;

            // Connection is inferred only from the label text: Connect writes a resource name
            // there and a disconnect clears it, so a text of 10 characters or fewer counts as not
            // connected.
            bool connect = 10 < NiVisa_UsbId_lbl.Text.Length;
            NiVisa_Cutting_bt.Enabled = connect;
            NiVisa_Send_bt.Enabled = connect;
            NiVisa_Receive_bt.Enabled = connect;
            NiVisa_Fgx295_On_bt.Enabled = connect;
            NiVisa_Fgx295_Off_bt.Enabled = connect;
            // The send group needs both an open session and a scanned column.
            GraphSendData_grp.Enabled = NiVisa_Cutting_bt.Enabled && mode;
            PatternDataSend_bt.Enabled = GraphSendData_grp.Enabled;
            // The period label and the parameter send buttons are recomputed on every state
            // change, even while their group is disabled.
            PeriodDataViewSet();
        }

//
// 波形データ数の補正や、波形の送信ボタンの再表示
//
        void GraphButtonRedisplay()
        {
            // A non-empty count cell means the last column scan found numeric data.
            bool mode = SelectMaxData_Get(0).Length != 0;
            GraphUpDateButtonChk(mode);
        }

// 終了ボタン
        private void AppEnd_bt_Click(object sender, EventArgs e)
        {
            Close();
        }

//
// Csvファイルの選択表示
//
        private void CsvFileSelect_bt_Click(object sender, EventArgs e)
        {
            // SpecFileSelect returns an empty string when the dialog is cancelled, and nothing
            // changes then.
            string fname = SpecFileSelect("CSVファイル選択", CsvDataFolder_txt.Text);
            if (fname != "") {
                FolderFile_NameSet(fname);              // ファイル名をフルパス名で分割して登録
                CsvFileRead(fname);
            }
        }
// ファイル名をフルパス名で分割して登録
        void FolderFile_NameSet(string str)
        {
            // Splits at the last backslash. For example, "C:\a.csv" gives index 2, so the folder
            // becomes "C:" and the file "a.csv".
            int cnt = str.LastIndexOf("\\");
            // A path with no backslash (-1), or with one only at position 0 or 1, goes entirely
            // into the file box and the folder box is cleared.
            if (1 < cnt) {
                CsvDataFolder_txt.Text = str.Substring(0, cnt);
                CsvDataFile_txt.Text = str.Substring(cnt + 1);
            } else {
                CsvDataFolder_txt.Text = "";
                CsvDataFile_txt.Text = str;
            }
        }
//
// フォルダ選択用のメソッド
// msg：メッセージ部
//      str: 初期フォルダ
//      戻り値：選択したフォルダの絶対パス
//
        string FolderSelect(string msg, string str)
        {
            // Returns the chosen folder's full path, or an empty string if the dialog is not
            // confirmed.
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = msg;
            fbd.RootFolder = System.Environment.SpecialFolder.Desktop;
            fbd.SelectedPath = str;
            fbd.ShowNewFolderButton = true;
            // The dialog is owned by this form, so it stays on top of it.
            if (fbd.ShowDialog(this) != DialogResult.OK) {
                return "";
            }
            return fbd.SelectedPath; 
        }

//
// ファイル選択用のメソッド
//      msg: Fileダイアログのメッセージ
//      path: 初期フォルダ
//      戻り値：選択したファイル名の絶対パス
//
        public string SpecFileSelect(string msg, string path)
        {
            // Returns the chosen file's full path, or an empty string on cancel. The dialog allows
            // only existing .csv files.
            OpenFileDialog ofd = new OpenFileDialog();
            // The dialog opens with the current file-box name already filled in.
            ofd.FileName = CsvDataFile_txt.Text;
            ofd.InitialDirectory = path;
            ofd.Filter = "csv ファイル (*.csv)|*.csv";
            ofd.FilterIndex = 1;
            ofd.Title = msg;
            ofd.RestoreDirectory = true;
            ofd.CheckFileExists = true;
            ofd.CheckPathExists = true;
            if (ofd.ShowDialog() == DialogResult.OK) {
                return ofd.FileName;
            }
            return "";
        }

// フォルダボックスからドラックした処理を都合のいい処理に繋ぐ
        private void DragEnterAllEffect(object sender, DragEventArgs e)
        {
            // Any drop is accepted here; the DragDrop handlers filter for CSV paths.
            e.Effect = DragDropEffects.All;			// 何でもドラッグ＆ドロップ可能    
        }

        private void DragDropFolderTextBoxSet(object sender, DragEventArgs e)
        {
            // A drop onto the folder or file box only fills in the names (mode 0); it does not
            // read the file.
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
                string[] file = (string[])e.Data.GetData(DataFormats.FileDrop);
                foreach (string str in file) {
                    // The first dropped path that passes the check wins, and the rest are ignored.
                    if (CsvFilenameCheck(str, 0)) {
                        break;
                    }
                }
            }
        }

        private void DragDropGraphDataSet(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
                string[] file = (string[])e.Data.GetData(DataFormats.FileDrop);
                foreach (string str in file) {
                    // A drop onto the grid also reads the file (mode 1). If a read fails, the next
                    // dropped path is tried.
                    if (CsvFilenameCheck(str, 1)) {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Accepts a path of six or more characters ending in ".csv" in any letter case; "a.csv"
        /// has only five characters and is rejected. The names are stored before the read is tried.
        /// </summary>
        bool CsvFilenameCheck(string fname, int mode)
        {
            // This length test also keeps the four-character Substring below from getting a
            // negative start.
            if (fname.Length < 6) {
                return false;
            }
            if (fname.Substring(fname.Length - 4).ToLower() != ".csv") {
                return false;
            }
            FolderFile_NameSet(fname);
            // In mode 0 the check succeeds without opening the file.
            if ((mode == 1) && (!CsvFileRead(fname))) {
                return false;
            }
            return true;
        }

//
// Csv ファイルの設定フォルダを表示データ用に読み込む。
//
        private void CsvFileRead_bt_Click(object sender, EventArgs e)
        {
            string msg = "ファイル名の設定間違い";
            string csv_fname;

            // Builds the full path. A backslash is added only when the folder text is non-empty
            // and does not already end in one, so an empty folder leaves just the file name.
            csv_fname = CsvDataFolder_txt.Text;
            // The Length test comes first so that Substring never runs on an empty folder string.
            if ((0 < csv_fname.Length) && (csv_fname.Substring(csv_fname.Length - 1) != "\\")) {
                csv_fname += "\\";
            }
            csv_fname += CsvDataFile_txt.Text;

            // Both boxes are empty.
            if (csv_fname.Length == 0) {
                MessageBox.Show("フルパス名でcsvファイル設定して下さい。", msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Existence is checked before the extension, so a missing file gets the "not found"
            // message whatever its name.
            if (!File.Exists(csv_fname)) {
                MessageBox.Show("指定されたフルパス名のファイルはありません。\r\n" + csv_fname, msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Here more than six characters are required, so a bare six-character name such as
            // "ab.csv" with an empty folder is refused, while a drop would accept it.
            if ((6 < csv_fname.Length) && (csv_fname.Substring(csv_fname.Length - 4).ToLower() == ".csv")) {
                CsvFileRead(csv_fname);
            } else {
                MessageBox.Show("csvファイルを設定して下さい。\r\n" + csv_fname, msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

// CSVファイルの読み込み。
        bool CsvFileRead(string fname)
        {
            int i, csv_cnt;
            bool chk = true;

            // With no column selected, the RowsAdded and RowsRemoved handlers return at once. This
            // keeps the thousands of row additions during loading from resetting the selection
            // each time.
            ColumnSelect_lst.SelectedIndex = -1;
            // The input controls are disabled before DoEvents runs in the loop, so clicks handled
            // during loading cannot start a second load or an edit.
            FileSelectDataEnable(false);
            GraphUpDateButtonChk(false);
            DataReadMsg_lbl.Visible = true;

            // Old data is discarded before loading. Hiding the scrollbar while rows are added in
            // bulk reduces grid layout work.
            CsvDataTbl_dgv.Rows.Clear();
            CsvDataTbl_dgv.ScrollBars = ScrollBars.None;       // スクロールバー停止
            try {
                csv_cnt = 0;
                // The file is decoded as Shift_JIS.
                StreamReader inf = new StreamReader(fname, System.Text.Encoding.GetEncoding("shift_jis"));
                // Line budget of 262144 (2^18) plus 6. The loop ends at end of file (Peek returns
                // -1) or when the budget reaches 0.
                i = 262144 + 6;
                while (0 <= inf.Peek() && 0 < i) {
                    // Every 2000 lines the progress label is updated and pending messages are
                    // pumped, so the label repaints during a long read.
                    if ((csv_cnt % 2000) == 0) {
                        DataReadMsg_lbl.Text = "データ読み込み処理中\r\n\r\nLine " + csv_cnt.ToString();
                        Application.DoEvents();
                    }
                    CsvDataPickup(inf.ReadLine());  // CSV のデーターをテーブルに代入
                    i--; csv_cnt++;
                }
                inf.Close();
                CsvDataTbl_dgv.CurrentCell = null;
                // This shows whenever the budget reached 0, including for a file that ends exactly
                // at the limit.
                if (i < 1) {
                    MessageBox.Show("データは最大数に達しました。\r\n読み込み処理を中断します。", "ファイル読み込み", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            } catch {
                // Any exception while opening or reading returns false, and the selection step
                // below is skipped.
                MessageBox.Show("csvファイルの読み込みに失敗しました", "ファイル読み込み", MessageBoxButtons.OK, MessageBoxIcon.Error);
                chk = false;
            }
            CsvDataTbl_dgv.ScrollBars = ScrollBars.Vertical;   // スクロールバー表示
            DataReadMsg_lbl.Visible = false;
            FileSelectDataEnable(true);

            // Selecting item 0 from code does not raise the list's Click event, so the scan is
            // called directly.
            if (chk) {
                // After a successful load the first column is selected and scanned.
                ColumnSelect_lst.SelectedIndex = 0;
                ColumnSelectDataSet();
            }
            return chk;
        }

// csvファイルのデータをテーブルに代入する
        void CsvDataPickup(string str)
        {
            string data;
            int csv_len, i;
            int line_no;
            string[] sp;                          // 分割用宣言
            char[] charSeparators = { ',' };      // 分割基準指定

            // Splits on every comma, including commas inside quoted text.
            sp = str.Split(charSeparators);       // カンマ区切りで分割
            // RowCount - 1 is the index of the grid's placeholder new row. Rows.Add inserts just
            // before it, so the added row takes this index; an empty grid has RowCount 1 and the
            // first line goes to row 0.
            line_no = CsvDataTbl_dgv.RowCount - 1;

            CsvDataTbl_dgv.Rows.Add();
            // The row header shows a 1-based line number.
            CsvDataTbl_dgv.Rows[line_no].HeaderCell.Value = (line_no + 1).ToString();
            // At most as many fields as the grid has columns (seven) are stored. Extra fields are
            // dropped, and missing ones leave their cells null.
            if (CsvDataTbl_dgv.Columns.Count <= sp.Length) {
                csv_len = CsvDataTbl_dgv.Columns.Count;
            } else {
                csv_len = sp.Length;
            }
            for (i = 0; i < csv_len; i++) {
                data = sp[i];
                // A field of two or more characters that starts with a double quote loses its
                // first and last characters, so "12" in quotes becomes 12. The last character is
                // not checked.
                if ((1 < data.Length) && (data.Substring(0, 1) == "\"")) {
                    data = data.Substring(1, data.Length - 2);
                }
                CsvDataTbl_dgv[i, line_no].Value = data;
            }
        }

// CSVデータテーブルの行番号表示
        private void CsvDataTbl_No_bt_Click(object sender, EventArgs e)
        {
            // Renumbers all headers after inserts and deletes, skipping the placeholder row.
            for (int i = 0; i < CsvDataTbl_dgv.RowCount - 1; i++) {
               CsvDataTbl_dgv.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
        }

// CSVデータの行挿入、行削除、全行削除の操作
        private void CsvDataTbl_Ins_bt_Click(object sender, EventArgs e)
        {
            CsvDataTbl_RowManage(1);
        }

        private void CsvDataTbl_Del_bt_Click(object sender, EventArgs e)
        {
            CsvDataTbl_RowManage(-1);
        }

        private void CsvDataTbl_AllDel_bt_Click(object sender, EventArgs e)
        {
            CsvDataTbl_RowManage(0);
        }

        /// <summary>
        /// Mode 1 inserts a blank row above the current cell, -1 deletes the current row, and 0
        /// clears every row.
        /// </summary>
        void CsvDataTbl_RowManage(int mode)
        {
            int sel_no = SelectCsvDataTbl_Row();

            if (mode == 0) {
                CsvDataTbl_dgv.Rows.Clear();
            } else {
                // Nothing happens without a current cell, or when the current cell is on the
                // placeholder new row, which cannot be removed.
                if ((sel_no < 0) || (sel_no == (CsvDataTbl_dgv.RowCount - 1))) {
                    return;
                }
                if (mode == 1) {
                    CsvDataTbl_dgv.Rows.Insert(sel_no, 1);
                } else {
                    CsvDataTbl_dgv.Rows.RemoveAt(sel_no);
                }
            }
            // With the selection cleared, the rescan takes its empty path: it blanks the info
            // values and leaves graph and send controls disabled until a column is picked again.
            ColumnSelect_lst.SelectedIndex = -1;
            ColumnSelectDataSet();
        }

        int SelectCsvDataTbl_Row()
        {
            // Returns the current cell's row index, or -1 when the grid has no rows or no current
            // cell.
            if (CsvDataTbl_dgv.RowCount == 0) {
                 return -1;
            }
            if (CsvDataTbl_dgv.CurrentCell != null) {
                return CsvDataTbl_dgv.CurrentCell.RowIndex;
            }
            return -1;
        }

//
// 列数が増えた場合にデータの選択リストをON/OFF
// 内容が変更したら「表示更新」ボタンを有効に切替
//
// 雑用手段として2箇所読み込みの後の列選択
        private void ColumnSelect_lst_Click(object sender, EventArgs e)
        {
            ColumnSelectDataSet();
        }
        void ColumnSelectDataSet()
        {
            int i = 0;
            string str = "";
            int sel_pos = ColumnSelect_lst.SelectedIndex;
            GraphUpDateButtonChk(false);
            GraphDataViewInit();
            s_MaxData = s_MinData = 0;
            if (0 <= sel_pos) {
                // Looks for the first numeric cell in at most the first five data rows, so up to
                // five header lines are skipped; i stays on that row. If none of them is numeric,
                // str stays empty and the scan stops below.
                for (i = 0; (i < CsvDataTbl_dgv.RowCount - 1) && (i < 5); i++) {
                    str = CsvDataTblData_Get(sel_pos, i);
                    if (0 < str.Length) {
                        break;
                    }
                }     // エラーチェックループ
            }

            // Blanks the value column of every info row except the trailing new row.
            for (int cnt = 0; cnt < GraphDataInf_dgv.RowCount - 1; cnt++) {
                GraphDataInf_dgv[1, cnt].Value = "";
            }
            GraphDataInf_Copy();
            // No column is selected, or no numeric start was found. Graph and send controls stay
            // disabled and the info values stay blank.
            if (str.Length == 0) {
                return;
            }

            // The start number is 1-based; data starting on the second row gives "2".
            GraphDataInf_dgv[1, 1].Value = (i + 1).ToString();
            GraphDataInf_dgv[1, 3].Value = str;
            GraphDataInf_dgv[1, 4].Value = str;
            // The first value seeds both extremes. This overwrites whatever CsvDataTblData_Get
            // wrote while the extremes were still 0.
            s_MaxData = s_MinData = double.Parse(str);
            int chk_no = 0;
            // Walks down until a cell is empty or non-numeric, or the rows run out. i is always
            // advanced once more than the last row read, so i - 1 is the 1-based number of the
            // last numeric row. For example, numeric rows 0 to 9 followed by the placeholder stop
            // with i = 11 and end number 10.
            while (((i = i + 1) < CsvDataTbl_dgv.RowCount) && (0 < str.Length)) {
                // Caps the scan at 262144 cells after the first numeric one.
                if (262144 <= chk_no) {     // 2^18
                    MessageBox.Show("データは最大数に達しました。\r\n処理を中断します。", "データ数検索", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                }
                str = CsvDataTblData_Get(sel_pos, i);
                chk_no++;
            }
            // End number, worked out as traced above.
            GraphDataInf_dgv[1, 2].Value = (i - 1).ToString();
            // The voltage boxes take the data maximum and minimum directly as volts, unless fixed
            // levels are in use.
            if (!LevelFilx_chk.Checked) {
                VoltHighDat_txt.Text = SelectMaxData_Get(3);
                VoltLowDat_txt.Text = SelectMaxData_Get(4);
            }
            // Count = end - start + 1; start 2 and end 101 give 100.
            i = int.Parse(SelectMaxData_Get(2)) - int.Parse(SelectMaxData_Get(1)) + 1;
            GraphDataInf_dgv[1, 0].Value = i.ToString();
            GraphDataInf_Copy();
            // Draws the graph without moving the window, then enables the graph controls.
            GraphDataCheck2Update(0);
            GraphUpDateButtonChk(true);
        }

        string CsvDataTblData_Get(int pos, int no)
        {
            string str;
            // Returns the cell text only when it parses as a double; a null cell or non-numeric
            // text gives an empty string.
            if (CsvDataTbl_dgv[pos, no].Value == null) {
                return "";
            }
            double dt;
            str = CsvDataTbl_dgv[pos, no].Value.ToString();
            // The parse uses the current culture.
            if (!double.TryParse(str, out dt)) {
                return "";
            }
            // As a side effect, a new extreme is recorded both in the fields and in the info
            // grid's max or min cell. The else branch means one value updates only one of them.
            if (s_MaxData < dt) {
                GraphDataInf_dgv[1, 3].Value = str;
                s_MaxData = dt;
            } else if (dt < s_MinData) {
                GraphDataInf_dgv[1, 4].Value = str;
                s_MinData = dt;
            }
            return str;
        }
// 波形データの項目を波形データ画面にコピー
        void GraphDataInf_Copy()
        {
            // Copies start, end, maximum and minimum into the editable range boxes. With fixed
            // levels on, the maximum and minimum come from the fixed-level boxes.
            GraphStartNo_txt.Text = SelectMaxData_Get(1);
            GraphEndNo_txt.Text = SelectMaxData_Get(2);
            GraphMaxData_txt.Text = SelectMaxData_Get(3);
            GraphMinData_txt.Text = SelectMaxData_Get(4);
        }

        string SelectMaxData_Get(int no)
        {
            // Only indexes 3 (maximum) and 4 (minimum) are replaced by the fixed levels; count,
            // start and end always come from the info grid.
            if (LevelFilx_chk.Checked) {
                if (no == 3) {
                    return LevelFilx_Max_txt.Text;
                } else if (no == 4) {
                    return LevelFilx_Min_txt.Text;
                }
            }
            return GraphDataInf_Get(no);
        }

        string GraphDataInf_Get(int no)
        {
            // A cell that was never written returns an empty string instead of throwing.
            if(GraphDataInf_dgv[1, no].Value == null) {
                return "";
            }
            return GraphDataInf_dgv[1, no].Value.ToString();
        }

//
// グラフ更新ボタン表示データ変更処理
//
        private void GraphDataUpdate_bt_Click(object sender, EventArgs e)
        {
            // Mode 0 redraws with the typed range unchanged.
            GraphDataCheck2Update(0);
        }

// 補間設定のチェック表示
        private void GraphInterpolation_chk_Click(object sender, EventArgs e)
        {
            GraphDataCheck2Update(0);
        }

//
// 波形データの開始・終了番号の移動ボタン
//
        private void GraphStartNoDown_bt_Click(object sender, EventArgs e)
        {
            // Mode 1 moves the window one window-width toward the first row.
            GraphDataCheck2Update(1);
        }
        private void GraphStartNoUp_bt_Click(object sender, EventArgs e)
        {
            // Mode 2 moves the window one window-width toward the last row.
            GraphDataCheck2Update(2);
        }

// 波形レベル固定のチェックボタン
        private void LevelFilx_chk_CheckedChanged(object sender, EventArgs e)
        {
            // Shows the fixed or the data extremes in the range boxes, then redraws with them.
            LevelFilx_grp.Enabled = LevelFilx_chk.Checked;
            GraphMaxData_txt.Text = SelectMaxData_Get(3);
            GraphMinData_txt.Text = SelectMaxData_Get(4);
            GraphDataCheck2Update(0);
        }

// グラフ表示の変更
        void GraphDataCheck2Update(int mode)
        {
            // Nothing is drawn without a selected column. A failed check leaves the old graph in
            // place, unless the check itself cleared it.
            int sel_pos = ColumnSelect_lst.SelectedIndex;
            if (sel_pos < 0) { return; }
            if (!GraphViewDataCheck(mode)) { return; }

            GraphDataViewInit();

            // Only draws when the grid holds more than the placeholder row.
            if (1 < CsvDataTbl_dgv.RowCount) {
                if (GraphInterpolation_chk.Checked) {
                    GraphInterpolationViewSet(sel_pos);
                } else {
                    GraphDataDigitViewSet(sel_pos);
                }
            }
        }

// グラフ表示内のデータの状態チェック
        bool GraphViewDataCheck(int mode)
        {
            string msg = "";

            // Without a scanned maximum and minimum, the graph is just cleared and no message
            // appears.
            if ((GraphDataInf_Get(3).Length == 0) || (GraphDataInf_Get(4).Length == 0)) {
                GraphDataViewInit();
                return false;
            }
            double dt;
            // Fixed levels must enclose the data: the fixed minimum may not exceed the data
            // minimum, and the fixed maximum may not be below the data maximum. Data from 0 to 3.3
            // with fixed levels 0 and 5 passes.
            if (LevelFilx_chk.Checked) {
                if (!double.TryParse(LevelFilx_Min_txt.Text, out dt)) {
                    msg += "・最小値は実数値として識別できません。\r\n";
                } else {
                    if (double.Parse(GraphDataInf_Get(4)) < dt) {
                        msg += "・最小値はデーターテーブルの最小値より大きい値です。\r\n";
                    }
                }
                if (!double.TryParse(LevelFilx_Max_txt.Text, out dt)) {
                    msg += "・最大値は実数値として識別できません。\r\n";
                } else {
                    if (dt < double.Parse(GraphDataInf_Get(3))) {
                        msg += "・最大値はデーターテーブルの最大値より小さい値です。\r\n";
                    }
                }
                if (0 < msg.Length) {
                    MessageBox.Show("波形レベル固定の値は下記の問題があります\r\n" + msg, "波形レベル固定値の設定", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            int st_no, end_no, wave_no;
            double min_dt, max_dt;
            // Bounds for the typed range: row numbers from the scan, and values from
            // SelectMaxData_Get, which are the fixed levels when those are on.
            int min_zero_no = int.Parse(SelectMaxData_Get(1));
            int max_zero_no = int.Parse(SelectMaxData_Get(2));
            double max_zero_dt = double.Parse(SelectMaxData_Get(3));
            double min_zero_dt = double.Parse(SelectMaxData_Get(4));
            // Start and end must both lie within the scanned numeric rows. A failed TryParse
            // leaves the variable at 0.
            if (!int.TryParse(GraphStartNo_txt.Text, out st_no)) {
                msg += "・開始Noは正数値として識別できません。\r\n";
            } else if ((st_no < min_zero_no) || (max_zero_no < st_no)) {
                msg += "・開始Noは範囲外の値です。\r\n";
            }
            if (!int.TryParse(GraphEndNo_txt.Text, out end_no)) {
                msg += "・終了Noは正数値として識別できません。\r\n";
            } else if ((end_no < min_zero_no) || (max_zero_no < end_no)) {
                msg += "・終了Noは範囲外の値です。\r\n";
            }
            // The display range may go beyond the data, but may not lie entirely outside it: the
            // minimum may not exceed the upper bound, and the maximum may not be below the lower
            // bound.
            if (!double.TryParse(GraphMinData_txt.Text, out min_dt)) {
                msg += "・最小値は実数値として識別できません。\r\n";
            } else if (max_zero_dt < min_dt) {
                msg += "・最小値は表示可能データより大きい値です。\r\n";
            }
            if (!double.TryParse(GraphMaxData_txt.Text, out max_dt)) {
                msg += "・最大値は実数値として識別できません。\r\n";
            } else if (max_dt < min_zero_dt) {
                msg += "・最大値は表示可能データより小さい値です。\r\n";
            }

            // End before start is not rejected here; the drawing methods then see fewer than two
            // points and draw nothing.
            if (st_no == end_no) {
                msg += "・開始Noと終了Noが同じ値の為に表示処理できません。\r\n";
            }
            // Rejecting equal values keeps the vertical scale from dividing by zero.
            if (max_dt <= min_dt) {
                msg += "・最小値と最大値の範囲に問題があり表示処理できません。\r\n";
            }
            if (0 < msg.Length) {
                MessageBox.Show("グラフ表示の範囲設定に下記の問題で処理できません\r\n" + msg, "グラフ表示の範囲設定", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Shifts back by end - start while keeping that width, and clamps at the first row.
            // With bounds 1 to 1000, window 101 to 200 becomes 2 to 101, so one point overlaps.
            if (mode == 1) {
                wave_no = end_no - st_no;
                st_no -= wave_no;
                end_no -= wave_no;
                if (st_no < min_zero_no) {
                    st_no = min_zero_no;
                    end_no = min_zero_no + wave_no;
                }
            }
            // Forward shift, clamped at the last row. With the same bounds, 101 to 200 becomes 200
            // to 299, and 950 to 1000 clamps to 950 to 1000.
            if (mode == 2) {
                wave_no = end_no - st_no;
                st_no += wave_no;
                end_no += wave_no;
                if (max_zero_no < end_no) {
                    st_no = max_zero_no - wave_no;
                    end_no = max_zero_no;
                }
            }
            // The adjusted numbers are written back because the drawing methods read them from
            // these boxes.
            GraphStartNo_txt.Text = st_no.ToString();
            GraphEndNo_txt.Text = end_no.ToString();
            return true;
        }

// csv が変更したら列選択のみ変更再設定
        private void CsvDataTbl_dgv_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Any row change while a column is selected drops the selection and disables graph and
            // send controls. During CsvFileRead the selection is already -1, so loading skips
            // this.
            if (ColumnSelect_lst.SelectedIndex < 0) {
                return;
            }
            ColumnSelect_Reset();
        }

        private void CsvDataTbl_dgv_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (ColumnSelect_lst.SelectedIndex < 0) {
                return;
            }
            ColumnSelect_Reset();
        }

// 列選択のみ変更再設定の本体
        void ColumnSelect_Reset()
        {
            // Sets the selection to -1 from code, which does not raise Click, so no rescan
            // follows.
            ColumnSelect_lst.SelectedIndex = -1;
            GraphUpDateButtonChk(false);
        }

//
// グラフ表示のリセットとグラフボックス初期化
//
        void GraphDataViewInit()
        {
            // 左Boxの目盛り設定
            GraphPage(0);
            // Clears the left bitmap to white (fill code 0, color 7), then draws the percent
            // labels for the vertical and horizontal axes.
            GraphPaint(0, 0, GraphBoxView_pbx.Width, GraphBoxView_pbx.Height, 0, 7);

            // Color 11 marks the 0% and 100% ends; the other labels use color 0.
            GraphStringSet(25,   5, 11, 0, 9, "100%");
            GraphStringSet(25,  40,  0, 0, 9, " 75%");
            GraphStringSet(25,  80,  0, 0, 9, " 50%");
            GraphStringSet(25, 120,  0, 0, 9, " 25%");
            GraphStringSet(25, 160, 11, 0, 9, "  0%");
            // Angle 4 rotates the label 270 degrees, so it reads upward from (5, 110).
            GraphStringSet( 5, 110, 1, 4, 11, "レベル →");

            GraphStringSet( 43, 173, 11, 0, 9, "  0%");
            GraphStringSet(290, 173,  0, 0, 9, " 50%");
            GraphStringSet(520, 173, 11, 0, 9, "100%");
            GraphStringSet(400, 173, 1, 0, 11, "時間 →");

            GraphPage(1);
            // Clears the data bitmap, then draws light-gray dashed grid lines (line code 11: width
            // 1, dash).
            GraphPaint(0, 0, GraphDataView_pbx.Width, GraphDataView_pbx.Height, 0, 7);
            // Horizontal lines at y 40, 80 and 120, with the plotted span running from y 161 at
            // the minimum to y 1 at the maximum.
            for( double pp = 40; pp <= 120; pp += 40) {
                GraphLine(0, pp, GraphDataView_pbx.Width, pp, 11, 10);
            }
            for (double pp = 51; pp < 500; pp += 50) {
                GraphLine(pp, 0, pp, GraphDataView_pbx.Height, 11, 10);
            }

            // Leaves the left bitmap selected, then repaints both boxes.
            GraphPage(0);
            GraphBoxView_pbx.Refresh();
            GraphDataView_pbx.Refresh();
        }

// 波形グラフの補間表示
        void GraphInterpolationViewSet(int pos)
        {
            // Plots straight segments between consecutive samples on the data bitmap.
            GraphPage(1);
            // row_no is the 0-based row of the start number, and end_no is the 1-based end number,
            // so datano is the inclusive count of points.
            int end_no = int.Parse(GraphEndNo_txt.Text);
            int row_no = int.Parse(GraphStartNo_txt.Text) - 1;
            int datano;
            double xp, xl, yp, yl;
            double max_data = double.Parse(GraphMaxData_txt.Text);
            double min_data = double.Parse(GraphMinData_txt.Text);
            datano = end_no - row_no;
            if(datano < 2) {
                return;
            }
            // The first point sits at x 0 and the last at x 500; 101 points give 5 px steps.
            double xs = 500.0 / (datano - 1);
            // 160 px span the display range. The y coordinate is 161 - offset, so with a range of
            // 0 to 5, the value 2.5 gives offset 80 and y 81.
            double ys = 160.0 / (max_data - min_data);
            xl = xp = 0.0;
            try {
                // The previous point is seeded with the first sample, so the first segment is a
                // zero-length dot at x 0.
                yl = (double.Parse(CsvDataTbl_dgv[pos, row_no].Value.ToString()) - min_data) * ys;
                for (int cnt = 0; cnt < datano; cnt++) {
                    xp = cnt * xs;
                    yp = (double.Parse(CsvDataTbl_dgv[pos, row_no].Value.ToString()) - min_data) * ys;
                    // Line code 1 is a solid, 1 px line; color 2 is red.
                    GraphLine(xp, 161 - yp, xl, 161 - yl, 1, 2);   // データグラフ表示
                    xl = xp;
                    yl = yp;
                    row_no = row_no + 1;
                }
            } catch {
                // A null or non-numeric cell stops the plot. Whatever was already drawn is shown,
                // and the message gives the 1-based row.
                GraphDataView_pbx.Refresh();
                MessageBox.Show((row_no+1).ToString() + "行目に実数値に変換できないデータがあります。\r\n\r\n値の修正を行うか、列の再選択を行って下さい。", "グラフ表示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            GraphDataView_pbx.Refresh();
            GraphPage(0);
        }

// 波形グラフの印字表示
        void GraphDataDigitViewSet(int pos)
        {
            // Step plot: each sample is drawn as a flat segment, with vertical risers between
            // levels.
            GraphPage(1);
            int end_no = int.Parse(GraphEndNo_txt.Text);
            int row_no = int.Parse(GraphStartNo_txt.Text) - 1;
            int datano;
            double xp, xl, yp, yl;
            double max_data = double.Parse(GraphMaxData_txt.Text);
            double min_data = double.Parse(GraphMinData_txt.Text);
            datano = end_no - row_no;
            if (datano < 2) {
                return;
            }
            // Every sample gets an equal width of 500 / count, so the last one ends at x 500; 100
            // points give 5 px each.
            double xs = 500.0 / datano;
            double ys = 160.0 / (max_data - min_data);
            yl = 0;
            try {
                for (int cnt = 0; cnt < datano; cnt++) {
                    xp = cnt * xs;
                    xl = (cnt + 1) * xs;
                    yp = (double.Parse(CsvDataTbl_dgv[pos, row_no].Value.ToString()) - min_data) * ys;
                    // A riser from the previous level starts only with the second sample.
                    if (0 < cnt) {
                        GraphLine(xp, 161 - yp, xp, 161 - yl, 1, 2);
                    }
                    // Flat segment from this sample's x to the next sample's x.
                    GraphLine(xp, 161 - yp, xl, 161 - yp, 1, 2);   // データグラフ表示
                    yl = yp;
                    row_no = row_no + 1;
                }
            } catch {
                GraphDataView_pbx.Refresh();
                MessageBox.Show((row_no + 1).ToString() + "行目に実数値に変換できないデータがあります。\r\n\r\n値の修正を行うか、列の再選択を行って下さい。", "グラフ表示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            GraphDataView_pbx.Refresh();
            GraphPage(0);
        }

///========================================
// グラフ　汎用手順
///========================================
    // 操作対象のBOX設定
        void GraphPage(int mode)
        {
            // The previous Graphics is disposed before a new one is created, so only one exists at
            // a time. Mode 0 targets the left bitmap; any other value targets the data bitmap.
            if (GraphBVcont != null) { GraphBVcont.Dispose(); }
            if (mode == 0) {
                GraphBVcont = Graphics.FromImage(GraphBoxBmp);
            } else {
                GraphBVcont = Graphics.FromImage(GraphDataBmp);
            }
        }
    // 四角形＆円の描画処理
        void GraphPaint(double xp, double yp, double xw, double yw, int line, int color)
        {
            // Code 0 fills a rectangle and 100 fills an ellipse. Other codes draw an outline with
            // the pen from code % 100: rectangles below 100, ellipses above. 112 draws a dashed 2
            // px ellipse.
            if (line == 0) {
                GraphBVcont.FillRectangle(GraphColor(color), (float)xp, (float)yp, (float)xw, (float)yw);
            } else if (line == 100) {
                GraphBVcont.FillEllipse(GraphColor(color), (float)xp, (float)yp, (float)xw, (float)yw);
            } else {
                // The pen is configured before either outline branch runs.
                GraphPenSet(line % 100, color);
                if (line < 100) {
                    GraphBVcont.DrawRectangle(sPen, (float)xp, (float)yp, (float)xw, (float)yw);
                } else {
                    GraphBVcont.DrawEllipse(sPen, (float)xp, (float)yp, (float)xw, (float)yw);
                }
            }
        }
    // Line表示処理
        void GraphLine(double xsp, double ysp, double xep, double yep, int line, int color)
        {
            GraphPenSet(line, color);
            GraphBVcont.DrawLine(sPen, (float)xsp, (float)ysp, (float)xep, (float)yep);
        }

        void GraphPenSet(int line, int color)
        {
            // The units digit sets the width and the tens digit the dash style; 23 gives a 3 px
            // dotted line. Codes 10 and 20 give width 0.
            sPen.Width = line % 10;
            sPen.Brush = GraphColor(color);
            // Tens digits 0 and 5 or more give a solid line.
            switch(line/10) {
                case 1:
                    sPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash; break;
                case 2:
                    sPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot; break;
                case 3:
                    sPen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot; break;
                case 4:
                    sPen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot; break;
                default:
                    sPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid; break;
            }
        }

    // COLOR 設定処理
        Brush GraphColor(int color)
        {
            // Unknown codes fall back to black.
            switch(color) {
                case 0: return Brushes.Black;
                case 1: return Brushes.Blue;
                case 2: return Brushes.Red;
                case 3: return Brushes.Magenta;
                case 4: return Brushes.Yellow;
                case 5: return Brushes.Green;
                case 6: return Brushes.Cyan;
                case 7: return Brushes.White;
                case 8: return Brushes.Orange;
                case 9: return Brushes.Gray;
                case 10: return Brushes.LightGray;
                case 11: return Brushes.DeepPink;
                case 12: return Brushes.Brown;
                case 13: return Brushes.Purple;
                default: return Brushes.Black;
            }
        }

    // 文字列の処理の処理
        void GraphStringSet(int xp, int yp, int color, int angle, int size, string msg)
        {
            float xx = xp;
            float yy = yp;
            double theta;
            // A new font is made on each call and disposed on every return path.
            Font font = new Font("MS UI Gothic", size);
            switch (angle) {
                // Angle 1 draws the text vertically; 2, 3 and 4 rotate it by 90, 180 and 270
                // degrees through an image; any other value draws plain text.
                case 1: //左回転
                    StringFormat sf = new StringFormat();
                    sf.FormatFlags = StringFormatFlags.DirectionVertical ;
                    GraphBVcont.DrawString(msg, font, GraphColor(color), xx, yy, sf);
                    font.Dispose();
                    return ;
                case 2: theta = 90.0; break;
                case 3: theta = 180.0; break;
                case 4: theta = 270.0; break;
                default: //回転しない場合
                    GraphBVcont.DrawString(msg, font, GraphColor(color), xp, yp);
                    font.Dispose();
                    return;
            }
            // A 1x1 bitmap provides a Graphics for measuring the text. The text is then drawn into
            // a bitmap of exactly that size.
            Bitmap theBit = new Bitmap(1, 1);
            Graphics theBVcont = Graphics.FromImage(theBit);
            SizeF theSize;
            theSize = theBVcont.MeasureString(msg, font);
            int strWidth = (int)theSize.Width;                      //文字列の幅
            int strHeight = (int)font.GetHeight(theBVcont);         //文字列の高さ
            Bitmap memoryImage = new Bitmap(strWidth, strHeight);
            Graphics memoryGraphics = Graphics.FromImage(memoryImage);
            memoryGraphics.DrawString(msg, font, GraphColor(color), 0.0f, 0.0f);
            //図形を回転する角度
            theta = theta / (180 / Math.PI);
            //回転したときの位置を計算する
            float newX = xx + memoryImage.Width * (float)Math.Cos(theta);
            // The three points are the destination's upper-left, upper-right and lower-left
            // corners. At 270 degrees the upper-right lands at (x, y - width) and the lower-left
            // at (x + height, y), so the text reads bottom to top.
            float newY = yy + memoryImage.Width * (float)Math.Sin(theta);
            float newX2 = xx - memoryImage.Height * (float)Math.Sin(theta);
            float newY2 = yy + memoryImage.Height * (float)Math.Cos(theta);
            PointF[] destPara = {
                new PointF(xx, yy),
                new PointF(newX, newY),
                new PointF(newX2, newY2) };
            // Draws the rotated text image, then releases all temporary objects.
            GraphBVcont.DrawImage(memoryImage, destPara);
            font.Dispose();
            theBVcont.Dispose();
            theBit.Dispose();
            memoryGraphics.Dispose();
            memoryImage.Dispose();
        }

///============================================================/
/// ◆　周期設定のラジオボタン変更と送信データ周期のON/OFF     　///
///=======================================================/ ///
        private void PeriodVolt_SendDataCheck(object sender, EventArgs e)
        {
            PeriodDataViewSet();
        }

        void PeriodDataViewSet()
        {
            // Only the text box of the checked mode is editable.
            PeriodStep_txt.Enabled = PeriodStep_rd.Checked;
            PeriodOne_txt.Enabled = PeriodOne_rd.Checked;
            try {
                double period, hdat, ldat;
                hdat = double.Parse(VoltHighDat_txt.Text);
                ldat = double.Parse(VoltLowDat_txt.Text);
                // In step mode the period is step time × sample count; 0.1 s × 100 samples gives
                // 10 s. In one-period mode the typed value is used.
                if (PeriodStep_rd.Checked) {
                    period = double.Parse(PeriodStep_txt.Text) * double.Parse(SelectMaxData_Get(0));
                } else {
                    period = double.Parse(PeriodOne_txt.Text);
                }
                // The period must be between 1e-7 and 2000 seconds, and the voltages must pass the
                // check. Any parse failure, such as an empty count before a column is loaded, goes
                // through the catch to the disabled state.
                if ((0.0000001 <= period) && (period <= 2000) && HighLow_VoltDataCheck(hdat, ldat)) {
                    PeriodSet_lbl.Text = period.ToString("G");
                    if (PeriodSet_lbl.Text != "0") {
                        ParametersSend_bt.Enabled = true;
                        Pattern_Parameters_Send_bt.Enabled = true;
                        return;
                    }
                }
            } catch { ; }
            // Blank label and disabled parameter send buttons mean the values are invalid.
            PeriodSet_lbl.Text = "";
            ParametersSend_bt.Enabled = false;
            Pattern_Parameters_Send_bt.Enabled = false;
        }

// HIGH， LOW 電圧データの数値チェック処理
        bool HighLow_VoltDataCheck(double hdat, double ldat)
        {
            // Both levels must be within -10 V to +10 V.
            if ((hdat < -10.0) || (10.0 < hdat)) {
                return false;
            }
            if ((ldat < -10.0) || (10.0 < ldat)) {
                return false;
            }
            // HIGH must be at least 0.02 V above LOW: 5 and 0 pass, 1.00 and 0.99 fail.
            if ((0.02 <= hdat - ldat) && (ldat < hdat)) {
                return true;
            }
            return false;
        }

///==============================/
///   データ送信プログラム    　///
///============================/
// パラメータ設定データの送信プログラム
// データ送信プログラム
        private void ParametersDataSend_bt_Click(object sender, EventArgs e)
        {
            NiVisa_ParametersSend();
        }

        private void PatternDataSend_bt_Click(object sender, EventArgs e)
        {
            NiVisa_DataPatternSend();
        }

        private void Pattern_Parameters_Send_bt_Click(object sender, EventArgs e)
        {
            // Parameters are sent only after the waveform upload succeeds.
            if (NiVisa_DataPatternSend()) {
                NiVisa_ParametersSend();
            }
        }

        //
        // FGX-295の波形データの送信処理
        //
        bool NiVisa_DataPatternSend()
        {
            bool chk = false;
            // Without a connected resource name, nothing is sent and false is returned.
            if (NiVisa_UsbId_lbl.Text.Length == 0) {
                return chk;
            }
            FileSelectDataEnable(false);
            GraphUpDateButtonChk(false);

            try {
                // Two bytes per sample.
                int byte_cnt = int.Parse(SelectMaxData_Get(0)) * 2 /* 2バイトデータ */;
                string scnt = byte_cnt.ToString();
                // Definite-length block header: "#", then the digit count, then the byte count.
                // 1000 samples give 2000 bytes and the header "#42000".
                string ondat = "DATA:DAC VOLATILE,#" + scnt.Length.ToString() + scnt;
                chk = NiVisa_DataPatternSetSend(ondat, byte_cnt);
            } catch { ; }
            // Restores the controls according to the current data and connection state, whether
            // the send succeeded or not.
            FileSelectDataEnable(true);
            GraphButtonRedisplay();
           return chk;
        }

        // CSVデータを変換し、FGX295に波形データを送信する
        bool NiVisa_DataPatternSetSend(string hed, int no)
        {
            int i;
            // The header is ASCII, so its character count equals its byte count. i ends up
            // pointing at the first data byte.
            byte[]USBbinary = System.Text.Encoding.ASCII.GetBytes(hed);
            // The buffer holds the header followed by no data bytes.
            byte []byteSCPI = new byte[hed.Length + no];
            for (i = 0; i < USBbinary.Length; i++) {
                byteSCPI[i] = USBbinary[i];
            }

            // Zero-based row of the first sample, taken from the scanned start number.
            int ndx = int.Parse(SelectMaxData_Get(1)) - 1;        // 配列番号

            double nvc;                                     // 送信データ変換用
            short nv;                                       // 送信データ変換用基本２バイトデータ
            int pos;
            double min_data;
            double wk_max_data, wk_scale;
            try {
                pos = ColumnSelect_lst.SelectedIndex;
                min_data = double.Parse(SelectMaxData_Get(4));
                wk_max_data = double.Parse(SelectMaxData_Get(3));

                // Maps the minimum to maximum range onto 0 to 16382, and then onto -8191 to 8191.
                // With min 0 and max 5, the values 0, 2.5 and 5 become -8191, 0 and 8191.
                wk_scale = (8191.0 * 2) / (wk_max_data - min_data);

                while (0 < no) {
                    // A null cell throws here and is reported by the catch with its 1-based row.
                    nvc = double.Parse(CsvDataTbl_dgv[pos, ndx].Value.ToString());
                    nvc = (nvc - min_data) * wk_scale;
                    nvc -= 8191.0;
                    // The clamps keep every code within -8191..8191 even when a sample lies outside
                    // the min/max used for scaling, and the cast to short then truncates toward zero.
                    if (nvc < -8191) { nvc = -8191; }
                    if (8191 < nvc) { nvc = 8191; }
                    nv = (short)nvc;
                    // The high byte goes first. Negative values keep their two's-complement bits,
                    // so -1 becomes 0xFF 0xFF.
                    byteSCPI[i] = (byte)(nv >> 8);                                   // 配列データの代入／上位ビット代入
                    byteSCPI[i + 1] = (byte)(nv & 0x00ff);                           // 配列データの代入／下位ビット代入
                    // no counts the bytes still to fill, two per sample.
                    no -= 2; i += 2; ndx += 1;                             // 配列番号のカウントアップ
                }
                //FGX295にバイナリ配列データを書き込む
                UsbData_Write("FORM:BORD NORM\n");
                // The byte-order write closes the session and clears this label if it fails, so
                // the block is not sent after a failed write.
                if (NiVisa_UsbId_lbl.Text.Length == 0) { return false; }
                if (!UsbData_ByteWrite(ref byteSCPI)) { return false; }

                return true;
            } catch {
                // Any exception while converting or writing reports the row at ndx and returns
                // false.
                MessageBox.Show((ndx+1).ToString() + "行目に実数値に変換できないデータがあります。\r\n\r\n値の修正を行うか、列の再選択を行って下さい。", "送信処理中断", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        //
        // FGX-295の波形パラメータの送信処理
        // 
        // 入力データ
        /* 周期-PeriodSet_lbl，High電圧値-VoltHighDat_txt，Low電圧値-VoltLowDat_txt */
        //
        void NiVisa_ParametersSend()
        {
            // The controls are turned off for the exchange and then restored according to the
            // current state.
            FileSelectDataEnable(false);
            GraphUpDateButtonChk(false);
            // Errors inside are caught there, so the controls are always restored.
            NiVisa_ParametersDataSend();

            FileSelectDataEnable(true);
            GraphButtonRedisplay();
        }

        void NiVisa_ParametersDataSend()
        {
            double hdat, ldat;
            double wk_high = 0;
            double wk_low = 0;
            try {
                // The two FUNC commands are sent before any level is touched.
                UsbData_Write("FUNC USER\n");
                UsbData_Write("FUNC:USER VOLATILE\n");
                hdat = double.Parse(VoltHighDat_txt.Text);
                ldat = double.Parse(VoltLowDat_txt.Text);

                // Reads the instrument's current HIGH and LOW. If either reply is empty, no level,
                // frequency or polarity command is sent.
                if (!Fgx295_HighLow_VoltGet(ref wk_high, ref wk_low)) {     // 現在の電圧値を取得
                    return;
                }

                // The order of the two writes depends on the new levels. The current level on the
                // far side is moved first only when the new value would reach or cross it, so HIGH
                // stays above LOW after every single command.
                if (-ldat < hdat) {
                    // For example, current HIGH 5 and LOW 3 with new HIGH 2 and LOW -1: 1 < 2
                    // takes this branch, and 2 <= 3, so LOW -1 is written first, then HIGH 2, then
                    // LOW again.
                    if (hdat <= wk_low) {
                        Fgx295_HighLow_VoltSet(0, ldat);     // Fgx295にLOW電圧を内部保存
                    }
                    Fgx295_HighLow_VoltSet(1, hdat);     // Fgx295にHigh電圧を内部保存
                    Fgx295_HighLow_VoltSet(0, ldat);     // Fgx295にLOW電圧を内部保存
                } else {
                    // Mirror case for new levels with hdat + ldat <= 0: HIGH moves first only when
                    // the new LOW would reach the current HIGH.
                    if (wk_high <= ldat) {
                        Fgx295_HighLow_VoltSet(1, hdat);     // Fgx295にHigh電圧を内部保存
                    }
                    Fgx295_HighLow_VoltSet(0, ldat);     // Fgx295にLOW電圧を内部保存
                    Fgx295_HighLow_VoltSet(1, hdat);     // Fgx295にHigh電圧を内部保存
                }

                // The period comes from the validated label. A period of 10 s is sent as frequency
                // 0.1.
                double period = double.Parse(PeriodSet_lbl.Text);
                // If the label is empty, Parse throws and the catch stops the sequence before the
                // frequency and polarity commands.
                UsbData_Write("FREQuency " + (1 / period).ToString("G") + "\n"); // FGX295に周期データ送信

                UsbData_Write("OUTPut:POLarity NORM\n");    // 出力をノーマルにする
            } catch { ; }
        }

        ///=================================
        /// Fgx295のHILO電圧処理
        /// mode 1...HIGH: 0...LOW 
        /// data データ
        ///=================================
        void Fgx295_HighLow_VoltSet(int mode, double dat)
        {
            if (mode == 1) {
                UsbData_Write("VOLT:HIGH " + dat.ToString("G") + "\n");
            } else {
                UsbData_Write("VOLT:LOW  " + dat.ToString("G") + "\n");
            }
        }
        // データ取得
        bool Fgx295_HighLow_VoltGet(ref double high, ref double low)
        {
            string str = UsbQueryData_Get("VOLT:HIGH?\n");
            if (str.Length == 0) {
                return false;
            }
            high = double.Parse(str);
            str = UsbQueryData_Get("VOLT:LOW?\n");
            if (str.Length == 0) {
                return false;
            }
            low = double.Parse(str);
            return true;
        }

        ///========================
        /// VISA制御
        ///=======================
        private void NiVisa_Connect_bt_Click(object sender, EventArgs e)
        {
            // The label is cleared first, so the device controls count as disconnected while the
            // search runs.
            NiVisa_UsbId_lbl.Text = "";
            if (s_mbSession != null) { s_mbSession.Dispose(); }
            // Lists the USB resources into a hidden list box that serves only as storage.
            UsbConnectListSet();
            string str;
            // Resources are tried in list order, and the first one that identifies itself as the
            // target instrument is kept.
            for (int i = 0; i < NiVisa_UsbIdList_lst.Items.Count; i++) {
                str = NiVisa_UsbIdList_lst.Items[i].ToString();
                // Writing the resource name into the label is what enables the device controls.
                if (FG295_ResourcSession_set(str)) {
                    NiVisa_UsbId_lbl.Text = str;
                    GraphButtonRedisplay();
                    return;
                }
            }
            // No match: the controls are refreshed as disconnected, then the error is shown.
            GraphButtonRedisplay();
            MessageBox.Show("FGX-295 を認識できません", "接続処理", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        void UsbConnectListSet()
        {
            // Any exception from the resource search leaves the list empty.
            NiVisa_UsbIdList_lst.Items.Clear();
            try {
                // The VISA expression matches resource names that begin with USB.
                string[] scpi_res = ResourceManager.GetLocalManager().FindResources("USB?*");
                foreach (string res in scpi_res) {
                    NiVisa_UsbIdList_lst.Items.Add(res);
                }
            }
            catch { ; }
        }

        bool FG295_ResourcSession_set(string res_name)
        {
            // Opens the resource, then asks *IDN?. The session is kept only when the reply
            // contains the model string.
            bool chk = true;
            ///
            ///  マウスカーソルを待機状態に
            ///
            Cursor.Current = Cursors.WaitCursor;
            try {
                try {
                    // An open failure returns false before any query.
                    s_mbSession = (MessageBasedSession)ResourceManager.GetLocalManager().Open(res_name);
                } catch { chk = false; }
            } finally { Cursor.Current = Cursors.Default; }
            if (!chk) {
                return false;
            }
            ///
            ///  マウスカーソルを待機状態に
            ///
            Cursor.Current = Cursors.WaitCursor;
            try {
                try {
                    // Each stage shows the wait cursor, and the finally restores it even when an
                    // exception occurs.
                    string str = s_mbSession.Query("*IDN?\n");
                    // The model string must appear at index 1 or later; a match at position 0 is
                    // not accepted.
                    chk = 1 <= str.IndexOf("FGX-295");
                } catch { chk = false; }
            } finally { Cursor.Current = Cursors.Default; }
            // A session that does not answer as the target is disposed.
            if (!chk) { s_mbSession.Dispose(); }
            return chk;
        }

        //=========================
        /// NiVisa機能
        //=========================
        private void NiVisa_Cutting_bt_Click(object sender, EventArgs e)
        {
            UsbSessionClose();
        }

        void UsbSessionClose()
        {
            // Clearing the label makes GraphButtonRedisplay disable every device control.
            NiVisa_UsbId_lbl.Text = "";
            s_mbSession.Dispose();
            GraphButtonRedisplay();
        }

        private void NiVisa_Fgx295_On_bt_Click(object sender, EventArgs e)
        {
            // Turns the output on with a single write; a failure closes the session.
            UsbData_Write("OUTP ON\n");
        }

        private void NiVisa_Fgx295_Off_bt_Click(object sender, EventArgs e)
        {
            UsbData_Write("OUTP OFF\n");
        }

        /// 送信コマンドの入力部

        private void NiVisa_Send_bt_Click(object sender, EventArgs e)
        {
            // Sends the typed command with a newline appended, but only when there is text and a
            // connection.
            if ((0 < NiVisa_WriteData_txt.Text.Length) && (0 < NiVisa_UsbId_lbl.Text.Length)) {
                UsbData_Write(NiVisa_WriteData_txt.Text + "\n");
            }
        }

        /// 受信コマンドの入力部

        private void NiVisa_Receive_bt_Click(object sender, EventArgs e)
        {
            // The reply box is cleared first, so a failed exchange leaves it empty.
            NiVisa_ReadData_txt.Text = "";
            if ((0 < NiVisa_WriteData_txt.Text.Length) && (0 < NiVisa_UsbId_lbl.Text.Length)) {
                if (UsbData_Write(NiVisa_WriteData_txt.Text + "\n")) {
                    // The typed command is written and one reply is read, with carriage returns
                    // and line feeds removed.
                    NiVisa_ReadData_txt.Text = DeleteCommonEscapeSequences(UsbData_Read());
                }
            }
        }

        string UsbQueryData_Get(string msg)
        {
            // Returns an empty string when the write or the read fails; callers treat that as no
            // answer.
            string data = "";
            if (UsbData_Write(msg)) {
                data = DeleteCommonEscapeSequences(UsbData_Read());
            }
            return data;
        }


// 以下は USBでのコマンド送受信

        bool UsbData_Write(string msg)
        {
            bool chk = false;
            try {
                // Any exception shows its message and closes the session, which clears the label
                // and disables the device controls.
                s_mbSession.Write(msg);
                chk = true;
            } catch (Exception objException) {
                // Show error message
                MessageBox.Show(objException.Message);
                // Later callers detect the disconnect through the empty label.
                UsbSessionClose();
            }
            return chk;
        }

        bool UsbData_ByteWrite(ref byte[] dtArray)
        {
            bool chk = false;
            try {
                s_mbSession.Write(dtArray);
                chk = true;
            } catch (Exception objException) {
                // Show error message
                MessageBox.Show(objException.Message);
                UsbSessionClose();
            }
            return chk;
        }

        string UsbData_Read()
        {
            string msg = "";
            // A read failure shows its message and returns an empty string, but unlike the writes
            // it leaves the session open.
            Cursor.Current = Cursors.WaitCursor;
            try {
                msg = s_mbSession.ReadString();
            } catch (Exception objException) {
                // Show error message
                MessageBox.Show(objException.Message);
            }
            finally {
                Cursor.Current = Cursors.Default;
            }
            return  msg;
        }

        string ReplaceCommonEscapeSequences(string str)
        {
            // Turns the two-character sequences backslash-n and backslash-r into real line feeds
            // and carriage returns.
            return str.Replace("\\n", "\n").Replace("\\r", "\r");
        }

        string InsertCommonEscapeSequences(string str)
        {
            // The reverse conversion: control characters become visible two-character sequences.
            return str.Replace("\n", "\\n").Replace("\r", "\\r");
        }

        string DeleteCommonEscapeSequences(string str)
        {
            // Removes every carriage return and line feed, such as the terminator at the end of an
            // instrument reply.
            return str.Replace("\n", "").Replace("\r", "");
        }
    }
}
