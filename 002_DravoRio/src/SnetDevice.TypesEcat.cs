/*
 * Declares the enums, structs and callback delegate that SnetDevice exposes, and a set of thin
 * wrappers for EtherCAT node access, CiA402 axis settings, PGV sensor commands, torque limits,
 * soft landing, the axis count and DNC control. Every wrapper adds the instance's NetID as the
 * first argument, forwards its own arguments to the matching eSnet-prefixed call, and returns that
 * call's int status. Any exception thrown inside the try becomes -1, which equals
 * eSnetApiReturnCode.Exception. Scalar outputs reach the caller through ref parameters, and array
 * outputs go in through the array's first element. NetID is the only instance state these wrappers
 * read.
 */
using System;

using System.Runtime.InteropServices;

namespace DravoRio
{
    public partial class SnetDevice
    {

        #region enum type

        #region explicit type 


        /// <summary>
        /// Selects which PDO direction EcatGetCoePdo addresses. The member is cast to int before it
        /// is forwarded, so RxPDO goes out as 1 and TxPDO as 2. No member has the value 0, so
        /// default(eSnetEcatCoeObjectType) matches neither name.
        /// </summary>
        public enum eSnetEcatCoeObjectType
        {
            RxPDO = 1,         /*< set or get RxPDO SDO. */
            TxPDO = 2
        };

        #endregion

    	#region enum _eSnetAxisStatus

        /// <summary>
        /// Bit info 
        /// </summary>
        public enum _eSnetAxisStatus
        {
            /// <summary>
            /// Each member is a single bit, so a status word is tested with a bitwise AND against
            /// one member. For example, a word of 0x85 has bits 0, 2 and 7 set, which means
            /// MotionDone, ServoOn and InpositionDone are set and every other flag is clear.
            /// </summary>
            MotionDone = 1 << 0,   /*< Motion Done Bit */
            ServoReady = 1 << 1,   /*< Servo Ready Bit */
            ServoOn = 1 << 2,   /*< Servo 상태 Bit */
            MotionFault = 1 << 3,   /*< Motion Fault Bit */
            ProfileDone = 1 << 4,   /*< Profile Done Bit */
            /// <summary>
            /// Bit 5 has a name, but nothing in this code gives it a meaning.
            /// </summary>
            Reserved = 1 << 5,   /*< Reserved Bit */
            MoveDirection = 1 << 6,   /*< Moving Direction Bit */
            InpositionDone = 1 << 7,   /*< Inposition Done Bit */
            HardwareLimitPlus = 1 << 8,   /*< Hardware Plus Limit Bit */
            HardwareLimitMinus = 1 << 9,   /*< Hardware Minus Limit Bit */
            InpositionTimeOut = 1 << 10,  /*< Inposition Timeout */
            FollowingError = 1 << 11,      /* < Following Error */
            SoftwareLimitPlus = 1 << 12,      /* < Software Plus Limit */
            /// <summary>
            /// The highest flag is 1 &lt;&lt; 13, which is 8192, so every defined bit fits in the
            /// low 14 bits of an int.
            /// </summary>
            SoftwareLimitMinus = 1 << 13,      /* < Software Minus Limit */
        };

        /// <summary>
        /// Unlike the status flags above, these are the sequential indices 0 to 3, not bit masks.
        /// ORing two of them gives another index, not a set; for example, LimitPlus | HomeSensor is
        /// 3, the same as ZPhase.
        /// </summary>
        public enum eSnetAxisSensor
        {
            LimitMinus = 0,
            LimitPlus = 1,
            HomeSensor = 2,
            ZPhase = 3,
        };


        #endregion

        #region enum eSnetMoveType

        /// <summary>
        /// Profile codes start at 1000. Each of the three Io variants is its plain counterpart plus
        /// 3: Scurve 1000 pairs with ScurveIo 1003, Trapezoidal 1001 with TrapezoidalIo 1004, and
        /// Velocity 1002 with VelocityIo 1005.
        /// </summary>
        public enum eSnetMoveType
        {
            Scurve = 1000,
            Trapezoidal = 1001,
            Velocity = 1002,
            ScurveIo = 1003,
            TrapezoidalIo = 1004,
            VelocityIo = 1005
        };

        #endregion

        #region enum eSnetMoveDirection

        /// <summary>
        /// Casting a member to int gives -1 or 1. There is no zero member, so an uninitialised
        /// field of this type holds 0 and matches neither name.
        /// </summary>
        public enum eSnetMoveDirection
        {
            Negative = -1,  /*< Negative direction 에 대한 상수 `-1` */
            Positive = 1,  /*< Positive direction 에 대한 상수 `1` */
        };

        #endregion

        #region enum eSnetOriginEdge

        /// <summary>
        /// Falling is 0, so a default or zeroed value of this enum reads as Falling, not Rising.
        /// </summary>
        public enum eSnetOriginEdge
        {
            Rising = 1,
            Falling = 0
        };
        #endregion

        #region enum eSnetOriginState

        /// <summary>
        /// Only OriginDoneOk, 1, is nonzero, so a zero-initialised state reads as OriginEventNone.
        /// </summary>
        public enum eSnetOriginState
        {
            OriginEventNone = 0,
            OriginDoneOk = 1
        };

        #endregion

        #region enum eSnetOriginUseZ

        /// <summary>
        /// The sign gives the Z-phase direction and 0 means Unused, so a default value of this enum
        /// is Unused.
        /// </summary>
        public enum eSnetOriginUseZ
        {
            DirectionMinus = -1,
            Unused = 0,
            DirectionPlus = 1
        };

        #endregion

        #region enum eSnetOriginEtc

        /// <summary>
        /// ExitOperation and LimitCheckUseHomeSensAtFirstStep both equal -1. A raw -1 cannot tell
        /// them apart, and ToString on it returns one of the two names. IoArea, 1, and ZPhaseArea,
        /// 0xf, are the only positive members.
        /// </summary>
        public enum eSnetOriginEtc
        {
            IoArea = 1,
            ZPhaseArea = 0xf,
            ExitOperation = -1,
            LimitCheckUseHomeSensAtFirstStep = -1,
            LimitCheckUseHomeSensAtSecondStep = -2
        };

        #endregion

