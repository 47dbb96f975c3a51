/*
 * Checks the setpoint table and the measure log, using the same Window and Ui helpers: editing,
 * inserting, deleting, saving and loading rows, and saving the log. A file dialog is answered by
 * handing a path to Ui.Answer before the click that opens it, and each saved file is read back
 * with XDocument to compare its Druck values. Saved deletes its target first, so every comparison
 * reflects the table at that moment. Several tests close the form and then inspect KAL_user.xml in
 * the startup folder, which the form writes on close.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace KALx00.Tests
{
    /// <summary>
    /// The setpoint table and the log file, without a device.
    /// </summary>
    public class TableTests
    {
        [Fact]
        public void TableRowEditedInsertedAndSaved()
        {
            string Xml = Path.Combine(Path.GetTempPath(), "kaltest-table.xml");
            File.Delete(Xml);
            Ui.Run(() =>
            {
                Window W = new Window();
                DataGridView Table = W.Get<DataGridView>("dataGridView1");
                // lInsLine and lDelLine act on the current row, so it is set before they are
                // clicked.
                Table.CurrentCell = Table[0, 0];
                // The double-click handler is called directly; it unlocks the grid for editing,
                // and ending the edit formats the value to two decimals and locks the grid again.
                W.Call("dataGridView1_CellDoubleClick", Table, new DataGridViewCellEventArgs(0, 0));
                Assert.False(Table.ReadOnly);
                Table.EditingControl.Text = "7";
                Table.EndEdit();
                Assert.Equal("7.00", Table[0, 0].Value);
                Assert.True(Table.ReadOnly);

                // Inserting at row 0 puts a default row above the edited one; only the new first
                // row carries the unit, and the pushed-down row gets an empty unit cell.
                W.Click("lInsLine");
                Assert.Equal(3, Table.RowCount);
                Assert.Equal(new object[] { "0.00", "0", "0", "hPa" }, new[] { Table[0, 0].Value, Table[1, 0].Value, Table[2, 0].Value, Table[3, 0].Value });
                Assert.Equal("7.00", Table[0, 1].Value);
                Assert.Equal("", Table[3, 1].Value);

                // The path is queued for the save dialog before lSSave is clicked.
                Ui.Answer(Xml);
                W.Click("lSSave");
                string Saved = File.ReadAllText(Xml);
                Assert.Contains("<Druck>0.00</Druck>", Saved);
                Assert.Contains("<Druck>7.00</Druck>", Saved);
            });
        }

        [Fact]
        public void DeletedRowsLeaveTheTableAndOpenReplacesIt()
        {
            string Xml = Path.Combine(Path.GetTempPath(), "kaltest-rows.xml");
            string Other = Path.Combine(Path.GetTempPath(), "kaltest-other.xml");
            // A two-row file to load later; its second row has an empty Einheit element.
            File.WriteAllText(Other, "<?xml version=\"1.0\" standalone=\"yes\"?><Benutzer_Table><Daten><Druck>500</Druck><Prozent>0</Prozent><Zeit>0</Zeit><Einheit>hPa</Einheit></Daten>"
                                   + "<Daten><Druck>600</Druck><Prozent>0</Prozent><Zeit>0</Zeit><Einheit /></Daten></Benutzer_Table>");
            Ui.Run(() =>
            {
                Window W = new Window();
                DataGridView Table = W.Get<DataGridView>("dataGridView1");
                Table.CurrentCell = Table[0, 0];
                W.Click("lInsLine");
                W.Click("lInsLine");
                // Values written straight into the cells keep their text as given, so they are
                // saved as 100, 200 and 300 without decimals.
                Table[0, 0].Value = "100"; Table[0, 1].Value = "200"; Table[0, 2].Value = "300";
                Table.CurrentCell = Table[0, 1];
                // Deleting the middle row leaves the outer two in their order.
                W.Click("lDelLine");
                Assert.Equal(new[] { "100", "300" }, Saved(W, Xml));
                W.Click("lInsLine");
                Ui.Answer(Other);
                // Opening a file replaces the whole table: the row inserted just before is gone,
                // and only the two loaded rows remain.
                W.Click("lSLoad");
                Assert.Equal(new[] { "500", "600" }, Saved(W, Xml));
                // A table in a unit not in the list, or in only the start of one: the table and the
                // unit stay (the message box that follows is closed).
                foreach (string Unit in new[] { "bar", "h" })
                {
                    File.WriteAllText(Other, "<Benutzer_Table><Daten><Druck>7</Druck><Einheit>" + Unit + "</Einheit></Daten></Benutzer_Table>");
                    using (Ui.Answer(Other, true)) { W.Click("lSLoad"); }
                    // Each rejected file is checked on both sides, the saved rows and the Einheit
                    // parameter value.
                    Assert.Equal(new[] { "500", "600" }, Saved(W, Xml));
                    Assert.Equal("2", W.Form.Port.Parameter.GetValue("Einheit"));
                }
                Table.CurrentCell = Table[0, 1];
                W.Click("lDelLine");
                Assert.Equal(new[] { "500" }, Saved(W, Xml));
                // Deleting the only remaining row leaves a default row with pressure 0 and unit
                // hPa, and that row is what closing writes.
                W.Click("lDelLine");
                Assert.Equal(new[] { "0" }, Saved(W, Xml));
                Assert.Equal("hPa", Table[3, 0].Value);
                W.Form.Close();
                Assert.Equal(new[] { "0" }, Pressures(Path.Combine(Application.StartupPath, "KAL_user.xml")));
            });
        }

        [Fact]
        public void ReturnKeepsTheEditOfTheLastRow()
        {
            Ui.Run(() =>
            {
                Window W = new Window();
                // Enter is pressed while editing the only row; the value must still be committed,
                // formatted and written on close.
                W.Edit(0, 0, "100", Keys.Enter);
                Assert.Equal("100.00", W.Get<DataGridView>("dataGridView1")[0, 0].Value);
                W.Form.Close();
                Assert.Equal("100.00", Pressures(Path.Combine(Application.StartupPath, "KAL_user.xml"))[0]);
            });
        }

        [Fact]
        public void DeleteKeyOnTheFirstRowKeepsTheUnitForTheNextStart()
        {
            Ui.Run(() =>
            {
                Window W = new Window();
                // TwoRows is given six values, three per row; the first of each three becomes the
                // pressure, as the later check of 200 shows.
                DataGridView Table = W.TwoRows("100", "0", "0", "200", "0", "0");
                Table.CurrentCell = Table[0, 0];
                // OnKeyDown is protected, so it is invoked through reflection to deliver the
                // Delete key the way the grid would receive it.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Table, new object[] { new KeyEventArgs(Keys.Delete) });
                Assert.Equal(2, Table.RowCount);
                W.Form.Close();
                string User = Path.Combine(Application.StartupPath, "KAL_user.xml");
                Assert.Equal(new[] { "200" }, Pressures(User));
                // The unit was held by the deleted first row, yet the saved file still has exactly
                // one Einheit, hPa, so the next start can label the setpoint column with it.
                Assert.Equal("hPa", XDocument.Load(User).Descendants("Einheit").Single().Value);
                W = new Window(false);
                Assert.Equal("200", W.Get<DataGridView>("dataGridView1")[0, 0].Value);
                Assert.Equal("Setpoint [hPa]", W.Text("lPS"));
            });
        }

        static string[] Saved(Window W, string path)
        {
            // Deleting the file first means a save that never happens makes the load below throw,
            // instead of returning values from an earlier save.
            File.Delete(path);
            Ui.Answer(path);
            W.Click("lSSave");
            return Pressures(path);
        }

        static string[] Pressures(string path)
        {
            // Druck elements are returned in document order, which matches the row order of the
            // table.
            return XDocument.Load(path).Descendants("Druck").Select(E => E.Value).ToArray();
        }

        [Fact]
        public void MeasurePageSavesTheLogAsXml()
        {
            string Xml = Path.Combine(Path.GetTempPath(), "kaltest-log.xml");
            File.Delete(Xml);
            Ui.Run(() =>
            {
                Window W = new Window();
                // Index 1 is the measure page; its save link has its own text and writes a file
                // containing an Istdaten element.
                W.Get<TabControl>("tcMain").SelectedIndex = 1;
                Assert.Equal("Save .XML", W.Text("lSaveXML"));
                Ui.Answer(Xml);
                W.Click("lSaveXML");
                Assert.Contains("<Istdaten>", File.ReadAllText(Xml));
            });
        }
    }
}
