/*
 * Lets the user edit per-box settings, the settings shared by all boxes, and the display colors,
 * and saves both sets as JSON when the form closes. The constructor receives the two settings
 * objects and a 1-based box number. On Load the combo boxes are filled, and selecting that box
 * loads its values into the controls through getBoxData. Edits stay only in the controls until
 * saveBoxData or ColorSettingsWrite copies them back. That happens on a box switch, on a tab
 * switch and on closing, and this order of calls keeps the fields and the controls in step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using static NanboJa.Exchanges;
using Newtonsoft.Json;
using RateCheckAPIs;

namespace NanboJa
{
    public partial class frmNambojaSet : Form
    {
        #region local

        /// <summary>
        /// 取引所数
        /// </summary>
        private const int ExchangeCnt = 24;

        #endregion

        #region local Property

        /// <summary>
        /// 処理中BOX番号
        /// </summary>
        private int selBoxNo;

        #endregion

        #region local Property

        /// <summary>
        /// combBoxNo直前INDEX
        /// </summary>
        private int oldCmbBoxIndex;

        #endregion

        #region local

        /// <summary>
        /// 設定情報
        /// </summary>
        private Settings settings;

        /// <summary>
        /// 色設定情報
        /// </summary>
        private ColorSettings colorSettings;
        #endregion

        #region 初期化

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="st">設定情報</param>
        /// <param name="colSt">色設定情報</param>
        /// <param name="selectBoxNo">表示対象BOX番号</param>
        public frmNambojaSet(Settings st, ColorSettings colSt, int selectBoxNo)
        {
            // Controls must exist before anything else touches them. The Load handler and every
            // later event depend on the fields created here.
            this.InitializeComponent();

            // Kept for the life of the form. saveBoxData and ColorSettingsWrite write edits into
            // these objects, getBoxData and ColorSettingsRead read from them, and SettingJsonWrite
            // serializes them on close.
            this.settings = st;
            this.colorSettings = colSt;
            this.selBoxNo = selectBoxNo;
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <param name="sender">呼出元のインスンスオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void frmNambojaSet_Load(object sender, EventArgs e)
        {
            // Filling the controls is deferred to Load, so it runs after the constructor has
            // stored the settings that getBoxData reads.
            this.InitCtrls();
        }

        /// <summary>
        /// 画面コントロールｗ初期化
        /// </summary>
        private void InitCtrls()
        {
            // 処理ログは完了段階で、削除
            this.chkExeLog.Visible = false;

            // 取引所設定
            this.cmbExchange.Items.Add(string.Empty);
            // Enum.GetValues returns the members in value order, so each exchange lands at combo
            // index value + 1. ExchangeSetting and chkPair rely on this when they subtract 1 from
            // SelectedIndex. It holds only while the enum values run 0, 1, 2 and so on without
            // gaps.
            foreach (ExchangeEnum exchanges in Enum.GetValues(typeof(ExchangeEnum)))
            {
                this.cmbExchange.Items.Add(exchanges.ToString());
            }

            // Index 0 is the empty entry, so no exchange is selected. If the index changes, this
            // also raises cmbExchange_SelectedIndexChanged, which resets the pair fields through
            // ExchangeSetting.
            this.cmbExchange.SelectedIndex = 0;
            // Index 2 is the " 5" entry. It is the default interval shown until a box's stored
            // IntervalTime replaces it.
            this.cmbIntTime.SelectedIndex = 2;

            // Clears the designer placeholder text, so no check result shows until the chk button
            // is pressed.
            this.lblPairChk.Text = string.Empty;

            // 表示BOX設定
            this.oldCmbBoxIndex = -1;
            // oldCmbBoxIndex is set to -1 first, so the SelectedIndexChanged raised here loads the
            // box without first saving empty controls over a stored box. For example, selBoxNo 3
            // gives index 2, which is entry " 3". A number outside 1–12 falls outside the twelve
            // entries, and ComboBox throws ArgumentOutOfRangeException.
            cmbBoxNo.SelectedIndex = this.selBoxNo - 1;
        }
        #endregion

        #region イベント
        #region 個別イベント

        /// <summary>
        /// tabPage上クリックイベント
        /// タブ全体の隙間をクリックすると、処理ログ設定を表示する。
        /// </summary>
        /// <param name="sender">呼出元のインスンスオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void tabPage1_Click(object sender, EventArgs e)
        {
            // Each click on empty space in the first tab toggles visibility. The checkbox value is
            // still saved by saveBoxData whether it is shown or not.
            this.chkExeLog.Visible = !this.chkExeLog.Visible;
        }

        /// <summary>
        /// チェンジンド：取引所選択歳
        /// 取引所毎に画面表示内容を変更
        /// </summary>
        /// <param name="sender">呼出元のインスンスオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void cmbExchange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also raised when getBoxData or InitCtrls change the selection in code. It is not
            // raised when the same index is selected again.
            ExchangeSetting();
        }

        /// <summary>
        /// 画面表示設定
        /// </summary>
        private void ExchangeSetting()
        {
            // Each run starts from the neutral state: both currency boxes editable, symbol
            // checkbox hidden, old check result cleared. The cases below then only add what
            // differs for one exchange.
            this.txtBaseCurrency.Enabled = true;
            this.txtCurrency.Enabled = true;

            this.chkSymbol.Visible = false;

            this.lblPairChk.Text = string.Empty;

            // 取引所毎に設定を変更
            switch (this.cmbExchange.SelectedIndex - 1)
            {
                // SelectedIndex - 1 turns the combo index back into the enum value. The empty
                // entry gives -1 and reaches default. Only this exchange shows the symbol
                // checkbox, whose value chkPair passes on as a third argument.
                case (int)ExchangeEnum.CryptocurrencyMarketCap: // CryptocurrencyMarketCap
                    this.chkSymbol.Visible = true;
                    break;
                // These two exchanges get a fixed pair, btc/jpy, with both boxes locked. When
                // called from getBoxData, the stored currency values assigned right after the
                // selection overwrite this text.
                case (int)ExchangeEnum.CoinCheck:               // CoinCheck
                case (int)ExchangeEnum.BtcBox:                  // BtcBox
                    this.txtCurrency.Text = "btc";
                    this.txtBaseCurrency.Text = "jpy";

                    this.txtBaseCurrency.Enabled = false;
                    this.txtCurrency.Enabled = false;
                    break;
                // This exchange clears and locks the pair, and also resets the output to none with
                // no folder. getBoxData sets the output radio buttons and folder after selecting
                // the exchange, so values loaded from a stored box win over this reset.
                case (int)ExchangeEnum.Item7zbl:                // 7zbl対応
                    this.txtCurrency.Text = string.Empty;
                    this.txtBaseCurrency.Text = string.Empty;

                    this.txtBaseCurrency.Enabled = false;
                    this.txtCurrency.Enabled = false;

                    this.chkSymbol.Visible = false;

                    // On this path rbtnOutNone is checked, so saveBoxData stores "NONE" with an
                    // empty folder unless the user changes it again.
                    this.txtOutFld.Text = string.Empty;
                    rbtnOutNone.Checked = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// クリック：出力Fld⇒….ボタン押下
        /// 出力フォルダの選択
        /// </summary>
        /// <param name="sender">呼出元のインスンスオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void btnOutFld_Click(object sender, EventArgs e)
        {
            // txtOutFld is read-only, so this dialog is the only way the user sets the folder.
            // Cancelling leaves the previous path unchanged.
            if(this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                this.txtOutFld.Text = this.folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// クリック：色設定処理
        /// </summary>
        /// <param name="sender">呼出元のインスンスオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void btnCol_Click(object sender, EventArgs e)
        {
            // One handler serves all ten color buttons. Cancelling the dialog changes nothing.
            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                // The chosen color goes only to the matching preview label. It reaches
                // colorSettings later, when ColorSettingsWrite reads the labels on a tab switch or
                // on close.
                if(sender.Equals(this.btnExchangeForeCol))
                {
                    this.lblExchangeCol.ForeColor = this.colorDialog1.Color;
                }
                else if (sender.Equals(this.btnExchangeBackCol))
                {
                    this.lblExchangeCol.BackColor = this.colorDialog1.Color;
                }
                else if (sender.Equals(this.btnPairForeCol))
                {
                    this.lblPairCol.ForeColor = this.colorDialog1.Color;
                }
                else if (sender.Equals(this.btnPairBackCol))
                {
                    this.lblPairCol.BackColor = this.colorDialog1.Color;
                }
                else if (sender.Equals(this.btnSellForeCol))
                {
                    this.lblSellCol.ForeColor = this.colorDialog1.Color;
                }
                else if (sender.Equals(this.btnSellBackCol))
                {
                    this.lblSellCol.BackColor = this.colorDialog1.Color;
                }
                else if (sender.Equals(this.btnCloseForeCol))
                {
                    this.lblCloseCol.ForeColor = this.colorDialog1.Color;
                }
                else if (sender.Equals(this.btnCloseBackCol))
                {
                    this.lblCloseCol.BackColor = this.colorDialog1.Color;
                }
                else if (sender.Equals(this.btnBuyForeCol))
                {
                    this.lblBuyCol.ForeColor = this.colorDialog1.Color;
                }
                else if (sender.Equals(this.btnBuyBackCol))
                {
                    this.lblBuyCol.BackColor = this.colorDialog1.Color;
                }
            }
        }

        /// <summary>
        /// クリック：チェックボタン
        /// 通貨ペアの妥当性を確認する
        /// </summary>
        /// <param name="sender">呼出元のインスンスオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            // Shows "OK", "NG", or an empty string when no case in chkPair applies.
            this.lblPairChk.Text = this.chkPair();
        }

        /// <summary>
        /// 通貨ペアの妥当性を確認する
        /// </summary>
        /// <returns>"OK" or "NG"</returns>
        private string chkPair()
        {
            // Stays empty when the selected combo entry matches no case below, including the blank
            // entry (index 0 gives -1).
            var ret = string.Empty;

            // 取引所毎に取得方式が違うため、取引所ごとに処理を実行
            switch (this.cmbExchange.SelectedIndex - 1)
            {
                // Each case creates a new API object for the chosen exchange and passes the two
                // text box values as currency and base currency. Its boolean answer is mapped to
                // "OK" or "NG".
                case (int)ExchangeEnum.AexCom:
                    var aexCom = new AexCom();
                    ret = aexCom.chkPair(this.txtCurrency.Text, this.txtBaseCurrency.Text) ? "OK" : "NG";
                    break;
                case (int)ExchangeEnum.BiBox:
                    var biBox = new BiBox();
                    ret = biBox.chkPair(this.txtCurrency.Text, this.txtBaseCurrency.Text) ? "OK" : "NG";
                    break;
                case (int)ExchangeEnum.Binance:
                    var binance = new Binance();
                    ret = binance.chkPair(this.txtCurrency.Text, this.txtBaseCurrency.Text) ? "OK" : "NG";
                    break;
                case (int)ExchangeEnum.BitBank:
                    var bitbank = new BitBank();
                    ret = bitbank.chkPair(this.txtCurrency.Text, this.txtBaseCurrency.Text) ? "OK" : "NG";
                    break;
                case (int)ExchangeEnum.BitFlyer:
                    var bitflyer = new BitFlyer();
                    ret = bitflyer.chkPair(this.txtCurrency.Text, this.txtBaseCurrency.Text) ? "OK" : "NG";
                    break;
                case (int)ExchangeEnum.Bittrex:
                    var bittrex = new Bittrex();
                    ret = bittrex.chkPair(this.txtCurrency.Text, this.txtBaseCurrency.Text) ? "OK" : "NG";
                    break;
                case (int)ExchangeEnum.BtcBox:
                    var btcBox = new BTCBox();
                    ret = btcBox.chkPair(this.txtCurrency.Text, this.txtBaseCurrency.Text) ? "OK" : "NG";
                    break;
                case (int)ExchangeEnum.CoinCheck:
                    var coinCheck = new CoinCheck();
                    ret = coinCheck.chkPair(this.txtCurrency.Text, this.txtBaseCurrency.Text) ? "OK" : "NG";
                    break;
                case (int)ExchangeEnum.CoinEgg:
                    var coinEgg = new CoinEgg();
                    ret = coinEgg.chkPair(this.txtCurrency.Text, this.txtBaseCurrency.Text) ? "OK" : "NG";
                    break;
                case (int)ExchangeEnum.CoinExchange:
                    var coinExchange = new CoinExchange();
                    ret = coinExchange.chkPair(this.txtCurrency.Text, this.txtBaseCurrency.Text) ? "OK" : "NG";
                    break;
                // Unlike the other cases, this check also receives the symbol checkbox state.
                case (int)ExchangeEnum.CryptocurrencyMarketCap: // CryptocurrencyMarketCap
                    var cmc = new CryptocurrencyMarketCap();
                    ret = cmc.chkPair(this.txtCurrency.Text, this.txtBaseCurrency.Text, this.chkSymbol.Checked) ? "OK" : "NG";
                    break;
                case (int)ExchangeEnum.Cryptopia:
                    var cryptopia = new Cryptopia();
                    ret = cryptopia.chkPair(this.txtCurrency.Text, this.txtBaseCurrency.Text) ? "OK" : "NG";
                    break;
                case (int)ExchangeEnum.Fisco:
                    var fisco = new Fisco();
                    ret = fisco.chkPair(this.txtCurrency.Text, this.txtBaseCurrency.Text) ? "OK" : "NG";
                    break;
                case (int)ExchangeEnum.GateIo:
                    var gateIO = new GateIO();
                    ret = gateIO.chkPair(this.txtCurrency.Text, this.txtBaseCurrency.Text) ? "OK" : "NG";
                    break;
                case (int)ExchangeEnum.HitBTC:
                    var hitbtc = new HitBTC();
                    ret = hitbtc.chkPair(this.txtCurrency.Text, this.txtBaseCurrency.Text) ? "OK" : "NG";
                    break;
                case (int)ExchangeEnum.Houbi:
                    var houbi = new Houbi();
                    ret = houbi.chkPair(this.txtCurrency.Text, this.txtBaseCurrency.Text) ? "OK" : "NG";
                    break;
                case (int)ExchangeEnum.Kraken:
                    var kraken = new Kraken();
                    ret = kraken.chkPair(this.txtCurrency.Text, this.txtBaseCurrency.Text) ? "OK" : "NG";
                    break;
                case (int)ExchangeEnum.Mercatox:
                    var mercatox = new Mercatox();
                    ret = mercatox.chkPair(this.txtCurrency.Text, this.txtBaseCurrency.Text) ? "OK" : "NG";
                    break;
                case (int)ExchangeEnum.Poloniex:
                    var poloniex = new Poloniex();
                    ret = poloniex.chkPair(this.txtCurrency.Text, this.txtBaseCurrency.Text) ? "OK" : "NG";
                    break;
                case (int)ExchangeEnum.QuoinEx:
                    var quoinEx = new QuoinEx();
                    ret = quoinEx.chkPair(this.txtCurrency.Text, this.txtBaseCurrency.Text) ? "OK" : "NG";
                    break;
                case (int)ExchangeEnum.StocksExchange:
                    var stocksExchange = new StocksExchange();
                    ret = stocksExchange.chkPair(this.txtCurrency.Text, this.txtBaseCurrency.Text) ? "OK" : "NG";
                    break;
                case (int)ExchangeEnum.TradeSatoshi:
                    var tradeSatoshi = new TradeSatoshi();
                    ret = tradeSatoshi.chkPair(this.txtCurrency.Text, this.txtBaseCurrency.Text) ? "OK" : "NG";
                    break;
                case (int)ExchangeEnum.Zaif:
                    var zaif = new Zaif();
                    ret = zaif.chkPair(this.txtCurrency.Text, this.txtBaseCurrency.Text) ? "OK" : "NG";
                    break;
                case (int)ExchangeEnum.ZBcom:
                    var zbcom = new ZBcom();
                    ret = zbcom.chkPair(this.txtCurrency.Text, this.txtBaseCurrency.Text) ? "OK" : "NG";
                    break;
                // Exchanges without a case here, such as Item7zbl, leave the label empty.
                default:
                    break;
            }

            // Only the three values "OK", "NG" and the empty string can be returned.
            return ret;
        }

        /// <summary>
        /// チェンジンド：表示ボックス選択時
        /// 対象BOXの設定内容を画面表示する
        /// </summary>
        /// <param name="sender">呼出元のインスンスオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void cmbBoxNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 処理中のBOX情報を退避
            if (this.oldCmbBoxIndex > -1)
            {
                // The controls still hold the previously shown box at this point, so saving must
                // happen before getBoxData overwrites them. Otherwise the new box's values would
                // be written into the old slot. At -1, the first selection made by InitCtrls,
                // there is nothing to save.
                this.saveBoxData(this.oldCmbBoxIndex);
            }

            // 選択BOXの情報を表示
            this.getBoxData(this.cmbBoxNo.SelectedIndex);

            // 色設定情報の表示
            this.ColorSettingsRead();

            // Remembered so the next switch knows which slot the controls belong to.
            this.oldCmbBoxIndex = this.cmbBoxNo.SelectedIndex;
        }

        /// <summary>
        /// BOX設定情報をインスタンス変数に保存する
        /// </summary>
        /// <param name="idx">配列INDEX</param>
        private void saveBoxData(int idx)
        {
            // Interval, always-on-top and log flag are shared by all boxes, so they are written on
            // every save, whichever box is shown. The interval is stored as the item text exactly,
            // padding spaces included, for example " 5" or "60 ".
            this.settings.IntervalTime = this.cmbIntTime.SelectedItem.ToString();
            this.settings.ForTop = this.chkForTop.Checked;
            this.settings.IsExeLog = this.chkExeLog.Checked;

            // Stores the enum name shown in the combo. The blank first entry stores an empty
            // string, which getBoxData turns back into index 0.
            this.settings.BoxDatas[idx].TradeEx = this.cmbExchange.SelectedItem.ToString();
            this.settings.BoxDatas[idx].Currency = this.txtCurrency.Text;
            this.settings.BoxDatas[idx].BaseCurrency = this.txtBaseCurrency.Text;
            this.settings.BoxDatas[idx].IsSymbol = this.chkSymbol.Checked;

            // The radio buttons map to the strings "CSV", "JSON" and "NONE", the three values
            // getBoxData compares against.
            if(this.rbtnOutCSV.Checked)
            {
                this.settings.BoxDatas[idx].OutPut = "CSV";
            }
            else if(this.rbtnOutJson.Checked)
            {
                this.settings.BoxDatas[idx].OutPut = "JSON";
            }
            else
            {
                this.settings.BoxDatas[idx].OutPut = "NONE";
            }

            // Saved whatever output format is chosen, so a folder picked before switching to none
            // is kept.
            this.settings.BoxDatas[idx].OutPutFld = this.txtOutFld.Text;
        }

        /// <summary>
        /// BOX設定情報を表示する
        /// </summary>
        /// <param name="idx">配列INDEX</param>
        private void getBoxData(int idx)
        {
            // A null interval means nothing has been stored yet, so the same default as InitCtrls
            // applies: index 2, " 5".
            if(this.settings.IntervalTime == null)
            {
                this.cmbIntTime.SelectedIndex = 2;
            }
            else
            {
                // The stored string must equal an item's text exactly, spaces included. If nothing
                // matches, the current selection stays.
                foreach (var temp in this.cmbIntTime.Items)
                {
                    if(temp.ToString() == this.settings.IntervalTime)
                    {
                        this.cmbIntTime.SelectedItem = temp;
                        break;
                    }
                }
            }
            this.chkForTop.Checked = this.settings.ForTop;
            this.chkExeLog.Checked = this.settings.IsExeLog;

            // An empty or whitespace-only name selects the blank entry, which ExchangeSetting
            // treats as no exchange.
            if(string.IsNullOrWhiteSpace(this.settings.BoxDatas[idx].TradeEx))
            {
                this.cmbExchange.SelectedIndex = 0;
            }
            else
            {
                // Selecting an item raises cmbExchange_SelectedIndexChanged and so
                // ExchangeSetting, but only if the index actually changes. If the name matches no
                // item, the previous exchange stays selected.
                foreach (var temp in this.cmbExchange.Items)
                {
                    if(temp.ToString() == this.settings.BoxDatas[idx].TradeEx)
                    {
                        this.cmbExchange.SelectedItem = temp;
                        break;
                    }
                }
            }

            // These assignments run after the exchange selection, so they replace any text
            // ExchangeSetting just set.
            this.txtCurrency.Text = this.settings.BoxDatas[idx].Currency;
            this.txtBaseCurrency.Text = this.settings.BoxDatas[idx].BaseCurrency;

            this.chkSymbol.Checked = this.settings.BoxDatas[idx].IsSymbol;

            // Any value other than "CSV" or "JSON", including null, selects no output.
            if (this.settings.BoxDatas[idx].OutPut == "CSV")
            {
                this.rbtnOutCSV.Checked = true;
            }
            else if (this.settings.BoxDatas[idx].OutPut == "JSON")
            {
                this.rbtnOutJson.Checked = true;
            }
            else
            {
                this.rbtnOutNone.Checked = true;
            }

            this.txtOutFld.Text = this.settings.BoxDatas[idx].OutPutFld;
        }

        /// <summary>
        /// クリック：色設定TabをSelect時
        /// </summary>
        /// <param name="sender">呼出元のインスンスオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 色設定のTabに移動時、BOX情報、BOX情報からの色設定切替時
            if(this.tabControl1.SelectedIndex == 1)
            {
                // Index 1 is the color tab. The box controls are saved before leaving them, and
                // the labels are refreshed from colorSettings.
                this.saveBoxData(this.cmbBoxNo.SelectedIndex);
                this.ColorSettingsRead();
            }
            else
            {
                // Leaving the color tab: label colors are written into colorSettings first, then
                // the current box is reloaded into the controls, which were saved when the color
                // tab was entered.
                this.ColorSettingsWrite();
                this.getBoxData(this.cmbBoxNo.SelectedIndex);
            }
        }

        /// <summary>
        /// 色設定情報をインスタンス変数に保存する
        /// </summary>
        private void ColorSettingsWrite()
        {
            // ToArgb packs alpha, red, green and blue into an int, and "x8" prints it as eight
            // lowercase hex digits, alpha first. For example, opaque red (255,255,0,0) gives
            // 0xFFFF0000, so the string is "#ffff0000". The negative int still prints as eight
            // digits.
            this.colorSettings.Exchange.ForeColorStr = "#" + this.lblExchangeCol.ForeColor.ToArgb().ToString("x8");
            this.colorSettings.Exchange.BackColorStr = "#" + this.lblExchangeCol.BackColor.ToArgb().ToString("x8");

            this.colorSettings.Pair.ForeColorStr = "#" + this.lblPairCol.ForeColor.ToArgb().ToString("x8");
            this.colorSettings.Pair.BackColorStr = "#" + this.lblPairCol.BackColor.ToArgb().ToString("x8");

            this.colorSettings.SellPrice.ForeColorStr = "#" + this.lblSellCol.ForeColor.ToArgb().ToString("x8");
            this.colorSettings.SellPrice.BackColorStr = "#" + this.lblSellCol.BackColor.ToArgb().ToString("x8");

            this.colorSettings.ClosePrice.ForeColorStr = "#" + this.lblCloseCol.ForeColor.ToArgb().ToString("x8");
            this.colorSettings.ClosePrice.BackColorStr = "#" + this.lblCloseCol.BackColor.ToArgb().ToString("x8");

            this.colorSettings.BuyPrice.ForeColorStr = "#" + this.lblBuyCol.ForeColor.ToArgb().ToString("x8");
            this.colorSettings.BuyPrice.BackColorStr = "#" + this.lblBuyCol.BackColor.ToArgb().ToString("x8");
        }


        /// <summary>
        /// 色設定情報を表示する
        /// </summary>
        private void ColorSettingsRead()
        {
            // Loads the stored colors into the preview labels. Because this also runs on every box
            // switch, the labels hold current values even if the color tab was never opened, so
            // ColorSettingsWrite on close does not store the designer's defaults.
            this.lblExchangeCol.ForeColor = this.colorSettings.Exchange.ForeColor;
            this.lblExchangeCol.BackColor = this.colorSettings.Exchange.BackColor;

            this.lblPairCol.ForeColor = this.colorSettings.Pair.ForeColor;
            this.lblPairCol.BackColor = this.colorSettings.Pair.BackColor;

            this.lblSellCol.ForeColor = this.colorSettings.SellPrice.ForeColor;
            this.lblSellCol.BackColor = this.colorSettings.SellPrice.BackColor;

            this.lblCloseCol.ForeColor = this.colorSettings.ClosePrice.ForeColor;
            this.lblCloseCol.BackColor = this.colorSettings.ClosePrice.BackColor;

            this.lblBuyCol.ForeColor = this.colorSettings.BuyPrice.ForeColor;
            this.lblBuyCol.BackColor = this.colorSettings.BuyPrice.BackColor;
        }

        /// <summary>
        /// 画面クローズ 
        /// </summary>
        /// <param name="sender">呼出元のインスンスオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void frmNambojaSet_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for every close reason, so the shown box and the label colors are always copied
            // back before anything is written to disk.
            this.saveBoxData(this.cmbBoxNo.SelectedIndex);
            this.ColorSettingsWrite();

            // Both objects must be fully updated before this call, since it serializes them as
            // they are.
            this.SettingJsonWrite();
        }

        /// <summary>
        /// 設定情報・色設定情報をJsonファイルに出力
        /// </summary>
        private void SettingJsonWrite()
        {
            // 設定情報ファイルを削除する
            File.Delete("settings.json");

            // 色設定情報ファイルを削除する
            File.Delete("colorSettings.json");

            // 設定情報・色設定情報の保存
            string setJsonStr = Newtonsoft.Json.JsonConvert.SerializeObject(this.settings);
            // The relative names resolve against the current working directory. File.Delete does
            // not throw when a file is absent, so the first save works. The JSON text is then
            // passed to AltObject.txtFileOut under the same name.
            AltObject.txtFileOut("settings.json", setJsonStr);

            string colJsonStr = Newtonsoft.Json.JsonConvert.SerializeObject(this.colorSettings);
            // The color settings are serialized whole, including the "#aarrggbb" strings set by
            // ColorSettingsWrite.
            AltObject.txtFileOut("colorSettings.json", colJsonStr);
        }
        #endregion

        #region コントロールイベント

        #endregion
        #endregion
    }
}
