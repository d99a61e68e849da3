/*
 * Checks library helpers that need no server. AltObject.txtFileOut appends Shift_JIS lines and
 * reports 0 or 9. Left and Right cut text. EncryptString and DecryptString make a round trip with
 * one password. The Dec views of Ticker read empty, null or non-numeric text as zero.
 */
using System;
using System.IO;
using System.Text;
using RateCheckAPIs;
using Xunit;

namespace NanboJa.Tests
{
    public class AltObjectTests
    {
        [Fact]
        public void TxtFileOutAppendsShiftJisLinesAndGives9OnABadPath()
        {
            using (var dir = new WorkDir())
            {
                var path = Path.Combine(dir.Path, "out.txt");
                // Each call appends the text with a "\n" line end, so two calls build "設定\nbtc\n",
                // compared byte for byte in Shift_JIS.
                Assert.Equal(0, AltObject.txtFileOut(path, "設定"));
                Assert.Equal(0, AltObject.txtFileOut(path, "btc"));
                Assert.Equal(Encoding.GetEncoding("Shift_JIS").GetBytes("設定\nbtc\n"), File.ReadAllBytes(path));
                // A path whose folder does not exist gives the code 9 instead of an exception.
                Assert.Equal(9, AltObject.txtFileOut(Path.Combine(dir.Path, "missing", "out.txt"), "x"));
            }
        }

        [Fact]
        public void LeftAndRightCutOrKeepTheText()
        {
            // Left takes leading characters and Right trailing ones. A count past the length keeps
            // the whole text, null gives "", and a negative count throws ArgumentException.
            Assert.Equal("BTC", AltObject.Left("BTC_JPY", 3));
            Assert.Equal("JPY", AltObject.Right("BTC_JPY", 3));
            Assert.Equal("BTC", AltObject.Right("BTC", 5));
            Assert.Equal("", AltObject.Left(null, 2));
            Assert.Throws<ArgumentException>(() => AltObject.Right("BTC", -1));
        }

        [Fact]
        public void EncryptedTextDecryptsWithTheSamePassword()
        {
            // The encrypted text must differ from the input and must decrypt only back to the same
            // string with the same password.
            var enc = AltObject.EncryptString("なんぼじゃ 123", "pass");
            Assert.NotEqual("なんぼじゃ 123", enc);
            Assert.Equal("なんぼじゃ 123", AltObject.DecryptString(enc, "pass"));
        }
    }

    public class TickerTests
    {
        [Fact]
        public void DecimalViewsAreZeroForEmptyOrBadText()
        {
            // Each price field is checked in one form: a number, text that is not a number, null
            // and empty. Only the number gives a nonzero value.
            var ticker = new Ticker { LastPrice = "12.5", BuyPrice = "abc", SellPrice = null, Change = "" };
            Assert.Equal(12.5m, ticker.DecLastPrice);
            Assert.Equal(0m, ticker.DecBuyPrice);
            Assert.Equal(0m, ticker.DecSellPrice);
            Assert.Equal(0m, ticker.DecChange);
        }
    }
}
