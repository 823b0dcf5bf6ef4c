/*
 * Binds functions exported by the DravoRioSnet library as private static externs, each using cdecl
 * and returning an int code. Every declaration except eSnetConnectEx and eSnetConnectToTcpEx takes
 * the net argument first. An out parameter is marshalled as a pointer that native code writes, so
 * the managed caller need not set it beforehand. The only managed logic is
 * eSnetSetInterruptEventFunction, which stores each net's callback delegate in a static dictionary
 * before handing it to native code, so the delegate stays reachable while the driver may call it.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DravoRio
{
    // Declarations of the controller's native driver functions that the SnetDevice wrappers call.
    public partial class SnetDevice
    {
        /// <summary>
        /// On Windows the loader resolves this name as DravoRioSnet.dll on the first call of any
        /// extern. The constant is protected so a derived class can reuse it.
        /// </summary>
        protected const string SnetLibrary = "DravoRioSnet";

        /// <summary>
        /// All inputs for one homing step are passed by value. eSnetGetHomingStep reads a step
        /// back, with port and point added.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetAddHomingStep(int net, int axis, int step, int velocity, int accel, int direction, int sensor, int _edge, int time_wait);

        /// <summary>
        /// Takes only net and returns the driver's int code; its counterpart by name is
        /// eSnetEndContiMakeJob.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetBeginContiMakeJob(int net);

        /// <summary>
        /// _communication_time is written by the driver through a pointer; C# needs no initial
        /// value for it.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetCheckCommunicationTime(int net, out int _communication_time);

        /// <summary>
        /// Reads one int for the given axis into error_temp.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetCiA402GetErrorCode(int net, int axis, out int error_temp);

        /// <summary>
        /// Takes only net. eSnetEraseInterruptEventTable removes a single entry by index instead.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetClearInterruptEventTable(int net);

        /// <summary>
        /// _reconnect is passed as a plain int beside net; eSnetConnectToTcp has the same shape.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetConnect(int net, int _reconnect);

        /// <summary>
        /// Takes four address parts, ip1..ip4, and no net argument, unlike nearly every other
        /// declaration here.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetConnectEx(int ip1, int ip2, int ip3, int ip4, int _reconnect);

        /// <summary>
        /// Same parameters as eSnetConnect under a different entry point.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetConnectToTcp(int net, int _reconnect);

        /// <summary>
        /// Same four-part address shape as eSnetConnectEx, with _reconnect last.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetConnectToTcpEx(int ip1, int ip2, int ip3, int ip4, int _reconnect);

        /// <summary>
        /// Passes only net; nothing is returned through parameters.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetDisconnect(int net);

        /// <summary>
        /// node_index and count are inputs; status is filled by the driver.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEcatGetAlStatus(int net, int node_index, int count, out int status);

        /// <summary>
        /// Same inputs as eSnetEcatGetAlStatus, with status_code as the value returned.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEcatGetAlStatusCode(int net, int node_index, int count, out int status_code);

        /// <summary>
        /// Per-axis read with onoff returned; eSnetEcatSetBrake writes the same value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEcatGetBrake(int net, int axis, out int onoff);

        /// <summary>
        /// node_index, type, index and sub_index go in, and data_temp comes out. The setter
        /// eSnetEcatSetCoePdo has no type argument.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEcatGetCoePdo(int net, int node_index, int type, int index, int sub_index, out int data_temp);

        /// <summary>
        /// length is passed in with index and sub_index; the value comes back in data_temp.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEcatGetCoeSdo(int net, int node_index, int index, int sub_index, int length, out int data_temp);

        /// <summary>
        /// address and length select what is read; data_temp receives the result.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEcatGetEscRegister(int net, int node_index, int address, int length, out int data_temp);

        /// <summary>
        /// node_index and count are inputs; address is returned.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEcatGetFixedAddress(int net, int node_index, int count, out int address);

        /// <summary>
        /// Three values are returned, in the order total count, input count, index.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEcatGetIoNodeInputCount(int net, out int temp_count_all, out int temp_count_input, out int temp_index);

        /// <summary>
        /// index_node, channel and bit_no select one point, and p_data receives its state.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEcatGetIoNodeInputPointEx(int net, int index_node, int channel, int bit_no, out int p_data);

        /// <summary>
        /// The port-level form of the point read: it has no bit_no, and p_data gets the whole port.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEcatGetIoNodeInputPortEx(int net, int index_node, int channel, out int p_data);

        /// <summary>
        /// Mirrors eSnetEcatGetIoNodeInputCount, with an output count as the second returned value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEcatGetIoNodeOutputCount(int net, out int temp_count_all, out int temp_count_output, out int temp_index);

        /// <summary>
        /// Point read on the output side; data_temp is returned.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEcatGetIoNodeOutputPointEx(int net, int index_node, int channel, int bit_no, out int data_temp);

        /// <summary>
        /// Port read on the output side; p_data is returned.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEcatGetIoNodeOutputPortEx(int net, int index_node, int channel, out int p_data);

        /// <summary>
        /// Same shape as eSnetEcatGetFixedAddress.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEcatGetLogicalAddress(int net, int node_index, int count, out int address);

        /// <summary>
        /// Three values are returned, in the order count_all_node_temp, count_motion_node_temp,
        /// node_index_temp.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEcatGetMotionNodeCount(int net, out int count_all_node_temp, out int count_motion_node_temp, out int node_index_temp);

        /// <summary>
        /// Per-axis read; the matching setter is eSnetEcatSetNegativeTorqueLimitObject.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEcatGetNegativeTorqueLimitObject(int net, int axis, out int data_temp);

        /// <summary>
        /// Returns a single count. eSnetEcatGetNodeCountEx returns separate setup and online
        /// counts.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEcatGetNodeCount(int net, out int count_temp);

        /// <summary>
        /// Two values are returned, setup_count_temp before online_count_temp.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEcatGetNodeCountEx(int net, out int setup_count_temp, out int online_count_temp);

        /// <summary>
        /// Per-axis read, mirroring the negative getter.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEcatGetPositiveTorqueLimitObject(int net, int axis, out int data_temp);

        /// <summary>
        /// p_state is returned; eSnetEcatSetStateMachine takes state by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEcatGetStateMachine(int net, out int p_state);

        /// <summary>
        /// onoff is passed by value; eSnetEcatGetBrake reads it back.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEcatSetBrake(int net, int axis, int onoff);

        /// <summary>
        /// Four inputs with no type argument, unlike the getter eSnetEcatGetCoePdo.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEcatSetCoePdo(int net, int node_index, int index, int sub_index, int data);

        /// <summary>
        /// length comes before data, matching the order of the getter's arguments.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEcatSetCoeSdo(int net, int node_index, int index, int sub_index, int length, int data);

        /// <summary>
        /// address, length and data are all passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEcatSetEscRegister(int net, int node_index, int address, int length, int data);

        /// <summary>
        /// Writes one point: temp_data is the value for bit_no of the channel.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEcatSetIoNodeOutputPointEx(int net, int index_node, int channel, int bit_no, int temp_data);

        /// <summary>
        /// Writes a whole port value in data.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEcatSetIoNodeOutputPortEx(int net, int index_node, int channel, int data);

        /// <summary>
        /// data is passed by value for the axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEcatSetNegativeTorqueLimitObject(int net, int axis, int data);

        /// <summary>
        /// The positive counterpart of the negative limit setter.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEcatSetPositiveTorqueLimitObject(int net, int axis, int data);

        /// <summary>
        /// state is passed by value; eSnetEcatGetStateMachine reads it back.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEcatSetStateMachine(int net, int state);

        /// <summary>
        /// Axis-level form; eSnetEmergencyStopAll takes only net.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEmergencyStop(int net, int axis);

        /// <summary>
        /// Takes only net.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEmergencyStopAll(int net);

        /// <summary>
        /// master, slave and enable are passed by value. eSnetIsGantrySync reads slave and enable
        /// back for a master.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEnableGantrySync(int net, int master, int slave, int enable);

        /// <summary>
        /// temp is passed by value with net; eSnetIsInterruptEvent reads back p_enable.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEnableInterruptEvent(int net, int temp);

        /// <summary>
        /// Counterpart by name of eSnetBeginContiMakeJob; takes only net.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEndContiMakeJob(int net);

        /// <summary>
        /// Removes one entry by table_index, whereas eSnetClearInterruptEventTable takes no index.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetEraseInterruptEventTable(int net, int table_index);

        /// <summary>
        /// Takes only net.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetFlushFlashMemory(int net);

        /// <summary>
        /// __relative is returned; eSnetSetAbsRelMode takes _relative by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetAbsRelMode(int net, int axis, out int __relative);

        /// <summary>
        /// One axis in, __position out. The command-side twin is eSnetGetCommandPosition.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetActualPosition(int net, int axis, out int __position);

        /// <summary>
        /// Two values are returned, temp_real_position then temp_position.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetActualPositionCompensation(int net, int axis, out int temp_real_position, out int temp_position);

        /// <summary>
        /// count is an input, and data comes back as a single int.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetActualTorque(int net, int axis, int count, out int data);

        /// <summary>
        /// __enable is returned; eSnetSetActualTorqueSync sets it.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetActualTorqueSync(int net, int axis, out int __enable);

        /// <summary>
        /// _version is returned for the net.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetApiVersion(int net, out int _version);

        /// <summary>
        /// Six values are returned in the order minus limit, plus limit, origin, alarm, ready, on.
        /// The column order of Form_Io's axis IO grid is the same.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetAxisIo(int net, int axis, out int __limit_minus, out int __limit_plus, out int __sensor_origin, out int __sv_alarm, out int __sv_ready, out int __sv_on);

        /// <summary>
        /// _io_and_status is returned as one combined int.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetAxisSignalStatus(int net, int axis, out int _io_and_status);

        /// <summary>
        /// _value is returned as one int word for the axis, separate from the word
        /// eSnetGetAxisSignalStatus returns.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetAxisStatus(int net, int axis, out int _value);

        /// <summary>
        /// channel in. Four values come out (state, encoder axis, port, point), the same fields
        /// eSnetSetCaptureConfig takes by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetCaptureConfig(int net, int channel, out int temp_state, out int temp_encoder_axis, out int temp_port, out int temp_point);

        /// <summary>
        /// channel and index in; the rising and falling positions come out.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetCapturePosition(int net, int channel, int index, out int temp_rising, out int temp_falling);

        /// <summary>
        /// Four values are returned for the channel: state, set, rising, falling.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetCaptureStatus(int net, int channel, out int temp_state, out int temp_set, out int temp_rising, out int temp_falling);

        /// <summary>
        /// Returns temp_enable and para. The Ex form returns use_axis in place of temp_enable.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetCmdFilterConfig(int net, out int temp_enable, out int para);

        /// <summary>
        /// use_axis and para are returned.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetCmdFilterConfigEx(int net, out int use_axis, out int para);

        /// <summary>
        /// axis and count in; data out.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetCommandAverageTorque(int net, int axis, int count, out int data);

        /// <summary>
        /// Two values are returned, negative before positive.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetCommandMaxTorque(int net, int axis, int count, out int negative_data, out int positive_data);

        /// <summary>
        /// One axis in, __position out; pairs with eSnetSetCommandPosition.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetCommandPosition(int net, int axis, out int __position);

        /// <summary>
        /// Same two-value shape as the actual-position compensation read.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetCommandPositionCompensation(int net, int axis, out int temp_real_position, out int temp_position);

        /// <summary>
        /// axis and count in; data out.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetCommandTorque(int net, int axis, int count, out int data);

        /// <summary>
        /// __data is returned; eSnetSetCommandTorqueGain sets it.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetCommandTorqueGain(int net, int axis, out int __data);

        /// <summary>
        /// Returns the negative then the positive value; eSnetSetCommandTorqueLimit takes them in
        /// the same order.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetCommandTorqueLimit(int net, int axis, out int __negative_data, out int __positive_data);

        /// <summary>
        /// unit is an input placed between axis and the returned __velocity.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetCommandVelocity(int net, int axis, int unit, out int __velocity);

        /// <summary>
        /// _use is returned; eSnetSetCommunicationAutoPortChange sets it.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetCommunicationAutoPortChange(int net, out int _use);

        /// <summary>
        /// Returns _time_out then _retry_count, the same order the setter takes.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetCommunicationConfig(int net, out int _time_out, out int _retry_count);

        /// <summary>
        /// _channel is returned; eSnetSetContiCh sets it.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetContiCh(int net, out int _channel);

        /// <summary>
        /// channel in. Three values come out: _moving, _current_motion_step,
        /// _current_motion_command.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetContiInfoResult(int net, int channel, out int _moving, out int _current_motion_step, out int _current_motion_command);

        /// <summary>
        /// Takes no channel argument; returns _is_moving and _current_motion_step.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetContiIsMotion(int net, out int _is_moving, out int _current_motion_step);

        /// <summary>
        /// _disable is returned; the setter takes it by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetContiJobDisableIo(int net, out int _disable);

        /// <summary>
        /// Returns _all_index_count then _moving_step_count.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetContiJobIndexCount(int net, out int _all_index_count, out int _moving_step_count);

        /// <summary>
        /// output_index in. Seven values come out, ending with distance_before_moving_step_end.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetContiOutputConfig(int net, int output_index, out int _output_count, out int _select_distance_or_time, out int output_type, out int port, out int point, out int _on_off, out int distance_before_moving_step_end);

        /// <summary>
        /// output_index in. Six values come out, ending with on_time.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetContiOutputTrigger(int net, int output_index, out int _output_count, out int output_type, out int port, out int point, out int distance_before_step_end, out int on_time);

        /// <summary>
        /// channel and step in; _command out.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetContiStepCommand(int net, int channel, int step, out int _command);

        /// <summary>
        /// Returns four values (count, first, interval, time); eSnetSetCyclicTriggerParameter takes
        /// the same four by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetCyclicTriggerParameter(int net, out int temp_count, out int temp_first, out int temp_interval, out int temp_time);

        /// <summary>
        /// Returns p_axis and p_point; the Ex form adds a port between them.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetCyclicTriggerPort(int net, out int p_axis, out int p_point);

        /// <summary>
        /// Three values are returned: axis, port, point.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetCyclicTriggerPortEx(int net, out int temp_axis, out int temp_port, out int temp_point);

        /// <summary>
        /// Returns temp_flag then temp_count.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetCyclicTriggerStatus(int net, out int temp_flag, out int temp_count);

        /// <summary>
        /// delay_temp is returned; eSnetSetDelayBeforeErrorCheck sets it.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetDelayBeforeErrorCheck(int net, out int delay_temp);

        /// <summary>
        /// axis and count in; data out.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetDeltaAverageTorque(int net, int axis, int count, out int data);

        /// <summary>
        /// Two values are returned, negative before positive.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetDeltaMaxTorque(int net, int axis, int count, out int negative_data, out int positive_data);

        /// <summary>
        /// Returns the negative then the positive value, matching eSnetSetDeltaTorqueLimit.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetDeltaTorqueLimit(int net, int axis, out int __negative_data, out int __positive_data);

        /// <summary>
        /// delay_temp is returned; eSnetSetDncDelay sets it.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetDncDelay(int net, out int delay_temp);

        /// <summary>
        /// Only net goes in, and data comes out.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetDncStatus(int net, out int data);

        /// <summary>
        /// Two values are returned, _axis then _error_code.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetErrorCode(int net, out int _axis, out int _error_code);

        /// <summary>
        /// axis in. p_port and p_point come out, the same pair eSnetSetFieldbusCapture takes.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetFieldbusCapture(int net, int axis, out int p_port, out int p_point);

        /// <summary>
        /// axis and index in; rising and falling out.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetFieldbusCapturePosition(int net, int axis, int index, out int p_rising, out int p_falling);

        /// <summary>
        /// Four values are returned: enable, set, rising, falling.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetFieldbusCaptureStatus(int net, int axis, out int p_enable, out int p_set, out int p_rising, out int p_falling);

        /// <summary>
        /// _version is returned.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetFpgaVersion(int net, out int _version);

        /// <summary>
        /// master in; temp_offset out.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetGantrySyncHomeSensorOffset(int net, int master, out int temp_offset);

        /// <summary>
        /// master in. Four values come out in the order the setter takes them: slave, dualUse,
        /// compensationUse, offset.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetGantrySyncHoming(int net, int master, out int temp_slave, out int temp_dualUse, out int temp_compensationUse, out int temp_offset);

        /// <summary>
        /// Five values are returned, in the same order as the inputs of eSnetSetHomingMethod.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetHomingMethod(int net, int axis, out int _direction, out int _sensor, out int _use_z, out int _set_time, out int _zero_shift);

        /// <summary>
        /// Six values are returned, four velocities then two accels, as the setter takes them.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetHomingMethodSpeed(int net, int axis, out int _velocity_0, out int _velocity_1, out int _velocity_2, out int _velocity_3, out int _accel_0, out int _accel_1);

        /// <summary>
        /// _rate is returned for the axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetHomingRate(int net, int axis, out int _rate);

        /// <summary>
        /// Returns _step and _eventCode.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetHomingResult(int net, int axis, out int _step, out int _eventCode);

        /// <summary>
        /// Returns _zero_offset and _set_time. The Ex form returns five motion values ahead of
        /// them.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetHomingShift(int net, int axis, out int _zero_offset, out int _set_time);

        /// <summary>
        /// Seven values are returned, in the same order as eSnetSetHomingShiftEx takes them.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetHomingShiftEx(int net, int axis, out int _velocity, out int _accel, out int _decel, out int _jerk_acc, out int _jerk_dec, out int _zero_offset, out int _set_time);

        /// <summary>
        /// axis and step in. Nine values come out, including port and point, which
        /// eSnetAddHomingStep does not take.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetHomingStep(int net, int axis, int step, out int _velocity, out int _accel, out int _direction, out int _sensor, out int _port, out int _point, out int _edge, out int _time_wait);

        /// <summary>
        /// get_array is an out int, so native code receives a pointer to that single managed int.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetInterpolTriggerConfig(int net, out int get_array);

        /// <summary>
        /// Same single out-int shape as the config read above.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetInterpolTriggerStatus(int net, out int get_array);

        /// <summary>
        /// table_index in. p_enable comes out, and p_info is an InterruptEventTableInfo that the
        /// driver fills through a pointer.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetInterruptEventTable(int net, int table_index, out int p_enable, out InterruptEventTableInfo p_info);

        /// <summary>
        /// Five values are returned: enable, address, bit, level, decelTime. The Bit form drops
        /// address.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetIoStop(int net, int axis, out int _enable, out int _address, out int _bit, out int _level, out int _decelTime);

        /// <summary>
        /// Same as eSnetGetIoStop without _address, leaving four returned values.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetIoStopBit(int net, int axis, out int _enable, out int _bit, out int _level, out int _decelTime);

        /// <summary>
        /// _done is returned for the axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetIsHomingDone(int net, int axis, out int _done);

        /// <summary>
        /// __position is returned for the axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetLatchPositionZPhase(int net, int axis, out int __position);

        /// <summary>
        /// __enable is returned; eSnetSetLimitAction sets it.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetLimitAction(int net, int axis, out int __enable);

        /// <summary>
        /// __value is returned for the axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetLimitStatus(int net, int axis, out int __value);

        /// <summary>
        /// __loopback is returned; eSnetSetLoopback writes it.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetLoopback(int net, int axis, out int __loopback);

        /// <summary>
        /// count_temp is returned for the net.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetMaxAxisCount(int net, out int count_temp);

        /// <summary>
        /// ports is returned as one int.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetMcbUserInput(int net, out int ports);

        /// <summary>
        /// Same shape on the output side: ports is returned as one int.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetMcbUserOutput(int net, out int ports);

        /// <summary>
        /// port and point in; __onoff out.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetMcbUserOutputPoint(int net, int port, int point, out int __onoff);

        /// <summary>
        /// _motion_done is returned for the axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetMotionDone(int net, int axis, out int _motion_done);

        /// <summary>
        /// __direction is returned; eSnetSetMotorDirection sets it.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetMotorDirection(int net, int axis, out int __direction);

        /// <summary>
        /// enc_no picks which count is read; __count is returned.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetMpgCount(int net, int enc_no, out int __count);

        /// <summary>
        /// mode_temp is returned; the setter takes mode.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetOperationMode(int net, int axis, out int mode_temp);

        /// <summary>
        /// Returns _version then _device_id.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetOsVersion(int net, out int _version, out int _device_id);

        /// <summary>
        /// The numbered Param getters from here on take an axis and return one int. Each has a
        /// setter with the same number further down.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetParam001ControlHz(int net, int axis, out int __control_hz);

        /// <summary>
        /// __control_signal is returned; the setter is eSnetSetParam002ControlSignal.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetParam002ControlSignal(int net, int axis, out int __control_signal);

        /// <summary>
        /// __pulse_format is returned for the axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetParam003PulseFormat(int net, int axis, out int __pulse_format);

        /// <summary>
        /// __command_rotation is returned for the axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetParam010CommandRotation(int net, int axis, out int __command_rotation);

        /// <summary>
        /// __distance_rotation is returned for the axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetParam011DistanceRotation(int net, int axis, out int __distance_rotation);

        /// <summary>
        /// __feedback_command is returned for the axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetParam012FeedbackCommand(int net, int axis, out int __feedback_command);

        /// <summary>
        /// __motor_direction is returned. This is a separate entry point from
        /// eSnetGetMotorDirection.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetParam013MotorDirection(int net, int axis, out int __motor_direction);

        /// <summary>
        /// __encoder_phase is returned for the axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetParam014EncoderPhase(int net, int axis, out int __encoder_phase);

        /// <summary>
        /// __encoder_type is returned for the axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetParam015EncoderType(int net, int axis, out int __encoder_type);

        /// <summary>
        /// __max_speed is returned for the axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetParam020MaxSpeed(int net, int axis, out int __max_speed);

        /// <summary>
        /// __reset_dectime is returned for the axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetParam021ResetDecTime(int net, int axis, out int __reset_dectime);

        /// <summary>
        /// __plus_swlimit is returned. eSnetGetSoftwarePositionLimit reads a negative and positive
        /// pair through another entry point.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetParam030PlusSwLimit(int net, int axis, out int __plus_swlimit);

        /// <summary>
        /// __minus_swlimit is returned for the axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetParam031MinusSwLimit(int net, int axis, out int __minus_swlimit);

        /// <summary>
        /// __run_error is returned; the idle counterpart is number 033.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetParam032RunFollowingError(int net, int axis, out int __run_error);

        /// <summary>
        /// __idle_error is returned for the axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetParam033IdleFollowingError(int net, int axis, out int __idle_error);

        /// <summary>
        /// __sv_ready is returned for the axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetParam040SvReady(int net, int axis, out int __sv_ready);

        /// <summary>
        /// __sv_alarm is returned for the axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetParam041SvAlarm(int net, int axis, out int __sv_alarm);

        /// <summary>
        /// __sv_on is returned. Number 042 is absent here and among the setters alike.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetParam043SvOn(int net, int axis, out int __sv_on);

        /// <summary>
        /// __use_and_level is returned for the axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetParam045SensorLimitNegative(int net, int axis, out int __use_and_level);

        /// <summary>
        /// __use_and_level is returned, same shape as 045.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetParam046SensorLimitPositive(int net, int axis, out int __use_and_level);

        /// <summary>
        /// __use_and_level is returned, same shape as 045.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetParam047SensorOrigin(int net, int axis, out int __use_and_level);

        /// <summary>
        /// __inposition_pulse is returned for the axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetParam070InPositionPulse(int net, int axis, out int __inposition_pulse);

        /// <summary>
        /// __inposition_time is returned for the axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetParam071InPositionTime(int net, int axis, out int __inposition_time);

        /// <summary>
        /// __inposition_timeout is returned for the axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetParam072InPositionTimeOut(int net, int axis, out int __inposition_timeout);

        /// <summary>
        /// address in; getdata out.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetPgvPositionInquiry(int net, int address, out int getdata);

        /// <summary>
        /// axisCount in. positionCommand and positionActual come out, each as one out int.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetPosition(int net, int axisCount, out int positionCommand, out int positionActual);

        /// <summary>
        /// axis in. Five values come out: enable, count, start position, position, correction.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetPositionCompensation(int net, int axis, out int temp_enable, out int temp_count, out int temp_start_position, out int position, out int correction);

        /// <summary>
        /// temp_enable is returned for the axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetPositionCompensationEnable(int net, int axis, out int temp_enable);

        /// <summary>
        /// command_position goes in by value, and temp_compensation_position comes out.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetPositionCompensationResult(int net, int axis, int command_position, out int temp_compensation_position);

        /// <summary>
        /// error is returned for the axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetPositionStatus(int net, int axis, out int error);

        /// <summary>
        /// Takes ptp_index rather than an axis; __status is returned.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetPtpStatus(int net, int ptp_index, out int __status);

        /// <summary>
        /// __position is returned; eSnetSetRollover sets it.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetRollover(int net, int axis, out int __position);

        /// <summary>
        /// _enable is returned; eSnetSetServoOn writes it.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetServoOn(int net, int axis, out int _enable);

        /// <summary>
        /// status_temp is returned. The move itself is started by eSnetSoftLandingMovePos.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetSoftLandingMovePos(int net, int axis, out int status_temp);

        /// <summary>
        /// Returns the negative then the positive value, the same order
        /// eSnetSetSoftwarePositionLimit takes.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetSoftwarePositionLimit(int net, int axis, out int __negative_limit, out int __positive_limit);

        /// <summary>
        /// __position is returned for the axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetTargetPosition(int net, int axis, out int __position);

        /// <summary>
        /// channel in; state and trigger_count out.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetTriggerOnlyAbsEx(int net, int channel, out int state, out int trigger_count);

        /// <summary>
        /// Four values are returned: count, first, interval, on.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetTriggerParameter(int net, out int p_count, out int p_first, out int p_interval, out int p_on);

        /// <summary>
        /// Returns p_state and p_count.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetTriggerStatus(int net, out int p_state, out int p_count);

        /// <summary>
        /// channel in. Four values come out: axis, time, level, mode.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetTriggerTimeLevel(int net, int channel, out int temp_axis, out int temp_time, out int temp_level, out int temp_mode);

        /// <summary>
        /// Compared with eSnetGetTriggerTimeLevel, port and point are returned after axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetTriggerTimeLevelEx(int net, int channel, out int temp_axis, out int temp_port, out int temp_point, out int temp_time, out int temp_level, out int temp_mode);

        /// <summary>
        /// Node form: node_id and node_channel are returned in place of port, seven values in all.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetTriggerTimeLevelNode(int net, int channel, out int temp_axis, out int temp_node_id, out int temp_node_channel, out int temp_point, out int temp_time, out int temp_level, out int temp_mode);

        /// <summary>
        /// Returns use1 and section1; the setter takes _use and section.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetGetUserLogSection(int net, out int use1, out int section1);

        /// <summary>
        /// master in; temp_slave and temp_enable out.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetIsGantrySync(int net, int master, out int temp_slave, out int temp_enable);

        /// <summary>
        /// p_enable is returned.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetIsInterruptEvent(int net, out int p_enable);

        /// <summary>
        /// table_index in; p_wait out.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetIsWaitingInterruptEvent(int net, int table_index, out int p_wait);

        /// <summary>
        /// data is an out MOVE_COMPONENT_EX, marshalled as a pointer to the structure.
        /// eSnetMoveSingle uses MOVE_COMPONENT the same way.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetMove(int net, int axis, int move_type, out MOVE_COMPONENT_EX data);

        /// <summary>
        /// axis0..axis2, the center, angle and axis2_position, then the five motion values, all
        /// passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetMoveArcAngle(int net, int axis0, int axis1, int axis2, int center_x, int center_y, int angle, int axis2_position, int velocity, int accel, int decel, int jerk_acc, int jerk_dec);

        /// <summary>
        /// Mid and end points for axis0 and axis1 and an end point for axis2, then the five motion
        /// values.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetMoveArcPoint(int net, int axis0, int axis1, int axis2, int axis0_midpos, int axis1_midpos, int axis0_endpos, int axis1_endpos, int axis2_endpos, int velocity, int accel, int decel, int jerk_acc, int jerk_dec);

        /// <summary>
        /// The three end positions, cw_ccw and radius come before the motion values.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetMoveArcRadius(int net, int axis0, int axis1, int axis2, int axis0_position, int axis1_position, int axis2_position, int cw_ccw, int radius, int velocity, int accel, int decel, int jerk_acc, int jerk_dec);

        /// <summary>
        /// Eleven inputs and no outputs: relative, moving_option and profile_type come first, then
        /// the motion values, with position last.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetMoveEx(int net, int axis, int relative, int moving_option, int profile_type, int velocity, int accel, int decel, int acc_jerk, int dec_jerk, int position);

        /// <summary>
        /// Adds rotation_count and cw_ccw to the inputs of the arc-angle move.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetMoveHelical(int net, int axis0, int axis1, int axis2, int center_x, int center_y, int rotation_count, int angle, int axis2_position, int cw_ccw, int velocity, int accel, int decel, int jerk_acc, int jerk_dec);

        /// <summary>
        /// Four axes and four positions, then the five motion values.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetMoveLine(int net, int axis0, int axis1, int axis2, int axis3, int axis0_position, int axis1_position, int axis2_position, int axis3_position, int velocity, int accel, int decel, int jerk_acc, int jerk_dec);

        /// <summary>
        /// axis_count goes in by value. axis and position are marshalled as out int pointers, and
        /// the five motion values go by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetMoveLineMultiAxis(int net, int axis_count, out int axis, out int position, int velocity, int accel, int decel, int jerk_acc, int jerk_dec);

        /// <summary>
        /// axis_count goes in by value; all eight remaining parameters are out int pointers.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetMoveMultiAxis(int net, int axis_count, out int axis, out int move_type, out int velocity, out int accel, out int decel, out int jerk_acc, out int jerk_dec, out int position);

        /// <summary>
        /// ad_index and ad_value follow position.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetMovePositionAd(int net, int axis, int velocity, int accel, int decel, int jerk, int position, int ad_index, int ad_value);

        /// <summary>
        /// All twenty inputs go by value: ptp_index, a single axis and three plane axes, then the
        /// single-axis motion values and the plane motion values.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetMovePtp(int net, int ptp_index, int single_axis, int plane_axis1, int plane_axis2, int plane_axis3, int single_velocity, int single_accel, int single_decel, int single_jerk, int single_position, int single_destination_position1, int single_destination_position2, int plane_velocity, int plane_accel, int plane_decel, int plane_jerk, int plane_position, int plane_destination_position1, int plane_destination_position2, int plane_destination_position3);

        /// <summary>
        /// data is an out MOVE_COMPONENT, marshalled as a pointer like the one in eSnetMove.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetMoveSingle(int net, int axis, int move_type, out MOVE_COMPONENT data);

        /// <summary>
        /// A single move with its values spelled out: velocity, accel, decel, jerk, position.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetMoveSingleEx(int net, int axis, int move_type, int velocity, int accel, int decel, int jerk, int position);

        /// <summary>
        /// Takes direction, port, point, area and _edge where eSnetMoveSingleEx takes a position.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetMoveSingleExIo(int net, int axis, int move_type, int velocity, int accel, int decel, int jerk, int direction, int port, int point, int area, int _edge);

        /// <summary>
        /// Has no position argument; direction is the last input.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetMoveSingleExJog(int net, int axis, int velocity, int accel, int decel, int jerk, int direction);

        /// <summary>
        /// Mixes by-value counts with pointers: x_points, y_points and axis3_positions are out int,
        /// and xs and ys are out float.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetMoveSpline(int net, int axis_x, int axis_y, int point_count, out int x_points, out int y_points, int sampling_count, out float xs, out float ys, int _type, int axis3, out int axis3_positions, int velocity, int accel, int decel, int jerk_acc, int jerk_dec);

        /// <summary>
        /// direction stands where a position would, followed by ad_index and ad_value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetMoveVelocityAd(int net, int axis, int velocity, int accel, int decel, int direction, int ad_index, int ad_value);

        /// <summary>
        /// The base move values, then _mode and four override values.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetOverrideAccelVelocityDecelAtPosition(int net, int axis, int velocity, int accel, int decel, int jerk, int position, int _mode, int override_position, int override_velocity, int override_accel, int override_decel);

        /// <summary>
        /// velocity, accel and decel are passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetOverrideInterpolationVelocity(int net, int axis, int velocity, int accel, int decel);

        /// <summary>
        /// position and relative are passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetOverridePosition(int net, int axis, int position, int relative);

        /// <summary>
        /// The same three values as the interpolation override, for one axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetOverrideVelocity(int net, int axis, int velocity, int accel, int decel);

        /// <summary>
        /// array_count goes in by value; override_position and override_velocity are out int
        /// pointers.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetOverrideVelocityAtMultiPosition(int net, int axis, int velocity, int accel, int decel, int jerk, int position, int _mode, int array_count, out int override_position, out int override_velocity);

        /// <summary>
        /// profile_type comes first, then velocity, accel, decel and two jerk values.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetOverrideVelocityEx(int net, int axis, int profile_type, int velocity, int accel, int decel, int acc_jerk, int dec_jerk);

        /// <summary>
        /// par_no and count go in by value, on either side of the out data.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetReadCommonParameter(int net, int par_no, out int data, int count);

        /// <summary>
        /// par_no in; data out.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetReadParameter(int net, int par_no, out int data);

        /// <summary>
        /// Takes no par_no: axis in, data out.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetReadParameterByAxis(int net, int axis, out int data);

        /// <summary>
        /// Takes table_index only, beyond net.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetReleaseWaitingInterruptEvent(int net, int table_index);

        /// <summary>
        /// Axis-level form; eSnetResetAll takes only net.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetReset(int net, int axis);

        /// <summary>
        /// Takes only net.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetResetAll(int net);

        /// <summary>
        /// channel in; the Ex entry point takes the same arguments.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetResetTrigger(int net, int channel);

        /// <summary>
        /// Takes channel only, beyond net.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetResetTriggerEx(int net, int channel);

        /// <summary>
        /// Takes only net.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetRestartController(int net);

        /// <summary>
        /// Four values are returned: the main and sub alarm, then the main and sub warning.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetRtexGetAlarmWarning(int net, int axis, out int temp_alarm_main, out int temp_alarm_sub, out int temp_warning_main, out int temp_warning_sub);

        /// <summary>
        /// axis and index in; rising and falling out.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetRtexGetCapturePosition(int net, int axis, int index, out int temp_rising, out int temp_falling);

        /// <summary>
        /// Four values are returned: enable, set, rising, falling.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetRtexGetCaptureStatus(int net, int axis, out int temp_enable, out int temp_set, out int temp_rising, out int temp_falling);

        /// <summary>
        /// tempTrq is returned for the axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetRtexGetCurTrq(int net, int axis, out int tempTrq);

        /// <summary>
        /// Only net goes in; driver_status comes out.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetRtexGetDriverStatus(int net, out int driver_status);

        /// <summary>
        /// type_code and index in; tempInformation out.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetRtexGetMonitorCommand(int net, int axis, int type_code, int index, out int tempInformation);

        /// <summary>
        /// Three values are returned, in the order eSnetRtexSetMpgConfig takes them.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetRtexGetMpgConfig(int net, out int __use_mode, out int __magnification, out int __use_axes);

        /// <summary>
        /// tempStatus is returned for the axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetRtexGetStatusMoveUntilTrqLimit(int net, int axis, out int tempStatus);

        /// <summary>
        /// Returns tempStep then tempStatus.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetRtexGetStatusTrqLimitAndMove(int net, int axis, out int tempStep, out int tempStatus);

        /// <summary>
        /// Same shape as eSnetRtexGetMonitorCommand.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetRtexGetSystemIdCommand(int net, int axis, int type_code, int index, out int tempInformation);

        /// <summary>
        /// Four values are returned, in the order of eSnetRtexSetTriggerParameter's inputs.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetRtexGetTriggerParameter(int net, out int temp_count, out int temp_first, out int temp_interval, out int temp_on);

        /// <summary>
        /// Returns temp_encoder then temp_output.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetRtexGetTriggerPort(int net, out int temp_encoder, out int temp_output);

        /// <summary>
        /// tempSource is returned.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetRtexGetTriggerSource(int net, out int tempSource);

        /// <summary>
        /// Returns temp_flag then temp_count.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetRtexGetTriggerStatus(int net, out int temp_flag, out int temp_count);

        /// <summary>
        /// tempTrq is returned; eSnetRtexSetTrqLimit takes settrq.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetRtexGetTrqLimit(int net, int axis, out int tempTrq);

        /// <summary>
        /// pos, vel, accel, decel, jerk and time are passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetRtexMoveAxisUntilTrqLimit(int net, int axis, int pos, int vel, int accel, int decel, int jerk, int time);

        /// <summary>
        /// Takes the axis only, beyond net.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetRtexResetTrqLimitAndMove(int net, int axis);

        /// <summary>
        /// Three inputs, matching the getter's returned values.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetRtexSetMpgConfig(int net, int _use_mode, int magnification, int use_axes);

        /// <summary>
        /// Four inputs, matching the values eSnetRtexGetTriggerParameter returns.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetRtexSetTriggerParameter(int net, int pulse_count, int first_position, int pulse_interval, int pulse_on_time);

        /// <summary>
        /// encoder_port and output_port are passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetRtexSetTriggerPort(int net, int encoder_port, int output_port);

        /// <summary>
        /// source is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetRtexSetTriggerSource(int net, int source);

        /// <summary>
        /// settrq is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetRtexSetTrqLimit(int net, int axis, int settrq);

        /// <summary>
        /// Two limits, time, two positions and two velocities, then a shared accel, decel and jerk.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetRtexSetTrqLimitAndMove(int net, int axis, int settrq_1, int settrq_2, int time, int pos_1, int pos_2, int vel_1, int vel_2, int accel, int decel, int jerk);

        /// <summary>
        /// temp_enable and set_count are passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetRtexStartCapture(int net, int axis, int temp_enable, int set_count);

        /// <summary>
        /// temp_enable is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetRtexStartTrigger(int net, int temp_enable);

        /// <summary>
        /// _relative is passed by value; eSnetGetAbsRelMode reads it.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetAbsRelMode(int net, int axis, int _relative);

        /// <summary>
        /// position is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetActualPosition(int net, int axis, int position);

        /// <summary>
        /// enable is passed by value; eSnetGetActualTorqueSync reads it.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetActualTorqueSync(int net, int axis, int enable);

        /// <summary>
        /// Four inputs, mirroring the values eSnetGetCaptureConfig returns.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetCaptureConfig(int net, int channel, int temp_enable, int encoder_axis, int port, int point);

        /// <summary>
        /// temp_enable and para are passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetCmdFilterConfig(int net, int temp_enable, int para);

        /// <summary>
        /// use_axis and para are passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetCmdFilterConfigEx(int net, int use_axis, int para);

        /// <summary>
        /// position is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetCommandPosition(int net, int axis, int position);

        /// <summary>
        /// data is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetCommandTorqueGain(int net, int axis, int data);

        /// <summary>
        /// negative then positive, by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetCommandTorqueLimit(int net, int axis, int negative_data, int positive_data);

        /// <summary>
        /// _use is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetCommunicationAutoPortChange(int net, int _use);

        /// <summary>
        /// time_out then retry_count, by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetCommunicationConfig(int net, int time_out, int retry_count);

        /// <summary>
        /// channel is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetContiCh(int net, int channel);

        /// <summary>
        /// dwell is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetContiDwell(int net, int dwell);

        /// <summary>
        /// _disable is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetContiJobDisableIo(int net, int _disable);

        /// <summary>
        /// output_count and _select_distance_or_time go by value; the five per-output fields are
        /// out int pointers.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetContiOutputConfig(int net, int output_count, int _select_distance_or_time, out int output_type, out int port, out int point, out int _on_off, out int distance_before_moving_step_end);

        /// <summary>
        /// output_count goes by value; the five fields are out int pointers.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetContiOutputTrigger(int net, int output_count, out int output_type, out int port, out int point, out int distance_before_step_end, out int on_time);

        /// <summary>
        /// Four inputs, in the getter's order.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetCyclicTriggerParameter(int net, int pulse_count, int first_position, int pulse_interval, int pulse_time);

        /// <summary>
        /// axis and point are passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetCyclicTriggerPort(int net, int axis, int point);

        /// <summary>
        /// axis, port and point are passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetCyclicTriggerPortEx(int net, int axis, int port, int point);

        /// <summary>
        /// delay is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetDelayBeforeErrorCheck(int net, int delay);

        /// <summary>
        /// negative then positive, by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetDeltaTorqueLimit(int net, int axis, int negative_data, int positive_data);

        /// <summary>
        /// delay is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetDncDelay(int net, int delay);

        /// <summary>
        /// port and point are passed by value for the axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetFieldbusCapture(int net, int axis, int port, int point);

        /// <summary>
        /// master, slave, dualUse, compensationUse and offset are passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetGantrySyncHoming(int net, int master, int slave, int dualUse, int compensationUse, int offset);

        /// <summary>
        /// position is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetHomePosition(int net, int axis, int position);

        /// <summary>
        /// Five inputs, read back by eSnetGetHomingMethod.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetHomingMethod(int net, int axis, int direction, int sensor, int _use_z, int set_time, int zero_shift);

        /// <summary>
        /// Four velocities then two accels, by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetHomingMethodSpeed(int net, int axis, int velocity_0, int velocity_1, int velocity_2, int velocity_3, int accel_0, int accel_1);

        /// <summary>
        /// zero_offset and set_time are passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetHomingShift(int net, int axis, int zero_offset, int set_time);

        /// <summary>
        /// Five motion values, then zero_offset and set_time.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetHomingShiftEx(int net, int axis, int velocity, int accel, int decel, int jerk_acc, int jerk_dec, int zero_offset, int set_time);

        /// <summary>
        /// set_array is an out int, marshalled as a pointer.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetInterpolTriggerConfig(int net, out int set_array);

        // the native side holds a handler per net: keep each referenced so that it is not collected
        private static readonly Dictionary<int, InterruptEventHandler> interruptEventHandlers = new Dictionary<int, InterruptEventHandler>();

        /// <summary>
        /// Stores the delegate under its net before the native call, so it is already referenced if
        /// the driver calls back at once. A second registration for the same net replaces the
        /// entry, which lets the previous delegate be collected.
        /// </summary>
        private static int eSnetSetInterruptEventFunction(int net, InterruptEventHandler function)
        {
            // The lock keeps concurrent registrations from corrupting the shared static
            // dictionary.
            lock (interruptEventHandlers) interruptEventHandlers[net] = function;
            return eSnetSetInterruptEventFunctionNative(net, function);
        }

        /// <summary>
        /// The native export keeps its own name through EntryPoint, while the managed name differs
        /// so the wrapper above can use the export's name.
        /// </summary>
        [DllImport(SnetLibrary, EntryPoint = "eSnetSetInterruptEventFunction", CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetInterruptEventFunctionNative(int net, InterruptEventHandler function);

        /// <summary>
        /// info is passed by value here, whereas eSnetGetInterruptEventTable returns it through a
        /// pointer.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetInterruptEventTable(int net, int table_index, int temp, InterruptEventTableInfo info);

        /// <summary>
        /// enable, address, bit, level and decelTime are passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetIoStop(int net, int axis, int enable, int address, int bit, int level, int decelTime);

        /// <summary>
        /// Same as eSnetSetIoStop without address.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetIoStopBit(int net, int axis, int enable, int bit, int level, int decelTime);

        /// <summary>
        /// _enable is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetLimitAction(int net, int axis, int _enable);

        /// <summary>
        /// _loopback is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetLoopback(int net, int axis, int _loopback);

        /// <summary>
        /// port, point and _onoff are passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetMcbUserOutputPoint(int net, int port, int point, int _onoff);

        /// <summary>
        /// Takes port and one int holding the whole points value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetMcbUserOutputPort(int net, int port, int points);

        /// <summary>
        /// direction is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetMotorDirection(int net, int axis, int direction);

        /// <summary>
        /// mode is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetOperationMode(int net, int axis, int mode);

        /// <summary>
        /// The numbered Param setters take an axis and one value by value, each matching the getter
        /// with the same number.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetParam001ControlHz(int net, int axis, int control_hz);

        /// <summary>
        /// control_signal is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetParam002ControlSignal(int net, int axis, int control_signal);

        /// <summary>
        /// pulse_format is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetParam003PulseFormat(int net, int axis, int pulse_format);

        /// <summary>
        /// command_rotation is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetParam010CommandRotation(int net, int axis, int command_rotation);

        /// <summary>
        /// distance_rotation is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetParam011DistanceRotation(int net, int axis, int distance_rotation);

        /// <summary>
        /// feedback_command is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetParam012FeedbackCommand(int net, int axis, int feedback_command);

        /// <summary>
        /// motor_direction is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetParam013MotorDirection(int net, int axis, int motor_direction);

        /// <summary>
        /// encoder_phase is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetParam014EncoderPhase(int net, int axis, int encoder_phase);

        /// <summary>
        /// encoder_type is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetParam015EncoderType(int net, int axis, int encoder_type);

        /// <summary>
        /// max_speed is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetParam020MaxSpeed(int net, int axis, int max_speed);

        /// <summary>
        /// reset_dectime is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetParam021ResetDecTime(int net, int axis, int reset_dectime);

        /// <summary>
        /// plus_swlimit is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetParam030PlusSwLimit(int net, int axis, int plus_swlimit);

        /// <summary>
        /// minus_swlimit is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetParam031MinusSwLimit(int net, int axis, int minus_swlimit);

        /// <summary>
        /// run_error is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetParam032RunFollowingError(int net, int axis, int run_error);

        /// <summary>
        /// idle_error is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetParam033IdleFollowingError(int net, int axis, int idle_error);

        /// <summary>
        /// sv_ready is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetParam040SvReady(int net, int axis, int sv_ready);

        /// <summary>
        /// sv_alarm is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetParam041SvAlarm(int net, int axis, int sv_alarm);

        /// <summary>
        /// sv_on is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetParam043SvOn(int net, int axis, int sv_on);

        /// <summary>
        /// use_and_level is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetParam045SensorLimitNegative(int net, int axis, int use_and_level);

        /// <summary>
        /// use_and_level is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetParam046SensorLimitPositive(int net, int axis, int use_and_level);

        /// <summary>
        /// use_and_level is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetParam047SensorOrigin(int net, int axis, int use_and_level);

        /// <summary>
        /// inposition_pulse is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetParam070InPositionPulse(int net, int axis, int inposition_pulse);

        /// <summary>
        /// inposition_time is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetParam071InPositionTime(int net, int axis, int inposition_time);

        /// <summary>
        /// inposition_timeout is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetParam072InPositionTimeOut(int net, int axis, int inposition_timeout);

        /// <summary>
        /// address in; getdata comes back through a pointer.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetPgvChoiceOfColorBlue(int net, int address, out int getdata);

        /// <summary>
        /// Same shape as eSnetSetPgvChoiceOfColorBlue.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetPgvChoiceOfColorGreen(int net, int address, out int getdata);

        /// <summary>
        /// Same shape as eSnetSetPgvChoiceOfColorBlue.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetPgvChoiceOfColorRed(int net, int address, out int getdata);

        /// <summary>
        /// Takes direction as an input after address; getdata comes back through a pointer.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetPgvSelectionOfDirection(int net, int address, int direction, out int getdata);

        /// <summary>
        /// count and start_position go by value; position and correction are out int pointers.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetPositionCompensation(int net, int axis, int count, int start_position, out int position, out int correction);

        /// <summary>
        /// temp_enable is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetPositionCompensationEnable(int net, int axis, int temp_enable);

        /// <summary>
        /// position is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetRollover(int net, int axis, int position);

        /// <summary>
        /// _on_off and on_time for one axis; the All form drops the axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetServoAlarmClear(int net, int axis, int _on_off, int on_time);

        /// <summary>
        /// Takes _on_off and on_time only, with no axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetServoAlarmClearAll(int net, int _on_off, int on_time);

        /// <summary>
        /// _enable is passed by value; eSnetGetServoOn reads it back.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetServoOn(int net, int axis, int _enable);

        /// <summary>
        /// negative then positive, by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetSoftwarePositionLimit(int net, int axis, int negative_limit, int positive_limit);

        /// <summary>
        /// data is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetStopDcc(int net, int axis, int data);

        /// <summary>
        /// set_count goes by value; set_position is an out int pointer.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetTriggerOnlyAbs(int net, int channel, int set_count, out int set_position);

        /// <summary>
        /// Same shape as eSnetSetTriggerOnlyAbs under its own entry point.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetTriggerOnlyAbsEx(int net, int channel, int set_count, out int set_position);

        /// <summary>
        /// axis, time, level and mode are passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetTriggerTimeLevel(int net, int channel, int axis, int time, int temp_level, int temp_mode);

        /// <summary>
        /// Adds port and point after axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetTriggerTimeLevelEx(int net, int channel, int axis, int port, int point, int time, int temp_level, int temp_mode);

        /// <summary>
        /// Takes node_id, node_channel and point in place of port and point.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetTriggerTimeLevelNode(int net, int channel, int axis, int node_id, int node_channel, int point, int time, int temp_level, int temp_mode);

        /// <summary>
        /// _use and section are passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSetUserLogSection(int net, int _use, int section);

        /// <summary>
        /// decel for one axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSlowStop(int net, int axis, int decel);

        /// <summary>
        /// Takes only net and decel.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSlowStopAll(int net, int decel);

        /// <summary>
        /// Ten inputs: four base motion values, target_position, three override values,
        /// target_torque and holding_time.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetSoftLandingMovePos(int net, int axis, int velocity, int accel, int decel, int jerk, int target_position, int override_position, int override_velocity, int override_accel_decel, int target_torque, int holding_time);

        /// <summary>
        /// temp_operate and set_count are passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetStartCapture(int net, int channel, int temp_operate, int set_count);

        /// <summary>
        /// channel is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetStartConti(int net, int channel);

        /// <summary>
        /// temp is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetStartCyclicTrigger(int net, int temp);

        /// <summary>
        /// Takes only net.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetStartDnc(int net);

        /// <summary>
        /// p_enable and set_count are passed by value, despite the p_ prefix.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetStartFieldbusCapture(int net, int axis, int p_enable, int set_count);

        /// <summary>
        /// Takes the axis only, beyond net.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetStartHoming(int net, int axis);

        /// <summary>
        /// Takes the axis only, through a separate entry point from eSnetStartHoming.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetStartHomingMethod(int net, int axis);

        /// <summary>
        /// Takes only net.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetStartInterpolTrigger(int net);

        /// <summary>
        /// temp_enable is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetStartTrigger(int net, int temp_enable);

        /// <summary>
        /// channel and decel are passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetStopConti(int net, int channel, int decel);

        /// <summary>
        /// decel is passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetStopDnc(int net, int decel);

        /// <summary>
        /// Takes the axis only, beyond net.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetStopHoming(int net, int axis);

        /// <summary>
        /// Takes only net.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetStopInterpolTrigger(int net);

        /// <summary>
        /// table_index and timeout are passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetWaitInterruptEvent(int net, int table_index, int timeout);

        /// <summary>
        /// par_no and data are passed by value.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetWriteCommonParameter(int net, int par_no, int data);

        /// <summary>
        /// par_no, axis and data are passed by value; eSnetReadParameter takes no axis.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetWriteParameter(int net, int par_no, int axis, int data);

        /// <summary>
        /// data is an out int, marshalled as a pointer.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetWriteParameterByAxis(int net, int axis, out int data);

        /// <summary>
        /// par_no and count go by value, on either side of an out data pointer.
        /// </summary>
        [DllImport(SnetLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern int eSnetWriteParameters(int net, int par_no, out int data, int count);
    }
}
