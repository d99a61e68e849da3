/*
 * Reads coin prices from the CoinMarketCap ticker service and turns one coin's entry into a
 * Ticker. CMCTickers builds the request address, sends it and parses the body either as a list of
 * coin entries or, if that fails, as an object carrying an error field. getTicker blocks on that
 * task, then either searches the list for the symbol or, with isSymbol false, takes the first
 * entry of the reply. The last price comes from the price field for the requested base currency,
 * falling back to the BTC price, and buy and sell prices are left empty because TickerItem has no
 * bid or ask.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RateCheckAPIs;

namespace RateCheckAPIs
{
    public class CryptocurrencyMarketCapAPI
    {
        public CryptocurrencyMarketCapAPI() { }

        #region CryptocurrencyMarketCapAPIConnection

        /// <summary>
        /// Address parts, joined by concatenation in CMCTickers: the base, then an optional coin id
        /// with a slash, then an optional convert parameter.
        /// </summary>
        private class CMCUri
        {
            public static String BaseUrl
            {
                get { return "https://api.coinmarketcap.com/v1/ticker/"; }
            }
            public static String ConvertCur
            {
                get { return "/?convert="; }
            }
        }

        #endregion

        #region CryptocurrencyMarketCapAPIDataItem

        /// <summary>
        /// Every value is kept as the string from the response; a field absent from the JSON stays
        /// null and would pass through getTicker unchanged as LastPrice.
        /// </summary>
        private class TickerItem
        {
            [JsonProperty("id")]
            public String Id { get; set; }
            [JsonProperty("name")]
            public String Name { get; set; }
            [JsonProperty("symbol")]
            public String Symbol { get; set; }
            [JsonProperty("rank")]
            public String Rank { get; set; }
            [JsonProperty("price_usd")]
            public String Price_usd { get; set; }
            [JsonProperty("price_btc")]
            public String Price_btc { get; set; }
            [JsonProperty("24h_volume_usd")]
            public String Volume_24h_usd { get; set; }
            [JsonProperty("market_cap_usd")]
            public String Market_cap_usd { get; set; }
            [JsonProperty("available_supply")]
            public String Available_supply { get; set; }
            [JsonProperty("total_supply")]
            public String Total_supply { get; set; }
            [JsonProperty("max_supply")]
            public String Max_supply { get; set; }
            [JsonProperty("percent_change_1h")]
            public String Percent_change_1h { get; set; }
            [JsonProperty("percent_change_24h")]
            public String Percent_change_24h { get; set; }
            [JsonProperty("percent_change_7d")]
            public String Percent_change_7d { get; set; }
            [JsonProperty("last_updated")]
            public String Last_updated { get; set; }

            [JsonProperty("price_eur")]
            public String Price_eur { get; set; }
            [JsonProperty("24h_volume_eur")]
            public String Volume_24h_eur { get; set; }
            [JsonProperty("market_cap_eur")]
            public String Market_cap_eur { get; set; }
            [JsonProperty("price_jpy")]
            public String Price_jpy { get; set; }
            [JsonProperty("24h_volume_jpy")]
            public String Volume_24h_jpy { get; set; }
            [JsonProperty("market_cap_jpy")]
            public String Market_cap_jpy { get; set; }
            [JsonProperty("price_cny")]
            public String Price_cny { get; set; }
            [JsonProperty("24h_volume_cny")]
            public String Volume_24h_cny { get; set; }
            [JsonProperty("market_cap_cny")]
            public String Market_cap_cny { get; set; }
            [JsonProperty("price_hkd")]
            public String Price_hkd { get; set; }
            [JsonProperty("24h_volume_hkd")]
            public String Volume_24h_hkd { get; set; }
            [JsonProperty("market_cap_hkd")]
            public String Market_cap_hkd { get; set; }
            [JsonProperty("price_gbp")]
            public String Price_gbp { get; set; }
            [JsonProperty("24h_volume_gbp")]
            public String Volume_24h_gbp { get; set; }
            [JsonProperty("market_cap_gbp")]
            public String Market_cap_gbp { get; set; }
            [JsonProperty("price_twd")]
            public String Price_twd { get; set; }
            [JsonProperty("24h_volume_twd")]
            public String Volume_24h_twd { get; set; }
            [JsonProperty("market_cap_twd")]
            public String Market_cap_twd { get; set; }
        }

        /// <summary>
        /// Tickers has no JsonProperty, so parsing an error object leaves it as the constructor's
        /// empty list unless the body has a matching key. For a list reply Error stays "", which
        /// getTicker reads as success.
        /// </summary>
        private class TickersResult {
            // Error
            [JsonProperty("error")]
            public String Error { get; set; }

            // TickerItem
            public List<TickerItem> Tickers { get; set; }
            public TickersResult() {
                Error = String.Empty;
                Tickers = new List<TickerItem>();
            }
        }
        #endregion

        #region CryptocurrencyMarketCapAPIAsync
        /// <summary>
        /// isSymbol true requests the full list with no id in the path; false puts currency into the
        /// path as a coin id. An empty baseCurrency leaves out the convert parameter.
        /// </summary>
        private async Task<TickersResult> CMCTickers(
            GetAPICore getAPICore, String currency, String baseCurrency = "",Boolean isSymbol = true)
        {
            // Starts with Error "" and an empty list, so a successful list parse only needs to
            // replace Tickers.
            var retTickers = new TickersResult();

            var strUri = CMCUri.BaseUrl;
            // With isSymbol false the coin id becomes a path segment: currency "bitcoin" adds
            // "bitcoin/" after the base.
            if (isSymbol == false)
            { strUri = strUri + currency + "/"; }

            // With baseCurrency "JPY" the convert query becomes "/?convert=JPY"; an empty string
            // sends no convert parameter.
            if (baseCurrency != "")
            {
                strUri = strUri + CMCUri.ConvertCur + baseCurrency;
            }

            var requestUri = new Uri(strUri);
            var json = await getAPICore.SendGetAsync(requestUri.AbsoluteUri);

            // A list body parses here; an error reply is an object, so the list parse throws and
            // the catch re-reads the same text as TickersResult. A body that fits neither shape
            // throws from the second parse, which is not caught here.
            try
            {
                retTickers.Tickers = JsonConvert.DeserializeObject<List<TickerItem>>(json);
            }
            catch(Exception)
            {
                retTickers = JsonConvert.DeserializeObject<TickersResult>(json);
            }

            return retTickers;
        }
        #endregion

        public Ticker getTicker(String currency, String baseCurrency = "",Boolean isSymbol = true)
        {
            var ret = new Ticker();
            var allTickers = new TickersResult();
            var apiCore = new GetAPICore();
            // Result blocks until the request completes.
            var cmcTickers = CMCTickers(apiCore, currency, baseCurrency, isSymbol);

            // An empty Error means the body parsed as a list. The loop keeps the first entry whose
            // symbol equals the upper-cased currency, so "btc" matches symbol "BTC"; the loop also
            // runs in id mode, where its result is not used.
            if (cmcTickers.Result.Error == "")
            {
                foreach (var item in cmcTickers.Result.Tickers)
                {

                    if (currency.ToUpper() == item.Symbol)
                    {
                        allTickers.Tickers.Add(item);
                        break;
                    }
                }
            }
            else
            {
                ret.Success = false;
                ret.ErrorMsg = cmcTickers.Result.Error;
                return ret;
            }

            // The matched entry is used only in symbol mode; in id mode the first entry of the
            // reply is used with no symbol check.
            if (isSymbol == true)
            {
                // No symbol matched: the pair is not listed.
                if (allTickers.Tickers.Count == 0)
                {
                    ret.Success = false;
                    ret.ErrorMsg = currency + ":Not Found!!";
                    return ret;
                }
                ret.Success = true;
                ret.BuyPrice = String.Empty;
                ret.SellPrice = String.Empty;
                // Change is the one-hour percentage, whatever the base currency.
                ret.Change = allTickers.Tickers[0].Percent_change_1h;
                // Lower-casing makes the base case-insensitive, so "JPY" picks Price_jpy. An empty
                // or unlisted base, e.g. "krw", falls to the default and gives the BTC price, so
                // LastPrice is then in BTC rather than in the asked currency.
                switch (baseCurrency.ToLower())
                {
                    case "jpy":
                        ret.LastPrice = allTickers.Tickers[0].Price_jpy;
                        break;
                    case "usd":
                        ret.LastPrice = allTickers.Tickers[0].Price_usd;
                        break;
                    case "eur":
                        ret.LastPrice = allTickers.Tickers[0].Price_eur;
                        break;
                    case "cny":
                        ret.LastPrice = allTickers.Tickers[0].Price_cny;
                        break;
                    case "hkd":
                        ret.LastPrice = allTickers.Tickers[0].Price_hkd;
                        break;
                    case "gbp":
                        ret.LastPrice = allTickers.Tickers[0].Price_gbp;
                        break;
                    case "twd":
                        ret.LastPrice = allTickers.Tickers[0].Price_twd;
                        break;
                    default:
                        ret.LastPrice = allTickers.Tickers[0].Price_btc;
                        break;
                }
                return ret;
            }
            else
            {
                // Same mapping as symbol mode, but read from the first entry of the raw reply.
                ret.Success = true;
                ret.BuyPrice = String.Empty;
                ret.SellPrice = String.Empty;
                ret.Change = cmcTickers.Result.Tickers[0].Percent_change_1h;
                switch (baseCurrency.ToLower())
                {
                    case "jpy":
                        ret.LastPrice = cmcTickers.Result.Tickers[0].Price_jpy;
                        break;
                    case "usd":
                        ret.LastPrice = cmcTickers.Result.Tickers[0].Price_usd;
                        break;
                    case "eur":
                        ret.LastPrice = cmcTickers.Result.Tickers[0].Price_eur;
                        break;
                    case "cny":
                        ret.LastPrice = cmcTickers.Result.Tickers[0].Price_cny;
                        break;
                    case "hkd":
                        ret.LastPrice = cmcTickers.Result.Tickers[0].Price_hkd;
                        break;
                    case "gbp":
                        ret.LastPrice = cmcTickers.Result.Tickers[0].Price_gbp;
                        break;
                    case "twd":
                        ret.LastPrice = cmcTickers.Result.Tickers[0].Price_twd;
                        break;
                    default:
                        ret.LastPrice = cmcTickers.Result.Tickers[0].Price_btc;
                        break;
                }
                return ret;
            }
        }
    }
}