        #region enum eSnetApiReturnCode
        /// <summary>
        /// Return flag of the API
        /// <remarks>If the return value is SUCCESS(0). It is success. 
        ///             <code>While(!api_func())</code>
        /// </remarks>
        /// </summary>
        public enum eSnetApiReturnCode
        {
            /// <summary>
            /// Exception, -1, is the value every wrapper below returns when its call throws.
            /// Success is 0 and every other member is positive, so a caller can test for success
            /// with a single comparison against 0.
            /// </summary>
            Exception = -1,
            Success = 0,
            NotConnected = 1,
            FailedConnect = 2,
            AlreadyConnected = 3,
            /// <summary>
            /// GetDncStatus returns the literal 8, equal to InvalidArgument, when its buffer is too
            /// short.
            /// </summary>
            InvalidArgument = 8,
            FailedCommunication = 13,
            TimeOut = 14,
            InvalidCommand = 15,
            NotReceive = 20,
            Disconnected = 50,
            Disconnecting = 51,
            NotInitialize = 100,
            FailedInitialize = 101,
            OutOfMemory = 110,
            DataOverflow = 111,
            DataUnderflow = 112,
            NullPtr = 113,
            SizeOverflow = 114,
            SizeUnderflow = 115,

            NotSupported = 200,


            /// <summary>
            /// From here the codes are grouped by feature: a Base member marks where a block starts
            /// and the detailed codes follow it. For example, OriginErrorBase is 300 with origin
            /// failures from 310 to 394, and MoveBase is 1000 with move failures from 1001 to 1011.
            /// </summary>
            OriginErrorBase = 300,
            OriginErrorCommand = 310,
            OriginPreLimitMinusOn = 320,
            OriginPreLimitPlusOn = 321,
            OriginPreSvOff = 322,
            OriginPreIsNotStepContents = 323,
            OriginSvOff = 330,
            OriginHomeSensorOnAtFalling = 340,
            OriginHomeSensorOffAtRising = 341,
            OriginLimitMinusOnAtHomeSensor = 342,
            OriginLimitPlusOnAtHomeSensor = 343,
            OriginLimitMinusOffAtRising = 350,
            OriginLimitMinusOnAtFalling = 351,
            OriginLimitPlusOnAtLimitMinus = 352,
            OriginLimitPlusOffAtRising = 360,
            OriginLimitPlusOnAtFalling = 361,
            OriginLimitMinusOnAtLimitPlus = 362,
            OriginUnderDwellReset = 364,
            OriginUnderDwellServoOff = 365,
            OriginHomeSensorOnAtZPhase = 370,
            OriginLimitMinusOnAtZPhase = 371,
            OriginLimitPlusOnAtZPhase = 372,
            OriginLimitMinusOnAtOffsetMove = 380,
            OriginLimitPlusOnAtOffsetMove = 381,
            OriginPositionDismatchAtOffsetMove = 382,
            OriginDismatchNetId = 390,
            OriginCommandReturnTimeOut = 391,
            OriginCommandWrongArgument = 392,
            OriginCommandWrongReturn = 393,
            OriginCommandDisconnect = 394,

            MoveBase = 1000,
            MoveInvalidAxis = 1001,
            MoveAxisAlarm = 1002,
            MoveAxisMoving = 1003,
            MoveInvalidVelocity = 1004,
            MoveMpgMode = 1005,
            MoveInterpolationAxis = 1006,
            MoveSyncSlaveAxis = 1007,
            MoveInvalidPosition = 1008,
            MoveSoftwarePositionLimitPositive = 1009,
            MoveSoftwarePositionLimitNegative = 1010,
            MoveSyncErrorSlave = 1011,
            InterpolationBase = 1100,
            InterpolationTrajFull = 1101,
            InterpolationAxisAlarm = 1102,
            InterpolationAxisBusy = 1103,
            InterpolationVelocityZero = 1104,
            InterpolationAxisCount = 1106,
            InterpolationAxisNumber = 1107,
            InterpolationAngle = 1108,
            InterpolationParameter = 1109,
            InterpolationRadiusTooSmall = 1110,
            InterpolationCenterPositionCalculation = 1111,
            InterpolationMovingPositionZero = 1112,
            InterpolationAxisSyncSlave = 1113,
            ContinuousBase = 1200,
            ContinuousChNumberOver = 1201,
            ContinuousOverIndex = 1202,
            ContinuousNotBeginCommand = 1203,
            ContinuousOutputNumberOver = 1204,
            ContinuousAxisUseAnother = 1205,
            ContinuousOutputOverIndex = 1206,
            /// <summary>
            /// Numbering inside a block has gaps; DNC has no 1251, and Interpolation has no 1105.
            /// Compare codes by name rather than by counting up from a base.
            /// </summary>
            DNCBase = 1250,
            DNCBusy = 1252,
            DNCContiRun = 1253,
            DNCContiMakeJob = 1254,
            DNCBufferFull = 1255,
            OverrideBase = 1300,
            OverrideAxisNumber = 1301,
            OverrideAxisNotBusy = 1302,
            OverrideInterpolationUse = 1303,
            OverrideVelocity = 1304,
            OverrideInterpolationNotUse = 1305,
            OverrideAxisBusy = 1306,
            OverrideParameter = 1307,
            OverridePositionBase = 1350,
            OverridePositionInvalidAxis = 1351,
            OverridePositionNotRunning = 1352,
            OverridePositionInterpolation = 1353,
            OverridePositionInvalidPoisition = 1354,
            OverridePositionInvalidRelative = 1355,
            MpgBase = 1400,
            MpgIsNotSteadyState = 1401,

            SetOutputForBase = 1600,
            SetOutputForTime = 1601,
            SetOutputForType = 1602,
            SetOutputForPort = 1603,
            SetOutputForRun = 1604,
            SetOutputAtPositionBase = 1650,
            SetOutputAtPositionAxis = 1651,
            SetOutputAtPositionMode = 1652,
            SetOutputAtPositionOutcount = 1653,

            DacBase = 1700,
            DacNumber = 1701,
            DacRange = 1702,

            AdcBase = 1800,
            AdcNmber = 1801,
            AdcRange = 1802,

