using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Prototype.Fez.BootloaderUtil;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace BootloaderUtil.Tests
{
    /// <summary>
    /// Builds fMain as Program does, on its own STA thread, and reaches its private members.
    /// Dialogs that the form opens are answered from a queue and their text is recorded.
    /// </summary>
    sealed class Ui
    {
        public fMain Form;
        public readonly List<string> Dialogs = new List<string>();
        public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        System.Windows.Forms.Timer watcher;

        static SynchronizationContext uiContext;

        /// <summary>
        /// Runs body on the one UI thread that all tests share, with a new fMain shown as
        /// Program.Main shows it; a test that hangs fails after two minutes.
        /// </summary>
        public static void Run(Action<Ui> body)
        {
            if (uiContext == null)
            {
                var ready = new ManualResetEvent(false);
                Exception failed = null;
                var thread = new Thread(() =>
                {
                    try
                    {
                        new Control().CreateControl();
                        uiContext = SynchronizationContext.Current;
                    }
                    catch (Exception ex) { failed = ex; }
                    ready.Set();
                    if (failed == null)
                        Application.Run();
                }) { IsBackground = true };
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                ready.WaitOne();
                if (failed != null)
                    throw new Exception("the UI thread did not start: " + failed, failed);
            }
            Exception error = null;
            var done = new ManualResetEvent(false);
            uiContext.Post(_ =>
            {
                var ui = new Ui();
                try
                {
                    ui.Form = new fMain();
                    ui.watcher = new System.Windows.Forms.Timer { Interval = 50 };
                    ui.watcher.Tick += (s, e) => ui.AnswerDialogs();
                    ui.watcher.Start();
                    ui.Form.Show();
                    Application.DoEvents();
                    body(ui);
                }
                catch (Exception ex) { error = ex; }
                finally
                {
                    ui.watcher?.Stop();
                    ui.Form?.Dispose();
                    done.Set();
                }
            }, null);
            if (!done.WaitOne(120000))
                throw new TimeoutException("the test did not finish");
            if (error != null)
                throw new Exception(error.Message, error);
        }

        void AnswerDialogs()
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                if (open == Form || !open.Visible)
                    continue;
                Dialogs.Add(open.GetType().Name + ": " + string.Join(" ", new[] { open }.Concat(Inside(open)).Select(Text)));
                // A file dialog takes the FileName set before it opened when its Open or Save
                // button is pressed.
                Button accept = Inside(open).OfType<Button>().FirstOrDefault(b => b.Text == "Open" || b.Text == "Save");
                if (accept != null && open.GetType().Name == "DialogForm")
                    accept.PerformClick();
                else
                    open.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
            }
        }

        static IEnumerable<Control> Inside(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control inner in Inside(child))
                    yield return inner;
            }
        }

        static string Text(Control c)
        {
            // Mono's message box draws its text from a field instead of a label.
            FieldInfo message = c.GetType().GetField("msgbox_text", All);
            return message == null ? c.Text : c.Text + " " + message.GetValue(c);
        }

        /// <summary>Pumps the message loop, timers included, for the given time.</summary>
        public void Pump(int ms)
        {
            PumpUntil(() => false, ms);
        }

        /// <summary>Pumps until the condition holds or the time runs out.</summary>
        public bool PumpUntil(Func<bool> done, int ms = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done())
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public T Get<T>(string name)
        {
            return (T)typeof(fMain).GetField(name, All).GetValue(Form);
        }

        public void Set(string name, object value)
        {
            typeof(fMain).GetField(name, All).SetValue(Form, value);
        }

        public object Call(string name, params object[] args)
        {
            try
            {
                return typeof(fMain).GetMethod(name, All).Invoke(Form, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>Clicks a control or toolbar item of the form, through its own Click event.</summary>
        public void Click(string field)
        {
            object target = Get<object>(field);
            if (target is ToolStripItem item)
                item.PerformClick();
            else
                typeof(Control).GetMethod("OnClick", All).Invoke(target, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }
    }
}
