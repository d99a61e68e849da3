/*
 * Requests the ticker for a pair such as btc_jpy and parses a wrapper whose data part carries
 * string prices and an error code. After parsing, the wrapper's Success is overwritten with that
 * code, so 0 means usable data and any positive value means failure. Parse errors set Success to
 * 99.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Net.Http;

namespace RateCheckAPIs
{
    public class BitBankAPI
    {
        public BitBankAPI()
        {

        }

        async Task<TickerData> BitBankGetTicker(GetAPICore getAPICore, string pair)
        {
            TickerData res = new TickerData();

            string strUri = BitBankUri.BaseUrl;
            // The pair sits between the base address and the ticker path, and it keeps the
            // caller's case, unlike the other classes, which upper-case it. currency "btc" and
            // baseCurrency "jpy" give btc_jpy/ticker.
            strUri = strUri + pair + BitBankUri.TickerPath;

            var uri = new Uri(strUri);

            var json = await getAPICore.SendGetAsync(uri.AbsoluteUri);
            try
            {
                res = JsonConvert.DeserializeObject<TickerData>(json);
                // The JSON success value is replaced here by data.code: code 0 gives 0, and code
                // 10000 gives 10000. A missing data part throws a NullReferenceException, which
                // the catch turns into 99.
                res.Success = res.Data.ErrorCode == 0 ? 0 : res.Data.ErrorCode;

            }
            catch (Exception ex)
            {
                res.ErrMsg = "Deserialize Error!! : " + ex.Message;
                res.Success = 99;
            }
            return res;
        }

        /// <summary>
        /// BitBank Ticker情報取得
        /// </summary>
        public Ticker getTicker(string currency, string baseCurrency)
        {
            Ticker ticker = new Ticker();

            var getAPICore = new GetAPICore();
            var task = BitBankGetTicker(getAPICore, currency + "_" + baseCurrency);
            // Only a positive Success fails. ErrMsg is set only by the catch, so a remote code
            // yields, for example, "10000:" with nothing after the colon.
            if (task.Result.Success > 0)
            {
                ticker.Success = false;
                ticker.ErrorMsg = task.Result.Success + ":" + task.Result.ErrMsg;
                return ticker;
            }
            ticker.Success = true;
            // Prices are copied as text, without parsing.
            ticker.LastPrice = task.Result.Data.Last;
            ticker.Change = string.Empty;
            ticker.BuyPrice = task.Result.Data.Buy;
            ticker.SellPrice = task.Result.Data.Sell;
            return ticker;
        }

        /// <summary>
        /// BitBank URI 定義
        /// </summary>
        private class BitBankUri
        {
            public static string BaseUrl
            {
                get { return "https://public.bitbank.cc/"; }
            }
            public static string TickerPath
            {
                get { return  "/ticker"; }
            }
        }

        private class TickerDataItems
        {
            [JsonProperty("sell")]
            public string Sell { get; set; }
            [JsonProperty("buy")]
            public string Buy { get; set; }
            [JsonProperty("high")]
            public string High { get; set; }
            [JsonProperty("low")]
            public string Low { get; set; }
            [JsonProperty("last")]
            public string Last { get; set; }
            [JsonProperty("vol")]
            public string Vol { get; set; }
            [JsonProperty("timestamp")]
            public long Timestamp { get; set; }
            [JsonProperty("code")]
            public int ErrorCode { get; set; } //0:正常　その他：異常

            /// <summary>
            /// Parses Last with a dot as the decimal point and returns 0 when Last is null or not a
            /// number.
            /// </summary>
            public decimal LastDec
            {
                get
                {
                    try
                    {
                        return decimal.Parse(Last, CultureInfo.InvariantCulture);
                    }
                    catch
                    {
                        return 0;
                    }
                }
            }

        }

        private class TickerData
        {
            [JsonProperty("success")]
            public int Success { get; set; }
            [JsonProperty("data")]
            public TickerDataItems Data { get; set; }
            /// <summary>
            /// ErrMsg has no JsonProperty and is set by the catch in BitBankGetTicker; Json.NET
            /// would also fill it from a key with the same name.
            /// </summary>
            public string ErrMsg { get; set; }
        }

    }
}
