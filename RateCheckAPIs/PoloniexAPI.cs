using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RateCheckAPIs
{
    /// <summary>
    /// Reads the all-pairs ticker of Poloniex and picks out one pair; keys are BASE_CUR in upper
    /// case, e.g. "BTC_ETH".
    /// </summary>
    public class PoloniexAPI
    {
        public PoloniexAPI()
        {
        }

        /// <summary>
        /// Poloniex URI 定義
        /// </summary>
        private class PoloniexUri
        {
            public static string BaseUrl
            {
                get { return "https://poloniex.com/public"; }
            }
            public static string ReturnTicker
            {
                get { return "?command=returnTicker"; }
            }
        }

        /// <summary>
        /// One entry of the ticker list; fields bind as strings and pass through as sent.
        /// </summary>
        private class TickerItem
        {
            [JsonProperty("id")]
            public string Id { get; set; }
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
            [JsonProperty("isFrozen")]
            public string IsFrozen { get; set; }
            [JsonProperty("high24hr")]
            public string High24hr { get; set; }
            [JsonProperty("low24hr")]
            public string Low24hr { get; set; }

            /// <summary>Set locally when the pair is missing or the body does not parse.</summary>
            [JsonIgnore]
            public string ErrMsg { get; set; }
        }

        /// <summary>
        /// Fetches the whole list and returns the entry keyed by pair; ErrMsg is set when the pair
        /// is missing or the body does not parse.
        /// </summary>
        /// <param name="pair">キー（例: BTC_ETH）</param>
        private async Task<TickerItem> PoloniexGetTicker(GetAPICore getAPICore, string pair)
        {
            var res = new TickerItem();
            var requestUri = new Uri(PoloniexUri.BaseUrl + PoloniexUri.ReturnTicker);
            var json = await getAPICore.SendGetAsync(requestUri.AbsoluteUri);

            Dictionary<string, TickerItem> all;
            try
            {
                all = JsonConvert.DeserializeObject<Dictionary<string, TickerItem>>(json);
            }
            catch (Exception ex)
            {
                res.ErrMsg = "Deserialize Error!! : " + ex.Message;
                return res;
            }
            if (all == null)
            {
                res.ErrMsg = "Deserialize Error!! : empty response";
                return res;
            }

            TickerItem item;
            if (!all.TryGetValue(pair, out item) || item == null)
            {
                res.ErrMsg = pair + ":Not Found!!";
                return res;
            }
            return item;
        }

        /// <summary>
        /// Poloniex Ticker情報取得
        /// </summary>
        public Ticker getTicker(string currency, string baseCurrency)
        {
            var ticker = new Ticker();
            var getAPICore = new GetAPICore();
            // The base currency goes first: getTicker("eth", "btc") looks up BTC_ETH.
            var task = PoloniexGetTicker(getAPICore, baseCurrency.ToUpper() + "_" + currency.ToUpper());
            if (task.Result.ErrMsg != null)
            {
                ticker.Success = false;
                ticker.ErrorMsg = task.Result.ErrMsg;
                return ticker;
            }
            ticker.Success = true;
            ticker.LastPrice = task.Result.Last;
            ticker.Change = string.Empty;
            ticker.BuyPrice = task.Result.HighestBid;
            ticker.SellPrice = task.Result.LowestAsk;
            ticker.ErrorMsg = string.Empty;
            return ticker;
        }
    }
}
