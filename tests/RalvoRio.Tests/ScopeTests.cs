/*
 * Drives the scope screen through the shared "hmi" fixture: each test opens a form, sets its
 * controls by name, clicks buttons and then polls labels, dialogs or files before asserting. The
 * sampling test starts capture on axis 5, moves it 1000 past its current command position and
 * follows the step label until a CSV and an HTML plot exist. The failure test hides the plot
 * executable and saves with no CSV, expecting error dialogs. The rough graph test opens
 * Form_GraphRough and moves axis 0 from Form_Action. Each finally block restores files and closes
 * forms for the next test.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DravoRio;
using Xunit;

namespace RalvoRio.Tests
{
    /// <summary>
    /// xUnit runs test classes of one collection one after another, which these tests rely on
    /// because they share the device singleton, the ini file and the scope output files.
    /// </summary>
    [Collection("hmi")]
    public class ScopeTests
    {
        readonly Hmi hmi;

        public ScopeTests(Hmi hmi)
        {
            this.hmi = hmi;
        }

        [Fact] // H13: sampling a used axis during its move, get data, make data (the CSV), draw (the plot program's HTML)
        public void ScopeSamplesAMoveToCsvAndPlot()
        {
            CDevice device = CDevice.GetInstance();
            // Removing both outputs first means the File.Exists wait and the CSV read below can
            // only see files written by this run.
            File.Delete("scope/temp_scope.csv");
            File.Delete("scope/temp_scope.html");
            Form form = hmi.Open<Form>("Form_Scope");
            try
            {
                Hmi.Find<TabControl>(form, "tabControl1").SelectedIndex = 0;
                Hmi.Find<ComboBox>(form, "cbAxis").SelectedIndex = 3;   // Axis_5
                // The command position before the move; the target is start + 1000, so a start of
                // 250 expects a last pos_cmd of 1250.
                int start = Hmi.Cmd(5);
                // Sampling is started before the move is commanded so the capture covers the whole
                // move.
                Hmi.Click(form, "btnStart");
                device.snetapi.MoveSingleEx(5, SnetDevice.eSnetMoveType.Scurve, 2000, 100, 100, 66, start + 1000);

                // Each distinct label text is recorded in order, so a stage is kept even if it
                // changes again before the next poll.
                var steps = new List<string>();
                Label lbStep = Hmi.Find<Label>(form, "lbStep");
                Hmi.WaitFor(() =>
                {
                    if (steps.LastOrDefault() != lbStep.Text) steps.Add(lbStep.Text);
                    // Done only after "sampling" was seen, the label is back at "none" and the
                    // plot exists, so a "none" from before the start cannot end the wait.
                    return steps.Contains("sampling") && lbStep.Text == "none" && File.Exists("scope/temp_scope.html");
                }, 30000);   // get data, make data and draw can each pass within one refresh of the step label

                string[] rows = File.ReadAllLines("scope/temp_scope.csv");
                Assert.StartsWith("time,pos_cmd,pos_act", rows[0]);
                // Column 1 is pos_cmd per the header; InvariantCulture keeps "1250.5" parsing the
                // same under any locale decimal separator.
                double last = double.Parse(rows[rows.Length - 1].Split(',')[1], System.Globalization.CultureInfo.InvariantCulture);
                // Precision 0 rounds both values to whole units before comparing, so a last sample
                // of 1250.4 passes for a target of 1250.
                Assert.Equal(start + 1000, last, 0);
                Assert.Contains("<polyline", File.ReadAllText("scope/temp_scope.html"));
                // No dialog mentioning python means the draw found and ran the plot program.
                Assert.Empty(Hmi.Dialogs.Where(d => d.Contains("python")));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact] // H13: draw without the plot program and save before any data report their errors, and the screen stays usable
        public void DrawAndSaveFailuresAreReported()
        {
            CDevice device = CDevice.GetInstance();
            string plot = Path.Combine(Application.StartupPath, "scope_plotly", "scope_plotly.exe");
            // The rename makes the plot program missing for this test only; finally renames it
            // back so later draws work.
            File.Move(plot, plot + ".away");
            File.Delete("scope/temp_scope.csv");
            // Cleared so the waits below match only dialogs raised by these clicks.
            Hmi.Dialogs.Clear();
            Form form = hmi.Open<Form>("Form_Scope");
            try
            {
                Hmi.Find<TabControl>(form, "tabControl1").SelectedIndex = 0;
                Hmi.Click(form, "btnDraw");
                Hmi.WaitFor(() => Hmi.Dialogs.Any(d => d.Contains("python exe not found")));
                // The save is clicked only after the scope step is back at 0, so the failed draw
                // has finished.
                Hmi.WaitFor(() => device.nStepScope == 0);

                Hmi.NextFile = Path.Combine(Path.GetTempPath(), "scope_saved.csv");
                Hmi.Click(form, "btnSaveFile");
                Hmi.WaitFor(() => Hmi.Dialogs.Any(d => d.Contains("error")));
            }
            finally
            {
                // Restored in finally so a failed assertion does not leave the plot program
                // missing for the sampling test.
                File.Move(plot + ".away", plot);
                Hmi.Dialogs.Clear();
                form.Close();
            }
        }

        [Fact] // H13: the rough graph follows an axis moved from Form_Action
        public void RoughGraphFollowsAMove()
        {
            Form scope = hmi.Open<Form>("Form_Scope");
            Form action = hmi.Open<Form>("Form_Action");
            try
            {
                Hmi.Find<TabControl>(scope, "tabControl1").SelectedIndex = 1;
                Hmi.Click(scope, "button1");
                // The graph form is looked up by name among open forms after button1 on the second
                // tab opens it.
                Form graph = Application.OpenForms["Form_GraphRough"];
                Hmi.Call(action, "gridActionAxis_CellContentClick", null, new DataGridViewCellEventArgs(1, 2));   // axis 0 to position_0
                // Waiting for the first move to finish makes the final label depend only on the
                // second move.
                Hmi.WaitFor(() => Hmi.Cmd(0) == 0);
                Hmi.Call(action, "gridActionAxis_CellContentClick", null, new DataGridViewCellEventArgs(1, 3));   // axis 0 to position_1
                // The exact text requires both command and actual positions to have reached 100.
                Hmi.WaitFor(() => Hmi.Find<Label>(graph, "lbPos").Text == "cmd: 100  act: 100");
            }
            finally
            {
                action.Close();
                scope.Close();
                // Pumping after the closes lets their messages run before the next test opens
                // forms.
                Hmi.Pump();
            }
        }
    }
}
