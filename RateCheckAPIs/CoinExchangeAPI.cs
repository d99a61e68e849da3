/*
 * Looks up a CoinExchange ticker for a currency pair in two requests. The market list is fetched
 * and scanned for the pair's market ID, then that ID is sent to the market-summary endpoint. Each
 * async request method is run synchronously by reading its task's Result, so getTicker blocks
 * until the responses arrive. Failures travel as a Success value of "0" plus a message, first
 * inside a MarketSummary and then into the returned Ticker. A pair that is not listed stops after
 * the first request.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RateCheckAPIs;

namespace RateCheckAPIs
{
    public class CoinExchangeAPI
    {
        public CoinExchangeAPI() {
        }

        #region CoinExchangeConnection

        /// <summary>
        /// Endpoint pieces are joined by plain concatenation, base first and then path, so each
        /// path here carries its own leading slash.
        /// </summary>
        private class CoinExchangeUri {
            public static String BaseUrl {
                get { return "https://www.coinexchange.io/api/v1"; }
            }
            // GetMarkets
            public static String GetMarkets { get { return "/getmarkets"; } }

            // GetMarketSummary
            // parameter : market_id = ?
            public static String GetMarketSummary {
                get { return "/getmarketsummary"; }
            }
        }

        #endregion

        #region CoinExchangeDataItem

        /// <summary>
        /// One entry of the market list; getMarketID reads only MarketID, MarketAssetCode and
        /// BaseCurrencyCode.
        /// </summary>
        private class Market {
            [JsonProperty("MarketID")]
            public String MarketID { get; set; }
            [JsonProperty("MarketAssetName")]
            public String MarketAssetName { get; set; }
            [JsonProperty("MarketAssetCode")]
            public String MarketAssetCode { get; set; }
            [JsonProperty("MarketAssetID")]
            public String MarketAssetID { get; set; }
            [JsonProperty("MarketAssetType")]
            public String MarketAssetType { get; set; }
            [JsonProperty("BaseCurrency")]
            public String BaseCurrency { get; set; }
            [JsonProperty("BaseCurrencyCode")]
            public String BaseCurrencyCode { get; set; }
            [JsonProperty("BaseCurrencyID")]
            public String BaseCurrencyID { get; set; }
            [JsonProperty("Active")]
            public Boolean Active { get; set; }
        }

        /// <summary>
        /// The constructor's defaults remain for any field the JSON leaves out, so Result is an
        /// empty list rather than null when the body has no result key.
        /// </summary>
        private class MarketsResult {
            [JsonProperty("success")]
            public String Success { get; set; }
            [JsonProperty("request")]
            public String Request { get; set; }
            [JsonProperty("message")]
            public String Message { get; set; }
            [JsonProperty("result")]
            public List<Market> Result { get; set; }

            public MarketsResult() {
                Success = String.Empty;
                Request = String.Empty;
                Message = String.Empty;
                Result = new List<Market>();
            }
        }

        /// <summary>
        /// Holds either parsed market data or, when getTickerAll builds it for an error, just
        /// Success "0" and Message; getTicker reads only Success, Message, LastPrice, Change,
        /// BidPrice and AskPrice.
        /// </summary>
        private class MarketSummary {
            [JsonProperty("MarketID")]
            public String MarketID { get; set; }
            [JsonProperty("LastPrice")]
            public String LastPrice { get; set; }
            [JsonProperty("Change")]
            public String Change { get; set; }
            [JsonProperty("HighPrice")]
            public String HighPrice { get; set; }
            [JsonProperty("LowPrice")]
            public String LowPrice { get; set; }
            [JsonProperty("Volume")]
            public String Volume { get; set; }
            [JsonProperty("BTCVolume")]
            public String BTCVolume { get; set; }
            [JsonProperty("TradeCount")]
            public String TradeCount { get; set; }
            [JsonProperty("BidPrice")]
            public String BidPrice { get; set; }
            [JsonProperty("AskPrice")]
            public String AskPrice { get; set; }
            [JsonProperty("BuyOrderCount")]
            // 対象通貨建て買注文数
            public String BuyOrderCount { get; set; }
            [JsonProperty("SellOrderCount")]
            // 対象通貨建て売注文数
            public String SellOrderCount { get; set; }

            // エラー情報が戻ってくるそうだ
            [JsonProperty("success")]
            public String Success { get; set; }
            [JsonProperty("message")]
            public String Message { get; set; }
        }

        private class MarketSummaryResult {
            [JsonProperty("success")]
            public String Success { get; set; }
            [JsonProperty("request")]
            public String Request { get; set; }
            [JsonProperty("message")]
            public String Message { get; set; }
            [JsonProperty("result")]
            public MarketSummary Result { get; set; }

            public MarketSummaryResult() {
                Success = String.Empty;
                Request = String.Empty;
                Message = String.Empty;
                Result = new MarketSummary();
            }
        }
        #endregion

        #region CoinExchangeApiAsync

        /// <summary>
        /// A body that cannot be parsed gives null instead of an exception; getMarketID turns null
        /// into an empty ID, which getTickerAll reports as a pair not found.
        /// </summary>
        private async Task<MarketsResult> CoinExGetMarkets(GetAPICore getAPICore)
        {
            var requestUri = new Uri(CoinExchangeUri.BaseUrl + CoinExchangeUri.GetMarkets);
            var json = await getAPICore.SendGetAsync(requestUri.AbsoluteUri);

            try
            {
                return JsonConvert.DeserializeObject<MarketsResult>(json);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the MarketID of the first market whose asset and base codes equal the
        /// upper-cased inputs, or an empty string when nothing matches or rslt is null. For ("eth",
        /// "btc") it looks for MarketAssetCode "ETH" and BaseCurrencyCode "BTC". Active is not
        /// checked, and the codes from the response are compared case-sensitively.
        /// </summary>
        private String getMarketID(MarketsResult rslt, String currency, String baseCurrency)
        {
            if (rslt == null)
            { return String.Empty; }
            else
            {
                String retId = String.Empty;
                foreach (var item in rslt.Result)
                {
                    if (item.MarketAssetCode == currency.ToUpper()
                        && item.BaseCurrencyCode == baseCurrency.ToUpper())
                    {
                        retId = item.MarketID;
                        break;
                    }
                }
                return retId;
            }
        }

        /// <summary>
        /// The ID goes into the query string as is, e.g. "18" gives "?market_id=18". A parse
        /// failure becomes a result with Success "0" and the exception text, so a bad body still
        /// gives the caller an object to test.
        /// </summary>
        private async Task<MarketSummaryResult> CoinExGetMarketSummary(GetAPICore getAPICore, String marketID)
        {
            var requestParam = "?market_id=" + marketID;

            var requestUri = new Uri(CoinExchangeUri.BaseUrl + CoinExchangeUri.GetMarketSummary + requestParam);
            var json = await getAPICore.SendGetAsync(requestUri.AbsoluteUri);

            try
            {
                return JsonConvert.DeserializeObject<MarketSummaryResult>(json);
            }
            catch (Exception e)
            {
                var ret = new MarketSummaryResult();
                ret.Success = "0";
                ret.Message = "JSON Deserialize Error!! : " + e.Message;
                return ret;
            }
        }

        #endregion

        private MarketSummary getTickerAll(String currency, String baseCurrency)
        {
            var apiCore = new GetAPICore();

            // Result blocks until the task finishes; the same apiCore is passed to the second
            // request.
            var marketsResult = CoinExGetMarkets(apiCore);
            var marketID = getMarketID(marketsResult.Result, currency, baseCurrency);
            // Empty covers no match, a null parse result and an unparsable body alike; for ("eth",
            // "btc") all are reported as "Currency Pair Not Found :eth_btc", in the caller's
            // casing.
            if (marketID == String.Empty)
            {
                var retMkt = new MarketSummary();
                retMkt.Success = "0";
                retMkt.Message = "Currency Pair Not Found :" + currency + "_" + baseCurrency;

                return retMkt;
            }
            else
            {
                var marketSummaryResult = CoinExGetMarketSummary(apiCore, marketID);

                // Only the outer Success is tested, as text; on success the inner MarketSummary is
                // returned as parsed, so its own Success is whatever the response put there.
                if (marketSummaryResult.Result.Success == "0")
                {
                    var retMkt = new MarketSummary();
                    retMkt.Success = marketSummaryResult.Result.Success;
                    retMkt.Message = marketSummaryResult.Result.Message;

                    return retMkt;
                }
                else
                {
                    return marketSummaryResult.Result.Result;
                }
            }
        }
        /// <summary>
        /// Maps the summary onto Ticker: BidPrice becomes BuyPrice and AskPrice becomes SellPrice,
        /// and the values stay the strings from the response. A Success of "0" returns a Ticker
        /// carrying only the message.
        /// </summary>
        public Ticker getTicker(String currency, String baseCurrency)
        {
            var tickerTmp = new Ticker();

            var ticker = getTickerAll(currency, baseCurrency);
            if (ticker.Success == "0")
            {
                tickerTmp.Success = false;
                tickerTmp.ErrorMsg = ticker.Message;
                return tickerTmp;
            }
            else
            {
                tickerTmp.Success = true;
                tickerTmp.LastPrice = ticker.LastPrice;
                tickerTmp.Change = ticker.Change;
                tickerTmp.BuyPrice = ticker.BidPrice;
                tickerTmp.SellPrice = ticker.AskPrice;

                return tickerTmp;
            }
        }
    }
}
