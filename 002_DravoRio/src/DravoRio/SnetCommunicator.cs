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
        protected bool ComThreadLoopFlag;


        public SnetCommunicator()
        {

        }

        // Method
        // --------------------------------------------
        // 通信開始:0 ,未切断状態:3
        public int StartCommunication(int netId)
        {
            int ret_val = 0;
            if (Connection != ComStatus.Disconnected)
            {
                ret_val = 3;
                return ret_val;
            }

            // ここから通信状態にする
            ComThread = new Thread(CommunicationThread);
            ComThread.IsBackground = true;
            ComThread.Start(netId);

            NetID = netId;

            return ret_val;
        }

        public void StopCommunication()
        {
            if (ComThreadLoopFlag) ComThreadLoopFlag = false;

            if (ComThread?.IsAlive ?? false)
            {
                ComThread.Join(3000);
                if (ComThread?.IsAlive ?? false) ComThread.Abort();
            }
        }

        // 別スレッド
        protected virtual void CommunicationThread(object arg)
        {
            int netId = (int)arg;

            // Connect
            Connection = ComStatus.Connecting;
            int err;
            if ((err = Connect(netId, false)) != 0)
            {
                Connection = ComStatus.Disconnected;
                return;
            }

            if (!ComThreadLoopFlag) ComThreadLoopFlag = true;

            // Connected
            Connection = ComStatus.Connected;

            // 通信時の処理
            while (ComThreadLoopFlag)
            {
                Thread.Sleep(1);
            }

            // 切断処理
            Disconnect();
            Connection = ComStatus.Disconnected;
        }
    }
}
