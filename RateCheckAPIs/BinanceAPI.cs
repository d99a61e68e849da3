/*
 * Joins currency and base into a symbol such as ETHBTC, requests its 24-hour ticker, and maps the
 * flat response into the shared Ticker. One Ticker24Hr class holds both a normal reply and an
 * error reply, and the two are told apart by code: a null code means success. Parse failures set
 * code -999, so they take the same error path.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace RateCheckAPIs
{
    public class BinanceAPI
    {
        public BinanceAPI()
        {
        }

        /// <summary>
        /// 指定した通貨の現在情報を取得
        /// </summary>
        /// <param name="pair">通貨ペア（例: BTCUSDT）</param>
        /// <returns></returns>
        async Task<Ticker24Hr> BinanceGetTicker24Hr(GetAPICore getAPICore, string pair)
        {
            Ticker24Hr res = new Ticker24Hr();

            string strUri = BinanceUri.BaseUrl;
            // currency "eth" and baseCurrency "btc" become symbol=ETHBTC, with no separator.
            strUri = strUri + BinanceUri.SymbolParam + pair;

            var uri = new Uri(strUri);

            // Only deserialization is inside the try, so a failing request propagates from the
            // await.
            var json = await getAPICore.SendGetAsync(uri.AbsoluteUri);
            try
            {
                res = JsonConvert.DeserializeObject<Ticker24Hr>(json);
            }
            catch (Exception ex)
            {
                // res still holds the new empty object, because the assignment above never
                // completed.
                res.code = "-999";
                res.msg = "JSON Deserialize Error!! : " + ex.Message;
            }


            return res;
        }

        /// <summary>
        /// Binance Ticker情報取得
        /// </summary>
        public Ticker getTicker(string currency, string baseCurrency)
        {
            Ticker ticker = new Ticker();
            var getAPICore = new GetAPICore();
            // task.Result blocks the caller until the request and parsing finish, and wraps any
            // thrown exception in an AggregateException.
            var task = BinanceGetTicker24Hr(getAPICore ,currency.ToUpper() + baseCurrency.ToUpper());
            // Success is decided by code alone: any reply with no code key, or with a null code,
            // counts as a success.
            if (task.Result.code == null)
            {
                ticker.Success = true;
                // The sell price takes the ask and the buy price takes the bid. Change is the
                // percent-change text, copied without parsing.
                ticker.SellPrice = task.Result.AskPrice;
                ticker.BuyPrice = task.Result.BidPrice;
                ticker.Change = task.Result.PriceChangePercent;
                ticker.LastPrice = task.Result.LastPrice;
                ticker.ErrorMsg = string.Empty;
            }
            else
            {
                ticker.Success = false;
                ticker.SellPrice = string.Empty;
                ticker.BuyPrice = string.Empty;
                ticker.Change = string.Empty;
                ticker.LastPrice = string.Empty;
                // After a parse failure this gives, for example, "-999 : JSON Deserialize Error!!
                // : ...".
                ticker.ErrorMsg = task.Result.code + " : " + task.Result.msg;
            }
            return ticker;

        }

        /// <summary>
        /// Binance URI 定義
        /// </summary>
        private class BinanceUri
        {
            public static string BaseUrl
            {
                get { return "https://api.binance.com/api/v1/ticker/24hr"; }
            }
            public static string SymbolParam
            {
                get { return "?symbol="; }
            }
        }

        /// <summary>
        /// Every field is declared as a string. Prices are copied into Ticker as text and parsed
        /// only by Ticker's Dec properties.
        /// </summary>
        private class Ticker24Hr
        {
            [JsonProperty("symbol")]
            public string Symbol { get; set; }
            [JsonProperty("priceChange")]
            public string PriceChange { get; set; }
            [JsonProperty("priceChangePercent")]
            public string PriceChangePercent { get; set; }
            [JsonProperty("weightedAvgPrice")]
            public string WeightedAvgPrice { get; set; }
            [JsonProperty("prevClosePrice")]
            public string PrevClosePrice { get; set; }
            [JsonProperty("lastPrice")]
            public string LastPrice { get; set; }
            [JsonProperty("lastQty")]
            public string LastQty { get; set; }
            [JsonProperty("bidPrice")]
            public string BidPrice { get; set; }
            [JsonProperty("bidQty")]
            public string BidQty { get; set; }
            [JsonProperty("askPrice")]
            public string AskPrice { get; set; }
            [JsonProperty("askQty")]
            public string AskQty { get; set; }
            [JsonProperty("openPrice")]
            public string OpenPrice { get; set; }
            [JsonProperty("highPrice")]
            public string HighPrice { get; set; }
            [JsonProperty("lowPrice")]
            public string LowPrice { get; set; }
            [JsonProperty("volume")]
            public string Volume { get; set; }
            [JsonProperty("quoteVolume")]
            public string QuoteVolume { get; set; }
            [JsonProperty("openTime")]
            public string OpenTime { get; set; }
            [JsonProperty("closeTime")]
            public string CloseTime { get; set; }
            [JsonProperty("firstId")]
            public string FirstId { get; set; }
            [JsonProperty("lastId")]
            public string LastId { get; set; }
            [JsonProperty("count")]
            public string Count { get; set; }
            /// <summary>
            /// code and msg sit beside the ticker fields, so an error body deserializes into the
            /// same type.
            /// </summary>
            [JsonProperty("code")]
            public string code { get; set; }
            [JsonProperty("msg")]
            public string msg { get; set; }
        }

    }
}
