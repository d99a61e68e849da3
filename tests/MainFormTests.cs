/*
 * Opens frmNamboja and reads its per-box labels through reflection, then checks what the window
 * shows at start-up. MainForm.Open shows the form and pumps pending messages. Label builds field
 * names such as "lblPair03" that Priv.Get reads, and Box returns the five texts of one box in a
 * fixed order. WriteSettings writes settings.json into the current folder, which WorkDir has made
 * a fresh temporary one. The tests cover twelve empty boxes without settings, colours from
 * colorSettings.json, and boxes filled with the stub's prices, including an unlisted pair that
 * stays blank.
 */
using System.Drawing;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace NanboJa.Tests
{
    /// <summary>
    /// Opens the main window as Program.Main does and reads one box's labels.
    /// </summary>
    public static class MainForm
    {
        public static frmNamboja Open()
        {
            // Show raises Load, and DoEvents then handles the queued messages before any label is
            // read.
            var form = new frmNamboja();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static Label Label(Form form, string kind, int box)
        {
            // The box number is formatted with two digits. For example, kind "SellPrice" with box
            // 7 reads the field "lblSellPrice07".
            return Priv.Get<Label>(form, "lbl" + kind + box.ToString("00"));
        }

        /// <summary>Exchange, pair, sell, last and buy texts of box 1..12.</summary>
        public static string[] Box(Form form, int box)
        {
            // The order is exchange, pair, sell, close, buy, which is the order of the expected
            // arrays in the tests.
            return new[] { "ExChange", "Pair", "SellPrice", "ClosePrice", "BuyPrice" }.Select(k => Label(form, k, box).Text).ToArray();
        }

        /// <summary>settings.json with the given boxes first and empty boxes up to 12.</summary>
        public static void WriteSettings(params string[] boxes)
        {
            // The list is padded with "{}" up to twelve entries; two boxes get ten empty ones.
            // More than twelve boxes would give Enumerable.Repeat a negative count, which throws.
            var all = boxes.Concat(Enumerable.Repeat("{}", 12 - boxes.Length));
            // intervalTime is written as the string " 5" with a leading space. The rates test
            // expects a timer interval of 5 * 60 * 1000 ms from it.
            File.WriteAllText("settings.json", "{\"intervalTime\":\" 5\",\"boxdatas\":[" + string.Join(",", all) + "]}");
        }
    }

    public class MainFormStartTests
    {
        [Fact]
        public void StartsWithTwelveEmptyBoxesWithoutSettings()
        {
            // A new WorkDir is current, so no settings.json or colorSettings.json exists when the
            // form opens.
            using (new WorkDir())
            using (var form = MainForm.Open())
            {
                Assert.True(form.Visible);
                for (var box = 1; box <= 12; box++)
                {
                    Assert.Equal(new[] { "", "", "", "", "" }, MainForm.Box(form, box));
                }
            }
        }

        [Fact]
        public void ShowsTheColoursOfColorSettingsJson()
        {
            using (new WorkDir())
            {
                // The colours use both forms the file accepts here: "#aarrggbb" hex and colour
                // names. The other three sections are empty objects.
                File.WriteAllText("colorSettings.json", "{\"exchange\":{\"foreColor\":\"#ffff0000\",\"backColor\":\"#ff00ff00\"},"
                    + "\"pair\":{\"foreColor\":\"Blue\",\"backColor\":\"White\"},\"sellPrice\":{},\"closePrice\":{},\"buyPrice\":{}}");
                using (var form = MainForm.Open())
                {
                    // Box 12 and box 1 are checked, so the colours are applied to more than the
                    // first box. Fore colours go to labels and back colours go to the panels
                    // behind them.
                    Assert.Equal(Color.FromArgb(255, 255, 0, 0).ToArgb(), MainForm.Label(form, "ExChange", 12).ForeColor.ToArgb());
                    Assert.Equal(Color.FromArgb(255, 0, 255, 0).ToArgb(), Priv.Get<Panel>(form, "pnlExchange12").BackColor.ToArgb());
                    Assert.Equal(Color.Blue.ToArgb(), MainForm.Label(form, "Pair", 1).ForeColor.ToArgb());
                    Assert.Equal(Color.White.ToArgb(), Priv.Get<Panel>(form, "pnlPair01").BackColor.ToArgb());
                }
            }
        }
    }
}

namespace NanboJa.Tests
{
    public class MainFormRatesTests : IClassFixture<StubFixture>
    {
        public MainFormRatesTests(StubFixture fixture) { }

        [Fact]
        public void ShowsEachBoxsPricesAndBlanksAnUnlistedPair()
        {
            using (new WorkDir())
            {
                // Box 3 sets isSymbol so that the index reads "btc" as a symbol. Box 4 uses a pair
                // that is not in the market table.
                MainForm.WriteSettings("{\"tradeEx\":\"Zaif\",\"currency\":\"mona\",\"baseCurrency\":\"jpy\"}",
                    "{\"tradeEx\":\"Binance\",\"currency\":\"eth\",\"baseCurrency\":\"usdt\"}",
                    "{\"tradeEx\":\"CryptocurrencyMarketCap\",\"currency\":\"btc\",\"baseCurrency\":\"jpy\",\"isSymbol\":true}",
                    "{\"tradeEx\":\"Kraken\",\"currency\":\"qqq\",\"baseCurrency\":\"eur\"}");
                using (var form = MainForm.Open())
                {
                    // Sell comes first in the box, so the ask of 2001.75 appears before the last
                    // price and the bid.
                    Assert.Equal(new[] { "Zaif", "mona/jpy", "2001.75", "2000.5", "1999.25" }, MainForm.Box(form, 1));
                    Assert.Equal(new[] { "Binance", "eth/usdt", "2001.75", "2000.5", "1999.25" }, MainForm.Box(form, 2));
                    // The index fills only the close price; sell and buy stay empty text.
                    Assert.Equal(new[] { "CryptocurrencyMarketCap", "btc/jpy", "", "2000.5", "" }, MainForm.Box(form, 3));
                    // The failed fetch leaves the price texts empty, while the exchange and pair
                    // still show.
                    Assert.Equal(new[] { "Kraken", "qqq/eur", "", "", "" }, MainForm.Box(form, 4));
                    Assert.Equal(5 * 60 * 1000, Priv.Get<Timer>(form, "timer1").Interval);
                }
            }
        }
    }
}
