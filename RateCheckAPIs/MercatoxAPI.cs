/*
 * Finds one pair's ticker on Mercatox by downloading the whole public market table and picking the
 * pair out of it. MercatoxGetMarket fetches and parses the table, getTickerAll blocks on that task
 * and copies the matching entry into a MarketItems, and getTicker maps that onto a Ticker. Status
 * travels as a Success string, "0" for any failure and "1" once the pair is found.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;

namespace RateCheckAPIs
{
    public class MercatoxAPI
    {
        public MercatoxAPI() {
        }

        #region MercatoxConnection

        private class MercatoxUri {
            public static String BaseUrl { 
                get { return "https://mercatox.com"; }
            }
            public static String GetMarket {
                get { return "/public/json24"; }
            }
        }

        #endregion

        #region MercatoxDataItem

        /// <summary>
        /// Serves both as a parsed table entry and as getTickerAll's result; Success and ErrMsg
        /// have no JsonProperty and carry the local status.
        /// </summary>
        private class MarketItems
        {
            [JsonProperty("id")]
            public String Id { get; set; }
            [JsonProperty("last")]
            public String Last { get; set; }
            [JsonProperty("low24hr")]
            public String Low24hr { get; set; }
            [JsonProperty("high24hr")]
            public String High24hr { get; set; }
            [JsonProperty("percentChange")]
            public String PercentChange { get; set; }
            [JsonProperty("baseVolume")]
            public String BaseVolume { get; set; }
            [JsonProperty("quoteVolume")]
            public String QuoteVolume { get; set; }
            [JsonProperty("isFrozen")]
            public String IsFrozen { get; set; }
            [JsonProperty("lowestAsk")]
            public String LowestAsk { get; set; }
            [JsonProperty("highestBid")]
            public String HighestBid { get; set; }

            // Digest error
            public String Success { get; set; }
            public String ErrMsg { get; set; }
        }
        /// <summary>
        /// Pairs is keyed by pair name, and getTickerAll compares each key against an upper-case
        /// CURRENCY_BASE name.
        /// </summary>
        private class MarketResult
        {
            [JsonProperty("pairs")]
            public Dictionary<String, MarketItems> Pairs { get; set; }
            [JsonProperty("24volume")]
            public String Volume24 { get; set; }
            // Digest error
            public String Success { get; set; }
            public String ErrMsg { get; set; }

            /// <summary>
            /// After a normal parse Success stays the empty string unless the body sets it, so only
            /// the catch in MercatoxGetMarket yields "0" here.
            /// </summary>
            public MarketResult() {
                Pairs = new Dictionary<String, MarketItems>();
                Volume24 = String.Empty;
                Success = String.Empty;
                ErrMsg = String.Empty;
            }
        }

        #endregion

        #region MercatoxApiAsync
        private async Task<MarketResult> MercatoxGetMarket(GetAPICore getAPICore)
        {
            // One request with no pair parameter returns the whole table, which getTickerAll then
            // searches.
            var requestUri = new Uri(MercatoxUri.BaseUrl + MercatoxUri.GetMarket);
            var json = await getAPICore.SendGetAsync(requestUri.AbsoluteUri);

            try
            {
                return JsonConvert.DeserializeObject<MarketResult>(json);
            }
            catch (Exception e)
            {
                var ret = new MarketResult();
                ret.Success = "0";
                ret.ErrMsg = "Error : " + e.Message;
                return ret;
            }
        }
        #endregion

        private MarketItems getTickerAll(String currency, String baseCurrency)
        {
            var tickerTmp = new MarketItems();
            var apiCore = new GetAPICore();

            var getMarketResult = MercatoxGetMarket(apiCore);

            // Built upper-case, e.g. ("eth", "btc") gives "ETH_BTC", and compared to the keys with
            // ==, so a key must match exactly, case included.
            string currencyPair = currency.ToUpper() + "_" + baseCurrency.ToUpper();
            if (getMarketResult.Result.Success == "0")
            {
                tickerTmp.Success = "0";
                tickerTmp.ErrMsg = getMarketResult.Result.ErrMsg;
                return tickerTmp;
            }
            else
            {
                // Starts as not found, with the message in the caller's casing, so a scan with no
                // match returns this status unchanged.
                tickerTmp.Success = "0";
                tickerTmp.ErrMsg = currency + "_" + baseCurrency + ":Not Found!!";

                // A linear scan over the keys; since keys are unique at most one can equal
                // currencyPair, and that match sets Success "1", clears the message and copies
                // every field.
                foreach (var item in getMarketResult.Result.Pairs)
                {
                    if (item.Key == currencyPair)
                    {
                        tickerTmp.Success = "1";
                        tickerTmp.ErrMsg = string.Empty;

                        tickerTmp.Id = item.Value.Id;
                        tickerTmp.Last = item.Value.Last;
                        tickerTmp.Low24hr = item.Value.Low24hr;
                        tickerTmp.High24hr = item.Value.High24hr;
                        tickerTmp.PercentChange = item.Value.PercentChange;
                        tickerTmp.BaseVolume = item.Value.BaseVolume;
                        tickerTmp.QuoteVolume = item.Value.QuoteVolume;
                        tickerTmp.IsFrozen = item.Value.IsFrozen;
                        tickerTmp.LowestAsk = item.Value.LowestAsk;
                        tickerTmp.HighestBid = item.Value.HighestBid;

                        break;
                    }
                }
                return tickerTmp;
            }
        }
        public Ticker getTicker(String currency, String baseCurrency)
        {
            var tickerTmp = new Ticker();
            MarketItems ticker = getTickerAll(currency, baseCurrency);
            // Only "0" counts as failure; a found pair carries "1".
            if (ticker.Success == "0")
            {
                tickerTmp.Success = false;
                tickerTmp.ErrorMsg = ticker.ErrMsg;
                return tickerTmp;
            }
            else {
                tickerTmp.Success = true;
                tickerTmp.LastPrice = ticker.Last;
                tickerTmp.Change = ticker.PercentChange;
                // HighestBid becomes BuyPrice and LowestAsk becomes SellPrice; all values stay the
                // strings from the reply.
                tickerTmp.BuyPrice = ticker.HighestBid;
                tickerTmp.SellPrice = ticker.LowestAsk;

                return tickerTmp;
            }
        }
    }
}