            MoveVelocityAdBase = 1900,
            MoveVelocityAdAxisBusy = 1901,
            MoveVelocityAdNumber = 1902,
            MoveVelocityAdDirection = 1903,
            MoveVelocityAdVelocity = 1904,
            /// <summary>
            /// MoveVelocityAdOthers takes 1999, the top of the 1900 block, not the next free value
            /// after 1904.
            /// </summary>
            MoveVelocityAdOthers = 1999,
            TriggerBase = 2100,
            TriggerChannelOverCount = 2101,
            TriggerOutPositionOverCount = 2102,
            PtpMoveBase = 2200,
            PtpMoveSetOverCount = 2201,
            PtpMoveMovingIndexOccupied = 2202,
            PtpMoveIndexFault = 2203,
            PtpMovePlaneAxisNotDefined = 2204,
            PtpMoveMovingVelocitySetFault = 2205,
            PtpMoveSinglePositionSetFault = 2206,
            PtpMovePlaneAxis1Occupied = 2207,
            PtpMovePlaneAxis2Occupied = 2208,
            PtpMovePlaneAxis3Occupied = 2209,
            PtpMoveSingleAxisOccupied = 2210,
            PtpMovePlaneVelocitySetFault = 2211,
            PtpMovePlanePositionSetFault = 2212,
            PtpMovePlaneAxis3IndexOverlap = 2213,
            PtpMovePlaneAndSigleAxisOverlap = 2214,
            PositionAutoResetBase = 2300,
            PositionAutoResetOverAxisIndex = 2301,
            LatchInputChannelBase = 2400,
            LatchInputChannelIndexFault = 2401,
            LatchInputChannelTypeFault = 2402,
            LatchInputChannelPortFault = 2403,
            LatchInputChannelPointFault = 2404,
            SplineBase = 2500,
            SplineSamplingCountOver = 2501,
            SplinePointMinimumCount = 2502,
            SplinePointMaximumCount = 2503,
            SplineStartPointSlopeOver = 2504,
            SplineEndPointSlopeOver = 2505,
            SplineInnerBufferOverflow = 2506,
            SplineAlgorithmClass = 2507,
            SplineMovingCommandPositionError = 2508,
            InterpolTriggerBase = 2600,
            InterpolTriggerNoSetAxis = 2601,
            InterpolTriggerAxisNumber = 2602,
            InterpolTriggerDistance = 2603,
            InterpolTriggerTime = 2604,
            TorqueLimitBase = 2700,
            TorqueLimitAxisNoError = 2701,
            TorqueLimitAxisNoOver = 2702,
            TorqueLimitSetTrq = 2703,
            TorqueLimitRtexComBusy = 2704,
            TorqueLimitSetTimeOver = 2705,
            TorqueLimitMoveAxisRun = 2706,
            TorqueLimitMoveAxisContiUse = 2707,
            TorqueLimitNotSupport = 2708,
            TorqueLimitAndMoveBase = 2720,
            TorqueLimitAndMoveAxisNumber = 2721,
            TorqueLimitAndMoveNoOver = 2722,
            TorqueLimitAndMoveAxisMoving = 2723,
            TorqueLimitAndMoveAxisAlarm = 2724,
            TorqueLimitAndMoveInterpolation = 2725,
            TorqueLimitAndMoveSyncSlaveAxis = 2726,
            TorqueLimitAndMoveMpgMode = 2727,
            TorqueLimitAndMoveRunning = 2728,
            RtexAlarmWarningBase = 2800,
            RtexAlarmWarningAxisNoError = 2801,
            RtexAlarmWarningAxisNoOver = 2802,
            RtexAlarmWarningRtexComBusy = 2803,
            RtexAlarmWarningTimeOver = 2804,
            RtexMonitorCmdBase = 2810,
            RtexMonitorCmdAxisNoError = 2811,
            RtexMonitorCmdAxisNoOver = 2812,
            RtexMonitorCmdComBysy = 2813,
            RtexMonitorCmdTimeOver = 2814,
            RtexDrvSystemIdBase = 2820,
            RtexDrvSystemIdAxisNoError = 2821,
            RtexDrvSystemIdAxisNoOver = 2822,
            RtexDrvSystemIdComBysy = 2823,
            RtexDrvSystemIdTimeOver = 2824,
            RtexIoSlaveBase = 2830,
            RtexIoSlaveIndexNoError = 2831,
            RtexIoSlaveIndexNoError2 = 2832,
            RtexIoSlaveIndexNoError3 = 2833,
            RtexIoSlavePointNoOver = 2834,
            RtexIoSlavePortNoOver = 2835,
            RtexConnectInfoBase = 2840,
            RtexParaReadWriteBase = 2850,
            RtexParaReadWriteErr1 = 2851,
            RtexParaReadWriteErr2 = 2852,
            RtexParaReadWriteErr3 = 2853,
            RtexParaReadWriteErr4 = 2854,
            RtexParaReadWriteErr5 = 2855,
            RtexParaReadWriteErr6 = 2856,
            RtexParaReadWriteErr7 = 2857,
            RtexParaReadWriteErr8 = 2858,
            /// <summary>
            /// CommandFilter, 2900, acts as this block's base even though its name has no Base
            /// suffix.
            /// </summary>
            CommandFilter = 2900,
            CommandFilterNotSteadyState = 2901,
            CommandFilterEnableError = 2902,
            CommandFilterParaError = 2903,
            LinearCompensationBase = 3000,
            LinearCompensationAxisNoError = 3001,
            LinearCompensationCountError = 3002,
            InterruptEventBase = 4000,
            InterruptEventInvalidEnable = 4001,
            InterruptEventInvalidIndex = 4002,
            InterruptEventInvalidInputType = 4003,
            InterruptEventInvalidInputPort = 4004,
            InterruptEventInvalidInputPoint = 4005,
            InterruptEventInvalidInputActive = 4006,
            InterruptEventFailInitialization = 4020,
            InterruptEventNotEnable = 4021,
            InterruptEventInvalidTableIndex = 4022,
            InterruptEventInvalidAxisIndex = 4030,
            InterruptEventInvalidAxisType = 4031,
            InterruptEventInvalidInputChannel = 4040,
            InterruptEventWaiting = 4050,
            InterruptEventFailedWaiting = 4051,
            InterruptEventFailedStartServer = 4060,
            InterruptEventAlreadyStartServer = 4061,
            InterruptEventNotStartServer = 4062,
            InterruptEventFailedStopServer = 4065,
            InterruptEventFailedGetServer = 4070,
            InterruptEventFailedSetServer = 4071,
            InterruptEventFailedCreateThread = 4080,
            InterruptEventFailedDeleteThread = 4081,
            InterruptEventInvalidToken = 4100,
            InterruptEventInvalidCommand = 4101,
            InterruptEventInvalidData = 4102,
            InterruptEventInvalidArgument = 4110,
            GantrySyncEventBase = 5000,
            GantrySyncAxisNoOver = 5001,
            GantrySyncInvalidEnable = 5002,
            GantrySyncInvalidAxis = 5003,
            GantrySyncMovingSlave = 5004,
            OverrideExBase = 6000,
            OverrideExInvalidArgument = 6001,
            OverrideExInvalidAxis = 6003,
            OverrideExParameter = 6010,
            OverrideExInvalidProfile = 6011,
            OverrideExInterpolation = 6020,
            OverrideExSlaveAxis = 6021,
            OverrideExNoVelocity = 6050,
            OverrideExNoAccelTime = 6051,
            OverrideExNoJerk = 6052,
            OverrideExInvalidPosition = 6060,
            OverrideExNotRunning = 6070,
            OverrideExAlarm = 6072,
            OverrideExOtherCommand = 6073,
            OverrideExAxisBusy = 6075,
            OverrideExSensorLimitPositive = 6078,
            OverrideExSensorLimitNegative = 6079,
            IoMapBase = 7000,
            IoMapInvalidAddress = 7001,
            IoMapInvalidCount = 7002,
            IoMapBitError = 7003,
            IoMapInvalidOnOff = 7004,
            IoStopBase = 8000,
            IoStopInvalidAxis = 8001,
            IoStopMovingAsSlave = 8002,
            IoStopInvalidEnable = 8003,
            IoStopInvalidAddress = 8004,
            IoStopInvalidBit = 8005,
            IoStopInvalidType = 8006,
            MoveExBase = 9000,
            MoveExInvalidArgument = 9001,
            MoveExInvalidAxis = 9003,
            MoveExParameter = 9010,
            MoveExInvalidProfile = 9011,
            MoveExInterpolation = 9020,
            MoveExSlaveAxis = 9021,
            MoveExNoVelocity = 9050,
            MoveExNoAccelTime = 9051,
            MoveExNoJerk = 9052,
            MoveExInvalidPosition = 9060,
            MoveExNotRunning = 9070,
            MoveExAlarm = 9072,
            MoveExOtherCommand = 9073,
            MoveExAxisBusy = 9075,
            MoveExSensorLimitPositive = 9078,
            MoveExSensorLimitNegative = 9079,
            VelocityBase = 11000,
            VelocityInvalidAxis = 11001,
            VelocityInvalidUnit = 11002,
            TorqueBase = 12000,
            TorqueInvalidAxis = 12001,
            TorqueInvalidAxisCount = 12002,
            OperationBase = 13000,
            OperationInvalidAxis = 13001,
            CommonParameterBase = 20000,
            CommonParameterTypeError = 20001,
            CommonParameterIndexError = 20002,
            /// <summary>
            /// EtherCAT blocks are nested by magnitude: EcatBase is 100000, EcatCoeBase 110000,
            /// EcatIoNode 111000 and EcatIoRWBase 111100. Each detailed code lies just above its
            /// base.
            /// </summary>
            EcatBase = 100000,
            EcatInvalidNodeIndex = 100002,
            EcatSlaveNumOver = 100014,
            EcatFailOperation = 100100,
            EcatCoeBase = 110000,
            EcatCoeNoObject = 110001,
            EcatCoeNoSlave = 110010,
            EcatCoeNoFmmu = 110011,
            EcatCoeInvalidObjectLength = 110020,
            EcatIoNode = 111000,
            EcatIoNodeOverNodeIndex = 111001,
            EcatIoNodeNotIndex = 111010,
            EcatIoNodeOverIoIndex = 111020,
            EcatIoNodeNoNodeData = 111030,
            EcatIoRWBase = 111100,
            EcatIoRWNotOpmode = 111101,
            EcatIoRWNotNode = 111102,
            EcatIoRWCia402 = 111103,
            EcatIoRWNotObject = 111104,
            EcatIoRWOverChannel = 111105,
            EcatIoRWInvalidData = 111106,
            CiA402Base = 200000,
            SystemErrorBase = 1000000,
            SystemErrorGetFile = 1000001,
            DrvErrorCheckDelayBase = 2000000,
            DrvErrorCheckDelayTimeOver = 2000001,
            /// <summary>
            /// PgvSensorBase, 200020, and SoftLandingMovePosBase, 200030, are declared after the
            /// 1000000 and 2000000 bases, but their values sit just above CiA402Base, 200000.
            /// Declaration order has no effect on enum values or on lookups.
            /// </summary>
            PgvSensorBase = 200020,
            PgvSensorAddressError = 200021,
            PgvSensorRxTimeOver = 200022,
            PgvSensorRxCheckSumError = 200023,
            SoftLandingMovePosBase = 200030,
            SoftLandingMovePosAxisNoError = 200031,
            SoftLandingMovePosInterpolationUse = 200032,
            SoftLandingMovePosVelocity = 200033,
            SoftLandingMovePosAxisBusy = 200034,
            SoftLandingMovePosNotSupport = 200035,
            SoftLandingMovePosParaError = 200036,
        };

