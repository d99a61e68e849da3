/*
 * Builds a pair name such as ETH_BTC, requests that pair's ticker, and parses a wrapper with cmd,
 * result and error parts. getTicker turns a null wrapper or a present error into a failed Ticker
 * with empty prices; otherwise it copies the string prices and percent change straight across.
 * Parse failures go into the same error part with code -999, so one check covers both remote and
 * local errors.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace RateCheckAPIs
{
    public class BiBoxAPI
    {
        public BiBoxAPI()
        {
        }

        /// <summary>
        /// BiBoxから指定した通貨の現在情報を取得
        /// </summary>
        /// <param name="pair">通貨ペア（例: BTC_JPY）</param>
        /// <returns></returns>
        async Task<TickerData> BiBoxGetTicker24Hr(GetAPICore getAPICore, string pair)
        {
            TickerData res = new TickerData();

            string strUri = BiBoxUri.BaseUrl;
            // The pair goes last, after the command query: currency "eth" and baseCurrency "btc"
            // give pair=ETH_BTC.
            strUri = strUri + BiBoxUri.CmdParams + pair;

            var uri = new Uri(strUri);

            // Only deserialization is inside the try, so a failing request propagates from the
            // await.
            var json = await getAPICore.SendGetAsync(uri.AbsoluteUri);
            try
            {
                res = JsonConvert.DeserializeObject<TickerData>(json);
            }
            catch (Exception ex)
            {
                // When Deserialize throws, res is still the fresh object, so Error starts null and
                // is created here before it is filled.
                if (res.Error == null)
                {
                    res.Error = new ErrorData();
                }
                res.Error.Code = "-999";
                res.Error.Msg = "JSON Deserialize Error!! : " + ex.Message;
            }
            return res;
        }

        /// <summary>
        /// Bibox Ticker情報取得
        /// </summary>
        public Ticker getTicker(string currency, string baseCurrency)
        {
            Ticker ticker = new Ticker();

            var getAPICore = new GetAPICore();
            // task.Result blocks the caller until the request and parsing finish.
            var task = BiBoxGetTicker24Hr(getAPICore,currency.ToUpper() + "_" + baseCurrency.ToUpper());
            // A null wrapper comes from a body that is the JSON text null.
            if (task.Result == null)
            {
                ticker.Success = false;
                ticker.SellPrice = string.Empty;
                ticker.BuyPrice = string.Empty;
                ticker.Change = string.Empty;
                ticker.LastPrice = string.Empty;
                ticker.ErrorMsg = "Result is null";
                return ticker;
            }
            else
            {
                // With no error object the call counts as a success, and the result's string
                // prices are copied without parsing.
                if(task.Result.Error == null)
                {
                    ticker.Success = true;
                    ticker.SellPrice = task.Result.Result.Sell;
                    ticker.BuyPrice = task.Result.Result.Buy;
                    ticker.Change = task.Result.Result.Percent;
                    ticker.LastPrice = task.Result.Result.Last;
                    ticker.ErrorMsg = string.Empty;
                }
                else
                {
                    ticker.Success = false;
                    ticker.SellPrice = string.Empty;
                    ticker.BuyPrice = string.Empty;
                    ticker.Change = string.Empty;
                    ticker.LastPrice = string.Empty;
                    // A parse failure gives, for example, "-999:JSON Deserialize Error!! : ...";
                    // otherwise the service's code and msg are joined by a colon.
                    ticker.ErrorMsg = task.Result.Error.Code + ":" + task.Result.Error.Msg;
                }
                return ticker;
            }

        }

        /// <summary>
        /// BiBox URI 定義
        /// </summary>
        private class BiBoxUri
        {
            public static string BaseUrl
            {
                get { return "https://api.bibox.com/v1/mdata"; }
            }
            public static string CmdParams
            {
                get { return "?cmd=ticker&pair="; }
            }
        }

        /// <summary>
        /// Prices and percent arrive as strings and stay strings; only Timestamp is numeric.
        /// </summary>
        public class TickerResult
        {
            [JsonProperty("buy")]
            public string Buy { get; set; }
            [JsonProperty("high")]
            public string High { get; set; }
            [JsonProperty("last")]
            public string Last { get; set; }
            [JsonProperty("low")]
            public string Low { get; set; }
            [JsonProperty("sell")]
            public string Sell { get; set; }
            [JsonProperty("timestamp")]
            public long Timestamp { get; set; }
            [JsonProperty("vol")]
            public string Vol { get; set; }
            [JsonProperty("last_cny")]
            public string Last_cny { get; set; }
            [JsonProperty("last_usd")]
            public string Last_usd { get; set; }
            [JsonProperty("percent")]
            public string Percent { get; set; }
        }
        public class ErrorData
        {
            [JsonProperty("code")]
            public string Code { get; set; }
            [JsonProperty("msg")]
            public string Msg { get; set; }
        }
        /// <summary>
        /// getTicker decides success by Error alone and reads Result only when Error is null.
        /// </summary>
        public class TickerData
        {
            [JsonProperty("cmd")]
            public string Cmd { get; set; }
            [JsonProperty("result")]
            public TickerResult Result { get; set; }
            [JsonProperty("error")]
            public ErrorData Error { get; set; }
        }
    }
}
