/*
 * Exposes the controller's eSnet* native operations as public SnetDevice methods. Each method
 * forwards NetID and the caller's arguments and returns the native int result, with 0 treated as
 * success. Getters receive values into local temporaries and copy them into the caller's ref
 * parameters only when the result is 0, so after a failure the caller's variables keep what they
 * held. Flags are converted between bool and int at this boundary, and array arguments are passed
 * by reference to their first element. Any exception raised inside a method, including index or
 * null errors from arrays, is caught and returned as -1, and two methods also return 8 when an
 * array is shorter than its count.
 */
namespace DravoRio
{
    public partial class SnetDevice
    {
        /// <summary>
        /// Reads the status for ptp_index into a local first, so status is written only when the
        /// native call returns 0; on any other result, or an exception, the caller's variable is
        /// left as it was.
        /// </summary>
        public int GetPtpStatus(int ptp_index, ref int status)
        {
            // The initial 0 is never what the method returns: the native result replaces it, or
            // the catch sets -1.
            int result = 0;

            try
            {
                int __status = 0;

                result = eSnetGetPtpStatus(NetID, ptp_index, out __status);

                if (result == 0)
                {
                    status = __status;
                }
            }
            catch (System.Exception ex)
            {
                // Every exception becomes the same -1, so the caller cannot tell which exception
                // happened, only that the call did not complete normally.
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Forwards velocity, accel and decel for axis unchanged and returns the native result;
        /// this wrapper does no range checks of its own.
        /// </summary>
        public int OverrideVelocity(int axis, int velocity, int accel, int decel)
        {
            int result = 0;

            try
            {
                result = eSnetOverrideVelocity(NetID, axis, velocity, accel, decel);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Extended form of OverrideVelocity that also forwards profile_type and separate jerk
        /// values for acceleration and deceleration. All arguments are ints, so a swapped pair
        /// would still compile; the order here must match the native signature exactly.
        /// </summary>
        public int OverrideVelocityEx(int axis, int profile_type, int velocity, int accel, int decel, int acc_jerk, int dec_jerk)
        {
            int result = 0;

            try
            {
                result = eSnetOverrideVelocityEx(NetID, axis, profile_type, velocity, accel, decel, acc_jerk, dec_jerk);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Same shape as OverrideVelocity but calls the interpolation variant; the four ints go
        /// through untouched.
        /// </summary>
        public int OverrideInterpolationVelocity(int axis, int velocity, int accel, int decel)
        {
            int result = 0;

            try
            {
                result = eSnetOverrideInterpolationVelocity(NetID, axis, velocity, accel, decel);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Sends one base motion plus a table of array_count override positions and velocities. The
        /// two arrays are validated against array_count before anything reaches the native side,
        /// and they are handed over by reference to their first elements.
        /// </summary>
        public int OverrideVelocityAtMultiPosition(int axis, int velocity, int accel, int decel, int jerk, int position, bool mode, int array_count, int[] override_position, int[] override_velocity)
        {
            int result = 0;

            try
            {
                // A short array stops the call before the native function runs. Example:
                // array_count 3 with an override_position of length 2 returns 8. A null array
                // throws on .Length and the catch returns -1.
                if (override_position.Length < array_count)
                {
                    return 8;
                }

                // Same check for the velocity table, so the two arrays must each hold at least
                // array_count entries; they need not have equal lengths.
                if (override_velocity.Length < array_count)
                {
                    return 8;
                }

                // The native side takes the mode flag as an int: true is sent as 1, false as 0.
                int _mode = mode ? 1 : 0;

                // Only element [0] of each array is passed by reference. With array_count 0 and
                // empty arrays both length checks pass (0 < 0 is false), but indexing [0] then
                // throws and the method returns -1.
                result = eSnetOverrideVelocityAtMultiPosition(NetID, axis, velocity, accel, decel, jerk, position, _mode, array_count, out override_position[0], out override_velocity[0]);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Single-point counterpart of OverrideVelocityAtMultiPosition: one override_position with
        /// its own velocity, accel and decel replaces the arrays, so no length checks are needed.
        /// </summary>
        public int OverrideAccelVelocityDecelAtPosition(int axis, int velocity, int accel, int decel, int jerk, int position, bool mode, int override_position, int override_velocity, int override_accel, int override_decel)
        {
            int result = 0;

            try
            {
                // mode becomes 1 for true and 0 for false before it is forwarded.
                int _mode = mode ? 1 : 0;

                result = eSnetOverrideAccelVelocityDecelAtPosition(NetID, axis, velocity, accel, decel, jerk, position, _mode, override_position, override_velocity, override_accel, override_decel);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// relative is converted inline to 1 or 0; position is forwarded as given.
        /// </summary>
        public int OverridePosition(int axis, int position, bool relative)
        {
            int result = 0;

            try
            {
                result = eSnetOverridePosition(NetID, axis, position, relative ? 1 : 0);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// use_mode is sent as 1 or 0; magnification and use_axes go through as plain ints.
        /// </summary>
        public int RtexSetMpgConfig(bool use_mode, int magnification, int use_axes)
        {
            int result = 0;

            try
            {
                int _use_mode = use_mode ? 1 : 0;

                result = eSnetRtexSetMpgConfig(NetID, _use_mode, magnification, use_axes);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Reads all three settings into locals and copies them to the caller together only on a 0
        /// result, so the three ref values are either all updated or all left unchanged.
        /// </summary>
        public int RtexGetMpgConfig(ref bool use_mode, ref int magnification, ref int use_axes)
        {
            int result = 0;

            try
            {
                int __use_mode = 0;
                int __magnification = 0;
                int __use_axes = 0;

                result = eSnetRtexGetMpgConfig(NetID, out __use_mode, out __magnification, out __use_axes);

                if (result == 0)
                {
                    // Only exactly 1 becomes true; a native value of 0, 2 or a negative number all
                    // give false.
                    use_mode = __use_mode == 1 ? true : false;
                    magnification = __magnification;
                    use_axes = __use_axes;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// enc_no selects the source; count is updated only on success.
        /// </summary>
        public int GetMpgCount(int enc_no, ref int count)
        {
            int result = 0;

            try
            {
                int __count = 0;

                result = eSnetGetMpgCount(NetID, enc_no, out __count);

                if (result == 0)
                {
                    count = __count;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Paired with GetAbsRelMode; the flag is stored natively as 1 for relative and 0
        /// otherwise.
        /// </summary>
        public int SetAbsRelMode(int axis, bool relative)
        {
            int result = 0;

            try
            {
                int _relative = relative ? 1 : 0;

                result = eSnetSetAbsRelMode(NetID, axis, _relative);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Reads the flag set by SetAbsRelMode; relative changes only when the native call returns
        /// 0.
        /// </summary>
        public int GetAbsRelMode(int axis, ref bool relative)
        {
            int result = 0;

            try
            {
                int __relative = 0;

                result = eSnetGetAbsRelMode(NetID, axis, out __relative);

                if (result == 0)
                {
                    // Only a native value of exactly 1 maps to true; any other value maps to
                    // false.
                    relative = __relative == 1 ? true : false;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// loopback is sent as 1 or 0 for the given axis.
        /// </summary>
        public int SetLoopback(int axis, bool loopback)
        {
            int result = 0;

            try
            {
                int _loopback = loopback ? 1 : 0;

                result = eSnetSetLoopback(NetID, axis, _loopback);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Read side of SetLoopback, with the same rule: only a native 1 counts as true.
        /// </summary>
        public int GetLoopback(int axis, ref bool loopback)
        {
            int result = 0;

            try
            {
                int __loopback = 0;

                result = eSnetGetLoopback(NetID, axis, out __loopback);

                if (result == 0)
                {
                    loopback = __loopback == 1 ? true : false;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Forwards position to the native command-position setter for axis; there is no conversion
        /// or check here.
        /// </summary>
        public int SetCommandPosition(int axis, int position)
        {
            int result = 0;

            try
            {
                result = eSnetSetCommandPosition(NetID, axis, position);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// position is assigned only on a 0 result, so callers can keep a default in the variable
        /// and test the return value.
        /// </summary>
        public int GetCommandPosition(int axis, ref int position)
        {
            int result = 0;

            try
            {
                int __position = 0;

                result = eSnetGetCommandPosition(NetID, axis, out __position);

                if (result == 0)
                {
                    position = __position;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Same copy-on-success pattern as GetCommandPosition, but calls the native target-position
        /// getter.
        /// </summary>
        public int GetTargetPosition(int axis, ref int position)
        {
            int result = 0;

            try
            {
                int __position = 0;

                result = eSnetGetTargetPosition(NetID, axis, out __position);

                if (result == 0)
                {
                    position = __position;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Counterpart of SetCommandPosition for the actual position; forwards the value unchanged.
        /// </summary>
        public int SetActualPosition(int axis, int position)
        {
            int result = 0;

            try
            {
                result = eSnetSetActualPosition(NetID, axis, position);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Copies the native value to position only when the call returns 0.
        /// </summary>
        public int GetActualPosition(int axis, ref int position)
        {
            int result = 0;

            try
            {
                int __position = 0;

                result = eSnetGetActualPosition(NetID, axis, out __position);

                if (result == 0)
                {
                    position = __position;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Reads command and actual positions for axisCount axes into the two arrays. There is no
        /// temporary and no copy-on-success step: the native function gets a reference to element
        /// [0] of each array. axisCount is not compared with the array lengths here, and an empty
        /// or null array fails on [0] and returns -1.
        /// </summary>
        public int GetPosition(int axisCount, int[] positionCommand, int[] positionActual)
        {
            int result = 0;

            try
            {
                result = eSnetGetPosition(NetID, axisCount, out positionCommand[0], out positionActual[0]);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Forwards position unchanged for axis and returns the native result.
        /// </summary>
        public int SetHomePosition(int axis, int position)
        {
            int result = 0;

            try
            {
                result = eSnetSetHomePosition(NetID, axis, position);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// position is written only when the native call returns 0.
        /// </summary>
        public int GetLatchPositionZPhase(int axis, ref int position)
        {
            int result = 0;

            try
            {
                int __position = 0;

                result = eSnetGetLatchPositionZPhase(NetID, axis, out __position);

                if (result == 0)
                {
                    position = __position;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// unit is forwarded as-is and is not interpreted in this method; velocity changes only on
        /// a 0 result.
        /// </summary>
        public int GetCommandVelocity(int axis, int unit, ref int velocity)
        {
            int result = 0;

            try
            {
                int __velocity = 0;

                result = eSnetGetCommandVelocity(NetID, axis, unit, out __velocity);

                if (result == 0)
                {
                    velocity = __velocity;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Passes count and a reference to data[0]; the values land directly in the caller's array
        /// with no copy-on-success step. An empty or null data array makes the [0] index throw,
        /// which returns -1.
        /// </summary>
        public int GetCommandTorque(int axis, int count, int[] data)
        {
            int result = 0;

            try
            {
                result = eSnetGetCommandTorque(NetID, axis, count, out data[0]);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Same array handling as GetCommandTorque, but calls the native actual-torque getter.
        /// </summary>
        public int GetActualTorque(int axis, int count, int[] data)
        {
            int result = 0;

            try
            {
                result = eSnetGetActualTorque(NetID, axis, count, out data[0]);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Two output arrays are passed by their first elements, negative before positive; both
        /// must be non-empty or the method returns -1 from the catch.
        /// </summary>
        public int GetCommandMaxTorque(int axis, int count, int[] negative_data, int[] positive_data)
        {
            int result = 0;

            try
            {
                result = eSnetGetCommandMaxTorque(NetID, axis, count, out negative_data[0], out positive_data[0]);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// One array, passed through data[0] together with count, as in GetCommandTorque.
        /// </summary>
        public int GetCommandAverageTorque(int axis, int count, int[] data)
        {
            int result = 0;

            try
            {
                result = eSnetGetCommandAverageTorque(NetID, axis, count, out data[0]);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Same two-array layout and order as GetCommandMaxTorque, calling the delta variant.
        /// </summary>
        public int GetDeltaMaxTorque(int axis, int count, int[] negative_data, int[] positive_data)
        {
            int result = 0;

            try
            {
                result = eSnetGetDeltaMaxTorque(NetID, axis, count, out negative_data[0], out positive_data[0]);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Single-array form like GetCommandAverageTorque, calling the delta variant.
        /// </summary>
        public int GetDeltaAverageTorque(int axis, int count, int[] data)
        {
            int result = 0;

            try
            {
                result = eSnetGetDeltaAverageTorque(NetID, axis, count, out data[0]);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Reads both limits into locals and assigns both only on a 0 result, so the caller never
        /// receives one new value alongside one old one.
        /// </summary>
        public int GetCommandTorqueLimit(int axis, ref int negative_data, ref int positive_data)
        {
            int result = 0;

            try
            {
                int __negative_data = 0;
                int __positive_data = 0;

                result = eSnetGetCommandTorqueLimit(NetID, axis, out __negative_data, out __positive_data);

                if (result == 0)
                {
                    negative_data = __negative_data;
                    positive_data = __positive_data;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Write side of GetCommandTorqueLimit; the negative value comes before the positive one in
        /// both methods.
        /// </summary>
        public int SetCommandTorqueLimit(int axis, int negative_data, int positive_data)
        {
            int result = 0;

            try
            {
                result = eSnetSetCommandTorqueLimit(NetID, axis, negative_data, positive_data);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Same all-or-nothing copy as GetCommandTorqueLimit, calling the delta variant.
        /// </summary>
        public int GetDeltaTorqueLimit(int axis, ref int negative_data, ref int positive_data)
        {
            int result = 0;

            try
            {
                int __negative_data = 0;
                int __positive_data = 0;

                result = eSnetGetDeltaTorqueLimit(NetID, axis, out __negative_data, out __positive_data);

                if (result == 0)
                {
                    negative_data = __negative_data;
                    positive_data = __positive_data;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Forwards negative then positive, matching the order GetDeltaTorqueLimit reads them back.
        /// </summary>
        public int SetDeltaTorqueLimit(int axis, int negative_data, int positive_data)
        {
            int result = 0;

            try
            {
                result = eSnetSetDeltaTorqueLimit(NetID, axis, negative_data, positive_data);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// data is set only when the native call returns 0.
        /// </summary>
        public int GetCommandTorqueGain(int axis, ref int data)
        {
            int result = 0;

            try
            {
                int __data = 0;

                result = eSnetGetCommandTorqueGain(NetID, axis, out __data);

                if (result == 0)
                {
                    data = __data;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Forwards data unchanged for axis.
        /// </summary>
        public int SetCommandTorqueGain(int axis, int data)
        {
            int result = 0;

            try
            {
                result = eSnetSetCommandTorqueGain(NetID, axis, data);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Reads the sync flag as an int and converts it to bool only on success.
        /// </summary>
        public int GetActualTorqueSync(int axis, ref bool enable)
        {
            int result = 0;

            try
            {
                int __enable = 0;

                result = eSnetGetActualTorqueSync(NetID, axis, out __enable);

                if (result == 0)
                {
                    // Uses > 0 rather than the == 1 test used elsewhere in this class, so a native
                    // 2 gives true here, while 0 or -1 give false.
                    enable = __enable > 0;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// enable is sent as 1 or 0.
        /// </summary>
        public int SetActualTorqueSync(int axis, bool enable)
        {
            int result = 0;

            try
            {
                result = eSnetSetActualTorqueSync(NetID, axis, enable ? 1 : 0);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Forwards position unchanged; GetRollover reads it back.
        /// </summary>
        public int SetRollover(int axis, int position)
        {
            int result = 0;

            try
            {
                result = eSnetSetRollover(NetID, axis, position);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// position is updated only on a 0 result.
        /// </summary>
        public int GetRollover(int axis, ref int position)
        {
            int result = 0;

            try
            {
                int __position = 0;

                result = eSnetGetRollover(NetID, axis, out __position);

                if (result == 0)
                {
                    position = __position;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// The native function writes through a reference to ports[0]; how many elements it fills
        /// is not bounded here, and an empty or null array returns -1.
        /// </summary>
        public int GetMcbUserInput(int[] ports)
        {
            int result = 0;

            try
            {
                result = eSnetGetMcbUserInput(NetID, out ports[0]);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// ports is taken by ref but never reassigned in this method; only its first element is
        /// passed on, as in GetMcbUserInput.
        /// </summary>
        public int GetMcbUserOutput(ref int[] ports)
        {
            int result = 0;

            try
            {
                result = eSnetGetMcbUserOutput(NetID, out ports[0]);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Reads one point of a port and converts the native int to bool on success.
        /// </summary>
        public int GetMcbUserOutputPoint(int port, int point, ref bool onoff)
        {
            int result = 0;

            try
            {
                int __onoff = 0;

                result = eSnetGetMcbUserOutputPoint(NetID, port, point, out __onoff);

                if (result == 0)
                {
                    // Only a native value of exactly 1 gives true.
                    onoff = __onoff == 1 ? true : false;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Sets a whole port from a single points int, whereas SetMcbUserOutputPoint changes one
        /// point with a bool.
        /// </summary>
        public int SetMcbUserOutputPort(int port, int points)
        {
            int result = 0;

            try
            {
                result = eSnetSetMcbUserOutputPort(NetID, port, points);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// onoff is sent as 1 or 0 for the chosen port and point.
        /// </summary>
        public int SetMcbUserOutputPoint(int port, int point, bool onoff)
        {
            int result = 0;

            try
            {
                int _onoff = onoff ? 1 : 0;

                result = eSnetSetMcbUserOutputPoint(NetID, port, point, _onoff);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Reads six axis signals in one native call and keeps them as raw ints; there is no bool
        /// conversion. All six ref values are assigned together, and only when the result is 0.
        /// </summary>
        public int GetAxisIo(int axis, ref int limit_minus, ref int limit_plus, ref int sensor_origin, ref int sv_alarm, ref int sv_ready, ref int sv_on)
        {
            int result = 0;

            try
            {
                int __limit_minus = 0;
                int __limit_plus = 0;
                int __sensor_origin = 0;
                int __sv_alarm = 0;
                int __sv_ready = 0;
                int __sv_on = 0;

                result = eSnetGetAxisIo(NetID, axis, out __limit_minus, out __limit_plus, out __sensor_origin, out __sv_alarm, out __sv_ready, out __sv_on);

                if (result == 0)
                {
                    limit_minus = __limit_minus;
                    limit_plus = __limit_plus;
                    sensor_origin = __sensor_origin;
                    sv_alarm = __sv_alarm;
                    sv_ready = __sv_ready;
                    sv_on = __sv_on;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// value is the raw native int and is written only on success.
        /// </summary>
        public int GetLimitStatus(int axis, ref int value)
        {
            int result = 0;

            try
            {
                int __value = 0;

                result = eSnetGetLimitStatus(NetID, axis, out __value);

                if (result == 0)
                {
                    value = __value;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// enable is sent as 1 or 0.
        /// </summary>
        public int SetLimitAction(int axis, bool enable)
        {
            int result = 0;

            try
            {
                int _enable = enable ? 1 : 0;

                result = eSnetSetLimitAction(NetID, axis, _enable);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Read side of SetLimitAction; enable changes only on a 0 result.
        /// </summary>
        public int GetLimitAction(int axis, ref bool enable)
        {
            int result = 0;

            try
            {
                int __enable = 0;

                result = eSnetGetLimitAction(NetID, axis, out __enable);

                if (result == 0)
                {
                    // Exactly 1 maps to true; anything else maps to false.
                    enable = __enable == 1 ? true : false;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// par_no comes before axis here, unlike most methods in this class, which take axis first;
        /// swapping them would still compile because both are int.
        /// </summary>
        public int WriteParameter(int par_no, int axis, int data)
        {
            int result = 0;

            try
            {
                result = eSnetWriteParameter(NetID, par_no, axis, data);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Writes count values starting at par_no from data, after checking that the array is long
        /// enough.
        /// </summary>
        public int WriteParameters(int par_no, int[] data, int count)
        {
            int result = 0;

            try
            {
                // Example: data of length 4 with count 5 returns 8 without calling the native
                // function. count 0 with an empty array passes this check but then fails on
                // data[0] and returns -1.
                if (data.Length < count)
                {
                    return 8;
                }

                // data is handed over by reference to its first element, followed by count; par_no
                // and count are forwarded as given.
                result = eSnetWriteParameters(NetID, par_no, out data[0], count);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Takes no count, so the only check on data is the [0] index: an empty or null array
        /// returns -1.
        /// </summary>
        public int WriteParameterByAxis(int axis, int[] data)
        {
            int result = 0;

            try
            {
                result = eSnetWriteParameterByAxis(NetID, axis, out data[0]);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// The native call writes straight into data through data[0]; unlike the scalar getters,
        /// there is no temporary and no check on the result before the array is touched.
        /// </summary>
        public int ReadParameter(int par_no, int[] data)
        {
            int result = 0;

            try
            {
                result = eSnetReadParameter(NetID, par_no, out data[0]);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Same direct array handling as ReadParameter, but selected by axis instead of par_no.
        /// </summary>
        public int ReadParameterByAxis(int axis, int[] data)
        {
            int result = 0;

            try
            {
                result = eSnetReadParameterByAxis(NetID, axis, out data[0]);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Forwards par_no and a single data value; no axis is involved.
        /// </summary>
        public int WriteCommonParameter(int par_no, int data)
        {
            int result = 0;

            try
            {
                result = eSnetWriteCommonParameter(NetID, par_no, data);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// count is passed along with data[0] without being compared with data.Length, unlike
        /// WriteParameters; only an empty or null array is caught, through the [0] index.
        /// </summary>
        public int ReadCommonParameter(int par_no, int[] data, int count)
        {
            int result = 0;

            try
            {
                result = eSnetReadCommonParameter(NetID, par_no, out data[0], count);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Start of the numbered SetParamNNN and GetParamNNN pairs. Each setter forwards one int
        /// for axis, and each getter copies one int back only on a 0 result; the remaining pairs
        /// down to Param072 follow the same pattern.
        /// </summary>
        public int SetParam001ControlHz(int axis, int control_hz)
        {
            int result = 0;

            try
            {
                result = eSnetSetParam001ControlHz(NetID, axis, control_hz);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// control_hz is updated only when the native call returns 0.
        /// </summary>
        public int GetParam001ControlHz(int axis, ref int control_hz)
        {
            int result = 0;

            try
            {
                int __control_hz = 0;

                result = eSnetGetParam001ControlHz(NetID, axis, out __control_hz);

                if (result == 0)
                {
                    control_hz = __control_hz;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Forwards control_signal unchanged.
        /// </summary>
        public int SetParam002ControlSignal(int axis, int control_signal)
        {
            int result = 0;

            try
            {
                result = eSnetSetParam002ControlSignal(NetID, axis, control_signal);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// control_signal keeps its old value unless the result is 0.
        /// </summary>
        public int GetParam002ControlSignal(int axis, ref int control_signal)
        {
            int result = 0;

            try
            {
                int __control_signal = 0;

                result = eSnetGetParam002ControlSignal(NetID, axis, out __control_signal);

                if (result == 0)
                {
                    control_signal = __control_signal;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// pulse_format is passed as a raw int; no enum or range check is applied here.
        /// </summary>
        public int SetParam003PulseFormat(int axis, int pulse_format)
        {
            int result = 0;

            try
            {
                result = eSnetSetParam003PulseFormat(NetID, axis, pulse_format);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Copy-on-success, like the other numbered getters.
        /// </summary>
        public int GetParam003PulseFormat(int axis, ref int pulse_format)
        {
            int result = 0;

            try
            {
                int __pulse_format = 0;

                result = eSnetGetParam003PulseFormat(NetID, axis, out __pulse_format);

                if (result == 0)
                {
                    pulse_format = __pulse_format;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// command_rotation is forwarded as given; the related SetParam011DistanceRotation is a
        /// separate call.
        /// </summary>
        public int SetParam010CommandRotation(int axis, int command_rotation)
        {
            int result = 0;

            try
            {
                result = eSnetSetParam010CommandRotation(NetID, axis, command_rotation);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// command_rotation is assigned only on a 0 result.
        /// </summary>
        public int GetParam010CommandRotation(int axis, ref int command_rotation)
        {
            int result = 0;

            try
            {
                int __command_rotation = 0;

                result = eSnetGetParam010CommandRotation(NetID, axis, out __command_rotation);

                if (result == 0)
                {
                    command_rotation = __command_rotation;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Forwards distance_rotation unchanged.
        /// </summary>
        public int SetParam011DistanceRotation(int axis, int distance_rotation)
        {
            int result = 0;

            try
            {
                result = eSnetSetParam011DistanceRotation(NetID, axis, distance_rotation);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// distance_rotation keeps the caller's value if the native call fails.
        /// </summary>
        public int GetParam011DistanceRotation(int axis, ref int distance_rotation)
        {
            int result = 0;

            try
            {
                int __distance_rotation = 0;

                result = eSnetGetParam011DistanceRotation(NetID, axis, out __distance_rotation);

                if (result == 0)
                {
                    distance_rotation = __distance_rotation;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// feedback_command is forwarded as a plain int.
        /// </summary>
        public int SetParam012FeedbackCommand(int axis, int feedback_command)
        {
            int result = 0;

            try
            {
                result = eSnetSetParam012FeedbackCommand(NetID, axis, feedback_command);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Assigned only when the native call returns 0.
        /// </summary>
        public int GetParam012FeedbackCommand(int axis, ref int feedback_command)
        {
            int result = 0;

            try
            {
                int __feedback_command = 0;

                result = eSnetGetParam012FeedbackCommand(NetID, axis, out __feedback_command);

                if (result == 0)
                {
                    feedback_command = __feedback_command;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Takes a raw int and calls a different native function from SetMotorDirection, which
        /// takes an eSnetMoveDirection.
        /// </summary>
        public int SetParam013MotorDirection(int axis, int motor_direction)
        {
            int result = 0;

            try
            {
                result = eSnetSetParam013MotorDirection(NetID, axis, motor_direction);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Returns a raw int, unlike GetMotorDirection, which casts to the enum.
        /// </summary>
        public int GetParam013MotorDirection(int axis, ref int motor_direction)
        {
            int result = 0;

            try
            {
                int __motor_direction = 0;

                result = eSnetGetParam013MotorDirection(NetID, axis, out __motor_direction);

                if (result == 0)
                {
                    motor_direction = __motor_direction;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// encoder_phase is forwarded unchanged.
        /// </summary>
        public int SetParam014EncoderPhase(int axis, int encoder_phase)
        {
            int result = 0;

            try
            {
                result = eSnetSetParam014EncoderPhase(NetID, axis, encoder_phase);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// encoder_phase is written only on success.
        /// </summary>
        public int GetParam014EncoderPhase(int axis, ref int encoder_phase)
        {
            int result = 0;

            try
            {
                int __encoder_phase = 0;

                result = eSnetGetParam014EncoderPhase(NetID, axis, out __encoder_phase);

                if (result == 0)
                {
                    encoder_phase = __encoder_phase;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// encoder_type is passed as a raw int.
        /// </summary>
        public int SetParam015EncoderType(int axis, int encoder_type)
        {
            int result = 0;

            try
            {
                result = eSnetSetParam015EncoderType(NetID, axis, encoder_type);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Copy-on-success like the other numbered getters.
        /// </summary>
        public int GetParam015EncoderType(int axis, ref int encoder_type)
        {
            int result = 0;

            try
            {
                int __encoder_type = 0;

                result = eSnetGetParam015EncoderType(NetID, axis, out __encoder_type);

                if (result == 0)
                {
                    encoder_type = __encoder_type;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// max_speed is forwarded with no range check in this wrapper.
        /// </summary>
        public int SetParam020MaxSpeed(int axis, int max_speed)
        {
            int result = 0;

            try
            {
                result = eSnetSetParam020MaxSpeed(NetID, axis, max_speed);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// max_speed is updated only on a 0 result.
        /// </summary>
        public int GetParam020MaxSpeed(int axis, ref int max_speed)
        {
            int result = 0;

            try
            {
                int __max_speed = 0;

                result = eSnetGetParam020MaxSpeed(NetID, axis, out __max_speed);

                if (result == 0)
                {
                    max_speed = __max_speed;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// reset_dectime is forwarded unchanged.
        /// </summary>
        public int SetParam021ResetDecTime(int axis, int reset_dectime)
        {
            int result = 0;

            try
            {
                result = eSnetSetParam021ResetDecTime(NetID, axis, reset_dectime);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// reset_dectime keeps its value unless the result is 0.
        /// </summary>
        public int GetParam021ResetDecTime(int axis, ref int reset_dectime)
        {
            int result = 0;

            try
            {
                int __reset_dectime = 0;

                result = eSnetGetParam021ResetDecTime(NetID, axis, out __reset_dectime);

                if (result == 0)
                {
                    reset_dectime = __reset_dectime;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Sets only the positive software limit through its own native function;
        /// SetSoftwarePositionLimit sets both limits through a different one.
        /// </summary>
        public int SetParam030PlusSwLimit(int axis, int plus_swlimit)
        {
            int result = 0;

            try
            {
                result = eSnetSetParam030PlusSwLimit(NetID, axis, plus_swlimit);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// plus_swlimit is assigned only on success.
        /// </summary>
        public int GetParam030PlusSwLimit(int axis, ref int plus_swlimit)
        {
            int result = 0;

            try
            {
                int __plus_swlimit = 0;

                result = eSnetGetParam030PlusSwLimit(NetID, axis, out __plus_swlimit);

                if (result == 0)
                {
                    plus_swlimit = __plus_swlimit;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Negative-side counterpart of SetParam030PlusSwLimit; no ordering against the positive
        /// limit is checked here.
        /// </summary>
        public int SetParam031MinusSwLimit(int axis, int minus_swlimit)
        {
            int result = 0;

            try
            {
                result = eSnetSetParam031MinusSwLimit(NetID, axis, minus_swlimit);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// minus_swlimit is assigned only on success.
        /// </summary>
        public int GetParam031MinusSwLimit(int axis, ref int minus_swlimit)
        {
            int result = 0;

            try
            {
                int __minus_swlimit = 0;

                result = eSnetGetParam031MinusSwLimit(NetID, axis, out __minus_swlimit);

                if (result == 0)
                {
                    minus_swlimit = __minus_swlimit;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// run_error is forwarded unchanged.
        /// </summary>
        public int SetParam032RunFollowingError(int axis, int run_error)
        {
            int result = 0;

            try
            {
                result = eSnetSetParam032RunFollowingError(NetID, axis, run_error);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// run_error keeps the caller's value if the call fails.
        /// </summary>
        public int GetParam032RunFollowingError(int axis, ref int run_error)
        {
            int result = 0;

            try
            {
                int __run_error = 0;

                result = eSnetGetParam032RunFollowingError(NetID, axis, out __run_error);

                if (result == 0)
                {
                    run_error = __run_error;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// idle_error is forwarded unchanged; the running value uses SetParam032RunFollowingError.
        /// </summary>
        public int SetParam033IdleFollowingError(int axis, int idle_error)
        {
            int result = 0;

            try
            {
                result = eSnetSetParam033IdleFollowingError(NetID, axis, idle_error);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// idle_error is updated only on a 0 result.
        /// </summary>
        public int GetParam033IdleFollowingError(int axis, ref int idle_error)
        {
            int result = 0;

            try
            {
                int __idle_error = 0;

                result = eSnetGetParam033IdleFollowingError(NetID, axis, out __idle_error);

                if (result == 0)
                {
                    idle_error = __idle_error;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// sv_ready is a plain int here, not a bool.
        /// </summary>
        public int SetParam040SvReady(int axis, int sv_ready)
        {
            int result = 0;

            try
            {
                result = eSnetSetParam040SvReady(NetID, axis, sv_ready);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Copy-on-success for sv_ready.
        /// </summary>
        public int GetParam040SvReady(int axis, ref int sv_ready)
        {
            int result = 0;

            try
            {
                int __sv_ready = 0;

                result = eSnetGetParam040SvReady(NetID, axis, out __sv_ready);

                if (result == 0)
                {
                    sv_ready = __sv_ready;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// sv_alarm is forwarded as a raw int.
        /// </summary>
        public int SetParam041SvAlarm(int axis, int sv_alarm)
        {
            int result = 0;

            try
            {
                result = eSnetSetParam041SvAlarm(NetID, axis, sv_alarm);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// sv_alarm is written only when the result is 0.
        /// </summary>
        public int GetParam041SvAlarm(int axis, ref int sv_alarm)
        {
            int result = 0;

            try
            {
                int __sv_alarm = 0;

                result = eSnetGetParam041SvAlarm(NetID, axis, out __sv_alarm);

                if (result == 0)
                {
                    sv_alarm = __sv_alarm;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// sv_on is forwarded as a raw int; numbering skips 042 and 044 in this class.
        /// </summary>
        public int SetParam043SvOn(int axis, int sv_on)
        {
            int result = 0;

            try
            {
                result = eSnetSetParam043SvOn(NetID, axis, sv_on);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Copy-on-success for sv_on.
        /// </summary>
        public int GetParam043SvOn(int axis, ref int sv_on)
        {
            int result = 0;

            try
            {
                int __sv_on = 0;

                result = eSnetGetParam043SvOn(NetID, axis, out __sv_on);

                if (result == 0)
                {
                    sv_on = __sv_on;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// use_and_level travels as one combined int; it is not split into parts in this method.
        /// </summary>
        public int SetParam045SensorLimitNegative(int axis, int use_and_level)
        {
            int result = 0;

            try
            {
                result = eSnetSetParam045SensorLimitNegative(NetID, axis, use_and_level);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Returns the same combined int that SetParam045SensorLimitNegative sends.
        /// </summary>
        public int GetParam045SensorLimitNegative(int axis, ref int use_and_level)
        {
            int result = 0;

            try
            {
                int __use_and_level = 0;

                result = eSnetGetParam045SensorLimitNegative(NetID, axis, out __use_and_level);

                if (result == 0)
                {
                    use_and_level = __use_and_level;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Positive-side twin of SetParam045SensorLimitNegative, with the same combined int.
        /// </summary>
        public int SetParam046SensorLimitPositive(int axis, int use_and_level)
        {
            int result = 0;

            try
            {
                result = eSnetSetParam046SensorLimitPositive(NetID, axis, use_and_level);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// use_and_level is updated only on success.
        /// </summary>
        public int GetParam046SensorLimitPositive(int axis, ref int use_and_level)
        {
            int result = 0;

            try
            {
                int __use_and_level = 0;

                result = eSnetGetParam046SensorLimitPositive(NetID, axis, out __use_and_level);

                if (result == 0)
                {
                    use_and_level = __use_and_level;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Same combined use_and_level int as the two limit-sensor setters.
        /// </summary>
        public int SetParam047SensorOrigin(int axis, int use_and_level)
        {
            int result = 0;

            try
            {
                result = eSnetSetParam047SensorOrigin(NetID, axis, use_and_level);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Copy-on-success for the origin-sensor value.
        /// </summary>
        public int GetParam047SensorOrigin(int axis, ref int use_and_level)
        {
            int result = 0;

            try
            {
                int __use_and_level = 0;

                result = eSnetGetParam047SensorOrigin(NetID, axis, out __use_and_level);

                if (result == 0)
                {
                    use_and_level = __use_and_level;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// inposition_pulse is forwarded unchanged.
        /// </summary>
        public int SetParam070InPositionPulse(int axis, int inposition_pulse)
        {
            int result = 0;

            try
            {
                result = eSnetSetParam070InPositionPulse(NetID, axis, inposition_pulse);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// inposition_pulse is updated only on a 0 result.
        /// </summary>
        public int GetParam070InPositionPulse(int axis, ref int inposition_pulse)
        {
            int result = 0;

            try
            {
                int __inposition_pulse = 0;

                result = eSnetGetParam070InPositionPulse(NetID, axis, out __inposition_pulse);

                if (result == 0)
                {
                    inposition_pulse = __inposition_pulse;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// inposition_time is forwarded as given.
        /// </summary>
        public int SetParam071InPositionTime(int axis, int inposition_time)
        {
            int result = 0;

            try
            {
                result = eSnetSetParam071InPositionTime(NetID, axis, inposition_time);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// inposition_time keeps its old value unless the result is 0.
        /// </summary>
        public int GetParam071InPositionTime(int axis, ref int inposition_time)
        {
            int result = 0;

            try
            {
                int __inposition_time = 0;

                result = eSnetGetParam071InPositionTime(NetID, axis, out __inposition_time);

                if (result == 0)
                {
                    inposition_time = __inposition_time;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Last numbered setter; inposition_timeout is forwarded unchanged.
        /// </summary>
        public int SetParam072InPositionTimeOut(int axis, int inposition_timeout)
        {
            int result = 0;

            try
            {
                result = eSnetSetParam072InPositionTimeOut(NetID, axis, inposition_timeout);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        public int GetParam072InPositionTimeOut(int axis, ref int inposition_timeout)
        {
            int result = 0;

            try
            {
                int __inposition_timeout = 0;

                result = eSnetGetParam072InPositionTimeOut(NetID, axis, out __inposition_timeout);
                // Same success test as the other getters; the ref value is left alone on any
                // nonzero result.
                if (result == 0)
                {
                    inposition_timeout = __inposition_timeout;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Takes only NetID and returns the native result, or -1 if an exception is thrown.
        /// </summary>
        public int FlushFlashMemory()
        {
            int result = 0;

            try
            {
                result = eSnetFlushFlashMemory(NetID);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Takes only NetID; the return value is the native result, or -1 on an exception.
        /// </summary>
        public int RestartController()
        {
            int result = 0;

            try
            {
                result = eSnetRestartController(NetID);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Sends both limits in one call, negative first; there is no check here that
        /// negative_limit is below positive_limit.
        /// </summary>
        public int SetSoftwarePositionLimit(int axis, int negative_limit, int positive_limit)
        {
            int result = 0;

            try
            {
                result = eSnetSetSoftwarePositionLimit(NetID, axis, negative_limit, positive_limit);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Both limits are assigned together, and only when the native call returns 0.
        /// </summary>
        public int GetSoftwarePositionLimit(int axis, ref int negative_limit, ref int positive_limit)
        {
            int result = 0;

            try
            {
                int __negative_limit = 0;
                int __positive_limit = 0;

                result = eSnetGetSoftwarePositionLimit(NetID, axis, out __negative_limit, out __positive_limit);

                if (result == 0)
                {
                    negative_limit = __negative_limit;
                    positive_limit = __positive_limit;
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// The enum's underlying integer is sent through the (int) cast.
        /// </summary>
        public int SetMotorDirection(int axis, eSnetMoveDirection direction)
        {
            int result = 0;

            try
            {
                result = eSnetSetMotorDirection(NetID, axis, (int)direction);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Converts the native int back to eSnetMoveDirection only on a 0 result.
        /// </summary>
        public int GetMotorDirection(int axis, ref eSnetMoveDirection direction)
        {
            int result = 0;

            try
            {
                int __direction = 0;

                result = eSnetGetMotorDirection(NetID, axis, out __direction);

                if (result == 0)
                {
                    // The cast accepts any integer, so a native value that matches no named member
                    // still becomes an eSnetMoveDirection without error.
                    direction = (eSnetMoveDirection)(__direction);
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Forwards data unchanged for axis; this class has no matching getter.
        /// </summary>
        public int SetStopDcc(int axis, int data)
        {
            int result = 0;

            try
            {
                result = eSnetSetStopDcc(NetID, axis, data);
            }
            catch (System.Exception ex)
            {
                result = -1;
            }

            return result;
        }
    }
}
