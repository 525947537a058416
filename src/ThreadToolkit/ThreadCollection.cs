using System;
using System.Collections.Generic;

namespace ThreadToolkit
{
    /// <summary>
    /// The task objects of one job, started, paused and stopped together. Their messages come out
    /// of AddTextEvent.
    /// </summary>
    public class ThreadCollection<T> where T : BaseThreadObject
    {
        private readonly List<T> _items = new List<T>();

        public event AddTextDelegate AddTextEvent;

        /// <summary>
        /// Creates count objects of type, each from args, numbered from 0.
        /// </summary>
        public void CreateObject(Type type, int count, object[] args)
        {
            for (int i = 0; i < count; i++)
            {
                T item = (T)Activator.CreateInstance(type, args);
                item.taskNum = i;
                item.AddTextEvent += OnAddText;
                _items.Add(item);
            }
        }

        private void OnAddText(string msg, MsgType type, int taskNum)
        {
            if (AddTextEvent != null)
            {
                AddTextEvent(msg, type, taskNum);
            }
        }

        public void Start()
        {
            Each(item => item.Start());
        }

        public void Stop()
        {
            Each(item => item.Stop());
        }

        public void Suspend()
        {
            Each(item => item.SuspendThread());
        }

        public void Resume()
        {
            Each(item => item.ResumeThread());
        }

        private void Each(Action<T> action)
        {
            foreach (T item in _items.ToArray())
            {
                action(item);
            }
        }

        public void Clear()
        {
            _items.Clear();
        }
    }
}
