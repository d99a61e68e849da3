/*
 * Fetches one QUOINE product by its currency pair code and maps it to a Ticker. getTicker
 * upper-cases and concatenates the currencies, QuoinEXGetTicker requests that code and parses the
 * body into ProductData, and getTicker decides success by whether a last traded price is present.
 * A parse failure, an error message or an unknown code all return Success false with a message.
 */
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;

namespace RateCheckAPIs
{
    /// <summary>
    /// Reads one product of QUOINE (Liquid) by its currency pair code, e.g. "BTCJPY".
    /// </summary>
    public class QuoinEXAPI
    {
        public QuoinEXAPI()
        {
        }

        /// <summary>
        /// QuoinEX URI 定義
        /// </summary>
        private class QuoinEXUri
        {
            public static string BaseUrl
            {
                get { return "https://api.quoine.com/products/code/CASH/"; }
            }
        }

        /// <summary>
        /// Prices arrive as numbers or strings, so all bind as strings. A body without
        /// last_traded_price (e.g. HTTP 404 {"message":"..."}) is an error.
        /// </summary>
        private class ProductData
        {
            [JsonProperty("id")]
            public string Id { get; set; }
            [JsonProperty("product_type")]
            public string ProductType { get; set; }
            [JsonProperty("code")]
            public string Code { get; set; }
            [JsonProperty("currency_pair_code")]
            public string CurrencyPairCode { get; set; }
            [JsonProperty("market_ask")]
            public string MarketAsk { get; set; }
            [JsonProperty("market_bid")]
            public string MarketBid { get; set; }
            [JsonProperty("last_traded_price")]
            public string LastTradedPrice { get; set; }
            [JsonProperty("message")]
            public string Message { get; set; }

            /// <summary>Set locally when the body does not parse.</summary>
            [JsonIgnore]
            public string ErrMsg { get; set; }
        }

        /// <param name="pair">通貨ペア（例: BTCJPY）</param>
        private async Task<ProductData> QuoinEXGetTicker(GetAPICore getAPICore, string pair)
        {
            var res = new ProductData();
            var requestUri = new Uri(QuoinEXUri.BaseUrl + pair);
            var json = await getAPICore.SendGetAsync(requestUri.AbsoluteUri);
            try
            {
                res = JsonConvert.DeserializeObject<ProductData>(json);
                // A body of literal null parses to null; a fresh object takes its place so
                // getTicker can read ErrMsg without a null check.
                if (res == null)
                {
                    res = new ProductData();
                    res.ErrMsg = "Deserialize Error!! : empty response";
                }
            }
            catch (Exception ex)
            {
                // The assignment above threw before completing, so res is still the object created
                // at the start.
                res.ErrMsg = "Deserialize Error!! : " + ex.Message;
            }
            return res;
        }

        /// <summary>
        /// QuoinEX Ticker情報取得
        /// </summary>
        public Ticker getTicker(string currency, string baseCurrency)
        {
            var ticker = new Ticker();
            var getAPICore = new GetAPICore();
            var task = QuoinEXGetTicker(getAPICore, currency.ToUpper() + baseCurrency.ToUpper());
            var res = task.Result;
            // An error body such as {"message":"..."} parses cleanly, so a missing
            // last_traded_price is what marks it as a failure.
            if (res.ErrMsg != null || res.LastTradedPrice == null)
            {
                ticker.Success = false;
                // The parse error comes first, then the server message, then a fallback built from
                // the arguments as given: ("btc", "jpy") gives "btc_jpy:Not Found!!".
                ticker.ErrorMsg = res.ErrMsg
                    ?? res.Message
                    ?? currency + "_" + baseCurrency + ":Not Found!!";
                return ticker;
            }
            ticker.Success = true;
            ticker.LastPrice = res.LastTradedPrice;
            ticker.Change = string.Empty;
            // The market bid becomes BuyPrice and the market ask becomes SellPrice.
            ticker.BuyPrice = res.MarketBid;
            ticker.SellPrice = res.MarketAsk;
            ticker.ErrorMsg = string.Empty;
            return ticker;
        }
    }
}
