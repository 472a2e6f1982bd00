namespace FGX295_ArbitraryWaveform
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.CsvDataTbl_dgv = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CsvDataFolder_txt = new System.Windows.Forms.TextBox();
            this.CsvDataFile_txt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.DataReadMsg_lbl = new System.Windows.Forms.Label();
            this.ColumnSelect_lst = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.GraphDataInf_dgv = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GraphStartNo_txt = new System.Windows.Forms.TextBox();
            this.GraphEndNo_txt = new System.Windows.Forms.TextBox();
            this.GraphMaxData_txt = new System.Windows.Forms.TextBox();
            this.GraphMinData_txt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.GraphDataUpdate_bt = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.AppEnd_bt = new System.Windows.Forms.Button();
            this.NiVisa_Connect_bt = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.NiVisa_Receive_bt = new System.Windows.Forms.Button();
            this.NiVisa_Send_bt = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.NiVisa_WriteData_txt = new System.Windows.Forms.TextBox();
            this.NiVisa_Cutting_bt = new System.Windows.Forms.Button();
            this.NiVisa_ReadData_txt = new System.Windows.Forms.TextBox();
            this.NiVisa_Fgx295_Off_bt = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.NiVisa_UsbId_lbl = new System.Windows.Forms.Label();
            this.NiVisa_Fgx295_On_bt = new System.Windows.Forms.Button();
            this.NiVisa_UsbIdList_lst = new System.Windows.Forms.ListBox();
            this.ParametersSend_bt = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.GraphSendData_grp = new System.Windows.Forms.GroupBox();
            this.Pattern_Parameters_Send_bt = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.PeriodSet_lbl = new System.Windows.Forms.Label();
            this.PeriodStep_rd = new System.Windows.Forms.RadioButton();
            this.label16 = new System.Windows.Forms.Label();
            this.PeriodOne_rd = new System.Windows.Forms.RadioButton();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.PeriodStep_txt = new System.Windows.Forms.TextBox();
            this.PeriodOne_txt = new System.Windows.Forms.TextBox();
            this.VoltLowDat_txt = new System.Windows.Forms.TextBox();
            this.VoltHighDat_txt = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.GraphStartNoUp_bt = new System.Windows.Forms.Button();
            this.GraphStartNoDown_bt = new System.Windows.Forms.Button();
            this.CsvFileRead_bt = new System.Windows.Forms.Button();
            this.GraphDataView_pbx = new System.Windows.Forms.PictureBox();
            this.CsvFileSelect_bt = new System.Windows.Forms.Button();
            this.GraphBoxView_pbx = new System.Windows.Forms.PictureBox();
            this.PatternDataSend_bt = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.CsvDataTbl_Ins_bt = new System.Windows.Forms.Button();
            this.CsvDataTbl_Del_bt = new System.Windows.Forms.Button();
            this.CsvDataTbl_AllDel_bt = new System.Windows.Forms.Button();
            this.CsvDataTbl_No_bt = new System.Windows.Forms.Button();
            this.GraphInterpolation_chk = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.LevelFilx_Min_txt = new System.Windows.Forms.TextBox();
            this.LevelFilx_Max_txt = new System.Windows.Forms.TextBox();
            this.LevelFilx_chk = new System.Windows.Forms.CheckBox();
            this.LevelFilx_grp = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.CsvDataTbl_dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GraphDataInf_dgv)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.GraphSendData_grp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GraphDataView_pbx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GraphBoxView_pbx)).BeginInit();
            this.LevelFilx_grp.SuspendLayout();
            this.SuspendLayout();
            //
            // CsvDataTbl_dgv
            //
            this.CsvDataTbl_dgv.AllowDrop = true;
            this.CsvDataTbl_dgv.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.CsvDataTbl_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.CsvDataTbl_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7});
            this.CsvDataTbl_dgv.GridColor = System.Drawing.Color.DarkGray;
            this.CsvDataTbl_dgv.Location = new System.Drawing.Point(123, 56);
            this.CsvDataTbl_dgv.Name = "CsvDataTbl_dgv";
            this.CsvDataTbl_dgv.RowHeadersWidth = 50;
            this.CsvDataTbl_dgv.RowTemplate.Height = 21;
            this.CsvDataTbl_dgv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.CsvDataTbl_dgv.Size = new System.Drawing.Size(556, 197);
            this.CsvDataTbl_dgv.TabIndex = 1;
            this.CsvDataTbl_dgv.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.CsvDataTbl_dgv_RowsAdded);
            this.CsvDataTbl_dgv.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.CsvDataTbl_dgv_RowsRemoved);
            this.CsvDataTbl_dgv.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDropGraphDataSet);
            this.CsvDataTbl_dgv.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterAllEffect);
            //
            // Column1 - Column7
            //
            this.Column1.HeaderText = "1";
            this.Column1.Name = "Column1";
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 69;
            this.Column2.HeaderText = "2";
            this.Column2.Name = "Column2";
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 69;
            this.Column3.HeaderText = "3";
            this.Column3.Name = "Column3";
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 69;
            this.Column4.HeaderText = "4";
            this.Column4.Name = "Column4";
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 69;
            this.Column5.HeaderText = "5";
            this.Column5.Name = "Column5";
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column5.Width = 69;
            this.Column6.HeaderText = "6";
            this.Column6.Name = "Column6";
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column6.Width = 69;
            this.Column7.HeaderText = "7";
            this.Column7.Name = "Column7";
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column7.Width = 69;
            //
            // CsvDataFolder_txt
            //
            this.CsvDataFolder_txt.AllowDrop = true;
            this.CsvDataFolder_txt.Location = new System.Drawing.Point(123, 8);
            this.CsvDataFolder_txt.Name = "CsvDataFolder_txt";
            this.CsvDataFolder_txt.Size = new System.Drawing.Size(331, 19);
            this.CsvDataFolder_txt.TabIndex = 3;
            this.CsvDataFolder_txt.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDropFolderTextBoxSet);
            this.CsvDataFolder_txt.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterAllEffect);
            //
            // CsvDataFile_txt
            //
            this.CsvDataFile_txt.AllowDrop = true;
            this.CsvDataFile_txt.Location = new System.Drawing.Point(123, 31);
            this.CsvDataFile_txt.Name = "CsvDataFile_txt";
            this.CsvDataFile_txt.Size = new System.Drawing.Size(259, 19);
            this.CsvDataFile_txt.TabIndex = 4;
            this.CsvDataFile_txt.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDropFolderTextBoxSet);
            this.CsvDataFile_txt.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterAllEffect);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(70, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "フォルダ名";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(70, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "ファイル名";
            //
            // DataReadMsg_lbl
            //
            this.DataReadMsg_lbl.BackColor = System.Drawing.Color.LightCyan;
            this.DataReadMsg_lbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DataReadMsg_lbl.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DataReadMsg_lbl.ForeColor = System.Drawing.Color.Red;
            this.DataReadMsg_lbl.Location = new System.Drawing.Point(272, 169);
            this.DataReadMsg_lbl.Name = "DataReadMsg_lbl";
            this.DataReadMsg_lbl.Size = new System.Drawing.Size(226, 120);
            this.DataReadMsg_lbl.TabIndex = 9;
            this.DataReadMsg_lbl.Text = "データ読み込み処理中";
            this.DataReadMsg_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DataReadMsg_lbl.Visible = false;
            //
            // ColumnSelect_lst
            //
            this.ColumnSelect_lst.FormattingEnabled = true;
            this.ColumnSelect_lst.ItemHeight = 12;
            this.ColumnSelect_lst.Items.AddRange(new object[] {
            "  1",
            "  2",
            "  3",
            "  4",
            "  5",
            "  6",
            "  7"});
            this.ColumnSelect_lst.Location = new System.Drawing.Point(82, 80);
            this.ColumnSelect_lst.Name = "ColumnSelect_lst";
            this.ColumnSelect_lst.Size = new System.Drawing.Size(28, 88);
            this.ColumnSelect_lst.TabIndex = 11;
            this.ColumnSelect_lst.Click += new System.EventHandler(this.ColumnSelect_lst_Click);
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(76, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 12;
            this.label3.Text = "列選択";
            //
            // GraphDataInf_dgv
            //
            this.GraphDataInf_dgv.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.GraphDataInf_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.GraphDataInf_dgv.ColumnHeadersHeight = 21;
            this.GraphDataInf_dgv.ColumnHeadersVisible = false;
            this.GraphDataInf_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.Column11});
            this.GraphDataInf_dgv.Enabled = false;
            this.GraphDataInf_dgv.GridColor = System.Drawing.Color.DarkGray;
            this.GraphDataInf_dgv.Location = new System.Drawing.Point(12, 174);
            this.GraphDataInf_dgv.Name = "GraphDataInf_dgv";
            this.GraphDataInf_dgv.RowHeadersVisible = false;
            this.GraphDataInf_dgv.RowHeadersWidth = 50;
            this.GraphDataInf_dgv.RowTemplate.Height = 21;
            this.GraphDataInf_dgv.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.GraphDataInf_dgv.Size = new System.Drawing.Size(103, 83);
            this.GraphDataInf_dgv.TabIndex = 13;
            //
            // dataGridViewTextBoxColumn1
            //
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Blue;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn1.HeaderText = "項目";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 50;
            //
            // Column11
            //
            this.Column11.HeaderText = "値";
            this.Column11.Name = "Column11";
            this.Column11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column11.Width = 60;
            //
            // GraphStartNo_txt
            //
            this.GraphStartNo_txt.Location = new System.Drawing.Point(62, 263);
            this.GraphStartNo_txt.Name = "GraphStartNo_txt";
            this.GraphStartNo_txt.Size = new System.Drawing.Size(53, 19);
            this.GraphStartNo_txt.TabIndex = 14;
            //
            // GraphEndNo_txt
            //
            this.GraphEndNo_txt.Location = new System.Drawing.Point(62, 288);
            this.GraphEndNo_txt.Name = "GraphEndNo_txt";
            this.GraphEndNo_txt.Size = new System.Drawing.Size(53, 19);
            this.GraphEndNo_txt.TabIndex = 15;
            //
            // GraphMaxData_txt
            //
            this.GraphMaxData_txt.Location = new System.Drawing.Point(62, 313);
            this.GraphMaxData_txt.Name = "GraphMaxData_txt";
            this.GraphMaxData_txt.Size = new System.Drawing.Size(53, 19);
            this.GraphMaxData_txt.TabIndex = 16;
            //
            // GraphMinData_txt
            //
            this.GraphMinData_txt.Location = new System.Drawing.Point(62, 338);
            this.GraphMinData_txt.Name = "GraphMinData_txt";
            this.GraphMinData_txt.Size = new System.Drawing.Size(53, 19);
            this.GraphMinData_txt.TabIndex = 17;
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(12, 266);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 12);
            this.label4.TabIndex = 18;
            this.label4.Text = "開始No";
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Location = new System.Drawing.Point(12, 291);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 12);
            this.label5.TabIndex = 19;
            this.label5.Text = "終了No";
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(12, 316);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 20;
            this.label6.Text = "最大値";
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(12, 341);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 21;
            this.label7.Text = "最小値";
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Blue;
            this.label8.Location = new System.Drawing.Point(10, 159);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 12);
            this.label8.TabIndex = 22;
            this.label8.Text = "波形データ";
            //
            // GraphDataUpdate_bt
            //
            this.GraphDataUpdate_bt.Location = new System.Drawing.Point(12, 393);
            this.GraphDataUpdate_bt.Name = "GraphDataUpdate_bt";
            this.GraphDataUpdate_bt.Size = new System.Drawing.Size(103, 28);
            this.GraphDataUpdate_bt.TabIndex = 23;
            this.GraphDataUpdate_bt.Text = "グラフ更新";
            this.GraphDataUpdate_bt.UseVisualStyleBackColor = true;
            this.GraphDataUpdate_bt.Click += new System.EventHandler(this.GraphDataUpdate_bt_Click);
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.Location = new System.Drawing.Point(42, 367);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(43, 12);
            this.label9.TabIndex = 26;
            this.label9.Text = "開始No";
            //
            // AppEnd_bt
            //
            this.AppEnd_bt.Location = new System.Drawing.Point(747, 35);
            this.AppEnd_bt.Name = "AppEnd_bt";
            this.AppEnd_bt.Size = new System.Drawing.Size(71, 22);
            this.AppEnd_bt.TabIndex = 27;
            this.AppEnd_bt.Text = "終\u3000了";
            this.AppEnd_bt.UseVisualStyleBackColor = true;
            this.AppEnd_bt.Click += new System.EventHandler(this.AppEnd_bt_Click);
            //
            // NiVisa_Connect_bt
            //
            this.NiVisa_Connect_bt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.NiVisa_Connect_bt.Location = new System.Drawing.Point(17, 18);
            this.NiVisa_Connect_bt.Name = "NiVisa_Connect_bt";
            this.NiVisa_Connect_bt.Size = new System.Drawing.Size(58, 27);
            this.NiVisa_Connect_bt.TabIndex = 29;
            this.NiVisa_Connect_bt.Text = "接 続";
            this.NiVisa_Connect_bt.UseVisualStyleBackColor = true;
            this.NiVisa_Connect_bt.Click += new System.EventHandler(this.NiVisa_Connect_bt_Click);
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.NiVisa_Receive_bt);
            this.groupBox1.Controls.Add(this.NiVisa_Send_bt);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.NiVisa_WriteData_txt);
            this.groupBox1.Controls.Add(this.NiVisa_Cutting_bt);
            this.groupBox1.Controls.Add(this.NiVisa_ReadData_txt);
            this.groupBox1.Controls.Add(this.NiVisa_Connect_bt);
            this.groupBox1.Controls.Add(this.NiVisa_Fgx295_Off_bt);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.NiVisa_UsbId_lbl);
            this.groupBox1.Controls.Add(this.NiVisa_Fgx295_On_bt);
            this.groupBox1.ForeColor = System.Drawing.Color.Blue;
            this.groupBox1.Location = new System.Drawing.Point(123, 458);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(695, 90);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Control";
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Blue;
            this.label13.Location = new System.Drawing.Point(388, 11);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(57, 12);
            this.label13.TabIndex = 37;
            this.label13.Text = "受信データ";
            //
            // NiVisa_Receive_bt
            //
            this.NiVisa_Receive_bt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.NiVisa_Receive_bt.Location = new System.Drawing.Point(327, 58);
            this.NiVisa_Receive_bt.Name = "NiVisa_Receive_bt";
            this.NiVisa_Receive_bt.Size = new System.Drawing.Size(76, 20);
            this.NiVisa_Receive_bt.TabIndex = 37;
            this.NiVisa_Receive_bt.Text = "受信コマンド";
            this.NiVisa_Receive_bt.UseVisualStyleBackColor = true;
            this.NiVisa_Receive_bt.Click += new System.EventHandler(this.NiVisa_Receive_bt_Click);
            //
            // NiVisa_Send_bt
            //
            this.NiVisa_Send_bt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.NiVisa_Send_bt.Location = new System.Drawing.Point(329, 30);
            this.NiVisa_Send_bt.Name = "NiVisa_Send_bt";
            this.NiVisa_Send_bt.Size = new System.Drawing.Size(76, 20);
            this.NiVisa_Send_bt.TabIndex = 36;
            this.NiVisa_Send_bt.Text = "送信コマンド";
            this.NiVisa_Send_bt.UseVisualStyleBackColor = true;
            this.NiVisa_Send_bt.Click += new System.EventHandler(this.NiVisa_Send_bt_Click);
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Blue;
            this.label12.Location = new System.Drawing.Point(81, 45);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(64, 12);
            this.label12.TabIndex = 36;
            this.label12.Text = "コマンド入力";
            //
            // NiVisa_WriteData_txt
            //
            this.NiVisa_WriteData_txt.Location = new System.Drawing.Point(92, 59);
            this.NiVisa_WriteData_txt.Name = "NiVisa_WriteData_txt";
            this.NiVisa_WriteData_txt.Size = new System.Drawing.Size(231, 19);
            this.NiVisa_WriteData_txt.TabIndex = 37;
            this.NiVisa_WriteData_txt.Text = "*idn?";
            //
            // NiVisa_Cutting_bt
            //
            this.NiVisa_Cutting_bt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.NiVisa_Cutting_bt.Location = new System.Drawing.Point(17, 51);
            this.NiVisa_Cutting_bt.Name = "NiVisa_Cutting_bt";
            this.NiVisa_Cutting_bt.Size = new System.Drawing.Size(58, 27);
            this.NiVisa_Cutting_bt.TabIndex = 36;
            this.NiVisa_Cutting_bt.Text = "切 断";
            this.NiVisa_Cutting_bt.UseVisualStyleBackColor = true;
            this.NiVisa_Cutting_bt.Click += new System.EventHandler(this.NiVisa_Cutting_bt_Click);
            //
            // NiVisa_ReadData_txt
            //
            this.NiVisa_ReadData_txt.Location = new System.Drawing.Point(409, 25);
            this.NiVisa_ReadData_txt.Multiline = true;
            this.NiVisa_ReadData_txt.Name = "NiVisa_ReadData_txt";
            this.NiVisa_ReadData_txt.Size = new System.Drawing.Size(231, 59);
            this.NiVisa_ReadData_txt.TabIndex = 36;
            this.NiVisa_ReadData_txt.TabStop = false;
            //
            // NiVisa_Fgx295_Off_bt
            //
            this.NiVisa_Fgx295_Off_bt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.NiVisa_Fgx295_Off_bt.Location = new System.Drawing.Point(646, 57);
            this.NiVisa_Fgx295_Off_bt.Name = "NiVisa_Fgx295_Off_bt";
            this.NiVisa_Fgx295_Off_bt.Size = new System.Drawing.Size(44, 27);
            this.NiVisa_Fgx295_Off_bt.TabIndex = 45;
            this.NiVisa_Fgx295_Off_bt.Text = "OFF";
            this.NiVisa_Fgx295_Off_bt.UseVisualStyleBackColor = true;
            this.NiVisa_Fgx295_Off_bt.Click += new System.EventHandler(this.NiVisa_Fgx295_Off_bt_Click);
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Blue;
            this.label11.Location = new System.Drawing.Point(81, 11);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(43, 12);
            this.label11.TabIndex = 33;
            this.label11.Text = "USB ID";
            //
            // NiVisa_UsbId_lbl
            //
            this.NiVisa_UsbId_lbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.NiVisa_UsbId_lbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NiVisa_UsbId_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.NiVisa_UsbId_lbl.Location = new System.Drawing.Point(92, 25);
            this.NiVisa_UsbId_lbl.Name = "NiVisa_UsbId_lbl";
            this.NiVisa_UsbId_lbl.Size = new System.Drawing.Size(231, 18);
            this.NiVisa_UsbId_lbl.TabIndex = 32;
            this.NiVisa_UsbId_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // NiVisa_Fgx295_On_bt
            //
            this.NiVisa_Fgx295_On_bt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.NiVisa_Fgx295_On_bt.Location = new System.Drawing.Point(646, 25);
            this.NiVisa_Fgx295_On_bt.Name = "NiVisa_Fgx295_On_bt";
            this.NiVisa_Fgx295_On_bt.Size = new System.Drawing.Size(44, 27);
            this.NiVisa_Fgx295_On_bt.TabIndex = 37;
            this.NiVisa_Fgx295_On_bt.Text = "ON";
            this.NiVisa_Fgx295_On_bt.UseVisualStyleBackColor = true;
            this.NiVisa_Fgx295_On_bt.Click += new System.EventHandler(this.NiVisa_Fgx295_On_bt_Click);
            //
            // NiVisa_UsbIdList_lst
            //
            this.NiVisa_UsbIdList_lst.FormattingEnabled = true;
            this.NiVisa_UsbIdList_lst.ItemHeight = 12;
            this.NiVisa_UsbIdList_lst.Location = new System.Drawing.Point(429, 384);
            this.NiVisa_UsbIdList_lst.Name = "NiVisa_UsbIdList_lst";
            this.NiVisa_UsbIdList_lst.Size = new System.Drawing.Size(230, 64);
            this.NiVisa_UsbIdList_lst.TabIndex = 34;
            this.NiVisa_UsbIdList_lst.Visible = false;
            //
            // ParametersSend_bt
            //
            this.ParametersSend_bt.ForeColor = System.Drawing.Color.Red;
            this.ParametersSend_bt.Location = new System.Drawing.Point(16, 255);
            this.ParametersSend_bt.Name = "ParametersSend_bt";
            this.ParametersSend_bt.Size = new System.Drawing.Size(103, 30);
            this.ParametersSend_bt.TabIndex = 35;
            this.ParametersSend_bt.Text = "パラメータの送信";
            this.ParametersSend_bt.UseVisualStyleBackColor = true;
            this.ParametersSend_bt.Click += new System.EventHandler(this.ParametersDataSend_bt_Click);
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.Location = new System.Drawing.Point(16, 65);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 12);
            this.label10.TabIndex = 35;
            this.label10.Text = "読み込み";
            //
            // GraphSendData_grp
            //
            this.GraphSendData_grp.Controls.Add(this.Pattern_Parameters_Send_bt);
            this.GraphSendData_grp.Controls.Add(this.label22);
            this.GraphSendData_grp.Controls.Add(this.label21);
            this.GraphSendData_grp.Controls.Add(this.PeriodSet_lbl);
            this.GraphSendData_grp.Controls.Add(this.PeriodStep_rd);
            this.GraphSendData_grp.Controls.Add(this.label16);
            this.GraphSendData_grp.Controls.Add(this.PeriodOne_rd);
            this.GraphSendData_grp.Controls.Add(this.label20);
            this.GraphSendData_grp.Controls.Add(this.label19);
            this.GraphSendData_grp.Controls.Add(this.label18);
            this.GraphSendData_grp.Controls.Add(this.label14);
            this.GraphSendData_grp.Controls.Add(this.ParametersSend_bt);
            this.GraphSendData_grp.Controls.Add(this.label15);
            this.GraphSendData_grp.Controls.Add(this.PeriodStep_txt);
            this.GraphSendData_grp.Controls.Add(this.PeriodOne_txt);
            this.GraphSendData_grp.Controls.Add(this.VoltLowDat_txt);
            this.GraphSendData_grp.Controls.Add(this.VoltHighDat_txt);
            this.GraphSendData_grp.ForeColor = System.Drawing.Color.Blue;
            this.GraphSendData_grp.Location = new System.Drawing.Point(683, 67);
            this.GraphSendData_grp.Name = "GraphSendData_grp";
            this.GraphSendData_grp.Size = new System.Drawing.Size(135, 362);
            this.GraphSendData_grp.TabIndex = 36;
            this.GraphSendData_grp.TabStop = false;
            this.GraphSendData_grp.Text = "データ送信";
            //
            // Pattern_Parameters_Send_bt
            //
            this.Pattern_Parameters_Send_bt.ForeColor = System.Drawing.Color.Red;
            this.Pattern_Parameters_Send_bt.Location = new System.Drawing.Point(16, 317);
            this.Pattern_Parameters_Send_bt.Name = "Pattern_Parameters_Send_bt";
            this.Pattern_Parameters_Send_bt.Size = new System.Drawing.Size(103, 37);
            this.Pattern_Parameters_Send_bt.TabIndex = 38;
            this.Pattern_Parameters_Send_bt.Text = "波形＋パラメータ  送 信";
            this.Pattern_Parameters_Send_bt.UseVisualStyleBackColor = true;
            this.Pattern_Parameters_Send_bt.Click += new System.EventHandler(this.Pattern_Parameters_Send_bt_Click);
            //
            // label22
            //
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Blue;
            this.label22.Location = new System.Drawing.Point(6, 204);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 45;
            this.label22.Text = "設定周期";
            //
            // label21
            //
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Blue;
            this.label21.Location = new System.Drawing.Point(98, 225);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(32, 12);
            this.label21.TabIndex = 51;
            this.label21.Text = "[Sec]";
            //
            // PeriodSet_lbl
            //
            this.PeriodSet_lbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.PeriodSet_lbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PeriodSet_lbl.ForeColor = System.Drawing.Color.Black;
            this.PeriodSet_lbl.Location = new System.Drawing.Point(26, 222);
            this.PeriodSet_lbl.Name = "PeriodSet_lbl";
            this.PeriodSet_lbl.Size = new System.Drawing.Size(66, 19);
            this.PeriodSet_lbl.TabIndex = 52;
            this.PeriodSet_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // PeriodStep_rd
            //
            this.PeriodStep_rd.AutoSize = true;
            this.PeriodStep_rd.Checked = true;
            this.PeriodStep_rd.Location = new System.Drawing.Point(6, 24);
            this.PeriodStep_rd.Name = "PeriodStep_rd";
            this.PeriodStep_rd.Size = new System.Drawing.Size(63, 16);
            this.PeriodStep_rd.TabIndex = 51;
            this.PeriodStep_rd.TabStop = true;
            this.PeriodStep_rd.Text = "1ステップ";
            this.PeriodStep_rd.UseVisualStyleBackColor = true;
            this.PeriodStep_rd.Click += new System.EventHandler(this.PeriodVolt_SendDataCheck);
            //
            // label16
            //
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Blue;
            this.label16.Location = new System.Drawing.Point(98, 96);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(32, 12);
            this.label16.TabIndex = 50;
            this.label16.Text = "[Sec]";
            //
            // PeriodOne_rd
            //
            this.PeriodOne_rd.AutoSize = true;
            this.PeriodOne_rd.Location = new System.Drawing.Point(6, 71);
            this.PeriodOne_rd.Name = "PeriodOne_rd";
            this.PeriodOne_rd.Size = new System.Drawing.Size(53, 16);
            this.PeriodOne_rd.TabIndex = 49;
            this.PeriodOne_rd.Text = "1周期";
            this.PeriodOne_rd.UseVisualStyleBackColor = true;
            this.PeriodOne_rd.Click += new System.EventHandler(this.PeriodVolt_SendDataCheck);
            //
            // label20
            //
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Blue;
            this.label20.Location = new System.Drawing.Point(98, 49);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(32, 12);
            this.label20.TabIndex = 48;
            this.label20.Text = "[Sec]";
            //
            // label19
            //
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Blue;
            this.label19.Location = new System.Drawing.Point(98, 139);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(21, 12);
            this.label19.TabIndex = 47;
            this.label19.Text = "[V]";
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Blue;
            this.label18.Location = new System.Drawing.Point(98, 182);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(21, 12);
            this.label18.TabIndex = 46;
            this.label18.Text = "[V]";
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Blue;
            this.label14.Location = new System.Drawing.Point(6, 161);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(112, 12);
            this.label14.TabIndex = 44;
            this.label14.Text = "LOW  (最小値：-10V)";
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Blue;
            this.label15.Location = new System.Drawing.Point(6, 118);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(112, 12);
            this.label15.TabIndex = 43;
            this.label15.Text = "HIGH (最大値：+10V)";
            //
            // PeriodStep_txt
            //
            this.PeriodStep_txt.Location = new System.Drawing.Point(26, 46);
            this.PeriodStep_txt.Name = "PeriodStep_txt";
            this.PeriodStep_txt.Size = new System.Drawing.Size(66, 19);
            this.PeriodStep_txt.TabIndex = 37;
            this.PeriodStep_txt.Text = "0.1";
            this.PeriodStep_txt.TextChanged += new System.EventHandler(this.PeriodVolt_SendDataCheck);
            //
            // PeriodOne_txt
            //
            this.PeriodOne_txt.Enabled = false;
            this.PeriodOne_txt.Location = new System.Drawing.Point(26, 93);
            this.PeriodOne_txt.Name = "PeriodOne_txt";
            this.PeriodOne_txt.Size = new System.Drawing.Size(66, 19);
            this.PeriodOne_txt.TabIndex = 38;
            this.PeriodOne_txt.Text = "1";
            this.PeriodOne_txt.TextChanged += new System.EventHandler(this.PeriodVolt_SendDataCheck);
            //
            // VoltLowDat_txt
            //
            this.VoltLowDat_txt.Location = new System.Drawing.Point(26, 179);
            this.VoltLowDat_txt.Name = "VoltLowDat_txt";
            this.VoltLowDat_txt.Size = new System.Drawing.Size(66, 19);
            this.VoltLowDat_txt.TabIndex = 40;
            this.VoltLowDat_txt.TextChanged += new System.EventHandler(this.PeriodVolt_SendDataCheck);
            //
            // VoltHighDat_txt
            //
            this.VoltHighDat_txt.Location = new System.Drawing.Point(26, 136);
            this.VoltHighDat_txt.Name = "VoltHighDat_txt";
            this.VoltHighDat_txt.Size = new System.Drawing.Size(66, 19);
            this.VoltHighDat_txt.TabIndex = 39;
            this.VoltHighDat_txt.TextChanged += new System.EventHandler(this.PeriodVolt_SendDataCheck);
            //
            // pictureBox1
            //
            this.pictureBox1.Image = global::FGX295_ArbitraryWaveform.Properties.Resources.icon5;
            this.pictureBox1.Location = new System.Drawing.Point(709, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(109, 24);
            this.pictureBox1.TabIndex = 28;
            this.pictureBox1.TabStop = false;
            //
            // GraphStartNoUp_bt
            //
            this.GraphStartNoUp_bt.AutoSize = true;
            this.GraphStartNoUp_bt.Image = global::FGX295_ArbitraryWaveform.Properties.Resources.icon4;
            this.GraphStartNoUp_bt.Location = new System.Drawing.Point(88, 362);
            this.GraphStartNoUp_bt.Name = "GraphStartNoUp_bt";
            this.GraphStartNoUp_bt.Size = new System.Drawing.Size(27, 23);
            this.GraphStartNoUp_bt.TabIndex = 25;
            this.GraphStartNoUp_bt.UseVisualStyleBackColor = true;
            this.GraphStartNoUp_bt.Click += new System.EventHandler(this.GraphStartNoUp_bt_Click);
            //
            // GraphStartNoDown_bt
            //
            this.GraphStartNoDown_bt.AutoSize = true;
            this.GraphStartNoDown_bt.Image = global::FGX295_ArbitraryWaveform.Properties.Resources.icon3;
            this.GraphStartNoDown_bt.Location = new System.Drawing.Point(12, 362);
            this.GraphStartNoDown_bt.Name = "GraphStartNoDown_bt";
            this.GraphStartNoDown_bt.Size = new System.Drawing.Size(27, 23);
            this.GraphStartNoDown_bt.TabIndex = 24;
            this.GraphStartNoDown_bt.UseVisualStyleBackColor = true;
            this.GraphStartNoDown_bt.Click += new System.EventHandler(this.GraphStartNoDown_bt_Click);
            //
            // CsvFileRead_bt
            //
            this.CsvFileRead_bt.Image = global::FGX295_ArbitraryWaveform.Properties.Resources.icon2;
            this.CsvFileRead_bt.Location = new System.Drawing.Point(19, 80);
            this.CsvFileRead_bt.Name = "CsvFileRead_bt";
            this.CsvFileRead_bt.Size = new System.Drawing.Size(45, 36);
            this.CsvFileRead_bt.TabIndex = 8;
            this.CsvFileRead_bt.UseVisualStyleBackColor = true;
            this.CsvFileRead_bt.Click += new System.EventHandler(this.CsvFileRead_bt_Click);
            //
            // GraphDataView_pbx
            //
            this.GraphDataView_pbx.BackColor = System.Drawing.Color.White;
            this.GraphDataView_pbx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.GraphDataView_pbx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GraphDataView_pbx.Location = new System.Drawing.Point(177, 264);
            this.GraphDataView_pbx.Name = "GraphDataView_pbx";
            this.GraphDataView_pbx.Size = new System.Drawing.Size(502, 165);
            this.GraphDataView_pbx.TabIndex = 2;
            this.GraphDataView_pbx.TabStop = false;
            //
            // CsvFileSelect_bt
            //
            this.CsvFileSelect_bt.Image = global::FGX295_ArbitraryWaveform.Properties.Resources.icon1;
            this.CsvFileSelect_bt.Location = new System.Drawing.Point(19, 11);
            this.CsvFileSelect_bt.Name = "CsvFileSelect_bt";
            this.CsvFileSelect_bt.Size = new System.Drawing.Size(45, 36);
            this.CsvFileSelect_bt.TabIndex = 0;
            this.CsvFileSelect_bt.UseVisualStyleBackColor = true;
            this.CsvFileSelect_bt.Click += new System.EventHandler(this.CsvFileSelect_bt_Click);
            //
            // GraphBoxView_pbx
            //
            this.GraphBoxView_pbx.BackColor = System.Drawing.Color.White;
            this.GraphBoxView_pbx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.GraphBoxView_pbx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GraphBoxView_pbx.Location = new System.Drawing.Point(123, 257);
            this.GraphBoxView_pbx.Name = "GraphBoxView_pbx";
            this.GraphBoxView_pbx.Size = new System.Drawing.Size(556, 195);
            this.GraphBoxView_pbx.TabIndex = 10;
            this.GraphBoxView_pbx.TabStop = false;
            //
            // PatternDataSend_bt
            //
            this.PatternDataSend_bt.ForeColor = System.Drawing.Color.Red;
            this.PatternDataSend_bt.Location = new System.Drawing.Point(12, 429);
            this.PatternDataSend_bt.Name = "PatternDataSend_bt";
            this.PatternDataSend_bt.Size = new System.Drawing.Size(103, 23);
            this.PatternDataSend_bt.TabIndex = 37;
            this.PatternDataSend_bt.Text = "波形の送信";
            this.PatternDataSend_bt.UseVisualStyleBackColor = true;
            this.PatternDataSend_bt.Click += new System.EventHandler(this.PatternDataSend_bt_Click);
            //
            // label17
            //
            this.label17.AutoSize = true;
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label17.Location = new System.Drawing.Point(623, 5);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(70, 14);
            this.label17.TabIndex = 38;
            this.label17.Text = "Version 1.02";
            //
            // CsvDataTbl_Ins_bt
            //
            this.CsvDataTbl_Ins_bt.Location = new System.Drawing.Point(467, 31);
            this.CsvDataTbl_Ins_bt.Name = "CsvDataTbl_Ins_bt";
            this.CsvDataTbl_Ins_bt.Size = new System.Drawing.Size(66, 20);
            this.CsvDataTbl_Ins_bt.TabIndex = 39;
            this.CsvDataTbl_Ins_bt.Text = "行挿入";
            this.CsvDataTbl_Ins_bt.UseVisualStyleBackColor = true;
            this.CsvDataTbl_Ins_bt.Click += new System.EventHandler(this.CsvDataTbl_Ins_bt_Click);
            //
            // CsvDataTbl_Del_bt
            //
            this.CsvDataTbl_Del_bt.Location = new System.Drawing.Point(546, 31);
            this.CsvDataTbl_Del_bt.Name = "CsvDataTbl_Del_bt";
            this.CsvDataTbl_Del_bt.Size = new System.Drawing.Size(66, 20);
            this.CsvDataTbl_Del_bt.TabIndex = 40;
            this.CsvDataTbl_Del_bt.Text = "行削除";
            this.CsvDataTbl_Del_bt.UseVisualStyleBackColor = true;
            this.CsvDataTbl_Del_bt.Click += new System.EventHandler(this.CsvDataTbl_Del_bt_Click);
            //
            // CsvDataTbl_AllDel_bt
            //
            this.CsvDataTbl_AllDel_bt.Location = new System.Drawing.Point(625, 31);
            this.CsvDataTbl_AllDel_bt.Name = "CsvDataTbl_AllDel_bt";
            this.CsvDataTbl_AllDel_bt.Size = new System.Drawing.Size(53, 20);
            this.CsvDataTbl_AllDel_bt.TabIndex = 41;
            this.CsvDataTbl_AllDel_bt.Text = "全削除";
            this.CsvDataTbl_AllDel_bt.UseVisualStyleBackColor = true;
            this.CsvDataTbl_AllDel_bt.Click += new System.EventHandler(this.CsvDataTbl_AllDel_bt_Click);
            //
            // CsvDataTbl_No_bt
            //
            this.CsvDataTbl_No_bt.Location = new System.Drawing.Point(388, 31);
            this.CsvDataTbl_No_bt.Name = "CsvDataTbl_No_bt";
            this.CsvDataTbl_No_bt.Size = new System.Drawing.Size(66, 20);
            this.CsvDataTbl_No_bt.TabIndex = 42;
            this.CsvDataTbl_No_bt.Text = "行番号";
            this.CsvDataTbl_No_bt.UseVisualStyleBackColor = true;
            this.CsvDataTbl_No_bt.Click += new System.EventHandler(this.CsvDataTbl_No_bt_Click);
            //
            // GraphInterpolation_chk
            //
            this.GraphInterpolation_chk.AutoSize = true;
            this.GraphInterpolation_chk.BackColor = System.Drawing.Color.White;
            this.GraphInterpolation_chk.ForeColor = System.Drawing.Color.Red;
            this.GraphInterpolation_chk.Location = new System.Drawing.Point(128, 433);
            this.GraphInterpolation_chk.Name = "GraphInterpolation_chk";
            this.GraphInterpolation_chk.Size = new System.Drawing.Size(48, 16);
            this.GraphInterpolation_chk.TabIndex = 43;
            this.GraphInterpolation_chk.Text = "補間";
            this.GraphInterpolation_chk.UseVisualStyleBackColor = false;
            this.GraphInterpolation_chk.Click += new System.EventHandler(this.GraphInterpolation_chk_Click);
            //
            // label23
            //
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(5, 42);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(41, 12);
            this.label23.TabIndex = 47;
            this.label23.Text = "最小値";
            //
            // label24
            //
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Red;
            this.label24.Location = new System.Drawing.Point(5, 17);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(41, 12);
            this.label24.TabIndex = 46;
            this.label24.Text = "最大値";
            //
            // LevelFilx_Min_txt
            //
            this.LevelFilx_Min_txt.Location = new System.Drawing.Point(55, 39);
            this.LevelFilx_Min_txt.Name = "LevelFilx_Min_txt";
            this.LevelFilx_Min_txt.Size = new System.Drawing.Size(53, 19);
            this.LevelFilx_Min_txt.TabIndex = 45;
            this.LevelFilx_Min_txt.Text = "0";
            //
            // LevelFilx_Max_txt
            //
            this.LevelFilx_Max_txt.Location = new System.Drawing.Point(55, 14);
            this.LevelFilx_Max_txt.Name = "LevelFilx_Max_txt";
            this.LevelFilx_Max_txt.Size = new System.Drawing.Size(53, 19);
            this.LevelFilx_Max_txt.TabIndex = 44;
            this.LevelFilx_Max_txt.Text = "5";
            //
            // LevelFilx_chk
            //
            this.LevelFilx_chk.AutoSize = true;
            this.LevelFilx_chk.ForeColor = System.Drawing.Color.Red;
            this.LevelFilx_chk.Location = new System.Drawing.Point(5, 465);
            this.LevelFilx_chk.Name = "LevelFilx_chk";
            this.LevelFilx_chk.Size = new System.Drawing.Size(101, 16);
            this.LevelFilx_chk.TabIndex = 49;
            this.LevelFilx_chk.Text = "波形レベル固定";
            this.LevelFilx_chk.UseVisualStyleBackColor = true;
            this.LevelFilx_chk.CheckedChanged += new System.EventHandler(this.LevelFilx_chk_CheckedChanged);
            //
            // LevelFilx_grp
            //
            this.LevelFilx_grp.Controls.Add(this.label24);
            this.LevelFilx_grp.Controls.Add(this.LevelFilx_Max_txt);
            this.LevelFilx_grp.Controls.Add(this.label23);
            this.LevelFilx_grp.Controls.Add(this.LevelFilx_Min_txt);
            this.LevelFilx_grp.Enabled = false;
            this.LevelFilx_grp.Location = new System.Drawing.Point(5, 480);
            this.LevelFilx_grp.Name = "LevelFilx_grp";
            this.LevelFilx_grp.Size = new System.Drawing.Size(112, 67);
            this.LevelFilx_grp.TabIndex = 50;
            this.LevelFilx_grp.TabStop = false;
            //
            // MainForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.ClientSize = new System.Drawing.Size(822, 553);
            this.Controls.Add(this.LevelFilx_grp);
            this.Controls.Add(this.LevelFilx_chk);
            this.Controls.Add(this.GraphInterpolation_chk);
            this.Controls.Add(this.CsvDataTbl_No_bt);
            this.Controls.Add(this.CsvDataTbl_AllDel_bt);
            this.Controls.Add(this.CsvDataTbl_Del_bt);
            this.Controls.Add(this.CsvDataTbl_Ins_bt);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.GraphSendData_grp);
            this.Controls.Add(this.PatternDataSend_bt);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.NiVisa_UsbIdList_lst);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.AppEnd_bt);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.GraphStartNoUp_bt);
            this.Controls.Add(this.GraphStartNoDown_bt);
            this.Controls.Add(this.GraphDataUpdate_bt);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.GraphMinData_txt);
            this.Controls.Add(this.GraphMaxData_txt);
            this.Controls.Add(this.GraphEndNo_txt);
            this.Controls.Add(this.GraphStartNo_txt);
            this.Controls.Add(this.GraphDataInf_dgv);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ColumnSelect_lst);
            this.Controls.Add(this.DataReadMsg_lbl);
            this.Controls.Add(this.CsvFileRead_bt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CsvDataFile_txt);
            this.Controls.Add(this.CsvDataFolder_txt);
            this.Controls.Add(this.GraphDataView_pbx);
            this.Controls.Add(this.CsvDataTbl_dgv);
            this.Controls.Add(this.CsvFileSelect_bt);
            this.Controls.Add(this.GraphBoxView_pbx);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "FGX-295 Arbitrary Waveform";
            ((System.ComponentModel.ISupportInitialize)(this.CsvDataTbl_dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GraphDataInf_dgv)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.GraphSendData_grp.ResumeLayout(false);
            this.GraphSendData_grp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GraphDataView_pbx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GraphBoxView_pbx)).EndInit();
            this.LevelFilx_grp.ResumeLayout(false);
            this.LevelFilx_grp.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button CsvFileSelect_bt;
        private System.Windows.Forms.DataGridView CsvDataTbl_dgv;
        private System.Windows.Forms.PictureBox GraphDataView_pbx;
        private System.Windows.Forms.TextBox CsvDataFolder_txt;
        private System.Windows.Forms.TextBox CsvDataFile_txt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button CsvFileRead_bt;
        private System.Windows.Forms.Label DataReadMsg_lbl;
        private System.Windows.Forms.PictureBox GraphBoxView_pbx;
        private System.Windows.Forms.ListBox ColumnSelect_lst;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView GraphDataInf_dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.TextBox GraphStartNo_txt;
        private System.Windows.Forms.TextBox GraphEndNo_txt;
        private System.Windows.Forms.TextBox GraphMaxData_txt;
        private System.Windows.Forms.TextBox GraphMinData_txt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button GraphDataUpdate_bt;
        private System.Windows.Forms.Button GraphStartNoDown_bt;
        private System.Windows.Forms.Button GraphStartNoUp_bt;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button AppEnd_bt;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button NiVisa_Connect_bt;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label NiVisa_UsbId_lbl;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ListBox NiVisa_UsbIdList_lst;
        private System.Windows.Forms.Button ParametersSend_bt;
        private System.Windows.Forms.TextBox NiVisa_ReadData_txt;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button NiVisa_Cutting_bt;
        private System.Windows.Forms.Button NiVisa_Receive_bt;
        private System.Windows.Forms.Button NiVisa_Send_bt;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox NiVisa_WriteData_txt;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox GraphSendData_grp;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox PeriodStep_txt;
        private System.Windows.Forms.TextBox PeriodOne_txt;
        private System.Windows.Forms.TextBox VoltLowDat_txt;
        private System.Windows.Forms.TextBox VoltHighDat_txt;
        private System.Windows.Forms.Button NiVisa_Fgx295_Off_bt;
        private System.Windows.Forms.Button NiVisa_Fgx295_On_bt;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.RadioButton PeriodStep_rd;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.RadioButton PeriodOne_rd;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label PeriodSet_lbl;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button Pattern_Parameters_Send_bt;
        private System.Windows.Forms.Button PatternDataSend_bt;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button CsvDataTbl_Ins_bt;
        private System.Windows.Forms.Button CsvDataTbl_Del_bt;
        private System.Windows.Forms.Button CsvDataTbl_AllDel_bt;
        private System.Windows.Forms.Button CsvDataTbl_No_bt;
        private System.Windows.Forms.CheckBox GraphInterpolation_chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox LevelFilx_Min_txt;
        private System.Windows.Forms.TextBox LevelFilx_Max_txt;
        private System.Windows.Forms.CheckBox LevelFilx_chk;
        private System.Windows.Forms.GroupBox LevelFilx_grp;
    }
}
