/*
 * Defines the data shapes saved and loaded as JSON through Newtonsoft's JsonProperty names. A
 * Settings root holds the refresh interval, two flags and a list of BoxData rows, and each row
 * names an exchange, a currency pair and an output format. ColorSettings groups five ColorItem
 * entries whose colors are kept as text and turned into Color values only when read. TickerData
 * adds the same kind of exchange and currency fields to the RateCheckAPIs.Ticker price record.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Drawing;
using System.Windows.Forms;

namespace NanboJa
{
    /// <summary>
    /// 設定
    /// </summary>
#pragma warning disable CC0091 // Use static method
    public class Settings
    {
        /// <summary>
        /// Property initializers run before this body, so BoxDatas ends up as a new empty list, not
        /// null, and a JSON file without a boxdatas key leaves it empty.
        /// </summary>
        public Settings()
        {
            // The interval is held as text, and null means none has been given.
            this.IntervalTime = null;
            this.ForTop = false;
            this.IsExeLog = false;

            this.BoxDatas = new List<BoxData>();
        }
        /// <summary>
        /// 更新時間
        /// </summary>
        [JsonProperty("intervalTime")]
        public string IntervalTime { get; set; }

        /// <summary>
        /// 常に前面表示
        /// </summary>
        [JsonProperty("forTop")]
        public bool ForTop { get; set; }

        /// <summary>
        /// 実行ログ出力
        /// </summary>
        [JsonProperty("isExeLog")]
        public bool IsExeLog { get; set; }

        /// <summary>
        /// 表示文字・色設定
        /// </summary>
        [JsonProperty("boxdatas")]
        public List<BoxData> BoxDatas { get; set; } = null;
    }
    /// <summary>
    /// 表示データ
    /// </summary>
    public class BoxData
    {
        /// <summary>
        /// These match the initializers, so a row read from JSON that lacks a key keeps an empty
        /// string there and a null TradeEx.
        /// </summary>
        public BoxData()
        {
            this.TradeEx = null;
            this.Currency = string.Empty;
            this.BaseCurrency = string.Empty;
            this.IsSymbol = false;
            this.OutPut = string.Empty;
            this.OutPutFld = string.Empty;
        }
        /// <summary>
        /// 取引所
        /// </summary>
        [JsonProperty("tradeEx")]
        public string TradeEx { get; set; } = null;
        /// <summary>
        /// 通貨
        /// </summary>
        [JsonProperty("currency")]
        public string Currency { get; set; } = string.Empty;

        /// <summary>
        /// 基軸通貨
        /// </summary>
        [JsonProperty("baseCurrency")]
        public string BaseCurrency { get; set; } = string.Empty;

        /// <summary>
        /// 通貨シンボル
        /// </summary>
        [JsonProperty("isSymbol")]
        public bool IsSymbol { get; set; }

        /// <summary>
        /// 出力設定
        /// </summary>
        [JsonProperty("outPut")]
        public string OutPut { get; set; } = string.Empty;

        /// <summary>
        /// 出力書式
        /// </summary>
        [JsonProperty("outPutFld")]
        public string OutPutFld { get; set; } = string.Empty;

    }
    /// <summary>
    /// 色設定
    /// </summary>
    public class ColorSettings
    {
        /// <summary>
        /// All five items are created here, so a color can be read without a null check when the
        /// JSON omits that key.
        /// </summary>
        public ColorSettings()
        {
            this.Exchange = new ColorItem();
            this.Pair = new ColorItem();
            this.SellPrice = new ColorItem();
            this.ClosePrice = new ColorItem();
            this.BuyPrice = new ColorItem();
        }
        [JsonProperty("exchange")]
        public ColorItem Exchange { get; set; }
        [JsonProperty("pair")]
        public ColorItem Pair { get; set; }
        [JsonProperty("sellPrice")]
        public ColorItem SellPrice { get; set; }
        [JsonProperty("closePrice")]
        public ColorItem ClosePrice { get; set; }
        [JsonProperty("buyPrice")]
        public ColorItem BuyPrice { get; set; }

    }
    public class ColorItem
    {
        public ColorItem()
        {
            this.ForeColorStr = string.Empty;
            this.BackColorStr = string.Empty;
        }
        [JsonProperty("foreColor")]
        public string ForeColorStr { get; set; }
        [JsonProperty("backColor")]
        public string BackColorStr { get; set; }

        /// <summary>
        /// Not saved. Each read parses ForeColorStr with ColorConverter, which accepts names such
        /// as Red or hex such as #FF0000, and any text it rejects throws and yields Color.Black.
        /// </summary>
        [JsonIgnore]
        public Color ForeColor
        {
            get
            {
                try
                {
                    return (Color)(new ColorConverter()).ConvertFromString(this.ForeColorStr);
                }
                catch
                {
                    return Color.Black;
                }
            }
        }
        /// <summary>
        /// Parsed the same way from BackColorStr, with Color.Black also returned when conversion
        /// throws.
        /// </summary>
        [JsonIgnore]
        public Color BackColor
        {
            get
            {
                try
                {
                    return (Color)(new ColorConverter()).ConvertFromString(this.BackColorStr);
                }
                catch
                {
                    return Color.Black;
                }
            }
        }

    }

    /// <summary>
    /// 通貨情報
    /// </summary>
    public class TickerData : RateCheckAPIs.Ticker
    {
        public string Exchange { get; set; }

        public string Currency { get; set; }

        public string baseCurrency { get; set; }

        public bool IsSymbol { get; set; }
        public string dataPath { get; set; }

        public string OutPut { get; set; }

        /// <summary>
        /// After the Ticker constructor runs, the four inherited price fields and the added text
        /// fields are set to empty strings, and OutPut is set to the literal NONE.
        /// </summary>
        public TickerData() : base()
        {
            this.LastPrice = string.Empty;
            this.Change = string.Empty;
            this.BuyPrice = string.Empty;
            this.SellPrice = string.Empty;

            this.Exchange = string.Empty;
            this.Currency = string.Empty;
            this.baseCurrency = string.Empty;
            this.IsSymbol = false;
            this.dataPath = string.Empty;

            this.OutPut = "NONE";
        }
    }

#pragma warning restore CC0091 // Use static method
}
