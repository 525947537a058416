using System.Threading;

namespace ThreadToolkit
{
    /// <summary>
    /// 消息类型
    /// </summary>
    public enum MsgType
    {
        msg,
        error,
        startone,
        finishOne,
        SetTotal,
        Lable1,
        Lable2,
        Lable3,
        finish1,
        finish2,
        finish3
    }

    public delegate void AddTextDelegate(string msg, MsgType type, int taskNum);

    public delegate void ThreadHandle();

    /// <summary>
    /// A background thread that raises ThreadEvent again and again, the given milliseconds apart,
    /// until stopped. Suspend and resume pause it between runs.
    /// </summary>
    public class BaseThread
    {
        private readonly int _milliseconds;
        private readonly ManualResetEvent _running = new ManualResetEvent(true);
        private readonly ManualResetEvent _stopped = new ManualResetEvent(false);

        public event ThreadHandle ThreadEvent;

        public BaseThread(int milliseconds)
        {
            _milliseconds = milliseconds;
        }

        public void StartThread()
        {
            _stopped.Reset();
            _running.Set();
            Thread thread = new Thread(Run);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Returns at once; a run in progress finishes, and no other follows.
        /// </summary>
        public void StopThread()
        {
            _stopped.Set();
            _running.Set();
        }

        public void SuspendThread()
        {
            _running.Reset();
        }

        public void ResumeThread()
        {
            _running.Set();
        }

        private void Run()
        {
            while (true)
            {
                _running.WaitOne();
                if (_stopped.WaitOne(0))
                {
                    return;
                }
                if (ThreadEvent != null)
                {
                    ThreadEvent();
                }
                if (_stopped.WaitOne(_milliseconds))
                {
                    return;
                }
            }
        }
    }
}
