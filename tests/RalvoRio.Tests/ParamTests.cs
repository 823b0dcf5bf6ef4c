/*
 * Checks the basic and common parameter screens against the controller and the ini. The basic test
 * writes parameter 20 of axis 5 on the controller, finds it in grid row P020, edits it, downloads
 * it and reads it back. The common test writes the four common parameters, uploads them, accepts
 * one edit, refuses an invalid one, downloads, then saves to and opens from a CSV file. Edits are
 * made by setting the cell value and calling the grid's end-edit handler, as typing would.
 */
using System.Windows.Forms;
using Xunit;

namespace RalvoRio.Tests
{
    [Collection("hmi")]
    public class ParamTests
    {
        readonly Hmi hmi;

        public ParamTests(Hmi hmi)
        {
            this.hmi = hmi;
        }

        /// <summary>
        /// Finds a row by the text in its first cell; returns null if no row matches.
        /// </summary>
        static DataGridViewRow Row(DataGridView grid, string no)
        {
            foreach (DataGridViewRow row in grid.Rows)
                if ((string)row.Cells[0].Value == no) return row;
            return null;
        }

        [Fact] // H5: read from the controller per used axis, edit, write back to the controller and the ini
        public void BasicParametersRoundTrip()
        {
            CDevice device = CDevice.GetInstance();
            device.snetapi.WriteParameter(20, 5, 4321);
            Form form = hmi.Open<Form>("Form_ParamBasic");
            try
            {
                DataGridView grid = Hmi.Find<DataGridView>(form, "gridBasicParamList");
                DataGridViewRow row = Row(grid, "P020");
                Assert.Equal("4321", row.Cells[3 + 3].Value.ToString());    // the fourth used axis, axis 5

                row.Cells[3 + 3].Value = "5555";
                Hmi.Call(form, "gridBasicParamList_CellEndEdit", grid, new DataGridViewCellEventArgs(3 + 3, row.Index));
                Hmi.Click(form, "bnBasicParamDownload");
                // The values are read by axis number, so index 5 of the 32-entry buffer holds axis
                // 5.
                int[] values = new int[32];
                device.snetapi.ReadParameter(20, values);
                Assert.Equal(5555, values[5]);
                Assert.Equal("5555", new CIni().ReadUserIniFile((int)ENUM_INI_TYPE.Basic, "AXIS_5", "p020"));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact] // H6: upload, an edit, an invalid edit rejected, download, save to and open from a file
        public void CommonParametersRoundTripAndRejectInvalid()
        {
            CDevice device = CDevice.GetInstance();
            // All four common parameters are set to known values, so after the upload through
            // button3 row 2 must show 1 and row 3 must show 7.
            int[] address = { 127, 1, 1, 7 };
            for (int i = 0; i < 4; i++) device.snetapi.WriteCommonParameter(i, address[i]);
            Form form = hmi.Open<Form>("Form_ParamCommon");
            try
            {
                Hmi.Click(form, "button3");
                DataGridView grid = Hmi.Find<DataGridView>(form, "gridCommonParamList");
                Assert.Equal("1", grid.Rows[2].Cells[2].Value.ToString());

                grid.Rows[2].Cells[2].Value = "9";
                Hmi.Call(form, "gridCommonParamList_CellEndEdit", grid, new DataGridViewCellEventArgs(2, 2));
                Hmi.Dialogs.Clear();
                // A 0 for parameter 3 must be refused, and the cell must return to its uploaded 7.
                grid.Rows[3].Cells[2].Value = "0";
                Hmi.Call(form, "gridCommonParamList_CellEndEdit", grid, new DataGridViewCellEventArgs(2, 3));
                Assert.Contains(Hmi.Dialogs, d => d.StartsWith("Invalid Data Param_3"));
                Assert.Equal("7", grid.Rows[3].Cells[2].Value.ToString());

                // button4 downloads: only the accepted 9 reaches the controller, and parameter 3
                // keeps 7.
                Hmi.Click(form, "button4");
                int[] value = new int[1];
                device.snetapi.ReadCommonParameter(2, value, 1);
                Assert.Equal(9, value[0]);
                device.snetapi.ReadCommonParameter(3, value, 1);
                Assert.Equal(7, value[0]);

                string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "common_test.csv");
                System.IO.File.Delete(file);
                Hmi.NextFile = file;
                Hmi.Click(form, "button2");
                // The saved file is changed outside the screen, turning the IP Address 3 entry
                // from 9 to 5, so the grid showing 5 after the open proves it was filled from the
                // file.
                System.IO.File.WriteAllText(file, System.IO.File.ReadAllText(file).Replace("IP Address 3,9", "IP Address 3,5"));
                Hmi.NextFile = file;
                Hmi.Click(form, "button1");
                Assert.Equal("5", grid.Rows[2].Cells[2].Value.ToString());
            }
            finally
            {
                form.Close();
            }
        }
    }
}
