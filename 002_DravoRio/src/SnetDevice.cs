/*
 * Wraps a set of eSnet functions for one controller, identified by NetID, as instance methods that
 * each return an int status. Each method turns a bool argument into 1 or 0 and calls the matching
 * eSnet function, passing NetID first except in the Connect methods. Any exception thrown inside a
 * method becomes -1; otherwise the eSnet result is returned unchanged. Scalar results come back
 * through out locals and are copied into the caller's ref arguments only when the result is 0.
 * Arrays are handed over by reference to their first element, and some methods check array lengths
 * first and return 8 when an array is too short.
 */
using System;

namespace DravoRio;

public partial class SnetDevice
{
    /// <summary>
    /// Device number that every non-Connect method passes to its eSnet call. It starts at 1, and
    /// within this class it changes only through the int constructor or a Connect method that
    /// returns 0.
    /// </summary>
    public int NetID { get; protected set; } = 1;


    /// <summary>
    /// Leaves NetID at 1, so calls made before any Connect address device 1.
    /// </summary>
    public SnetDevice()
    {

    }

    /// <summary>
    /// Only stores net in NetID; no eSnet call is made, so nothing checks that the device exists.
    /// </summary>
    public SnetDevice(int net){
        NetID = net;
    }

    /// <summary>
    /// NetID is updated only when eSnetConnect returns 0, so a failed attempt keeps the previous
    /// NetID. reconnect is sent as 1 or 0.
    /// </summary>
    public int Connect(int net, bool reconnect = false){
        int result = 0;

        try{
            int _reconnect = (reconnect)? 1 : 0;
            result = eSnetConnect(net, _reconnect);
            if(result == 0){
                NetID = net;
            }
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// On success NetID takes ip4, the last of the four parts, and later calls identify the device
    /// by that value alone. Example: parts a, b, c, 5 leave NetID at 5.
    /// </summary>
    public int ConnectEx(int ip1, int ip2, int ip3, int ip4,bool reconnect = false){
        int result = 0;

        try{
            int _reconnect = (reconnect)? 1 : 0;

            result = eSnetConnectEx(ip1, ip2, ip3, ip4, _reconnect);
            if(result == 0){
                NetID = ip4;
            }
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// Same flow as Connect but through eSnetConnectToTcp; NetID is set to net only on a 0 result.
    /// </summary>
    public int ConnectToTcp(int net, bool reconnect = false){
        int result = 0;

        try{
            int _reconnect = (reconnect)? 1 : 0;

            result = eSnetConnectToTcp(net, _reconnect);
            if(result == 0){
                NetID = net;
            }
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// TCP form of ConnectEx; on success NetID also becomes ip4.
    /// </summary>
    public int ConnectToTcpEx(int ip1, int ip2, int ip3, int ip4, bool reconnect = false){
        int result = 0;

        try{
            int _reconnect = (reconnect)? 1 : 0;

            result = eSnetConnectToTcpEx(ip1, ip2, ip3, ip4, _reconnect);
            if(result == 0){
                NetID = ip4;
            }
        }catch(Exception){
            result = -1;
        }
        
        return result;
    }

    /// <summary>
    /// Disconnects the device in NetID but does not clear NetID, so later calls still target the
    /// same number.
    /// </summary>
    public int Disconnect(){
        int result = 0;

        try{
            result = eSnetDisconnect(NetID);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// Pattern for every getter in this class: the value is read into a local out variable and
    /// copied to the ref argument only on 0. A nonzero result or an exception leaves the caller's
    /// variable as it was.
    /// </summary>
    public int GetApiVersion(ref int version){
        int result = 0;

        try{
            int _version;
            result = eSnetGetApiVersion(NetID, out _version);
            if(result == 0){
                version = _version;
            }
        }catch(Exception){
            result = -1;
        }

        return result;

    }

    /// <summary>
    /// version and device_id are updated together, and only on a 0 result.
    /// </summary>
    public int GetOsVersion(ref int version, ref int device_id){
        int result = 0;

        try{
            int _version;
            int _device_id;
            result = eSnetGetOsVersion(NetID, out _version, out _device_id);
            if(result == 0){
                version = _version;
                device_id = _device_id;
            }
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    public int GetFpgaVersion(ref int version){
        int result = 0;

        try{
            int _version;
            result = eSnetGetFpgaVersion(NetID, out _version);
            if(result == 0){
                version = _version;
            }
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// use is sent as 1 or 0 and section as its enum's integer value; section defaults to NotUsed.
    /// </summary>
    public int SetUserLogSection(bool use, eSnetUserLogSection section = eSnetUserLogSection.NotUsed){
        int result = 0;

        try{
            int _use = (use)? 1 : 0;
            result = eSnetSetUserLogSection(NetID, _use, (int)section);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// Only a reported 1 makes use true; 0 or any other number gives false.
    /// </summary>
    public int GetUserLogSection(ref bool use, ref eSnetUserLogSection section){
        int result = 0;

        try{
            int use1;
            int section1;
            result = eSnetGetUserLogSection(NetID, out use1, out section1);
            if(result == 0){
                use = (use1 == 1)? true : false;
                // The raw integer is cast without a range check, so a number outside the enum's
                // listed members still arrives as an eSnetUserLogSection value.
                section = (eSnetUserLogSection)section1;
            }
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// time_out and retry_count are passed unchanged; no range check is made here.
    /// </summary>
    public int SetCommunicationConfig(int time_out, int retry_count){
        int result = 0;

        try{
            result = eSnetSetCommunicationConfig(NetID, time_out, retry_count);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// Both values are copied back together only when the result is 0.
    /// </summary>
    public int GetCommunicationConfig(ref int time_out, ref int retry_count){
        int result = 0;

        try{
            int _time_out;
            int _retry_count;
            result = eSnetGetCommunicationConfig(NetID, out _time_out, out _retry_count);
            if(result == 0){
                time_out = _time_out;
                retry_count = _retry_count;
            }
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// use is sent as 1 or 0.
    /// </summary>
    public int SetCommunicationAutoPortChange(bool use){
        int result = 0;

        try{
            int _use = (use)? 1 : 0;
            result = eSnetSetCommunicationAutoPortChange(NetID, _use);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    public int GetCommunicationAutoPortChange(ref bool use){
        int result = 0;

        try{
            int _use;
            result = eSnetGetCommunicationAutoPortChange(NetID, out _use);
            if(result == 0){
                // true only for exactly 1; for example, a reported 2 reads as false.
                use = (_use == 1)? true : false;
            }
        }catch(Exception){
            result = -1;
        }

        return result;

    }

    /// <summary>
    /// communication_time is copied back only on a 0 result.
    /// </summary>
    public int CheckCommunicationTime(ref int communication_time){
        int result = 0;

        try{
            int _communication_time;
            result = eSnetCheckCommunicationTime(NetID, out _communication_time);
            if(result == 0){
                communication_time = _communication_time;
            }
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// Acts on one axis; ResetAll below takes no axis and passes only NetID.
    /// </summary>
    public int Reset(int axis){
        int result = 0;

        try{
            result = eSnetReset(NetID, axis);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    public int ResetAll(){
        int result = 0;

        try{
            result = eSnetResetAll(NetID);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// EmergencyStop takes only an axis, while SlowStop below also takes a decel value.
    /// </summary>
    public int EmergencyStop(int axis){
        int result = 0;

        try{
            result = eSnetEmergencyStop(NetID, axis);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    public int EmergencyStopAll(){
        int result = 0;

        try{
            result = eSnetEmergencyStopAll(NetID);
        }catch(Exception){
            result = -1;
        }
        
        return result;
    }

    /// <summary>
    /// decel is passed as given, with no check for zero or negative values.
    /// </summary>
    public int SlowStop(int axis, int decel){
        int result = 0;

        try{
            result = eSnetSlowStop(NetID, axis, decel);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// All-axis form of SlowStop with a single shared decel.
    /// </summary>
    public int SlowStopAll(int decel){
        int result = 0;

        try{
            result = eSnetSlowStopAll(NetID, decel);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// enable and level are plain integers here and reach eSnetSetIoStop without conversion, unlike
    /// the bool arguments elsewhere.
    /// </summary>
    public int SetIoStop(int axis, int enable, int address, int bit, int level, int decelTime){
        int result = 0;

        try{
            result = eSnetSetIoStop(NetID, axis, enable, address, bit, level, decelTime);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// The five values are copied back only together, on a 0 result.
    /// </summary>
    public int GetIoStop(int axis, ref int enable, ref int address, ref int bit, ref int level, ref int decelTime){
        int result = 0;

        try{
            int _enable;
            int _address;
            int _bit;
            int _level;
            int _decelTime;
            result = eSnetGetIoStop(NetID, axis, out _enable, out _address, out _bit, out _level, out _decelTime);
            if(result == 0){
                enable = _enable;
                address = _address;
                bit = _bit;
                level = _level;
                decelTime = _decelTime;
            }
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// Bit form without the address argument; GetIoStopBit reads back the same four values.
    /// </summary>
    public int SetIoStopBit(int axis, int enable, int bit, int level, int decelTime){
        int result = 0;

        try{
            result = eSnetSetIoStopBit(NetID, axis, enable, bit, level, decelTime);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    public int GetIoStopBit(int axis, ref int enable, ref int bit, ref int level, ref int decelTime){
        int result = 0;

        try{
            int _enable;
            int _bit;
            int _level;
            int _decelTime;
            result = eSnetGetIoStopBit(NetID, axis, out _enable, out _bit, out _level, out _decelTime);
            if(result == 0){
                enable = _enable;
                bit = _bit;
                level = _level;
                decelTime = _decelTime;
            }
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// on_off is sent as 1 or 0, and on_time is passed unchanged.
    /// </summary>
    public int SetServoAlarmClear(int axis, bool on_off, int on_time){
        int result = 0;

        try{
            int _on_off = (on_off)? 1 : 0;
            result = eSnetSetServoAlarmClear(NetID, axis, _on_off, on_time);
        }catch(Exception){
            result = -1;
        }

        return result;    
    }

    /// <summary>
    /// All-axis form of SetServoAlarmClear with the same conversion.
    /// </summary>
    public int SetServoAlarmClearAll(bool on_off, int on_time){
        int result = 0;

        try{
            int _on_off = (on_off)? 1 : 0;
            result = eSnetSetServoAlarmClearAll(NetID, _on_off, on_time);
        }catch(Exception){
            result = -1;
        }

        return result; 
    }

    /// <summary>
    /// value is returned raw; no status bits are decoded here.
    /// </summary>
    public int GetAxisStatus(int axis, ref int value){
        int result = 0;

        try{
            int _value;
            result = eSnetGetAxisStatus(NetID, axis, out _value);
            if(result == 0){
                value = _value;
            }
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// io_and_status is returned as one undecoded integer.
    /// </summary>
    public int GetAxisSignalStatus(int axis, ref int io_and_status){
        int result = 0;

        try{
            int _io_and_status;
            result = eSnetGetAxisSignalStatus(NetID, axis, out _io_and_status);
            if(result == 0){
                io_and_status = _io_and_status;
            }
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// motion_done becomes true only for a reported 1.
    /// </summary>
    public int GetMotionDone(int axis, ref bool motion_done){
        int result = 0;

        try{
            int _motion_done;
            result = eSnetGetMotionDone(NetID, axis, out _motion_done);
            if(result == 0){
                motion_done = (_motion_done == 1)? true : false;
            }
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// Takes no axis as input; the axis is reported back together with the error code.
    /// </summary>
    public int GetErrorCode(ref int axis, ref int error_code){
        int result = 0;

        try{
            int _axis;
            int _error_code;
            result = eSnetGetErrorCode(NetID, out _axis, out _error_code);
            if(result == 0){
                axis = _axis;
                error_code = _error_code;
            }
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// error must hold at least three elements, because indices 0 to 2 are zeroed first. A shorter
    /// or null array throws there, so -1 is returned before eSnetGetPositionStatus runs.
    /// </summary>
    public int GetPositionStatus(int axis, int[] error){
        int result = 0;

        try{
            error[0] = 0;
            error[1] = 0;
            error[2] = 0;
            // error[0] is passed by reference, so the call writes straight into the caller's
            // array. Unlike the ref getters, nothing holds the write back when the result is
            // nonzero.
            result = eSnetGetPositionStatus(NetID, axis, out error[0]);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// driver_status needs at least one element; an empty or null array makes the indexing throw,
    /// and the method returns -1.
    /// </summary>
    public int RtexGetDriverStatus(int[] driver_status){
        int result = 0;

        try{
            result = eSnetRtexGetDriverStatus(NetID, out driver_status[0]);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// enable is sent as 1 or 0.
    /// </summary>
    public int SetServoOn(int axis, bool enable){
        int result = 0;

        try{
            int _enable = (enable)? 1 : 0;
            result = eSnetSetServoOn(NetID, axis, _enable);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// enable becomes true only for a reported 1.
    /// </summary>
    public int GetServoOn(int axis, ref bool enable){
        int result = 0;

        try{
            int _enable;
            result = eSnetGetServoOn(NetID, axis, out _enable);
            if(result == 0){
                enable = (_enable == 1)? true : false;
            }
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// edge is sent as 1 or 0, and time_wait defaults to 500 when omitted; the other values pass
    /// unchanged.
    /// </summary>
    public int AddHomingStep(int axis, int step, int velocity, int accel, int direction, int sensor, bool edge,int time_wait = 500){
        int result = 0;

        try{
            int _edge = (edge)? 1 : 0;
            result = eSnetAddHomingStep(NetID, axis, step, velocity, accel, direction, sensor, _edge, time_wait);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// Reads back one step by index and also returns port and point, which AddHomingStep does not
    /// take. edge is true only for 1, and all eight values are copied only on 0.
    /// </summary>
    public int GetHomingStep(int axis, int step, ref int velocity, ref int accel, ref int direction, ref int sensor, ref int port, ref int point, ref bool edge, ref int time_wait){
        int result = 0;

        try{
            int _velocity;
            int _accel;
            int _direction;
            int _sensor;
            int _port;
            int _point;
            int _edge;
            int _time_wait;
            result = eSnetGetHomingStep(NetID, axis, step, out _velocity, out _accel, out _direction, out _sensor, out _port, out _point, out _edge, out _time_wait);
            if(result == 0){
                velocity = _velocity;
                accel = _accel;
                direction = _direction;
                sensor = _sensor;
                port = _port;
                point = _point;
                edge = (_edge == 1)? true : false;
                time_wait = _time_wait;
            }
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// zero_offset and set_time are passed unchanged.
    /// </summary>
    public int SetHomingShift(int axis, int zero_offset, int set_time){
        int result = 0;

        try{
            result = eSnetSetHomingShift(NetID, axis, zero_offset, set_time);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// Adds velocity, accel, decel and two jerk values to the SetHomingShift arguments, all passed
    /// unchanged.
    /// </summary>
    public int SetHomingShiftEx(int axis, int velocity, int accel, int decel, int jerk_acc, int jerk_dec, int zero_offset, int set_time){
        int result = 0;

        try{
            result = eSnetSetHomingShiftEx(NetID, axis, velocity, accel, decel, jerk_acc, jerk_dec, zero_offset, set_time);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// Both values are copied back only on a 0 result.
    /// </summary>
    public int GetHomingShift(int axis, ref int zero_offset, ref int set_time){
        int result = 0;

        try{
            int _zero_offset;
            int _set_time;
            result = eSnetGetHomingShift(NetID, axis, out _zero_offset, out _set_time);
            if(result == 0){
                zero_offset = _zero_offset;
                set_time = _set_time;
            }
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// All seven values are copied back together on 0, in the same order SetHomingShiftEx takes
    /// them.
    /// </summary>
    public int GetHomingShiftEx(int axis, ref int velocity, ref int accel, ref int decel, ref int jerk_acc, ref int jerk_dec, ref int zero_offset, ref int set_time){
        int result = 0;

        try{
            int _velocity;
            int _accel;
            int _decel;
            int _jerk_acc;
            int _jerk_dec;
            int _zero_offset;
            int _set_time;
            result = eSnetGetHomingShiftEx(NetID, axis, out _velocity, out _accel, out _decel, out _jerk_acc, out _jerk_dec, out _zero_offset, out _set_time);
            if(result == 0){
                velocity = _velocity;
                accel = _accel;
                decel = _decel;
                jerk_acc = _jerk_acc;
                jerk_dec = _jerk_dec;
                zero_offset = _zero_offset;
                set_time = _set_time;
            }
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// Calls eSnetStartHoming; StartHomingMethod below calls eSnetStartHomingMethod instead.
    /// </summary>
    public int StartHoming(int axis){
        int result = 0;

        try{
            result = eSnetStartHoming(NetID, axis);
        }catch(Exception){
            result = -1;
        }
        
        return result;
    }

    public int StopHoming(int axis){
        int result = 0;

        try{
            result = eSnetStopHoming(NetID, axis);
        }catch(Exception){
            result = -1;
        }
        
        return result;
    }

    /// <summary>
    /// rate is returned raw and copied only on 0.
    /// </summary>
    public int GetHomingRate(int axis, ref int rate){
        int result = 0;

        try{
            int _rate;
            result = eSnetGetHomingRate(NetID, axis, out _rate);
            if(result == 0){
                rate = _rate;
            }
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// step and eventCode are updated together, and only on 0.
    /// </summary>
    public int GetHomingResult(int axis, ref int step, ref int eventCode){
        int result = 0;

        try{
            int _step;
            int _eventCode;
            result = eSnetGetHomingResult(NetID, axis, out _step, out _eventCode);
            if(result == 0){
                step = _step;
                eventCode = _eventCode;
            }
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// done becomes true only for a reported 1.
    /// </summary>
    public int GetIsHomingDone(int axis, ref bool done){
        int result = 0;

        try{
            int _done;
            result = eSnetGetIsHomingDone(NetID, axis, out _done);
            if(result == 0){
                done = (_done == 1)? true : false;
            }
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// use_z is sent as 1 or 0, while direction and sensor stay raw integers.
    /// </summary>
    public int SetHomingMethod(int axis, int direction, int sensor, bool use_z, int set_time, int zero_shift){
        int result = 0;

        try{
            int _use_z = (use_z)? 1 : 0;
            result = eSnetSetHomingMethod(NetID, axis, direction, sensor, _use_z, set_time, zero_shift);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// use_z is true only for 1; the other four values are copied unchanged on 0.
    /// </summary>
    public int GetHomingMethod(int axis, ref int direction, ref int sensor, ref bool use_z, ref int set_time, ref int zero_shift){
        int result = 0;

        try{
            int _direction;
            int _sensor;
            int _use_z;
            int _set_time;
            int _zero_shift;
            result = eSnetGetHomingMethod(NetID, axis, out _direction, out _sensor, out _use_z, out _set_time, out _zero_shift);
            if(result == 0){
                direction = _direction;
                sensor = _sensor;
                use_z = (_use_z == 1)? true : false;
                set_time = _set_time;
                zero_shift = _zero_shift;
            }
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// Four velocities and two accelerations are passed in order; GetHomingMethodSpeed returns them
    /// in the same order.
    /// </summary>
    public int SetHomingMethodSpeed(int axis, int velocity_0, int velocity_1, int velocity_2, int velocity_3, int accel_0, int accel_1){
        int result = 0;

        try{
            result = eSnetSetHomingMethodSpeed(NetID, axis, velocity_0, velocity_1, velocity_2, velocity_3, accel_0, accel_1);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    public int GetHomingMethodSpeed(int axis, ref int velocity_0, ref int velocity_1, ref int velocity_2, ref int velocity_3, ref int accel_0, ref int accel_1){
        int result = 0;

        try{
            int _velocity_0;
            int _velocity_1;
            int _velocity_2;
            int _velocity_3;
            int _accel_0;
            int _accel_1;
            result = eSnetGetHomingMethodSpeed(NetID, axis, out _velocity_0, out _velocity_1, out _velocity_2, out _velocity_3, out _accel_0, out _accel_1);
            if(result == 0){
                velocity_0 = _velocity_0;
                velocity_1 = _velocity_1;
                velocity_2 = _velocity_2;
                velocity_3 = _velocity_3;
                accel_0 = _accel_0;
                accel_1 = _accel_1;
            }
        }catch(Exception){
            result = -1;
        }

        return result;
    }

     /// <summary>
     /// Separate entry point from StartHoming, calling eSnetStartHomingMethod.
     /// </summary>
     public int StartHomingMethod(int axis){
        int result = 0;

        try{
            result = eSnetStartHomingMethod(NetID, axis);
        }catch(Exception){
            result = -1;
        }
        
        return result;
    }

    /// <summary>
    /// data is a by-value parameter passed on as out, so anything the call writes lands in this
    /// method's copy, never in the caller's struct. move_type is sent as its integer value.
    /// </summary>
    public int Move(int axis, eSnetMoveType move_type, MOVE_COMPONENT_EX data){
        int result = 0;

        try{
            result = eSnetMove(NetID, axis, (int)move_type, out data);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// relative, moving_option and profile_type are plain integers here, not enums.
    /// </summary>
    public int MoveEx(int axis, int relative, int moving_option, int profile_type, int velocity, int accel, int decel, int acc_jerk, int dec_jerk, int position){
        int result = 0;

        try{
            result = eSnetMoveEx(NetID, axis, relative, moving_option, profile_type, velocity, accel, decel, acc_jerk, dec_jerk, position);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// Same handling as Move, with a MOVE_COMPONENT copy and eSnetMoveSingle.
    /// </summary>
    public int MoveSingle(int axis, eSnetMoveType move_type, MOVE_COMPONENT data){
        int result = 0;

        try{
            result = eSnetMoveSingle(NetID, axis, (int)move_type, out data);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// move_type is sent as its integer value; the motion values pass unchanged.
    /// </summary>
    public int MoveSingleEx(int axis, eSnetMoveType move_type, int velocity, int accel, int decel, int jerk, int position){
        int result = 0;

        try{
            result = eSnetMoveSingleEx(NetID, axis, (int)move_type, velocity, accel, decel, jerk, position);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// edge is sent as 1 or 0; direction, port, point and area stay raw integers.
    /// </summary>
    public int MoveSingleExIo(int axis, eSnetMoveType move_type, int velocity, int accel, int decel, int jerk, int direction, int port, int point, int area, bool edge){
        int result = 0;

        try{
            int _edge = (edge)? 1 : 0;
            result = eSnetMoveSingleExIo(NetID, axis, (int)move_type, velocity, accel, decel, jerk, direction, port, point, area, _edge);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// The eSnetMoveDirection value is cast to int for eSnetMoveSingleExJog.
    /// </summary>
    public int MoveAxisSingleExJog(int axis, int velocity, int accel, int decel, int jerk, eSnetMoveDirection direction){
        int result = 0;

        try{
            result = eSnetMoveSingleExJog(NetID, axis, velocity, accel, decel, jerk, (int)direction);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// Each of the eight arrays needs at least one element, because its first element is passed by
    /// reference. Unlike MoveLineMultiAxis, no length is checked against axis_count here.
    /// </summary>
    public int MoveMultiAxis(int axis_count, int[] axis, int[] move_type, int[] velocity, int[] accel, int[] decel, int[] jerk_acc, int[] jerk_dec, int[] position){
        int result = 0;

        try{
            result = eSnetMoveMultiAxis(NetID, axis_count, out axis[0], out move_type[0], out velocity[0], out accel[0], out decel[0], out jerk_acc[0], out jerk_dec[0], out position[0]);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    public int MoveVelocityAd(int axis, int velocity, int accel, int decel, int direction, int ad_index, int ad_value){
        int result = 0;

        try{
            result = eSnetMoveVelocityAd(NetID, axis, velocity, accel, decel, direction, ad_index, ad_value);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    public int MovePositionAd(int axis, int velocity, int accel, int decel, int jerk, int position, int ad_index, int ad_value){
        int result = 0;

        try{
            result = eSnetMovePositionAd(NetID, axis, velocity, accel, decel, jerk, position, ad_index, ad_value);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    public int MoveLine(int axis0, int axis1, int axis2, int axis3, int axis0_position, int axis1_position, int axis2_position, int axis3_position, int velocity, int accel, int decel, int jerk_acc, int jerk_dec){
        int result = 0;

        try{
            result = eSnetMoveLine(NetID, axis0, axis1, axis2, axis3, axis0_position, axis1_position, axis2_position, axis3_position, velocity, accel, decel, jerk_acc, jerk_dec);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// axis and position must each hold at least axis_count entries, or 8 is returned without
    /// calling the device. Example: axis_count 3 with a two-element position array returns 8.
    /// </summary>
    public int MoveLineMultiAxis(int axis_count, int[] axis, int[] position, int velocity, int accel, int decel, int jerk_acc, int jerk_dec){
        int result = 0;

        try{
            if(axis.Length < axis_count){
                return 8;
            }

            if(position.Length < axis_count){
                return 8;
            }

            // With axis_count 0 and empty arrays the checks pass, but axis[0] throws and -1 is
            // returned.
            result = eSnetMoveLineMultiAxis(NetID, axis_count, out axis[0], out position[0], velocity, accel, decel, jerk_acc, jerk_dec);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// cw_ccw and radius are plain integers; all thirteen values pass unchanged.
    /// </summary>
    public int MoveArcRadius(int axis0, int axis1, int axis2, int axis0_position, int axis1_position, int axis2_position, int cw_ccw, int radius, int velocity, int accel, int decel, int jerk_acc, int jerk_dec){
        int result = 0;

        try{
            result = eSnetMoveArcRadius(NetID, axis0, axis1, axis2, axis0_position, axis1_position, axis2_position, cw_ccw, radius, velocity, accel, decel, jerk_acc, jerk_dec);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// The arc is given by center_x, center_y and angle instead of end positions for axis0 and
    /// axis1.
    /// </summary>
    public int MoveArcAngle(int axis0, int axis1, int axis2, int center_x, int center_y, int angle, int axis2_position, int velocity, int accel, int decel, int jerk_acc, int jerk_dec){
        int result = 0;

        try{
            result = eSnetMoveArcAngle(NetID, axis0, axis1, axis2, center_x, center_y, angle, axis2_position, velocity, accel, decel, jerk_acc, jerk_dec);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// Takes a mid point and an end point for axis0 and axis1, plus an end position for axis2.
    /// </summary>
    public int MoveArcPoint(int axis0, int axis1, int axis2, int axis0_midpos, int axis1_midpos, int axis0_endpos, int axis1_endpos, int axis2_endpos, int velocity, int accel, int decel, int jerk_acc, int jerk_dec){
        int result = 0;

        try{
            result = eSnetMoveArcPoint(NetID, axis0, axis1, axis2, axis0_midpos, axis1_midpos, axis0_endpos, axis1_endpos, axis2_endpos, velocity, accel, decel, jerk_acc, jerk_dec);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// Like MoveArcAngle with rotation_count and cw_ccw added; values pass unchanged.
    /// </summary>
    public int MoveHelical(int axis0, int axis1, int axis2, int center_x, int center_y, int rotation_count, int angle, int axis2_position, int cw_ccw, int velocity, int accel, int decel, int jerk_acc, int jerk_dec){
        int result = 0;

        try{
            result = eSnetMoveHelical(NetID, axis0, axis1, axis2, center_x, center_y, rotation_count, angle, axis2_position, cw_ccw, velocity, accel, decel, jerk_acc, jerk_dec);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// Five arrays go over by their first element, so each must be non-empty. No lengths are
    /// checked against point_count or sampling_count.
    /// </summary>
    public int MoveSpline(int axis_x, int axis_y, int point_count, int[] x_points, int[] y_points, int sampling_count, float[] xs, float[] ys, eSnetSplineType type, int axis3, int[] axis3_positions, int velocity, int accel, int decel, int jerk_acc, int jerk_dec){
        int result = 0;

        try{

            // Only CubicHermite maps to 1; every other eSnetSplineType is sent as 0.
            int _type = 0;
            if(type == eSnetSplineType.CubicHermite){
                _type = 1;
            }

            result = eSnetMoveSpline(NetID, axis_x, axis_y, point_count, out x_points[0], out y_points[0], sampling_count, out xs[0], out ys[0], _type, axis3, out axis3_positions[0], velocity, accel, decel, jerk_acc, jerk_dec);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// channel is passed unchanged; GetContiCh reads it back.
    /// </summary>
    public int SetContiCh(int channel){
        int result = 0;

        try{
            result = eSnetSetContiCh(NetID, channel);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    public int GetContiCh(ref int channel){
        int result = 0;

        try{
            int _channel;
            result = eSnetGetContiCh(NetID, out _channel);
            if(result == 0){
                channel = _channel;
            }
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// disable is sent as 1 or 0.
    /// </summary>
    public int SetContiJobDisableIo(bool disable){
        int result = 0;

        try{
            int _disable = (disable)? 1 : 0;
            result = eSnetSetContiJobDisableIo(NetID, _disable);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// disable becomes true only for a reported 1.
    /// </summary>
    public int GetContiJobDisableIo(ref bool disable){
        int result = 0;

        try{
            int _disable;
            result = eSnetGetContiJobDisableIo(NetID, out _disable);
            if(result == 0){
                disable = (_disable == 1)? true : false;
            }
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// Begin and End are separate forwarding calls, and no state is kept here, so this class does
    /// not check that they are paired.
    /// </summary>
    public int BeginContiMakeJob(){
        int result = 0;

        try{
            result = eSnetBeginContiMakeJob(NetID);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    public int EndContiMakeJob(){
        int result = 0;

        try{
            result = eSnetEndContiMakeJob(NetID);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// Both counts are copied back together only on 0.
    /// </summary>
    public int GetContiJobIndexCount(ref int all_index_count, ref int moving_step_count){
        int result = 0;

        try{
            int _all_index_count;
            int _moving_step_count;
            result = eSnetGetContiJobIndexCount(NetID, out _all_index_count, out _moving_step_count);
            if(result == 0){
                all_index_count = _all_index_count;
                moving_step_count = _moving_step_count;
            }
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    public int StartConti(int channel){
        int result = 0;

        try{
            result = eSnetStartConti(NetID, channel);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// decel is passed as given along with the channel.
    /// </summary>
    public int StopConti(int channel, int decel){
        int result = 0;

        try{
            result = eSnetStopConti(NetID, channel, decel);
        }catch(Exception){
            result = -1;
        }
        
        return result;
    }

    /// <summary>
    /// Takes no channel, unlike GetContiInfoResult; is_moving is true only for 1.
    /// </summary>
    public int GetContiIsMotion(ref bool is_moving, ref int current_motion_step){
        int result = 0;

        try{
            int _is_moving;
            int _current_motion_step;
            result = eSnetGetContiIsMotion(NetID, out _is_moving, out _current_motion_step);
            if(result == 0){
                is_moving = (_is_moving == 1)? true : false;
                current_motion_step = _current_motion_step;
            }
        }catch(Exception){
            result = -1;
        }

        return result;

    }

    /// <summary>
    /// current_motion_command is cast to eSnetContiMovingInfo without a range check, so unlisted
    /// numbers pass through as enum values.
    /// </summary>
    public int GetContiInfoResult(int channel, ref bool is_moving, ref int current_motion_step, ref eSnetContiMovingInfo current_motion_command){
        int result = 0;

        try{
            int _moving;
            int _current_motion_step;
            int _current_motion_command;
            result = eSnetGetContiInfoResult(NetID, channel, out _moving, out _current_motion_step, out _current_motion_command);
            if(result == 0){
                is_moving = (_moving == 1)? true : false;
                current_motion_step = _current_motion_step;
                current_motion_command = (eSnetContiMovingInfo)_current_motion_command;
            }
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// Each of the five arrays must hold at least output_count entries, and output_count must be
    /// above zero; otherwise 8 is returned without calling the device.
    /// </summary>
    public int SetContiOutputConfig(int output_count, bool select_distance_or_time, int[] output_type, int[] port, int[] point, bool[] on_off, int[] distance_before_moving_step_end){
        int result = 0;

        try{
            if(output_type.Length < output_count){
                return 8;
            }

            if(port.Length < output_count){
                return 8;
            }

            if(point.Length < output_count){
                return 8;
            }

            if(on_off.Length < output_count){
                return 8;
            }

            if(distance_before_moving_step_end.Length < output_count){
                return 8;
            }

            // The bools are copied into a new int array sized to output_count, 1 for true and 0
            // for false. Example: on_off {true, false, true} with a count of 2 gives {1, 0}, and
            // the extra entry is ignored.
            int[] _on_off;
            if(output_count > 0){
                _on_off = new int[output_count];
                for(int i = 0; i < output_count; i++)
                {
                    if(on_off[i] == true){
                        _on_off[i] = 1;
                    }
                    else{
                        _on_off[i] = 0;
                    }
                }
            }
            else{
                // A count of 0 or below returns 8. This branch also keeps _on_off definitely
                // assigned before it is used below.
                return 8;
            }


            // select_distance_or_time is sent as 1 or 0; the four int arrays are passed by their
            // first element.
            int _select_distance_or_time = (select_distance_or_time)? 1 : 0;
            
            result = eSnetSetContiOutputConfig(NetID, output_count, _select_distance_or_time, out output_type[0], out port[0], out point[0], out _on_off[0], out distance_before_moving_step_end[0]);
        }catch(Exception){
            result = -1;
        }
        
        return result;
    }

    /// <summary>
    /// Every array must hold at least 8 entries, whatever output_index is, or 8 is returned.
    /// </summary>
    public int GetContiOutputConfig(int output_index, ref int output_count, ref bool select_distance_or_time, int[] output_type, int[] port, int[] point, bool[] on_off, int[] distance_before_moving_step_end){
        int result = 0;
        int _output_count = 0;
        int _select_distance_or_time = 0;

        try{
            if(output_type.Length < 8){
                return 8;
            }

            if(port.Length < 8){
                return 8;
            }

            if(point.Length < 8){
                return 8;
            }

            if(on_off.Length < 8){
                return 8;
            }

            if(distance_before_moving_step_end.Length < 8){
                return 8;
            }

            // Sized to on_off.Length, which is at least 8 after the checks above. After success
            // every entry is mapped back to on_off, true only for 1.
            int[] _on_off = new int[on_off.Length];

            // The four int arrays are written directly, so unlike output_count and on_off they are
            // not held back when the result is nonzero.
            result = eSnetGetContiOutputConfig(NetID, output_index, out _output_count, out _select_distance_or_time, out output_type[0], out port[0], out point[0], out _on_off[0], out distance_before_moving_step_end[0]);
            if(result == 0){
                output_count = _output_count;
                select_distance_or_time = (_select_distance_or_time == 1)? true : false;

                for(int i = 0; i < _on_off.Length; i++)
                {
                    on_off[i] = (_on_off[i] == 1)? true : false;
                }
            }
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    public int SetContiDwell(int dwell){
        int result = 0;

        try{
            result = eSnetSetContiDwell(NetID, dwell);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// Each array must hold at least output_count entries. Unlike SetContiOutputConfig, a zero
    /// count is not rejected; with empty arrays, output_type[0] then throws and -1 is returned.
    /// </summary>
    public int SetContiOutputTrigger(int output_count, int[] output_type, int[] port, int[] point, int[] distance_before_step_end, int[] on_time){
        int result = 0;

        try{

            if(output_type.Length < output_count){
                return 8;
            }

            if(port.Length < output_count){
                return 8;
            }

            if(point.Length < output_count){
                return 8;
            }

            if(distance_before_step_end.Length < output_count){
                return 8;
            }

            if(on_time.Length < output_count){
                return 8;
            }

            result = eSnetSetContiOutputTrigger(NetID, output_count, out output_type[0], out port[0], out point[0], out distance_before_step_end[0], out on_time[0]);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// Needs 8-entry arrays like GetContiOutputConfig.
    /// </summary>
    public int GetContiOutputTrigger(int output_index, ref int output_count, int[] output_type, int[] port, int[] point, int[] distance_before_step_end, int[] on_time){
        int result = 0;
        int _output_count = 0;

        try{
            if(output_type.Length < 8){
                return 8;
            }

            if(port.Length < 8){
                return 8;
            }

            if(point.Length < 8){
                return 8;
            }

            if(distance_before_step_end.Length < 8){
                return 8;
            }
            
            if(on_time.Length < 8){
                return 8;
            } 

            // Only output_count is guarded by the 0 check; the five arrays are filled directly by
            // the call.
            result = eSnetGetContiOutputTrigger(NetID, output_index, out _output_count, out output_type[0], out port[0], out point[0], out distance_before_step_end[0], out on_time[0]);
            if(result == 0){
                output_count = _output_count;
            }
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// command is copied back only on a 0 result.
    /// </summary>
    public int GetContiStepCommand(int channel, int step, ref int command){
        int result = 0;

        try{
            int _command;
            result = eSnetGetContiStepCommand(NetID, channel, step, out _command);
            if(result == 0){
                command = _command;
            }
        }catch(Exception){
            result = -1;
        }

        return result;
    }

    /// <summary>
    /// All twenty values after NetID pass through unchanged and in order; nothing is validated
    /// here.
    /// </summary>
    public int MovePtp(int ptp_index, int single_axis, int plane_axis1, int plane_axis2, int plane_axis3, int single_velocity, int single_accel, int single_decel, int single_jerk, int single_position, int single_destination_position1, int single_destination_position2, int plane_velocity, int plane_accel, int plane_decel, int plane_jerk, int plane_position, int plane_destination_position1, int plane_destination_position2, int plane_destination_position3){
        int result = 0;

        try{
            result = eSnetMovePtp(NetID, ptp_index, single_axis, plane_axis1, plane_axis2, plane_axis3, single_velocity, single_accel, single_decel, single_jerk, single_position, single_destination_position1, single_destination_position2, plane_velocity, plane_accel, plane_decel, plane_jerk, plane_position, plane_destination_position1, plane_destination_position2, plane_destination_position3);
        }catch(Exception){
            result = -1;
        }

        return result;
    }

}
