/*
 * Keeps program-wide state in one lazily created instance: the SnetDeviceAdmin API object,
 * connection and version values, settings loaded by CConfigIni, form tab indexes, file paths, log
 * queues, the command queue, and axis and I/O lists. The constructor sets defaults and pre-fills
 * the flag port, map port, remote I/O and AxisNumber collections, while listAxis starts empty.
 * CheckCommResult turns a failing status into a disconnected state and empties the command and log
 * queues. StCmdQueue locks its Enqueue and Clear on the queue object itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DravoRio; // dll

namespace RalvoRio
{
    class CDevice
    {
        public SnetDeviceAdmin snetapi = new SnetDeviceAdmin();

        internal StRtexIo       strtexIo;

        static CDevice device = null;

        private CDevice()
        {
            rateDownOs.X            = 0;
            rateDownOs.Y            = 0;
            rateDownFpga.X          = 0;
            rateDownFpga.Y          = 0;

            ptQcMovingTestResult.X  = 0;
            ptQcMovingTestResult.Y  = 0;
            
            ptQcHomingTestResult.X  = 0;
            ptQcHomingTestResult.Y  = 0;
            
            ptQcAxisIoTestResult.X  = 0;
            ptQcAxisIoTestResult.Y  = 0;
            
            ptQcAdIoTestResult.X    = 0;
            ptQcAdIoTestResult.Y    = 0;

            // SetBasicConfigFromIni only seeds the QC keys in the ini, so these QC defaults stay
            // in effect.
            qcAxes                  = 4;
            qcSequence              = 1;

            bOsUpdateVerify         = false;
            bFpgaUpdateVerify       = false;
            bSelectedParamFile      = false;

            nMmiVer = 1000;
            bFlag = false;

            // These hold until SetBasicConfigFromIni replaces nNetId and the three address parts
            // from the ini, whose own NetId default is 1 rather than this 2.
            nNetId = 2;
            ipv4_1                  = 192;
            ipv4_2                  = 168;
            ipv4_3                  = 240;
            bChangeIpv4             = false;

            nConnect = CDefines.nDisconnect;
            bComError               = false;

            nDeviceId = CDefines.snetP;
            nOsVersion              = 0;
            versionApi              = string.Empty;
            nFpgaVersion            = 0;
            nMMIVersion             = 1002;
            // Set to the largest axis count in CDefines, the same value that sizes AxisNumber.
            nMaxCntHwAxis = CDefines.maxAxSnetEcat;
            nUserLevel              = CDefines.nUserOperator;

            nIosSelectTabIdx        = 0;
            graphRoughTabIdx        = 0;
            formScopeTabIdx         = 0;
            nStatusSelectTabIdx     = 0;
            tabIdxSelectAxis        = 0;
            nEncCapSelectTabIdx     = 1;
            nFormJogSelectAxis      = 0;
            nStepScope              = 0;

            strSelectedOsFile       = @"C:\";
            strSelectedFpgaFile     = @"C:\";
            strSelectedParamFile    = @"C:\";
            strCommonParamFile = @"C:\";
            strHomeUserIniFilePath  = @"C:\";
            strOperationDataFilePath = @"C:\";

            // Ten flag ports numbered 0 to 9, each entry equal to its index.
            for (int i = 0; i < CDefines.nCountFlagIoPort; i++)
            {
                listFlagIoPort.Add(i);
            }

            for (int i = 0; i < CDefines.countMapIoPortEcat; i++)
            {
                listMapIoPort.Add(i);
            }

            // Sixteen remote I/O slots with module ids 0 to 15, all marked unused; their other
            // fields stay at 0.
            for (int i = 0; i < CDefines.nCntRemoteIoPort; i++)
            {
                StRemoteIo stRemoteIo = new StRemoteIo();
                stRemoteIo.nModuleId = i;
                stRemoteIo.bUse = false;
                listRemoteIo.Add(stRemoteIo);
            }

            strtexIo = new StRtexIo();
            strtexIo.nGetIn0 = 0;
            strtexIo.nGetIn1 = 0;
            strtexIo.nGetIn2 = 0;
            strtexIo.nGetIn3 = 0;
            strtexIo.nGetIn4 = 0;
            strtexIo.nGetIn5 = 0;
            strtexIo.nGetOut0 = 0;
            strtexIo.nGetOut1 = 0;
            strtexIo.nGetOut2 = 0;
            strtexIo.nGetOut3 = 0;
            strtexIo.nGetOut4 = 0;

            // -1 marks an AxisNumber slot with no axis. SetAxisConfigFromIni overwrites only the
            // leading slots, one per axis in use.
            for (byte i = 0; i < CDefines.maxAxSnetEcat; i++)
                AxisNumber[i] = -1;

        }

        /// <summary>
        /// The first call constructs the instance and later calls return the same object, so every
        /// caller shares one set of queues and lists.
        /// </summary>
        static public CDevice GetInstance()
        {
            if (device == null)
            {
                device = new CDevice();
            }

            return device;
        }

        /// <summary>
        /// Stamps the message with the current local time and queues it. bDisp travels with the
        /// entry for whichever code dequeues it. queLog is a plain Queue, so this call takes no
        /// lock.
        /// </summary>
        public void AddLog(string strMsg, bool bDisp = true)
        {
            StLog log = new StLog();
            log.strTime = GetCurSysTime();
            log.strMsg = strMsg;
            log.bDisp = bDisp;
            queLog.Enqueue(log);
        }

        /// <summary>
        /// Status 0 and SNET_ERR_SLAVE_DATA_TRASH both count as success and only clear bComError.
        /// Any other code empties queCmd and queLog, sets nConnect to nDisconnect, raises bComError
        /// and shows a modal MessageBox that blocks the calling thread until the user closes it.
        /// For command 5 with a failing status s, the box reads communication error:5,s.
        /// </summary>
        public void CheckCommResult(int nCmdId, int nStatus)
        {
            CDevice device = CDevice.GetInstance();

            if (nStatus != 0 && nStatus != (int)EthernetApi.eTCPM_ETHERNET_ERR.SNET_ERR_SLAVE_DATA_TRASH)
            {
                // data clear
                queCmd.Clear();
                queLog.Clear();

                // connet state
                device.nConnect = CDefines.nDisconnect;

                // display modify
                bComError = true;

                string stringMsg = String.Format("communication error:{0},{1}", nCmdId, nStatus);
                MessageBox.Show(stringMsg);

                string strMsg = "connection ok with controller";
                // The log is added after the clear, so queLog then holds only this one entry.
                AddLog(strMsg, true);
            }
            else
                bComError = false;
        }

        public string GetCurSysTime()
        {
            // Local time down to milliseconds, with a 24-hour clock. In a .NET custom format
            // string, / and : are replaced by the current culture's date and time separators, so
            // the output can vary by locale.
            return System.DateTime.Now.ToString("yyyy/MM/dd_HH:mm:ss:fff");
        }

        public void QueListClear()
        {
            // Uses the static instance field, which is the same object as this when reached
            // through GetInstance. Only the two log queues are cleared; queCmd is left as is.
            device.queLog.Clear();
            device.queLogForm.Clear();
        }

        //--- temp ---
        private enum eDeviceId
        {
            snet_m = 10,
            snet_p = 10,
            snet_rc = 20,
            snet_rtex = 20
        }

        internal bool           bOsUpdateVerify     { get; set; }
        internal bool           bFpgaUpdateVerify   { get; set; }
        internal bool           bSelectedParamFile  { get; set; }
        internal bool           bFlag               { get; set; }
        internal int nMmiVer { get; set; }

        internal int            nNetId              { get; set; }
        internal int            ipv4_1              { get; set; }
        internal int            ipv4_2              { get; set; }
        internal int            ipv4_3              { get; set; }
        internal bool           bChangeIpv4         { get; set; }

        internal int            nConnect            { get; set; }

        internal int            nDeviceId       { get; set; }
        internal int            nOsVersion          { get; set; }
        internal string         versionApi          { get; set; }
        internal int            nFpgaVersion           { get; set; }
        internal int            nMMIVersion           { get; set; }
        internal int            nMaxCntHwAxis       { get; set; }
        internal int            nUserLevel          { get; set; }

        internal int            nIosSelectTabIdx    { get; set; }
        internal int            graphRoughTabIdx    { get; set; }
        internal int            formScopeTabIdx     { get; set; }
        internal int 				nStatusSelectTabIdx { get; set; }
        internal int                tabIdxSelectAxis    { get; set; }
        internal int                nFormJogSelectAxis  { get; set; }
        internal int                nEncCapSelectTabIdx { get; set; }
        internal int                nStepScope          { get; set; }

        internal bool               bComError           { get; set; }

        internal float              fSamplingTime       { get; set; }
        internal string             strSelectedOsFile   { get; set; }
        internal string             strSelectedFpgaFile     { get; set; }
        internal string             strSelectedParamFile    { get; set; }
        internal string             strCommonParamFile      { get; set; }
        internal string             strHomeUserIniFilePath   { get; set; }
        internal string             strOperationDataFilePath { get; set; }

        internal string             strMsg              { get; set; }
        internal Point              rateDownOs = new Point();
        internal Point             rateDownFpga = new Point();

        internal int                qcAxes              { get; set; }
        internal int                qcSequence          { get; set; }

        internal Point              ptQcMovingTestResult = new Point();
        internal Point              ptQcHomingTestResult = new Point();
        internal Point             ptQcAxisIoTestResult = new Point();
        internal Point             ptQcAdIoTestResult = new Point();

        /// <summary>
        /// queLog and queLogForm are plain queues with no locking of their own; only queCmd uses
        /// the locked StCmdQueue.
        /// </summary>
        internal Queue<StLog>   queLog = new Queue<StLog>();
        internal Queue<StLog>   queLogForm = new Queue<StLog>();
        internal StCmdQueue     queCmd = new StCmdQueue();

        /// <summary>
        /// listAxis holds every configured axis by list index. listSwAxis holds only the in-use
        /// ones, sharing the same CAxis objects, and is rebuilt by SetAxisConfigFromIni.
        /// </summary>
        internal List<CAxis>    listAxis        = new List<CAxis>();
        internal List<CAxis>    listSwAxis      = new List<CAxis>();
        internal List<int>      listFlagIoPort  = new List<int>();
        internal List<StRemoteIo> listRemoteIo  = new List<StRemoteIo>();
        internal List<int>      listMapIoPort   = new List<int>();
        /// <summary>
        /// AxisNumber[k] is the listAxis index of the k-th axis in use, or -1 for an empty slot.
        /// </summary>
        internal int[]          AxisNumber      = new int[CDefines.maxAxSnetEcat];
    }

    public class StLog
    {
        public string strTime;
        public string strMsg;
        public bool bDisp;
    }

    /// <summary>
    /// One queued command: network id, command id, axis, and ten integer arguments nSet0 to nSet9
    /// that the consumer reads.
    /// </summary>
    public class StCmd
    {
        public int nNetId;
        public int nCmdId;
        public int nAxis;
        public int nSet0;
        public int nSet1;
        public int nSet2;
        public int nSet3;
        public int nSet4;
        public int nSet5;
        public int nSet6;
        public int nSet7;
        public int nSet8;
        public int nSet9;
    }

    // filled by the UI thread, emptied by CDrvAction on CBgWorker's thread
    public class StCmdQueue : Queue<StCmd>
    {
        /// <summary>
        /// These members hide Queue&lt;StCmd&gt;'s own with new instead of overriding them, so the
        /// lock applies only when the call goes through a StCmdQueue-typed reference. Dequeue,
        /// Count and the other members are inherited without a lock, so code using them must lock
        /// on this same instance to be excluded from these calls.
        /// </summary>
        public new void Enqueue(StCmd cmd) { lock (this) base.Enqueue(cmd); }
        public new void Clear() { lock (this) base.Clear(); }
    }

    public class StRemoteIo
    {
        public bool bUse;
        public int nModuleId;
        public int nPortIn;
        public int nPortOut;
        public int nType;
        public int nStatus;
        public int nCntOk;
        public int nCntFail;
        public int nInfo;
    }

    public class StRtexIo
    {
        public int nGetIn0;
        public int nGetIn1;
        public int nGetIn2;
        public int nGetIn3;
        public int nGetIn4;
        public int nGetIn5;
        public int nGetOut0;
        public int nGetOut1;
        public int nGetOut2;
        public int nGetOut3;
        public int nGetOut4;
    }
}