        #endregion

        #region enum eSnetAxisStatusErrorCode

        /// <summary>
        /// Codes 100 to 109 cover servo, limit, following, encoder, analog output and watchdog
        /// conditions, and RtexDriverLinkError stands apart at 200. The values 100 and 101 also
        /// appear in eSnetApiReturnCode as NotInitialize and FailedInitialize, so a raw int must be
        /// read with the right enum.
        /// </summary>
        public enum eSnetAxisStatusErrorCode
        {
            SvReadyError = 100,
            SvAlarmError = 101,
            SoftwarePlusLimitError = 102,
            SoftwareMinusLimitError = 103,
            HardwarePlusLimitError = 104,
            HardwareMinusLimitError = 105,
            FollowingError = 106,
            EncoderLineError = 107,
            AnalogOutputSignalError = 108,
            WatchDogError = 109,
            RtexDriverLinkError = 200,
        };

        #endregion

        #region enum eSnetOperationMode

        /// <summary>
        /// SetOperationMode takes a plain int, so callers cast these members; for example,
        /// (int)CyclicVelocityMode sends 2. No member is 0, and GetOperationMode copies whatever
        /// int the call reports, so it can return values outside this enum.
        /// </summary>
        public enum eSnetOperationMode
        {
            CyclicPositionMode = 1,
            CyclicVelocityMode = 2,
            CyclicTorqueMode = 3,
        };

