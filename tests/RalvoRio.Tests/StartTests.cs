/*
 * Checks the state after start-up and connect: the device id, the OS version label, the ini's
 * MaxAxis and a log that fills in. A second test reads the ini defaults, edits the ini text
 * directly and reloads it through CConfigIni to see the change reach CDevice, then restores the
 * value and reloads again. The theory opens each listed screen through the fixture, checks it is
 * shown, closes it and pumps messages.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace RalvoRio.Tests
{
    [Collection("hmi")]
    public class StartTests
    {
        readonly Hmi hmi;

        public StartTests(Hmi hmi)
        {
            this.hmi = hmi;
        }

        [Fact] // H1
        public void StartConnectShowsVersionsAndLog()
        {
            CDevice device = CDevice.GetInstance();
            Assert.Equal(10, device.nDeviceId);
            Assert.Contains("OS 3260", Hmi.Find<Label>(hmi.Main, "lbVersion").Text);
            Assert.Equal("32", new CIni().ReadIniFile("BASIC", "MaxAxis"));
            // The log is filled after start-up rather than at once, so it is polled instead of
            // read directly.
            Hmi.WaitFor(() => Hmi.Find<ListBox>(hmi.Main, "listLog").Items.Count > 0);
        }

        [Fact] // H1: CConfigIni writes its defaults on a first run and reads back a changed value
        public void ConfigIniDefaultsAndChangedValue()
        {
            CIni ini = new CIni();
            Assert.Equal("0", ini.ReadIniFile("BASIC", "oper"));
            Assert.Equal("127", ini.ReadIniFile("BASIC", "ipv4_1"));
            string path = Path.Combine(Hmi.ConfigDir, "RalvoRio.ini");
            // A plain text replace needs the line to read exactly "ipv4_3=1"; any other value
            // leaves the file unchanged and the assert below fails.
            File.WriteAllText(path, File.ReadAllText(path).Replace("ipv4_3=1", "ipv4_3=9"));
            CConfigIni.GetInstance().SetBasicConfigFromIni();
            Assert.Equal(9, CDevice.GetInstance().ipv4_3);
            // Put back and reloaded so CDevice holds ipv4_3 = 1 again for later tests.
            File.WriteAllText(path, File.ReadAllText(path).Replace("ipv4_3=9", "ipv4_3=1"));
            CConfigIni.GetInstance().SetBasicConfigFromIni();
        }

        [Theory] // every screen opens from the main form
        [InlineData("Form_SelectAxis")]
        [InlineData("Form_ParamMoving")]
        [InlineData("Form_ParamBasic")]
        [InlineData("Form_ParamCommon")]
        [InlineData("Form_Os")]
        [InlineData("Form_Action")]
        [InlineData("Form_Job")]
        [InlineData("Form_EncCap")]
        [InlineData("Form_CodeHomeEventId")]
        [InlineData("Form_EcatStatus")]
        public void ScreenOpens(string name)
        {
            Form form = hmi.Open<Form>(name);
            Assert.NotNull(form);
            Assert.True(form.Visible);
            form.Close();
            // Pumping lets the close finish before the next case opens a screen.
            Hmi.Pump();
        }
    }
}
