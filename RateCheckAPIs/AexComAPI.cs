using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace RateCheckAPIs
{
    /// <summary>
    /// Reads the ticker for one coin and market from AEX.
    /// </summary>
    public class AexComAPI
    {
        public AexComAPI()
        {
        }

        /// <summary>
        /// AEXで指定した通貨の現在情報を取得
        /// </summary>
        /// <param name="coin">通貨（例: btc）</param>
        /// <param name="market">基軸通貨（例: cny）</param>
        /// <returns></returns>
        async Task<TickerData> AexComGetTicker(GetAPICore getAPICore, string coin, string market)
        {
            TickerData res = new TickerData();

            // btc and cny give .../ticker.php?c=btc&mk_type=cny.
            string strUri = AexComUri.BaseUrl
                + AexComUri.CoinParam + coin
                + AexComUri.MarketParam + market;

            var uri = new Uri(strUri);

            var json = await getAPICore.SendGetAsync(uri.AbsoluteUri);
            try
            {
                res = JsonConvert.DeserializeObject<TickerData>(json);
            }
            catch (Exception ex)
            {
                // An error comes back as a bare word, e.g. invalid_trade_coin; that word is the
                // message. Anything else that does not parse is a deserialize error.
                string word = json == null ? string.Empty : json.Trim().Trim('"');
                if (Regex.IsMatch(word, "^[A-Za-z0-9_]+$"))
                {
                    res.ErrorMsg = word;
                }
                else
                {
                    res.ErrorMsg = "Deserialize Error!! : " + ex.Message;
                }
            }
            return res;
        }

        /// <summary>
        /// AEX Ticker情報取得
        /// </summary>
        public Ticker getTicker(string currency, string baseCurrency)
        {
            Ticker ticker = new Ticker();

            var getAPICore = new GetAPICore();
            var task = AexComGetTicker(getAPICore, currency.ToLower(), baseCurrency.ToLower());
            var res = task.Result;
            if (res == null || res.ErrorMsg != null || res.Ticker == null)
            {
                ticker.Success = false;
                ticker.ErrorMsg = (res == null || res.ErrorMsg == null) ? "No ticker in response" : res.ErrorMsg;
                return ticker;
            }
            ticker.Success = true;
            // Decimals are turned back into text with a dot, as the services send them; Change stays empty.
            ticker.LastPrice = res.Ticker.Last.ToString(CultureInfo.InvariantCulture);
            ticker.Change = string.Empty;
            ticker.BuyPrice = res.Ticker.Buy.ToString(CultureInfo.InvariantCulture);
            ticker.SellPrice = res.Ticker.Sell.ToString(CultureInfo.InvariantCulture);
            return ticker;
        }

        /// <summary>
        /// AEX URI 定義
        /// </summary>
        private class AexComUri
        {
            public static string BaseUrl
            {
                get { return "https://api.aex.com/ticker.php"; }
            }
            public static string CoinParam
            {
                get { return "?c="; }
            }
            public static string MarketParam
            {
                get { return "&mk_type="; }
            }
        }

        private class TickerResult
        {
            [JsonProperty("high")]
            public decimal High { get; set; }
            [JsonProperty("low")]
            public decimal Low { get; set; }
            [JsonProperty("last")]
            public decimal Last { get; set; }
            [JsonProperty("vol")]
            public decimal Vol { get; set; }
            [JsonProperty("buy")]
            public decimal Buy { get; set; }
            [JsonProperty("sell")]
            public decimal Sell { get; set; }
            [JsonProperty("range")]
            public decimal Range { get; set; }
        }

        /// <summary>
        /// ErrorMsg is not in the body; it is set when the body is an error word or does not parse.
        /// </summary>
        private class TickerData
        {
            [JsonProperty("ticker")]
            public TickerResult Ticker { get; set; }
            [JsonIgnore]
            public string ErrorMsg { get; set; }
        }
    }
}
