/*
 * Fetches one trade pair's market data from Cryptopia and converts it to a Ticker. getTicker
 * builds the pair as "CURRENCY_BASE", CryptopiaGetMarket requests and parses it, and getTicker
 * blocks on that task before mapping prices. A parse failure is folded into the same Error and
 * Success fields that the service's own error replies fill.
 */
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.Threading.Tasks;
using RateCheckAPIs;

namespace RateCheckAPIs
{
    public class CryptopiaAPI
    {
        public CryptopiaAPI() {
        }

        #region CryptopiaConnection

        /// <summary>
        /// The pair is appended straight after the trailing slash of BaseUrl.
        /// </summary>
        private class CryptopiaUri
        {
            // GetMarket
            // parameter : pair = trade_pair		form: currency_baseCurrency
            public static String BaseUrl
            {
                get { return "https://www.cryptopia.co.nz/api/GetMarket/"; }
            }
        }

        #endregion

        #region CryptopiaDataItem

        /// <summary>
        /// Prices arrive here as decimals rather than strings, so getTicker has to format them for
        /// Ticker.
        /// </summary>
        private class MarketData {
            [JsonProperty("TradePairId")]
            public int TradePairId { get; set; }
            [JsonProperty("Label")]
            public String Label { get; set; }
            [JsonProperty("AskPrice")]
            public decimal AskPrice { get; set; }
            [JsonProperty("BidPrice")]
            public decimal BidPrice { get; set; }
            [JsonProperty("Low")]
            public decimal Low { get; set; }
            [JsonProperty("High")]
            public decimal High { get; set; }
            [JsonProperty("Volume")]
            public decimal Volume { get; set; }
            [JsonProperty("LastPrice")]
            public decimal LastPrice { get; set; }
            [JsonProperty("BuyVolume")]
            public decimal BuyVolume { get; set; }
            [JsonProperty("SellVolume")]
            public decimal SellVolume { get; set; }
            [JsonProperty("Change")]
            public decimal Change { get; set; }
            [JsonProperty("Open")]
            public decimal Open { get; set; }
            [JsonProperty("Close")]
            public decimal Close { get; set; }
            [JsonProperty("BaseVolume")]
            public decimal BaseVolume { get; set; }
            [JsonProperty("BuyBaseVolume")]
            public decimal BuyBaseVolume { get; set; }
            [JsonProperty("SellBaseVolume")]
            public decimal SellBaseVolume { get; set; }

        }

        /// <summary>
        /// A reply counts as failed when Success is false or Error holds text; Message is not read.
        /// </summary>
        private class Market {
            [JsonProperty("Success")]
            public Boolean Success { get; set; }
            [JsonProperty("Message")]
            public String Message { get; set; }
            [JsonProperty("Data")]
            public MarketData Data { get; set; }
            [JsonProperty("Error")]
            public String Error { get; set; }
        }

        #endregion

        #region CryptopiaAPIAsync
        private async Task<Market> CryptopiaGetMarket(GetAPICore getAPICore, String pair)
        {
            // Pre-built so the catch has an object to mark: on a parse failure Success is set
            // false and Error gets the exception text.
            var retMarket = new Market();
            var requestUri = new Uri(CryptopiaUri.BaseUrl + pair);
            var json = await getAPICore.SendGetAsync(requestUri.AbsoluteUri);

            try
            {
                retMarket = JsonConvert.DeserializeObject<Market>(json);
            }
            catch (Exception e)
            {
                retMarket.Error = "Deserialize Error!! :" + e.Message;
                retMarket.Success = false;
            }

            return retMarket;
        }

        #endregion

        public Ticker getTicker(String currency, String baseCurrency)
        {
            var ret = new Ticker();
            var apiCore = new GetAPICore();
            // Both parts are upper-cased and joined with an underscore: ("ltc", "btc") becomes
            // "LTC_BTC"; Result blocks until the reply is parsed.
            var cryMarket = CryptopiaGetMarket(apiCore, currency.ToUpper() + "_" + baseCurrency.ToUpper());

            // Either signal fails the lookup; ErrorMsg is taken from Error only, so it is null or
            // empty when the reply fails with Success false and no Error text.
            if (cryMarket.Result.Success == false || String.IsNullOrWhiteSpace(cryMarket.Result.Error) == false)
            {
                ret.Success = false;
                ret.ErrorMsg = cryMarket.Result.Error;
                return ret;
            }
            else 
            {
                ret.Success = true;
                // The decimals are formatted with a dot, e.g. "0.5", whatever the machine's culture.
                ret.LastPrice = cryMarket.Result.Data.LastPrice.ToString(CultureInfo.InvariantCulture);
                ret.Change = cryMarket.Result.Data.Change.ToString(CultureInfo.InvariantCulture);
                // BidPrice becomes BuyPrice and AskPrice becomes SellPrice.
                ret.BuyPrice = cryMarket.Result.Data.BidPrice.ToString(CultureInfo.InvariantCulture);
                ret.SellPrice = cryMarket.Result.Data.AskPrice.ToString(CultureInfo.InvariantCulture);

                return ret;
            }
        }
    }
}
