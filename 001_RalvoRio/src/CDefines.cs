/*
 * Holds program-wide constants: device type ids with their axis counts, connection and user level
 * codes, parameter operation codes, I/O port and point counts, and two enums for move types and
 * scope steps. Other files use them directly; for example, maxAxSnetEcat sizes CDevice.AxisNumber
 * and countMapIoPortEcat sets how many entries CDevice.listMapIoPort gets.
 */
namespace RalvoRio
{
    class CDefines
    {
        // deviceId
        public const int snetP = 10;
        public const int snetRtex = 20;
        public const int snetEcat = 30;
        public const int snetEmdL2k = 11;
        public const int snetEmdEcat = 12;

        // num of axis
        public const int maxAxSnetP = 8;
        /// <summary>
        /// Each max count pairs with the device id of the same name above; CDevice uses the
        /// largest, maxAxSnetEcat, for nMaxCntHwAxis and AxisNumber.
        /// </summary>
        public const int maxAxSnetRtex = 32;
        public const int maxAxSnetEcat = 32;
        public const int maxAxSnetEmdL2k = 8;
        public const int maxAxSnetEmdEcat = 16;

        public const int nConnect = 1;
        public const int nDisconnect = 2;
        public const int nConnectAndThen = 3;
        public const int nDisconnectAndThen = 4;

        public const int nMaxEthernetId = 16;

        public const int nUserOperator = 2;
        public const int nUserMaintenance = 1;
        /// <summary>
        /// Supervisor has the smallest code. SetBasicConfigFromIni assigns it when the oper key is
        /// 1 or more, and CDevice starts at nUserOperator.
        /// </summary>
        public const int nUserSupervisor = 0;

        public const int nParamRead = 0;
        public const int nParamWrite = 1;
        public const int nParamRestart = 2;

        // flag ioport
        public const int nCountFlagIoPoint = 32; // flag point
        public const int countMapIoPoint = 33;
        public const int nCountFlagIoPort = 10;     // flag port
        /// <summary>
        /// CDevice fills listMapIoPort with the values 0 through 4095, one entry per port in this
        /// count.
        /// </summary>
        public const int countMapIoPortEcat = 4096;
        public const int countMapIoPortNormal = 3;

        // remote_io
        public const int nCntRemoteIoPort = 16;
        public const int nCntRemoteIoPoint = 32;

        public const int countPIoInPort = 4;
        public const int countPIoInPoint = 8;
        public const int countPIoOutPort = 3;
        public const int countPIoOutPoint = 8;

        // rtexIo
        public const int nCntRtexIoInPort = 6;
        public const int nCntRtexIoOutPort = 5;
        public const int nCntRtexIoPoint = 8;

        // userIo
        public const int nCntUserIoInPoint = 16;
        public const int nCntUserIoOutPoint = 2;

        public const int nCntRemoteIoCfgStatus = 4;

        // rtexIo
        public const int nCntRtexInputPort = 6;
        public const int nCntRtexInputPoint = 8;
        public const int nCntRtexOutputPort = 5;
        public const int nCntRtexOutputPoint = 8;

        public enum eMoveType
        {
            /// <summary>
            /// The members after Scurve count up from 1000: Trapezoidal 1001, Velocity 1002,
            /// SCurveIo 1003, TrapezoidalIo 1004, VelocityIo 1005.
            /// </summary>
            Scurve = 1000,
            Trapezoidal,
            Velocity,
            SCurveIo,
            TrapezoidalIo,
            VelocityIo
        }

        public enum eScope
        {
            eNone = 0,
            eSamplingStart,
            eGetDataStart,
            eMakeDataStart,
            /// <summary>
            /// The explicit 4 equals what eDrawScope would get anyway after eNone 0 through
            /// eMakeDataStart 3; eDrawScopeInside follows as 5.
            /// </summary>
            eDrawScope = 4,
            eDrawScopeInside,
        }

    }
}