        #endregion

        #region enum eSnetContiMovingInfo

        /// <summary>
        /// ContinuousMovingDoneOk is 0. The other members are fixed hex identifiers that are used
        /// exactly as written, and nothing in this code derives them from one another.
        /// </summary>
        public enum eSnetContiMovingInfo
        {
            ContinuousMovingDoneOk = 0,
            FuncMoveAxisInterpolationLine = 0xce4,
            FuncMoveAxisInterpolationArcRadius = 0xcee,
            FuncMoveAxisInterpolationArcAngle = 0xcef,
            FuncMoveAxisInterpolationArcPoint = 0xcf0,
            FuncMoveAxisInterpolationLineEx = 0xcf3,
            FuncSetContiDwell = 0x24a3,
        };

        #endregion

        #region enum eSnetSplineType

        /// <summary>
        /// There are no explicit values, so CubicBasic is 0 and CubicHermite is 1, and a default
        /// value reads as CubicBasic.
        /// </summary>
        public enum eSnetSplineType
        {
            CubicBasic,
            CubicHermite
        };

        #endregion

        #region enum eSnetUserLogSection

        /// <summary>
        /// Each nonzero member is a distinct power of two, so sections can be combined with bitwise
        /// OR. For example, Origin | Trigger is 5 and Origin | MoveSingle | GantrySync is 49, while
        /// NotUsed, 0, selects no section.
        /// </summary>
        public enum eSnetUserLogSection
        {
            NotUsed = 0,
            Origin = 1,
            MoveContinuous = 2,
            Trigger = 4,
            Capture = 8,
            MoveSingle = 16,
            GantrySync = 32,
        };

        #endregion

        #region enum InterruptEventAxisType
        /// <summary>
        /// Numbering starts at 1, so a zeroed InterruptEventTableInfo.axis_type of 0 matches no
        /// member of this enum.
        /// </summary>
        public enum InterruptEventAxisType
        {
            MotionDone = 1,
            Alarm = 2,
            SlowStop = 3,
            EmergencyStop = 4,
        };

        #endregion

        #region enum InterruptEventInputType

        /// <summary>
        /// Numbering starts at 0, so a zeroed InterruptEventTableInfo.input_type reads as User.
        /// </summary>
        public enum InterruptEventInputType
        {
            User = 0,
            RemoteModule = 1,
            OptionModule = 2,
        };

        #endregion

        #endregion

        #region InterruptEventHandler

        /// <summary>
        /// Interrupt Event Callback Function Prototype
        /// </summary>
        /// <param name="table_index">Index of activated Interrupt Event Table</param>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void InterruptEventHandler(int table_index);


        #endregion

        #region struct

        #region MOVE_COMPONENT

        /// <summary>
        /// Six int fields in declared order. As a C# struct it gets sequential layout by default,
        /// which makes 24 bytes with id first, so reordering or retyping fields changes the layout
        /// any marshalled copy relies on.
        /// </summary>
        public struct MOVE_COMPONENT
        {
            public int id;
            public int jerk;
            public int accel;
            public int decel;
            public int velocity;
            public int position;
        };

        #endregion

        #region MOVE_COMPONENT_EX

        /// <summary>
        /// Keeps the shape of MOVE_COMPONENT but splits jerk into jerk_acc and jerk_dec and adds
        /// stop_condition at the end. That makes eight sequential ints, or 32 bytes, and the two
        /// structs are not layout-compatible.
        /// </summary>
        public struct MOVE_COMPONENT_EX
        {
            public int id;
            public int jerk_acc;
            public int jerk_dec;
            public int accel;
            public int decel;
            public int velocity;
            public int position;
            public int stop_condition;
        };

        #endregion

        #region InterruptEventTableInfo
        /// <summary>
        /// Eight int fields describe one interrupt table entry. oneshot and input_active are ints
        /// rather than bools, so every field is a fixed four bytes. A default instance has every
        /// field at 0, which is User for input_type but no valid InterruptEventAxisType for
        /// axis_type.
        /// </summary>
        public struct InterruptEventTableInfo
        {
            public int oneshot;
            public int axis_index;
            public int axis_type;
            public int input_channel;
            public int input_type;
            public int input_port;
            public int input_point;
            public int input_active;
        };
        #endregion
        #endregion

        #region ECAT Function

        /// <summary>
        /// Reads one output bit of an IO node. data becomes true only when the raw value is exactly
        /// 1, so 0, 2 or any other value reads as false. A nonzero status forces data to false. If
        /// the call throws, data keeps the caller's value and -1 is returned.
        /// </summary>
        public int EcatGetIoNodeOutputPointEx(int index_node, int channel, int bit_no, ref bool data)
        {
            int ret;
            int data_temp;
            try
            {
                ret = eSnetEcatGetIoNodeOutputPointEx(NetID, index_node, channel, bit_no, out data_temp);
                if (ret != 0)
                {
                    data = false;
                }
                else
                {
                    // The comparison with 1 turns the raw int into a bool; any value other than 1,
                    // not only 0, reads as false.
                    data = (data_temp == 1);
                }
            }
            catch (Exception)
            {
                // -1 equals eSnetApiReturnCode.Exception, so callers can map this status to that
                // member.
                ret = -1;
            }

            return ret;
        }

        /// <summary>
        /// Reads the brake state of an axis the same way: a nonzero status forces data to false,
        /// and on success onoff == 1 maps to true. A throw leaves data as the caller passed it and
        /// returns -1.
        /// </summary>
        public int EcatGetBrake(int axis, ref bool data)
        {
            int ret;
            int onoff;

            try
            {

                ret = eSnetEcatGetBrake(NetID, axis, out onoff);

                if (ret != 0)
                {
                    data = false;
                }
                else
                {
                    data = (onoff == 1);
                }
            }
            catch (Exception)
            {
                ret = -1;
            }

            return ret;

        }

