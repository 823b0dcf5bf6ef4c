/*
 * Wraps the controller's native administration exports as instance methods that pass the
 * connection's NetID as the first argument. Each wrapper of a native call returns the export's int
 * code unchanged, with 0 meaning success, and turns any managed exception raised by the call into
 * -1. For example, a missing library or export raises DllNotFoundException or
 * EntryPointNotFoundException. Wrappers with out-values read them into locals and copy them into
 * the caller's ref arguments only when the code is 0. GetRemoteIoStatus and GetMonitorMotionData
 * instead hand the native call the caller's own storage. Firmware work runs as a sequence: the
 * tests clear the progress step, start a download or verify, then poll the matching progress
 * method until percent is 100 and judge by step_result.
 */
using System;
using System.Runtime.InteropServices;

namespace DravoRio
{
    // Controller administration: firmware update, remote IO, pulse IO, repeat move and motion monitor.
    public class SnetDeviceAdmin : SnetDevice
    {
        public SnetDeviceAdmin()
        {

        }

        /// <summary>
        /// The firmware test calls this before OsDownload, so the clear comes ahead of the start
        /// and the polling that follows.
        /// </summary>
        public int SetDownloadProgressStepClear()
        {
            int result = 0;

            try
            {
                result = eSnetSetDownloadProgressStepClear(NetID);
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Reports progress of the transfer started by OsDownload. The native call fills locals,
        /// and percent and step_result change only when it returns 0, so after a failed or throwing
        /// call the caller keeps its earlier values. A polling loop like the test's therefore waits
        /// on stale numbers rather than seeing garbage. Once percent reads 100, a step_result of 0
        /// is what the test takes as a good transfer.
        /// </summary>
        public int GetOsDownloadProgressStep(ref int percent, ref int step_result)
        {
            int result = 0;

            try
            {
                int _percent;
                int _step_result;
                result = eSnetGetOsDownloadProgressStep(NetID, out _percent, out _step_result);
                if (result == 0)
                {
                    percent = _percent;
                    step_result = _step_result;
                }
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Progress of OsVerify, read the same way. In the test, verifying the image just
        /// downloaded ends with step_result 0, while a file differing in its last byte ends with a
        /// nonzero step_result. The verdict the test checks is step_result, not this method's
        /// return code.
        /// </summary>
        public int GetOsVerifyProgressStep(ref int percent, ref int step_result)
        {
            int result = 0;

            try
            {
                int _percent;
                int _step_result;
                result = eSnetGetOsVerifyProgressStep(NetID, out _percent, out _step_result);
                if (result == 0)
                {
                    percent = _percent;
                    step_result = _step_result;
                }
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Progress of FpgaDownload. percent and step_result are written only when the native call
        /// returns 0.
        /// </summary>
        public int GetFpgaDownloadProgressStep(ref int percent, ref int step_result)
        {
            int result = 0;

            try
            {
                int _percent;
                int _step_result;
                result = eSnetGetFpgaDownloadProgressStep(NetID, out _percent, out _step_result);
                if (result == 0)
                {
                    percent = _percent;
                    step_result = _step_result;
                }
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Progress of FpgaVerify. In the test, an FPGA verify of an image that was only sent
        /// through OsDownload ends with the same nonzero step_result as a mismatched OS verify.
        /// </summary>
        public int GetFpgaVerifyProgressStep(ref int percent, ref int step_result)
        {
            int result = 0;

            try
            {
                int _percent;
                int _step_result;
                result = eSnetGetFpgaVerifyProgressStep(NetID, out _percent, out _step_result);
                if (result == 0)
                {
                    percent = _percent;
                    step_result = _step_result;
                }
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Starts the OS image transfer from file_path. The declaration sets no CharSet, so the
        /// path is marshaled as the DllImport default ANSI string. The test expects 0 here, then
        /// reads completion and outcome from GetOsDownloadProgressStep rather than from this code.
        /// </summary>
        public int OsDownload(string file_path)
        {
            int result = 0;

            try
            {
                result = eSnetOsDownload(NetID, file_path);
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Starts a verify of the controller's OS image against file_path. The outcome arrives
        /// later through GetOsVerifyProgressStep.
        /// </summary>
        public int OsVerify(string file_path)
        {
            int result = 0;

            try
            {
                result = eSnetOsVerify(NetID, file_path);
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// FPGA counterpart of OsDownload; its progress is polled with GetFpgaDownloadProgressStep.
        /// </summary>
        public int FpgaDownload(string file_path)
        {
            int result = 0;

            try
            {
                result = eSnetFpgaDownload(NetID, file_path);
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// FPGA counterpart of OsVerify; its outcome is read with GetFpgaVerifyProgressStep.
        /// </summary>
        public int FpgaVerify(string file_path)
        {
            int result = 0;

            try
            {
                result = eSnetFpgaVerify(NetID, file_path);
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// mode stays unchanged unless the native call returns 0. On a fresh connection the test
        /// reads 0 for module 0.
        /// </summary>
        public int GetRemoteIoConfig(int module, ref int mode)
        {
            int result = 0;

            try
            {
                int _mode;
                result = eSnetGetRemoteIoConfig(NetID, module, out _mode);
                if (result == 0)
                {
                    mode = _mode;
                }
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// The test sets mode 2 on module 0 and afterwards finds 2 in status[2] from
        /// GetRemoteIoStatus.
        /// </summary>
        public int SetRemoteIoConfig(int module, int mode)
        {
            int result = 0;

            try
            {
                result = eSnetSetRemoteIoConfig(NetID, module, mode);
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Unlike the other readers, this passes status[0] itself, so the native side receives a
        /// pointer into the caller's array. Whatever it writes lands there whether or not the call
        /// returns 0. The test passes a five-element array and reads status[2], so the caller must
        /// size the array for everything the controller writes. A null or empty array throws before
        /// the native call and comes back as -1.
        /// </summary>
        public int GetRemoteIoStatus(int module, ref int[] status)
        {
            int result = 0;

            try
            {
                result = eSnetGetRemoteIoStatus(NetID, module, out status[0]);
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// on is sent as 1 or 0. In the test, setting point 7 of module 0 changes what GetAxisIo
        /// and GetLimitStatus report for axis 2.
        /// </summary>
        public int SetRemoteIoOutputPoint(int module, int point, bool on)
        {
            int result = 0;

            try
            {
                result = eSnetSetRemoteIoOutputPoint(NetID, module, point, on ? 1 : 0);
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Only a native value of exactly 1 reads as true; 0, 2 or -1 all give false. on is left as
        /// it was when the call fails.
        /// </summary>
        public int GetRemoteIoOutputPoint(int module, int point, ref bool on)
        {
            int result = 0;

            try
            {
                int _on;
                result = eSnetGetRemoteIoOutputPoint(NetID, module, point, out _on);
                if (result == 0)
                {
                    on = _on == 1;
                }
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Writes a whole port value, not a single point. In the test, writing 0xA5 to port 1 and
        /// 0x3 to port 2 is read back as 0xA5 and 0xA3 on input ports 2 and 3.
        /// </summary>
        public int PulseExSetIoOutputPort(int port, int value)
        {
            int result = 0;

            try
            {
                result = eSnetPulseExSetIoOutputPort(NetID, port, value);
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// All four ports come from one native call. They are copied together when it returns 0,
        /// and none of them is copied otherwise.
        /// </summary>
        public int PulseExGetIoInputPortAll(ref int port0, ref int port1, ref int port2, ref int port3)
        {
            int result = 0;

            try
            {
                int _port0;
                int _port1;
                int _port2;
                int _port3;
                result = eSnetPulseExGetIoInputPortAll(NetID, out _port0, out _port1, out _port2, out _port3);
                if (result == 0)
                {
                    port0 = _port0;
                    port1 = _port1;
                    port2 = _port2;
                    port3 = _port3;
                }
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// on is sent as 1 or 0. In the test, output point 1 of port 0 makes input point 15 of port
        /// 0 read true.
        /// </summary>
        public int PulseSetUserOutputPoint(int port, int point, bool on)
        {
            int result = 0;

            try
            {
                result = eSnetPulseSetUserOutputPoint(NetID, port, point, on ? 1 : 0);
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Same rule as GetRemoteIoOutputPoint: only 1 gives true, and on keeps its value on
        /// failure.
        /// </summary>
        public int PulseGetUserInputPoint(int port, int point, ref bool on)
        {
            int result = 0;

            try
            {
                int _on;
                result = eSnetPulseGetUserInputPoint(NetID, port, point, out _on);
                if (result == 0)
                {
                    on = _on == 1;
                }
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// The profile is passed straight through with no checks on this side. In the test,
        /// position0 0, position1 1000, dwell 20 and endless 0 are set before SetRepeatStart. The
        /// axis then finishes back at 0, and the monitored peak falls between 500 and 1000.
        /// </summary>
        public int SetRepeatInfo(int axis, int velocity, int accel, int decel, int jerk, int position0, int position1, int dwell, int endless)
        {
            int result = 0;

            try
            {
                result = eSnetSetRepeatInfo(NetID, axis, velocity, accel, decel, jerk, position0, position1, dwell, endless);
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// The test expects 0 here once SetRepeatInfo has been given for the same axis.
        /// </summary>
        public int SetRepeatStart(int axis)
        {
            int result = 0;

            try
            {
                result = eSnetSetRepeatStart(NetID, axis);
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// The test starts monitoring before the repeat move so the recording covers it. It then
        /// reads the record count from GetMonitorMotionRunningStatus.
        /// </summary>
        public int SetMonitorMotionStart(int axis, int acq_count, int time_scale)
        {
            int result = 0;

            try
            {
                result = eSnetSetMonitorMotionStart(NetID, axis, acq_count, time_scale);
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// The test sizes its data buffer at count ints and expects count to be a multiple of 4 and
        /// at least 8, which is two or more records of four ints. All four values are copied only
        /// when the call returns 0.
        /// </summary>
        public int GetMonitorMotionRunningStatus(ref int count, ref int status1, ref int status2, ref int status3)
        {
            int result = 0;

            try
            {
                int _count;
                int _status1;
                int _status2;
                int _status3;
                result = eSnetGetMonitorMotionRunningStatus(NetID, out _count, out _status1, out _status2, out _status3);
                if (result == 0)
                {
                    count = _count;
                    status1 = _status1;
                    status2 = _status2;
                    status3 = _status3;
                }
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// data is the first of count ints that the native call fills through a pointer, with no
        /// copy-on-success step. The caller must pass element 0 of an array holding at least count
        /// elements, as the test does with ref data[0]. A lone int variable gives room for one
        /// value only.
        /// </summary>
        public int GetMonitorMotionData(int begin, int count, ref int data)
        {
            int result = 0;

            try
            {
                result = eSnetGetMonitorMotionData(NetID, begin, count, ref data);
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Reinterprets the 32 bits as an IEEE 754 single instead of converting the number. For
        /// example, 0x3F800000 (1065353216) gives 1.0f, while the integer 1 gives a tiny denormal
        /// of about 1.4e-45. GetBytes and ToSingle both use the machine's byte order, so the bits
        /// carry straight across. It needs no connection and always returns 0. The test applies it
        /// to the first int of each monitor record.
        /// </summary>
        public int GetFloatFromHex(int bits, ref float value)
        {
            value = BitConverter.ToSingle(BitConverter.GetBytes(bits), 0);
            return 0;
        }

        /// <summary>
        /// Every export takes the network id first and returns an int code. Cdecl must match how
        /// the native library exports them, since the caller then cleans the stack. Each out or ref
        /// int is passed as a pointer to a local or to an array element, which the native side
        /// writes directly.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetDownloadProgressStepClear(int net);

        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetOsDownloadProgressStep(int net, out int percent, out int step_result);

        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetOsVerifyProgressStep(int net, out int percent, out int step_result);

        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetFpgaDownloadProgressStep(int net, out int percent, out int step_result);

        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetFpgaVerifyProgressStep(int net, out int percent, out int step_result);

        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetOsDownload(int net, string file_path);

        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetOsVerify(int net, string file_path);

        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetFpgaDownload(int net, string file_path);

        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetFpgaVerify(int net, string file_path);

        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetRemoteIoConfig(int net, int module, out int mode);

        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetRemoteIoConfig(int net, int module, int mode);

        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetRemoteIoStatus(int net, int module, out int status);

        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetRemoteIoOutputPoint(int net, int module, int point, int on);

        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetRemoteIoOutputPoint(int net, int module, int point, out int on);

        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetPulseExSetIoOutputPort(int net, int port, int value);

        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetPulseExGetIoInputPortAll(int net, out int port0, out int port1, out int port2, out int port3);

        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetPulseSetUserOutputPoint(int net, int port, int point, int on);

        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetPulseGetUserInputPoint(int net, int port, int point, out int on);

        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetRepeatInfo(int net, int axis, int velocity, int accel, int decel, int jerk, int position0, int position1, int dwell, int endless);

        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetRepeatStart(int net, int axis);

        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetMonitorMotionStart(int net, int axis, int acq_count, int time_scale);

        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetMonitorMotionRunningStatus(int net, out int count, out int status1, out int status2, out int status3);

        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetMonitorMotionData(int net, int begin, int count, ref int data);
    }

    /// <summary>
    /// Declares a single named code, 9999; any other value cast to this enum has no name.
    /// </summary>
    public class EthernetApi
    {
        public enum eTCPM_ETHERNET_ERR
        {
            SNET_ERR_SLAVE_DATA_TRASH = 9999
        }
    }
}
