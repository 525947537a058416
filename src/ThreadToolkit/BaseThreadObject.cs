/*
 * Abstract base for a task that runs on a BaseThread: subclasses put their work in
 * m_Thread_ThreadEvent, which the three-argument constructor subscribes to the thread's
 * ThreadEvent. Start, Stop, SuspendThread and ResumeThread forward to the thread, send a status
 * line after a successful call, and turn any exception into error text instead of rethrowing it.
 * Every message goes out through the AddTextEvent handlers, tagged with a task number.
 */
using System;

namespace ThreadToolkit
{
    public abstract class BaseThreadObject
    {
        /// <summary>
        /// Multicast delegate behind AddTextEvent; each handler receives the message text, its
        /// MsgType and a task number.
        /// </summary>
        private AddTextDelegate _addTextEvent;
        private string _taskName;
        private int _taskNum;

        /// <summary>
        /// 提示操作
        /// </summary>
        public event AddTextDelegate AddTextEvent
        {
            add { _addTextEvent += value; }
            remove { _addTextEvent -= value; }
        }

        /// <summary>
        /// 任务名
        /// </summary>
        public string TaskName
        {
            get { return _taskName; }
            set { _taskName = value; }
        }

        /// <summary>
        /// 任务编号
        /// </summary>
        public int taskNum
        {
            get { return _taskNum; }
            set { _taskNum = value; }
        }

        /// <summary>
        /// Assigned only by the three-argument constructor; the other two constructors leave it
        /// unassigned.
        /// </summary>
        private BaseThread _thread;

        /// <summary>
        /// 线程
        /// </summary>
        public BaseThread m_Thread
        {
            get { return _thread; }
            private set { _thread = value; }
        }

        public BaseThreadObject()
        {

        }

        public BaseThreadObject(string connectionStr, string name)
        {

        }

        public BaseThreadObject(string connectionStr, string name, int milliseconds)
        {
            this.TaskName = name;
            m_Thread = new BaseThread(milliseconds);
            // Binds the subclass's override to this object's thread, so the abstract method is
            // what runs whenever the thread raises ThreadEvent.
            this.m_Thread.ThreadEvent += new ThreadHandle(m_Thread_ThreadEvent);
        }

        /// <summary>
        /// 添加提示文字
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="type"></param>
        public void AddText(string msg, MsgType type)
        {
            _addTextEvent.Invoke(msg, type, this.taskNum);
        }

        /// <summary>
        /// Same as AddText but tags the message with the given task number instead of this object's
        /// taskNum.
        /// </summary>
        public void AddText2(string msg, MsgType type, int taskNum)
        {
            _addTextEvent.Invoke(msg, type, taskNum);
        }

        /// <summary>
        /// 线程处理事件
        /// </summary>
        public abstract void m_Thread_ThreadEvent();

        public virtual void Start()
        {
            try
            {
                this.m_Thread.StartThread();
            }
            catch (Exception er)
            {
                AddText(er.ToString(), MsgType.error);
            }
        }
        public virtual void Stop()
        {
            try
            {
                this.m_Thread.StopThread();
                // Reached only when StopThread returns normally; if it throws, the exception text
                // is sent as an error instead of this message.
                AddText2("已经停止..", MsgType.msg, this.taskNum);
            }
            catch (Exception er)
            {
                AddText(er.ToString(), MsgType.error);
            }
        }

        /// <summary>
        /// 挂起线程
        /// </summary>
        public virtual void SuspendThread()
        {
            try
            {
                this.m_Thread.SuspendThread();
                AddText2("进程挂起", MsgType.msg, this.taskNum);
            }
            catch (Exception er)
            {
                AddText(er.ToString(), MsgType.error);
            }
        }

        /// <summary>
        /// 恢复线程
        /// </summary>
        public virtual void ResumeThread()
        {
            try
            {
                this.m_Thread.ResumeThread();
                AddText2("进程恢复", MsgType.msg, this.taskNum);
            }
            catch (Exception er)
            {
                AddText(er.ToString(), MsgType.error);
            }
        }
    }
}
