/*
 * Runs the main window, which shows twelve boxes of market prices and polls for new ones on a
 * timer. On load it gathers each box's controls into parallel lists, where index 0 to 11 stands
 * for box 01 to 12, then reads the two JSON settings files and applies them to the lists.
 * CtrlGetTicker builds one TickerData per box, GetTickers fills in prices by calling the class
 * whose name matches the box, and SetDataToForm shows them and may log them to per-box CSV or JSON
 * files. Right-clicking a box records its number in clickBoxNo, which the settings menu item needs
 * before it will open. startDateTime stamps the log file names and drives the daily switch to new
 * files.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Text;
using Newtonsoft.Json;

namespace NanboJa
{
    public partial class frmNamboja: Form
    {
        /// <summary>
        /// Starts as a fresh object so the fallback in SettingJsonRead has a BoxDatas list to pad
        /// when settings.json cannot be read.
        /// </summary>
        Settings settings = new Settings();
        /// <summary>
        /// Keeps its built-in colours when colorSettings.json is missing or unreadable, because
        /// SettingJsonRead leaves it alone on failure.
        /// </summary>
        ColorSettings colorSettings = new ColorSettings();

        /// <summary>
        /// Bounds every per-box loop. BoxDatas and the control lists must each hold at least this
        /// many entries, or the indexing in setForm and CtrlGetTicker fails.
        /// </summary>
        private const int maxBoxCnt = 12; //Box数

        /// <summary>
        /// Holds one entry per box, in box order, from the latest fetch. It stays null until the
        /// first fetch, which is why FormClosing checks for null.
        /// </summary>
        public List<TickerData> tickers;
        /// <summary>
        /// These are relative paths, so they resolve against the process's current directory and
        /// not against the executable's folder.
        /// </summary>
        public const string jsonPath = "settings.json";
        public const string jsonColPath = "colorSettings.json";
        /// <summary>
        /// Each list is filled by CtrlListSet in box order, and they share one index, so entry i of
        /// every list belongs to the same box.
        /// </summary>
        List<Label> lblExchangeList;
        List<Label> lblPairList;
        List<Label> lblSellList;
        List<Label> lblCloseList;
        List<Label> lblBuyList;
        List<Panel> pnlExchangeList;
        List<Panel> pnlPairList;
        List<Panel> pnlSellList;
        List<Panel> pnlCloseList;
        List<Panel> pnlBuyList;
        /// <summary>
        /// Pointer position at the moment the left button went down, relative to the control that
        /// was pressed. MouseMove uses it as the drag anchor.
        /// </summary>
        Point mousePoint;
        /// <summary>
        /// yyMMddHHmmss stamp of the current log period. Its first six characters are compared with
        /// today's date to detect a new day.
        /// </summary>
        string startDateTime;
        /// <summary>
        /// Box number 1 to 12 picked by the last right-click. 0 means no box, and the settings menu
        /// item then does nothing.
        /// </summary>
        int clickBoxNo = 0;

        public frmNamboja()
        {
            InitializeComponent();
        }

        private void 閉じるToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            //終  了
            this.Close();
        }

        private void 最小化ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //最小化
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Opens the settings dialog for the right-clicked box and then re-applies settings from
        /// disk.
        /// </summary>
        private void 設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //設  定
            if (clickBoxNo == 0)
            {
                // A right-click outside any recognised box label leaves 0 here, so the dialog is
                // not shown without a target box.
                return;
            }

            // The dialog gets the current settings objects and the 1-based box number it should
            // edit.
            frmNambojaSet frmNmbjSet = new frmNambojaSet(settings, colorSettings, clickBoxNo);
            frmNmbjSet.ShowDialog();

            // Once the modal dialog closes, the form re-reads both JSON files and does not rely on
            // the objects it passed in. Changes therefore appear only if they reached the files.
            SettingJsonRead();　//Json読込
            // Besides updating labels and colours, this also refetches prices at once, so a
            // changed box shows data without waiting for the timer.
            setForm();　//設定ファイルを画面に反映
        }

        /// <summary>
        /// Builds the control lists, loads settings, shows the first data and wires the mouse
        /// handlers for every box.
        /// </summary>
        private void frmNamboja_Load(object sender, EventArgs e)
        {
            //メインフォームロード
            startDateTime = DateTime.Now.ToString("yyMMddHHmmss");
            // Must run before setForm, which indexes the control lists and would fail on null
            // lists.
            CtrlListSet();
            SettingJsonRead();//Json読込
            setForm();//設定ファイルを画面に反映

            // The designer wires dragging only for the form itself, so each exchange label is
            // given the drag handlers here. frmNamboja_MouseDown also turns a right-click on these
            // labels into a box number.
            for (int i = 0; i < maxBoxCnt; i++)
            {
                lblExchangeList[i].MouseDown += new System.Windows.Forms.MouseEventHandler(frmNamboja_MouseDown);
                lblExchangeList[i].MouseMove += new System.Windows.Forms.MouseEventHandler(frmNamboja_MouseMove);

                // Pair and price labels cover most of a box, so they get lbl_MouseDown to make a
                // right-click anywhere on them select their box. They do not drag the window.
                lblPairList[i].MouseDown += new System.Windows.Forms.MouseEventHandler(lbl_MouseDown);
                lblSellList[i].MouseDown += new System.Windows.Forms.MouseEventHandler(lbl_MouseDown);
                lblCloseList[i].MouseDown += new System.Windows.Forms.MouseEventHandler(lbl_MouseDown);
                lblBuyList[i].MouseDown += new System.Windows.Forms.MouseEventHandler(lbl_MouseDown);
            }
            // The Sell and Buy title labels are not in any list, so they are wired one by one.
            // Their names also end in the two-digit box number that lbl_MouseDown reads.
            lblSellTitle01.MouseDown += new System.Windows.Forms.MouseEventHandler(lbl_MouseDown);
            lblBuyTitle01.MouseDown += new System.Windows.Forms.MouseEventHandler(lbl_MouseDown);
            lblSellTitle02.MouseDown += new System.Windows.Forms.MouseEventHandler(lbl_MouseDown);
            lblBuyTitle02.MouseDown += new System.Windows.Forms.MouseEventHandler(lbl_MouseDown);
            lblSellTitle03.MouseDown += new System.Windows.Forms.MouseEventHandler(lbl_MouseDown);
            lblBuyTitle03.MouseDown += new System.Windows.Forms.MouseEventHandler(lbl_MouseDown);
            lblSellTitle04.MouseDown += new System.Windows.Forms.MouseEventHandler(lbl_MouseDown);
            lblBuyTitle04.MouseDown += new System.Windows.Forms.MouseEventHandler(lbl_MouseDown);
            lblSellTitle05.MouseDown += new System.Windows.Forms.MouseEventHandler(lbl_MouseDown);
            lblBuyTitle05.MouseDown += new System.Windows.Forms.MouseEventHandler(lbl_MouseDown);
            lblSellTitle06.MouseDown += new System.Windows.Forms.MouseEventHandler(lbl_MouseDown);
            lblBuyTitle06.MouseDown += new System.Windows.Forms.MouseEventHandler(lbl_MouseDown);
            lblSellTitle07.MouseDown += new System.Windows.Forms.MouseEventHandler(lbl_MouseDown);
            lblBuyTitle07.MouseDown += new System.Windows.Forms.MouseEventHandler(lbl_MouseDown);
            lblSellTitle08.MouseDown += new System.Windows.Forms.MouseEventHandler(lbl_MouseDown);
            lblBuyTitle08.MouseDown += new System.Windows.Forms.MouseEventHandler(lbl_MouseDown);
            lblSellTitle09.MouseDown += new System.Windows.Forms.MouseEventHandler(lbl_MouseDown);
            lblBuyTitle09.MouseDown += new System.Windows.Forms.MouseEventHandler(lbl_MouseDown);
            lblSellTitle10.MouseDown += new System.Windows.Forms.MouseEventHandler(lbl_MouseDown);
            lblBuyTitle10.MouseDown += new System.Windows.Forms.MouseEventHandler(lbl_MouseDown);
            lblSellTitle11.MouseDown += new System.Windows.Forms.MouseEventHandler(lbl_MouseDown);
            lblBuyTitle11.MouseDown += new System.Windows.Forms.MouseEventHandler(lbl_MouseDown);
            lblSellTitle12.MouseDown += new System.Windows.Forms.MouseEventHandler(lbl_MouseDown);
            lblBuyTitle12.MouseDown += new System.Windows.Forms.MouseEventHandler(lbl_MouseDown);
        }

        /// <summary>
        /// Loads settings.json and colorSettings.json, both as Shift-JIS text, into the two
        /// settings fields. A failure in either one leaves that field's previous value in place.
        /// </summary>
        private void SettingJsonRead()
        {
            //Json読込
            string str = "";
            
            try
            {
                // The reader is closed by hand and not by a using block. If ReadToEnd throws, the
                // catch below runs without closing it.
                StreamReader sr = new StreamReader(jsonPath, Encoding.GetEncoding("shift_jis"));
                str = sr.ReadToEnd();
                sr.Close();

                // On success this replaces the whole settings object. setForm and CtrlGetTicker
                // then index BoxDatas 0 to 11, so the file must describe at least twelve boxes.
                settings = JsonConvert.DeserializeObject<Settings>(str);
            }
            catch
            {
                //Jsonの読込みに失敗した場合
                if (settings.BoxDatas.Count == 0)
                {
                    //List件数が取れない場合は、件数を再設定
                    for (int j = 0; j < maxBoxCnt; j++)
                    {
                        // Pads with twelve blank boxes only when the list is empty. A partly
                        // filled list from an earlier load is kept as it is.
                        settings.BoxDatas.Add(new BoxData());
                    }
                }
            }

            try
            {
                //↓色設定
                StreamReader sr = new StreamReader(jsonColPath, Encoding.GetEncoding("shift_jis"));
                str = sr.ReadToEnd();
                sr.Close();

                // Replaces all colour groups together. Exchange, Pair, SellPrice, ClosePrice and
                // BuyPrice are all read in setForm.
                colorSettings = JsonConvert.DeserializeObject<ColorSettings>(str);
            }
            catch
            {
                //なければ、とりあえずのデフォルトは抱えてあるので、何もしない
            }
        }

        /// <summary>
        /// Pushes the settings onto the window and every box, restarts the timer with the
        /// configured interval, and triggers an immediate fetch.
        /// </summary>
        private void setForm()
        {
            //設定ファイルを画面に反映
            this.TopMost = settings.ForTop;
            // Turning the execution log on or off sets a static path in the API layer. An empty
            // string is what the off case stores.
            if (settings.IsExeLog)
            {
                //Log（CriptAPI）
                RateCheckAPIs.GetAPICore.exeLogPath = Application.StartupPath + "\\" + "exeLog.txt";
            }
            else
            {
                RateCheckAPIs.GetAPICore.exeLogPath = "";
            }

            // A box with no exchange set has its pair and price labels blanked. Otherwise the pair
            // is shown as "Currency/BaseCurrency", for example "ABC/BTC".
            for (int i = 0; i < maxBoxCnt; i++)
            {
                // The exchange label shows whatever text is configured, so the name compared in
                // GetTickers is also the text the user sees.
                lblExchangeList[i].Text = settings.BoxDatas[i].TradeEx;
                if (string.IsNullOrEmpty(settings.BoxDatas[i].TradeEx))
                {
                    lblPairList[i].Text = "";

                    lblBuyList[i].Text = "";
                    lblSellList[i].Text = "";
                    lblCloseList[i].Text = "";
                }
                else
                {
                    lblPairList[i].Text = settings.BoxDatas[i].Currency + "/" + settings.BoxDatas[i].BaseCurrency;
                }
                //色↓
                lblExchangeList[i].ForeColor = colorSettings.Exchange.ForeColor;
                pnlExchangeList[i].BackColor = colorSettings.Exchange.BackColor;
                lblPairList[i].ForeColor = colorSettings.Pair.ForeColor;
                pnlPairList[i].BackColor = colorSettings.Pair.BackColor;

                lblSellList[i].ForeColor = colorSettings.SellPrice.ForeColor;
                pnlSellList[i].BackColor = colorSettings.SellPrice.BackColor;
                lblCloseList[i].ForeColor = colorSettings.ClosePrice.ForeColor;
                pnlCloseList[i].BackColor = colorSettings.ClosePrice.BackColor;
                lblBuyList[i].ForeColor = colorSettings.BuyPrice.ForeColor;
                pnlBuyList[i].BackColor = colorSettings.BuyPrice.BackColor;
            }

            //Timer
            timer1.Interval = int.Parse(settings.IntervalTime ?? "5") * 60 * 1000;
            timer1.Enabled = true;
            // Fetches at once so the boxes fill in right away instead of after the first interval.
            CtrlGetTicker();
        }

        /// <summary>
        /// Fills the ten control lists in the same 01 to 12 order, so that a single index reaches
        /// every part of one box.
        /// </summary>
        private void CtrlListSet()
        {
            //Listにcontrol格納
            lblExchangeList = new List<Label>();
            lblPairList = new List<Label>();
            lblSellList = new List<Label>();
            lblCloseList = new List<Label>();
            lblBuyList = new List<Label>();
            pnlExchangeList = new List<Panel>();
            pnlPairList = new List<Panel>();
            pnlSellList = new List<Panel>();
            pnlCloseList = new List<Panel>();
            pnlBuyList = new List<Panel>();

            lblExchangeList.Add(this.lblExChange01);
            lblExchangeList.Add(this.lblExChange02);
            lblExchangeList.Add(this.lblExChange03);
            lblExchangeList.Add(this.lblExChange04);
            lblExchangeList.Add(this.lblExChange05);
            lblExchangeList.Add(this.lblExChange06);
            lblExchangeList.Add(this.lblExChange07);
            lblExchangeList.Add(this.lblExChange08);
            lblExchangeList.Add(this.lblExChange09);
            lblExchangeList.Add(this.lblExChange10);
            lblExchangeList.Add(this.lblExChange11);
            lblExchangeList.Add(this.lblExChange12);

            pnlExchangeList.Add(this.pnlExchange01);
            pnlExchangeList.Add(this.pnlExchange02);
            pnlExchangeList.Add(this.pnlExchange03);
            pnlExchangeList.Add(this.pnlExchange04);
            pnlExchangeList.Add(this.pnlExchange05);
            pnlExchangeList.Add(this.pnlExchange06);
            pnlExchangeList.Add(this.pnlExchange07);
            pnlExchangeList.Add(this.pnlExchange08);
            pnlExchangeList.Add(this.pnlExchange09);
            pnlExchangeList.Add(this.pnlExchange10);
            pnlExchangeList.Add(this.pnlExchange11);
            pnlExchangeList.Add(this.pnlExchange12);

            lblPairList.Add(this.lblPair01);
            lblPairList.Add(this.lblPair02);
            lblPairList.Add(this.lblPair03);
            lblPairList.Add(this.lblPair04);
            lblPairList.Add(this.lblPair05);
            lblPairList.Add(this.lblPair06);
            lblPairList.Add(this.lblPair07);
            lblPairList.Add(this.lblPair08);
            lblPairList.Add(this.lblPair09);
            lblPairList.Add(this.lblPair10);
            lblPairList.Add(this.lblPair11);
            lblPairList.Add(this.lblPair12);

            pnlPairList.Add(this.pnlPair01);
            pnlPairList.Add(this.pnlPair02);
            pnlPairList.Add(this.pnlPair03);
            pnlPairList.Add(this.pnlPair04);
            pnlPairList.Add(this.pnlPair05);
            pnlPairList.Add(this.pnlPair06);
            pnlPairList.Add(this.pnlPair07);
            pnlPairList.Add(this.pnlPair08);
            pnlPairList.Add(this.pnlPair09);
            pnlPairList.Add(this.pnlPair10);
            pnlPairList.Add(this.pnlPair11);
            pnlPairList.Add(this.pnlPair12);

            lblSellList.Add(this.lblSellPrice01);
            lblSellList.Add(this.lblSellPrice02);
            lblSellList.Add(this.lblSellPrice03);
            lblSellList.Add(this.lblSellPrice04);
            lblSellList.Add(this.lblSellPrice05);
            lblSellList.Add(this.lblSellPrice06);
            lblSellList.Add(this.lblSellPrice07);
            lblSellList.Add(this.lblSellPrice08);
            lblSellList.Add(this.lblSellPrice09);
            lblSellList.Add(this.lblSellPrice10);
            lblSellList.Add(this.lblSellPrice11);
            lblSellList.Add(this.lblSellPrice12);

            pnlSellList.Add(this.pnlSellPrice01);
            pnlSellList.Add(this.pnlSellPrice02);
            pnlSellList.Add(this.pnlSellPrice03);
            pnlSellList.Add(this.pnlSellPrice04);
            pnlSellList.Add(this.pnlSellPrice05);
            pnlSellList.Add(this.pnlSellPrice06);
            pnlSellList.Add(this.pnlSellPrice07);
            pnlSellList.Add(this.pnlSellPrice08);
            pnlSellList.Add(this.pnlSellPrice09);
            pnlSellList.Add(this.pnlSellPrice10);
            pnlSellList.Add(this.pnlSellPrice11);
            pnlSellList.Add(this.pnlSellPrice12);

            lblCloseList.Add(this.lblClosePrice01);
            lblCloseList.Add(this.lblClosePrice02);
            lblCloseList.Add(this.lblClosePrice03);
            lblCloseList.Add(this.lblClosePrice04);
            lblCloseList.Add(this.lblClosePrice05);
            lblCloseList.Add(this.lblClosePrice06);
            lblCloseList.Add(this.lblClosePrice07);
            lblCloseList.Add(this.lblClosePrice08);
            lblCloseList.Add(this.lblClosePrice09);
            lblCloseList.Add(this.lblClosePrice10);
            lblCloseList.Add(this.lblClosePrice11);
            lblCloseList.Add(this.lblClosePrice12);

            pnlCloseList.Add(this.pnlClosePrice01);
            pnlCloseList.Add(this.pnlClosePrice02);
            pnlCloseList.Add(this.pnlClosePrice03);
            pnlCloseList.Add(this.pnlClosePrice04);
            pnlCloseList.Add(this.pnlClosePrice05);
            pnlCloseList.Add(this.pnlClosePrice06);
            pnlCloseList.Add(this.pnlClosePrice07);
            pnlCloseList.Add(this.pnlClosePrice08);
            pnlCloseList.Add(this.pnlClosePrice09);
            pnlCloseList.Add(this.pnlClosePrice10);
            pnlCloseList.Add(this.pnlClosePrice11);
            pnlCloseList.Add(this.pnlClosePrice12);

            lblBuyList.Add(this.lblBuyPrice01);
            lblBuyList.Add(this.lblBuyPrice02);
            lblBuyList.Add(this.lblBuyPrice03);
            lblBuyList.Add(this.lblBuyPrice04);
            lblBuyList.Add(this.lblBuyPrice05);
            lblBuyList.Add(this.lblBuyPrice06);
            lblBuyList.Add(this.lblBuyPrice07);
            lblBuyList.Add(this.lblBuyPrice08);
            lblBuyList.Add(this.lblBuyPrice09);
            lblBuyList.Add(this.lblBuyPrice10);
            lblBuyList.Add(this.lblBuyPrice11);
            lblBuyList.Add(this.lblBuyPrice12);

            pnlBuyList.Add(this.pnlBuyPrice01);
            pnlBuyList.Add(this.pnlBuyPrice02);
            pnlBuyList.Add(this.pnlBuyPrice03);
            pnlBuyList.Add(this.pnlBuyPrice04);
            pnlBuyList.Add(this.pnlBuyPrice05);
            pnlBuyList.Add(this.pnlBuyPrice06);
            pnlBuyList.Add(this.pnlBuyPrice07);
            pnlBuyList.Add(this.pnlBuyPrice08);
            pnlBuyList.Add(this.pnlBuyPrice09);
            pnlBuyList.Add(this.pnlBuyPrice10);
            pnlBuyList.Add(this.pnlBuyPrice11);
            pnlBuyList.Add(this.pnlBuyPrice12);
        }

        /// <summary>
        /// Restores the form from the tray. Visible must be set before the state is changed back to
        /// Normal. Under Mono, showing the still minimised form raises Resize, which would hide it
        /// again, so the tray handler is off while it is shown.
        /// </summary>
        private void notifyIcon1_Click(object sender, EventArgs e)
        {
            this.Resize -= this.frmNamboja_Resize;
            this.Visible = true;
            this.Resize += this.frmNamboja_Resize;
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            // Brings the restored window to the front after the visibility and state changes.
            Activate();
        }

        /// <summary>
        /// Hides the tray icon and closes off any JSON log files that the last fetch was writing.
        /// </summary>
        private void frmNamboja_FormClosing(object sender, FormClosingEventArgs e)
        {
            //フォームクローズ
            //後方から始末
            notifyIcon1.Visible = false;
            // Without this check, closing before any fetch would fail when the foreach reads the
            // null list.
            if (tickers == null)
            {
                return;
            }
            foreach (TickerData tickerData in this.tickers)
            {
                //jsonの有無も見て、最終処理
                if (tickerData.OutPut == "JSON")
                {
                    // A file is only closed if a record was written to it. A box set to JSON that
                    // never fetched successfully has no file, and none is created here.
                    if (System.IO.File.Exists(tickerData.dataPath))
                    {
                        // The "]" ends the array that JsonOut opens with "[" and continues with
                        // ",".
                        RateCheckAPIs.AltObject.txtFileOut(tickerData.dataPath, "]");
                    }

                }
            }
        }

        /// <summary>
        /// A minimise raises Resize; the minimised form is hidden to the tray icon.
        /// </summary>
        private void frmNamboja_Resize(object sender, EventArgs e)
        {
            //最小化
            if (this.WindowState == FormWindowState.Minimized)
            {
                //最小化で通知トレイに格納
                this.Hide();
                // Keeps the tray icon visible, because clicking it is the only way to restore the
                // hidden window.
                notifyIcon1.Visible = true;
            }
        }

        /// <summary>
        /// A left press records the drag anchor. A right press on an exchange label sets clickBoxNo
        /// from the label's name.
        /// </summary>
        private void frmNamboja_MouseDown(object sender, MouseEventArgs e)
        {
            // The button test uses a bit mask, so the left-button branch wins when both buttons
            // are reported.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                //左クリックで移動
                mousePoint = new Point(e.X, e.Y);
            }
            else if ((e.Button & MouseButtons.Right) == MouseButtons.Right)
            {
                //各Exchange上で右クリックしたので、表示番号受渡し
                if (((Control)sender).Name == "lblExChange01")
                {
                    // These tests compare exact control names. A right-click on the form's bare
                    // background matches none of them and keeps the box number from an earlier
                    // right-click, where lbl_MouseDown would reset it to 0.
                    clickBoxNo = 1;
                }
                if (((Control)sender).Name == "lblExChange02")
                {
                    clickBoxNo = 2;
                }
                if (((Control)sender).Name == "lblExChange03")
                {
                    clickBoxNo = 3;
                }
                if (((Control)sender).Name == "lblExChange04")
                {
                    clickBoxNo = 4;
                }
                if (((Control)sender).Name == "lblExChange05")
                {
                    clickBoxNo = 5;
                }
                if (((Control)sender).Name == "lblExChange06")
                {
                    clickBoxNo = 6;
                }
                if (((Control)sender).Name == "lblExChange07")
                {
                    clickBoxNo = 7;
                }
                if (((Control)sender).Name == "lblExChange08")
                {
                    clickBoxNo = 8;
                }
                if (((Control)sender).Name == "lblExChange09")
                {
                    clickBoxNo = 9;
                }
                if (((Control)sender).Name == "lblExChange10")
                {
                    clickBoxNo = 10;
                }
                if (((Control)sender).Name == "lblExChange11")
                {
                    clickBoxNo = 11;
                }
                if (((Control)sender).Name == "lblExChange12")
                {
                    clickBoxNo = 12;
                }
            }
        }

        /// <summary>
        /// Drags the borderless window by the distance the pointer has moved from the anchor saved
        /// on mouse down.
        /// </summary>
        private void frmNamboja_MouseMove(object sender, MouseEventArgs e)
        {
            //左クリックのとき
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                //フォームを移動
                this.Left += e.X - mousePoint.X;
                // Example: pressed at (10,5), now at (14,7), so the window moves 4 right and 2
                // down. The window moves with the pointer, so the next event again reports a point
                // near (10,5) and the drag does not build up.
                this.Top += e.Y - mousePoint.Y;
            }
        }

        /// <summary>
        /// The display-rows menu items labelled 3, 2 and 1 each set a fixed window height. The
        /// boxes below the cut are then simply clipped and not rearranged.
        /// </summary>
        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            //メインフォームサイズ変更
            if (sender.Equals(toolStripMenuItem5))
            {
                this.Height = 346;
            }
            if (sender.Equals(toolStripMenuItem6))
            {
                this.Height = 232;
            }
            if (sender.Equals(toolStripMenuItem7))
            {
                this.Height = 116;
            }
        }

        /// <summary>
        /// A click alone on box 03's pair label does nothing. It fetches at once only when exactly
        /// Ctrl and Shift are held, so adding Alt also blocks it.
        /// </summary>
        private void lblPair03_Click(object sender, EventArgs e)
        {
            //データ取得
            if (ModifierKeys == (Keys.Shift | Keys.Control))
            {
                CtrlGetTicker();
            }
        }

        /// <summary>
        /// The timer is the only repeating source of fetches. Each tick does the network calls on
        /// the UI thread, so the window does not respond until they finish.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            //Timerでデータ取得
            CtrlGetTicker();
        }

        /// <summary>
        /// Rebuilds the per-box ticker list from settings, fetches all prices, and shows and logs
        /// them. It first starts new log files if the day has changed.
        /// </summary>
        private void CtrlGetTicker()
        {
            // Compares the period's yyMMdd with today's date. startDateTime must already be set,
            // which frmNamboja_Load does before the first call to setForm.
            if (startDateTime.Substring(0, 6) != DateTime.Now.ToString("yyMMdd"))
            {
                // A new stamp gives every log file opened from now on a new name, so each day's
                // output goes to separate files.
                startDateTime = DateTime.Now.ToString("yyMMddHHmmss");
                // Iterates the previous fetch's list and closes its JSON files before the list and
                // paths are rebuilt below.
                foreach (TickerData tickerData in this.tickers)
                {
                    //File切り替えの為、ファイル名更新 Jsonの場合は、最終文字列付与
                    if (tickerData.OutPut == "JSON")
                    {
                        if (System.IO.File.Exists(tickerData.dataPath))
                        {
                            RateCheckAPIs.AltObject.txtFileOut(tickerData.dataPath, "]");
                        }

                    }
                }
            }

            //データ取得処理
            this.tickers = new List<TickerData>();
            for (int i = 0; i < maxBoxCnt; i++)
            {
                TickerData tickerData = new TickerData();
                // A box without an exchange or a currency still adds an empty TickerData. This
                // keeps tickers[i] matched to box i for SetDataToForm.
                if (string.IsNullOrEmpty(settings.BoxDatas[i].TradeEx) || string.IsNullOrEmpty(settings.BoxDatas[i].Currency))
                {
                    this.tickers.Add(tickerData);
                }
                else
                {
                    tickerData.Exchange = settings.BoxDatas[i].TradeEx;
                    tickerData.Currency = settings.BoxDatas[i].Currency;
                    tickerData.baseCurrency = settings.BoxDatas[i].BaseCurrency;
                    tickerData.IsSymbol = settings.BoxDatas[i].IsSymbol;
                    tickerData.OutPut = settings.BoxDatas[i].OutPut;
                    // A log path is built only for CSV or JSON output. Any other OutPut value
                    // leaves dataPath unset, and SetDataToForm writes no file.
                    if (tickerData.OutPut == "CSV" || tickerData.OutPut == "JSON")
                    {
                        if (string.IsNullOrWhiteSpace(settings.BoxDatas[i].OutPutFld))
                        {
                            // An empty or blank output folder falls back to the executable's
                            // folder.
                            tickerData.dataPath = System.Windows.Forms.Application.StartupPath + "\\";
                        }
                        else
                        {
                            tickerData.dataPath = settings.BoxDatas[i].OutPutFld + "\\";
                        }
                        // The name is exchange, currency and base joined, then the 0-based box
                        // index in two digits, then the period stamp. For example, box 03 with CSV
                        // output gives "<folder>\EX_ABCBTC02_<stamp>.CSV". The file extension is
                        // the OutPut value exactly as written.
                        tickerData.dataPath = tickerData.dataPath + tickerData.Exchange + "_" + tickerData.Currency + tickerData.baseCurrency + i.ToString("00") + "_" + startDateTime + "." + tickerData.OutPut;
                    }
                    this.tickers.Add(tickerData);

                }
            }
            // The list is filled in place, so SetDataToForm sees the results in the same objects.
            GetTickers(tickers);
            SetDataToForm(tickers);
        }

        /// <summary>
        /// Calls the price source whose static name equals the box's exchange text and copies the
        /// result into each TickerData. It returns how many boxes succeeded.
        /// </summary>
        private int GetTickers(List<TickerData> tList)
        {
            //三本価格を取得
            int successCnt = 0;
            foreach (TickerData tickerData in tList)
            {
                // Empty placeholder entries from CtrlGetTicker are skipped, and their Success is
                // left as it was built.
                if (!string.IsNullOrEmpty(tickerData.Exchange))
                {
                    // If the exchange text matches no branch below, this default Ticker is what
                    // gets tested for Success.
                    RateCheckAPIs.Ticker tickerJson = new RateCheckAPIs.Ticker();
                    if (tickerData.Exchange == Exchanges.AexCom.name)
                    {
                        Exchanges.AexCom aexCom = new Exchanges.AexCom();
                        tickerJson = aexCom.GetTicker(tickerData.Currency, tickerData.baseCurrency);
                    }
                    else if (tickerData.Exchange == Exchanges.BiBox.name)
                    {
                        Exchanges.BiBox biBox = new Exchanges.BiBox();
                        tickerJson = biBox.GetTicker(tickerData.Currency, tickerData.baseCurrency);
                    }
                    else if (tickerData.Exchange == Exchanges.Binance.name)
                    {
                        Exchanges.Binance binance = new Exchanges.Binance();
                        tickerJson = binance.GetTicker(tickerData.Currency, tickerData.baseCurrency);
                    }
                    else if (tickerData.Exchange == Exchanges.BitBank.name)
                    {
                        Exchanges.BitBank bitbank = new Exchanges.BitBank();
                        tickerJson = bitbank.GetTicker(tickerData.Currency, tickerData.baseCurrency);
                    }
                    else if (tickerData.Exchange == Exchanges.BitFlyer.name)
                    {
                        Exchanges.BitFlyer bitflyer = new Exchanges.BitFlyer();
                        tickerJson = bitflyer.GetTicker(tickerData.Currency, tickerData.baseCurrency);
                    }
                    else if (tickerData.Exchange  == Exchanges.Bittrex.name)
                    {
                        Exchanges.Bittrex bittrex = new Exchanges.Bittrex();
                        tickerJson = bittrex.GetTicker(tickerData.Currency, tickerData.baseCurrency);
                    }
                    else if (tickerData.Exchange == Exchanges.BTCBox.name)
                    {
                        Exchanges.BTCBox btcbox = new Exchanges.BTCBox();
                        tickerJson = btcbox.GetTicker(tickerData.Currency, tickerData.baseCurrency);
                    }
                    else if (tickerData.Exchange == Exchanges.CoinCheck.name)
                    {
                        Exchanges.CoinCheck coincheck = new Exchanges.CoinCheck();
                        tickerJson = coincheck.GetTicker(tickerData.Currency, tickerData.baseCurrency);
                    }
                    else if (tickerData.Exchange == Exchanges.CoinEgg.name)
                    {
                        Exchanges.CoinEgg coinEgg = new Exchanges.CoinEgg();
                        tickerJson = coinEgg.GetTicker(tickerData.Currency, tickerData.baseCurrency);
                    }
                    else if (tickerData.Exchange == Exchanges.CoinExchange.name)
                    {
                        Exchanges.CoinExchange coinExchange = new Exchanges.CoinExchange();
                        tickerJson = coinExchange.GetTicker(tickerData.Currency, tickerData.baseCurrency);
                    }
                    else if (tickerData.Exchange == Exchanges.CryptocurrencyMarketCap.name)
                    {
                        //こちらはマーケットキャップ
                        Exchanges.CryptocurrencyMarketCap CryptocurrencyMarketCap = new Exchanges.CryptocurrencyMarketCap();
                        // This is the only source that also receives IsSymbol from the box
                        // settings.
                        tickerJson = CryptocurrencyMarketCap.GetTicker(tickerData.Currency, tickerData.baseCurrency, tickerData.IsSymbol);
                    }
                    else if (tickerData.Exchange == Exchanges.Cryptopia.name)
                    {
                        Exchanges.Cryptopia cryptopia = new Exchanges.Cryptopia();
                        tickerJson = cryptopia.GetTicker(tickerData.Currency, tickerData.baseCurrency);
                    }
                    else if (tickerData.Exchange == Exchanges.Fisco.name)
                    {
                        Exchanges.Fisco fisco = new Exchanges.Fisco();
                        tickerJson = fisco.GetTicker(tickerData.Currency, tickerData.baseCurrency);
                    }
                    else if (tickerData.Exchange == Exchanges.GateIO.name)
                    {
                        Exchanges.GateIO gateIO = new Exchanges.GateIO();
                        tickerJson = gateIO.GetTicker(tickerData.Currency, tickerData.baseCurrency);
                    }
                    else if (tickerData.Exchange == Exchanges.HitBTC.name)
                    {
                        Exchanges.HitBTC hitbtc = new Exchanges.HitBTC();
                        tickerJson = hitbtc.GetTicker(tickerData.Currency, tickerData.baseCurrency);
                    }
                    else if (tickerData.Exchange == Exchanges.Houbi.name)
                    {
                        Exchanges.Houbi houbi = new Exchanges.Houbi();
                        tickerJson = houbi.GetTicker(tickerData.Currency, tickerData.baseCurrency);
                    }
                    else if (tickerData.Exchange == Exchanges.Kraken.name)
                    {
                        Exchanges.Kraken kraken = new Exchanges.Kraken();
                        tickerJson = kraken.GetTicker(tickerData.Currency, tickerData.baseCurrency);
                    }
                    else if (tickerData.Exchange == Exchanges.Mercatox.name)
                    {
                        Exchanges.Mercatox mercatox = new Exchanges.Mercatox();
                        tickerJson = mercatox.GetTicker(tickerData.Currency, tickerData.baseCurrency);
                    }
                    else if (tickerData.Exchange == Exchanges.Poloniex.name)
                    {
                        Exchanges.Poloniex poloniex = new Exchanges.Poloniex();
                        tickerJson = poloniex.GetTicker(tickerData.Currency, tickerData.baseCurrency);
                    }
                    else if (tickerData.Exchange == Exchanges.QuoinEx.name)
                    {
                        Exchanges.QuoinEx quoinEx = new Exchanges.QuoinEx();
                        tickerJson = quoinEx.GetTicker(tickerData.Currency, tickerData.baseCurrency);
                    }
                    else if (tickerData.Exchange == Exchanges.StocksExchange.name)
                    {
                        Exchanges.StocksExchange stocksExchange = new Exchanges.StocksExchange();
                        tickerJson = stocksExchange.GetTicker(tickerData.Currency, tickerData.baseCurrency);
                    }
                    else if (tickerData.Exchange == Exchanges.TradeSatoshi.name)
                    {
                        Exchanges.TradeSatoshi tradeSatoshi = new Exchanges.TradeSatoshi();
                        tickerJson = tradeSatoshi.GetTicker(tickerData.Currency, tickerData.baseCurrency);
                    }
                    else if (tickerData.Exchange == Exchanges.Zaif.name)
                    {
                        Exchanges.Zaif zaif = new Exchanges.Zaif();
                        tickerJson = zaif.GetTicker(tickerData.Currency, tickerData.baseCurrency);
                    }
                    else if (tickerData.Exchange == Exchanges.ZBcom.name)
                    {
                        Exchanges.ZBcom zbCom = new Exchanges.ZBcom();
                        tickerJson = zbCom.GetTicker(tickerData.Currency, tickerData.baseCurrency);
                    }

                    // Prices are copied only on success. On failure only the flag and the error
                    // message are kept, and SetDataToForm then clears the labels.
                    if (tickerJson.Success)
                    {
                        tickerData.LastPrice = tickerJson.LastPrice;
                        tickerData.BuyPrice = tickerJson.BuyPrice;
                        tickerData.SellPrice = tickerJson.SellPrice;
                        tickerData.Change = tickerJson.Change;
                        tickerData.Success = tickerJson.Success;
                        successCnt += 1; //成功件数加算
                    }
                    else
                    {
                        tickerData.Success = tickerJson.Success;
                        tickerData.ErrorMsg = tickerJson.ErrorMsg;
                    }
                }
            }

            return successCnt;
        }

        /// <summary>
        /// Shows each box's prices and writes a log record for successful boxes only. It expects
        /// tList to hold at least maxBoxCnt entries, in box order.
        /// </summary>
        private void SetDataToForm(List<TickerData> tList)
        {
            //データをフォームにセット
            for (int i = 0; i < maxBoxCnt; i++)
            {
                if (tList[i].Success)
                {
                    // The price strings are shown as they were received, with no parsing or number
                    // formatting here.
                    lblSellList[i].Text = tList[i].SellPrice;
                    lblCloseList[i].Text = tList[i].LastPrice;
                    lblBuyList[i].Text = tList[i].BuyPrice;

                    if (tList[i].OutPut == "CSV")
                    {
                        // Log records are written only after a successful fetch, so a file gains
                        // one line per tick per successful box.
                        CsvOut(tList[i]);
                    }
                    if (tList[i].OutPut == "JSON")
                    {
                        JsonOut(tList[i]);
                    }
                }
                else
                {
                    //失敗の場合は、何も書き込まない
                    lblSellList[i].Text = "";
                    lblCloseList[i].Text = "";
                    lblBuyList[i].Text = "";
                }
            }
        }

        /// <summary>
        /// Writes one comma-separated record per fetch: local time as yyyyMMddHHmmss, then the
        /// sell, last and buy prices. This is the same top-to-bottom order as the box.
        /// </summary>
        private void CsvOut(TickerData ticker)
        {
            //データをCSV出力
            string str = string.Empty;
            
            str = System.DateTime.Now.ToString("yyyyMMddHHmmss") + "," + ticker.SellPrice + "," + ticker.LastPrice + "," + ticker.BuyPrice;
            RateCheckAPIs.AltObject.txtFileOut(ticker.dataPath, str);
        }

        /// <summary>
        /// Writes one JSON object per fetch into the box's file. The first record opens an array
        /// and later records are separated by commas.
        /// </summary>
        private void JsonOut(TickerData ticker)
        {
            //データをJSON形式で出力
            string str = "";
            //Headerを出力
            

            if (System.IO.File.Exists(ticker.dataPath))
            {
                //2件目以降
                str = str + ",";
            }
            else
            {
                //1件目
                str = str + "[";
            }
            // The fields are joined as plain strings, so the prices are stored as JSON strings and
            // not as numbers. Example:
            // {"DateTime":"<stamp>","SellPrice":"1.2","LastPrice":"1.1","BuyPrice":"1.0"}.
            str = str + "{\"DateTime\":\"" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + "\",";
            str = str + "\"SellPrice\":\"" + ticker.SellPrice + "\",";
            str = str + "\"LastPrice\":\"" + ticker.LastPrice + "\",";
            str = str + "\"BuyPrice\":\"" + ticker.BuyPrice + "\"}";

            // Whether a "[" or a "," was chosen depends only on whether the file existed when this
            // ran. The closing "]" is written elsewhere, at the day change or when the form
            // closes.
            RateCheckAPIs.AltObject.txtFileOut(ticker.dataPath, str);
        }

        /// <summary>
        /// Turns a right-click on a pair, price or title label into a box number by reading the end
        /// of the label's name.
        /// </summary>
        private void lbl_MouseDown(object sender, MouseEventArgs e)
        {
            //右クリックとき
            if ((e.Button & MouseButtons.Right) == MouseButtons.Right)
            {
                string str = "";
                // Resets the box number first, so a label whose name does not end in a box number
                // leaves no target, and the settings menu then does nothing.
                clickBoxNo = 0;
                //各Exchange上で右クリックしたので、表示番号受渡し
                str = ((Label)sender).Name;
                if (string.IsNullOrWhiteSpace(str))
                {
                    return;
                }
                // The result of Right(name, 2) is compared with "01" to "12". For example,
                // lblSellTitle07 selects box 7, just as lblBuyPrice07 does.
                str = RateCheckAPIs.AltObject.Right(str, 2);
                if (str == "01")
                {
                    clickBoxNo = 1;
                }
                if (str == "02")
                {
                    clickBoxNo = 2;
                }
                if (str == "03")
                {
                    clickBoxNo = 3;
                }
                if (str == "04")
                {
                    clickBoxNo = 4;
                }
                if (str == "05")
                {
                    clickBoxNo = 5;
                }
                if (str == "06")
                {
                    clickBoxNo = 6;
                }
                if (str == "07")
                {
                    clickBoxNo = 7;
                }
                if (str == "08")
                {
                    clickBoxNo = 8;
                }
                if (str == "09")
                {
                    clickBoxNo = 9;
                }
                if (str == "10")
                {
                    clickBoxNo = 10;
                }
                if (str == "11")
                {
                    clickBoxNo = 11;
                }
                if (str == "12")
                {
                    clickBoxNo = 12;
                }
            }
        }
    }
}
