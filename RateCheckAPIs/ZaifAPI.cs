using Newtonsoft.Json;
using System;
using System.Globalization;
using System.Threading.Tasks;

namespace RateCheckAPIs
{
    /// <summary>
    /// Reads the ticker for one pair from Zaif; pairs are sent in lower case, e.g. "btc_jpy".
    /// </summary>
    public class ZaifAPI
    {
        public ZaifAPI()
        {
        }

        /// <summary>
        /// Zaif URI 定義
        /// </summary>
        private class ZaifUri
        {
            // parameter : pair		form: currency_baseCurrency
            public static string BaseUrl
            {
                get { return "https://api.zaif.jp/api/1/ticker/"; }
            }
        }

        /// <summary>
        /// Prices are numbers and bind as decimal; last, bid and ask are nullable so that a body
        /// without them can be told from a real zero.
        /// </summary>
        private class TickerData
        {
            // 現在値
            [JsonProperty("last")]
            public decimal? Last { get; set; }
            // 1日の高値
            [JsonProperty("high")]
            public decimal High { get; set; }
            // 1日の安値
            [JsonProperty("low")]
            public decimal Low { get; set; }
            // 1日の出来高加重平均値
            [JsonProperty("vwap")]
            public decimal Vwap { get; set; }
            // 1日の出来高取引量
            [JsonProperty("volume")]
            public decimal Volume { get; set; }
            // 買気配値
            [JsonProperty("bid")]
            public decimal? Bid { get; set; }
            // 売気配値
            [JsonProperty("ask")]
            public decimal? Ask { get; set; }
            // エラーメッセージ
            [JsonProperty("error")]
            public string Error { get; set; }
        }

        /// <summary>
        /// A failed parse fills Error; network errors are not caught here.
        /// </summary>
        /// <param name="pair">通貨ペア（例: btc_jpy）</param>
        private async Task<TickerData> ZaifGetTicker(GetAPICore getAPICore, string pair)
        {
            var res = new TickerData();
            var requestUri = new Uri(ZaifUri.BaseUrl + pair);
            var json = await getAPICore.SendGetAsync(requestUri.AbsoluteUri);
            try
            {
                res = JsonConvert.DeserializeObject<TickerData>(json);
                if (res == null)
                {
                    res = new TickerData();
                    res.Error = "Deserialize Error!! : empty response";
                }
            }
            catch (Exception ex)
            {
                res.Error = "Deserialize Error!! : " + ex.Message;
            }
            return res;
        }

        /// <summary>
        /// Zaif Ticker情報取得
        /// </summary>
        public Ticker getTicker(string currency, string baseCurrency)
        {
            var ticker = new Ticker();
            var getAPICore = new GetAPICore();
            var task = ZaifGetTicker(getAPICore, currency.ToLower() + "_" + baseCurrency.ToLower());
            var res = task.Result;
            if (res.Error != null || res.Last == null)
            {
                ticker.Success = false;
                ticker.ErrorMsg = res.Error ?? currency + "_" + baseCurrency + ":Not Found!!";
                return ticker;
            }
            ticker.Success = true;
            // Decimals are turned back into text with a dot, as the services send them.
            ticker.LastPrice = res.Last.Value.ToString(CultureInfo.InvariantCulture);
            ticker.Change = string.Empty;
            ticker.BuyPrice = res.Bid.HasValue ? res.Bid.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
            ticker.SellPrice = res.Ask.HasValue ? res.Ask.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
            ticker.ErrorMsg = string.Empty;
            return ticker;
        }
    }
}
