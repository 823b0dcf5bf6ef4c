/*
 * Runs the QC screen's full sequence and single steps. The constructor writes OS, FPGA and
 * template files to the temp folder, and OpenQc writes their paths, a product number, a moving
 * time and a sequence value into the ini before opening Form_Qc, so each test starts from the same
 * settings. Step results are read from the text of named check boxes, message boxes from
 * Hmi.Dialogs, and positions from controller command positions. Some steps open Form_Io or
 * Form_Status, whose grids are checked while the step runs.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RalvoRio.Tests
{
    [Collection("hmi")]
    public class QcTests
    {
        readonly Hmi hmi;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own three temp files.
        /// </summary>
        readonly string osFile = Path.GetTempFileName(), fpgaFile = Path.GetTempFileName(), template = Path.GetTempFileName();

        public QcTests(Hmi hmi)
        {
            this.hmi = hmi;
            // The content includes the file's own path, so no two images written here are equal.
            File.WriteAllText(osFile, "os image " + osFile);
            File.WriteAllText(fpgaFile, "fpga image " + fpgaFile);
            File.WriteAllText(template, "model,serial,tester,date,time,os,fpga,remote,good,fail,servo,axis io,moving,pio\n");
        }

        Form OpenQc(int sequence)
        {
            CIni ini = new CIni();
            ini.WriteIniFile("OS_FILE", "Path", osFile);
            ini.WriteIniFile("FPGA_FILE", "Path", fpgaFile);
            ini.WriteIniFile("QC", "orgResultFile", template);
            ini.WriteIniFile("QC", "productNumber", "SN7");
            // Sequence 1 runs with moving time 0 and every other sequence with 1.
            ini.WriteIniFile("QC", "movingTime", sequence == 1 ? "0" : "1");
            ini.WriteIniFile("QC", "model", "1");
            ini.WriteIniFile("QC", "sequence", sequence.ToString());
            Hmi.Dialogs.Clear();
            return hmi.Open<Form>("Form_Qc");
        }

        static string Text(Form form, string name)
        {
            return Hmi.Find<Control>(form, name).Text;
        }

        [Fact] // H14: the whole sequence, OS and FPGA verified after a download retry, to the result file
        public void SequenceRunsToTheResultFile()
        {
            Form form = OpenQc(1);
            try
            {
                Hmi.Click(form, "btnStart");
                // The full sequence may take up to two minutes; its end is the message box
                // starting with "make file".
                Hmi.WaitFor(() => Hmi.Dialogs.Any(d => d.StartsWith("make file")), 120000);
                string[] steps = { "checkBox1", "checkBox2", "checkBox7", "checkBox4", "checkBox3", "checkBox5", "chkPio" };
                Assert.All(steps, step => Assert.Equal("PASS", Text(form, step)));
                // The run must pass even though exactly two verifies fail along the way.
                Assert.Equal(2, Hmi.Dialogs.Count(d => d.StartsWith("VERIFY FAIL")));
                // The result file sits next to the template with _SN7 added before the extension,
                // so tmpAB.tmp gives tmpAB_SN7.tmp.
                string result = Path.Combine(Path.GetDirectoryName(template), Path.GetFileNameWithoutExtension(template) + "_SN7" + Path.GetExtension(template));
                string line = File.ReadAllLines(result)[1];
                Assert.Contains(",SN7,", line);
                Assert.EndsWith("PASS,PASS,PASS,PASS", line);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact] // H14 step: the axis IO check drives the sensors, and Form_Io's rows follow them
        public void AxisIoStepShowsInFormIo()
        {
            Form form = OpenQc(0);
            try
            {
                Hmi.Click(form, "button5");
                Form io = Application.OpenForms["Form_Io"];
                DataGridView grid = Hmi.Find<DataGridView>(io, "gridAxisIo");
                // Axis_0's cell in Form_Io must turn to 1 while the step drives the sensor, then
                // read 0 again after the step has ended.
                Hmi.WaitFor(() => (string)grid.Rows[0].Cells[1].Value == "1");     // axis_0 -limit driven on
                Hmi.WaitFor(() => Text(form, "checkBox3") != "waiting", 30000);
                Assert.Equal("PASS", Text(form, "checkBox3"));
                Hmi.Pump(300);
                Assert.Equal("0", (string)grid.Rows[0].Cells[1].Value);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact] // H14 step: moving shows in Form_Status, and stop ends the step; verifying the OS keeps the FPGA file
        public void MovingStepShowsInFormStatusAndStops()
        {
            Form form = OpenQc(0);
            try
            {
                // The chained assignment sets the selected FPGA file and keeps the same value to
                // compare after the OS verify.
                string fpgaBefore = CDevice.GetInstance().strSelectedFpgaFile = fpgaFile;
                Hmi.Click(form, "button2");
                Hmi.WaitFor(() => Text(form, "checkBox1") == "PASS" || Text(form, "checkBox1") == "FAIL", 30000);
                Assert.Equal(fpgaBefore, CDevice.GetInstance().strSelectedFpgaFile);
                Assert.Equal(osFile, CDevice.GetInstance().strSelectedOsFile);

                Hmi.Click(form, "button9");
                Form status = Application.OpenForms["Form_Status"];
                DataGridView grid = Hmi.Find<DataGridView>(status, "gridStatus");
                Hmi.WaitFor(() => (string)grid.Rows[0].Cells[1].Value == "100", 15000);    // axis_0 at its position_1
                Hmi.WaitFor(() => (string)grid.Rows[0].Cells[1].Value == "0", 15000);      // each axis checked at its own target (axis index 3 goes to 2000), and back
                Assert.DoesNotContain(Hmi.Dialogs, d => d.StartsWith("POSITION FAIL"));
                Hmi.Click(form, "button10");
                // The stop shows a STOP message box. The two 2-second pumps then check that axis
                // 0's command position no longer changes.
                Assert.Contains(Hmi.Dialogs, d => d.StartsWith("STOP"));
                Hmi.Pump(2000);
                int stoppedAt = Hmi.Cmd(0);
                Hmi.Pump(2000);
                Assert.Equal(stoppedAt, Hmi.Cmd(0));   // no more moves after the stop
                // A stopped moving step must not report PASS.
                Assert.NotEqual("PASS", Text(form, "checkBox5"));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact] // H14 step: a moving time that is no number is refused; the moving thread ends when the form closes
        public void MovingStepRefusesABadTimeAndEndsWithTheForm()
        {
            Form form = OpenQc(0);
            try
            {
                // A moving time that is not a number must be refused with MOVING TIME FAIL.
                Hmi.Find<TextBox>(form, "textBox1").Text = "one";
                Hmi.Click(form, "button9");
                Assert.Contains(Hmi.Dialogs, d => d.StartsWith("MOVING TIME FAIL"));

                Hmi.Find<TextBox>(form, "textBox1").Text = "1";
                // Axis 0 starts at 50, so reaching 100 shows the step really moved it.
                CDevice.GetInstance().snetapi.SetCommandPosition(0, 50);
                Hmi.Click(form, "button9");
                Hmi.WaitFor(() => Hmi.Cmd(0) == 100, 15000);
            }
            finally
            {
                form.Close();
            }
            // After the form has closed, three seconds of polling must see axis 0 stay at 100,
            // which means the moving thread ended with the form.
            for (int i = 0; i < 30; i++)
            {
                Hmi.Pump(100);
                Assert.Equal(100, Hmi.Cmd(0));   // no more moves
            }
        }

        [Fact] // H14 step: homing an EtherCAT device's 12 axes runs to its end
        public void HomingTwelveEcatAxes()
        {
            CDevice device = CDevice.GetInstance();
            // The device id is switched to EtherCAT before the screen opens; finally sets it back
            // to 10 for the other tests.
            device.nDeviceId = CDefines.snetEcat;
            Form form = OpenQc(0);
            try
            {
                // Index 4 of the axis-count box must give 12 axes in device.qcAxes.
                Hmi.Find<ComboBox>(form, "cbCountAx").SelectedIndex = 4;
                Assert.Equal(12, device.qcAxes);
                // Axis 11, the last of the 12, is moved off zero, so homing has to bring it back
                // to 0.
                device.snetapi.SetCommandPosition(11, 700);
                Hmi.Call(form, "button11_Click", null, System.EventArgs.Empty);
                // The handler is called with a null sender. GetCurStep is polled by reflection
                // until it returns 0, which the test takes as the end of homing.
                Hmi.WaitFor(() => (int)Hmi.Call(form, "GetCurStep") == 0, 20000);
                Assert.Equal(0, Hmi.Cmd(11));
            }
            finally
            {
                device.nDeviceId = 10;
                form.Close();
            }
        }
    }
}
