/*
 * Checks that Form_SelectAxis writes its settings through to both CDevice and the ini, reading the
 * ini back through a fresh CIni. Grid cells are edited directly and the save buttons clicked, so
 * the form's own save code does the writing. The baseline assumed is axes 0, 1, 2 and 5 used and
 * net id 7; axis 6 is added, and the export and import test checks that an operation XML carries
 * ini values out and back. Both finally blocks untick axis 6 and save again, and the first also
 * restores net id 7, so other tests see that baseline.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RalvoRio.Tests
{
    [Collection("hmi")]
    public class SelectAxisTests
    {
        readonly Hmi hmi;

        public SelectAxisTests(Hmi hmi)
        {
            this.hmi = hmi;
        }

        [Fact] // H2: used axes shown ticked; a new used axis and its name, the address, into the ini and CDevice
        public void SelectAxesAndAddress()
        {
            CDevice device = CDevice.GetInstance();
            CIni ini = new CIni();
            Form form = hmi.Open<Form>("Form_SelectAxis");
            try
            {
                Hmi.Find<TabControl>(form, "tabControl1").SelectedIndex = 0;   // the tab refills its grid when selected
                DataGridView grid = Hmi.Find<DataGridView>(form, "gridSelectAxis");
                // Row index equals hardware id here and column 1 is the use tick: axis 5 starts
                // used, axis 6 unused.
                Assert.Equal(true, grid.Rows[5].Cells[1].Value);
                Assert.Equal(false, grid.Rows[6].Cells[1].Value);

                grid.Rows[6].Cells[1].Value = true;
                grid.Rows[6].Cells[2].Value = "gripper";
                // After saving, listSwAxis holds the used hardware ids in ascending order, now
                // with 6 appended after 5.
                Hmi.Click(form, "button2");
                Assert.Equal(new[] { 0, 1, 2, 5, 6 }, device.listSwAxis.Select(a => a.nHwId));
                Assert.Equal("gripper", device.listAxis[6].strName);
                Assert.Equal("1", ini.ReadIniFile("AXIS_6", "use"));

                Hmi.Find<TabControl>(form, "tabControl1").SelectedIndex = 1;
                DataGridView ip = Hmi.Find<DataGridView>(form, "gridConfigIpv4");
                // Row 3 of the IPv4 grid holds the net id; the cell takes text, which button3
                // turns into the int nNetId and the BASIC NetId key.
                ip.Rows[3].Cells[1].Value = "8";
                Hmi.Click(form, "button3");
                Assert.Equal(8, device.nNetId);
                Assert.Equal("8", ini.ReadIniFile("BASIC", "NetId"));
            }
            finally
            {
                // Reverts axis 6 and net id 7 through the same buttons, so the ini and CDevice are
                // reset together.
                Hmi.Find<TabControl>(form, "tabControl1").SelectedIndex = 0;
                Hmi.Find<DataGridView>(form, "gridSelectAxis").Rows[6].Cells[1].Value = false;
                Hmi.Click(form, "button2");
                Hmi.Find<TabControl>(form, "tabControl1").SelectedIndex = 1;
                Hmi.Find<DataGridView>(form, "gridConfigIpv4").Rows[3].Cells[1].Value = "7";
                Hmi.Click(form, "button3");
                form.Close();
            }
        }

        [Fact] // H3: "Save for Operation", export of the operation XML with the moving jerk, then its import into the ini and
               // CDevice, with a newly used axis in the used axes and the operation parameters
        public void OperationFileExportThenImport()
        {
            CDevice device = CDevice.GetInstance();
            CIni ini = new CIni();
            string xml = Path.Combine(Path.GetTempPath(), "operation_test.xml");
            File.Delete(xml);

            Form basic = hmi.Open<Form>("Form_ParamBasic");
            Hmi.Click(basic, "button1");
            basic.Close();

            Form form = hmi.Open<Form>("Form_SelectAxis");
            try
            {
                // Cleared so the "Save" check below sees only messages from this export.
                Hmi.Dialogs.Clear();
                // Written just before export so the XML's Moving/Jerk for HwId 5 must come from
                // the ini, giving "70".
                ini.WriteIniFile("AXIS_5", "jerk", "70");
                Hmi.NextFile = xml;
                Hmi.Click(form, "button4");
                Assert.Contains(Hmi.Dialogs, d => d.StartsWith("Save"));
                Assert.Contains("<Ipv4_1>127</Ipv4_1>", File.ReadAllText(xml));
                var doc = System.Xml.Linq.XDocument.Load(xml);
                var axes = doc.Descendants("Axis").ToList();
                Assert.Equal("70", axes.Single(a => (string)a.Element("HwId") == "5").Element("Moving").Element("Jerk").Value);
                // Marking axis 6 used only in the file makes the import the sole source of that
                // change.
                axes.Single(a => (string)a.Element("HwId") == "6").Element("Use").SetValue("1");
                doc.Save(xml);

                // The ini velocity and the in-memory name are changed after export, so the import
                // is shown to overwrite both: velocity back to the exported 20000 and the name
                // back to its saved value.
                string name = device.listAxis[5].strName;
                ini.WriteIniFile("AXIS_5", "velocity", "1");
                device.listAxis[5].strName = "changed";
                Hmi.NextFile = xml;
                Hmi.Click(form, "button5");
                Assert.Equal("20000", ini.ReadIniFile("AXIS_5", "velocity"));
                Assert.Equal(name, device.listAxis[5].strName);
                Assert.Equal(new[] { 0, 1, 2, 5, 6 }, device.listSwAxis.Select(a => a.nHwId));
                // The import also rewrites basicParam.csv, whose header row lists the used axes in
                // the same order as listSwAxis.
                Assert.StartsWith("0,Axis Name,AXIS_0,AXIS_1,AXIS_2,AXIS_5,AXIS_6", File.ReadAllLines(Path.Combine(Hmi.ConfigDir, "basicParam.csv"))[0]);
            }
            finally
            {
                // The import left axis 6 used, so it is unticked and saved again here.
                Hmi.Find<TabControl>(form, "tabControl1").SelectedIndex = 0;
                Hmi.Find<DataGridView>(form, "gridSelectAxis").Rows[6].Cells[1].Value = false;
                Hmi.Click(form, "button2");
                form.Close();
            }
        }
    }
}
