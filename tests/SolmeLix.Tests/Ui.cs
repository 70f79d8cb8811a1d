using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace SolmeLix.Tests
{
    // One WinForms thread for the whole test run: the program's forms are created and driven on it
    static class Ui
    {
        /// <summary>
        /// Built on first use of Ui; every call to the UI thread goes through this control.
        /// </summary>
        static Control marshal = Start();

        static Control Start()
        {
            Control control = null;
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                // Reading Handle creates the window handle on this thread; Invoke needs it, so the
                // caller waits for ready until then.
                var handle = control.Handle;
                ready.Set();
                // A message loop with no main form: closing a form does not end it.
                Application.Run();
            });
            // WinForms needs a single-threaded apartment; background so the thread never keeps the
            // test run alive.
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            return control;
        }

        public static T Run<T>(Func<T> f)
        {
            return (T)marshal.Invoke(f);
        }

        public static void Run(Action a)
        {
            marshal.Invoke(a);
        }

        // Starts an action on the UI thread without waiting (for calls that open a modal dialog)
        public static void Post(Action a)
        {
            // BeginInvoke returns at once, so a ShowDialog does not block the test; an exception
            // thrown there never reaches the test.
            marshal.BeginInvoke(a);
        }

        // Waits until the condition, read on the UI thread, holds
        public static void Until(Func<bool> condition, string what, int seconds = 20)
        {
            // The condition is read every 100 ms, for 20 s by default.
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!Run(condition))
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("Timed out waiting for: " + what);
                }
                Thread.Sleep(100);
            }
        }

        // The open form of that type (a dialog or a message box), or null
        public static Form Open(string typeName)
        {
            // Only visible forms count, so a hidden form of that type is not returned.
            return Run(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == typeName && f.Visible));
        }

        // Starts what opens a modal dialog and returns the dialog once it shows
        public static Form Modal(string typeName, Action open)
        {
            Post(open);
            Until(() => Open(typeName) != null, typeName);
            return Open(typeName);
        }

        // Application.Exit would end the shared UI thread: a form put first among the open forms refuses it and notes the call
        public static void UntilExit(Action steps)
        {
            Form guard = Run(() =>
            {
                var form = new Form { ShowInTaskbar = false };
                form.FormClosing += (s, e) => { if (e.CloseReason == CloseReason.ApplicationExitCall) { form.Tag = "exit"; e.Cancel = true; } };
                // Show puts the form among the open forms; Hide keeps it out of sight.
                form.Show();
                form.Hide();
                // OpenForms has no insert, so its private list is reached by reflection to put the
                // guard at index 0, where it is asked before the program's forms.
                var forms = (ArrayList)typeof(ReadOnlyCollectionBase).GetProperty("InnerList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Application.OpenForms);
                forms.Remove(form);
                forms.Insert(0, form);
                return form;
            });
            // The guard leaves the open forms even when the steps throw; the steps must lead to
            // Application.Exit within 20 s.
            try
            {
                steps();
                Until(() => (string)guard.Tag == "exit", "Application.Exit");
            }
            finally { Run(() => guard.Dispose()); }
        }

        public static T Get<T>(object owner, string name)
        {
            Type t = owner.GetType();
            // Private fields of a base class are not found through the derived type, so each base
            // type is searched in turn.
            while (t != null)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(owner);
                PropertyInfo p = t.GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (p != null) return (T)p.GetValue(owner);
                t = t.BaseType;
            }
            throw new MissingMemberException(owner.GetType().Name, name);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            // Looked up by name alone, so the method must not be overloaded.
            return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }
    }
}
