/*
 * Runs a background thread that calls CDrvAction.DoTxAction about once per millisecond until it is
 * told to stop. BgWork(true) creates and starts the thread. BgWork(false) clears the loop flag and
 * polls for the thread's end flag, aborting the thread after roughly three seconds of 1 ms sleeps.
 * The two volatile flags are the only state shared between the caller and the thread.
 */
using System;
using System.Threading;

namespace RalvoRio
{
    class CBgWorker
    {
        static private CBgWorker bgWorker = null;

        Thread _threadSnetDevice = null;
        volatile bool _threadSnetDeviceLoopFlag = false;
        volatile bool _threadSnetDeviceEndFlag = false;

        private CBgWorker()
        {
        }

        static public CBgWorker GetInstance()
        {
            if(bgWorker == null)
                bgWorker = new CBgWorker();

            return bgWorker;
        }
        
        public void BgWork(bool bRun)
        {
            if(bRun)
            {
                ThreadStart ts = new ThreadStart(ThreadSnetDevice);
                _threadSnetDevice = new Thread(ts);
                // The loop flag is set before Start so the thread's while loop does not see a
                // stale false and exit at once.
                _threadSnetDeviceLoopFlag = true;
                _threadSnetDeviceEndFlag = false;
                _threadSnetDevice.Start();
            }
            else
            {
                // i is declared outside the loop so the check below can tell whether the wait ran
                // out (i reached 3000) or broke early on the end flag.
                int i = 0;

                _threadSnetDeviceLoopFlag = false;

                for(i=0; i<3000; i++)
                {
                    if(_threadSnetDeviceEndFlag)
                        break;

                    Thread.Sleep(1);
                }

                // If no thread is running and no earlier run left the end flag true, the wait runs
                // out. Any exception from Abort, including one on a null thread, is swallowed by
                // the catch.
                if(i >= 3000)
                {
                    if(_threadSnetDeviceEndFlag == false)
                    {
                        try
                        {
                            _threadSnetDevice.Abort();
                        }
                        catch(Exception)
                        {
                        }

                        _threadSnetDeviceEndFlag = true;
                    }
                }

                _threadSnetDevice = null;
            }
        }

        public void ThreadSnetDevice()
        {
            CDrvAction drvAction = CDrvAction.GetInstance();

            _threadSnetDeviceEndFlag = false;

            // The flag is read once per pass, so clearing it ends the loop after the current
            // DoTxAction returns. A DoTxAction that blocks longer than the three-second wait leads
            // to the Abort path.
            while(_threadSnetDeviceLoopFlag)
            {
                drvAction.DoTxAction();
                Thread.Sleep(1);
            }

            _threadSnetDeviceEndFlag = true;
        }

        private void worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
                return;

            if (e.Error != null)
                throw e.Error;
        }
    }
}
