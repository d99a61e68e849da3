/*
 * Fetches the current ticker from one fixed address, parses it into a private TickerData of
 * decimals, and converts that into the shared Ticker with text prices. Between the two methods, a
 * non-null Msg is the only failure signal.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Net.Http;

namespace RateCheckAPIs
{
    public class BTCBoxAPI
    {
        public BTCBoxAPI()
        {

        }

        /// <summary>
        /// BTCBoxで指定した通貨の現在情報を取得
        /// 
        /// </summary>
        /// <param name="pair">通貨ペア（例: XEM-JPY）</param>
        /// <returns></returns>
        async Task<TickerData> BTCBoxGetTicker(GetAPICore getAPICore, string pair = "")
        {
            // If parsing throws, this fresh object is what comes back, carrying only Msg.
            TickerData res = new TickerData();

            string strUri = BTCBoxUri.BaseUrl;
            var uri = new Uri(strUri);

            // The request runs outside the try, so its own failures propagate instead of becoming
            // a Msg.
            var json = await getAPICore.SendGetAsync(uri.AbsoluteUri);
            try
            {
                // The JSON text null deserializes to null, and the fallback gives getTicker a
                // non-null object whose Msg marks the failure.
                res = JsonConvert.DeserializeObject<TickerData>(json) ?? new TickerData { Msg = "Deserialize Error!! :Empty response" };
            }
            catch (Exception ex)
            {
                res.Msg = "Deserialize Error!! :" + ex.Message;
            }
            return res;
        }

        /// <summary>
        /// BTCBox Ticker情報取得
        /// </summary>
        public Ticker getTicker(string currency = "", string baseCurrency = "")
        {
            Ticker ticker = new Ticker();

            var getAPICore = new GetAPICore();
            var task = BTCBoxGetTicker(getAPICore, "");
            // task.Result blocks until the request and parsing finish, and an exception from the
            // request arrives wrapped in an AggregateException.
            if (task.Result.Msg != null)
            {
                ticker.Success = false;
                ticker.ErrorMsg = task.Result.Msg;
                return ticker;
            }
            ticker.Success = true;
            // Decimals are turned back into text with a dot, as the services send them; Change stays empty.
            ticker.LastPrice = task.Result.Last.ToString(CultureInfo.InvariantCulture);
            ticker.Change = string.Empty;
            ticker.BuyPrice = task.Result.Buy.ToString(CultureInfo.InvariantCulture);
            ticker.SellPrice = task.Result.Sell.ToString(CultureInfo.InvariantCulture);
            return ticker;
        }

        /// <summary>
        /// BTCBox URI 定義
        /// </summary>
        private class BTCBoxUri
        {
            public static string BaseUrl
            {

                get { return "https://www.btcbox.co.jp/api/v1/ticker/"; }
            }
        }

        /// <summary>
        /// Msg has no JsonProperty, so Json.NET fills it only from a key matching its name.
        /// Otherwise it stays null unless a failure above sets it.
        /// </summary>
        private class TickerData
        {
            [JsonProperty("high")]
            public decimal High { get; set; }
            [JsonProperty("low")]
            public decimal Low { get; set; }
            [JsonProperty("buy")]
            public decimal Buy { get; set; }
            [JsonProperty("sell")]
            public decimal Sell { get; set; }
            [JsonProperty("last")]
            public decimal Last { get; set; }
            [JsonProperty("vol")]
            public decimal Vol { get; set; }
            public string Msg { get; set; }
        }
    }
}
