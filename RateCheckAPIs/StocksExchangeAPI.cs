using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RateCheckAPIs
{
    /// <summary>
    /// Reads the all-markets ticker of Stocks.Exchange and picks out the entry whose market_name
    /// is CUR_BASE in upper case, e.g. "ETH_BTC".
    /// </summary>
    public class StocksExchangeAPI
    {
        public StocksExchangeAPI()
        {
        }

        /// <summary>
        /// StocksExchange URI 定義
        /// </summary>
        private class StocksExchangeUri
        {
            public static string BaseUrl
            {
                get { return "https://app.stocks.exchange/api2/ticker"; }
            }
        }

        /// <summary>
        /// One element of the ticker array; fields bind as strings and pass through as sent.
        /// </summary>
        private class TickerItem
        {
            [JsonProperty("ask")]
            public string Ask { get; set; }
            [JsonProperty("bid")]
            public string Bid { get; set; }
            [JsonProperty("last")]
            public string Last { get; set; }
            [JsonProperty("lastDayAgo")]
            public string LastDayAgo { get; set; }
            [JsonProperty("vol")]
            public string Vol { get; set; }
            [JsonProperty("market_name")]
            public string MarketName { get; set; }

            /// <summary>Set locally when the market is missing or the body does not parse.</summary>
            [JsonIgnore]
            public string ErrMsg { get; set; }
        }

        /// <summary>
        /// Fetches the whole array and returns the first entry whose market_name equals pair.
        /// </summary>
        /// <param name="pair">マーケット名（例: ETH_BTC）</param>
        private async Task<TickerItem> StocksExchangeGetTicker(GetAPICore getAPICore, string pair)
        {
            var res = new TickerItem();
            var requestUri = new Uri(StocksExchangeUri.BaseUrl);
            var json = await getAPICore.SendGetAsync(requestUri.AbsoluteUri);

            List<TickerItem> all;
            try
            {
                all = JsonConvert.DeserializeObject<List<TickerItem>>(json);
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

            foreach (var item in all)
            {
                if (item != null && item.MarketName == pair)
                {
                    return item;
                }
            }
            res.ErrMsg = pair + ":Not Found!!";
            return res;
        }

        /// <summary>
        /// StocksExchange Ticker情報取得
        /// </summary>
        public Ticker getTicker(string currency, string baseCurrency)
        {
            var ticker = new Ticker();
            var getAPICore = new GetAPICore();
            var task = StocksExchangeGetTicker(getAPICore, currency.ToUpper() + "_" + baseCurrency.ToUpper());
            if (task.Result.ErrMsg != null)
            {
                ticker.Success = false;
                ticker.ErrorMsg = task.Result.ErrMsg;
                return ticker;
            }
            ticker.Success = true;
            ticker.LastPrice = task.Result.Last;
            ticker.Change = string.Empty;
            ticker.BuyPrice = task.Result.Bid;
            ticker.SellPrice = task.Result.Ask;
            ticker.ErrorMsg = string.Empty;
            return ticker;
        }
    }
}
