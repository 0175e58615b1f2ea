/*
 * Runs the program's serial worker against a simulated device over a socat pseudo-terminal pair
 * and hosts its main window for the tests. The constructor must run first and in order. It creates
 * a private temp folder, starts socat, and waits for both link files. It then starts the device on
 * the "dev" end, saves "app" as the port, and starts the worker, waiting until CSerial.comm is
 * open. Main then lazily starts the window on its own STA thread, and Ui marshals every control
 * access onto that thread. Dispose undoes all of this in reverse order.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using BrisaZo.Common;
using BrisaZo.View;
using JYSerial;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A pseudo-terminal pair from socat with the device stand-in on one end, and the program's
    /// worker started on the other end as Program.Main starts it.
    /// </summary>
    public class DeviceFixture : IDisposable
    {
        /// <summary>
        /// Passed unchanged on the command line of every Device.exe start, so a device started
        /// again by StartDevice gets the same arguments.
        /// </summary>
        public static readonly string[] Presets = { "3000=1600,0,1600,2000,0,2000", "4000=0,2534,0,0,0,0,0,3000", "3100=11,12,13,14", "1000=100,101,102,103,104,105,106,107,108,109,110" };
        /// <summary>
        /// A unique folder per fixture, so parallel runs never share link names. Dispose deletes it
        /// with everything in it.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "brisazo-" + Guid.NewGuid().ToString("N"));
        private readonly Process socat;
        private Process device;
        private FrmMain main;
        public string AppPort { get { return Path.Combine(dir, "app"); } }

        public DeviceFixture()
        {
            Directory.CreateDirectory(dir);
            socat = Start("socat", string.Format("pty,raw,echo=0,link={0}/app pty,raw,echo=0,link={0}/dev", dir));
            // Socat creates the links asynchronously, so both must exist before the device and the
            // worker open them.
            Assert.True(WaitFor(() => File.Exists(Path.Combine(dir, "dev")) && File.Exists(AppPort), 5000));
            StartDevice();
            // The port is saved before CParam.Init and AppEquipInfo.InitEvent, so the worker they
            // start opens the "app" end.
            SavePort(AppPort);
            CParam.Init();
            AppEquipInfo.InitEvent();
            Assert.True(WaitFor(() => CSerial.comm != null && CSerial.comm.IsOpen, 5000));
        }

        /// <summary>
        /// The main window, started on first use on a thread of its own, as Program.Main runs it.
        /// It stays open to the end of the run.
        /// </summary>
        public FrmMain Main
        {
            get
            {
                if (main == null)
                {
                    // Invoke needs a created window handle, so the getter blocks until the form
                    // raises Shown.
                    ManualResetEvent shown = new ManualResetEvent(false);
                    Thread ui = new Thread(() =>
                    {
                        main = new FrmMain();
                        main.Shown += (s, e) => shown.Set();
                        Application.Run(main);
                    });
                    // A background thread does not keep the test process alive, and WinForms
                    // requires an STA apartment.
                    ui.IsBackground = true;
                    ui.SetApartmentState(ApartmentState.STA);
                    ui.Start();
                    shown.WaitOne();
                }
                return main;
            }
        }

        public T Ui<T>(Func<T> func)
        {
            // Invoke blocks the calling thread until func has run on the UI thread. Calling Main
            // here starts the window on first use.
            return (T)Main.Invoke(func);
        }

        public void Ui(Action action)
        {
            Main.Invoke(action);
        }

        public bool WaitForUi(Func<bool> condition)
        {
            // Polls every 10 ms for up to 5 s, and each check runs on the UI thread.
            return WaitFor(() => Ui(condition), 5000);
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            // Searches all descendants. The name must exist, or indexing the empty result throws.
            return (T)root.Controls.Find(name, true)[0];
        }

        public static void SavePort(string port)
        {
            CSerial.CPortName = port;
            CSerial.setInfo();
        }

        public void StartDevice()
        {
            // Stopping first means two device processes never hold the "dev" end at once.
            StopDevice();
            string exe = AppDomain.CurrentDomain.BaseDirectory + "Device.exe";
            device = Start("mono", string.Format("\"{0}\" \"{1}/dev\" {2}", exe, dir, string.Join(" ", Presets)));
            // This is a fixed one-second pause with no readiness check.
            Thread.Sleep(1000);
        }

        /// <summary>
        /// Output goes to this process, so a child left behind holds no pipe of the runner's.
        /// </summary>
        private static Process Start(string file, string args)
        {
            ProcessStartInfo info = new ProcessStartInfo(file, args);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            return Process.Start(info);
        }

        public void StopDevice()
        {
            if (device != null && !device.HasExited)
            {
                device.Kill();
                // Waiting for exit makes the kill complete before the caller goes on, for example
                // to a restart.
                device.WaitForExit();
            }
        }

        public static bool WaitFor(Func<bool> condition, int ms)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // The condition is checked before any sleep, so a true condition returns at once.
            // WaitFor(() => false, 500) is used as a plain half-second pause.
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > ms)
                    return false;
                Thread.Sleep(10);
            }
            return true;
        }

        public void Dispose()
        {
            // Clears the shared mode before the device and socat go away.
            AppEquipInfo.SelMode = "";
            StopDevice();
            socat.Kill();
            Directory.Delete(dir, true);
        }
    }

    /// <summary>
    /// An xUnit collection fixture: one DeviceFixture is built for every class marked
    /// [Collection("device")], and tests in that collection never run in parallel.
    /// </summary>
    [CollectionDefinition("device")]
    public class DeviceCollection : ICollectionFixture<DeviceFixture> { }
}