        /// <summary>
        /// Turns the bool into 1 or 0 before forwarding, so true sends 1 and false sends 0. The
        /// caller gets the call's status unchanged, or -1 if the call throws.
        /// </summary>
        public int EcatSetBrake(int axis, bool data)
        {
            int ret;
            int onoff = 0;

            try
            {
                onoff = (data == true) ? 1 : 0;

                ret = eSnetEcatSetBrake(NetID, axis, onoff);

                if (ret != 0)
                {
                    data = false;
                }

            }
            catch (Exception)
            {
                ret = -1;
            }
            return ret;

        }


        /// <summary>
        /// Reads one PDO entry into data, and writes data only when the status is 0. On a failure
        /// status or a throw the caller's previous value remains. type goes out as its integer
        /// value, so TxPDO sends 2.
        /// </summary>
        public int EcatGetCoePdo(int node_index, eSnetEcatCoeObjectType type,
                                        int index, int sub_index, ref int data)
        {
            int ret = 0;

            try
            {
                int data_temp = 0;
                ret = eSnetEcatGetCoePdo(NetID, node_index, (int)type, index, sub_index, out data_temp);
                if (ret == 0)
                {
                    data = data_temp;
                }

            }
            catch (Exception)
            {
                ret = -1;
            }
            return ret;
        }

        /// <summary>
        /// Unlike the getter, this call takes no object type. node_index, index, sub_index and data
        /// are forwarded unchanged, and the call's status is returned.
        /// </summary>
        public int EcatSetCoePdo(int node_index,
                                        int index, int sub_index, int data)
        {
            int ret = 0;
            try
            {


                ret = eSnetEcatSetCoePdo(NetID, node_index, index, sub_index, data);


            }
            catch (Exception)
            {
                ret = -1;
            }
            return ret;
        }

        /// <summary>
        /// Reads one SDO entry into a single int. length is forwarded as given and is not checked
        /// against the four bytes an int holds. data is written only on status 0.
        /// </summary>
        public int EcatGetCoeSdo(int node_index,
                                    int index, int sub_index, int length, ref int data)
        {
            int ret = 0;
            try
            {
                int data_temp = 0;
                ret = eSnetEcatGetCoeSdo(NetID, node_index, index, sub_index, length, out data_temp);
                if (ret == 0)
                {
                    data = data_temp;
                }
            }
            catch (Exception)
            {
                ret = -1;
            }
            return ret;
        }


        /// <summary>
        /// Writes one SDO entry. index, sub_index, length and data are forwarded unchanged, and the
        /// call's status, or -1 after a throw, is returned.
        /// </summary>
        public int EcatSetCoeSdo(int node_index,
                                    int index, int sub_index, int length, int data)
        {
            int ret = 0;
            try
            {
                ret = eSnetEcatSetCoeSdo(NetID, node_index, index, sub_index, length, data);

            }
            catch (Exception)
            {
                ret = -1;
            }
            return ret;
        }


        /// <summary>
        /// Reads length at address on one node into a single int. data changes only when the status
        /// is 0, so a failed read leaves the caller's value in place.
        /// </summary>
        public int EcatGetEscRegister(int node_index, int address, int length, ref int data)
        {
            int ret = 0;
            try
            {
                int data_temp = 0;
                ret = eSnetEcatGetEscRegister(NetID, node_index, address, length, out data_temp);
                if (ret == 0)
                {
                    data = data_temp;
                }
            }
            catch (Exception)
            {
                ret = -1;
            }
            
            return ret;
        }
        /// <summary>
        /// Writes data at address on one node with the given length. Nothing here checks the
        /// arguments, so the returned status is the only sign of an invalid address or length.
        /// </summary>
        public int EcatSetEscRegister(int node_index, int address, int length, int data)
        {
            int ret = 0;
            try
            {
                ret = eSnetEcatSetEscRegister(NetID, node_index, address, length, data);

            }
            catch (Exception)
            {
                ret = -1;
            }
            return ret;
        }

        /// <summary>
        /// count is written only on status 0. A caller that starts with a sentinel such as -1 can
        /// tell a failed read from a real count of 0.
        /// </summary>
        public int EcatGetNodeCount(ref int count)
        {
            int ret = 0;
            try
            {
                int count_temp = 0;
                ret = eSnetEcatGetNodeCount(NetID, out count_temp);
                if (ret == 0)
                {
                    count = count_temp;
                }

            }
            catch (Exception)
            {
                ret = -1;
            }
            return ret;
        }


        /// <summary>
        /// The call fills the setup count first and the online count second; these land in
        /// configCnt and connCnt respectively. Both are written together and only on status 0, so
        /// the pair never mixes old and new values.
        /// </summary>
        public int EcatGetNodeCountEx(ref int configCnt, ref int connCnt)
        {
            int ret = 0;
            try
            {
                int online_count_temp = 0;
                int setup_count_temp = 0;

                ret = eSnetEcatGetNodeCountEx(NetID, out setup_count_temp, out online_count_temp);
                if (ret == 0)
                {
                    configCnt = setup_count_temp;
                    connCnt = online_count_temp;
                }

            }
            catch (Exception)
            {
                ret = -1;
            }

            return ret;
        }


        /// <summary>
        /// Reads into a 32-slot scratch array, passing its first element to the call. It then
        /// copies the first count_motion_node entries into node_index. If that count is over 32, or
        /// node_index is shorter or null, the copy throws and -1 is returned, but the two counts
        /// have already been updated.
        /// </summary>
        public int EcatGetMotionNodeCount(ref int count_all_node, ref int count_motion_node, int[] node_index)
        {
            int ret = 0;
            int[] node_index_temp = new int[32];
            try
            {
                int count_all_node_temp = 0;
                int count_motion_node_temp = 0;

                ret = eSnetEcatGetMotionNodeCount(NetID, out count_all_node_temp, out count_motion_node_temp, out node_index_temp[0]);
                if (ret == 0)
                {
                    count_all_node = count_all_node_temp;
                    count_motion_node = count_motion_node_temp;

                    // The loop bound is the value just stored through the count_motion_node ref,
                    // so node_index needs at least that many slots.
                    for (int i = 0; i < count_motion_node; i++)
                    {
                        node_index[i] = node_index_temp[i];
                    }
                }

            }
            catch (Exception)
            {
                ret = -1;
            }

            return ret;
        }

