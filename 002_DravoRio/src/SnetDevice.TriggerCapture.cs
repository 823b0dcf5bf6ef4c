// ReSharper disable JoinDeclarationAndInitializer
using System;


namespace DravoRio
{
    public partial class SnetDevice
    {
        #region Trigger Output(Map Position)

        /// <summary>
        /// Wraps one eSnet* call per method for the device selected by NetID, covering trigger
        /// output, RTEX torque-limit moves, capture, alarm and monitor reads, command filter,
        /// position compensation, interrupt events, gantry sync and EtherCAT I/O nodes. Every
        /// wrapper returns an int status: the eSnet call's own code, or -1 when any exception
        /// escapes that call. Getters read into locals and copy to the caller's ref arguments only
        /// when the code is 0, so on failure the caller's values stay as they were. Booleans go out
        /// as 1 or 0, and coming back are tested against 1 in some methods and against 0 in others.
        /// No method checks device state or call order itself, so sequencing such as configure,
        /// start, then poll is left to the caller and the eSnet layer.
        /// </summary>
        public int GetTriggerParameter(ref int pulse_count, ref int first_position, ref int pulse_interval, ref int pulse_on_time)
        {
            int result = 0;
            try
            {
                int p_count;
                int p_first;
                int p_interval;
                int p_on;

                // The four values land in locals first. A nonzero code therefore leaves
                // pulse_count, first_position, pulse_interval and pulse_on_time exactly as the
                // caller passed them.
                result = eSnetGetTriggerParameter(NetID, out p_count, out p_first, out p_interval, out p_on);
                if (result == 0)
                {
                    pulse_count = p_count;
                    first_position = p_first;
                    pulse_interval = p_interval;
                    pulse_on_time = p_on;
                }
            }
            catch (Exception)
            {
                // Any exception is swallowed here and reported only as -1. Its type and message
                // are not kept, so a caller sees the same -1 whatever went wrong inside the call.
                result = -1;
            }

            return result;
        }
        /// <summary>
        /// The source value is forwarded unchanged with no range check, so whether it is accepted
        /// is known only from the returned code.
        /// </summary>
        public int RtexSetTriggerSource(int source)
        {
            int result = 0;

            try
            {

                result = eSnetRtexSetTriggerSource(NetID, source);

            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        public int RtexGetTriggerSource(ref int source)
        {
            int result = 0;

            try
            {
                int tempSource;
                // Reading into tempSource and copying on 0 keeps the caller's source untouched
                // when the read fails or throws.
                result = eSnetRtexGetTriggerSource(NetID, out tempSource);
                if (result == 0)
                {

                    source = tempSource;
                }

            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Returns the run state and trigger count of the trigger started by StartTrigger. Both ref
        /// arguments are updated together and only on a 0 code.
        /// </summary>
        public int GetTriggerStatus(ref bool run_flag, ref int trigger_count)
        {
            int result = 0;
            try
            {
                int p_state;
                int p_count;

                result = eSnetGetTriggerStatus(NetID, out p_state, out p_count);
                if (result == 0)
                {
                    // Only a raw state of exactly 1 counts as running. A state of 2 gives false
                    // here, while the >0 tests in GetFieldbusCaptureStatus and IsInterruptEvent
                    // would give true.
                    run_flag = (p_state == 1);
                    trigger_count = p_count;
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }
        /// <summary>
        /// The same call serves to start and to stop, chosen by enable. True is sent as 1 and false
        /// as 0.
        /// </summary>
        public int StartTrigger(bool enable)
        {
            int result = 0;
            try
            {
                int temp_enable = (enable == false) ? 0 : 1;

                result = eSnetStartTrigger(NetID, temp_enable);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }
        /// <summary>
        /// The array is handed over as a reference to its element 0, with no length passed, so
        /// set_array must already hold every value the call reads.
        /// </summary>
        public int SetInterpolTriggerConfig(int[] set_array)
        {
            int result = 0;
            try
            {
                // A null array throws NullReferenceException and an empty one throws
                // IndexOutOfRangeException before eSnetSetInterpolTriggerConfig runs. The catch
                // turns either into -1.
                result = eSnetSetInterpolTriggerConfig(NetID, out set_array[0]);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }
        /// <summary>
        /// No local copy is used here. Whatever the call writes goes straight into get_array from
        /// element 0 on, and nothing is gated on the returned code.
        /// </summary>
        public int GetInterpolTriggerConfig(int[] get_array)
        {
            int result = 0;
            try
            {
                result = eSnetGetInterpolTriggerConfig(NetID, out get_array[0]);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }
        /// <summary>
        /// Takes no arguments beyond NetID. Any configuration it depends on is whatever
        /// SetInterpolTriggerConfig last sent.
        /// </summary>
        public int StartInterpolTrigger()
        {
            int result = 0;
            try
            {
                result = eSnetStartInterpolTrigger(NetID);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }
        /// <summary>
        /// Paired with StartInterpolTrigger. It returns the call's code as is and changes no local
        /// state.
        /// </summary>
        public int StopInterpolTrigger()
        {
            int result = 0;
            try
            {
                result = eSnetStopInterpolTrigger(NetID);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }
        /// <summary>
        /// Status is written straight into get_array through element 0, the same way
        /// GetInterpolTriggerConfig does it. A null or empty array gives -1 without the call
        /// running.
        /// </summary>
        public int GetInterpolTriggerStatus(int[] get_array)
        {
            int result = 0;
            try
            {
                result = eSnetGetInterpolTriggerStatus(NetID, out get_array[0]);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }
        /// <summary>
        /// Channel, axis and time are passed unchanged. Level and mode are each reduced to 1 for
        /// true or 0 for false before the call.
        /// </summary>
        public int SetTriggerTimeLevel(int channel, int axis, int time, bool level, bool mode)
        {
            int result = 0;

            try
            {
                int temp_level = (level == false) ? 0 : 1;
                int temp_mode = (mode == false) ? 0 : 1;

                result = eSnetSetTriggerTimeLevel(NetID, channel, axis, time, temp_level, temp_mode);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        public int GetTriggerTimeLevel(int channel, ref int axis, ref int time, ref bool level, ref bool mode)
        {
            int result = 0;

            try
            {
                int temp_axis;
                int temp_time;
                int temp_level;
                int temp_mode;
                // Channel is the only input. The other four values come back through locals and
                // are copied only when the code is 0.
                result = eSnetGetTriggerTimeLevel(NetID, channel, out temp_axis, out temp_time, out temp_level, out temp_mode);
                if (result == 0)
                {
                    axis = temp_axis;
                    time = temp_time;
                    // Level and mode are true only when the raw value is exactly 1, so any other
                    // nonzero value reads back as false.
                    level = temp_level == 1;
                    mode = temp_mode == 1;
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Follows the same pattern as SetTriggerTimeLevel with port and point added. All ints pass
        /// through unchanged, in the same order as the parameters.
        /// </summary>
        public int SetTriggerTimeLevelEx(int channel, int axis, int port, int point, int time, bool level, bool mode)
        {
            int result = 0;

            try
            {
                int temp_level = (level == false) ? 0 : 1;
                int temp_mode = (mode == false) ? 0 : 1;

                result = eSnetSetTriggerTimeLevelEx(NetID, channel, axis, port, point, time, temp_level, temp_mode);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        public int GetTriggerTimeLevelEx(int channel, ref int axis, ref int port, ref int point, ref int time, ref bool level, ref bool mode)
        {
            int result = 0;

            try
            {
                int temp_axis;
                int temp_port;
                int temp_point;
                int temp_time;
                int temp_level;
                int temp_mode;
                // The six outputs are gathered in locals, so on a nonzero code none of axis, port,
                // point, time, level or mode is changed.
                result = eSnetGetTriggerTimeLevelEx(NetID, channel, out temp_axis, out temp_port, out temp_point, out temp_time, out temp_level, out temp_mode);
                if (result == 0)
                {
                    axis = temp_axis;
                    port = temp_port;
                    point = temp_point;
                    time = temp_time;
                    level = temp_level == 1;
                    mode = temp_mode == 1;
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Extends the Ex form with node_id and node_channel ahead of point. Bools are converted to
        /// 1 or 0 as in the other setters.
        /// </summary>
        public int SetTriggerTimeLevelNode(int channel, int axis, int node_id, int node_channel, int point, int time, bool level, bool mode)
        {
            int result = 0;

            try
            {
                int temp_level = (level == false) ? 0 : 1;
                int temp_mode = (mode == false) ? 0 : 1;

                result = eSnetSetTriggerTimeLevelNode(NetID, channel, axis, node_id, node_channel, point, time, temp_level, temp_mode);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        public int GetTriggerTimeLevelNode(int channel, ref int axis, ref int node_id, ref int node_channel, ref int point, ref int time, ref bool level, ref bool mode)
        {
            int result = 0;

            try
            {
                int temp_axis;
                int temp_node_id;
                int temp_node_channel;
                int temp_point;
                int temp_time;
                int temp_level;
                int temp_mode;
                // Seven values come back. Each is copied only on a 0 code, and level and mode
                // again require a raw value of exactly 1.
                result = eSnetGetTriggerTimeLevelNode(NetID, channel, out temp_axis, out temp_node_id, out temp_node_channel, out temp_point, out temp_time, out temp_level, out temp_mode);
                if (result == 0)
                {
                    axis = temp_axis;
                    node_id = temp_node_id;
                    node_channel = temp_node_channel;
                    point = temp_point;
                    time = temp_time;
                    level = temp_level == 1;
                    mode = temp_mode == 1;
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }
        /// <summary>
        /// The position list goes by reference to element 0 and set_count tells the call how many
        /// entries to use. The caller must keep set_count within set_position's length, since only
        /// a null or empty array is caught here, as -1.
        /// </summary>
        public int SetTriggerOnlyAbs(int channel, int set_count, int[] set_position)
        {
            int result = 0;
            try
            {
                result = eSnetSetTriggerOnlyAbs(NetID, channel, set_count, out set_position[0]);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }
        /// <summary>
        /// Takes only a channel and forwards it. The return value is the eSnet code or -1 on an
        /// exception.
        /// </summary>
        public int ResetTrigger(int channel)
        {
            int result = 0;
            try
            {
                result = eSnetResetTrigger(NetID, channel);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }
        /// <summary>
        /// Uses the same array handoff as SetTriggerOnlyAbs. set_position[0] is passed by reference
        /// and set_count is forwarded without comparison to the array length.
        /// </summary>
        public int SetTriggerOnlyAbsEx(int channel, int set_count, int[] set_position)
        {
            int result = 0;
            try
            {
                result = eSnetSetTriggerOnlyAbsEx(NetID, channel, set_count, out set_position[0]);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }
        /// <summary>
        /// Unlike the other getters, trigger_count is passed straight through as the out target. It
        /// is written by the call itself, while run_flag is set only after a 0 code.
        /// </summary>
        public int GetTriggerOnlyAbsEx(int channel, ref bool run_flag, ref int trigger_count)
        {
            int result = 0;
            try
            {
                int state = 0;

                result = eSnetGetTriggerOnlyAbsEx(NetID, channel, out state, out trigger_count);
                if (result == 0)
                {
                    // Any nonzero state counts as running. A state of 2 gives true here, whereas
                    // GetTriggerStatus would report false for the same value.
                    if (state == 0)
                    {
                        run_flag = false;
                    }
                    else
                    {
                        run_flag = true;
                    }
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }
        /// <summary>
        /// Forwards the channel to eSnetResetTriggerEx and returns its code, or -1 if that call
        /// throws.
        /// </summary>
        public int ResetTriggerEx(int channel)
        {
            int result = 0;
            try
            {
                result = eSnetResetTriggerEx(NetID, channel);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }
        /// <summary>
        /// Axis and point are forwarded as given. The Ex form adds a port between them.
        /// </summary>
        public int SetCyclicTriggerPort(int axis, int point)
        {
            int result = 0;
            try
            {
                result = eSnetSetCyclicTriggerPort(NetID, axis, point);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }
        public int GetCyclicTriggerPort(ref int axis, ref int point)
        {
            int result = 0;
            try
            {
                int p_axis;
                int p_point;
                // Both outputs come back through locals, so a nonzero code leaves axis and point
                // as the caller set them.
                result = eSnetGetCyclicTriggerPort(NetID, out p_axis, out p_point);
                if (result == 0)
                {
                    axis = p_axis;
                    point = p_point;
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }
        /// <summary>
        /// Forwards axis, port and point in that order, matching the three outputs
        /// GetCyclicTriggerPortEx returns.
        /// </summary>
        public int SetCyclicTriggerPortEx(int axis, int port, int point)
        {
            int result = 0;

            try
            {
                result = eSnetSetCyclicTriggerPortEx(NetID, axis, port, point);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        public int GetCyclicTriggerPortEx(ref int axis, ref int port, ref int point)
        {
            int result = 0;
            try
            {
                int temp_axis;
                int temp_port;
                int temp_point;
                // All three values are copied together on a 0 code. None of them changes on a
                // partial failure.
                result = eSnetGetCyclicTriggerPortEx(NetID, out temp_axis, out temp_port, out temp_point);
                if (result == 0)
                {
                    axis = temp_axis;
                    port = temp_port;
                    point = temp_point;
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// The four pulse values are forwarded unchanged. Units and valid ranges are whatever
        /// eSnetSetCyclicTriggerParameter enforces through its return code.
        /// </summary>
        public int SetCyclicTriggerParameter(int pulse_count, int first_position, int pulse_interval, int pulse_time)
        {
            int result = 0;
            try
            {
                result = eSnetSetCyclicTriggerParameter(NetID, pulse_count, first_position, pulse_interval, pulse_time);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        public int GetCyclicTriggerParameter(ref int pulse_count, ref int first_position, ref int pulse_interval, ref int pulse_time)
        {
            int result = 0;

            try
            {
                int temp_count;
                int temp_first;
                int temp_interval;
                int temp_time;
                // Reads the values SetCyclicTriggerParameter sets, in the same order: count, first
                // position, interval, then pulse time.
                result = eSnetGetCyclicTriggerParameter(NetID, out temp_count, out temp_first, out temp_interval, out temp_time);
                if (result == 0)
                {
                    pulse_count = temp_count;
                    first_position = temp_first;
                    pulse_interval = temp_interval;
                    pulse_time = temp_time;
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        public int GetCyclicTriggerStatus(ref bool run_flag, ref int trigger_count)
        {
            int result = 0;

            try
            {
                int temp_flag;
                int temp_count;
                result = eSnetGetCyclicTriggerStatus(NetID, out temp_flag, out temp_count);
                if (result == 0)
                {
                    // Running means a raw flag of exactly 1. Trigger count is copied in the same
                    // 0-code branch.
                    run_flag = (temp_flag == 1);
                    trigger_count = temp_count;
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// temp sits outside the try, but its only assignment is the 1 or 0 conversion of enable
        /// just before the call.
        /// </summary>
        public int StartCyclicTrigger(bool enable)
        {
            int result = 0;
            int temp = 0;
            try
            {
                temp = (enable == false) ? 0 : 1;
                result = eSnetStartCyclicTrigger(NetID, temp);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Takes an encoder port and an output port and forwards both in that order.
        /// </summary>
        public int RtexSetTriggerPort(int encoder_port, int output_port)
        {
            int result = 0;
            try
            {
                result = eSnetRtexSetTriggerPort(NetID, encoder_port, output_port);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        public int RtexGetTriggerPort(ref int encoder_port, ref int output_port)
        {
            int result = 0;

            try
            {
                int temp_encoder;
                int temp_output;
                // Both ports are copied only when the call returns 0.
                result = eSnetRtexGetTriggerPort(NetID, out temp_encoder, out temp_output);
                if (result == 0)
                {
                    encoder_port = temp_encoder;
                    output_port = temp_output;
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Matches the shape of SetCyclicTriggerParameter, but for the RTEX trigger. The four
        /// values are forwarded unchanged.
        /// </summary>
        public int RtexSetTriggerParameter(int pulse_count, int first_position, int pulse_interval, int pulse_on_time)
        {
            int result = 0;
            try
            {
                result = eSnetRtexSetTriggerParameter(NetID, pulse_count, first_position, pulse_interval, pulse_on_time);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        public int RtexGetTriggerParameter(ref int pulse_count, ref int first_position, ref int pulse_interval, ref int pulse_on_time)
        {
            int result = 0;
            try
            {
                int temp_count;
                int temp_first;
                int temp_interval;
                int temp_on;
                // The four RTEX trigger values come back through locals and are copied as a group
                // on a 0 code.
                result = eSnetRtexGetTriggerParameter(NetID, out temp_count, out temp_first, out temp_interval, out temp_on);
                if (result == 0)
                {
                    pulse_count = temp_count;
                    first_position = temp_first;
                    pulse_interval = temp_interval;
                    pulse_on_time = temp_on;
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        public int RtexGetTriggerStatus(ref bool run_flag, ref int trigger_count)
        {
            int result = 0;
            try
            {
                int temp_flag;
                int temp_count;
                result = eSnetRtexGetTriggerStatus(NetID, out temp_flag, out temp_count);
                if (result == 0)
                {
                    // As with the other trigger status reads, only a raw flag of 1 sets run_flag
                    // to true.
                    run_flag = (temp_flag == 1);
                    trigger_count = temp_count;
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// A single call both starts and stops the RTEX trigger. True is sent as 1 and false as 0.
        /// </summary>
        public int RtexStartTrigger(bool enable)
        {
            int result = 0;
            try
            {
                int temp_enable = (enable == false) ? 0 : 1;
                result = eSnetRtexStartTrigger(NetID, temp_enable);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        #endregion

        #region Rtex Torque Limit Function

        /// <summary>
        /// Axis and torque value are forwarded unchanged. No scaling or limit check happens here.
        /// </summary>
        public int RtexSetTrqLimit(int axis, int settrq)
        {
            int result = 0;
            try
            {
                result = eSnetRtexSetTrqLimit(NetID, axis, settrq);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        public int RtexGetTrqLimit(int axis, ref int gettrq)
        {
            int result = 0;
            try
            {
                int tempTrq;
                // The limit is read into tempTrq and copied to gettrq only on a 0 code.
                result = eSnetRtexGetTrqLimit(NetID, axis, out tempTrq);
                if (result == 0)
                {
                    gettrq = tempTrq;
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        public int RtexGetCurTrq(int axis, ref int curtrq)
        {
            int result = 0;
            try
            {
                int tempTrq;
                // Reads the axis's current torque into a local. curtrq keeps the caller's value if
                // the call fails or throws.
                result = eSnetRtexGetCurTrq(NetID, axis, out tempTrq);
                if (result == 0)
                {
                    curtrq = tempTrq;
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// The seven motion values are forwarded in parameter order with no conversion. A caller
        /// that swaps, for example, accel and decel gets no error from this method.
        /// </summary>
        public int RtexMoveAxisUntilTrqLimit(int axis, int pos, int vel, int accel, int decel, int jerk, int time)
        {
            int result = 0;

            try
            {
                result = eSnetRtexMoveAxisUntilTrqLimit(NetID, axis, pos, vel, accel, decel, jerk, time);
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        public int RtexGetStatusMoveUntilTrqLimit(int axis, ref int status)
        {
            int result = 0;
            try
            {
                int tempStatus;
                // Reports progress of the move started by RtexMoveAxisUntilTrqLimit as a raw int
                // status. This method does not interpret it.
                result = eSnetRtexGetStatusMoveUntilTrqLimit(NetID, axis, out tempStatus);
                if (result == 0)
                {
                    status = tempStatus;
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Eleven values are forwarded verbatim: two torque limits, a time, two positions, two
        /// velocities, then accel, decel and jerk. The _1 and _2 pairs keep their order across the
        /// call.
        /// </summary>
        public int RtexSetTrqLimitAndMove(int axis, int settrq_1, int settrq_2, int time, int pos_1, int pos_2, int vel_1, int vel_2, int accel, int decel, int jerk)
        {
            int result = 0;

            try
            {
                result = eSnetRtexSetTrqLimitAndMove(NetID, axis, settrq_1, settrq_2, time, pos_1, pos_2, vel_1, vel_2, accel, decel, jerk);
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        public int RtexGetStatusTrqLimitAndMove(int axis, ref int step, ref int status)
        {
            int result = 0;
            try
            {
                int tempStep;
                int tempStatus;
                // Step and status are read together and copied only on a 0 code, so a caller never
                // sees a step from one read paired with a status from another.
                result = eSnetRtexGetStatusTrqLimitAndMove(NetID, axis, out tempStep, out tempStatus);
                if (result == 0)
                {
                    step = tempStep;
                    status = tempStatus;
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Forwards only the axis and returns the code. It is the reset counterpart to
        /// RtexSetTrqLimitAndMove.
        /// </summary>
        public int RtexResetTrqLimitAndMove(int axis)
        {
            int result = 0;

            try
            {
                result = eSnetRtexResetTrqLimitAndMove(NetID, axis);
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        #endregion

        #region Capture

        /// <summary>
        /// enable becomes 1 or 0. Channel, encoder_axis, port and point pass through unchanged.
        /// </summary>
        public int SetCaptureConfig(int channel, bool enable, int encoder_axis, int port, int point)
        {
            int result = 0;
            try
            {
                int temp_enable = (enable == false) ? 0 : 1;
                result = eSnetSetCaptureConfig(NetID, channel, temp_enable, encoder_axis, port, point);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }
        public int GetCaptureConfig(int channel, ref int state, ref int encoder_axis, ref int port, ref int point)
        {
            int result = 0;
            try
            {
                int temp_state;
                int temp_encoder_axis;
                int temp_port;
                int temp_point;
                // State is returned as a raw int rather than a bool, unlike the enable flags of
                // the fieldbus and RTEX capture status reads.
                result = eSnetGetCaptureConfig(NetID, channel, out temp_state, out temp_encoder_axis, out temp_port, out temp_point);
                if (result == 0)
                {
                    state = temp_state;
                    encoder_axis = temp_encoder_axis;
                    port = temp_port;
                    point = temp_point;
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// operate is converted to 1 or 0 and set_count is forwarded as is. Any limit on set_count
        /// is left to the call's return code.
        /// </summary>
        public int StartCapture(int channel, bool operate, int set_count)
        {
            int result = 0;
            try
            {
                int temp_operate = (operate == false) ? 0 : 1;
                result = eSnetStartCapture(NetID, channel, temp_operate, set_count);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }
        public int GetCaptureStatus(int channel, ref int state, ref int set_count, ref int rising_count, ref int falling_count)
        {
            int result = 0;
            try
            {
                int temp_state;
                int temp_set;
                int temp_rising;
                int temp_falling;
                // The four counters are copied together on a 0 code. State stays a raw int, with
                // no conversion to a bool.
                result = eSnetGetCaptureStatus(NetID, channel, out temp_state, out temp_set, out temp_rising, out temp_falling);
                if (result == 0)
                {
                    state = temp_state;
                    set_count = temp_set;
                    rising_count = temp_rising;
                    falling_count = temp_falling;
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// index picks which stored capture to read and is not range-checked here. An out-of-range
        /// index shows up only as the call's returned code.
        /// </summary>
        public int GetCapturePosition(int channel, int index, ref int rising_position, ref int falling_position)
        {
            int result = 0;
            try
            {
                int temp_rising;
                int temp_falling;
                // Rising and falling positions come back as a pair and are copied only when the
                // call succeeds.
                result = eSnetGetCapturePosition(NetID, channel, index, out temp_rising, out temp_falling);
                if (result == 0)
                {
                    rising_position = temp_rising;
                    falling_position = temp_falling;
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Forwards axis, port and point. GetFieldbusCapture reads back the same port and point for
        /// an axis.
        /// </summary>
        public int SetFieldbusCapture(int axis, int port, int point)
        {
            int result = 0;
            try
            {
                result = eSnetSetFieldbusCapture(NetID, axis, port, point);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        public int GetFieldbusCapture(int axis, ref int port, ref int point)
        {
            int result = 0;
            try
            {
                int p_port;
                int p_point;
                // Port and point are held in locals so that a failed read leaves the caller's
                // values intact.
                result = eSnetGetFieldbusCapture(NetID, axis, out p_port, out p_point);
                if (result == 0)
                {
                    port = p_port;
                    point = p_point;
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// enable is sent as 1 or 0 together with the axis and set_count.
        /// </summary>
        public int StartFieldbusCapture(int axis, bool enable, int set_count)
        {
            int result = 0;
            try
            {
                int p_enable = (enable == false) ? 0 : 1;
                result = eSnetStartFieldbusCapture(NetID, axis, p_enable, set_count);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        public int GetFieldbusCaptureStatus(int axis, ref bool enable, ref int set_count, ref int rising_count, ref int falling_count)
        {
            int result = 0;
            try
            {
                int p_enable;
                int p_set;
                int p_rising;
                int p_falling;
                result = eSnetGetFieldbusCaptureStatus(NetID, axis, out p_enable, out p_set, out p_rising, out p_falling);
                if (result == 0)
                {
                    // Any positive raw value counts as enabled, so 2 gives true. Zero or a
                    // negative value gives false.
                    enable = (p_enable > 0);
                    set_count = p_set;
                    rising_count = p_rising;
                    falling_count = p_falling;
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        public int GetFieldbusCapturePosition(int axis, int index, ref int rising_position, ref int falling_position)
        {
            int result = 0;
            try
            {
                int p_rising;
                int p_falling;
                // Reads one capture by index for the axis. Both positions are copied only on a 0
                // code.
                result = eSnetGetFieldbusCapturePosition(NetID, axis, index, out p_rising, out p_falling);
                if (result == 0)
                {
                    rising_position = p_rising;
                    falling_position = p_falling;
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Same shape as StartFieldbusCapture, but routed to the RTEX call.
        /// </summary>
        public int RtexStartCapture(int axis, bool enable, int set_count)
        {
            int result = 0;
            try
            {
                int temp_enable = (enable == false) ? 0 : 1;
                result = eSnetRtexStartCapture(NetID, axis, temp_enable, set_count);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        public int RtexGetCaptureStatus(int axis, ref bool enable, ref int set_count, ref int rising_count, ref int falling_count)
        {
            int result = 0;
            try
            {
                int temp_enable;
                int temp_set;
                int temp_rising;
                int temp_falling;
                result = eSnetRtexGetCaptureStatus(NetID, axis, out temp_enable, out temp_set, out temp_rising, out temp_falling);
                if (result == 0)
                {
                    // Here enabled requires a raw value of exactly 1. The same raw 2 that gives
                    // true in GetFieldbusCaptureStatus gives false in this method.
                    enable = (temp_enable == 1);
                    set_count = temp_set;
                    rising_count = temp_rising;
                    falling_count = temp_falling;
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        public int RtexGetCapturePosition(int axis, int index, ref int rising_position, ref int falling_position)
        {
            int result = 0;
            try
            {
                int temp_rising;
                int temp_falling;
                // Rising and falling positions for the given index are copied as a pair on
                // success.
                result = eSnetRtexGetCapturePosition(NetID, axis, index, out temp_rising, out temp_falling);
                if (result == 0)
                {
                    rising_position = temp_rising;
                    falling_position = temp_falling;
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        #endregion

        #region Alarm

        /// <summary>
        /// Reads main and sub codes for both alarm and warning in one call. All four are updated
        /// together only on a 0 code.
        /// </summary>
        public int RtexGetAlarmWarning(int axis, ref int alarm_main, ref int alarm_sub, ref int warning_main, ref int warning_sub)
        {
            int result = 0;

            try
            {
                int temp_alarm_main;
                int temp_alarm_sub;
                int temp_warning_main;
                int temp_warning_sub;
                result = eSnetRtexGetAlarmWarning(NetID, axis, out temp_alarm_main, out temp_alarm_sub, out temp_warning_main, out temp_warning_sub);
                if (result == 0)
                {
                    alarm_main = temp_alarm_main;
                    alarm_sub = temp_alarm_sub;
                    warning_main = temp_warning_main;
                    warning_sub = temp_warning_sub;
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// type_code and index are forwarded unchanged and a single int comes back. Their meaning
        /// is defined by eSnetRtexGetMonitorCommand.
        /// </summary>
        public int RtexGetMonitorCommand(int axis, int type_code, int index, ref int information)
        {
            int result = 0;

            try
            {
                int tempInformation;
                result = eSnetRtexGetMonitorCommand(NetID, axis, type_code, index, out tempInformation);
                if (result == 0)
                {
                    information = tempInformation;
                }
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Same request shape as RtexGetMonitorCommand, routed to eSnetRtexGetSystemIdCommand.
        /// information is changed only on a 0 code.
        /// </summary>
        public int RtexGetSystemIdCommand(int axis, int type_code, int index, ref int information)
        {
            int result = 0;

            try
            {
                int tempInformation;
                result = eSnetRtexGetSystemIdCommand(NetID, axis, type_code, index, out tempInformation);
                if (result == 0)
                {
                    information = tempInformation;
                }
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }
        #endregion

        #region Command Filter

        /// <summary>
        /// Enable is sent as 1 or 0 and para is forwarded unchanged.
        /// </summary>
        public int SetCmdFilterConfig(bool enable, int para)
        {
            int result = 0;
            try
            {
                int temp_enable = (enable == false) ? 0 : 1;
                result = eSnetSetCmdFilterConfig(NetID, temp_enable, para);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }
        public int GetCmdFilterConfig(ref bool enable, ref int para)
        {
            int result = 0;
            try
            {
                int temp_enable;

                // para is the call's own out target, so it is written by the call regardless of
                // the returned code. Only enable is gated on 0.
                result = eSnetGetCmdFilterConfig(NetID, out temp_enable, out para);
                if (result == 0)
                {
                    // enable becomes true only for a raw value of exactly 1.
                    enable = (temp_enable == 1);
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// The Ex form takes use_axis as an int in place of the bool enable and forwards it
        /// unchanged.
        /// </summary>
        public int SetCmdFilterConfigEx(int use_axis, int para)
        {
            int result = 0;
            try
            {
                result = eSnetSetCmdFilterConfigEx(NetID, use_axis, para);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        public int GetCmdFilterConfigEx(ref int use_axis, ref int para)
        {
            int result = 0;
            try
            {
                // Both values are out targets of the call itself. No local copy is used and
                // nothing is gated on the returned code.
                result = eSnetGetCmdFilterConfigEx(NetID, out use_axis, out para);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        #endregion

        #region Position Compensation

        /// <summary>
        /// position and correction are each passed by reference to element 0, so neither may be
        /// null or empty, or the method returns -1 without calling. count is forwarded and not
        /// compared with either array's length.
        /// </summary>
        public int SetPositionCompensation(int axis, int count, int start_position, int[] position, int[] correction)
        {
            int result = 0;
            try
            {
                result = eSnetSetPositionCompensation(NetID, axis, count, start_position, out position[0], out correction[0]);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        public int GetPositionCompensation(int axis, ref bool enable, ref int count, ref int start_position, int[] position, int[] correction)
        {
            int result = 0;

            try
            {
                int temp_enable;
                int temp_count;
                int temp_start_position;
                // The three scalars are copied only on a 0 code. The position and correction
                // tables are written straight into the caller's arrays by the call.
                result = eSnetGetPositionCompensation(NetID, axis, out temp_enable, out temp_count, out temp_start_position, out position[0], out correction[0]);
                if (result == 0)
                {
                    // Compensation counts as enabled only when the raw value is exactly 1.
                    enable = (temp_enable == 1);
                    count = temp_count;
                    start_position = temp_start_position;
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }
        /// <summary>
        /// Turns compensation on or off for one axis without resending the tables set by
        /// SetPositionCompensation.
        /// </summary>
        public int SetPositionCompensationEnable(int axis, bool enable)
        {
            int result = 0;

            try
            {
                int temp_enable = enable == false ? 0 : 1;
                result = eSnetSetPositionCompensationEnable(NetID, axis, temp_enable);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        public int GetPositionCompensationEnable(int axis, ref bool enable)
        {
            int result = 0;
            try
            {
                // Reads back the flag set by SetPositionCompensationEnable. True requires a raw 1.
                int temp_enable;
                result = eSnetGetPositionCompensationEnable(NetID, axis, out temp_enable);
                if (result == 0)
                {
                    enable = (temp_enable == 1);
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Sends a command position and gets back the compensated position the call computes for
        /// it. The caller's value changes only on a 0 code.
        /// </summary>
        public int GetPositionCompensationResult(int axis, int command_position, ref int compensation_position)
        {
            int result = 0;
            try
            {
                int temp_compensation_position;
                result = eSnetGetPositionCompensationResult(NetID, axis, command_position, out temp_compensation_position);
                if (result == 0)
                {
                    compensation_position = temp_compensation_position;
                }
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        public int GetCommandPositionCompensation(int axis, ref int real_position, ref int position)
        {
            int result = 0;
            try
            {
                int temp_real_position;
                int temp_position;
                // Reads the axis's command-side pair. real_position and position are copied
                // together on success.
                result = eSnetGetCommandPositionCompensation(NetID, axis, out temp_real_position, out temp_position);
                if (result == 0)
                {
                    real_position = temp_real_position;
                    position = temp_position;
                }
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        public int GetActualPositionCompensation(int axis, ref int real_position, ref int position)
        {
            int result = 0;

            try
            {
                int temp_real_position;
                int temp_position;

                // Same two outputs as GetCommandPositionCompensation, but from the actual-position
                // call. Both are updated only on a 0 code.
                result = eSnetGetActualPositionCompensation(NetID, axis, out temp_real_position, out temp_position);
                if (result == 0)
                {
                    real_position = temp_real_position;
                    position = temp_position;
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        #endregion

        #region Interrupt

        /// <summary>
        /// enable becomes 1 or 0. table_index and info are forwarded as given to
        /// eSnetSetInterruptEventTable.
        /// </summary>
        public int SetInterruptEventTable(int table_index, bool enable, InterruptEventTableInfo info)
        {
            int result = 0;
            int temp = 0;
            try
            {

                temp = (enable == false) ? 0 : 1;
                result = eSnetSetInterruptEventTable(NetID, table_index, temp, info);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        public int GetInterruptEventTable(int table_index, ref bool enable, ref InterruptEventTableInfo info)
        {
            int result = 0;
            try
            {
                int p_enable;
                InterruptEventTableInfo p_info;
                // Reads into p_info and copies it to info only on a 0 code, so a failed read
                // leaves the caller's info unchanged.
                result = eSnetGetInterruptEventTable(NetID, table_index, out p_enable, out p_info);
                if (result == 0)
                {
                    // Any positive raw value marks the table entry as enabled.
                    enable = (p_enable > 0);
                    info = p_info;
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Acts on the single entry at table_index. ClearInterruptEventTable takes no index.
        /// </summary>
        public int EraseInterruptEventTable(int table_index)
        {
            int result = 0;
            try
            {
                result = eSnetEraseInterruptEventTable(NetID, table_index);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Takes only NetID, acting on the whole interrupt table rather than one entry.
        /// </summary>
        public int ClearInterruptEventTable()
        {
            int result = 0;
            try
            {
                result = eSnetClearInterruptEventTable(NetID);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// The handler delegate is passed straight to eSnetSetInterruptEventFunction. This class
        /// stores no copy of it.
        /// </summary>
        public int SetInterruptEventFunction(InterruptEventHandler function)
        {
            int result = 0;
            try
            {
                result = eSnetSetInterruptEventFunction(NetID, function);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Sends true as 1 and false as 0. IsInterruptEvent reads the state back.
        /// </summary>
        public int EnableInterruptEvent(bool enable)
        {
            int result = 0;
            int temp = 0;
            try
            {
                temp = (enable == false) ? 0 : 1;
                result = eSnetEnableInterruptEvent(NetID, temp);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        public int IsInterruptEvent(ref bool enable)
        {
            int result = 0;
            try
            {
                int p_enable;
                result = eSnetIsInterruptEvent(NetID, out p_enable);
                if (result == 0)
                {
                    // Any positive raw value reads as enabled.
                    enable = (p_enable > 0);
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// table_index and timeout are forwarded unchanged. How long this blocks and what code it
        /// returns on timeout are decided by eSnetWaitInterruptEvent.
        /// </summary>
        public int WaitInterruptEvent(int table_index, int timeout)
        {
            int result = 0;
            try
            {
                result = eSnetWaitInterruptEvent(NetID, table_index, timeout);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Takes the same table_index as WaitInterruptEvent and returns the release call's code.
        /// </summary>
        public int ReleaseWaitingInterruptEvent(int table_index)
        {
            int result = 0;
            try
            {
                result = eSnetReleaseWaitingInterruptEvent(NetID, table_index);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }
        public int IsWaitingInterruptEvent(int table_index, ref bool waiting)
        {
            int result = 0;
            try
            {
                int p_wait;
                result = eSnetIsWaitingInterruptEvent(NetID, table_index, out p_wait);
                if (result == 0)
                {
                    // Any positive raw value means a wait is pending on that table entry.
                    waiting = (p_wait > 0);
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }
        #endregion

        #region Gantry

        /// <summary>
        /// The bool is converted inline, true to 1 and false to 0, the same mapping the other
        /// setters use through a temp variable.
        /// </summary>
        public int EnableGantrySync(int master, int slave, bool enable)
        {
            int result = 0;
            try
            {
                result = eSnetEnableGantrySync(NetID, master, slave, (enable != false) ? 1 : 0);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        public int IsGantrySync(int master, ref int slave, ref bool enable)
        {
            int result = 0;

            try
            {
                int temp_slave;
                int temp_enable;
                // Given the master, the call reports its slave and sync state. Both are copied
                // only on a 0 code.
                result = eSnetIsGantrySync(NetID, master, out temp_slave, out temp_enable);
                if (result == 0)
                {
                    slave = temp_slave;
                    // Sync counts as on for any positive raw value.
                    enable = (temp_enable > 0);
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// dualUse and compensationUse are plain ints here, not bools, and are forwarded unchanged
        /// along with the offset.
        /// </summary>
        public int SetGantrySyncHoming(int master, int slave, int dualUse, int compensationUse, int offset)
        {
            int result = 0;
            try
            {
                result = eSnetSetGantrySyncHoming(NetID, master, slave, dualUse, compensationUse, offset);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }
        public int GetGantrySyncHoming(int master, ref int slave, ref int dualUse, ref int compensationUse, ref int offset)
        {
            int result = 0;

            try
            {
                int temp_slave;
                int temp_dualUse;
                int temp_compensationUse;
                int temp_offset;
                // Four values come back for the master and are copied as a group only when the
                // call returns 0.
                result = eSnetGetGantrySyncHoming(NetID, master, out temp_slave, out temp_dualUse, out temp_compensationUse, out temp_offset);
                if (result == 0)
                {
                    slave = temp_slave;
                    dualUse = temp_dualUse;
                    compensationUse = temp_compensationUse;
                    offset = temp_offset;
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        public int GetGantrySyncHomeSensorOffset(int master, ref int offset)
        {
            int result = 0;
            try
            {
                int temp_offset;
                // Reads a single offset for the master axis into a local. offset keeps its old
                // value on failure.
                result = eSnetGetGantrySyncHomeSensorOffset(NetID, master, out temp_offset);
                if (result == 0)
                {
                    offset = temp_offset;
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        #endregion

        #region Ecat

        public int EcatGetStateMachine(ref int state)
        {
            int result = 0;
            // p_state is declared and zeroed outside the try. It is copied into state only on a 0
            // code.
            int p_state = 0;
            try
            {
                result = eSnetEcatGetStateMachine(NetID, out p_state);
                if (result == 0)
                {
                    state = p_state;
                }
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// The state value is forwarded as is. Which states are allowed is decided by
        /// eSnetEcatSetStateMachine's return code.
        /// </summary>
        public int EcatSetStateMachine(int state)
        {
            int result = 0;
            try
            {
                result = eSnetEcatSetStateMachine(NetID, state);
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        public int EcatGetIoNodeInputCount(ref int count_all_node, ref int count_input_node, ref int[] index_input_node)
        {
            int result = 0;
            // The call fills a fixed 32-entry local buffer through element 0. Only the first
            // count_input_node entries are then copied out.
            int[] temp_index = new int[32];
            try
            {
                int temp_count_all;
                int temp_count_input;
                result = eSnetEcatGetIoNodeInputCount(NetID, out temp_count_all, out temp_count_input, out temp_index[0]);
                if (result == 0)
                {
                    count_all_node = temp_count_all;
                    count_input_node = temp_count_input;
                    // The copy runs for the reported input count. For example, a count of 3 copies
                    // temp_index[0] through [2] into index_input_node[0] through [2], so the
                    // caller's array must hold at least that many entries.
                    for (int i = 0; i < temp_count_input; i++)
                    {
                        // If index_input_node is shorter than the count, the exception lands in
                        // the catch and -1 is returned. count_all_node and count_input_node have
                        // already been updated by then.
                        index_input_node[i] = temp_index[i];
                    }
                }
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        public int EcatGetIoNodeOutputCount(ref int count_all_node, ref int count_output_node, ref int[] index_output_node)
        {
            int result = 0;
            // Mirrors EcatGetIoNodeInputCount for outputs, using the same fixed 32-entry buffer.
            int[] temp_index = new int[32];
            try
            {
                int temp_count_all;
                int temp_count_output;
                result = eSnetEcatGetIoNodeOutputCount(NetID, out temp_count_all, out temp_count_output, out temp_index[0]);
                if (result == 0)
                {
                    count_all_node = temp_count_all;
                    count_output_node = temp_count_output;
                    // Copies one entry per reported output node. index_output_node must be at
                    // least count_output_node long, or the method returns -1 after both counts are
                    // already set.
                    for (int i = 0; i < temp_count_output; i++)
                    {
                        index_output_node[i] = temp_index[i];
                    }
                }
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        public int EcatGetIoNodeInputPortEx(int index_node, int channel, ref int data)
        {
            int result = 0;
            int p_data = 0;
            try
            {
                result = eSnetEcatGetIoNodeInputPortEx(NetID, index_node, channel, out p_data);
                // Unlike most getters here, a nonzero code sets data to 0 instead of leaving it
                // alone. Only a thrown exception leaves data unchanged.
                if (result != 0)
                {
                    data = 0;
                }
                else
                {
                    data = p_data;
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        public int EcatGetIoNodeInputPointEx(int index_node, int channel, int bit_no, ref bool data)
        {
            int result = 0;
            int p_data = 0;
            try
            {
                result = eSnetEcatGetIoNodeInputPointEx(NetID, index_node, channel, bit_no, out p_data);
                // A nonzero code forces data to false. On success data is true only for a raw
                // value of exactly 1.
                if (result != 0)
                {
                    data = false;
                }
                else
                {
                    data = (p_data == 1);
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        public int EcatSetIoNodeOutputPortEx(int index_node, int channel, int data)
        {
            int result = 0;
            try
            {
                // Writes a whole port value for the node and channel. data is forwarded without
                // masking.
                result = eSnetEcatSetIoNodeOutputPortEx(NetID, index_node, channel, data);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        public int EcatSetIoNodeOutputPointEx(int index_node, int channel, int bit_no, bool data)
        {
            int result = 0;
            int temp_data = 0;
            try
            {
                // A single bit is written. true is sent as 1 and false as 0.
                temp_data = (data == false) ? 0 : 1;
                result = eSnetEcatSetIoNodeOutputPointEx(NetID, index_node, channel, bit_no, temp_data);
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        public int EcatGetIoNodeOutputPortEx(int index_node, int channel, ref int data)
        {
            int result = 0;
            int p_data = 0;
            try
            {
                result = eSnetEcatGetIoNodeOutputPortEx(NetID, index_node, channel, out p_data);
                // As in EcatGetIoNodeInputPortEx, a failed read sets data to 0 rather than keeping
                // the caller's value.
                if (result != 0)
                {
                    data = 0;
                }
                else
                {
                    data = p_data;
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }


        #endregion
    }
}
