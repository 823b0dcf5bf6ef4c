/*
 * Tests the job screen by writing job files to the temp folder, opening them through the screen's
 * open button with NextFile, and running them with the start, stop and step-continue buttons. Move
 * builds one move step's XML. JobFile builds a five-step job whose step 4 loops back to step 1
 * before step 5 moves axis 1 to 300. Each test judges the end of a run by the start button turning
 * enabled again, and checks controller command positions, the yellow row highlight or main-form
 * log lines.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RalvoRio.Tests
{
    [Collection("hmi")]
    public class JobTests
    {
        readonly Hmi hmi;

        public JobTests(Hmi hmi)
        {
            this.hmi = hmi;
        }

        static string Move(int axis, int position)
        {
            // The axis number forms the element name, so Move(0, 500) yields an Axis0 element with
            // velocity 20000, acceleration and deceleration 100, and position 500.
            return string.Format("<Command>MoveSCurve</Command><Axis{0}><Velocity>20000</Velocity><Acceleration>100</Acceleration>" +
                "<Deceleration>100</Deceleration><Position>{1}</Position></Axis{0}>", axis, position);
        }

        static string JobFile(int loopCount)
        {
            // The file name carries the loop count, so JobFile(2) and JobFile(0) write separate
            // files.
            string path = Path.Combine(Path.GetTempPath(), "test" + loopCount + ".job");
            // Step 3 returns axis 0 to 0 on every pass. The tests treat LoopCount 2 as a loop that
            // ends and lets step 5 run, and LoopCount 0 as a loop that runs until stopped.
            File.WriteAllText(path, "<TellaNiaJob>" +
                "<Step1>" + Move(0, 500) + "</Step1>" +
                "<Step2><Command>Wait</Command><DelayTime>50</DelayTime></Step2>" +
                "<Step3>" + Move(0, 0) + "</Step3>" +
                "<Step4><Command>Loop</Command><GoToStepNumber>1</GoToStepNumber><LoopCount>" + loopCount + "</LoopCount></Step4>" +
                "<Step5>" + Move(1, 300) + "</Step5>" +
                "</TellaNiaJob>");
            return path;
        }

        Form OpenJob(string path, int steps)
        {
            Form form = hmi.Open<Form>("Form_Job");
            // NextFile must be set before the click, since the open dialog appears during the
            // click and the timer fills in the name.
            Hmi.NextFile = path;
            Hmi.Click(form, "bnJobOpenFile");
            // The step count is read from the grid rows; a refused file must leave 0 rows.
            Assert.Equal(steps, Hmi.Find<DataGridView>(form, "gridJobStep").Rows.Count);
            return form;
        }

        [Fact] // H9: moves, a wait and a counted Loop run to the job's end, each step highlighted as it runs
        public void JobWithCountedLoopRunsToItsEnd()
        {
            // Axis 1 is moved back to 0 first, so the final check for 300 shows that step 5 of
            // this job ran.
            CDevice.GetInstance().snetapi.MoveSingleEx(1, DravoRio.SnetDevice.eSnetMoveType.Scurve, 20000, 1, 1, 1, 0);
            Form form = OpenJob(JobFile(2), 5);
            try
            {
                DataGridView grid = Hmi.Find<DataGridView>(form, "gridJobStep");
                bool lastStepHighlighted = false;
                Hmi.Click(form, "bnJobStart");
                // Waiting for the button to turn disabled first keeps the next wait from passing
                // before the job has started.
                Hmi.WaitFor(() => !Hmi.Find<Button>(form, "bnJobStart").Enabled);
                Hmi.WaitFor(() =>
                {
                    // The highlight of row 4 (step 5) is sampled on every poll and OR-ed in, since
                    // it may show only briefly before the job ends.
                    lastStepHighlighted |= grid.Rows[4].DefaultCellStyle.BackColor == System.Drawing.Color.LightYellow;
                    return Hmi.Find<Button>(form, "bnJobStart").Enabled;
                }, 20000);
                Assert.True(lastStepHighlighted);
                Assert.Equal(300, Hmi.Cmd(1));
                // Step 3 left axis 0 at 0 after the last loop pass.
                Assert.Equal(0, Hmi.Cmd(0));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact] // H9: a job that loops for ever ends on stop, its thread running to its end
        public void EndlessJobStops()
        {
            CDevice.GetInstance().snetapi.MoveSingleEx(1, DravoRio.SnetDevice.eSnetMoveType.Scurve, 20000, 1, 1, 1, 0);
            Form form = OpenJob(JobFile(0), 5);
            try
            {
                Hmi.Click(form, "bnJobStart");
                // With LoopCount 0 the job must still be running half a second later.
                Hmi.Pump(500);
                Assert.False(Hmi.Find<Button>(form, "bnJobStart").Enabled);
                // The job thread is read from a private field before the stop, so the same Thread
                // object can be checked after the click.
                var thread = (System.Threading.Thread)form.GetType().GetField("threadJobStep", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                Hmi.Click(form, "bnJobStop");
                // The thread must already be ended when the click and its pump return.
                Assert.Equal(System.Threading.ThreadState.Stopped, thread.ThreadState);
                Hmi.WaitFor(() => Hmi.Find<Button>(form, "bnJobStart").Enabled, 5000);
                // Step 5 must not have run, so axis 1 is not at 300.
                Assert.NotEqual(300, Hmi.Cmd(1));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact] // H9: step execute runs one step a continue; a move step without axes runs as an empty one
        public void StepExecuteRunsOneStepAContinue()
        {
            string path = Path.Combine(Path.GetTempPath(), "steps.job");
            // Step 1 is a move with no axis element; it must still count as a row and run as an
            // empty step, so the job goes on to the two waits.
            File.WriteAllText(path, "<TellaNiaJob><Step1><Command>MoveSCurve</Command></Step1>" +
                "<Step2><Command>Wait</Command><DelayTime>10</DelayTime></Step2><Step3><Command>Wait</Command><DelayTime>10</DelayTime></Step3></TellaNiaJob>");
            Form form = OpenJob(path, 3);
            try
            {
                DataGridView grid = Hmi.Find<DataGridView>(form, "gridJobStep");
                Hmi.Find<CheckBox>(form, "chkBxStepExecute").Checked = true;
                Hmi.Click(form, "bnJobStart");
                for (int step = 0; step < 3; step++)
                {
                    // The lambda captures step and reads it at each poll within the same pass. The
                    // row must still be yellow 100 ms later, showing the job waits for the
                    // continue button rather than running on.
                    Hmi.WaitFor(() => grid.Rows[step].DefaultCellStyle.BackColor == System.Drawing.Color.LightYellow);
                    Hmi.Pump(100);
                    Assert.Equal(System.Drawing.Color.LightYellow, grid.Rows[step].DefaultCellStyle.BackColor);
                    Hmi.Click(form, "bnJobStepContinue");
                }
                Hmi.WaitFor(() => Hmi.Find<Button>(form, "bnJobStart").Enabled);
            }
            finally
            {
                // Step mode is cleared in finally as well, so it is off whichever way the test
                // ends.
                Hmi.Find<CheckBox>(form, "chkBxStepExecute").Checked = false;
                form.Close();
            }
        }

        [Fact] // H9: a job file with a value that is no number is refused with its error, and no job is kept
        public void InvalidJobFileIsRefused()
        {
            string path = Path.Combine(Path.GetTempPath(), "invalid.job");
            // Step 2 repeats the valid move with velocity "fast", so the whole file must be
            // refused even though step 1 is valid, leaving 0 rows.
            File.WriteAllText(path, "<TellaNiaJob><Step1>" + Move(2, 400) + "</Step1><Step2>" + Move(2, 400).Replace("<Velocity>20000<", "<Velocity>fast<") + "</Step2></TellaNiaJob>");
            // Cleared so only message boxes raised by this open are checked.
            Hmi.Dialogs.Clear();
            Form form = OpenJob(path, 0);
            try
            {
                Assert.Contains(Hmi.Dialogs, d => d.StartsWith("Error"));
                Assert.Equal(Cursors.Default, form.Cursor);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact] // H9: a move the controller refuses (velocity 0) shows its log line, and the job runs to its end
        public void RefusedMoveIsLogged()
        {
            string path = Path.Combine(Path.GetTempPath(), "refused.job");
            File.WriteAllText(path, "<TellaNiaJob><Step1>" + Move(2, 400).Replace("<Velocity>20000<", "<Velocity>0<") + "</Step1></TellaNiaJob>");
            Form form = OpenJob(path, 1);
            try
            {
                ListBox log = Hmi.Find<ListBox>(hmi.Main, "listLog");
                Hmi.Click(form, "bnJobStart");
                // The log list sits on the main form, not on the job screen; a line matches when
                // it contains the failure text anywhere.
                Hmi.WaitFor(() => log.Items.Cast<string>().Any(line => line.Contains("Failed to call eSnetMoveAxisPast")));
                Hmi.WaitFor(() => Hmi.Find<Button>(form, "bnJobStart").Enabled);
            }
            finally
            {
                form.Close();
            }
        }
    }
}
