/*
 * Requests one fixed ticker address with no pair, parses decimals plus an optional status and
 * error message, and converts them into the shared Ticker's text prices. A positive Status is the
 * failure signal, and parse errors set it to 99.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Net.Http;

namespace RateCheckAPIs
{
    public class CoinCheckAPI
    {
        public CoinCheckAPI()
        {

        }

        /// <summary>
        /// CoinCheckで指定した通貨の現在情報を取得
        /// 
        /// </summary>
        /// <returns></returns>
        async Task<TickerData> CoinCheckGetTicker(GetAPICore getAPICore)
        {
            TickerData res = new TickerData();

            string strUri = CoinCheckUri.BaseUrl;
            var uri = new Uri(strUri);

            // The request runs outside the try, so its failures propagate instead of becoming
            // Status 99.
            var json = await getAPICore.SendGetAsync(uri.AbsoluteUri);
            try
            {
                res = JsonConvert.DeserializeObject<TickerData>(json);
            }
            catch (Exception ex)
            {
                // res is still the fresh object, because the assignment above never completed.
                res.Error_message = "Deserialize Error!! : " + ex.Message;
                res.Status = 99;
            }
            return res;
        }

        /// <summary>
        /// CoinCheck Ticker情報取得
        /// </summary>
        public Ticker getTicker(string currency = "", string baseCurrency = "")
        {
            Ticker ticker = new Ticker();

            var getAPICore = new GetAPICore();
            // task.Result blocks the caller until the request and parsing finish, and wraps thrown
            // exceptions in an AggregateException.
            var task = CoinCheckGetTicker(getAPICore);
            if (task.Result.Status > 0)
            {
                ticker.Success = false;
                // An int plus a string concatenates with no separator: 99 and "Deserialize Error!!
                // : x" give "99Deserialize Error!! : x".
                ticker.ErrorMsg = task.Result.Status + task.Result.Error_message;
                return ticker;
            }
            ticker.Success = true;
            // Decimals are turned back into text with a dot, as the services send them; Change stays empty.
            ticker.LastPrice = task.Result.Last.ToString(CultureInfo.InvariantCulture);
            ticker.Change = string.Empty;
            // The buy price takes the bid and the sell price takes the ask.
            ticker.BuyPrice = task.Result.Bid.ToString(CultureInfo.InvariantCulture);
            ticker.SellPrice = task.Result.Ask.ToString(CultureInfo.InvariantCulture);
            return ticker;
        }

        /// <summary>
        /// CoinCheck URI 定義
        /// </summary>
        private class CoinCheckUri
        {
            public static string BaseUrl
            {
                get { return "https://coincheck.com/api/ticker"; }
            }
        }

        /// <summary>
        /// Missing keys leave the decimals and Status at 0, which getTicker reads as a success.
        /// status and error_message let an error reply share this type.
        /// </summary>
        private class TickerData
        {
            [JsonProperty("last")]
            public decimal Last { get; set; }
            [JsonProperty("bid")]
            public decimal Bid { get; set; }
            [JsonProperty("ask")]
            public decimal Ask { get; set; }
            [JsonProperty("high")]
            public decimal High { get; set; }
            [JsonProperty("low")]
            public decimal Low { get; set; }
            [JsonProperty("volume")]
            public decimal Volume { get; set; }
            [JsonProperty("timestamp")]
            public decimal Timestamp { get; set; }
            [JsonProperty("status")]
            public int Status { get; set; }
            [JsonProperty("error_message")]
            public string Error_message { get; set; }
        }
    }
}