        /// <summary>
        /// address[0] is evaluated inside the try, so a null or empty array ends in the catch and
        /// returns -1. count is forwarded unchanged and is not compared with address.Length.
        /// </summary>
        public int EcatGetFixedAddress(int node_index, int count, int[] address)
        {
            int ret = 0;
            try
            {
                ret = eSnetEcatGetFixedAddress(NetID, node_index, count, out address[0]);
            }
            catch (Exception)
            {
                ret = -1;
            }

            return ret;
        }

        /// <summary>
        /// Same shape as EcatGetFixedAddress: results arrive through address[0], a null or empty
        /// array gives -1, and count is not checked here.
        /// </summary>
        public int EcatGetLogicalAddress(int node_index, int count, int[] address)
        {
            int ret = 0;
            try
            {
                ret = eSnetEcatGetLogicalAddress(NetID, node_index, count, out address[0]);
            }
            catch (Exception)
            {
                ret = -1;
            }

            return ret;
        }

        /// <summary>
        /// Status words arrive through status[0]; an empty or null array gives -1. count is
        /// forwarded as given.
        /// </summary>
        public int EcatGetAlStatus(int node_index, int count, int[] status)
        {
            int ret = 0;
            try
            {
                ret = eSnetEcatGetAlStatus(NetID, node_index, count, out status[0]);
            }
            catch (Exception)
            {
                ret = -1;
            }

            return ret;
        }


        /// <summary>
        /// Status codes arrive through status_code[0], with the same rules as EcatGetAlStatus for
        /// an empty or null array and an unchecked count.
        /// </summary>
        public int EcatGetAlStatusCode(int node_index, int count, int[] status_code)
        {
            int ret = 0;
            try
            {
                ret = eSnetEcatGetAlStatusCode(NetID, node_index, count, out status_code[0]);
            }
            catch (Exception)
            {
                ret = -1;
            }

            return ret;
        }


        #endregion

        #region CIA402 Function



        /// <summary>
        /// mode is written only when the status is 0. The raw int is copied as is, so it may not
        /// match any eSnetOperationMode member.
        /// </summary>
        public int GetOperationMode(int axis, ref int mode)
        {
            int ret = 0;
            try
            {
                int mode_temp = 0;
                ret = eSnetGetOperationMode(NetID, axis, out mode_temp);
                if (ret == 0)
                {
                    mode = mode_temp;
                }

            }
            catch (Exception)
            {
                ret = -1;
            }

            return ret;
        }

        /// <summary>
        /// mode is forwarded unchanged and is not checked against eSnetOperationMode here, so any
        /// int reaches the call.
        /// </summary>
        public int SetOperationMode(int axis, int mode)
        {
            int ret = 0;
            try
            {
                ret = eSnetSetOperationMode(NetID, axis, mode);
            }
            catch (Exception)
            {
                ret = -1;
            }

            return ret;
        }


        /// <summary>
        /// error is written only on status 0. A failed read leaves the caller's previous error
        /// value untouched, so resetting it before the call keeps stale codes out.
        /// </summary>
        public int CiA402GetErrorCode(int axis, ref int error)
        {
            int ret = 0;
            try
            {
                int error_temp = 0;
                ret = eSnetCiA402GetErrorCode(NetID, axis, out error_temp);
                if (ret == 0)
                {
                    error = error_temp;
                }

            }
            catch (Exception)
            {
                ret = -1;
            }
            return ret;
        }

        /// <summary>
        /// delay is forwarded unchanged; no range or sign check happens before the call.
        /// </summary>
        public int SetDelayBeforeErrorCheck(int delay)
        {
            int ret = 0;
            try
            {
                ret = eSnetSetDelayBeforeErrorCheck(NetID, delay);
            }
            catch (Exception)
            {
                ret = -1;
            }

            return ret;
        }

        /// <summary>
        /// delay is updated only on status 0, so it holds the caller's original value after a
        /// failure or a throw.
        /// </summary>
        public int GetDelayBeforeErrorCheck(ref int delay)
        {
            int ret = 0;
            try
            {
                int delay_temp = 0;
                ret = eSnetGetDelayBeforeErrorCheck(NetID, out delay_temp);
                if (ret == 0)
                {
                    delay = delay_temp;
                }
            }
            catch (Exception)
            {
                ret = -1;
            }

            return ret;
        }



        #endregion

        #region PGV Sensor

        /// <summary>
        /// Results come back through getdata[0]. A null or empty array throws inside the try and
        /// returns -1, and getdata.Length is not checked against any expected size.
        /// </summary>
        public int GetPgvPositionInquiry(int address, int[] getdata)
        {
            int ret = 0;
            try
            {
                ret = eSnetGetPgvPositionInquiry(NetID, address, out getdata[0]);
            }
            catch (Exception)
            {
                ret = -1;
            }

            return ret;
        }

        /// <summary>
        /// direction is forwarded as given, and any reply comes back through getdata[0] with the
        /// same empty and null handling as the position inquiry.
        /// </summary>
        public int SetPgvSelectionOfDirection(int address, int direction, int[] getdata)
        {
            int ret = 0;
            try
            {
                ret = eSnetSetPgvSelectionOfDirection(NetID, address, direction, out getdata[0]);
            }
            catch (Exception)
            {
                ret = -1;
            }

            return ret;
        }

        /// <summary>
        /// The blue, green and red setters differ only in which call they make. Each returns its
        /// reply through getdata[0], and each gives -1 for a null or empty array.
        /// </summary>
        public int SetPgvChoiceOfColorBlue(int address, int[] getdata)
        {
            int ret = 0;
            try
            {
                ret = eSnetSetPgvChoiceOfColorBlue(NetID, address, out getdata[0]);
            }
            catch (Exception)
            {
                ret = -1;
            }

            return ret;
        }

        public int SetPgvChoiceOfColorGreen(int address, int[] getdata)
        {
            int ret = 0;
            try
            {
                ret = eSnetSetPgvChoiceOfColorGreen(NetID, address, out getdata[0]);
            }
            catch (Exception)
            {
                ret = -1;
            }

            return ret;
        }

