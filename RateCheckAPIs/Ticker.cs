/*
 * The shared result that the exchange classes return: a success flag, prices kept as text in each
 * exchange's own format, and an error message. Its Dec properties parse that text again on every
 * read.
 */
using System.Globalization;
using Newtonsoft.Json;

namespace RateCheckAPIs
{
    /// <summary>
    /// JsonProperty gives lower-case names on serialization. The Dec properties have no attribute
    /// and are get-only, so Json.NET writes them under their own names and skips them when reading.
    /// </summary>
    public class Ticker
    {
        [JsonProperty("success")]
        public bool Success { get; set; }
        [JsonProperty("lastprice")]
        public string LastPrice { get; set; }
        [JsonProperty("change")]
        public string Change { get; set; }
        [JsonProperty("buyprice")]
        public string BuyPrice { get; set; }
        [JsonProperty("sellprice")]
        public string SellPrice { get; set; }
        [JsonProperty("error")]
        public string ErrorMsg { get; set; }

        /// <summary>
        /// Each Dec property returns 0 when its text is null, empty or unparsable, so 0 can mean
        /// missing. Parsing reads a dot as the decimal point, whatever the machine's culture.
        /// </summary>
        public decimal DecLastPrice
        {
            get
            {
                try
                {
                    // The default NumberStyles.Number allows a sign, spaces and thousands
                    // separators but no exponent: "1,234.5" gives 1234.5, while "1E-5" gives 0.
                    return decimal.Parse(LastPrice, CultureInfo.InvariantCulture);
                }
                catch
                {
                    return 0;
                }
            }
        }
        public decimal DecChange
        {
            get
            {
                try
                {
                    // Only the BiBox and Binance classes fill Change; the others leave it empty or
                    // null, so this reads 0 for them.
                    return decimal.Parse(Change, CultureInfo.InvariantCulture);
                }
                catch
                {
                    return 0;
                }
            }
        }
        public decimal DecBuyPrice
        {
            get
            {
                try
                {
                    return decimal.Parse(BuyPrice, CultureInfo.InvariantCulture);
                }
                catch
                {
                    return 0;
                }
            }
        }
        public decimal DecSellPrice
        {
            get
            {
                try
                {
                    return decimal.Parse(SellPrice, CultureInfo.InvariantCulture);
                }
                catch
                {
                    return 0;
                }
            }
        }

    }

}
