/*
 * Runs OS download and verify from Form_Os against temp files set as the device's selected OS
 * file. A four-byte image downloads and verifies with no message box. A verify against a two-byte
 * file raises VERIFY FAIL, and a download after disconnecting raises DOWNLOAD FAIL and leaves the
 * select button enabled. The finally block reconnects and waits for the device's command queue to
 * empty, so the next test starts connected with nothing queued.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace RalvoRio.Tests
{
    [Collection("hmi")]
    public class OsTests
    {
        readonly Hmi hmi;

        public OsTests(Hmi hmi)
        {
            this.hmi = hmi;
        }

        [Fact] // H7: the queued OS download (StCmd 30) runs through CDrvAction to 100 %, the verify passes, while the
               // FPGA tab is shown; a verify of another file is reported as failed; a download without connection fails
        public void OsDownloadVerifyAndFailedVerify()
        {
            CDevice device = CDevice.GetInstance();
            string image = Path.GetTempFileName(), other = Path.GetTempFileName();
            File.WriteAllBytes(image, new byte[] { 1, 2, 3, 4 });
            File.WriteAllBytes(other, new byte[] { 9, 9 });
            device.strSelectedOsFile = image;
            Hmi.Dialogs.Clear();
            Form form = hmi.Open<Form>("Form_Os");
            try
            {
                Hmi.Click(form, "btnUpdateOs");
                // The second tab is selected while the download runs; both progress bars must
                // still reach 100.
                Hmi.Find<TabControl>(form, "tabControl1").SelectedIndex = 1;
                Hmi.WaitFor(() => Hmi.Find<ProgressBar>(form, "progressBar1").Value == 100);
                Hmi.WaitFor(() => Hmi.Find<ProgressBar>(form, "progressBar2").Value == 100);
                Hmi.Pump(200);
                Assert.Empty(Hmi.Dialogs);

                device.strSelectedOsFile = other;
                Hmi.Click(form, "btnVerifyOs");
                Hmi.WaitFor(() => Hmi.Dialogs.Count > 0);
                Assert.StartsWith("VERIFY FAIL", Hmi.Dialogs[0]);

                Hmi.Click(hmi.Main, "btnDisconnect");
                device.strSelectedOsFile = image;
                Hmi.Click(form, "btnUpdateOs");
                Hmi.WaitFor(() => Hmi.Dialogs.Count > 1);
                Assert.StartsWith("DOWNLOAD FAIL", Hmi.Dialogs[1]);
                Assert.True(Hmi.Find<Button>(form, "btnSelectOs").Enabled);
            }
            finally
            {
                Hmi.Click(hmi.Main, "btnConnect");
                Hmi.WaitFor(() => device.queCmd.Count == 0);
                form.Close();
            }
        }
    }
}
