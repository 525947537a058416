using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Reaches a form's controls and handlers as the designer wires them, and answers its message boxes.
/// </summary>
static class Ui
{
    private const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

    public static T Get<T>(object target, string name)
    {
        return (T)target.GetType().GetField(name, Members).GetValue(target);
    }

    public static void Call(object target, string name, params object[] args)
    {
        target.GetType().GetMethod(name, Members).Invoke(target, args);
    }

    /// <summary>
    /// Runs action on this thread, closing each message box shown meanwhile; returns their texts.
    /// </summary>
    public static List<string> Messages(Action action)
    {
        List<string> texts = new List<string>();
        HashSet<Form> answered = new HashSet<Form>();
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (Form form in new ArrayList(Application.OpenForms))
            {
                if (form.GetType().Name == "MessageBoxForm" && form.IsHandleCreated && form.Visible)
                {
                    if (answered.Add(form))
                    {
                        lock (texts)
                        {
                            texts.Add((string)form.GetType().GetField("msgbox_text", Members).GetValue(form));
                        }
                    }
                    // Asked again on each tick until it is gone; a worker thread's box closes on its own thread.
                    form.BeginInvoke(new MethodInvoker(form.Close));
                }
            }
        };
        timer.Start();
        try
        {
            action();
        }
        finally
        {
            timer.Stop();
        }
        return texts;
    }

    /// <summary>
    /// Pumps this thread's events until done() or the time is up; returns done().
    /// </summary>
    public static bool WaitFor(Func<bool> done, int seconds)
    {
        DateTime end = DateTime.Now.AddSeconds(seconds);
        while (!done() && DateTime.Now < end)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
        }
        return done();
    }

    public static string NewFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "getdata-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    public static string Data(string name)
    {
        return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);
    }
}
