namespace NanboJa
{
    partial class frmNambojaSet
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNambojaSet));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.chkExeLog = new System.Windows.Forms.CheckBox();
            this.grpDspBox = new System.Windows.Forms.GroupBox();
            this.pnlOutput = new System.Windows.Forms.Panel();
            this.txtOutFld = new System.Windows.Forms.TextBox();
            this.rbtnOutJson = new System.Windows.Forms.RadioButton();
            this.rbtnOutCSV = new System.Windows.Forms.RadioButton();
            this.rbtnOutNone = new System.Windows.Forms.RadioButton();
            this.lblOutFld = new System.Windows.Forms.Label();
            this.btnOutFld = new System.Windows.Forms.Button();
            this.lblOutPut = new System.Windows.Forms.Label();
            this.pnlPair = new System.Windows.Forms.Panel();
            this.lblSla = new System.Windows.Forms.Label();
            this.lblPairChk = new System.Windows.Forms.Label();
            this.btnCheck = new System.Windows.Forms.Button();
            this.chkSymbol = new System.Windows.Forms.CheckBox();
            this.txtBaseCurrency = new System.Windows.Forms.TextBox();
            this.txtCurrency = new System.Windows.Forms.TextBox();
            this.lblPair = new System.Windows.Forms.Label();
            this.pnlExchange = new System.Windows.Forms.Panel();
            this.cmbExchange = new System.Windows.Forms.ComboBox();
            this.lblExchange = new System.Windows.Forms.Label();
            this.pnlBoxNo = new System.Windows.Forms.Panel();
            this.cmbBoxNo = new System.Windows.Forms.ComboBox();
            this.lblPosNum = new System.Windows.Forms.Label();
            this.grpCommon = new System.Windows.Forms.GroupBox();
            this.pnlForTop = new System.Windows.Forms.Panel();
            this.chkForTop = new System.Windows.Forms.CheckBox();
            this.pnlIntTime = new System.Windows.Forms.Panel();
            this.lblMin = new System.Windows.Forms.Label();
            this.cmbIntTime = new System.Windows.Forms.ComboBox();
            this.lblIntTime = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.grpBuyCol = new System.Windows.Forms.GroupBox();
            this.lblBuyCol = new System.Windows.Forms.Label();
            this.btnBuyBackCol = new System.Windows.Forms.Button();
            this.btnBuyForeCol = new System.Windows.Forms.Button();
            this.grpCloseCol = new System.Windows.Forms.GroupBox();
            this.lblCloseCol = new System.Windows.Forms.Label();
            this.btnCloseBackCol = new System.Windows.Forms.Button();
            this.btnCloseForeCol = new System.Windows.Forms.Button();
            this.grpSellCol = new System.Windows.Forms.GroupBox();
            this.lblSellCol = new System.Windows.Forms.Label();
            this.btnSellBackCol = new System.Windows.Forms.Button();
            this.btnSellForeCol = new System.Windows.Forms.Button();
            this.grpPairCol = new System.Windows.Forms.GroupBox();
            this.lblPairCol = new System.Windows.Forms.Label();
            this.btnPairBackCol = new System.Windows.Forms.Button();
            this.btnPairForeCol = new System.Windows.Forms.Button();
            this.grpExchangeCol = new System.Windows.Forms.GroupBox();
            this.lblExchangeCol = new System.Windows.Forms.Label();
            this.btnExchangeBackCol = new System.Windows.Forms.Button();
            this.btnExchangeForeCol = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.grpDspBox.SuspendLayout();
            this.pnlOutput.SuspendLayout();
            this.pnlPair.SuspendLayout();
            this.pnlExchange.SuspendLayout();
            this.pnlBoxNo.SuspendLayout();
            this.grpCommon.SuspendLayout();
            this.pnlForTop.SuspendLayout();
            this.pnlIntTime.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.grpBuyCol.SuspendLayout();
            this.grpCloseCol.SuspendLayout();
            this.grpSellCol.SuspendLayout();
            this.grpPairCol.SuspendLayout();
            this.grpExchangeCol.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(338, 419);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tabPage1.Controls.Add(this.chkExeLog);
            this.tabPage1.Controls.Add(this.grpDspBox);
            this.tabPage1.Controls.Add(this.grpCommon);
            this.tabPage1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(330, 390);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "設定";
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // chkExeLog
            // 
            this.chkExeLog.AutoSize = true;
            this.chkExeLog.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkExeLog.Location = new System.Drawing.Point(3, 329);
            this.chkExeLog.Name = "chkExeLog";
            this.chkExeLog.Size = new System.Drawing.Size(189, 19);
            this.chkExeLog.TabIndex = 20;
            this.chkExeLog.Text = "実行ログを出力\u3000\u3000\u3000";
            this.chkExeLog.UseVisualStyleBackColor = true;
            // 
            // grpDspBox
            // 
            this.grpDspBox.Controls.Add(this.pnlOutput);
            this.grpDspBox.Controls.Add(this.pnlPair);
            this.grpDspBox.Controls.Add(this.pnlExchange);
            this.grpDspBox.Controls.Add(this.pnlBoxNo);
            this.grpDspBox.Location = new System.Drawing.Point(3, 98);
            this.grpDspBox.Name = "grpDspBox";
            this.grpDspBox.Size = new System.Drawing.Size(324, 236);
            this.grpDspBox.TabIndex = 2;
            this.grpDspBox.TabStop = false;
            this.grpDspBox.Text = "個別";
            // 
            // pnlOutput
            // 
            this.pnlOutput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOutput.Controls.Add(this.txtOutFld);
            this.pnlOutput.Controls.Add(this.rbtnOutJson);
            this.pnlOutput.Controls.Add(this.rbtnOutCSV);
            this.pnlOutput.Controls.Add(this.rbtnOutNone);
            this.pnlOutput.Controls.Add(this.lblOutFld);
            this.pnlOutput.Controls.Add(this.btnOutFld);
            this.pnlOutput.Controls.Add(this.lblOutPut);
            this.pnlOutput.Location = new System.Drawing.Point(2, 162);
            this.pnlOutput.Name = "pnlOutput";
            this.pnlOutput.Size = new System.Drawing.Size(317, 63);
            this.pnlOutput.TabIndex = 3;
            // 
            // txtOutFld
            // 
            this.txtOutFld.BackColor = System.Drawing.SystemColors.HighlightText;
            this.txtOutFld.Location = new System.Drawing.Point(95, 28);
            this.txtOutFld.Name = "txtOutFld";
            this.txtOutFld.ReadOnly = true;
            this.txtOutFld.Size = new System.Drawing.Size(216, 22);
            this.txtOutFld.TabIndex = 9;
            this.txtOutFld.TabStop = false;
            // 
            // rbtnOutJson
            // 
            this.rbtnOutJson.AutoSize = true;
            this.rbtnOutJson.Location = new System.Drawing.Point(238, 6);
            this.rbtnOutJson.Name = "rbtnOutJson";
            this.rbtnOutJson.Size = new System.Drawing.Size(60, 19);
            this.rbtnOutJson.TabIndex = 6;
            this.rbtnOutJson.Text = "JSON";
            this.rbtnOutJson.UseVisualStyleBackColor = true;
            // 
            // rbtnOutCSV
            // 
            this.rbtnOutCSV.AutoSize = true;
            this.rbtnOutCSV.Location = new System.Drawing.Point(180, 6);
            this.rbtnOutCSV.Name = "rbtnOutCSV";
            this.rbtnOutCSV.Size = new System.Drawing.Size(52, 19);
            this.rbtnOutCSV.TabIndex = 5;
            this.rbtnOutCSV.Text = "CSV";
            this.rbtnOutCSV.UseVisualStyleBackColor = true;
            // 
            // rbtnOutNone
            // 
            this.rbtnOutNone.AutoSize = true;
            this.rbtnOutNone.Checked = true;
            this.rbtnOutNone.Location = new System.Drawing.Point(88, 6);
            this.rbtnOutNone.Name = "rbtnOutNone";
            this.rbtnOutNone.Size = new System.Drawing.Size(92, 19);
            this.rbtnOutNone.TabIndex = 4;
            this.rbtnOutNone.TabStop = true;
            this.rbtnOutNone.Text = "出力なし";
            this.rbtnOutNone.UseVisualStyleBackColor = true;
            // 
            // lblOutFld
            // 
            this.lblOutFld.AutoSize = true;
            this.lblOutFld.Location = new System.Drawing.Point(3, 32);
            this.lblOutFld.Name = "lblOutFld";
            this.lblOutFld.Size = new System.Drawing.Size(63, 15);
            this.lblOutFld.TabIndex = 5;
            this.lblOutFld.Text = "出力Fld";
            // 
            // btnOutFld
            // 
            this.btnOutFld.Location = new System.Drawing.Point(72, 27);
            this.btnOutFld.Name = "btnOutFld";
            this.btnOutFld.Size = new System.Drawing.Size(23, 24);
            this.btnOutFld.TabIndex = 7;
            this.btnOutFld.Text = "-";
            this.btnOutFld.UseVisualStyleBackColor = true;
            this.btnOutFld.Click += new System.EventHandler(this.btnOutFld_Click);
            // 
            // lblOutPut
            // 
            this.lblOutPut.AutoSize = true;
            this.lblOutPut.Location = new System.Drawing.Point(3, 8);
            this.lblOutPut.Name = "lblOutPut";
            this.lblOutPut.Size = new System.Drawing.Size(39, 15);
            this.lblOutPut.TabIndex = 0;
            this.lblOutPut.Text = "出力";
            // 
            // pnlPair
            // 
            this.pnlPair.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPair.Controls.Add(this.lblSla);
            this.pnlPair.Controls.Add(this.lblPairChk);
            this.pnlPair.Controls.Add(this.btnCheck);
            this.pnlPair.Controls.Add(this.chkSymbol);
            this.pnlPair.Controls.Add(this.txtBaseCurrency);
            this.pnlPair.Controls.Add(this.txtCurrency);
            this.pnlPair.Controls.Add(this.lblPair);
            this.pnlPair.Location = new System.Drawing.Point(2, 94);
            this.pnlPair.Name = "pnlPair";
            this.pnlPair.Size = new System.Drawing.Size(316, 60);
            this.pnlPair.TabIndex = 2;
            // 
            // lblSla
            // 
            this.lblSla.AutoSize = true;
            this.lblSla.Font = new System.Drawing.Font("ＭＳ ゴシック", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSla.Location = new System.Drawing.Point(138, 10);
            this.lblSla.Name = "lblSla";
            this.lblSla.Size = new System.Drawing.Size(11, 12);
            this.lblSla.TabIndex = 6;
            this.lblSla.Text = "/";
            // 
            // lblPairChk
            // 
            this.lblPairChk.AutoSize = true;
            this.lblPairChk.Location = new System.Drawing.Point(77, 36);
            this.lblPairChk.Name = "lblPairChk";
            this.lblPairChk.Size = new System.Drawing.Size(71, 15);
            this.lblPairChk.TabIndex = 5;
            this.lblPairChk.Text = "OK or NG";
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new System.Drawing.Point(6, 28);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(39, 28);
            this.btnCheck.TabIndex = 4;
            this.btnCheck.Text = "chk";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // chkSymbol
            // 
            this.chkSymbol.AutoSize = true;
            this.chkSymbol.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSymbol.Location = new System.Drawing.Point(214, 6);
            this.chkSymbol.Name = "chkSymbol";
            this.chkSymbol.Size = new System.Drawing.Size(93, 19);
            this.chkSymbol.TabIndex = 3;
            this.chkSymbol.Text = "シンボル";
            this.chkSymbol.UseVisualStyleBackColor = true;
            // 
            // txtBaseCurrency
            // 
            this.txtBaseCurrency.Location = new System.Drawing.Point(152, 4);
            this.txtBaseCurrency.Name = "txtBaseCurrency";
            this.txtBaseCurrency.Size = new System.Drawing.Size(60, 22);
            this.txtBaseCurrency.TabIndex = 2;
            // 
            // txtCurrency
            // 
            this.txtCurrency.Location = new System.Drawing.Point(75, 4);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Size = new System.Drawing.Size(60, 22);
            this.txtCurrency.TabIndex = 1;
            // 
            // lblPair
            // 
            this.lblPair.AutoSize = true;
            this.lblPair.Location = new System.Drawing.Point(3, 8);
            this.lblPair.Name = "lblPair";
            this.lblPair.Size = new System.Drawing.Size(71, 15);
            this.lblPair.TabIndex = 0;
            this.lblPair.Text = "通貨ペア";
            // 
            // pnlExchange
            // 
            this.pnlExchange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlExchange.Controls.Add(this.cmbExchange);
            this.pnlExchange.Controls.Add(this.lblExchange);
            this.pnlExchange.Location = new System.Drawing.Point(2, 56);
            this.pnlExchange.Name = "pnlExchange";
            this.pnlExchange.Size = new System.Drawing.Size(316, 32);
            this.pnlExchange.TabIndex = 1;
            // 
            // cmbExchange
            // 
            this.cmbExchange.FormattingEnabled = true;
            this.cmbExchange.Location = new System.Drawing.Point(74, 4);
            this.cmbExchange.Name = "cmbExchange";
            this.cmbExchange.Size = new System.Drawing.Size(233, 23);
            this.cmbExchange.TabIndex = 1;
            this.cmbExchange.SelectedIndexChanged += new System.EventHandler(this.cmbExchange_SelectedIndexChanged);
            // 
            // lblExchange
            // 
            this.lblExchange.AutoSize = true;
            this.lblExchange.Location = new System.Drawing.Point(3, 8);
            this.lblExchange.Name = "lblExchange";
            this.lblExchange.Size = new System.Drawing.Size(55, 15);
            this.lblExchange.TabIndex = 0;
            this.lblExchange.Text = "取引所";
            // 
            // pnlBoxNo
            // 
            this.pnlBoxNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBoxNo.Controls.Add(this.cmbBoxNo);
            this.pnlBoxNo.Controls.Add(this.lblPosNum);
            this.pnlBoxNo.Location = new System.Drawing.Point(2, 18);
            this.pnlBoxNo.Name = "pnlBoxNo";
            this.pnlBoxNo.Size = new System.Drawing.Size(150, 32);
            this.pnlBoxNo.TabIndex = 0;
            // 
            // cmbBoxNo
            // 
            this.cmbBoxNo.FormattingEnabled = true;
            this.cmbBoxNo.Items.AddRange(new object[] {
            " 1",
            " 2",
            " 3",
            " 4",
            " 5",
            " 6",
            " 7",
            " 8",
            " 9",
            "10",
            "11",
            "12"});
            this.cmbBoxNo.Location = new System.Drawing.Point(74, 4);
            this.cmbBoxNo.Name = "cmbBoxNo";
            this.cmbBoxNo.Size = new System.Drawing.Size(70, 23);
            this.cmbBoxNo.TabIndex = 1;
            this.cmbBoxNo.SelectedIndexChanged += new System.EventHandler(this.cmbBoxNo_SelectedIndexChanged);
            // 
            // lblPosNum
            // 
            this.lblPosNum.AutoSize = true;
            this.lblPosNum.Location = new System.Drawing.Point(3, 8);
            this.lblPosNum.Name = "lblPosNum";
            this.lblPosNum.Size = new System.Drawing.Size(71, 15);
            this.lblPosNum.TabIndex = 0;
            this.lblPosNum.Text = "BOX 番号";
            // 
            // grpCommon
            // 
            this.grpCommon.Controls.Add(this.pnlForTop);
            this.grpCommon.Controls.Add(this.pnlIntTime);
            this.grpCommon.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpCommon.Location = new System.Drawing.Point(3, 3);
            this.grpCommon.Name = "grpCommon";
            this.grpCommon.Size = new System.Drawing.Size(253, 92);
            this.grpCommon.TabIndex = 1;
            this.grpCommon.TabStop = false;
            this.grpCommon.Text = "共通";
            // 
            // pnlForTop
            // 
            this.pnlForTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlForTop.Controls.Add(this.chkForTop);
            this.pnlForTop.Location = new System.Drawing.Point(2, 56);
            this.pnlForTop.Name = "pnlForTop";
            this.pnlForTop.Size = new System.Drawing.Size(187, 32);
            this.pnlForTop.TabIndex = 2;
            // 
            // chkForTop
            // 
            this.chkForTop.AutoSize = true;
            this.chkForTop.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkForTop.Location = new System.Drawing.Point(3, 6);
            this.chkForTop.Name = "chkForTop";
            this.chkForTop.Size = new System.Drawing.Size(163, 19);
            this.chkForTop.TabIndex = 0;
            this.chkForTop.Text = "常に最前面に表示\u3000\u3000";
            this.chkForTop.UseVisualStyleBackColor = true;
            // 
            // pnlIntTime
            // 
            this.pnlIntTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIntTime.Controls.Add(this.lblMin);
            this.pnlIntTime.Controls.Add(this.cmbIntTime);
            this.pnlIntTime.Controls.Add(this.lblIntTime);
            this.pnlIntTime.Location = new System.Drawing.Point(2, 18);
            this.pnlIntTime.Name = "pnlIntTime";
            this.pnlIntTime.Size = new System.Drawing.Size(187, 32);
            this.pnlIntTime.TabIndex = 1;
            // 
            // lblMin
            // 
            this.lblMin.AutoSize = true;
            this.lblMin.Location = new System.Drawing.Point(149, 8);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(22, 15);
            this.lblMin.TabIndex = 2;
            this.lblMin.Text = "分";
            // 
            // cmbIntTime
            // 
            this.cmbIntTime.FormattingEnabled = true;
            this.cmbIntTime.Items.AddRange(new object[] {
            " 1 ",
            " 3",
            " 5",
            "10",
            "15",
            "30",
            "60 "});
            this.cmbIntTime.Location = new System.Drawing.Point(74, 4);
            this.cmbIntTime.Name = "cmbIntTime";
            this.cmbIntTime.Size = new System.Drawing.Size(67, 23);
            this.cmbIntTime.TabIndex = 1;
            // 
            // lblIntTime
            // 
            this.lblIntTime.AutoSize = true;
            this.lblIntTime.Location = new System.Drawing.Point(3, 8);
            this.lblIntTime.Name = "lblIntTime";
            this.lblIntTime.Size = new System.Drawing.Size(67, 15);
            this.lblIntTime.TabIndex = 0;
            this.lblIntTime.Text = "取得間隔";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tabPage2.Controls.Add(this.grpBuyCol);
            this.tabPage2.Controls.Add(this.grpCloseCol);
            this.tabPage2.Controls.Add(this.grpSellCol);
            this.tabPage2.Controls.Add(this.grpPairCol);
            this.tabPage2.Controls.Add(this.grpExchangeCol);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(330, 390);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "色設定";
            // 
            // grpBuyCol
            // 
            this.grpBuyCol.Controls.Add(this.lblBuyCol);
            this.grpBuyCol.Controls.Add(this.btnBuyBackCol);
            this.grpBuyCol.Controls.Add(this.btnBuyForeCol);
            this.grpBuyCol.Location = new System.Drawing.Point(3, 239);
            this.grpBuyCol.Name = "grpBuyCol";
            this.grpBuyCol.Size = new System.Drawing.Size(306, 53);
            this.grpBuyCol.TabIndex = 4;
            this.grpBuyCol.TabStop = false;
            this.grpBuyCol.Text = "買価格";
            // 
            // lblBuyCol
            // 
            this.lblBuyCol.AutoSize = true;
            this.lblBuyCol.Location = new System.Drawing.Point(158, 24);
            this.lblBuyCol.Name = "lblBuyCol";
            this.lblBuyCol.Size = new System.Drawing.Size(52, 15);
            this.lblBuyCol.TabIndex = 2;
            this.lblBuyCol.Text = "買価格";
            // 
            // btnBuyBackCol
            // 
            this.btnBuyBackCol.Location = new System.Drawing.Point(78, 16);
            this.btnBuyBackCol.Name = "btnBuyBackCol";
            this.btnBuyBackCol.Size = new System.Drawing.Size(66, 29);
            this.btnBuyBackCol.TabIndex = 1;
            this.btnBuyBackCol.Text = "背景色";
            this.btnBuyBackCol.UseVisualStyleBackColor = true;
            this.btnBuyBackCol.Click += new System.EventHandler(this.btnCol_Click);
            // 
            // btnBuyForeCol
            // 
            this.btnBuyForeCol.Location = new System.Drawing.Point(4, 16);
            this.btnBuyForeCol.Name = "btnBuyForeCol";
            this.btnBuyForeCol.Size = new System.Drawing.Size(66, 29);
            this.btnBuyForeCol.TabIndex = 0;
            this.btnBuyForeCol.Text = "文字色";
            this.btnBuyForeCol.UseVisualStyleBackColor = true;
            this.btnBuyForeCol.Click += new System.EventHandler(this.btnCol_Click);
            // 
            // grpCloseCol
            // 
            this.grpCloseCol.Controls.Add(this.lblCloseCol);
            this.grpCloseCol.Controls.Add(this.btnCloseBackCol);
            this.grpCloseCol.Controls.Add(this.btnCloseForeCol);
            this.grpCloseCol.Location = new System.Drawing.Point(3, 180);
            this.grpCloseCol.Name = "grpCloseCol";
            this.grpCloseCol.Size = new System.Drawing.Size(306, 53);
            this.grpCloseCol.TabIndex = 3;
            this.grpCloseCol.TabStop = false;
            this.grpCloseCol.Text = "約定価格";
            // 
            // lblCloseCol
            // 
            this.lblCloseCol.AutoSize = true;
            this.lblCloseCol.Location = new System.Drawing.Point(158, 24);
            this.lblCloseCol.Name = "lblCloseCol";
            this.lblCloseCol.Size = new System.Drawing.Size(67, 15);
            this.lblCloseCol.TabIndex = 2;
            this.lblCloseCol.Text = "約定価格";
            // 
            // btnCloseBackCol
            // 
            this.btnCloseBackCol.Location = new System.Drawing.Point(78, 16);
            this.btnCloseBackCol.Name = "btnCloseBackCol";
            this.btnCloseBackCol.Size = new System.Drawing.Size(66, 29);
            this.btnCloseBackCol.TabIndex = 1;
            this.btnCloseBackCol.Text = "背景色";
            this.btnCloseBackCol.UseVisualStyleBackColor = true;
            this.btnCloseBackCol.Click += new System.EventHandler(this.btnCol_Click);
            // 
            // btnCloseForeCol
            // 
            this.btnCloseForeCol.Location = new System.Drawing.Point(4, 16);
            this.btnCloseForeCol.Name = "btnCloseForeCol";
            this.btnCloseForeCol.Size = new System.Drawing.Size(66, 29);
            this.btnCloseForeCol.TabIndex = 0;
            this.btnCloseForeCol.Text = "文字色";
            this.btnCloseForeCol.UseVisualStyleBackColor = true;
            this.btnCloseForeCol.Click += new System.EventHandler(this.btnCol_Click);
            // 
            // grpSellCol
            // 
            this.grpSellCol.Controls.Add(this.lblSellCol);
            this.grpSellCol.Controls.Add(this.btnSellBackCol);
            this.grpSellCol.Controls.Add(this.btnSellForeCol);
            this.grpSellCol.Location = new System.Drawing.Point(3, 121);
            this.grpSellCol.Name = "grpSellCol";
            this.grpSellCol.Size = new System.Drawing.Size(306, 53);
            this.grpSellCol.TabIndex = 2;
            this.grpSellCol.TabStop = false;
            this.grpSellCol.Text = "売価格";
            // 
            // lblSellCol
            // 
            this.lblSellCol.AutoSize = true;
            this.lblSellCol.Location = new System.Drawing.Point(158, 24);
            this.lblSellCol.Name = "lblSellCol";
            this.lblSellCol.Size = new System.Drawing.Size(52, 15);
            this.lblSellCol.TabIndex = 2;
            this.lblSellCol.Text = "売価格";
            // 
            // btnSellBackCol
            // 
            this.btnSellBackCol.Location = new System.Drawing.Point(78, 16);
            this.btnSellBackCol.Name = "btnSellBackCol";
            this.btnSellBackCol.Size = new System.Drawing.Size(66, 29);
            this.btnSellBackCol.TabIndex = 1;
            this.btnSellBackCol.Text = "背景色";
            this.btnSellBackCol.UseVisualStyleBackColor = true;
            this.btnSellBackCol.Click += new System.EventHandler(this.btnCol_Click);
            // 
            // btnSellForeCol
            // 
            this.btnSellForeCol.Location = new System.Drawing.Point(4, 16);
            this.btnSellForeCol.Name = "btnSellForeCol";
            this.btnSellForeCol.Size = new System.Drawing.Size(66, 29);
            this.btnSellForeCol.TabIndex = 0;
            this.btnSellForeCol.Text = "文字色";
            this.btnSellForeCol.UseVisualStyleBackColor = true;
            this.btnSellForeCol.Click += new System.EventHandler(this.btnCol_Click);
            // 
            // grpPairCol
            // 
            this.grpPairCol.Controls.Add(this.lblPairCol);
            this.grpPairCol.Controls.Add(this.btnPairBackCol);
            this.grpPairCol.Controls.Add(this.btnPairForeCol);
            this.grpPairCol.Location = new System.Drawing.Point(3, 62);
            this.grpPairCol.Name = "grpPairCol";
            this.grpPairCol.Size = new System.Drawing.Size(306, 53);
            this.grpPairCol.TabIndex = 1;
            this.grpPairCol.TabStop = false;
            this.grpPairCol.Text = "通貨ペア";
            // 
            // lblPairCol
            // 
            this.lblPairCol.AutoSize = true;
            this.lblPairCol.Location = new System.Drawing.Point(158, 24);
            this.lblPairCol.Name = "lblPairCol";
            this.lblPairCol.Size = new System.Drawing.Size(60, 15);
            this.lblPairCol.TabIndex = 2;
            this.lblPairCol.Text = "通貨ペア";
            // 
            // btnPairBackCol
            // 
            this.btnPairBackCol.Location = new System.Drawing.Point(78, 16);
            this.btnPairBackCol.Name = "btnPairBackCol";
            this.btnPairBackCol.Size = new System.Drawing.Size(66, 29);
            this.btnPairBackCol.TabIndex = 1;
            this.btnPairBackCol.Text = "背景色";
            this.btnPairBackCol.UseVisualStyleBackColor = true;
            this.btnPairBackCol.Click += new System.EventHandler(this.btnCol_Click);
            // 
            // btnPairForeCol
            // 
            this.btnPairForeCol.Location = new System.Drawing.Point(4, 16);
            this.btnPairForeCol.Name = "btnPairForeCol";
            this.btnPairForeCol.Size = new System.Drawing.Size(66, 29);
            this.btnPairForeCol.TabIndex = 0;
            this.btnPairForeCol.Text = "文字色";
            this.btnPairForeCol.UseVisualStyleBackColor = true;
            this.btnPairForeCol.Click += new System.EventHandler(this.btnCol_Click);
            // 
            // grpExchangeCol
            // 
            this.grpExchangeCol.Controls.Add(this.lblExchangeCol);
            this.grpExchangeCol.Controls.Add(this.btnExchangeBackCol);
            this.grpExchangeCol.Controls.Add(this.btnExchangeForeCol);
            this.grpExchangeCol.Location = new System.Drawing.Point(3, 6);
            this.grpExchangeCol.Name = "grpExchangeCol";
            this.grpExchangeCol.Size = new System.Drawing.Size(306, 53);
            this.grpExchangeCol.TabIndex = 0;
            this.grpExchangeCol.TabStop = false;
            this.grpExchangeCol.Text = "取引所";
            // 
            // lblExchangeCol
            // 
            this.lblExchangeCol.AutoSize = true;
            this.lblExchangeCol.Location = new System.Drawing.Point(158, 24);
            this.lblExchangeCol.Name = "lblExchangeCol";
            this.lblExchangeCol.Size = new System.Drawing.Size(52, 15);
            this.lblExchangeCol.TabIndex = 2;
            this.lblExchangeCol.Text = "取引所";
            // 
            // btnExchangeBackCol
            // 
            this.btnExchangeBackCol.Location = new System.Drawing.Point(78, 16);
            this.btnExchangeBackCol.Name = "btnExchangeBackCol";
            this.btnExchangeBackCol.Size = new System.Drawing.Size(66, 29);
            this.btnExchangeBackCol.TabIndex = 1;
            this.btnExchangeBackCol.Text = "背景色";
            this.btnExchangeBackCol.UseVisualStyleBackColor = true;
            this.btnExchangeBackCol.Click += new System.EventHandler(this.btnCol_Click);
            // 
            // btnExchangeForeCol
            // 
            this.btnExchangeForeCol.Location = new System.Drawing.Point(4, 16);
            this.btnExchangeForeCol.Name = "btnExchangeForeCol";
            this.btnExchangeForeCol.Size = new System.Drawing.Size(66, 29);
            this.btnExchangeForeCol.TabIndex = 0;
            this.btnExchangeForeCol.Text = "文字色";
            this.btnExchangeForeCol.UseVisualStyleBackColor = true;
            this.btnExchangeForeCol.Click += new System.EventHandler(this.btnCol_Click);
            // 
            // frmNambojaSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ClientSize = new System.Drawing.Size(340, 421);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmNambojaSet";
            this.Text = "NamboJa Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNambojaSet_FormClosing);
            this.Load += new System.EventHandler(this.frmNambojaSet_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.grpDspBox.ResumeLayout(false);
            this.pnlOutput.ResumeLayout(false);
            this.pnlOutput.PerformLayout();
            this.pnlPair.ResumeLayout(false);
            this.pnlPair.PerformLayout();
            this.pnlExchange.ResumeLayout(false);
            this.pnlExchange.PerformLayout();
            this.pnlBoxNo.ResumeLayout(false);
            this.pnlBoxNo.PerformLayout();
            this.grpCommon.ResumeLayout(false);
            this.pnlForTop.ResumeLayout(false);
            this.pnlForTop.PerformLayout();
            this.pnlIntTime.ResumeLayout(false);
            this.pnlIntTime.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.grpBuyCol.ResumeLayout(false);
            this.grpBuyCol.PerformLayout();
            this.grpCloseCol.ResumeLayout(false);
            this.grpCloseCol.PerformLayout();
            this.grpSellCol.ResumeLayout(false);
            this.grpSellCol.PerformLayout();
            this.grpPairCol.ResumeLayout(false);
            this.grpPairCol.PerformLayout();
            this.grpExchangeCol.ResumeLayout(false);
            this.grpExchangeCol.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox grpDspBox;
        private System.Windows.Forms.Panel pnlOutput;
        private System.Windows.Forms.RadioButton rbtnOutNone;
        private System.Windows.Forms.Label lblOutFld;
        private System.Windows.Forms.Button btnOutFld;
        private System.Windows.Forms.Label lblOutPut;
        private System.Windows.Forms.Panel pnlPair;
        private System.Windows.Forms.Label lblPairChk;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.CheckBox chkSymbol;
        private System.Windows.Forms.TextBox txtBaseCurrency;
        private System.Windows.Forms.TextBox txtCurrency;
        private System.Windows.Forms.Label lblPair;
        private System.Windows.Forms.Panel pnlExchange;
        private System.Windows.Forms.ComboBox cmbExchange;
        private System.Windows.Forms.Label lblExchange;
        private System.Windows.Forms.Panel pnlBoxNo;
        private System.Windows.Forms.ComboBox cmbBoxNo;
        private System.Windows.Forms.Label lblPosNum;
        private System.Windows.Forms.GroupBox grpCommon;
        private System.Windows.Forms.Panel pnlForTop;
        private System.Windows.Forms.CheckBox chkForTop;
        private System.Windows.Forms.Panel pnlIntTime;
        private System.Windows.Forms.Label lblMin;
        private System.Windows.Forms.ComboBox cmbIntTime;
        private System.Windows.Forms.Label lblIntTime;
        private System.Windows.Forms.RadioButton rbtnOutJson;
        private System.Windows.Forms.RadioButton rbtnOutCSV;
        private System.Windows.Forms.TextBox txtOutFld;
        private System.Windows.Forms.CheckBox chkExeLog;
        private System.Windows.Forms.GroupBox grpBuyCol;
        private System.Windows.Forms.Label lblBuyCol;
        private System.Windows.Forms.Button btnBuyBackCol;
        private System.Windows.Forms.Button btnBuyForeCol;
        private System.Windows.Forms.GroupBox grpCloseCol;
        private System.Windows.Forms.Label lblCloseCol;
        private System.Windows.Forms.Button btnCloseBackCol;
        private System.Windows.Forms.Button btnCloseForeCol;
        private System.Windows.Forms.GroupBox grpSellCol;
        private System.Windows.Forms.Label lblSellCol;
        private System.Windows.Forms.Button btnSellBackCol;
        private System.Windows.Forms.Button btnSellForeCol;
        private System.Windows.Forms.GroupBox grpPairCol;
        private System.Windows.Forms.Label lblPairCol;
        private System.Windows.Forms.Button btnPairBackCol;
        private System.Windows.Forms.Button btnPairForeCol;
        private System.Windows.Forms.GroupBox grpExchangeCol;
        private System.Windows.Forms.Label lblExchangeCol;
        private System.Windows.Forms.Button btnExchangeBackCol;
        private System.Windows.Forms.Button btnExchangeForeCol;
        private System.Windows.Forms.Label lblSla;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ColorDialog colorDialog1;
    }
}
