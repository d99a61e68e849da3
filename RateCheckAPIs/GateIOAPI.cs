/*
 * Fetches the current ticker for one currency pair from Gate.io and turns it into a Ticker.
 * getTicker lower-cases both currencies and joins them with an underscore, GateIOGetTicker puts
 * that pair on the URL, sends it through GetAPICore and parses the body into TickerData, and
 * getTicker then checks it step by step before copying prices. A bad body, an error body or a
 * missing result comes back as Success false with a message, while an exception from the request
 * itself surfaces through Result.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace RateCheckAPIs
{
    /// <summary>
    /// Reads the ticker for one pair from Gate.io.
    /// </summary>
    public class GateIOAPI
    {
        public GateIOAPI()
        {
        }

        /// <summary>
        /// Gate.ioで指定した通貨の現在情報を取得
        /// </summary>
        /// <param name="pair">通貨ペア（例: eth_btc）</param>
        /// <returns></returns>
        async Task<TickerData> GateIOGetTicker(GetAPICore getAPICore, string pair)
        {
            // Starts as an empty object so the catch has somewhere to put ErrorMsg; a successful
            // parse replaces it.
            TickerData res = new TickerData();

            // eth_btc gives .../api2/1/ticker/eth_btc.
            string strUri = GateIOUri.BaseUrl + pair;

            var uri = new Uri(strUri);

            // The body is returned even for an error status, so error JSON reaches the parser like
            // a normal ticker.
            var json = await getAPICore.SendGetAsync(uri.AbsoluteUri);
            try
            {
                res = JsonConvert.DeserializeObject<TickerData>(json);
            }
            catch (Exception ex)
            {
                res.ErrorMsg = "Deserialize Error!! : " + ex.Message;
            }
            return res;
        }

        /// <summary>
        /// Gate.io Ticker情報取得
        /// </summary>
        public Ticker getTicker(string currency, string baseCurrency)
        {
            Ticker ticker = new Ticker();

            var getAPICore = new GetAPICore();
            // For example, "ETH" and "BTC" become the pair "eth_btc".
            var task = GateIOGetTicker(getAPICore, currency.ToLower() + "_" + baseCurrency.ToLower());
            // SendGetAsync finishes before returning, so Result does not wait; a request exception
            // is rethrown here wrapped in an AggregateException.
            var res = task.Result;
            // A body of literal null parses to null rather than throwing.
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
            // Only result "true" is a success; an error carries result "false", code and message.
            if (!string.Equals(res.Result, "true", StringComparison.OrdinalIgnoreCase))
            {
                ticker.Success = false;
                // With a message this gives "code:message"; without one, "result:false", or just
                // "result:" when the field is absent, as for an empty object.
                ticker.ErrorMsg = res.Message != null ? res.Code + ":" + res.Message : "result:" + res.Result;
                return ticker;
            }
            ticker.Success = true;
            ticker.LastPrice = res.Last;
            ticker.Change = string.Empty;
            // The highest bid becomes BuyPrice and the lowest ask becomes SellPrice; both are
            // passed through as text.
            ticker.BuyPrice = res.HighestBid;
            ticker.SellPrice = res.LowestAsk;
            return ticker;
        }

        /// <summary>
        /// Gate.io URI 定義
        /// </summary>
        private class GateIOUri
        {
            public static string BaseUrl
            {
                get { return "https://data.gateio.io/api2/1/ticker/"; }
            }
        }

        /// <summary>
        /// Prices bind as strings and pass through as sent; Code and Message are only in an error
        /// body, ErrorMsg only on a parse failure.
        /// </summary>
        private class TickerData
        {
            /// <summary>
            /// Bound as a string, so a JSON boolean arrives as "True" and still passes the
            /// case-insensitive check in getTicker.
            /// </summary>
            [JsonProperty("result")]
            public string Result { get; set; }
            [JsonProperty("last")]
            public string Last { get; set; }
            [JsonProperty("lowestAsk")]
            public string LowestAsk { get; set; }
            [JsonProperty("highestBid")]
            public string HighestBid { get; set; }
            [JsonProperty("percentChange")]
            public string PercentChange { get; set; }
            [JsonProperty("baseVolume")]
            public string BaseVolume { get; set; }
            [JsonProperty("quoteVolume")]
            public string QuoteVolume { get; set; }
            [JsonProperty("high24hr")]
            public string High24hr { get; set; }
            [JsonProperty("low24hr")]
            public string Low24hr { get; set; }
            [JsonProperty("code")]
            public string Code { get; set; }
            [JsonProperty("message")]
            public string Message { get; set; }
            [JsonIgnore]
            public string ErrorMsg { get; set; }
        }
    }
}
