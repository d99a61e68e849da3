/*
 * Drives the main window and its settings dialog through the same paths a user takes, against the
 * stub server and a fresh working folder. User raises protected On* handlers by reflection and
 * clicks menu items. Its Settings method runs a callback inside the modal settings dialog by
 * hooking Application.Idle before the click that opens it. SettingsDialogTests check field
 * locking, the pair check, colour choice, box selection by right click, the execution-log switch
 * and saving of two boxes. MainWindowTests call timer1_Tick directly, read the CSV and JSON
 * recordings, and use xdotool and a window manager for real clicks, minimising and tray restore.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace NanboJa.Tests
{
    /// <summary>
    /// Drives the main window's menu and the settings dialog as a user does.
    /// </summary>
    public static class User
    {
        public static void RightClick(Control control)
        {
            // The click lands at (5, 5) inside the control. A right mouse-down on any label of a
            // box selects that box for the settings dialog.
            Raise(control, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
        }

        public static void Raise(object target, string method, EventArgs e)
        {
            // The method is looked up by its exact parameter type, so OnMouseDown needs a
            // MouseEventArgs and OnClick an EventArgs. DoEvents then lets the handlers' results
            // show.
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(target, new object[] { e });
            Application.DoEvents();
        }

        public static void Menu(Form form, string item)
        {
            // For 設定 the item opens a modal dialog, so PerformClick does not return until that
            // dialog closes.
            Priv.Get<ToolStripMenuItem>(form, item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Clicks 設定 and runs drive on the settings dialog once it shows, then closes it. False when
        /// no dialog opened.
        /// </summary>
        public static bool Settings(frmNamboja form, Action<frmNambojaSet> drive)
        {
            // The idle handler is added before the menu click, because the modal loop of
            // ShowDialog is the only place it can run while PerformClick is blocked.
            Exception error = null;
            var opened = false;
            EventHandler idle = null;
            idle = (s, e) =>
            {
                // Only a visible settings dialog counts. Idle events before it shows just return
                // and wait for a later one.
                var dialog = Application.OpenForms.OfType<frmNambojaSet>().FirstOrDefault(f => f.Visible);
                if (dialog == null) { return; }
                // The handler removes itself first so that drive runs once even though the loop
                // keeps raising Idle.
                Application.Idle -= idle;
                opened = true;
                // An exception from drive is stored instead of thrown inside the modal loop. It is
                // rethrown after the dialog has closed.
                try { drive(dialog); }
                catch (Exception ex) { error = ex; }
                // Closing the dialog is what ends ShowDialog and lets PerformClick return. It is
                // done even when drive failed.
                dialog.Close();
            };
            Application.Idle += idle;
            Menu(form, "設定ToolStripMenuItem");
            // The handler is removed again in case no dialog opened, so it cannot fire during a
            // later test.
            Application.Idle -= idle;
            if (error != null) { throw new Exception("in the settings dialog", error); }
            // False tells the caller that the click opened no dialog, as happens before any box
            // has been right-clicked.
            return opened;
        }
    }

    public class SettingsDialogTests : IClassFixture<StubFixture>
    {
        public SettingsDialogTests(StubFixture fixture) { }

        [Fact]
        public void TheExchangeChoiceSetsThePairFields()
        {
            using (new WorkDir())
            using (var form = MainForm.Open())
            {
                // Box 1 is right-clicked first; without that, 設定 opens no dialog.
                User.RightClick(MainForm.Label(form, "ExChange", 1));
                User.Settings(form, dialog =>
                {
                    var exchange = Priv.Get<ComboBox>(dialog, "cmbExchange");
                    var currency = Priv.Get<TextBox>(dialog, "txtCurrency");
                    var baseCurrency = Priv.Get<TextBox>(dialog, "txtBaseCurrency");
                    // Before each locked exchange, Zaif and "mona" are chosen, so the test sees
                    // the forced "btc"/"jpy" replace typed text and both fields become disabled.
                    foreach (var locked in new[] { "CoinCheck", "BtcBox" })
                    {
                        exchange.SelectedItem = "Zaif";
                        currency.Text = "mona";
                        exchange.SelectedItem = locked;
                        Assert.Equal(new[] { "btc", "jpy" }, new[] { currency.Text, baseCurrency.Text });
                        Assert.False(currency.Enabled || baseCurrency.Enabled);
                    }
                    // The index choice turns the currency field back on and shows the symbol check
                    // box.
                    exchange.SelectedItem = "CryptocurrencyMarketCap";
                    Assert.True(currency.Enabled);
                    Assert.True(Priv.Get<CheckBox>(dialog, "chkSymbol").Visible);
                    // JSON output and a folder are set first so that the next choice can be seen
                    // resetting them.
                    Priv.Get<RadioButton>(dialog, "rbtnOutJson").Checked = true;
                    Priv.Get<TextBox>(dialog, "txtOutFld").Text = "/tmp";
                    // Choosing this entry clears both currencies and the output folder, selects no
                    // output and hides the symbol check box.
                    exchange.SelectedItem = "Item7zbl";
                    Assert.Equal(new[] { "", "", "" }, new[] { currency.Text, baseCurrency.Text, Priv.Get<TextBox>(dialog, "txtOutFld").Text });
                    Assert.True(Priv.Get<RadioButton>(dialog, "rbtnOutNone").Checked);
                    Assert.False(Priv.Get<CheckBox>(dialog, "chkSymbol").Visible);
                });
                // Closing the dialog saves settings.json, and box 1 (index 0) holds "NONE" from
                // the reset just before.
                Assert.Equal("NONE", (string)JObject.Parse(File.ReadAllText("settings.json"))["boxdatas"][0]["outPut"]);
            }
        }

        [Fact]
        public void CheckSaysOkForAListedPairAndNgForAnother()
        {
            using (new WorkDir())
            using (var form = MainForm.Open())
            {
                User.RightClick(MainForm.Label(form, "ExChange", 1));
                User.Settings(form, dialog =>
                {
                    Priv.Get<ComboBox>(dialog, "cmbExchange").SelectedItem = "Zaif";
                    Priv.Get<TextBox>(dialog, "txtCurrency").Text = "mona";
                    Priv.Get<TextBox>(dialog, "txtBaseCurrency").Text = "jpy";
                    // Each click checks the pair now in the fields and writes OK or NG to
                    // lblPairChk; the stub's table decides which.
                    Priv.Get<Button>(dialog, "btnCheck").PerformClick();
                    Assert.Equal("OK", Priv.Get<Label>(dialog, "lblPairChk").Text);
                    Priv.Get<TextBox>(dialog, "txtCurrency").Text = "qqq";
                    Priv.Get<Button>(dialog, "btnCheck").PerformClick();
                    Assert.Equal("NG", Priv.Get<Label>(dialog, "lblPairChk").Text);
                });
            }
        }

        [Fact]
        public void AColourButtonSetsTheColourSavedAndShown()
        {
            using (new WorkDir())
            using (var form = MainForm.Open())
            {
                User.RightClick(MainForm.Label(form, "ExChange", 1));
                User.Settings(form, dialog =>
                {
                    // The colour buttons are on the second tab, and DoEvents lets the tab switch
                    // complete before the button is used.
                    Priv.Get<TabControl>(dialog, "tabControl1").SelectedIndex = 1;
                    Application.DoEvents();
                    // The colour dialog is preset to red, so accepting it unchanged returns red.
                    Priv.Get<ColorDialog>(dialog, "colorDialog1").Color = Color.Red;
                    EventHandler idle = null;
                    idle = (s, e) =>
                    {
                        // The picker is found as any visible form that is neither the main window
                        // nor the settings dialog. Setting DialogResult closes it with OK.
                        var picker = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !(f is frmNamboja) && !(f is frmNambojaSet));
                        if (picker == null) { return; }
                        Application.Idle -= idle;
                        picker.DialogResult = DialogResult.OK;
                    };
                    Application.Idle += idle;
                    // PerformClick blocks while the picker is open, and the idle handler above is
                    // what closes it.
                    Priv.Get<Button>(dialog, "btnExchangeForeCol").PerformClick();
                    Application.Idle -= idle;
                    // The preview label in the dialog takes the chosen colour.
                    Assert.Equal(Color.Red.ToArgb(), Priv.Get<Label>(dialog, "lblExchangeCol").ForeColor.ToArgb());
                });
                // After the dialog closes, red is saved as "#ffff0000" in colorSettings.json and
                // applied to the main window's exchange label.
                Assert.Equal("#ffff0000", (string)JObject.Parse(File.ReadAllText("colorSettings.json"))["exchange"]["foreColor"]);
                Assert.Equal(Color.Red.ToArgb(), MainForm.Label(form, "ExChange", 1).ForeColor.ToArgb());
            }
        }

        [Fact]
        public void ARightClickSelectsTheBoxThatSettingsOpens()
        {
            using (new WorkDir())
            using (var form = MainForm.Open())
            {
                // Without a prior right click, no box is selected and no dialog opens.
                Assert.False(User.Settings(form, dialog => { }));
                var box = -1;
                User.RightClick(MainForm.Label(form, "ExChange", 7));
                // The box combo is zero-based, so box 7 shows as index 6.
                Assert.True(User.Settings(form, dialog => box = Priv.Get<ComboBox>(dialog, "cmbBoxNo").SelectedIndex));
                Assert.Equal(6, box);
                // A right click on another label kind of a box, here its buy price, selects that
                // box too: box 11 becomes index 10.
                User.RightClick(MainForm.Label(form, "BuyPrice", 11));
                User.Settings(form, dialog => box = Priv.Get<ComboBox>(dialog, "cmbBoxNo").SelectedIndex);
                Assert.Equal(10, box);
            }
        }

        [Fact]
        public void TheLogBoxSavedOnMakesFetchesWriteTheExecutionLog()
        {
            // The log is written next to the program, not in the working folder. It is deleted
            // before the test so that only this test's lines are read, and again in finally.
            var log = Path.Combine(Application.StartupPath, "exeLog.txt");
            File.Delete(log);
            using (new WorkDir())
            using (var form = MainForm.Open())
            {
                try
                {
                    User.RightClick(MainForm.Label(form, "ExChange", 1));
                    User.Settings(form, dialog =>
                    {
                        var chkExeLog = Priv.Get<CheckBox>(dialog, "chkExeLog");
                        // The log switch stays hidden until tabPage1 is clicked; the test expects
                        // it visible only after that click.
                        Assert.False(chkExeLog.Visible);
                        User.Raise(Priv.Get<TabPage>(dialog, "tabPage1"), "OnClick", EventArgs.Empty);
                        Assert.True(chkExeLog.Visible);
                        chkExeLog.Checked = true;
                        Priv.Get<ComboBox>(dialog, "cmbExchange").SelectedItem = "Zaif";
                        Priv.Get<TextBox>(dialog, "txtCurrency").Text = "mona";
                        Priv.Get<TextBox>(dialog, "txtBaseCurrency").Text = "jpy";
                    });
                    // Closing the dialog with box 1 set to Zaif mona/jpy and the log switch on
                    // causes a fetch whose request line and status reach the log.
                    Assert.Contains("/api.zaif.jp/api/1/ticker/mona_jpy 200", File.ReadAllText(log));
                }
                finally
                {
                    // exeLogPath is static, so it is cleared here; otherwise later tests would
                    // keep logging.
                    RateCheckAPIs.GetAPICore.exeLogPath = "";
                    File.Delete(log);
                }
            }
        }

        [Fact]
        public void EditsOfTwoBoxesAreSavedAndShown()
        {
            using (var dir = new WorkDir())
            using (var form = MainForm.Open())
            {
                // The right click on the sell label of box 2 is why the dialog opens on index 1.
                User.RightClick(MainForm.Label(form, "SellPrice", 2));
                Assert.True(User.Settings(form, dialog =>
                {
                    Assert.Equal(1, Priv.Get<ComboBox>(dialog, "cmbBoxNo").SelectedIndex);
                    Priv.Get<ComboBox>(dialog, "cmbExchange").SelectedItem = "Zaif";
                    Priv.Get<TextBox>(dialog, "txtCurrency").Text = "mona";
                    Priv.Get<TextBox>(dialog, "txtBaseCurrency").Text = "jpy";
                    Priv.Get<RadioButton>(dialog, "rbtnOutCSV").Checked = true;
                    Priv.Get<TextBox>(dialog, "txtOutFld").Text = dir.Path;
                    Priv.Get<ComboBox>(dialog, "cmbIntTime").SelectedItem = "10";
                    // The test switches to box 5 (index 4), edits it and switches back. The dialog
                    // must keep box 2's unsaved edits while another box is shown.
                    Priv.Get<ComboBox>(dialog, "cmbBoxNo").SelectedIndex = 4;
                    Priv.Get<ComboBox>(dialog, "cmbExchange").SelectedItem = "Binance";
                    Priv.Get<TextBox>(dialog, "txtCurrency").Text = "eth";
                    Priv.Get<TextBox>(dialog, "txtBaseCurrency").Text = "usdt";
                    Priv.Get<ComboBox>(dialog, "cmbBoxNo").SelectedIndex = 1;
                    Assert.Equal("Zaif", Priv.Get<ComboBox>(dialog, "cmbExchange").SelectedItem);
                    Assert.Equal("mona", Priv.Get<TextBox>(dialog, "txtCurrency").Text);
                    Assert.True(Priv.Get<RadioButton>(dialog, "rbtnOutCSV").Checked);
                    Assert.Equal(dir.Path, Priv.Get<TextBox>(dialog, "txtOutFld").Text);
                }));

                // One close saves both boxes and the shared interval: box 2 as CSV and box 5 as
                // Binance, with intervalTime "10".
                var boxes = JObject.Parse(File.ReadAllText("settings.json"))["boxdatas"];
                Assert.Equal("10", (string)JObject.Parse(File.ReadAllText("settings.json"))["intervalTime"]);
                Assert.Equal("CSV", (string)boxes[1]["outPut"]);
                Assert.Equal("Binance", (string)boxes[4]["tradeEx"]);
                // Saving settings also writes colorSettings.json, even though no colour was
                // changed.
                Assert.True(File.Exists("colorSettings.json"));
                // The main window refreshes both edited boxes with the stub's prices and sets the
                // timer to 10 minutes.
                Assert.Equal(new[] { "Zaif", "mona/jpy", "2001.75", "2000.5", "1999.25" }, MainForm.Box(form, 2));
                Assert.Equal(new[] { "Binance", "eth/usdt", "2001.75", "2000.5", "1999.25" }, MainForm.Box(form, 5));
                Assert.Equal(10 * 60 * 1000, Priv.Get<Timer>(form, "timer1").Interval);
            }
        }
    }
}

namespace NanboJa.Tests
{
    public class MainWindowTests : IClassFixture<StubFixture>
    {
        public MainWindowTests(StubFixture fixture) { }

        /// <summary>The file CtrlGetTicker names for box index i.</summary>
        private static string Recording(frmNamboja form, string dir, string stem, int i, string type)
        {
            // The name is the stem, the two-digit box index, an underscore and the form's
            // startDateTime, then the type. For example box 0 of Zaif mona/jpy as CSV gives
            // "Zaif_monajpy00_" plus the stamp plus ".CSV".
            return Path.Combine(dir, stem + i.ToString("00") + "_" + Priv.Get<string>(form, "startDateTime") + "." + type);
        }

        private static void Tick(frmNamboja form)
        {
            // The private tick handler is called directly, so no test waits for the real interval.
            Priv.Call(form, "timer1_Tick", form, EventArgs.Empty);
        }

        [Fact]
        public void EachSuccessfulReadingIsRecordedAndJsonIsClosedOnExit()
        {
            using (var dir = new WorkDir())
            {
                // This ending adds the output folder and closes each box's JSON object, so each
                // box string is valid only with it appended.
                var folder = ",\"outPutFld\":\"" + dir.Path + "\"}";
                MainForm.WriteSettings("{\"tradeEx\":\"Zaif\",\"currency\":\"mona\",\"baseCurrency\":\"jpy\",\"outPut\":\"CSV\"" + folder,
                    "{\"tradeEx\":\"Binance\",\"currency\":\"eth\",\"baseCurrency\":\"usdt\",\"outPut\":\"JSON\"" + folder,
                    "{\"tradeEx\":\"Zaif\",\"currency\":\"qqq\",\"baseCurrency\":\"jpy\",\"outPut\":\"CSV\"" + folder);
                string csv, json;
                using (var form = MainForm.Open())
                {
                    // Opening already fetched once; this tick adds a second reading to each
                    // recording.
                    Tick(form);
                    csv = Recording(form, dir.Path, "Zaif_monajpy", 0, "CSV");
                    json = Recording(form, dir.Path, "Binance_ethusdt", 1, "JSON");
                    // Closing the form is what completes the JSON file. JArray.Parse below needs
                    // the closing bracket.
                    form.Close();
                }
                // The CSV holds two lines, one for the opening fetch and one for the tick. The
                // second is a 14-digit timestamp followed by sell, last and buy.
                var lines = File.ReadAllLines(csv);
                Assert.Equal(2, lines.Length);
                Assert.Matches(@"^\d{14},2001\.75,2000\.5,1999\.25$", lines[1]);
                // The JSON file holds both readings as one array.
                var readings = JArray.Parse(File.ReadAllText(json));
                Assert.Equal(2, readings.Count);
                Assert.Equal("1999.25", (string)readings[1]["BuyPrice"]);
                // The unlisted pair never succeeds, so it has no file.
                Assert.Equal(2, Directory.GetFiles(dir.Path, "*_*.*").Length);
            }
        }

        [Fact]
        public void ADayChangeClosesTheJsonFileAndStartsANewOne()
        {
            using (var dir = new WorkDir())
            {
                MainForm.WriteSettings("{\"tradeEx\":\"Binance\",\"currency\":\"eth\",\"baseCurrency\":\"usdt\",\"outPut\":\"JSON\",\"outPutFld\":\"" + dir.Path + "\"}");
                using (var form = MainForm.Open())
                {
                    var first = Recording(form, dir.Path, "Binance_ethusdt", 0, "JSON");
                    // The file of the last reading was started "yesterday"; the new stamp needs a new second.
                    Priv.Set(form, "startDateTime", DateTime.Now.AddDays(-1).ToString("yyMMddHHmmss"));
                    System.Threading.Thread.Sleep(1100);
                    Tick(form);
                    // The old file has been closed with only the opening reading in it, and it now
                    // parses as a complete array.
                    Assert.Single(JArray.Parse(File.ReadAllText(first)));
                    var next = Recording(form, dir.Path, "Binance_ethusdt", 0, "JSON");
                    Assert.NotEqual(first, next);
                    // The new file begins a fresh array with the tick's reading.
                    Assert.StartsWith("[{", File.ReadAllText(next));
                }
            }
        }

        [Fact]
        public void TheTimerAndCtrlShiftClickOnBoxThreesPairFetchAgain()
        {
            using (var dir = new WorkDir())
            {
                MainForm.WriteSettings("{\"tradeEx\":\"Zaif\",\"currency\":\"mona\",\"baseCurrency\":\"jpy\",\"outPut\":\"CSV\",\"outPutFld\":\"" + dir.Path + "\"}");
                using (var form = MainForm.Open())
                {
                    var csv = Recording(form, dir.Path, "Zaif_monajpy", 0, "CSV");
                    // Opening writes one line, and the timer is left running for later ticks.
                    Assert.Single(File.ReadAllLines(csv));
                    Assert.True(Priv.Get<Timer>(form, "timer1").Enabled);
                    Tick(form);
                    Assert.Equal(2, File.ReadAllLines(csv).Length);

                    var pair = MainForm.Label(form, "Pair", 3);
                    // The click is aimed at the centre of box 3's pair label in screen
                    // coordinates, because xdotool moves the real pointer.
                    var at = pair.PointToScreen(new Point(pair.Width / 2, pair.Height / 2));
                    // A plain click changes nothing; only a click with ctrl and shift held fetches
                    // again, which adds a line to box 1's CSV.
                    Xdotool($"mousemove {at.X} {at.Y} click 1");
                    Assert.Equal(2, File.ReadAllLines(csv).Length);
                    Xdotool($"mousemove {at.X} {at.Y} keydown ctrl keydown shift click 1");
                    // The keys are released in a separate call so that later X input is not sent
                    // with modifiers held.
                    Xdotool("keyup shift keyup ctrl");
                    Assert.Equal(3, File.ReadAllLines(csv).Length);
                }
            }
        }

        [Fact]
        public void TheWindowDragsResizesMinimisesToTheTrayAndCloses()
        {
            using (new WorkDir())
            using (var form = MainForm.Open())
            {
                var label = MainForm.Label(form, "ExChange", 1);
                var start = form.Location;
                // A left press at (10, 10) followed by a move to (30, 25) drags the window by the
                // difference, (20, 15).
                User.Raise(label, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                User.Raise(label, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 30, 25, 0));
                Assert.Equal(new Point(start.X + 20, start.Y + 15), form.Location);

                // One menu item sets the window height to 116 and the other back to 232.
                User.Menu(form, "toolStripMenuItem7");
                Assert.Equal(116, form.Height);
                User.Menu(form, "toolStripMenuItem6");
                Assert.Equal(232, form.Height);

                // Minimising needs a window manager, as on a desktop.
                var wm = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("openbox") { UseShellExecute = false });
                try
                {
                    // Pumping gives the window manager time to take over the window before
                    // minimising.
                    Pump();
                    // Minimising hides the form and shows the tray icon; the tray click handler
                    // brings it back in the Normal state.
                    User.Menu(form, "最小化ToolStripMenuItem");
                    Pump();
                    Assert.False(form.Visible);
                    Assert.True(Priv.Get<NotifyIcon>(form, "notifyIcon1").Visible, "tray icon");
                    Priv.Call(form, "notifyIcon1_Click", form, EventArgs.Empty);
                    Pump();
                    Assert.True(form.Visible, "restored");
                    Assert.Equal(FormWindowState.Normal, form.WindowState);
                }
                finally
                {
                    // The window manager is stopped in finally so that it does not outlive a
                    // failed assertion.
                    wm.Kill();
                    wm.WaitForExit();
                }

                // The exit item may dispose the form or only hide it, and the test accepts either.
                User.Menu(form, "終了ToolStripMenuItem1");
                Assert.True(form.IsDisposed || !form.Visible, "closed");
            }
        }

        /// <summary>Sends real X input, then lets the window handle it.</summary>
        private static void Xdotool(string args)
        {
            // xdotool is waited for so that the input has reached the X server before the window
            // is pumped.
            System.Diagnostics.Process.Start("xdotool", args).WaitForExit();
            Pump();
        }

        /// <summary>Lets the window handle what the X server sends for a while.</summary>
        private static void Pump()
        {
            // Twenty rounds of 50 ms give the window about a second to handle what the X server
            // sends.
            for (var i = 0; i < 20; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }
    }
}
