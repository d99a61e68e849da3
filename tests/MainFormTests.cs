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
            var form = new frmNamboja();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static Label Label(Form form, string kind, int box)
        {
            return Priv.Get<Label>(form, "lbl" + kind + box.ToString("00"));
        }

        /// <summary>Exchange, pair, sell, last and buy texts of box 1..12.</summary>
        public static string[] Box(Form form, int box)
        {
            return new[] { "ExChange", "Pair", "SellPrice", "ClosePrice", "BuyPrice" }.Select(k => Label(form, k, box).Text).ToArray();
        }
    }

    public class MainFormStartTests
    {
        [Fact]
        public void StartsWithTwelveEmptyBoxesWithoutSettings()
        {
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
                File.WriteAllText("colorSettings.json", "{\"exchange\":{\"foreColor\":\"#ffff0000\",\"backColor\":\"#ff00ff00\"},"
                    + "\"pair\":{\"foreColor\":\"Blue\",\"backColor\":\"White\"},\"sellPrice\":{},\"closePrice\":{},\"buyPrice\":{}}");
                using (var form = MainForm.Open())
                {
                    Assert.Equal(Color.FromArgb(255, 255, 0, 0).ToArgb(), MainForm.Label(form, "ExChange", 12).ForeColor.ToArgb());
                    Assert.Equal(Color.FromArgb(255, 0, 255, 0).ToArgb(), Priv.Get<Panel>(form, "pnlExchange12").BackColor.ToArgb());
                    Assert.Equal(Color.Blue.ToArgb(), MainForm.Label(form, "Pair", 1).ForeColor.ToArgb());
                    Assert.Equal(Color.White.ToArgb(), Priv.Get<Panel>(form, "pnlPair01").BackColor.ToArgb());
                }
            }
        }
    }
}
