/*
 * Requests the ticker for a market named base-first, such as BTC-XRP. It parses a wrapper of a
 * success flag, a message and a result of decimal bid, ask and last, then converts those into the
 * shared Ticker's text prices. A false success is the only failure signal, used for both remote
 * errors and parse errors.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Net.Http;

namespace RateCheckAPIs
{
    public class BittrexAPI
    {
        public BittrexAPI()
        {

        }

        /// <summary>
        /// Bittrexで指定した通貨の現在情報を取得
        /// </summary>
        /// <param name="pair">通貨ペア（例: BTC-XRP）</param>
        /// <returns></returns>
        async Task<TickerData> BittrexGetTicker(GetAPICore getAPICore, string pair)
        {
            TickerData res = new TickerData();

            string strUri = BittrexUri.BaseUrl;
            strUri = strUri + BittrexUri.market_param + pair;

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
                // res is still the new empty object, because the assignment above never completed.
                res.message = "Deserialize Error!! :" + ex.Message;
                res.success = false;
            }
            return res;
        }

        /// <summary>
        /// Bittrex Ticker情報取得
        /// </summary>
        public Ticker getTicker(string currency, string baseCurrency)
        {
            Ticker ticker = new Ticker();

            var getAPICore = new GetAPICore();
            // The order is base first, then currency: currency "xrp" and baseCurrency "btc" give
            // market=BTC-XRP.
            var task = BittrexGetTicker(getAPICore, baseCurrency.ToUpper() + "-" + currency.ToUpper());
            // A reply with no success key leaves the bool false and counts as a failure.
            // task.Result blocks until the work finishes.
            if (task.Result.success == false)
            {
                ticker.Success = false;
                ticker.ErrorMsg = task.Result.message;
                return ticker;
            }
            ticker.Success = true;
            // Decimals are turned back into text with a dot, as the services send them; Change stays empty.
            ticker.LastPrice = task.Result.Result.Last.ToString(CultureInfo.InvariantCulture);
            ticker.Change = string.Empty;
            // The buy price takes the bid and the sell price takes the ask.
            ticker.BuyPrice = task.Result.Result.Bid.ToString(CultureInfo.InvariantCulture);
            ticker.SellPrice = task.Result.Result.Ask.ToString(CultureInfo.InvariantCulture);
            return ticker;
        }

        /// <summary>
        /// Bittrex URI 定義
        /// </summary>
        private class BittrexUri
        {
            public static string BaseUrl
            {

                get { return "https://bittrex.com/api/v1.1/public/getticker"; }
            }
            public static string market_param
            {
                get { return "?market="; }
            }
        }

        /// <summary>
        /// Missing keys leave these at 0, and a non-numeric value makes the whole parse fail.
        /// </summary>
        private class TickerResult
        {
            [JsonProperty("Bid")]
            public decimal Bid { get; set; }
            [JsonProperty("Ask")]
            public decimal Ask { get; set; }
            [JsonProperty("Last")]
            public decimal Last { get; set; }
        }

        private class TickerData
        {
            [JsonProperty("success")]
            public bool success { get; set; }
            [JsonProperty("message")]
            public string message { get; set; }
            [JsonProperty("result")]
            public TickerResult Result { get; set; }
        }
    }
}
