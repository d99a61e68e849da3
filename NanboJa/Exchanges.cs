/*
 * Maps each supported exchange to a text key, a web address and two ticker lookups that pass the
 * work to an API class from RateCheckAPIs. ExchangeEnum is the source of every key: the flat
 * static strings on Exchanges and each nested class's name field are computed from it with
 * Enum.GetName when their type is first used. A caller picks a nested class, creates an instance,
 * and calls chkPair to test a currency pair or GetTicker to fetch prices. Each call builds a fresh
 * API object and passes the arguments straight through, so these classes keep nothing between
 * calls.
 */
using System;
using RateCheckAPIs;

namespace NanboJa
{
    /// <summary>
    /// Each member name doubles as the exchange key: the string fields below and each nested
    /// class's name are produced from these names with Enum.GetName, so renaming a member changes
    /// the text written into and matched from saved settings.
    /// </summary>
    public enum ExchangeEnum
    {
        /// <summary>
        /// No explicit values are given, so members are numbered from zero in declaration order:
        /// AexCom is 0, ZBcom is 23 and Item7zbl is 24. Inserting or reordering members shifts
        /// every later number, which matters to anything that keeps the numeric value rather than
        /// the name.
        /// </summary>
        AexCom          ,
        BiBox           ,
        Binance         ,
        BitBank         ,
        BitFlyer        ,
        Bittrex     ,
        BtcBox      ,
        CoinCheck   ,
        CoinEgg     ,
        CoinExchange,
        /// <summary>
        /// Value 10; this is the one member whose nested class and API take an extra isSymbol
        /// argument.
        /// </summary>
        CryptocurrencyMarketCap,
        Cryptopia,
        Fisco       ,
        GateIo      ,
        HitBTC   ,
        Houbi   ,
        Kraken   ,
        Mercatox,
        Poloniex,
        QuoinEx ,
        StocksExchange  ,
        TradeSatoshi    ,
        Zaif            ,
        ZBcom,
        Item7zbl,
    }
    /// <summary>
    /// Holds one nested class per exchange, each with a display name, a web address and two calls
    /// that go to the matching API class in RateCheckAPIs.
    /// </summary>
    public class Exchanges
    {
        /// <summary>
        /// Every other member is static or a nested type, so an Exchanges instance carries no data,
        /// and creating one has no effect on the static strings.
        /// </summary>
        public Exchanges() { }


