/*
 * Fetches one ZB.com ticker and turns it into the shared Ticker shape. getTicker lower-cases both
 * currencies around an underscore, so ("ZB", "USDT") becomes "zb_usdt". It blocks on
 * ZBcomGetTicker, which sends one GET through GetAPICore and binds the body into TickerData.
 * Failure is decided by ErrMsg, which is set locally when parsing fails or yields nothing, or by a
 * missing ticker object. Successful prices are copied as the strings the body held, with no number
 * conversion.
 */
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;

namespace RateCheckAPIs
{
    /// <summary>
    /// Reads the ticker for one market from ZB.com; markets are sent in lower case, e.g.
    /// "btc_usdt".
    /// </summary>
    public class ZBcomAPI
    {
        public ZBcomAPI()
        {
        }

        /// <summary>
        /// ZBcom URI 定義
        /// </summary>
        private class ZBcomUri
        {
            /// <summary>
            /// The request URL is BaseUrl, then MarketParam, then the market name, joined with
            /// nothing added between them.
            /// </summary>
            public static string BaseUrl
            {
                get { return "http://api.zb.com/data/v1/ticker"; }
            }
            public static string MarketParam
            {
                get { return "?market="; }
            }
        }

        /// <summary>
        /// Prices are strings and pass through as sent.
        /// </summary>
        private class TickerItem
        {
            /// <summary>
            /// Every field is text, so no number formatting or culture applies. A price missing
            /// from the body stays null and is copied into Ticker as null.
            /// </summary>
            [JsonProperty("vol")]
            public string Vol { get; set; }
            [JsonProperty("last")]
            public string Last { get; set; }
            [JsonProperty("sell")]
            public string Sell { get; set; }
            [JsonProperty("buy")]
            public string Buy { get; set; }
            [JsonProperty("high")]
            public string High { get; set; }
            [JsonProperty("low")]
            public string Low { get; set; }
        }

        /// <summary>
        /// A body without ticker is an error; error (or message) carries the exchange's reason.
        /// </summary>
        private class TickerData
        {
            /// <summary>
            /// The exchange's own failure text can come as error or as message; getTicker takes
            /// error first.
            /// </summary>
            [JsonProperty("date")]
            public string Date { get; set; }
            [JsonProperty("ticker")]
            public TickerItem Ticker { get; set; }
            [JsonProperty("error")]
            public string Error { get; set; }
            [JsonProperty("message")]
            public string Message { get; set; }

            /// <summary>Set locally when the body does not parse.</summary>
            [JsonIgnore]
            public string ErrMsg { get; set; }
        }

        /// <param name="pair">通貨ペア（例: btc_usdt）</param>
        private async Task<TickerData> ZBcomGetTicker(GetAPICore getAPICore, string pair)
        {
            // This object is created before the try so that a throwing DeserializeObject still
            // leaves an instance whose ErrMsg the catch can set. Its Ticker stays null.
            var res = new TickerData();
            var requestUri = new Uri(ZBcomUri.BaseUrl + ZBcomUri.MarketParam + pair);
            // A failed request is outside the try and is not caught here. It surfaces through
            // task.Result in getTicker.
            var json = await getAPICore.SendGetAsync(requestUri.AbsoluteUri);
            try
            {
                res = JsonConvert.DeserializeObject<TickerData>(json);
                // A body that binds to no object comes back as null rather than throwing. It is
                // replaced so that the caller always gets a TickerData.
                if (res == null)
                {
                    res = new TickerData();
                    res.ErrMsg = "Deserialize Error!! : empty response";
                }
            }
            catch (Exception ex)
            {
                res.ErrMsg = "Deserialize Error!! : " + ex.Message;
            }
            return res;
        }

        /// <summary>
        /// ZBcom Ticker情報取得
        /// </summary>
        public Ticker getTicker(string currency, string baseCurrency)
        {
            var ticker = new Ticker();
            var getAPICore = new GetAPICore();
            // The market name is lower-cased here; the caller's casing does not matter.
            var task = ZBcomGetTicker(getAPICore, currency.ToLower() + "_" + baseCurrency.ToLower());
            var res = task.Result;
            // Either condition alone is enough to fail. A parse error can leave Ticker null, and a
            // well-formed error body has no ticker at all.
            if (res.ErrMsg != null || res.Ticker == null)
            {
                ticker.Success = false;
                // The first non-null text wins: the local parse message, then error, then message,
                // then a fallback built from the caller's currencies. For example, a body with
                // only message set uses that message; an empty object {} gives "zb_usdt:Not
                // Found!!" for ("zb", "usdt").
                ticker.ErrorMsg = res.ErrMsg
                    ?? res.Error
                    ?? res.Message
                    ?? currency + "_" + baseCurrency + ":Not Found!!";
                return ticker;
            }
            ticker.Success = true;
            // The strings pass through unchanged, so the Dec views of Ticker read whatever text
            // the exchange sent. Text that is not a number reads as 0.
            ticker.LastPrice = res.Ticker.Last;
            ticker.Change = string.Empty;
            ticker.BuyPrice = res.Ticker.Buy;
            ticker.SellPrice = res.Ticker.Sell;
            ticker.ErrorMsg = string.Empty;
            return ticker;
        }
    }
}
