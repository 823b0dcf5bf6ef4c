/*
 * Holds one axis's settings as plain properties, plus a CAxisStatus of flags owned by that axis.
 * The constructor seeds defaults. SetAxisConfigFromIni in CConfigIni later overwrites the hardware
 * id, name, speeds, accel, decel, jerk, pos0, pos1 and use flag from the ini file, and gives
 * in-use axes consecutive software ids.
 */
namespace RalvoRio
{
    class CAxis
    {
        internal int nUse { get; set; }
        internal int nSwId { get; set; }
        internal string strName { get; set; }
        internal int nHwId { get; set; }
        internal int nCmdPos { get; set; }
        internal int nActualPos { get; set; }
        internal int nVel { get; set; }
        internal int nJogVelocity { get; set; }
        internal int nJogVelFormJog { get; set; }
        internal int nAccel { get; set; }
        internal int nDecel { get; set; }
        internal int nJerk { get; set; }
        internal int nPos0 { get; set; }
        internal int nPos1 { get; set; }
        internal int nDwellTime { get; set; }
        internal int nSlowStopDecel { get; set; }
        internal int nAlarmClearOn { get; set; }
        internal int nLoopback { get; set; }
        internal bool bSyncMaster { get; set; }
        internal bool bSyncSlave { get; set; }
        internal int absRel { get; set; }
        internal int nMaxPos { get; set; }
        internal int nAvgPos { get; set; }
        internal int nSyncPos { get; set; }

        /// <summary>
        /// Created together with the axis, so each CAxis has its own status object from
        /// construction on.
        /// </summary>
        internal CAxisStatus stStatus = new CAxisStatus();

        /// <summary>
        /// These defaults apply only until SetAxisConfigFromIni runs. Its jog speed defaults are 5,
        /// not the 500 set here, so an axis whose ini entries are empty ends up with 5. Position
        /// fields not assigned here (nCmdPos, nActualPos, nMaxPos, nAvgPos, nSyncPos) stay at 0.
        /// </summary>
        public CAxis()
        {
            nUse = 0;
            nHwId = 0;
            nSwId = 0;
            strName = "ax_name";
            nVel = 1000;
            nAccel = 100;
            nDecel = 100;
            nJerk = 66;
            nPos0 = 0;
            nPos1 = 100;
            nDwellTime = 500;
            nSlowStopDecel = 500;
            nAlarmClearOn = 500;
            nJogVelocity = 500;
            nJogVelFormJog = 500;

            nLoopback = 0;
            absRel = 0;

            bSyncMaster = false;
            bSyncSlave = false;

            stStatus.bSvOn = false;
            stStatus.bDirection = false;
        }
    }

    /// <summary>
    /// Each bool auto-property starts false, so every flag reads false until something sets it. The
    /// two assignments in CAxis's constructor match that default.
    /// </summary>
    class CAxisStatus
    {
        public bool bMoving { get; set; }
        public bool bSvReady { get; set; }
        public bool bSvOn { get; set; }
        public bool bFault { get; set; }
        public bool bProfileDone { get; set; }
        public bool bDirection { get; set; }
        public bool bSetInpos { get; set; }
        public bool bHwLimitP { get; set; }
        public bool bHwLimitN { get; set; }
        public bool bOutInpos { get; set; }
        public bool bFollowingError { get; set; }
        public bool bSwLimitP { get; set; }
        public bool bSwLimitN { get; set; }

        public CAxisStatus()
        {
        }
    }
}
