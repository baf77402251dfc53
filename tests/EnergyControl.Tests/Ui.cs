using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EnergyControl.Tests
{
    /// <summary>
    /// Drives forms as a user would: runs the message loop, answers the dialogs that open and
    /// reads the forms' private controls.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Private).GetValue(owner);
        }

        public static void Set(object owner, string field, object value)
        {
            owner.GetType().GetField(field, Private).SetValue(owner, value);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, Private).Invoke(owner, args);
        }

        /// <summary>
        /// Runs the message loop until done holds. Every 50 ms each open form other than the
        /// main window is handed to answer, also while a modal dialog runs its own loop; without
        /// an answer, message boxes are closed.
        /// </summary>
        public static void PumpUntil(Func<bool> done, Action<Form> answer = null)
        {
            answer = answer ?? (form => { if (IsMessageBox(form)) form.Close(); });
            if (!(SynchronizationContext.Current is WindowsFormsSynchronizationContext))
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Answered after the tick: an answer that opens a modal box must not hold the timer.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => !(f is FormMain)).ToList())
                        form.BeginInvoke(new Action(() => answer(form)));
                };
                timer.Start();
                DateTime until = DateTime.Now.AddSeconds(60);
                while (!done())
                {
                    if (DateTime.Now > until)
                        throw new TimeoutException();
                    Application.DoEvents();
                    Thread.Sleep(5);
                }
            }
        }

        public static void Await(Task task)
        {
            PumpUntil(() => task.IsCompleted);
            task.GetAwaiter().GetResult();
        }

        public static bool IsMessageBox(Form form)
        {
            return form.GetType().Name.Contains("MessageBox");
        }
    }
}
