/*
 * Carries out controller work one step at a time. Each DoTxAction call takes at most one StCmd
 * from CDevice.queCmd and runs it, then reads position and status for every used axis from the
 * driver. Nothing happens unless CDevice.nConnect equals CDefines.nConnect; while disconnected the
 * call returns at once and queued commands stay queued. The single CDrvAction comes from
 * GetInstance.
 */
using DravoRio;

namespace RalvoRio
{
    // runs on CBgWorker's thread: the queued controller commands, and the used axes' state
    class CDrvAction
    {
        /// <summary>
        /// Created on the first GetInstance call and kept for the rest of the program.
        /// </summary>
        static private CDrvAction drvAction = null;

        private CDrvAction()
        {
        }

        static public CDrvAction GetInstance()
        {
            if (drvAction == null)
                drvAction = new CDrvAction();

            return drvAction;
        }

        public void DoTxAction()
        {
            CDevice device = CDevice.GetInstance();
            if (device.nConnect != CDefines.nConnect)
                return;

            StCmd stCmd = null;
            // queCmd is also filled by other code. The lock covers only the dequeue, so a long
            // download runs outside it and does not hold up threads that enqueue.
            lock (device.queCmd)
            {
                if (device.queCmd.Count > 0)
                    stCmd = device.queCmd.Dequeue();
            }
            // Only one command runs per call. With three queued, it takes three DoTxAction calls
            // to clear them, and the axes are refreshed after each one.
            if (stCmd != null)
                DoCmd(stCmd);

            CAxis[] axes;
            lock (device.listSwAxis) axes = device.listSwAxis.ToArray();     // the UI thread rebuilds the list
            // The loop walks the copied array, so the UI can replace the list in the meantime
            // without breaking the iteration.
            foreach (CAxis axis in axes)
                UpdateAxis(axis);
        }

        private void DoCmd(StCmd stCmd)
        {
            CDevice device = CDevice.GetInstance();
            int nRet = 0;

            // nCmdId holds an eCmdList value. An id outside these four cases leaves nRet at 0 and
            // is still reported below.
            switch (stCmd.nCmdId)
            {
                case (int)eCmdList.ctrlOsDownload:
                    // The file path is read when the command runs, not when it was queued, so a
                    // later file choice wins.
                    nRet = device.snetapi.OsDownload(device.strSelectedOsFile);
                    break;
                case (int)eCmdList.ctrlOsVerify:
                    nRet = device.snetapi.OsVerify(device.strSelectedOsFile);
                    break;
                case (int)eCmdList.ctrlFpgaDownload:
                    nRet = device.snetapi.FpgaDownload(device.strSelectedFpgaFile);
                    break;
                case (int)eCmdList.ctrlFpgaVerify:
                    nRet = device.snetapi.FpgaVerify(device.strSelectedFpgaFile);
                    break;
            }

            // Every dequeued command reports its id and return code here, matched or not.
            device.CheckCommResult(stCmd.nCmdId, nRet);
        }

        private void UpdateAxis(CAxis axis)
        {
            CDevice device = CDevice.GetInstance();
            int nPos = 0;
            int nStatus = 0;

            // nPos is reused for both reads. A failed read leaves the axis's earlier position in
            // place instead of writing nPos.
            if (device.snetapi.GetCommandPosition(axis.nHwId, ref nPos) == 0)
                axis.nCmdPos = nPos;
            if (device.snetapi.GetActualPosition(axis.nHwId, ref nPos) == 0)
                axis.nActualPos = nPos;
            // A failed status read keeps all previous flags, even though the positions above may
            // already have been updated.
            if (device.snetapi.GetAxisStatus(axis.nHwId, ref nStatus) != 0)
                return;

            CAxisStatus st = axis.stStatus;
            // bMoving is the inverse of the MotionDone bit, so a status word with MotionDone set
            // gives bMoving false.
            st.bMoving = !IsBit(nStatus, SnetDevice._eSnetAxisStatus.MotionDone);
            st.bSvReady = IsBit(nStatus, SnetDevice._eSnetAxisStatus.ServoReady);
            st.bSvOn = IsBit(nStatus, SnetDevice._eSnetAxisStatus.ServoOn);
            st.bFault = IsBit(nStatus, SnetDevice._eSnetAxisStatus.MotionFault);
            st.bProfileDone = IsBit(nStatus, SnetDevice._eSnetAxisStatus.ProfileDone);
            st.bDirection = IsBit(nStatus, SnetDevice._eSnetAxisStatus.MoveDirection);
            st.bSetInpos = IsBit(nStatus, SnetDevice._eSnetAxisStatus.InpositionDone);
            st.bHwLimitP = IsBit(nStatus, SnetDevice._eSnetAxisStatus.HardwareLimitPlus);
            st.bHwLimitN = IsBit(nStatus, SnetDevice._eSnetAxisStatus.HardwareLimitMinus);
            st.bOutInpos = IsBit(nStatus, SnetDevice._eSnetAxisStatus.InpositionTimeOut);
            st.bFollowingError = IsBit(nStatus, SnetDevice._eSnetAxisStatus.FollowingError);
            st.bSwLimitP = IsBit(nStatus, SnetDevice._eSnetAxisStatus.SoftwareLimitPlus);
            st.bSwLimitN = IsBit(nStatus, SnetDevice._eSnetAxisStatus.SoftwareLimitMinus);
        }

        private bool IsBit(int nStatus, SnetDevice._eSnetAxisStatus bit)
        {
            // Each _eSnetAxisStatus value is used as a mask, not a bit index. For example, nStatus
            // 0x0A with a mask of 0x02 gives true, and with 0x04 gives false.
            return (nStatus & (int)bit) != 0;
        }
    }
}