        public int SetPgvChoiceOfColorRed(int address, int[] getdata)
        {
            int ret = 0;
            try
            {
                ret = eSnetSetPgvChoiceOfColorRed(NetID, address, out getdata[0]);
            }
            catch (Exception)
            {
                ret = -1;
            }

            return ret;
        }

        #endregion
        #region Torque Limit

        /// <summary>
        /// data is forwarded unchanged as the positive torque limit of the axis; no range check
        /// happens here.
        /// </summary>
        public int EcatSetPositiveTorqueLimitObject(int axis, int data)
        {
            int ret = 0;
            try
            {
                ret = eSnetEcatSetPositiveTorqueLimitObject(NetID, axis, data);
            }
            catch (Exception)
            {
                ret = -1;
            }

            return ret;
        }

        /// <summary>
        /// data is written only on status 0, so a failed read keeps the caller's value.
        /// </summary>
        public int EcatGetPositiveTorqueLimitObject(int axis, ref int data)
        {
            int ret = 0;
            try
            {
                int data_temp = 0;
                ret = eSnetEcatGetPositiveTorqueLimitObject(NetID, axis, out data_temp);
                if (ret == 0)
                {
                    data = data_temp;
                }

            }
            catch (Exception)
            {
                ret = -1;
            }
            return ret;
        }

        /// <summary>
        /// data is forwarded unchanged as the negative torque limit; no sign or range check happens
        /// here.
        /// </summary>
        public int EcatSetNegativeTorqueLimitObject(int axis, int data)
        {
            int ret = 0;
            try
            {
                ret = eSnetEcatSetNegativeTorqueLimitObject(NetID, axis, data);
            }
            catch (Exception)
            {
                ret = -1;
            }

            return ret;
        }

        /// <summary>
        /// data is written only on status 0, so a failed read keeps the caller's value.
        /// </summary>
        public int EcatGetNegativeTorqueLimitObject(int axis, ref int data)
        {
            int ret = 0;
            try
            {
                int data_temp = 0;
                ret = eSnetEcatGetNegativeTorqueLimitObject(NetID, axis, out data_temp);
                if (ret == 0)
                {
                    data = data_temp;
                }

            }
            catch (Exception)
            {
                ret = -1;
            }

            return ret;

        }

        #endregion

        #region Multi-function move command 
        #region Soft landing command

        /// <summary>
        /// Forwards all eleven parameters after NetID in the order declared here; reordering them
        /// would swap their meanings at the call. No validation happens before the call, so every
        /// rejected value shows up only in the returned status.
        /// </summary>
        public int SoftLandingMovePos(int axis, int velocity, int accel, int decel, int jerk,
                                                        int target_position,
                                                        int override_position,
                                                        int override_velocity,
                                                        int override_accel_decel,
                                                        int target_torque,
                                                        int holding_time)
        {
            int ret = 0;
            try
            {
                ret = eSnetSoftLandingMovePos(NetID, axis, velocity, accel, decel, jerk,
                                                        target_position,
                                                        override_position,
                                                        override_velocity,
                                                        override_accel_decel,
                                                        target_torque,
                                                        holding_time);

            }
            catch (Exception)
            {
                ret = -1;
            }
            return ret;
        }

        /// <summary>
        /// status is written only on status 0; otherwise the caller's value stays.
        /// </summary>
        public int GetSoftLandingMovePos(int axis, ref int status)
        {
            int ret = 0;
            try
            {
                int status_temp = 0;
                ret = eSnetGetSoftLandingMovePos(NetID, axis, out status_temp);
                if (ret == 0)
                {
                    status = status_temp;
                }

            }
            catch (Exception)
            {

                ret = -1;
            }

            return ret;
        }

        #endregion
        #endregion

        #region System Parameter

        public int GetMaxAxisCount(ref int count)
        {
            int ret = 0;
            try
            {
                // count_temp needs no initial value, because passing it as out guarantees the call
                // assigns it before it is read.
                int count_temp;
                ret = eSnetGetMaxAxisCount(NetID, out count_temp);
                if (ret == 0)
                {
                    count = count_temp;
                }


            }
            catch (Exception)
            {
                ret = -1;
            }
            return ret;
        }

        #endregion

        #region DNC
        /// <summary>
        /// Takes no arguments besides NetID and returns the call's status, or -1 if it throws.
        /// </summary>
        public int StartDnc()
        {
            int ret = 0;
            try
            {
                ret = eSnetStartDnc(NetID);
            }
            catch (Exception)
            {
                ret = -1;
            }

            return ret;
        }

        /// <summary>
        /// decel is forwarded unchanged, with no check on its sign or size.
        /// </summary>
        public int StopDnc(int decel)
        {
            int ret = 0;
            try
            {
                ret = eSnetStopDnc(NetID, decel);
            }
            catch (Exception)
            {
                ret = -1;
            }

            return ret;
        }

        /// <summary>
        /// delay is forwarded unchanged; the getter below reads back whatever the call stored.
        /// </summary>
        public int SetDncDelay(int delay)
        {
            int ret = 0;
            try
            {
                ret = eSnetSetDncDelay(NetID, delay);
            }
            catch (Exception)
            {
                ret = -1;
            }

            return ret;
        }

        /// <summary>
        /// delay is written only on status 0, so it keeps its previous value after a failure.
        /// </summary>
        public int GetDncDelay(ref int delay)
        {
            int ret = 0;
            try
            {
                int delay_temp = 0;
                ret = eSnetGetDncDelay(NetID, out delay_temp);
                if (ret == 0)
                {
                    delay = delay_temp;
                }

            }
            catch (Exception)
            {
                ret = -1;
            }

            return ret;
        }


        public int GetDncStatus(int[] data)
        {
            int ret = 0;
            // This check runs before the try, so a null array throws NullReferenceException out of
            // the method instead of returning -1. For example, a 6-element array returns 8 without
            // making the call, and 8 equals eSnetApiReturnCode.InvalidArgument.
            if (data.Length < 7)
                return 8;//invalid argument
            try
            {
                // Only data[0] is passed by reference and no length goes with it. The Length check
                // above is the only guarantee that data has at least seven slots.
                ret = eSnetGetDncStatus(NetID, out data[0]);
            }
            catch (Exception)
            {
                ret = -1;
            }
            return ret;
        }



        #endregion
    }
}
