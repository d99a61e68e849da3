/*
 * Fetches one TradeSatoshi ticker and turns it into the shared Ticker shape. getTicker builds the
 * market name by upper-casing both currencies around an underscore, so ("doge", "btc") becomes
 * "DOGE_BTC". It then blocks on TradeSatoshiGetTicker, which sends one GET through GetAPICore and
 * binds the JSON envelope into TickerData and TickerResult. A parse exception, a body that yields
 * no object, success false and a missing result object all end as a Ticker with Success false and
 * a message. Otherwise the decimal prices are written back as invariant-culture text.
 */
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.Threading.Tasks;

namespace RateCheckAPIs
{
    /// <summary>
    /// Reads the ticker for one market from TradeSatoshi; markets are CUR_BASE in upper case.
    /// </summary>
    public class TradeSatoshiAPI
    {
        public TradeSatoshiAPI()
        {
        }

        /// <summary>
        /// TradeSatoshi URI 定義
        /// </summary>
        private class TradeSatoshiUri
        {
            /// <summary>
            /// The request URL is BaseUrl, then MarketParam, then the market name, joined in that
            /// order with no separator added between them.
            /// </summary>
            public static string BaseUrl
            {
                get { return "https://tradesatoshi.com/api/public/getticker"; }
            }
            public static string MarketParam
            {
                get { return "?market="; }
            }
        }

        /// <summary>
        /// Prices are numbers and bind as decimal.
        /// </summary>
        private class TickerResult
        {
            /// <summary>
            /// Json.NET leaves a decimal at 0 when its property is absent, so a result without bid
            /// reads as a price of zero, not as an error.
            /// </summary>
            [JsonProperty("bid")]
            public decimal Bid { get; set; }
            [JsonProperty("ask")]
            public decimal Ask { get; set; }
            [JsonProperty("last")]
            public decimal Last { get; set; }
            [JsonProperty("market")]
            public string Market { get; set; }
        }

        /// <summary>
        /// This is the outer envelope. Success and Message describe the call, and Result holds the
        /// prices only when the market was found.
        /// </summary>
        private class TickerData
        {
            [JsonProperty("success")]
            public bool Success { get; set; }
            [JsonProperty("message")]
            public string Message { get; set; }
            [JsonProperty("result")]
            public TickerResult Result { get; set; }
        }

        /// <summary>
        /// A failed parse comes back as success false with the reason in Message.
        /// </summary>
        /// <param name="pair">通貨ペア（例: LTC_BTC）</param>
        private async Task<TickerData> TradeSatoshiGetTicker(GetAPICore getAPICore, string pair)
        {
            // This object exists before the try so that the catch block has something to mark as
            // failed. When DeserializeObject throws, the assignment never happens and this
            // instance is returned.
            var res = new TickerData();
            var requestUri = new Uri(TradeSatoshiUri.BaseUrl + TradeSatoshiUri.MarketParam + pair);
            // The await sits outside the try, so a failed request is not turned into a message
            // here. It reaches getTicker through task.Result, wrapped in an AggregateException.
            var json = await getAPICore.SendGetAsync(requestUri.AbsoluteUri);
            try
            {
                res = JsonConvert.DeserializeObject<TickerData>(json);
                // DeserializeObject gives null, not an exception, when the body holds no JSON
                // object. Without this check the caller would dereference null.
                if (res == null)
                {
                    // A new TickerData has Success false by default, so only the message needs
                    // setting.
                    res = new TickerData();
                    res.Message = "Deserialize Error!! : empty response";
                }
            }
            catch (Exception ex)
            {
                // Success may already be false, but setting it here keeps the failed state
                // explicit whatever the partial object held.
                res.Success = false;
                res.Message = "Deserialize Error!! : " + ex.Message;
            }
            return res;
        }

        /// <summary>
        /// TradeSatoshi Ticker情報取得
        /// </summary>
        public Ticker getTicker(string currency, string baseCurrency)
        {
            var ticker = new Ticker();
            // Each call gets its own GetAPICore; nothing is shared between calls of getTicker.
            var getAPICore = new GetAPICore();
            var task = TradeSatoshiGetTicker(getAPICore, currency.ToUpper() + "_" + baseCurrency.ToUpper());
            // Result blocks the calling thread until the fetch and parse finish.
            var res = task.Result;
            // success true without a result object is treated as an error too.
            if (!res.Success || res.Result == null)
            {
                ticker.Success = false;
                // The fallback text uses the currencies as the caller passed them, not
                // upper-cased. For example ("doge", "btc") gives "doge_btc:Not Found!!".
                ticker.ErrorMsg = string.IsNullOrEmpty(res.Message)
                    ? currency + "_" + baseCurrency + ":Not Found!!"
                    : res.Message;
                return ticker;
            }
            ticker.Success = true;
            // InvariantCulture keeps the dot as separator on any machine, so 2000.5m becomes
            // "2000.5" even under a comma culture such as de-DE, which the tests switch to.
            ticker.LastPrice = res.Result.Last.ToString(CultureInfo.InvariantCulture);
            // The ticker envelope read here carries no change figure, so Change is left empty
            // rather than null.
            ticker.Change = string.Empty;
            ticker.BuyPrice = res.Result.Bid.ToString(CultureInfo.InvariantCulture);
            ticker.SellPrice = res.Result.Ask.ToString(CultureInfo.InvariantCulture);
            ticker.ErrorMsg = string.Empty;
            return ticker;
        }
    }
}
