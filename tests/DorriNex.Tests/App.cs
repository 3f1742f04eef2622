using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DorriNex;

namespace DorriNex.Tests
{
    /// <summary>
    /// The one FormMain of the test run, built as Program builds it and running its own message
    /// loop on a UI thread. FormMain and AlroTo are static, so it is shared; it is never closed,
    /// since FormClosing ends the process.
    /// </summary>
    public static class App
    {
        public static readonly FormMain Form;

        static App()
        {
            var shown = new ManualResetEvent(false);
            FormMain form = null;
            var ui = new Thread(() =>
            {
                form = new FormMain();
                form.Shown += (s, e) => shown.Set();
                Application.Run(form);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            if (!shown.WaitOne(60000)) throw new TimeoutException("FormMain did not show");
            Form = form;
        }

        /// <summary>Runs code on the UI thread, as a user's click would.</summary>
        public static void Ui(Action action)
        {
            Form.Invoke(action);
        }

        public static T Get<T>(string field)
        {
            return (T)typeof(FormMain).GetField(field, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(Form);
        }

        /// <summary>Calls a handler of FormMain on the UI thread.</summary>
        public static void Call(string handler, EventArgs e = null)
        {
            Ui(Handler(handler, e));
        }

        private static Action Handler(string handler, EventArgs e)
        {
            var m = typeof(FormMain).GetMethod(handler, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new[] { typeof(object), e == null ? typeof(EventArgs) : e.GetType() }, null)
                ?? typeof(FormMain).GetMethod(handler, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return () => m.Invoke(Form, new object[] { Form, e ?? EventArgs.Empty });
        }

        /// <summary>Calls a handler and waits up to ms for it to end. If it runs on, unstick is called
        /// (it must end the handler, so that the UI thread is free for the tests after) and the
        /// answer is false.</summary>
        public static bool Within(int ms, string handler, Action unstick, EventArgs e = null)
        {
            var run = Form.BeginInvoke(Handler(handler, e));
            bool ended = run.AsyncWaitHandle.WaitOne(ms);
            while (!run.AsyncWaitHandle.WaitOne(100)) unstick();
            Form.EndInvoke(run);
            return ended;
        }

        /// <summary>Calls a handler that shows a message box, closes the box and returns its text
        /// (null when no box came within 10 s).</summary>
        public static string Message(string handler, EventArgs e = null)
        {
            var run = Form.BeginInvoke(Handler(handler, e));
            string text = null;
            for (int i = 0; i < 200 && text == null && !run.IsCompleted; i++)
            {
                Thread.Sleep(50);
                Ui(() =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box == null) return;
                    text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                    box.Close();
                });
            }
            Form.EndInvoke(run);
            return text;
        }

        /// <summary>Types text into a box and presses Enter on it.</summary>
        public static void Enter(string box, string text, string handler)
        {
            Ui(() => Get<TextBox>(box).Text = text);
            Call(handler, new KeyPressEventArgs('\r'));
        }

        /// <summary>Reads a register of a unit as the program decodes it (AlroTo.gDataString).</summary>
        public static string Text(uint adr, uint reg, uint size, uint type)
        {
            string s = null;
            Ui(() => { AlroTo.XpRead(FormMain.DevInfo1, adr, reg, size, type); s = AlroTo.gDataString; });
            return s;
        }

        /// <summary>Reads a register of a unit as raw bytes.</summary>
        public static byte[] Bytes(uint adr, uint code, uint n)
        {
            byte[] r = null;
            Ui(() => { AlroTo.XpRead(FormMain.DevInfo1, adr, code, n, 7); r = Globals.g_DataArray.Take((int)n).ToArray(); });
            return r;
        }

        public static void Put(uint adr, uint code, params byte[] d)
        {
            Ui(() => AlroTo.XpWrite(FormMain.DevInfo1, adr, code, (uint)d.Length, d, 0));
        }

        /// <summary>Both units back to their start values: WRITE_PROTECT off, RESTORE_DEFAULT_ALL and
        /// CLEAR_FAULTS, sent to the general call address.</summary>
        public static void ResetUnits()
        {
            Ui(() =>
            {
                AlroTo.XpWrite(FormMain.DevInfo1, 0, 0x10, 1, new byte[] { 0 }, 0);
                AlroTo.XpWrite(FormMain.DevInfo1, 0, 0x12, 0, null, 0);
                AlroTo.XpWrite(FormMain.DevInfo1, 0, 0x03, 0, null, 0);
            });
        }
    }
}
