using System;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace RateCheckAPIs
{
    /// <summary>
    /// Reads the ticker for one symbol from HitBTC.
    /// </summary>
    public class HitBTCAPI
    {
        public HitBTCAPI()
        {
        }

        /// <summary>
        /// HitBTCで指定した通貨の現在情報を取得
        /// </summary>
        /// <param name="pair">通貨ペア（例: ETHBTC）</param>
        /// <returns></returns>
        async Task<TickerData> HitBTCGetTicker(GetAPICore getAPICore, string pair)
        {
            TickerData res = new TickerData();

            // ETHBTC gives .../api/2/public/ticker/ETHBTC.
            string strUri = HitBTCUri.BaseUrl + pair;

            var uri = new Uri(strUri);

            // An unknown symbol comes with HTTP 400; its body is read like any other.
            var json = await getAPICore.SendGetAsync(uri.AbsoluteUri);
            try
            {
                res = JsonConvert.DeserializeObject<TickerData>(json);
            }
            catch (Exception ex)
            {
                res.ErrorMsg = "Deserialize Error!! : " + ex.Message;
            }
            return res;
        }

        /// <summary>
        /// HitBTC Ticker情報取得
        /// </summary>
        public Ticker getTicker(string currency, string baseCurrency)
        {
            Ticker ticker = new Ticker();

            var getAPICore = new GetAPICore();
            var task = HitBTCGetTicker(getAPICore, currency.ToUpper() + baseCurrency.ToUpper());
            var res = task.Result;
            if (res == null)
            {
                ticker.Success = false;
                ticker.ErrorMsg = "No ticker in response";
                return ticker;
            }
            if (res.ErrorMsg != null)
            {
                ticker.Success = false;
                ticker.ErrorMsg = res.ErrorMsg;
                return ticker;
            }
            // An error object, or a body with no prices at all, is a failure.
            if (res.Error != null || (res.Last == null && res.Bid == null && res.Ask == null))
            {
                ticker.Success = false;
                ticker.ErrorMsg = res.Error != null ? res.Error.Code + ":" + res.Error.Message : "No ticker in response";
                return ticker;
            }
            ticker.Success = true;
            ticker.LastPrice = res.Last;
            ticker.Change = string.Empty;
            ticker.BuyPrice = res.Bid;
            ticker.SellPrice = res.Ask;
            return ticker;
        }

        /// <summary>
        /// HitBTC URI 定義
        /// </summary>
        private class HitBTCUri
        {
            public static string BaseUrl
            {
                get { return "https://api.hitbtc.com/api/2/public/ticker/"; }
            }
        }

        private class ErrorData
        {
            [JsonProperty("code")]
            public string Code { get; set; }
            [JsonProperty("message")]
            public string Message { get; set; }
            [JsonProperty("description")]
            public string Description { get; set; }
        }

        /// <summary>
        /// Prices bind as strings and pass through as sent; Error is only in an error body,
        /// ErrorMsg only on a parse failure.
        /// </summary>
        private class TickerData
        {
            [JsonProperty("ask")]
            public string Ask { get; set; }
            [JsonProperty("bid")]
            public string Bid { get; set; }
            [JsonProperty("last")]
            public string Last { get; set; }
            [JsonProperty("open")]
            public string Open { get; set; }
            [JsonProperty("low")]
            public string Low { get; set; }
            [JsonProperty("high")]
            public string High { get; set; }
            [JsonProperty("volume")]
            public string Volume { get; set; }
            [JsonProperty("volumeQuote")]
            public string VolumeQuote { get; set; }
            [JsonProperty("timestamp")]
            public string Timestamp { get; set; }
            [JsonProperty("symbol")]
            public string Symbol { get; set; }
            [JsonProperty("error")]
            public ErrorData Error { get; set; }
            [JsonIgnore]
            public string ErrorMsg { get; set; }
        }
    }
}
