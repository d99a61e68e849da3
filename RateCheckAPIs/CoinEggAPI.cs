using System;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace RateCheckAPIs
{
    /// <summary>
    /// Reads the ticker for one coin in one region (market) from CoinEgg.
    /// </summary>
    public class CoinEggAPI
    {
        public CoinEggAPI()
        {
        }

        /// <summary>
        /// CoinEggで指定した通貨の現在情報を取得
        /// </summary>
        /// <param name="coin">通貨（例: eth）</param>
        /// <param name="region">基軸通貨（例: btc）</param>
        /// <returns></returns>
        async Task<TickerData> CoinEggGetTicker(GetAPICore getAPICore, string coin, string region)
        {
            TickerData res = new TickerData();

            // eth and btc give .../ticker/region/btc?coin=eth.
            string strUri = CoinEggUri.BaseUrl + region + CoinEggUri.CoinParam + coin;

            var uri = new Uri(strUri);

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
        /// CoinEgg Ticker情報取得
        /// </summary>
        public Ticker getTicker(string currency, string baseCurrency)
        {
            Ticker ticker = new Ticker();

            var getAPICore = new GetAPICore();
            var task = CoinEggGetTicker(getAPICore, currency.ToLower(), baseCurrency.ToLower());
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
            // An error is {"result":false,"code":"..."}; a body with no prices at all is one too.
            if (res.Result == false || res.Code != null
                || (res.Last == null && res.Buy == null && res.Sell == null))
            {
                ticker.Success = false;
                ticker.ErrorMsg = res.Code != null ? "code:" + res.Code : "No ticker in response";
                return ticker;
            }
            ticker.Success = true;
            ticker.LastPrice = res.Last;
            ticker.Change = string.Empty;
            ticker.BuyPrice = res.Buy;
            ticker.SellPrice = res.Sell;
            return ticker;
        }

        /// <summary>
        /// CoinEgg URI 定義
        /// </summary>
        private class CoinEggUri
        {
            public static string BaseUrl
            {
                get { return "https://api.coinegg.com/api/v1/ticker/region/"; }
            }
            public static string CoinParam
            {
                get { return "?coin="; }
            }
        }

        /// <summary>
        /// Prices bind as strings and pass through as sent; Result and Code are only in an error
        /// body, ErrorMsg only on a parse failure.
        /// </summary>
        private class TickerData
        {
            [JsonProperty("high")]
            public string High { get; set; }
            [JsonProperty("low")]
            public string Low { get; set; }
            [JsonProperty("buy")]
            public string Buy { get; set; }
            [JsonProperty("sell")]
            public string Sell { get; set; }
            [JsonProperty("last")]
            public string Last { get; set; }
            [JsonProperty("vol")]
            public string Vol { get; set; }
            [JsonProperty("result")]
            public bool? Result { get; set; }
            [JsonProperty("code")]
            public string Code { get; set; }
            [JsonIgnore]
            public string ErrorMsg { get; set; }
        }
    }
}
