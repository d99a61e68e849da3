/*
 * Runs every exchange's getTicker against the stub server that StubFixture starts and points
 * GlobalSettings.apiBaseUrl at. One theory row per exchange checks the served last, bid and ask
 * values, checks that parsing still holds under a comma-decimal culture, and checks that a pair
 * outside the market table fails with a message. The remaining classes check chkPair for a plain
 * exchange and for CryptocurrencyMarketCap's symbol and id modes. They also check that GetAPICore
 * sends to the configured base, writes one execution-log line per request and lets a failed
 * request reach the caller. Statics are changed and restored inside try/finally because tests
 * share them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using RateCheckAPIs;
using Xunit;

namespace NanboJa.Tests
{
    /// <summary>
    /// Each exchange's getTicker against the stand-in, for a pair in tests/markets.json and one that is not.
    /// </summary>
    public class ExchangeApiTests : IClassFixture<StubFixture>
    {
        /// <summary>
        /// Each delegate is bound to one instance created when the class is first used, and every
        /// theory row reuses it. CryptocurrencyMarketCap takes an extra flag, so its entry is a
        /// lambda that fixes it to true. That is the same flag under which chkPair accepts the
        /// symbol "btc" below.
        /// </summary>
        private static readonly Dictionary<string, Func<string, string, Ticker>> Apis = new Dictionary<string, Func<string, string, Ticker>>
        {
            { "AexCom", new AexComAPI().getTicker },
            { "BiBox", new BiBoxAPI().getTicker },
            { "Binance", new BinanceAPI().getTicker },
            { "BitBank", new BitBankAPI().getTicker },
            { "BitFlyer", new BitFlyerAPI().getTicker },
            { "Bittrex", new BittrexAPI().getTicker },
            { "BtcBox", new BTCBoxAPI().getTicker },
            { "CoinCheck", new CoinCheckAPI().getTicker },
            { "CoinEgg", new CoinEggAPI().getTicker },
            { "CoinExchange", new CoinExchangeAPI().getTicker },
            { "CryptocurrencyMarketCap", (c, b) => new CryptocurrencyMarketCapAPI().getTicker(c, b, true) },
            { "Cryptopia", new CryptopiaAPI().getTicker },
            { "Fisco", new FiscoAPI().getTicker },
            { "GateIo", new GateIOAPI().getTicker },
            { "HitBTC", new HitBTCAPI().getTicker },
            { "Houbi", new HoubiAPI().getTicker },
            { "Kraken", new KrakenAPI().getTicker },
            { "Mercatox", new MercatoxAPI().getTicker },
            { "Poloniex", new PoloniexAPI().getTicker },
            { "QuoinEx", new QuoinEXAPI().getTicker },
            { "StocksExchange", new StocksExchangeAPI().getTicker },
            { "TradeSatoshi", new TradeSatoshiAPI().getTicker },
            { "Zaif", new ZaifAPI().getTicker },
            { "ZBcom", new ZBcomAPI().getTicker },
        };

        /// <summary>
        /// The first argument must match a key of Apis exactly, and each key appears in one row.
        /// Currencies are passed in lower case; each API applies its own casing.
        /// </summary>
        [Theory]
        [InlineData("AexCom", "eth", "cny")]
        [InlineData("BiBox", "eth", "btc")]
        [InlineData("Binance", "eth", "usdt")]
        [InlineData("BitBank", "xrp", "jpy")]
        [InlineData("BitFlyer", "btc", "jpy")]
        [InlineData("Bittrex", "xrp", "btc")]
        [InlineData("BtcBox", "btc", "jpy")]
        [InlineData("CoinCheck", "btc", "jpy")]
        [InlineData("CoinEgg", "eth", "btc")]
        [InlineData("CoinExchange", "nanj", "btc")]
        [InlineData("CryptocurrencyMarketCap", "btc", "jpy")]
        [InlineData("Cryptopia", "doge", "btc")]
        [InlineData("Fisco", "btc", "jpy")]
        [InlineData("GateIo", "eos", "usdt")]
        [InlineData("HitBTC", "eth", "btc")]
        [InlineData("Houbi", "eth", "usdt")]
        [InlineData("Kraken", "xbt", "eur")]
        [InlineData("Mercatox", "eth", "btc")]
        [InlineData("Poloniex", "eth", "btc")]
        [InlineData("QuoinEx", "btc", "jpy")]
        [InlineData("StocksExchange", "nanj", "btc")]
        [InlineData("TradeSatoshi", "doge", "btc")]
        [InlineData("Zaif", "mona", "jpy")]
        [InlineData("ZBcom", "zb", "usdt")]
        public void ReadsAListedPairAndRefusesAnother(string exchange, string currency, string baseCurrency)
        {
            // An exchange name missing from Apis throws KeyNotFoundException here rather than
            // failing an assertion.
            var ticker = Apis[exchange](currency, baseCurrency);
            // Passing ErrorMsg as the user message makes a failed fetch report the exchange's
            // reason.
            Assert.True(ticker.Success, ticker.ErrorMsg);
            Assert.Equal(2000.5m, ticker.DecLastPrice);
            // The market cap index has no bid or ask.
            var quoted = exchange != "CryptocurrencyMarketCap";
            // For the index, the expected 0 comes from the Dec views, which turn empty or
            // non-numeric text into 0 (see TickerTests).
            Assert.Equal(quoted ? 1999.25m : 0, ticker.DecBuyPrice);
            Assert.Equal(quoted ? 2001.75m : 0, ticker.DecSellPrice);

            // The same prices on a machine whose decimal separator is a comma.
            var culture = CultureInfo.CurrentCulture;
            // The original culture is restored in finally so that a failure here cannot leave
            // later tests running under de-DE.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try { Assert.Equal(2000.5m, Apis[exchange](currency, baseCurrency).DecLastPrice); }
            finally { CultureInfo.CurrentCulture = culture; }

            Ticker missing;
            // For these two, replacing the currency with "qqq" would not make the request fail.
            // Instead a second stub with the empty table {} is started and made the base for one
            // call.
            if (exchange == "BtcBox" || exchange == "CoinCheck")
            {
                // These two read one fixed market: the stand-in has none listed here.
                using (var empty = new Stub("{}"))
                {
                    // The finally restores the fixture's base URL, not an empty string, so later
                    // tests in the class still reach the populated market table.
                    GlobalSettings.apiBaseUrl = empty.BaseUrl;
                    try { missing = Apis[exchange](currency, baseCurrency); }
                    finally { GlobalSettings.apiBaseUrl = StubBase; }
                }
            }
            else
            {
                // "qqq" is assumed absent from the market table, so the exchange must report
                // failure for it.
                missing = Apis[exchange]("qqq", baseCurrency);
            }
            Assert.False(missing.Success);
            Assert.False(string.IsNullOrEmpty(missing.ErrorMsg));
        }

        /// <summary>
        /// Holds the fixture's base URL so that the BtcBox and CoinCheck branch can restore it
        /// after pointing at the empty stub.
        /// </summary>
        private readonly string StubBase;

        public ExchangeApiTests(StubFixture fixture)
        {
            StubBase = fixture.Stub.BaseUrl;
        }
    }
}

namespace NanboJa.Tests
{
    /// <summary>
    /// The fixture is taken only so that the stub is running and apiBaseUrl points at it while
    /// chkPair fetches.
    /// </summary>
    public class ChkPairTests : IClassFixture<StubFixture>
    {
        public ChkPairTests(StubFixture fixture) { }

        [Fact]
        public void ChkPairIsTrueOnlyForAListedPair()
        {
            Assert.True(new Exchanges.Zaif().chkPair("mona", "jpy"));
            Assert.False(new Exchanges.Zaif().chkPair("qqq", "jpy"));
        }

        [Fact]
        public void MarketCapChecksBySymbolOrById()
        {
            // With the flag true, the symbol "btc" is accepted and the id "bitcoin" is refused;
            // with false, it is the other way round. Each form fails under the other mode.
            var cmc = new Exchanges.CryptocurrencyMarketCap();
            Assert.True(cmc.chkPair("btc", "jpy", true));
            Assert.False(cmc.chkPair("bitcoin", "jpy", true));
            Assert.True(cmc.chkPair("bitcoin", "jpy", false));
            Assert.False(cmc.chkPair("btc", "jpy", false));
        }
    }

    /// <summary>
    /// Both fetches below name real exchange hosts. The tests expect GetAPICore to send them to
    /// GlobalSettings.apiBaseUrl instead, since the answers come from the stub's table.
    /// </summary>
    public class GetAPICoreTests : IClassFixture<StubFixture>
    {
        public GetAPICoreTests(StubFixture fixture) { }

        [Fact]
        public void SendsToTheBaseAndReturnsAnErrorStatusBodyAtOnce()
        {
            // The task is expected to be finished as soon as the call returns. The body is
            // expected to hold the stub's last price even though the URL names the exchange's own
            // host.
            var task = new GetAPICore().SendGetAsync("https://api.zaif.jp/api/1/ticker/mona_jpy");
            Assert.True(task.IsCompleted);
            Assert.Contains("2000.5", task.Result);
            // Binance answers an unknown symbol with 400 and a JSON body.
            Assert.Contains("-1121", new GetAPICore().SendGetAsync("https://api.binance.com/api/v1/ticker/24hr?symbol=QQQBTC").Result);
        }

        [Fact]
        public void WritesOneExecutionLogLinePerRequest()
        {
            using (var dir = new WorkDir())
            {
                // exeLogPath is static, so it is cleared in finally; otherwise every later request
                // in the run would append to this test's file.
                GetAPICore.exeLogPath = System.IO.Path.Combine(dir.Path, "exeLog.txt");
                try
                {
                    new GetAPICore().SendGetAsync("https://api.zaif.jp/api/1/ticker/mona_jpy").Wait();
                    new GetAPICore().SendGetAsync("https://api.binance.com/api/v1/ticker/24hr?symbol=QQQBTC").Wait();
                }
                finally { GetAPICore.exeLogPath = ""; }
                // The file is read after the path is reset, which shows that the lines were
                // already written when each Wait returned.
                var lines = System.IO.File.ReadAllLines(System.IO.Path.Combine(dir.Path, "exeLog.txt"));
                Assert.Equal(2, lines.Length);
                // Each line carries the request path followed by the HTTP status. The 400 line
                // shows that an error status is logged and not dropped.
                Assert.Contains("/api.zaif.jp/api/1/ticker/mona_jpy 200", lines[0]);
                Assert.Contains("symbol=QQQBTC 400", lines[1]);
            }
        }

        [Fact]
        public void AFailedRequestReachesTheCaller()
        {
            var old = GlobalSettings.apiBaseUrl;
            // The base now points at a loopback port where the request cannot be answered.
            GlobalSettings.apiBaseUrl = "http://127.0.0.1:1";
            // Record.Exception wraps only the call and never reads Result, so the test expects
            // SendGetAsync itself to throw, not to return a faulted task.
            try { Assert.NotNull(Record.Exception(() => { new GetAPICore().SendGetAsync("https://api.zaif.jp/api/1/ticker/mona_jpy"); })); }
            finally { GlobalSettings.apiBaseUrl = old; }
        }
    }
}