        /// <summary>
        /// These strings equal the enum member names at runtime; they are public static fields
        /// rather than constants, so any code can reassign them, and their values follow the enum,
        /// not the field names.
        /// </summary>
        public static string AEXCOM = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.AexCom);
        /// <summary>
        /// Enum.GetName looks the member up by its numeric value, here 1, and returns its declared
        /// text "BiBox". Because each enum value is distinct, every lookup yields exactly one name.
        /// </summary>
        public static string BIBOX = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.BiBox);
        public static string BINANCE = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.Binance);
        public static string BITBANK = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.BitBank);
        public static string BITFLYER = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.BitFlyer);
        public static string BITTREX = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.Bittrex);
        public static string BTCBOX = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.BtcBox);
        public static string COINCHECK = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.CoinCheck);
        public static string COINEGG = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.CoinEgg);
        public static string COINEXCHANGE = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.CoinExchange);
        public static string CRYPTOCURRENCYMARKETCAP = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.CryptocurrencyMarketCap);
        public static string CRYPTOPIA = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.Cryptopia);
        public static string FISCO = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.Fisco);
        public static string GATEIO = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.GateIo);
        /// <summary>
        /// HITBTC holds "HitBTC" with the enum's mixed casing, so comparing it with an upper-case
        /// field name such as "HITBTC" by ordinal equality would fail.
        /// </summary>
        public static string HITBTC = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.HitBTC);
        public static string HOUBI = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.Houbi);
        public static string KRAKEN = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.Kraken);
        public static string MERCATOX = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.Mercatox);
        public static string POLONIEX = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.Poloniex);
        public static string QUOINEX = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.QuoinEx);
        public static string STOCKSEXCHANGE = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.StocksExchange);
        public static string TRADESATOSHI = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.TradeSatoshi);
        public static string ZAIF = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.Zaif);
        public static string ZBCOM = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.ZBcom);

        /// <summary>
        /// Every nested class follows one pattern: name comes from ExchangeEnum, Url is the page to
        /// open, and both methods build a new API object per call, so nothing is cached between
        /// calls.
        /// </summary>
        public class AexCom
        {
            /// <summary>
            /// A nested class has its own static initialisation, separate from the outer class, so
            /// this runs when AexCom is first touched even if no outer field has been read.
            /// </summary>
            public static string name = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.AexCom);
            /// <summary>
            /// A public static string that is read as it stands by whatever opens it; any code may
            /// reassign it, and the new value is then seen by every later reader.
            /// </summary>
            public static string Url = "https://www.aex.com";
            /// <summary>
            /// Reports whether the exchange answered this pair with a successful ticker; this makes
            /// a full ticker request, so it costs the same network round trip as GetTicker.
            /// </summary>
            public bool chkPair(string currency = "", string baseCurrency = "")
            {
                // The result is read straight off the call, so a null return from getTicker would
                // throw NullReferenceException here instead of giving false. Any exception from
                // the request reaches the caller unchanged, since nothing is caught.
                return new AexComAPI().getTicker(currency, baseCurrency).Success;
            }

            /// <summary>
            /// Returns the ticker object as the API produced it, including when Success is false,
            /// so callers must check Success before reading the prices.
            /// </summary>
            public Ticker GetTicker(string currency = "", string baseCurrency = "")
            {
                // The empty-string defaults are passed on as they are, so calling with no
                // arguments asks AexComAPI about a pair named by two empty strings; the outcome
                // depends entirely on that class.
                return new AexComAPI().getTicker(currency, baseCurrency);
            }
        }
        /// <summary>
        /// Same shape as AexCom, with only the API type and the address differing, so a change to
        /// the pattern has to be repeated in each nested class.
        /// </summary>
        public class BiBox
        {
            public static string name = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.BiBox);
            public static string Url = "https://www.bibox.com";
            /// <summary>
            /// chkPair is an instance method, so a caller writes new
            /// Exchanges.BiBox().chkPair(...), even though the instance holds no fields.
            /// </summary>
            public bool chkPair(string currency = "", string baseCurrency = "")
            {
                return new BiBoxAPI().getTicker(currency, baseCurrency).Success;
            }

            public Ticker GetTicker(string currency = "", string baseCurrency = "")
            {
                return new BiBoxAPI().getTicker(currency, baseCurrency);
            }
        }
        public class Binance
        {
            public static string name = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.Binance);
            public static string Url = "https://www.binance.com";
            public bool chkPair(string currency = "", string baseCurrency = "")
            {
                // Only the Success flag survives here and everything else on the Ticker is
                // discarded, so a caller that needs the prices or other detail should call
                // GetTicker instead.
                return new BinanceAPI().getTicker(currency, baseCurrency).Success;
            }

            public Ticker GetTicker(string currency = "", string baseCurrency = "")
            {
                return new BinanceAPI().getTicker(currency, baseCurrency);
            }
        }

        public class BitBank
        {
            public static string name = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.BitBank);
            /// <summary>
            /// This address points at a trading page under the site rather than its root, so code
            /// that opens Url lands on that page directly.
            /// </summary>
            public static string Url = "https://bitbank.cc/app/trade";
            public bool chkPair(string currency = "", string baseCurrency = "")
            {
                return new BitBankAPI().getTicker(currency, baseCurrency).Success;
            }

            public Ticker GetTicker(string currency = "", string baseCurrency = "")
            {
                return new BitBankAPI().getTicker(currency, baseCurrency);
            }
        }
        public class BitFlyer
        {
            public static string name = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.BitFlyer);
            public static string Url = "https://bitflyer.jp";
            public bool chkPair(string currency = "", string baseCurrency = "")
            {
                return new BitFlyerAPI().getTicker(currency, baseCurrency).Success;
            }

            public Ticker GetTicker(string currency = "", string baseCurrency = "")
            {
                // Calling chkPair and then GetTicker for the same pair makes two separate requests
                // through two BitFlyerAPI objects. Calling GetTicker once and reading Success
                // gives both answers for one request.
                return new BitFlyerAPI().getTicker(currency, baseCurrency);
            }
        }

        public class Bittrex
        {
            public static string name = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.Bittrex);
            /// <summary>
            /// Like BitBank, this address points at a page below the site root rather than the home
            /// page.
            /// </summary>
            public static string Url = "https://bittrex.com/home/markets";
            public bool chkPair(string currency = "", string baseCurrency = "")
            {
                return new BittrexAPI().getTicker(currency, baseCurrency).Success;
            }

            public Ticker GetTicker(string currency = "", string baseCurrency = "")
            {
                return new BittrexAPI().getTicker(currency, baseCurrency);
            }
        }
        /// <summary>
        /// The class name here is BTCBox while the enum member is BtcBox, so code that maps enum
        /// names to nested classes by text has to allow for the different casing.
        /// </summary>
        public class BTCBox
        {
            /// <summary>
            /// name reads the enum member BtcBox, so the key produced is "BtcBox", while both this
            /// class and its API use the BTCBox spelling.
            /// </summary>
            public static string name = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.BtcBox);
            public static string Url = "https://www.btcbox.co.jp/market-btc.html";
            public bool chkPair(string currency = "", string baseCurrency = "")
            {
                return new BTCBoxAPI().getTicker(currency, baseCurrency).Success;
            }

            public Ticker GetTicker(string currency = "", string baseCurrency = "")
            {
                return new BTCBoxAPI().getTicker(currency, baseCurrency);
            }
        }
        public class CoinCheck
        {
            public static string name = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.CoinCheck);
            public static string Url = "https://coincheck.com/ja/exchange";
            public bool chkPair(string currency = "", string baseCurrency = "")
            {
                // The pair arguments go to CoinCheckAPI unchanged; how the two strings are joined
                // or cased for the exchange is left to that class.
                return new CoinCheckAPI().getTicker(currency, baseCurrency).Success;
            }

            public Ticker GetTicker(string currency = "", string baseCurrency = "")
            {
                return new CoinCheckAPI().getTicker(currency, baseCurrency);
            }
        }
        public class CoinEgg
        {
            public static string name = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.CoinEgg);
            /// <summary>
            /// Some addresses end in a slash and some do not, so code that appends a path to Url
            /// must handle both forms.
            /// </summary>
            public static string Url = "https://www.coinegg.com/";
            public bool chkPair(string currency = "", string baseCurrency = "")
            {
                return new CoinEggAPI().getTicker(currency, baseCurrency).Success;
            }

            public Ticker GetTicker(string currency = "", string baseCurrency = "")
            {
                return new CoinEggAPI().getTicker(currency, baseCurrency);
            }
        }
        public class CoinExchange
        {
            public static string name = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.CoinExchange);
            public static string Url = "https://www.coinexchange.io/markets";
            public bool chkPair(string currency = "", string baseCurrency = "")
            {
                // Each call constructs a new CoinExchangeAPI, so any set-up that class does in its
                // constructor is repeated on every check.
                return new CoinExchangeAPI().getTicker(currency, baseCurrency).Success;
            }

            public Ticker GetTicker(string currency = "", string baseCurrency = "")
            {
                return new CoinExchangeAPI().getTicker(currency, baseCurrency);
            }
        }
        /// <summary>
        /// This is the market-cap index rather than a trading platform, and it is the only entry
        /// that passes isSymbol through, letting the currency be given as a symbol or otherwise as
        /// the API accepts.
        /// </summary>
        public class CryptocurrencyMarketCap
        {
            public static string name = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.CryptocurrencyMarketCap);
            public static string Url = "https://coinmarketcap.com/";
            /// <summary>
            /// isSymbol defaults to true here, while BoxData.IsSymbol defaults to false, so a
            /// caller relying on this default gets different behaviour from a freshly created
            /// settings entry.
            /// </summary>
            public bool chkPair(string currency = "", string baseCurrency = "", bool isSymbol = true)
            {
                // isSymbol goes to the three-argument getTicker of CryptocurrencyMarketCapAPI. A
                // caller that passes two arguments gets true, so chkPair("BTC", "USD") behaves the
                // same as chkPair("BTC", "USD", true).
                return new CryptocurrencyMarketCapAPI().getTicker(currency, baseCurrency, isSymbol).Success;
            }

            /// <summary>
            /// Uses the same default as chkPair, so checking a pair and then fetching it with two
            /// arguments each time asks the API the same way.
            /// </summary>
            public Ticker GetTicker(string currency = "", string baseCurrency = "", bool isSymbol = true)
            {
                return new CryptocurrencyMarketCapAPI().getTicker(currency, baseCurrency, isSymbol);
            }
        }

        public class Cryptopia
        {
            public static string name = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.Cryptopia);
            public static string Url = "https://www.cryptopia.co.nz/Exchange";
            public bool chkPair(string currency = "", string baseCurrency = "")
            {
                // Cryptopia has value 11 in the enum, and this is the class that name "Cryptopia"
                // maps to.
                return new CryptopiaAPI().getTicker(currency, baseCurrency).Success;
            }

            public Ticker GetTicker(string currency = "", string baseCurrency = "")
            {
                return new CryptopiaAPI().getTicker(currency, baseCurrency);
            }
        }
        public class Fisco
        {
            public static string name = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.Fisco);
            /// <summary>
            /// The address names one fixed market in its path; it does not change with the currency
            /// arguments given to the methods below.
            /// </summary>
            public static string Url = "https://fcce.jp/trade_btc_jpy";
            public bool chkPair(string currency = "", string baseCurrency = "")
            {
                return new FiscoAPI().getTicker(currency, baseCurrency).Success;
            }

            public Ticker GetTicker(string currency = "", string baseCurrency = "")
            {
                return new FiscoAPI().getTicker(currency, baseCurrency);
            }
        }
        /// <summary>
        /// The class name here is GateIO while the enum member is GateIo, so text matching between
        /// the two must ignore case.
        /// </summary>
        public class GateIO
        {
            /// <summary>
            /// name is "GateIo" from the enum, so a key saved from this field matches the enum text
            /// and not typeof(GateIO).Name.
            /// </summary>
            public static string name = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.GateIo);
            public static string Url = "https://gate.io/";
            public bool chkPair(string currency = "", string baseCurrency = "")
            {
                return new GateIOAPI().getTicker(currency, baseCurrency).Success;
            }

            public Ticker GetTicker(string currency = "", string baseCurrency = "")
            {
                return new GateIOAPI().getTicker(currency, baseCurrency);
            }
        }
        public class HitBTC
        {
            public static string name = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.HitBTC);
            public static string Url = "https://hịtbtc.com/";
            public bool chkPair(string currency = "", string baseCurrency = "")
            {
                // As in every nested class, a false result and a thrown exception are different
                // outcomes: false means getTicker returned a Ticker with Success unset.
                return new HitBTCAPI().getTicker(currency, baseCurrency).Success;
            }

            public Ticker GetTicker(string currency = "", string baseCurrency = "")
            {
                return new HitBTCAPI().getTicker(currency, baseCurrency);
            }
        }
        /// <summary>
        /// The enum member, the class name and the API class all use the spelling Houbi, while Url
        /// uses the site's own domain; keys saved in settings follow the enum spelling.
        /// </summary>
        public class Houbi
        {
            public static string name = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.Houbi);
            public static string Url = "https://www.huobi.pro/";
            public bool chkPair(string currency = "", string baseCurrency = "")
            {
                // The key written to settings comes from name above, while the call here goes to
                // HoubiAPI; a mismatch in spelling between a saved key and the enum would make
                // this class unreachable by name.
                return new HoubiAPI().getTicker(currency, baseCurrency).Success;
            }

            public Ticker GetTicker(string currency = "", string baseCurrency = "")
            {
                return new HoubiAPI().getTicker(currency, baseCurrency);
            }
        }
        public class Kraken
        {
            public static string name = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.Kraken);
            public static string Url = "https://www.kraken.com/";
            public bool chkPair(string currency = "", string baseCurrency = "")
            {
                // Kraken has value 16. Renaming the enum member would change name here and the
                // saved key, while this call to KrakenAPI stays as it is.
                return new KrakenAPI().getTicker(currency, baseCurrency).Success;
            }

            public Ticker GetTicker(string currency = "", string baseCurrency = "")
            {
                return new KrakenAPI().getTicker(currency, baseCurrency);
            }
        }
        public class Mercatox
        {
            public static string name = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.Mercatox);
            public static string Url = "https://mercatox.com/";
            public bool chkPair(string currency = "", string baseCurrency = "")
            {
                // Mercatox works the same way: one new MercatoxAPI per call, and Success read from
                // its Ticker.
                return new MercatoxAPI().getTicker(currency, baseCurrency).Success;
            }

            public Ticker GetTicker(string currency = "", string baseCurrency = "")
            {
                return new MercatoxAPI().getTicker(currency, baseCurrency);
            }
        }
        public class Poloniex
        {
            public static string name = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.Poloniex);
            public static string Url = "https://poloniex.com/";
            public bool chkPair(string currency = "", string baseCurrency = "")
            {
                // The two-argument form of getTicker is used, so Poloniex gets no isSymbol setting
                // even when a caller has one.
                return new PoloniexAPI().getTicker(currency, baseCurrency).Success;
            }

            public Ticker GetTicker(string currency = "", string baseCurrency = "")
            {
                return new PoloniexAPI().getTicker(currency, baseCurrency);
            }
        }
        /// <summary>
        /// The API class is QuoinEXAPI, with different casing from this class and from the enum
        /// member QuoinEx.
        /// </summary>
        public class QuoinEx
        {
            public static string name = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.QuoinEx);
            public static string Url = "https://ja.quoinex.com/";
            public bool chkPair(string currency = "", string baseCurrency = "")
            {
                // The call goes to QuoinEXAPI, while name above yields "QuoinEx", so only this
                // line uses the EX casing.
                return new QuoinEXAPI().getTicker(currency, baseCurrency).Success;
            }

            public Ticker GetTicker(string currency = "", string baseCurrency = "")
            {
                return new QuoinEXAPI().getTicker(currency, baseCurrency);
            }
        }
        public class StocksExchange
        {
            public static string name = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.StocksExchange);
            public static string Url = "https://stocks.exchange/";
            public bool chkPair(string currency = "", string baseCurrency = "")
            {
                // StocksExchange has value 20; like the other two-argument classes, it takes
                // currency and base currency in that order.
                return new StocksExchangeAPI().getTicker(currency, baseCurrency).Success;
            }

            public Ticker GetTicker(string currency = "", string baseCurrency = "")
            {
                return new StocksExchangeAPI().getTicker(currency, baseCurrency);
            }
        }
        public class TradeSatoshi
        {
            public static string name = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.TradeSatoshi);
            public static string Url = "https://tradesatoshi.com/";
            public bool chkPair(string currency = "", string baseCurrency = "")
            {
                // Passes the pair through in the same order as every other class here, so callers
                // swap currency and base currency at their own end if needed.
                return new TradeSatoshiAPI().getTicker(currency, baseCurrency).Success;
            }

            public Ticker GetTicker(string currency = "", string baseCurrency = "")
            {
                return new TradeSatoshiAPI().getTicker(currency, baseCurrency);
            }
        }
        public class Zaif
        {
            public static string name = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.Zaif);
            /// <summary>
            /// As with Fisco, the path names a single fixed market, so the page opened does not
            /// follow the pair being checked.
            /// </summary>
            public static string Url = "https://zaif.jp/trade_btc_jpy";
            public bool chkPair(string currency = "", string baseCurrency = "")
            {
                return new ZaifAPI().getTicker(currency, baseCurrency).Success;
            }

            public Ticker GetTicker(string currency = "", string baseCurrency = "")
            {
                // The returned Ticker may have Success false, so its prices should be read only
                // after that flag is checked.
                return new ZaifAPI().getTicker(currency, baseCurrency);
            }
        }
        public class ZBcom
        {
            /// <summary>
            /// ZBcom has value 23; its name keeps the lower-case "com" from the enum.
            /// </summary>
            public static string name = Enum.GetName(typeof(ExchangeEnum), ExchangeEnum.ZBcom);
            public static string Url = "https://www.zb.com/";
            public bool chkPair(string currency = "", string baseCurrency = "")
            {
                return new ZBcomAPI().getTicker(currency, baseCurrency).Success;
            }

            public Ticker GetTicker(string currency = "", string baseCurrency = "")
            {
                // Ends the per-exchange pattern: a fresh ZBcomAPI per call, and the ticker
                // returned as that class produced it.
                return new ZBcomAPI().getTicker(currency, baseCurrency);
            }
        }

    }
}
