using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml.Linq;
using Xunit;

namespace DorriNex.Tests
{
    /// <summary>
    /// Job 20: closing the window, in a program of its own (closing ends the process). It is started
    /// as the README says and closed as a window manager closes a window: WM_DELETE_WINDOW.
    /// </summary>
    public class CloseTests
    {
        [DllImport("libX11")] static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11")] static extern int XCloseDisplay(IntPtr display);
        [DllImport("libX11")] static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport("libX11")] static extern int XQueryTree(IntPtr display, IntPtr w, out IntPtr root, out IntPtr parent, out IntPtr children, out int n);
        [DllImport("libX11")] static extern int XFetchName(IntPtr display, IntPtr w, out IntPtr name);
        [DllImport("libX11")] static extern int XGetWindowAttributes(IntPtr display, IntPtr w, long[] attributes);
        [DllImport("libX11")] static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
        [DllImport("libX11")] static extern int XSendEvent(IntPtr display, IntPtr w, bool propagate, IntPtr mask, long[] xevent);
        [DllImport("libX11")] static extern int XFlush(IntPtr display);
        [DllImport("libX11")] static extern int XFree(IntPtr data);
        [DllImport("libX11")] static extern IntPtr XSetErrorHandler(ErrorHandler handler);
        [DllImport("libX11", EntryPoint = "XSetErrorHandler")] static extern IntPtr XRestoreErrorHandler(IntPtr handler);

        delegate int ErrorHandler(IntPtr display, IntPtr error);

        // A window that goes away while it is looked at is passed over (Xlib's own handler would end the process).
        static readonly ErrorHandler Ignore = (display, error) => 0;

        /// <summary>The shown top-level windows named DorriNex (XWindowAttributes.map_state, 64-bit layout: 2 = viewable).</summary>
        static IntPtr[] Windows(IntPtr display)
        {
            XQueryTree(display, XDefaultRootWindow(display), out _, out _, out IntPtr list, out int n);
            var found = Enumerable.Range(0, n).Select(i => Marshal.ReadIntPtr(list, i * IntPtr.Size)).Where(w =>
            {
                var attributes = new long[32];
                XGetWindowAttributes(display, w, attributes);
                if (XFetchName(display, w, out IntPtr name) == 0) return false;
                string s = Marshal.PtrToStringAnsi(name);
                XFree(name);
                return s == "DorriNex" && (int)(attributes[11] >> 32) == 2;
            }).ToArray();
            XFree(list);
            return found;
        }

        /// <summary>Starts DorriNex with these user settings, waits for its window, closes it and returns the saved settings.</summary>
        static XElement RunAndClose(string home, string bin)
        {
            IntPtr display = XOpenDisplay(IntPtr.Zero), handler = XSetErrorHandler(Ignore);
            var before = Windows(display);
            var start = new ProcessStartInfo("mono", Path.Combine(bin, "DorriNex.exe")) { UseShellExecute = false, WorkingDirectory = home };
            start.EnvironmentVariables["XDG_CONFIG_HOME"] = start.EnvironmentVariables["XDG_DATA_HOME"] = home;
            using (var program = Process.Start(start))
            {
                IntPtr window = IntPtr.Zero;
                for (int i = 0; i < 600 && window == IntPtr.Zero; i++, Thread.Sleep(100))
                    window = Windows(display).Except(before).FirstOrDefault();
                Assert.NotEqual(IntPtr.Zero, window);
                Thread.Sleep(1000);         // the chart thread runs
                var close = new long[24];   // XClientMessageEvent, 64-bit layout
                close[0] = 33;              // ClientMessage
                close[4] = (long)window;
                close[5] = (long)XInternAtom(display, "WM_PROTOCOLS", false);
                close[6] = 32;
                close[7] = (long)XInternAtom(display, "WM_DELETE_WINDOW", false);
                XSendEvent(display, window, false, IntPtr.Zero, close);
                XFlush(display);
                XCloseDisplay(display);
                XRestoreErrorHandler(handler);
                Assert.True(program.WaitForExit(30000), "the program did not end on close");
                Assert.Equal(0, program.ExitCode);
            }
            string saved = Directory.GetFiles(home, "user.config", SearchOption.AllDirectories).Single();
            return XElement.Load(saved);
        }

        static XElement Setting(XElement config, string name)
        {
            return config.Descendants("setting").Single(s => (string)s.Attribute("name") == name).Element("value");
        }

        [Fact]
        public void ClosingSavesTheSettingsAndTheNextStartUsesThem()
        {
            string home = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string bin = Path.GetDirectoryName(typeof(FormMain).Assembly.Location);
            string[] names = { "DeviceID", "SlaveAddress", "LoopDelay" };
            Directory.CreateDirectory(home);
            try
            {
                XElement saved = RunAndClose(home, bin);
                Assert.Equal(new[] { "1", "176", "200" }, names.Select(n => Setting(saved, n).Value));

                // As if the user had chosen the PICkit adapter and typed a loop delay of 350 ms.
                Setting(saved, "DeviceID").Value = "2";
                Setting(saved, "LoopDelay").Value = "350";
                saved.Save(Directory.GetFiles(home, "user.config", SearchOption.AllDirectories).Single());

                // The next start loads them, connects through the PICkit (a failed connect would
                // switch DeviceID back to 1) and saves them again on close.
                saved = RunAndClose(home, bin);
                Assert.Equal(new[] { "2", "176", "350" }, names.Select(n => Setting(saved, n).Value));
            }
            finally
            {
                Directory.Delete(home, true);
            }
        }
    }
}
