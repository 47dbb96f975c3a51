using System.IO;
using System.Windows.Forms;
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
                Table.CurrentCell = Table[0, 0];
                W.Call("dataGridView1_CellDoubleClick", Table, new DataGridViewCellEventArgs(0, 0));
                Assert.False(Table.ReadOnly);
                Table.EditingControl.Text = "7";
                Table.EndEdit();
                Assert.Equal("7.00", Table[0, 0].Value);
                Assert.True(Table.ReadOnly);

                W.Click("lInsLine");
                Assert.Equal(3, Table.RowCount);
                Assert.Equal(new object[] { "0.00", "0", "0", "hPa" }, new[] { Table[0, 0].Value, Table[1, 0].Value, Table[2, 0].Value, Table[3, 0].Value });
                Assert.Equal("7.00", Table[0, 1].Value);
                Assert.Equal("", Table[3, 1].Value);

                Ui.Answer(Xml);
                W.Click("lSSave");
                string Saved = File.ReadAllText(Xml);
                Assert.Contains("<Druck>0.00</Druck>", Saved);
                Assert.Contains("<Druck>7.00</Druck>", Saved);
            });
        }

        [Fact]
        public void MeasurePageSavesTheLogAsXml()
        {
            string Xml = Path.Combine(Path.GetTempPath(), "kaltest-log.xml");
            File.Delete(Xml);
            Ui.Run(() =>
            {
                Window W = new Window();
                W.Get<TabControl>("tcMain").SelectedIndex = 1;
                Assert.Equal("Save .XML", W.Text("lSaveXML"));
                Ui.Answer(Xml);
                W.Click("lSaveXML");
                Assert.Contains("<Istdaten>", File.ReadAllText(Xml));
            });
        }
    }
}
