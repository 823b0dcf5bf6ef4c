/*
 * xUnit tests that drive SnetDevice, SnetDeviceAdmin and SnetCommunicator against a controller
 * opened with ConnectEx(127, 0, 0, net), checking each group of functions by what the controller
 * gives back. Each test opens its own net number from 40 to 57, usually through Connected, which
 * fails at once unless the connect returns 0. Most checks either set a value and read it back, or
 * start a motion, poll with WaitFor and then compare positions read through Cmd. Expected IO and
 * sensor values depend on how the jig links outputs to inputs.
 */
using System;
using System.IO;
using System.Threading;
using DravoRio;
using Xunit;
using static DravoRio.SnetDevice;

namespace DravoRio.Tests
{
    public class SnetDeviceTests
    {
        /// <summary>
        /// Returns the admin type so the same helper serves the motion tests and the firmware and
        /// IO tests. A failed connect stops the test here rather than in some later call.
        /// </summary>
        static SnetDeviceAdmin Connected(int net)
        {
            var dev = new SnetDeviceAdmin();
            Assert.Equal(0, dev.ConnectEx(127, 0, 0, net));
            return dev;
        }

        /// <summary>
        /// Polls every 10 ms and fails with "timed out" once ms (default 5000) have passed. done
        /// runs before any sleep, so a condition already true returns immediately. The deadline
        /// uses the wall clock, so a clock change during the wait shifts it.
        /// </summary>
        static void WaitFor(Func<bool> done, int ms = 5000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Asserting the read means a failed call fails the test, instead of returning 0, which
        /// could match an expected position.
        /// </summary>
        static int Cmd(SnetDevice dev, int axis)
        {
            int pos = 0;
            Assert.Equal(0, dev.GetCommandPosition(axis, ref pos));
            return pos;
        }

        /// <summary>
        /// The return code is ignored, so a failed call leaves done false; WaitFor on it then times
        /// out instead of passing.
        /// </summary>
        static bool Done(SnetDevice dev, int axis)
        {
            bool done = false;
            dev.GetMotionDone(axis, ref done);
            return done;
        }

        [Fact] // L1, and the README's example
        public void ConnectServoMoveReadPosition()
        {
            var dev = new SnetDevice();
            Assert.Equal(0, dev.ConnectEx(127, 0, 0, 40));
            int version = 0, id = 0;
            Assert.Equal(0, dev.GetOsVersion(ref version, ref id));
            // The controller identifies itself with id 10 here.
            Assert.Equal(10, id);
            Assert.Equal(0, dev.SetCommunicationConfig(250, 5));
            int timeOut = 0, retry = 0;
            dev.GetCommunicationConfig(ref timeOut, ref retry);
            // Timeout 250 and retry 5 must come back exactly as set.
            Assert.Equal(new[] { 250, 5 }, new[] { timeOut, retry });

            dev.SetServoOn(0, true);
            Assert.Equal(0, dev.MoveSingleEx(0, eSnetMoveType.Scurve, 20000, 100, 100, 50, 1000));
            WaitFor(() => Done(dev, 0));
            // Once the move reports done, the command position must equal the 1000 target exactly.
            Assert.Equal(1000, Cmd(dev, 0));

            Assert.Equal(0, dev.Disconnect());
            // After Disconnect, the same object answers NotConnected instead of throwing.
            Assert.Equal((int)eSnetApiReturnCode.NotConnected, dev.GetOsVersion(ref version, ref id));
        }

        [Fact] // L1: SnetCommunicator connects on its own thread; a stop during the connect ends it
        public void CommunicatorStartsAndStops()
        {
            var com = new SnetCommunicator();
            Assert.Equal(0, com.StartCommunication(41));
            WaitFor(() => com.Connection == SnetCommunicator.ComStatus.Connected);
            com.StopCommunication();
            // Stopping after the connection is up leaves the status Disconnected.
            Assert.Equal(SnetCommunicator.ComStatus.Disconnected, com.Connection);

            // Stopping straight after a start, while the connect thread may still be working, must
            // return within 2 s and still leave Disconnected.
            Assert.Equal(0, com.StartCommunication(41));
            var watch = System.Diagnostics.Stopwatch.StartNew();
            com.StopCommunication();
            Assert.InRange(watch.ElapsedMilliseconds, 0, 2000);
            Assert.Equal(SnetCommunicator.ComStatus.Disconnected, com.Connection);
            int version = 0;
            Assert.Equal((int)eSnetApiReturnCode.NotConnected, com.GetApiVersion(ref version));
        }

        [Fact] // error paths the wrappers rest on
        public void CallsBeforeConnectAndOutOfRangeAxesFail()
        {
            // Built with a net number but never connected, so the first call must report
            // NotConnected.
            var dev = new SnetDevice(42);
            int value = 0;
            Assert.Equal((int)eSnetApiReturnCode.NotConnected, dev.GetAxisStatus(0, ref value));
            dev = Connected(42);
            // Axis 32 is rejected, and a zero velocity gives its own code.
            Assert.Equal((int)eSnetApiReturnCode.MoveInvalidAxis, dev.GetAxisStatus(32, ref value));
            Assert.Equal((int)eSnetApiReturnCode.MoveInvalidVelocity, dev.MoveSingleEx(0, eSnetMoveType.Scurve, 0, 1, 1, 1, 10));
            // -1 is what the wrappers return from their catch blocks, and an empty buffer is
            // expected to end there rather than as a controller code.
            Assert.Equal(-1, dev.ReadParameter(1, new int[0]));
        }

        [Fact] // L2
        public void StatusFollowsServoMotionAndStops()
        {
            var dev = Connected(43);
            int status = 0;
            dev.SetServoOn(1, true);
            dev.GetAxisStatus(1, ref status);
            // With the servo on and no move yet, both the ServoOn and MotionDone bits are set.
            Assert.True((status & (int)_eSnetAxisStatus.ServoOn) != 0);
            Assert.True((status & (int)_eSnetAxisStatus.MotionDone) != 0);

            // Target 100000 at velocity 1000 keeps the axis moving well past 100 ms, so MotionDone
            // is clear and a second move is refused with MoveAxisMoving.
            dev.MoveSingleEx(1, eSnetMoveType.Scurve, 1000, 1, 1, 1, 100000);
            Thread.Sleep(100);
            dev.GetAxisStatus(1, ref status);
            Assert.True((status & (int)_eSnetAxisStatus.MotionDone) == 0);
            Assert.Equal((int)eSnetApiReturnCode.MoveAxisMoving, dev.MoveSingleEx(1, eSnetMoveType.Scurve, 1000, 1, 1, 1, 0));
            dev.SlowStop(1, 100);
            // Reading right after SlowStop and again 50 ms later gives the same value, which means
            // the stop has already finished when SlowStop returns. The range 1..99999 shows the
            // axis stopped partway.
            int stoppedAt = Cmd(dev, 1);
            Assert.InRange(stoppedAt, 1, 99999);
            Thread.Sleep(50);
            Assert.Equal(stoppedAt, Cmd(dev, 1));

            // A velocity move with position -1 runs in the negative direction, so after 100 ms the
            // command position is below where the slow stop left it.
            var jog = new MOVE_COMPONENT { velocity = 5000, position = -1 };
            dev.MoveSingle(1, eSnetMoveType.Velocity, jog);
            Thread.Sleep(100);
            Assert.True(Cmd(dev, 1) < stoppedAt);
            // EmergencyStop leaves the axis done immediately, with no wait.
            dev.EmergencyStop(1);
            Assert.True(Done(dev, 1));
            Assert.Equal(0, dev.SetIoStop(1, 1, 5, 2, 1, 50));
            int en = 0, addr = 0, bit = 0, level = 0, dec = 0;
            dev.GetIoStop(1, ref en, ref addr, ref bit, ref level, ref dec);
            Assert.Equal(new[] { 1, 5, 2, 1, 50 }, new[] { en, addr, bit, level, dec });
        }

        [Fact] // L3
        public void HomingRunsToZero()
        {
            var dev = Connected(44);
            // Starting at 5000 makes the final 0 evidence that homing actually moved the axis.
            dev.SetCommandPosition(2, 5000);
            dev.AddHomingStep(2, 0, 1000, 100, -1, 2, true);
            dev.SetHomingShift(2, 0, 100);
            Assert.Equal(0, dev.StartHoming(2));
            int rate = 0, step = 0, ev = 0;
            bool done = false;
            WaitFor(() => { dev.GetIsHomingDone(2, ref done); return done; });
            dev.GetHomingRate(2, ref rate);
            dev.GetHomingResult(2, ref step, ref ev);
            Assert.Equal(100, rate);
            Assert.Equal((int)eSnetOriginState.OriginDoneOk, ev);
            Assert.Equal(0, Cmd(dev, 2));
        }

        [Fact] // L4: interpolated moves end together, spline samples
        public void InterpolatedMovesReachTheirEndPoints()
        {
            var dev = Connected(45);
            Assert.Equal(0, dev.MoveLine(0, 1, -1, -1, 1000, 4000, 0, 0, 40000, 1, 1, 1, 1));
            Thread.Sleep(40);
            // Sampled mid-move, a 1000-by-4000 line keeps axis 1 near four times axis 0.
            // Math.Max(1, ...) keeps the ratio finite if axis 0 has not moved yet.
            double ratio = Cmd(dev, 1) / (double)Math.Max(1, Cmd(dev, 0));
            Assert.InRange(ratio, 3.5, 4.5);
            WaitFor(() => Done(dev, 0) && Done(dev, 1));
            Assert.Equal(new[] { 1000, 4000 }, new[] { Cmd(dev, 0), Cmd(dev, 1) });

            Assert.Equal(0, dev.MoveArcAngle(0, 1, -1, 0, 4000, 90, 0, 40000, 1, 1, 1, 1));
            WaitFor(() => Done(dev, 0) && Done(dev, 1));
            // The arc starts from (1000, 4000), where the line ended, and must finish at (0,
            // 5000).
            Assert.Equal(new[] { 0, 5000 }, new[] { Cmd(dev, 0), Cmd(dev, 1) });

            var xs = new float[5]; var ys = new float[5];
            Assert.Equal(0, dev.MoveSpline(2, 3, 3, new[] { 0, 100, 200 }, new[] { 0, 50, 0 }, 5, xs, ys,
                eSnetSplineType.CubicBasic, -1, new int[3], 40000, 1, 1, 1, 1));
            // The five samples spread the x range evenly: 0, 50, 100, 150, 200.
            Assert.Equal(new float[] { 0, 50, 100, 150, 200 }, xs);
            WaitFor(() => Done(dev, 2));
            Assert.Equal(200, Cmd(dev, 2));
        }

        [Fact] // L5
        public void ContinuousJobRunsQueuedStepsInOrder()
        {
            var dev = Connected(46);
            // Moves issued between Begin and End are only queued: the position is still 0
            // afterwards and the job counts 2 entries.
            dev.BeginContiMakeJob();
            dev.MoveSingleEx(0, eSnetMoveType.Scurve, 20000, 1, 1, 1, 500);
            dev.MoveSingleEx(0, eSnetMoveType.Scurve, 20000, 1, 1, 1, 100);
            dev.EndContiMakeJob();
            Assert.Equal(0, Cmd(dev, 0));
            int all = 0, step = 0;
            dev.GetContiJobIndexCount(ref all, ref step);
            Assert.Equal(2, all);
            Assert.Equal(0, dev.StartConti(0));
            bool running = true;
            // When the job stops running, the step index is 2 and the position is 100. That is the
            // last queued target; the 500 move was passed through first.
            WaitFor(() => { dev.GetContiIsMotion(ref running, ref step); return !running; });
            Assert.Equal(2, step);
            Assert.Equal(100, Cmd(dev, 0));
        }

        [Fact] // L6, L7
        public void OverridesChangeARunningMove()
        {
            var dev = Connected(47);
            // A velocity override on an idle axis is refused with OverrideAxisNotBusy.
            Assert.Equal((int)eSnetApiReturnCode.OverrideAxisNotBusy, dev.OverrideVelocity(0, 100, 1, 1));
            dev.MoveSingleEx(0, eSnetMoveType.Scurve, 1000, 1, 1, 1, 100000);
            // Raising 1000 to 50000 during the move reads back as the new command velocity.
            Assert.Equal(0, dev.OverrideVelocity(0, 50000, 1, 1));
            int vel = 0;
            dev.GetCommandVelocity(0, 0, ref vel);
            Assert.Equal(50000, vel);
            // The position override replaces the 100000 target, so the actual position ends at
            // 300.
            Assert.Equal(0, dev.OverridePosition(0, 300, false));
            WaitFor(() => Done(dev, 0));
            int act = 0;
            dev.GetActualPosition(0, ref act);
            Assert.Equal(300, act);
        }

        [Fact] // L8: IO kept and read back, axis sensors from the jig
        public void OutputsAreKeptAndSensorsFollowTheJig()
        {
            var dev = Connected(48);
            dev.SetMcbUserOutputPoint(0, 3, true);
            var ports = new int[1];
            dev.GetMcbUserInput(ports);
            // Output point 3 reads back as 8 on port 0, since bit 3 is 1 << 3.
            Assert.Equal(8, ports[0]);
            dev.SetRemoteIoOutputPoint(0, 2 * 3 + 1, true);
            int lm = 0, lp = 0, org = 0, alarm = 0, ready = 0, on = 0, limits = 0;
            dev.GetAxisIo(2, ref lm, ref lp, ref org, ref alarm, ref ready, ref on);
            // Remote point 7 shows on axis 2 as the plus limit and the ready signal, and
            // GetLimitStatus then reports 2.
            Assert.Equal(new[] { 0, 1, 0, 1 }, new[] { lm, lp, org, ready });
            dev.GetLimitStatus(2, ref limits);
            Assert.Equal(2, limits);
        }

        [Fact] // L9
        public void ParametersRoundTrip()
        {
            var dev = Connected(49);
            var values = new int[32];
            values[5] = 777;
            // A 32-entry block written at parameter 20 with only entry 5 set reads back through
            // GetParam020MaxSpeed(5) as 777.
            Assert.Equal(0, dev.WriteParameters(20, values, 32));
            int max = 0;
            dev.GetParam020MaxSpeed(5, ref max);
            Assert.Equal(777, max);
            dev.WriteCommonParameter(3, 12);
            var common = new int[1];
            dev.ReadCommonParameter(3, common, 1);
            Assert.Equal(12, common[0]);
            // Index -1 is refused with CommonParameterIndexError rather than written.
            Assert.Equal((int)eSnetApiReturnCode.CommonParameterIndexError, dev.WriteCommonParameter(-1, 0));
            Assert.Equal(0, dev.FlushFlashMemory());
        }

        [Fact] // L10
        public void TriggerSettingsComeBack()
        {
            var dev = Connected(50);
            dev.SetCyclicTriggerParameter(10, 100, 20, 5);
            int c = 0, f = 0, i = 0, t = 0;
            dev.GetCyclicTriggerParameter(ref c, ref f, ref i, ref t);
            // All four cyclic trigger settings come back as written.
            Assert.Equal(new[] { 10, 100, 20, 5 }, new[] { c, f, i, t });
            bool run = false;
            dev.StartTrigger(true);
            dev.GetTriggerStatus(ref run, ref c);
            Assert.True(run);
        }

        [Fact] // L11
        public void CaptureRecordsTheEncoderAxis()
        {
            var dev = Connected(51);
            // Command 0 and actual 1234 differ, so capturing 1234 shows the capture takes the
            // actual, encoder side position.
            dev.SetCommandPosition(4, 0);
            dev.SetActualPosition(4, 1234);
            dev.SetCaptureConfig(1, true, 4, 0, 0);
            Assert.Equal(0, dev.StartCapture(1, true, 2));
            int state = 0, set = 0, rising = 0, falling = 0;
            // State 3 is reached after the two requested rising edges.
            WaitFor(() => { dev.GetCaptureStatus(1, ref state, ref set, ref rising, ref falling); return state == 3; });
            Assert.Equal(2, rising);
            Assert.Equal(0, dev.StartCapture(1, false, 2));   // a stop keeps what was captured
            Assert.Equal(0, dev.GetCapturePosition(1, 1, ref rising, ref falling));
            Assert.Equal(1234, rising);
        }

        [Fact] // L12
        public void CompensationAndCommandFilter()
        {
            var dev = Connected(52);
            dev.SetPositionCompensation(0, 2, 0, new[] { 0, 1000 }, new[] { 5, 9 });
            dev.SetPositionCompensationEnable(0, true);
            int result = 0;
            dev.GetPositionCompensationResult(0, 1500, ref result);
            // The table gives offset 5 at 0 and 9 at 1000. At 1500, past the last point, the last
            // offset holds: 1500 + 9 = 1509, not 1511 from a line extended through both points.
            Assert.Equal(1509, result);
            dev.SetCmdFilterConfig(true, 30);
            bool en = false; int para = 0;
            dev.GetCmdFilterConfig(ref en, ref para);
            Assert.True(en);
            Assert.Equal(30, para);
        }

        [Fact] // L13: each net keeps its own handler, while another net's is set
        public void InterruptEventFiresOnMotionDoneAndSlowStop()
        {
            var dev = Connected(53);
            int fired = -1;
            // The test keeps no reference to either handler delegate, and a second net registers
            // its own right after. The forced collection checks that net 53's handler still runs
            // afterwards and was not replaced by net 57's.
            dev.SetInterruptEventFunction(index => fired = index);
            Connected(57).SetInterruptEventFunction(index => { });
            GC.Collect();
            GC.WaitForPendingFinalizers();
            dev.SetInterruptEventTable(3, true, new InterruptEventTableInfo { axis_index = 6, axis_type = (int)InterruptEventAxisType.MotionDone });
            dev.EnableInterruptEvent(true);
            // With nothing moving, a 50 ms wait on slot 3 must time out.
            Assert.Equal((int)eSnetApiReturnCode.TimeOut, dev.WaitInterruptEvent(3, 50));
            // The end of this move raises slot 3, and the handler receives the slot index, 3.
            dev.MoveSingleEx(6, eSnetMoveType.Scurve, 10000, 1, 1, 1, 500);
            Assert.Equal(0, dev.WaitInterruptEvent(3, 3000));
            WaitFor(() => fired == 3);
            // Slot 4 watches for a slow stop on the same axis, issued while the long move is still
            // running.
            dev.SetInterruptEventTable(4, true, new InterruptEventTableInfo { axis_index = 6, axis_type = (int)InterruptEventAxisType.SlowStop });
            dev.MoveSingleEx(6, eSnetMoveType.Scurve, 10, 1, 1, 1, 100000);
            dev.SlowStop(6, 100);
            Assert.Equal(0, dev.WaitInterruptEvent(4, 3000));
        }

        [Fact] // L14, L15, L16
        public void GantryEtherCatAndExtras()
        {
            var dev = Connected(54);
            dev.EnableGantrySync(0, 1, true);
            int slave = 0; bool enabled = false;
            // The gantry pair reads back with axis 1 as the slave and sync enabled.
            dev.IsGantrySync(0, ref slave, ref enabled);
            Assert.Equal(1, slave);
            Assert.True(enabled);

            int count = 0;
            dev.EcatGetNodeCount(ref count);
            var fixedAddress = new int[count];
            var al = new int[count];
            dev.EcatGetFixedAddress(0, count, fixedAddress);
            // The set has as many entries as there are nodes only if no two nodes share a fixed
            // address.
            Assert.Equal(count, new System.Collections.Generic.HashSet<int>(fixedAddress).Count);
            dev.EcatSetStateMachine(4);
            dev.EcatGetAlStatus(0, count, al);
            Assert.All(al, s => Assert.Equal(4, s));
            // Asking for one node more than exist is refused with EcatInvalidNodeIndex.
            Assert.Equal((int)eSnetApiReturnCode.EcatInvalidNodeIndex, dev.EcatGetAlStatus(0, count + 1, new int[count + 1]));

            dev.RtexSetTrqLimit(0, 150);
            int trq = 0;
            dev.RtexGetTrqLimit(0, ref trq);
            // The torque limit written for axis 0 reads back unchanged.
            Assert.Equal(150, trq);
            var reply = new int[1];
            dev.SetPgvSelectionOfDirection(1, 2, reply);
            dev.GetPgvPositionInquiry(1, reply);
            // The direction set for node 1 comes back in the position inquiry reply.
            Assert.Equal(2, reply[0]);
        }

        [Fact] // L17: firmware download then verify, and a mismatch
        public void FirmwareVerifyFailsOnAnotherFile()
        {
            var dev = Connected(55);
            string image = Path.GetTempFileName(), other = Path.GetTempFileName();
            // The two files differ only in their last byte.
            File.WriteAllBytes(image, new byte[] { 1, 2, 3 });
            File.WriteAllBytes(other, new byte[] { 1, 2, 4 });
            int percent = 0, result = 0;
            // Clearing first means the download loop waits for this transfer's own 100 percent.
            dev.SetDownloadProgressStepClear();
            Assert.Equal(0, dev.OsDownload(image));
            WaitFor(() => { dev.GetOsDownloadProgressStep(ref percent, ref result); return percent == 100; });
            Assert.Equal(0, result);
            dev.OsVerify(image);
            WaitFor(() => { dev.GetOsVerifyProgressStep(ref percent, ref result); return percent == 100; });
            Assert.Equal(0, result);
            dev.OsVerify(other);
            WaitFor(() => { dev.GetOsVerifyProgressStep(ref percent, ref result); return percent == 100; });
            // A mismatched verify still runs to 100 percent; the failure shows only in result.
            Assert.Equal(12345, result);
            dev.FpgaVerify(image);
            WaitFor(() => { dev.GetFpgaVerifyProgressStep(ref percent, ref result); return percent == 100; });
            // An FPGA verify of the image sent as OS firmware fails with the same code.
            Assert.Equal(12345, result);
        }

        [Fact] // L17: remote and pulse IO through the jig, repeat, monitor
        public void AdminIoRepeatAndMonitor()
        {
            var dev = Connected(56);
            int mode = 0;
            dev.GetRemoteIoConfig(0, ref mode);
            Assert.Equal(0, mode);
            // Mode reads 0 before any set; after setting 2 the third status word is 2.
            dev.SetRemoteIoConfig(0, 2);
            var status = new int[5];
            dev.GetRemoteIoStatus(0, ref status);
            dev.GetRemoteIoStatus(0, ref status);
            Assert.Equal(2, status[2]);

            dev.PulseExSetIoOutputPort(1, 0xA5);
            dev.PulseExSetIoOutputPort(2, 0x3);
            int in0 = 0, in1 = 0, in2 = 0, in3 = 0;
            dev.PulseExGetIoInputPortAll(ref in0, ref in1, ref in2, ref in3);
            // Outputs written to ports 1 and 2 come back on input ports 2 and 3.
            Assert.Equal(new[] { 0xA5, 0xA3 }, new[] { in2, in3 });
            bool on = false;
            dev.PulseSetUserOutputPoint(0, 1, true);
            dev.PulseGetUserInputPoint(0, 15, ref on);
            // Output point 1 of port 0 comes back on input point 15.
            Assert.True(on);

            // Monitoring starts first so the recording covers the repeat move.
            dev.SetMonitorMotionStart(7, 1, 5);
            dev.SetRepeatInfo(7, 50000, 1, 1, 1, 0, 1000, 20, 0);
            Assert.Equal(0, dev.SetRepeatStart(7));
            // An idle axis already reports done, so the sleep lets the repeat move begin before
            // WaitFor looks at it.
            Thread.Sleep(60);
            WaitFor(() => Done(dev, 7));
            Assert.Equal(0, Cmd(dev, 7));
            int count = 0, s1 = 0, s2 = 0, s3 = 0;
            dev.GetMonitorMotionRunningStatus(ref count, ref s1, ref s2, ref s3);
            // The count must hold at least two whole records of four ints.
            Assert.True(count >= 8 && count % 4 == 0);
            var data = new int[count];
            dev.GetMonitorMotionData(0, count, ref data[0]);
            float peak = 0, value = 0;
            // Steps four ints at a time and decodes the first int of each record as float bits;
            // the largest value must lie between 500 and 1000.
            for (int i = 0; i < count; i += 4)
            {
                dev.GetFloatFromHex(data[i], ref value);
                peak = Math.Max(peak, value);
            }
            Assert.InRange(peak, 500, 1000);
        }
    }
}
