/*
 * Drives the encoder-capture screen through the shared main form. One test sets the loopback flag
 * of axis 5 on, off and on again, reading it back from the controller after each apply. The other
 * parks axis 5 at 700, configures a two-count capture on it, runs the capture until its state
 * label reads 3, reads the captured positions into the grid and saves them to a CSV file twice.
 * Both tests open the screen through Hmi.Open and close it in finally, so later tests in the
 * shared collection start without it.
 */
using System.Windows.Forms;
using Xunit;

namespace RalvoRio.Tests
{
    [Collection("hmi")]
    public class EncCapTests
    {
        readonly Hmi hmi;

        public EncCapTests(Hmi hmi)
        {
            this.hmi = hmi;
        }

        [Fact] // H10: loopback on, off and on again reaches the controller each time
        public void LoopbackOnOffOn()
        {
            Form form = hmi.Open<Form>("Form_EncCap");
            try
            {
                DataGridView grid = Hmi.Find<DataGridView>(form, "gridLoopback");
                // The order true, false, true checks that the flag can be set, cleared and set
                // again after a clear. Each pass writes row 3, the fourth used axis in the ini
                // that Hmi writes (axes 0, 1, 2 and 5).
                foreach (bool on in new[] { true, false, true })
                {
                    grid.Rows[3].Cells[1].Value = on;   // axis 5
                    Hmi.Click(form, "button1");
                    // read starts at the opposite of the expected value, so the assertion fails if
                    // GetLoopback leaves it untouched.
                    bool read = !on;
                    CDevice.GetInstance().snetapi.GetLoopback(5, ref read);
                    Assert.Equal(on, read);
                    Assert.Equal(on, grid.Rows[3].Cells[1].Value);
                }
            }
            finally
            {
                form.Close();
            }
        }

        [Fact] // H10: capture configured on a used axis, started, done, stopped, the captured positions read and saved
        public void CaptureReadsTheEncoderPositions()
        {
            CDevice device = CDevice.GetInstance();
            // Axis 5 is parked at command position 700 before the screen opens, so the capture has
            // a known position to record. The wait makes sure the move has ended first.
            device.snetapi.MoveSingleEx(5, DravoRio.SnetDevice.eSnetMoveType.Scurve, 20000, 1, 1, 1, 700);
            Hmi.WaitFor(() => Hmi.Cmd(5) == 700);
            Form form = hmi.Open<Form>("Form_EncCap");
            try
            {
                Hmi.Find<TextBox>(form, "tbSetCount").Text = "2";
                // Index 3 picks the fourth entry, which btnGetConfig must read back as axis_5 in
                // lbEncoderAx.
                Hmi.Find<ComboBox>(form, "cbEncoderAx").SelectedIndex = 3;   // axis_5
                Hmi.Click(form, "btnSetConfig");
                Hmi.Click(form, "btnGetConfig");
                Assert.Equal("axis_5", Hmi.Find<Label>(form, "lbEncoderAx").Text);
                Hmi.Pump(200);
                Hmi.Click(form, "btnStart");
                // The state label is compared as text. Once it shows 3, the rising label must
                // equal the count of 2 entered in tbSetCount.
                Hmi.WaitFor(() => Hmi.Find<Label>(form, "lbState").Text == "3");
                Assert.Equal("2", Hmi.Find<Label>(form, "lbRising").Text);
                Hmi.Click(form, "btnStop");
                Hmi.Pump(200);
                string csv = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "capture.csv");
                System.IO.File.Delete(csv);
                // NextFile is set again before each save because CloseDialogs hands it to one file
                // dialog only and then resets it to null.
                Hmi.NextFile = csv;
                Hmi.Click(form, "btnSave");   // nothing read yet: the header alone
                Assert.Single(System.IO.File.ReadAllLines(csv));
                Hmi.Click(form, "btnRead");
                DataGridView grid = Hmi.Find<DataGridView>(form, "gridCapture");
                // Row 1, column 1 holds a position read back from the capture; with axis 5 parked
                // at 700 it must be 700.
                Assert.Equal("700", grid.Rows[1].Cells[1].Value.ToString());
                System.IO.File.Delete(csv);
                Hmi.NextFile = csv;
                Hmi.Click(form, "btnSave");
                // Index 2 is the second line after the header; it must begin with 1 and 700,
                // matching grid row 1.
                Assert.StartsWith("1,700,", System.IO.File.ReadAllLines(csv)[2]);
            }
            finally
            {
                form.Close();
            }
        }
    }
}
