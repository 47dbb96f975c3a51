/*
 * Drives the main window end to end against a device on a serial port. Each fact runs inside
 * Window.Connected, which hands it the window W and the device D. The fact acts on controls by
 * name and waits with Ui.WaitFor until the device's answers reach the boxes, tables and status
 * bar. The facts cover connecting, setpoint limits, mode tabs, venting and zeroing, the test page,
 * the setpoint table and sequence, logging and saving, units and languages, the settings panel,
 * and old revisions and the battery. Facts that need other device options, such as a revision or a
 * charge, pass them as the last argument.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace KALx00.Tests
{
    /// <summary>
    /// The connected jobs, through the window against the device stand-in.
    /// </summary>
    public class DeviceTests
    {
        /// <summary>
        /// A setpoint of 500 at 100 % settles the actual value at 500, and the box turns green once
        /// it is reached. Lowering the percentage to 50 gives 500 × 50 / 100 = 250. A second click
        /// on bConnect disconnects, so one button both opens and closes the link.
        /// </summary>
        [Fact]
        public void ConnectPressureFollowsSetpointAndPercentageThenDisconnect()
        {
            Window.Connected((W, D) =>
            {
                Assert.Equal("Connected to KALx00", W.Item("tsslStatus").Text);
                Assert.Equal("KALx00 Rev. 3.1", W.Item("tsslRevInfo").Text);
                W.Setpoint("500");
                Ui.WaitFor(() => W.Ist() == 500 && W.Get<TextBox>("IST").BackColor == Color.ForestGreen);
                W.Get<NumericUpDown>("PP").Value = 50;
                Ui.WaitFor(() => W.Ist() == 250);
                W.Click("bConnect");
                Assert.False(W.Form.Port.InitOK);
                Assert.Equal("Disconnected from KALx00", W.Item("tsslStatus").Text);
                Assert.Equal("Connect", W.Text("bConnect"));
            });
        }

        /// <summary>
        /// A value beyond the range and an empty box are both refused before anything is sent. The
        /// status bar reports the refusal, and the device keeps the 200 set first.
        /// </summary>
        [Fact]
        public void SetpointBeyondRangeOrEmptyIsRefusedAndNotSent()
        {
            Window.Connected((W, D) =>
            {
                W.Setpoint("200");
                foreach (string Text in new[] { "1300", "" })
                {
                    W.Setpoint(Text);
                    Ui.WaitFor(() => W.Item("tsslStatusR").Text == "Parameter out of range");
                    // PS is read back from the device, so the check rests on what the device
                    // holds, not on the text in the box.
                    Assert.True(W.Form.Port.ReadParameter("PS"));
                    Assert.Equal(200, W.Form.Port.Parameter.Get("PS").DeviceValue);
                }
            });
        }

        [Fact]
        public void ConnectWhereNothingAnswersShowsTheLinkErrorAndAnEmptyRevisionAnOldDevice()
        {
            // sleep 600 reads nothing and prints nothing, so the connect gets no answer at all and
            // must end in the link error instead of a hang.
            using (Device D = new Device("sleep 600", true))
            {
                Ui.Run(() =>
                {
                    Window W = new Window();
                    Settings().ComPort = D.Path;
                    Ui.Answer(null);
                    W.Click("bConnect");
                    Assert.False(W.Form.Port.InitOK);
                    Assert.Equal("Error data exchange with KALx00 ...", W.Item("tsslStatusR").Text);
                });
            }
            // A device that answers the link check and nothing else, the revision query with an
            // empty line.
            string Script = Path.Combine(Path.GetTempPath(), "kaltest-norev.sh");
            // read -d $'\r' splits the input at the carriage return that ends each command. Only
            // ?IP gets a tagged answer, so the link check passes while the revision query gets an
            // empty line.
            File.WriteAllText(Script, "while IFS= read -r -d $'\\r' l; do if [ \"$l\" = \"?IP\" ]; then printf 'IP 0\\r'; else printf '\\r'; fi; done");
            using (Device D = new Device("bash " + Script, true))
            {
                Ui.Run(() =>
                {
                    Window W = new Window();
                    Settings().ComPort = D.Path;
                    W.Click("bConnect");
                    Assert.True(W.Form.Port.InitOK);
                    // With no revision text the window shows this fallback label and, as for
                    // revisions up to 2.6, leaves IV out of the parameter table.
                    Assert.Equal("KAL100 Rev. 2", W.Item("tsslRevInfo").Text);
                    Assert.Equal(-1, W.Form.Port.Parameter.GetIndex("IV"));
                });
            }
        }

        /// <summary>
        /// Connect tests point the window at their device by writing ComPort into the shared user
        /// settings before clicking bConnect.
        /// </summary>
        static KALx00.Properties.Settings Settings() { return KALx00.Properties.Settings.Default; }

        /// <summary>
        /// Tab 1 switches the device to measure mode and tab 0 back to setpoint mode, seen at
        /// status indices 3 and 5. bActS toggles venting, and its label swaps between dischrg. and
        /// meas.
        /// </summary>
        [Fact]
        public void TabsSwitchModesVentToggleAndZeroingReturns()
        {
            Window.Connected((W, D) =>
            {
                TabControl Tabs = W.Get<TabControl>("tcMain");
                Tabs.SelectedIndex = 1;
                Ui.WaitFor(() => W.Form.Port.Parameter.GetValue("ST")[3] == '1');
                Tabs.SelectedIndex = 0;
                Ui.WaitFor(() => W.Form.Port.Parameter.GetValue("ST")[5] == '1');

                W.Click("bActS");
                Ui.WaitFor(() => W.Text("lACTS") == "dischrg.");
                W.Click("bActS");
                Ui.WaitFor(() => W.Text("lACTS") == "meas.");

                // The zeroing click returns only after the device's zeroing flag at index 6
                // clears, so timing the click measures the wait; it must exceed 1.5 s and end with
                // the tabs enabled again.
                Stopwatch Zeit = Stopwatch.StartNew();
                W.Click("bMZ");
                Assert.True(Zeit.ElapsedMilliseconds > 1500);
                Assert.True(W.Get<TabControl>("tcMain").Enabled);
                Assert.Equal('0', W.Form.Port.Parameter.GetValue("ST")[6]);

                // The link lost while zeroing ends the wait; the second timer ends one that
                // would not end by itself.
                using (Timer Lost = new Timer { Interval = 500, Enabled = true }, Hang = new Timer { Interval = 6000, Enabled = true })
                {
                    // Forms timers tick on the UI thread, so these fire only because the zeroing
                    // wait keeps pumping messages. Disposing D cuts the link in the middle of the
                    // wait.
                    Lost.Tick += (s, e) => { Lost.Stop(); D.Dispose(); };
                    Hang.Tick += (s, e) => { Hang.Stop(); W.Form.Port.Parameter.SetValue("ST", "0000002"); };
                    W.Click("bMZ");
                    // Hang still being enabled shows that the wait ended through the lost link
                    // within 6 s, not through the status forced by the second timer.
                    Assert.True(Hang.Enabled);
                }
                // The tabs come back enabled even when zeroing ends through a lost link.
                Assert.True(Tabs.Enabled);
            });
        }

        /// <summary>
        /// Tab 2 starts test mode. Once the counter has reached 3 s and the log has rows, IZ_RES
        /// restarts the test. The log shrinks to one row plus the grid's new-row line, the counter
        /// starts again below 2 s, and the test page stays selected.
        /// </summary>
        [Fact]
        public void TestPageRestartFollowsTestModeAndCounts()
        {
            Window.Connected((W, D) =>
            {
                W.Get<TabControl>("tcMain").SelectedIndex = 2;
                // The counter box gives -1 while it holds no integer, so a blank box cannot
                // satisfy the waits.
                Func<int> Zeit = () => { int Z; return int.TryParse(W.Text("IZ"), out Z) ? Z : -1; };
                Ui.WaitFor(() => W.Form.Port.Parameter.GetValue("ST")[4] == '1' && Zeit() >= 3);
                W.Get<CheckBox>("cLog").Checked = true;
                Ui.WaitFor(() => W.Get<DataGridView>("dataGridView2").RowCount >= 4);
                W.Click("IZ_RES");
                Assert.Equal(2, W.Get<DataGridView>("dataGridView2").RowCount);
                Assert.Single(((DataSet)W.Get<DataGridView>("dataGridView2").DataSource).Tables[0].Rows);
                Ui.WaitFor(() => Zeit() >= 0 && Zeit() < 2);
                Assert.Equal(2, W.Get<TabControl>("tcMain").SelectedIndex);
            });
        }

        /// <summary>
        /// Clicking a table row copies its pressure into the setpoint box and sends it. Row 0 holds
        /// 300.0 at 100 %, so the pressure settles at 300.
        /// </summary>
        [Fact]
        public void ClickedTableRowBecomesTheSetpoint()
        {
            Window.Connected((W, D) =>
            {
                DataGridView Table = W.Get<DataGridView>("dataGridView1");
                Table[0, 0].Value = "300.0";
                Table[1, 0].Value = "100";
                Table.CurrentCell = Table[0, 0];
                W.Call("dataGridView1_CellClick", Table, new DataGridViewCellEventArgs(0, 0));
                Assert.Equal("300.0", W.Text("PS"));
                Ui.WaitFor(() => W.Ist() == 300);
            });
        }

        /// <summary>
        /// Clicking the empty last line, even after moving away and back, must not start a sequence
        /// from it. Rows typed there and ended with Enter or Tab get a one-decimal pressure, 0
        /// percent and 0 time, and they survive a disconnect and reconnect. Starting from row 0
        /// runs all four rows until the device holds the last setpoint, 400. Closing the window
        /// writes the four pressures to KAL_user.xml in the program's folder.
        /// </summary>
        [Fact]
        public void ClickOnTheEmptyLineAndRowsTypedThereLandInTheTableAndTheSequence()
        {
            Window.Connected((W, D) =>
            {
                DataGridView Table = W.TwoRows("100", "50", "0", "200", "60", "0");
                Table.CurrentCell = Table[0, 2];
                W.Call("dataGridView1_CellClick", Table, new DataGridViewCellEventArgs(0, 2));
                Table.CurrentCell = Table[0, 0];
                Table.CurrentCell = Table[0, 2];
                W.Click("lAutoSeq");
                Assert.False(W.Form.Auto_mode);
                Table.CurrentCell = Table[0, 0];
                W.Edit(2, 0, "300", Keys.Enter);
                W.Edit(3, 0, "400", Keys.Tab);
                W.Click("bConnect");
                W.Click("bConnect");
                // The last entry is the grid's new-row line; its null cells join to two spaces.
                Assert.Equal(new[] { "100.0 50 0", "200.0 60 0", "300.0 0 0", "400.0 0 0", "  " }, Table.Rows.Cast<DataGridViewRow>().Select(R => R.Cells[0].Value + " " + R.Cells[1].Value + " " + R.Cells[2].Value));
                Table.CurrentCell = Table[0, 0];
                W.Click("lAutoSeq");
                Assert.Equal(4, W.Get<ProgressBar>("pbSoll").Maximum);
                Ui.WaitFor(() => !W.Form.Auto_mode, 10000);
                Assert.True(W.Form.Port.ReadParameter("PS"));
                Assert.Equal(400, W.Form.Port.Parameter.Get("PS").DeviceValue);
                W.Form.Close();
                Assert.Equal(new[] { "100.0", "200.0", "300.0", "400.0" }, XDocument.Load(Path.Combine(Application.StartupPath, "KAL_user.xml")).Descendants("Druck").Select(E => E.Value));
            });
        }

        /// <summary>
        /// A 5 typed into the last cell of row 0 and left with Tab leaves the table at one row plus
        /// the new-row line. After that, inserting a line and starting the sequence both do
        /// nothing.
        /// </summary>
        [Fact]
        public void TabOutOfTheLastCellLeavesInsertAndAutoIdle()
        {
            Window.Connected((W, D) =>
            {
                W.Edit(0, 2, "5", Keys.Tab);
                W.Click("lInsLine");
                W.Click("lAutoSeq");
                Assert.Equal(2, W.Get<DataGridView>("dataGridView1").RowCount);
                Assert.False(W.Form.Auto_mode);
            });
        }

        /// <summary>
        /// Two rows run in order up to the 200 of the second row. The label reads Stop while the
        /// sequence runs and Auto again at the end, when the progress bar stands full and is
        /// hidden.
        /// </summary>
        [Fact]
        public void SequenceRunsTheRowsToTheEndWithProgress()
        {
            Window.Connected((W, D) =>
            {
                DataGridView Table = W.TwoRows("100", "100", "1", "200", "100", "1");
                Table.CurrentCell = Table[0, 0];
                ProgressBar Bar = W.Get<ProgressBar>("pbSoll");
                W.Click("lAutoSeq");
                Assert.Equal("Stop", W.Text("lAutoSeq"));
                Assert.Equal(4, Bar.Maximum);
                Ui.WaitFor(() => W.Ist() == 200, 10000);
                Ui.WaitFor(() => !W.Form.Auto_mode, 10000);
                Assert.Equal(Bar.Maximum, Bar.Value);
                Assert.False(Bar.Visible);
                Assert.Equal("Auto", W.Text("lAutoSeq"));
            });
        }

        [Fact]
        public void LogRecordsRowsClearsAndSavesCsvAndXml()
        {
            // Files from an earlier run are deleted so the reads below can only see what this run
            // saved.
            string Csv = Path.Combine(Path.GetTempPath(), "kaltest-log.csv");
            string Xml = Path.Combine(Path.GetTempPath(), "kaltest-log2.xml");
            File.Delete(Csv);
            File.Delete(Xml);
            Window.Connected((W, D) =>
            {
                W.Get<TabControl>("tcMain").SelectedIndex = 1;
                DataGridView Log = W.Get<DataGridView>("dataGridView2");
                W.Get<CheckBox>("cLog").Checked = true;
                Ui.WaitFor(() => Log.RowCount >= 4);
                // RowCount - 2 is the last data row, because the grid's last row is the new-row
                // line. lIdel with the cursor there clears the log down to a single row.
                Log.CurrentCell = Log[0, Log.RowCount - 2];
                W.Click("lIdel");
                Assert.Equal(2, Log.RowCount);
                Ui.WaitFor(() => Log.RowCount >= 4);
                W.Get<CheckBox>("cLog").Checked = false;
                Ui.Answer(Csv);
                W.Click("lLSave");
                Ui.Answer(Xml);
                W.Click("lSaveXML");
                // The CSV has a header line followed by one line per data row, starting with the
                // units row. Together with the grid's new-row line this makes its line count equal
                // RowCount. The XML has one Istdaten element per data row.
                string[] Lines = File.ReadAllLines(Csv);
                Assert.Equal("Setpoint;Pressure;Voltage;Current;Date;Time", Lines[0]);
                Assert.StartsWith("hPa;hPa;V;mA", Lines[1]);
                Assert.Equal(Log.RowCount, Lines.Length);
                Assert.Equal(Log.RowCount - 1, XDocument.Load(Xml).Descendants("Istdaten").Count());
                W.Get<CheckBox>("cLog").Checked = true;
                // Checking cLog again starts a fresh log holding just one row.
                Assert.Single(((DataSet)Log.DataSource).Tables[0].Rows);
            });
        }

        /// <summary>
        /// Switching to kPa (index 0) divides the shown pressures by 10: the 100 hPa setpoint shows
        /// 10.0, the table's 250.0 becomes 25.0, and the actual value follows to 10. The device
        /// keeps its setpoint of 100, so only the display changes.
        /// </summary>
        [Fact]
        public void UnitKpaConvertsDisplayBoxAndTableButNotTheDeviceSetpoint()
        {
            Window.Connected((W, D) =>
            {
                W.Get<DataGridView>("dataGridView1")[0, 0].Value = "250.0";
                W.Setpoint("100");
                Ui.WaitFor(() => W.Ist() == 100);
                ComboBox Einheit = W.Get<ComboBox>("Einheit");
                Einheit.SelectedIndex = 0;
                W.Call("Einheit_SelectedIndexChanged", Einheit, EventArgs.Empty);
                Assert.Equal("10.0", W.Text("PS"));
                Assert.Equal("Setpoint [kPa]", W.Text("lPS"));
                Assert.Equal("25.0", W.Get<DataGridView>("dataGridView1")[0, 0].Value);
                Ui.WaitFor(() => W.Ist() == 10 && W.Text("lIstUnit") == "kPa");
                Assert.True(W.Form.Port.ReadParameter("PS"));
                Assert.Equal(100, W.Form.Port.Parameter.Get("PS").DeviceValue);
                Assert.Equal("0", W.Form.Port.Parameter.GetValue("Einheit"));
            });
        }

        /// <summary>
        /// The file's first row names kPa, so loading it switches the display to kPa, and the 100
        /// setpoint shows as 10.0. The second row, whose unit is empty, is also read as kPa.
        /// Clicking it sends 70 kPa = 700 at 30 %, so the pressure settles at 700 × 30 / 100 = 210,
        /// shown as 21.
        /// </summary>
        [Fact]
        public void OpenOfATableInKpaScalesTheSetpointAndTheClickedRowInKpa()
        {
            string Kpa = Path.Combine(Path.GetTempPath(), "kaltest-kpa.xml");
            File.WriteAllText(Kpa, "<?xml version=\"1.0\" standalone=\"yes\"?><Benutzer_Table><Daten><Druck>50</Druck><Prozent>20</Prozent><Zeit>1</Zeit><Einheit>kPa</Einheit></Daten>"
                                 + "<Daten><Druck>70</Druck><Prozent>30</Prozent><Zeit>1</Zeit><Einheit /></Daten></Benutzer_Table>");
            Window.Connected((W, D) =>
            {
                W.Setpoint("100");
                Ui.WaitFor(() => W.Ist() == 100);
                Ui.Answer(Kpa);
                W.Click("lSLoad");
                Assert.Equal("10.0", W.Text("PS"));
                Ui.WaitFor(() => W.Ist() == 10);
                DataGridView Table = W.Get<DataGridView>("dataGridView1");
                Table.CurrentCell = Table[0, 1];
                W.Call("dataGridView1_CellClick", Table, new DataGridViewCellEventArgs(0, 1));
                Ui.WaitFor(() => W.Ist() == 21);
                Assert.True(W.Form.Port.ReadParameter("PS"));
                Assert.Equal(700, W.Form.Port.Parameter.Get("PS").DeviceValue);
            });
        }

        /// <summary>
        /// Under German the kPa conversion writes 10,0 with a comma. Back in English, the switch to
        /// index 2 still parses that comma text and gives 100.0, and clicking the row sends 100. A
        /// table written under one language is therefore read correctly under the other.
        /// </summary>
        [Fact]
        public void UnitChangeAfterALanguageChangeReadsTheTableInEitherFormat()
        {
            Window.Connected((W, D) =>
            {
                DataGridView Table = W.Get<DataGridView>("dataGridView1");
                ComboBox Einheit = W.Get<ComboBox>("Einheit");
                Table[0, 0].Value = "100.0";
                ((ToolStripMenuItem)W.Item("tsmiLangD")).PerformClick();
                Einheit.SelectedIndex = 0;
                W.Call("Einheit_SelectedIndexChanged", Einheit, EventArgs.Empty);
                Assert.Equal("10,0", Table[0, 0].Value);
                ((ToolStripMenuItem)W.Item("tsmiLangE")).PerformClick();
                Einheit.SelectedIndex = 2;
                W.Call("Einheit_SelectedIndexChanged", Einheit, EventArgs.Empty);
                Assert.Equal("100.0", Table[0, 0].Value);
                Table.CurrentCell = Table[0, 0];
                W.Call("dataGridView1_CellClick", Table, new DataGridViewCellEventArgs(0, 0));
                Assert.True(W.Form.Port.ReadParameter("PS"));
                Assert.Equal(100, W.Form.Port.Parameter.Get("PS").DeviceValue);
            });
        }

        /// <summary>
        /// With the setpoint box emptied, logging keeps recording the last setpoint sent, 200.0, in
        /// the first logged row after the units row.
        /// </summary>
        [Fact]
        public void LogWhileTheSetpointBoxHoldsNoNumberRecordsTheLastSetpoint()
        {
            Window.Connected((W, D) =>
            {
                W.Setpoint("200");
                W.Get<TabControl>("tcMain").SelectedIndex = 1;
                DataGridView Log = W.Get<DataGridView>("dataGridView2");
                W.Get<TextBox>("PS").Text = "";
                W.Get<CheckBox>("cLog").Checked = true;
                Ui.WaitFor(() => Log.RowCount >= 4);
                W.Setpoint("300");
                int Rows = Log.RowCount;
                // Two more rows are awaited so that the last data row, at RowCount - 2, is sure to
                // be logged after the new setpoint of 300.
                Ui.WaitFor(() => Log.RowCount > Rows + 1);
                Assert.Equal("200.0", Log[0, 1].Value);
                Assert.Equal("300.0", Log[0, Log.RowCount - 2].Value);
            });
        }

        [Fact]
        public void SettingsPanelWritesReachTheDeviceAndStore()
        {
            Window.Connected((W, D) =>
            {
                W.Get<CheckBox>("chkNull").Checked = true;
                W.Get<ComboBox>("cbPD").SelectedIndex = 3;
                W.Get<ComboBox>("P2").SelectedIndex = 2;
                W.Click("bSTOS");
                Assert.Equal(parameterError.None, W.Form.Port.Error);
                W.Click("bConnect");

                // A separate link with its own small parameter table reads the three settings back
                // from the device. The check therefore does not rest on values the window cached.
                clsHWserial Link = new clsHWserial();
                foreach (string Key in new[] { "PZ", "PD", "P2" })
                {
                    Link.Parameter.Add(Key, "?" + Key, "", Key, dataType.UInt, scaleType.None, false, 0, 0, false, false, false);
                }
                Assert.True(Link.Init(D.Path, 950, 1500, 17));
                Assert.True(Link.ReadAllParameter(false));
                Link.DeInit();
                // The panel's choices arrive as numbers: a checked chkNull as 1, and the two boxes
                // as their selected indices 3 and 2.
                Assert.Equal(new[] { "1", "3", "2" }, new[] { Link.Parameter.GetValue("PZ"), Link.Parameter.GetValue("PD"), Link.Parameter.GetValue("P2") });
            });
        }

        /// <summary>
        /// Revision 2.6 counts as old. The voltage and current boxes, the row-2 choice and the vent
        /// controls stay hidden, IV is not registered, and 1.5 s of polling leaves the link error
        /// at None. Disconnecting shows the controls again.
        /// </summary>
        [Fact]
        public void RevisionUpTo26HidesVoltageCurrentBatteryAndRow2UntilDisconnect()
        {
            Window.Connected((W, D) =>
            {
                string[] Parts = { "cUMess", "cIMess", "P2", "lcb2Line", "bActS", "lACTS" };
                foreach (string Name in Parts) { Assert.False(W.Get<Control>(Name).Visible, Name); }
                Assert.Equal(-1, W.Form.Port.Parameter.GetIndex("IV"));
                Ui.Pump(1500);
                Assert.Equal(parameterError.None, W.Form.Port.Error);
                W.Click("bConnect");
                foreach (string Name in Parts) { Assert.True(W.Get<Control>(Name).Visible, Name); }
            }, "--rev 2.6");
        }

        /// <summary>
        /// With cUMess checked and 2.5 s of polling, the charge and battery labels appear only when
        /// the battery reports a nonzero voltage. At 80 and 3.7 V the label reads charge:88.0%.
        /// </summary>
        [Theory]
        [InlineData("3.7", true)]
        [InlineData("0", false)]
        public void BatteryChargeShowsOnlyWithChargeAndVoltage(string volts, bool shown)
        {
            Window.Connected((W, D) =>
            {
                W.Get<CheckBox>("cUMess").Checked = true;
                Ui.Pump(2500);
                Assert.Equal(shown, W.Get<Label>("Ladung").Visible);
                Assert.Equal(shown, W.Get<Label>("lAkku").Visible);
                if (shown) { Assert.Equal("charge:88.0%", W.Text("Ladung")); }
            }, "--charge 80 --battery " + volts);
        }
    }
}
