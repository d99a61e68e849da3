/*
 * Requests the ticker for a product code such as BTC_JPY, parses it into decimals, and converts
 * those into the shared Ticker's text prices. One TickerData type holds both a ticker and an error
 * reply. A positive status marks failure, and parse errors set status 99 with their own message.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Net.Http;

namespace RateCheckAPIs
{
    public class BitFlyerAPI
    {
        public BitFlyerAPI()
        {

        }

        /// <summary>
        /// Bitflyerで指定した通貨の現在情報を取得
        /// </summary>
        /// <param name="pair">通貨ペア（例: BTC_JPY）</param>
        /// <returns></returns>
        async Task<TickerData> BitflyerGetTicker(GetAPICore getAPICore, string pair)
        {
            TickerData res = new TickerData();

            string strUri = BitFlyerUri.BaseUrl;
            // currency "btc" and baseCurrency "jpy" give product_code=BTC_JPY.
            strUri = strUri + BitFlyerUri.Product_Code + pair;

            var uri = new Uri(strUri);

            // The request itself runs outside the try, so its failures propagate instead of
            // setting Status.
            var json = await getAPICore.SendGetAsync(uri.AbsoluteUri);
            try
            {
                res = JsonConvert.DeserializeObject<TickerData>(json);

            }
            catch (Exception ex)
            {
                // res is still the new empty object here, because the assignment above never
                // completed.
                res.Error_message = "Deserialize Error!!:" + ex.Message;
                res.Status = 99;
            }
            return res;
        }

        /// <summary>
        /// Bitflyer Ticker情報取得
        /// </summary>
        public Ticker getTicker(string currency, string baseCurrency)
        {
            Ticker ticker = new Ticker();

            var getAPICore = new GetAPICore();
            // task.Result blocks until the request and parsing finish, and exceptions arrive
            // wrapped in an AggregateException.
            var task = BitflyerGetTicker(getAPICore, currency.ToUpper() + "_" + baseCurrency.ToUpper());
            // Only a Status above 0 fails; a reply with no status key leaves it at 0 and counts as
            // a success.
            if (task.Result.Status > 0)
            {
                ticker.Success = false;
                // After a parse failure this gives, for example, "99:Deserialize Error!!:...".
                ticker.ErrorMsg = task.Result.Status + ":" + task.Result.Error_message;
                return ticker;
            }
            ticker.Success = true;
            // Decimals are turned back into text with a dot, as the services send them.
            ticker.LastPrice = task.Result.Ltp.ToString(CultureInfo.InvariantCulture);
            ticker.Change = string.Empty;
            // The buy price takes the best bid and the sell price takes the best ask.
            ticker.BuyPrice = task.Result.Best_bid.ToString(CultureInfo.InvariantCulture);
            ticker.SellPrice = task.Result.Best_ask.ToString(CultureInfo.InvariantCulture);
            return ticker;
        }

        /// <summary>
        /// BitFlyer URI 定義
        /// </summary>
        private class BitFlyerUri
        {
            public static string BaseUrl
            {
                get { return "https://api.bitflyer.jp/v1/ticker"; }
            }
            public static string Product_Code
            {
                get { return "?product_code="; }
            }
        }
        /// <summary>
        /// Numeric fields are decimals, so a missing key leaves 0 and a non-numeric string value
        /// makes the whole parse fail.
        /// </summary>
        private class TickerData
        {
            [JsonProperty("product_code")]
            public string Product_code { get; set; }
            [JsonProperty("timestamp")]
            public string Timestamp { get; set; }
            [JsonProperty("tick_id")]
            public decimal Tick_id { get; set; }
            [JsonProperty("best_bid")]
            public decimal Best_bid { get; set; }
            [JsonProperty("best_ask")]
            public decimal Best_ask { get; set; }
            [JsonProperty("best_bid_size")]
            public decimal Best_bid_size { get; set; }
            [JsonProperty("best_ask_size")]
            public decimal Best_ask_size { get; set; }
            [JsonProperty("total_bid_depth")]
            public decimal Total_bid_depth { get; set; }
            [JsonProperty("total_ask_depth")]
            public decimal Total_ask_depth { get; set; }
            [JsonProperty("ltp")]
            public decimal Ltp { get; set; }
            [JsonProperty("volume")]
            public decimal Volume { get; set; }
            [JsonProperty("volume_by_product")]
            public decimal Volume_by_product { get; set; }
            /// <summary>
            /// status and error_message share this type, so an error reply deserializes without a
            /// separate class.
            /// </summary>
            [JsonProperty("status")]
            public int Status { get; set; }
            [JsonProperty("error_message")]
            public string Error_message { get; set; }
        }
    }
}
