/*
 * Runs a connection to a network id on a background thread and tracks its state in Connection.
 * StartCommunication claims the Disconnected state under a lock and starts the worker. The worker
 * connects, idles while ComThreadLoopFlag stays true, then disconnects. StopCommunication clears
 * the flag and waits for the worker to finish.
 */
using System.Threading;

namespace DravoRio
{
    public class SnetCommunicator : SnetDeviceAdmin
    {
        // 通知接続状態
        public enum ComStatus
        {
            Disconnected,
            Connected,
            Connecting,
            Disconnecting
        }

        public ComStatus Connection { get; protected set; }

        protected Thread ComThread;
        /// <summary>
        /// Volatile so that the worker's loop sees the change StopCommunication makes from another
        /// thread.
        /// </summary>
        protected volatile bool ComThreadLoopFlag;
        private readonly object ComLock = new object();


        public SnetCommunicator()
        {

        }

        // Method
        // --------------------------------------------
        // 通信開始:0 ,未切断状態:3
        public int StartCommunication(int netId)
        {
            int ret_val = 0;
            lock (ComLock)
            {
                // Any state other than Disconnected returns 3 and starts no thread. The lock stops
                // two concurrent callers from both passing this check.
                if (Connection != ComStatus.Disconnected)
                {
                    ret_val = 3;
                    return ret_val;
                }
                Connection = ComStatus.Connecting;
            }

            // ここから通信状態にする
            ComThread = new Thread(CommunicationThread);
            ComThread.IsBackground = true;
            // Set before Start so the worker's loop does not exit at once.
            ComThreadLoopFlag = true;
            ComThread.Start(netId);

            NetID = netId;

            return ret_val;
        }

        public void StopCommunication()
        {
            if (ComThreadLoopFlag) ComThreadLoopFlag = false;

            if (ComThread?.IsAlive ?? false)
            {
                // Waits up to 3000 ms for the worker to disconnect on its own. Only if it is still
                // alive after that does this method abort it and reset the state itself.
                ComThread.Join(3000);
                if (ComThread?.IsAlive ?? false)
                {
                    ComThread.Abort();
                    ComThread.Join();
                    Disconnect();
                    Connection = ComStatus.Disconnected;
                }
            }
        }

        // 別スレッド
        protected virtual void CommunicationThread(object arg)
        {
            int netId = (int)arg;

            // Connect
            Connection = ComStatus.Connecting;
            // A nonzero result counts as failure. The state then returns to Disconnected, so
            // StartCommunication can be called again.
            if (Connect(netId, false) != 0)
            {
                Connection = ComStatus.Disconnected;
                return;
            }

            // Connected
            Connection = ComStatus.Connected;

            // 通信時の処理
            while (ComThreadLoopFlag)
            {
                // The 1 ms sleep keeps the polling loop from spinning the CPU.
                Thread.Sleep(1);
            }

            // 切断処理
            Disconnect();
            Connection = ComStatus.Disconnected;
        }
    }
}
