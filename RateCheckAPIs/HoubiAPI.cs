/*
 * Fetches Huobi's merged market detail for one currency pair and maps it onto the shared Ticker
 * result. getTicker lowercases and joins the two codes into a symbol, and HoubiGetTicker builds
 * the query URL, sends it through GetAPICore and deserializes the body into TickerData. getTicker
 * then rejects, in order, a null result, a parse failure, and a status other than "ok" or a
 * missing tick. Only then does it copy the close and the first bid and ask prices as
 * invariant-culture text. A failed request is not caught here and leaves getTicker as an
 * exception.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace RateCheckAPIs
{
    /// <summary>
    /// Reads the merged market detail for one symbol from Huobi.
    /// </summary>
    public class HoubiAPI
    {
        public HoubiAPI()
        {
        }

        /// <summary>
        /// Huobiで指定した通貨の現在情報を取得
        /// </summary>
        /// <param name="pair">通貨ペア（例: ethbtc）</param>
        /// <returns></returns>
        async Task<TickerData> HoubiGetTicker(GetAPICore getAPICore, string pair)
        {
            // This instance is returned only when deserializing throws, so it carries nothing but
            // ErrorMsg.
            TickerData res = new TickerData();

            // ethbtc gives .../market/detail/merged?symbol=ethbtc.
            string strUri = HoubiUri.BaseUrl + HoubiUri.SymbolParam + pair;

            var uri = new Uri(strUri);

            // The send sits outside the try, so a failed request propagates to the caller instead
            // of becoming ErrorMsg.
            var json = await getAPICore.SendGetAsync(uri.AbsoluteUri);
            try
            {
                // A body that deserializes to null replaces res with null, which getTicker reports
                // as "No ticker in response".
                res = JsonConvert.DeserializeObject<TickerData>(json);
            }
            catch (Exception ex)
            {
                res.ErrorMsg = "Deserialize Error!! : " + ex.Message;
            }
            return res;
        }

        /// <summary>
        /// Huobi Ticker情報取得
        /// </summary>
        public Ticker getTicker(string currency, string baseCurrency)
        {
            Ticker ticker = new Ticker();

            var getAPICore = new GetAPICore();
            // "ETH" and "BTC" become the symbol "ethbtc".
            var task = HoubiGetTicker(getAPICore, currency.ToLower() + baseCurrency.ToLower());
            // Result blocks until the task finishes; an exception from the request surfaces here
            // wrapped in an AggregateException.
            var res = task.Result;
            if (res == null)
            {
                ticker.Success = false;
                ticker.ErrorMsg = "No ticker in response";
                return ticker;
            }
            if (res.ErrorMsg != null)
            {
                ticker.Success = false;
                ticker.ErrorMsg = res.ErrorMsg;
                return ticker;
            }
            // Success is status "ok" with a tick; an error is status "error" with err-code/err-msg.
            if (res.Status != "ok" || res.Tick == null)
            {
                ticker.Success = false;
                // If only one of the error fields is present, the missing one concatenates as
                // empty, giving for example "code:" or ":message".
                ticker.ErrorMsg = res.ErrCode != null || res.ErrMsg != null
                    ? res.ErrCode + ":" + res.ErrMsg
                    : "No tick in response (status:" + res.Status + ")";
                return ticker;
            }
            ticker.Success = true;
            // Last is the close of the current tick; bid and ask are [price, size].
            ticker.LastPrice = res.Tick.Close.ToString(CultureInfo.InvariantCulture);
            ticker.Change = string.Empty;
            ticker.BuyPrice = FirstPrice(res.Tick.Bid);
            ticker.SellPrice = FirstPrice(res.Tick.Ask);
            return ticker;
        }

        /// <summary>
        /// Price of a [price, size] array; empty when the array is missing.
        /// </summary>
        private static string FirstPrice(decimal[] quote)
        {
            // A bid of [0.05, 1.2] yields "0.05". An empty or missing array yields an empty string
            // rather than an error.
            return (quote != null && quote.Length > 0) ? quote[0].ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        /// <summary>
        /// Huobi URI 定義
        /// </summary>
        private class HoubiUri
        {
            public static string BaseUrl
            {
                get { return "https://api.huobi.pro/market/detail/merged"; }
            }
            public static string SymbolParam
            {
                get { return "?symbol="; }
            }
        }

        private class TickResult
        {
            [JsonProperty("close")]
            public decimal Close { get; set; }
            [JsonProperty("open")]
            public decimal Open { get; set; }
            [JsonProperty("high")]
            public decimal High { get; set; }
            [JsonProperty("low")]
            public decimal Low { get; set; }
            [JsonProperty("amount")]
            public decimal Amount { get; set; }
            [JsonProperty("vol")]
            public decimal Vol { get; set; }
            [JsonProperty("count")]
            public decimal Count { get; set; }
            [JsonProperty("bid")]
            public decimal[] Bid { get; set; }
            [JsonProperty("ask")]
            public decimal[] Ask { get; set; }
        }

        /// <summary>
        /// ErrorMsg is not in the body; it is set only on a parse failure.
        /// </summary>
        private class TickerData
        {
            [JsonProperty("status")]
            public string Status { get; set; }
            [JsonProperty("ch")]
            public string Ch { get; set; }
            [JsonProperty("ts")]
            public long Ts { get; set; }
            [JsonProperty("tick")]
            public TickResult Tick { get; set; }
            [JsonProperty("err-code")]
            public string ErrCode { get; set; }
            [JsonProperty("err-msg")]
            public string ErrMsg { get; set; }
            [JsonIgnore]
            public string ErrorMsg { get; set; }
        }
    }
}
