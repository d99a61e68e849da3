/*
 * Requests one pair's ticker from the Fisco exchange and maps it onto a Ticker. getTicker forms a
 * lower-case "currency_base" pair, FiscoGetTicker fetches and parses the reply, and getTicker
 * blocks on that task. Any non-null error text marks failure, whether the service sent it or a
 * failed parse set it.
 */
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using RateCheckAPIs;

namespace RateCheckAPIs
{
    public class FiscoAPI
    {
        public FiscoAPI()
        {
        }

        #region FiscoConnection

        /// <summary>
        /// The pair is appended directly after the trailing slash of BaseUrl.
        /// </summary>
        private class FiscoUri
        {
            // Ticker
            // parameter : pair		form: currency_baseCurrency
            public static String BaseUrl
            {
                get { return "https://api.fcce.jp/api/1/ticker/"; }
            }
        }

        #endregion

        #region FiscoDataItem

        /// <summary>
        /// Status and the error field are the failure signals; getTicker tests only the error text
        /// and prefixes the status to it.
        /// </summary>
        private class TickerData
        {
            // 現在値
            [JsonProperty("last")]
            public decimal Last { get; set; }
            // 買気配値
            [JsonProperty("bid")]
            public decimal Bid { get; set; }
            // 売気配値
            [JsonProperty("ask")]
            public decimal Ask { get; set; }
            // 1日の高値
            [JsonProperty("high")]
            public decimal High { get; set; }
            // 1日の安値
            [JsonProperty("low")]
            public decimal Low { get; set; }
            // 1日の出来高取引量
            [JsonProperty("volume")]
            public decimal Volume { get; set; }
            // 1日の出来高加重平均値
            [JsonProperty("vwap")]
            public decimal Vwap { get; set; }
            // 取引ステータス	
            [JsonProperty("status")]                 
            public int Status { get; set; }
            // エラーメッセージ
            [JsonProperty("error")]
            public String Error_message { get; set; }

        }
        #endregion

        #region FiscoAPIAsync
        private async Task<TickerData> FiscoGetTicker(GetAPICore getAPICore, String pair)
        {
            // Pre-built so the catch can fill it: a parse failure sets the message and Status 99,
            // a value this code sets only there.
            var retTicker = new TickerData();
            // ticker/{from}_{to}
            var requestUri = new Uri(FiscoUri.BaseUrl + pair);
            var json = await getAPICore.SendGetAsync(requestUri.AbsoluteUri);

            try
            {
                retTicker = JsonConvert.DeserializeObject<TickerData>(json);
            }
            catch(Exception e)
            {
                retTicker.Error_message = "Deserialize Error!! : " + e.Message;
                retTicker.Status = 99;
            }

            return retTicker;
        }

        #endregion

        public Ticker getTicker(String currency, String baseCurrency)
        {
            var ret = new Ticker();
            var apiCore = new GetAPICore();
            // ("BTC", "JPY") is sent as "btc_jpy"; Result blocks until the reply is parsed.
            var fscTicker = FiscoGetTicker(apiCore, currency.ToLower() + "_" + baseCurrency.ToLower());

            // Null means the reply had no error field. On failure the status is prefixed with no
            // separator, so 99 and "Deserialize Error!! : x" give "99Deserialize Error!! : x".
            if (fscTicker.Result.Error_message != null)
            {
                ret.Success = false;
                ret.ErrorMsg = fscTicker.Result.Status.ToString() + fscTicker.Result.Error_message;
                return ret;
            }
            else
            {
                ret.Success = true;
                ret.LastPrice = fscTicker.Result.Last.ToString(CultureInfo.InvariantCulture);
                // The ticker has no change field, so Change is always empty; the decimals are
                // formatted with a dot.
                ret.Change = String.Empty;
                // Bid becomes BuyPrice and Ask becomes SellPrice.
                ret.BuyPrice = fscTicker.Result.Bid.ToString(CultureInfo.InvariantCulture);
                ret.SellPrice = fscTicker.Result.Ask.ToString(CultureInfo.InvariantCulture);

                return ret;
            }
        }
    }
}
