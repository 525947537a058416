/*
 * Checks ThreadCollection's lifecycle with a minimal worker: Counter counts each call to
 * m_Thread_ThreadEvent, and Created records every instance so the test can watch the first one.
 * Two workers start with a 20 ms argument and are then suspended, resumed and stopped, with run
 * counts compared across sleeps.
 */
using System.Collections.Generic;
using System.Threading;
using ThreadToolkit;
using Xunit;

public class ThreadToolkitTests
{
    public class Counter : BaseThreadObject
    {
        /// <summary>
        /// Static and shared across tests, so the test clears it before creating workers.
        /// </summary>
        public static readonly List<Counter> Created = new List<Counter>();
        public int Runs;

        public Counter(int milliseconds) : base(null, "counter", milliseconds)
        {
            Created.Add(this);
        }

        public override void m_Thread_ThreadEvent()
        {
            // Interlocked because the count is written on a worker thread while the test reads it.
            Interlocked.Increment(ref Runs);
        }
    }

    [Fact]
    public void Runs_repeat_until_stopped_and_pause_between_suspend_and_resume()
    {
        ThreadCollection<BaseThreadObject> collection = new ThreadCollection<BaseThreadObject>();
        List<string> messages = new List<string>();
        collection.AddTextEvent += (msg, type, taskNum) => { lock (messages) { messages.Add(taskNum + " " + type + " " + msg); } };
        Counter.Created.Clear();
        collection.CreateObject(typeof(Counter), 2, new object[] { 20 });
        Counter first = Counter.Created[0];

        collection.Start();
        Thread.Sleep(300);
        collection.Suspend();
        Thread.Sleep(100);
        int suspended = first.Runs;
        // The 100 ms wait after Suspend lets a run in progress end before the count is taken.
        Assert.True(suspended > 3);
        Thread.Sleep(300);
        Assert.Equal(suspended, first.Runs);

        collection.Resume();
        Thread.Sleep(300);
        Assert.True(first.Runs > suspended);
        collection.Stop();
        Thread.Sleep(100);
        int stopped = first.Runs;
        Thread.Sleep(300);
        Assert.Equal(stopped, first.Runs);
        // Entries read task number, type and text, so task 0 reported the suspend and task 1 the
        // resume and the stop.
        Assert.Contains("0 msg 进程挂起", messages);
        Assert.Contains("1 msg 进程恢复", messages);
        Assert.Contains("1 msg 已经停止..", messages);
    }
}
