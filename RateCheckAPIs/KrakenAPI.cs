using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace RateCheckAPIs
{
    /// <summary>
    /// Reads the ticker for one pair from Kraken. The pair is sent as typed (upper case), so BTC
    /// must be given as XBT.
    /// </summary>
    public class KrakenAPI
    {
        public KrakenAPI()
        {
        }

        /// <summary>
        /// Krakenで指定した通貨の現在情報を取得
        /// </summary>
        /// <param name="pair">通貨ペア（例: XBTUSD）</param>
        /// <returns></returns>
        async Task<TickerData> KrakenGetTicker(GetAPICore getAPICore, string pair)
        {
            TickerData res = new TickerData();

            // XBTUSD gives .../0/public/Ticker?pair=XBTUSD.
            string strUri = KrakenUri.BaseUrl + KrakenUri.PairParam + pair;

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
        /// Kraken Ticker情報取得
        /// </summary>
        public Ticker getTicker(string currency, string baseCurrency)
        {
            Ticker ticker = new Ticker();

            var getAPICore = new GetAPICore();
            var task = KrakenGetTicker(getAPICore, currency.ToUpper() + baseCurrency.ToUpper());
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
            // Any entry in error is a failure, e.g. "EQuery:Unknown asset pair".
            if (res.Error != null && res.Error.Count > 0)
            {
                ticker.Success = false;
                ticker.ErrorMsg = string.Join(", ", res.Error);
                return ticker;
            }
            // result is keyed by Kraken's own pair name (e.g. XXBTZUSD); the single entry is used.
            var data = res.Result == null ? null : res.Result.Values.FirstOrDefault();
            if (data == null)
            {
                ticker.Success = false;
                ticker.ErrorMsg = "No result in response";
                return ticker;
            }
            ticker.Success = true;
            ticker.LastPrice = FirstPrice(data.C);
            ticker.Change = string.Empty;
            ticker.BuyPrice = FirstPrice(data.B);
            ticker.SellPrice = FirstPrice(data.A);
            return ticker;
        }

        /// <summary>
        /// Price is element 0 of a/b/c; empty when the array is missing.
        /// </summary>
        private static string FirstPrice(string[] values)
        {
            return (values != null && values.Length > 0) ? values[0] : string.Empty;
        }

        /// <summary>
        /// Kraken URI 定義
        /// </summary>
        private class KrakenUri
        {
            public static string BaseUrl
            {
                get { return "https://api.kraken.com/0/public/Ticker"; }
            }
            public static string PairParam
            {
                get { return "?pair="; }
            }
        }

        /// <summary>
        /// a = ask [price, whole lot volume, lot volume], b = bid (same), c = last trade
        /// [price, lot volume]; all strings.
        /// </summary>
        private class PairData
        {
            [JsonProperty("a")]
            public string[] A { get; set; }
            [JsonProperty("b")]
            public string[] B { get; set; }
            [JsonProperty("c")]
            public string[] C { get; set; }
        }

        /// <summary>
        /// ErrorMsg is not in the body; it is set only on a parse failure.
        /// </summary>
        private class TickerData
        {
            [JsonProperty("error")]
            public List<string> Error { get; set; }
            [JsonProperty("result")]
            public Dictionary<string, PairData> Result { get; set; }
            [JsonIgnore]
            public string ErrorMsg { get; set; }
        }
    }
}
