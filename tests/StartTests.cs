/*
 * Drives the main window through the Window and Ui helpers to check several behaviours: start-up
 * texts, language switching, number formatting, the help and web-link launch, and the clsLang
 * lookup rules. Each UI test builds a fresh Window inside Ui.Run. The restart checks close the
 * form and then build a second Window with false, which reads KAL_user.xml back from the startup
 * folder where closing wrote it. The language checks depend on clsLang keeping one text per
 * language, in the order the Add arrays give them.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace KALx00.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsEnglishTextsAndDefaultTableAndClosingKeepsTheTable()
        {
            Ui.Run(() =>
            {
                Window W = new Window();
                Assert.Equal("Setpoint mode", W.Text("tpSoll"));
                Assert.Equal("Measure mode", W.Text("tpIst"));
                Assert.Equal("Test mode", W.Text("tpTest"));
                Assert.Equal("Connect", W.Text("bConnect"));
                Assert.Equal("Disconnected from KALx00", W.Item("tsslStatus").Text);
                Assert.Equal("", W.Item("tsslStatusR").Text);
                Assert.Equal("Setpoint [hPa]", W.Text("lPS"));
                DataGridView Table = W.Get<DataGridView>("dataGridView1");
                // The four cells of the first row are compared as one array, so a failure shows
                // the whole row at once.
                Assert.Equal(new object[] { "0,000", "0", "0", "hPa" }, new object[] { Table[0, 0].Value, Table[1, 0].Value, Table[2, 0].Value, Table[3, 0].Value });

                // The edited value has to survive closing: Close writes KAL_user.xml next to the
                // executable, and the second Window reads it back.
                Table[0, 0].Value = "12,5";
                W.Form.Close();
                Assert.True(File.Exists(Path.Combine(Application.StartupPath, "KAL_user.xml")));
                W = new Window(false);
                Assert.Equal("12,5", W.Get<DataGridView>("dataGridView1")[0, 0].Value);
            });
        }
    
        [Fact]
        public void LanguageMenuTurnsTextsGermanAndTheChoiceStaysAfterRestart()
        {
            Ui.Run(() =>
            {
                Window W = new Window();
                ((ToolStripMenuItem)W.Item("tsmiLangD")).PerformClick();
                // The menu click relabels the controls and also moves the Sprache box to index 0,
                // the position of the first entry in each clsLang text array.
                Assert.Equal("Sollwertmodus", W.Text("tpSoll"));
                Assert.Equal("Verbinden", W.Text("bConnect"));
                Assert.Equal(0, W.Get<ComboBox>("Sprache").SelectedIndex);
                W.Form.Close();
                // After the restart, both the texts and the checked menu item show that the
                // language choice was stored along with the table.
                W = new Window(false);
                Assert.Equal("Sollwertmodus", W.Text("tpSoll"));
                Assert.True(((ToolStripMenuItem)W.Item("tsmiLangD")).Checked);
            });
        }

        [Fact]
        public void SpracheBoxSwitchesTextsAndNumberCulture()
        {
            Ui.Run(() =>
            {
                Window W = new Window();
                // Index 2 selects the third entry of each text array and also changes how FormatP
                // renders numbers: 12.5 comes back with a comma and two decimal places.
                W.Get<ComboBox>("Sprache").SelectedIndex = 2;
                Assert.Equal("Connecter", W.Text("bConnect"));
                Assert.Equal("Pression réf. [hPa]", W.Text("lPS"));
                Assert.Equal("12,50", W.Form.Port.Parameter.FormatP("12.5"));
            });
        }

        [Fact]
        public void HelpAndWebLinkAreHandedToXdgOpen()
        {
            string Bin = Path.Combine(Path.GetTempPath(), "kaltest-bin");
            string Opened = Path.Combine(Bin, "opened");
            Directory.CreateDirectory(Bin);
            File.Delete(Opened);
            File.WriteAllText(Path.Combine(Bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> " + Opened + "\n");
            Process.Start("chmod", "+x " + Path.Combine(Bin, "xdg-open")).WaitForExit();
            string Search = Environment.GetEnvironmentVariable("PATH");
            // The folder goes first on PATH so it is found before any other xdg-open; the finally
            // block restores the old PATH even if the UI part throws.
            Environment.SetEnvironmentVariable("PATH", Bin + ":" + Search);
            try
            {
                Ui.Run(() =>
                {
                    Window W = new Window();
                    using (Ui.Answer(null)) { W.Item("tsmiHelp").PerformClick(); }
                    W.Call("llLinkPELDEZA_LinkClicked", W.Form, null);
                    // Launching does not block the click, so the test waits until both calls have
                    // each written a line.
                    Ui.WaitFor(() => File.Exists(Opened) && File.ReadAllLines(Opened).Length == 2);
                });
            }
            finally { Environment.SetEnvironmentVariable("PATH", Search); }
            // The lines come in click order: the help file from the startup folder first, then the
            // web address.
            Assert.Equal(new[] { Path.Combine(Application.StartupPath, "Help.html"), "http://www.maker.example" }, File.ReadAllLines(Opened));
        }

        [Fact]
        public void LanguageTableRules()
        {
            clsLang L = new clsLang();
            L.Add("lPS", new[] { "Solldruck", "Setpoint", "", "?", "?" }, scaleType.D, MinMax.Max);
            L.Add("bConnect", new[] { "Verbinden", "Connect", "Connecter", "Collega", "Conectar" });
            // With language E the second array entry is used, and scaleType.D makes GetText append
            // the pressure unit in brackets, here kPa.
            L.CurrentLang = LangType.E;
            L.UnitD = unitD.kPa;
            Assert.Equal("Setpoint [kPa]", L.GetText("lPS"));
            Assert.Equal("Connect", L.GetText("bConnect"));
            // An unknown key yields an empty text and MinMax.None rather than an exception.
            Assert.Equal("", L.GetText("unknown"));
            Assert.Equal(MinMax.None, L.GetMinMax("unknown"));
            L.CurrentLang = LangType.F;
            // Under F the third entry is empty and no unit suffix is added to it; the MinMax flag
            // does not depend on the language and can be replaced with SetMinMax.
            Assert.Equal("", L.GetText("lPS"));
            Assert.Equal(MinMax.Max, L.GetMinMax("lPS"));
            L.SetMinMax("lPS", MinMax.None);
            Assert.Equal(MinMax.None, L.GetMinMax("lPS"));
        }
    }
}
