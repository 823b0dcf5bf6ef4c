using System.Windows.Forms;
using Xunit;

namespace RalvoRio.Tests
{
    /// <summary>
    /// Every class in the "hmi" collection shares the one Hmi fixture, so these tests run one after
    /// another against the same connected main form.
    /// </summary>
    [Collection("hmi")]
    public class ActionTests
    {
        readonly Hmi hmi;
        const int Col = 4;   // the grid column of the fourth used axis, axis 5

        public ActionTests(Hmi hmi)
        {
            this.hmi = hmi;
        }

        void Cell(Form form, int row)
        {
            // The handler is called directly with a null sender. The column is fixed, so only the
            // row picks the action.
            Hmi.Call(form, "gridActionAxis_CellContentClick", null, new DataGridViewCellEventArgs(Col, row));
        }

        void Mouse(Form form, string handler, int row)
        {
            // Mouse down on the jog row starts the jog and mouse up stops it. Both calls go
            // straight to the form's handlers.
            Hmi.Call(form, handler, null, new DataGridViewCellMouseEventArgs(Col, row, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
        }

        [Fact] // H8: point move seen moving in CAxis, then at its target; stop; set zero; servo toggle; repeat
        public void PointMoveStopServoAndRepeat()
        {
            // The ini written by Hmi uses axes 0, 1, 2 and 5, so the fourth used axis at index 3
            // is axis 5. The assert pins that mapping.
            CAxis axis = CDevice.GetInstance().listSwAxis[3];
            Assert.Equal(5, axis.nHwId);
            Form form = hmi.Open<Form>("Form_Action");
            try
            {
                Cell(form, 3);   // move to position_1
                Hmi.WaitFor(() => axis.stStatus.bMoving);
                // 2000 is pos1 of AXIS_5 in the ini written by Hmi.
                Hmi.WaitFor(() => !axis.stStatus.bMoving && axis.nCmdPos == 2000);
                Assert.Equal(2000, axis.nActualPos);

                Cell(form, 2);   // back to position_0, stopped on the way
                Hmi.WaitFor(() => axis.stStatus.bMoving);
                Cell(form, 8);
                Hmi.WaitFor(() => !axis.stStatus.bMoving);
                // A stop strictly between the targets 0 and 2000 shows that the move was cut short
                // rather than finished.
                Assert.InRange(axis.nCmdPos, 1, 1999);
                Cell(form, 9);   // set zero position: the axis is at 0 where it stands
                Hmi.WaitFor(() => axis.nCmdPos == 0 && axis.nActualPos == 0);

                // Servo is toggled twice so the axis ends as it began and later tests find it
                // unchanged.
                bool bServo = axis.stStatus.bSvOn;
                Cell(form, 11);
                Hmi.WaitFor(() => axis.stStatus.bSvOn != bServo);
                Cell(form, 11);
                Hmi.WaitFor(() => axis.stStatus.bSvOn == bServo);

                Cell(form, 4);   // repeat once: to position_1, then back to position_0
                // This reads the controller's command position for axis 5 rather than the CAxis
                // copy.
                Hmi.WaitFor(() => Hmi.Cmd(5) == 2000);
                Hmi.WaitFor(() => Hmi.Cmd(5) == 0 && !axis.stStatus.bMoving);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact] // H8: jog runs at the jogged axis' own jog velocity until the button is released
        public void JogUsesTheUsedAxisVelocity()
        {
            Form form = hmi.Open<Form>("Form_Action");
            try
            {
                int start = Hmi.Cmd(5);
                Mouse(form, "gridActionAxis_CellMouseDown", 7);
                int vel = 0;
                CDevice.GetInstance().snetapi.GetCommandVelocity(5, 0, ref vel);
                // 3000 is jogVelocity of AXIS_5 in the ini, not a shared default.
                Assert.Equal(3000, vel);
                Hmi.Pump(100);
                Mouse(form, "gridActionAxis_CellMouseUp", 7);
                int stopped = Hmi.Cmd(5);
                Assert.True(stopped > start);
                Hmi.Pump(50);
                // After release the command position must no longer change.
                Assert.Equal(stopped, Hmi.Cmd(5));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact] // H8: a dwell that is no number is refused, the axis keeps its dwell and the screen goes on
        public void DwellThatIsNoNumberIsRefused()
        {
            CAxis axis = CDevice.GetInstance().listSwAxis[3];
            Form form = hmi.Open<Form>("Form_Action");
            try
            {
                DataGridView grid = Hmi.Find<DataGridView>(form, "gridActionAxis");
                // Row 13 is the dwell row. The test expects the value set here to reach the axis
                // at once.
                grid.Rows[13].Cells[Col].Value = "800";
                Assert.Equal(800, axis.nDwellTime);
                grid.Rows[13].Cells[Col].Value = "long";
                // This gives the form time to refuse the text and put back the old value.
                Hmi.Pump(300);
                Assert.Equal("800", grid.Rows[13].Cells[Col].Value);
                Assert.Equal(800, axis.nDwellTime);
            }
            finally
            {
                form.Close();
            }
        }
    }
}
