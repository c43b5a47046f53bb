using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Pulse_X_v_1_0;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Pulse_X_v_1_0.Tests
{
    /// <summary>
    /// A socat pty pair, the device stand-in on one end and, when asked, the window on the other,
    /// set up as Program sets it up. Message boxes and file dialogs are answered from a timer.
    /// </summary>
    public sealed class Rig : IDisposable
    {
        /// <summary>
        /// Each rig gets its own fresh directory for the two pty links, so rigs never reuse a path
        /// and Dispose can delete everything at once.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "pulse-" + Guid.NewGuid().ToString("N"));
        public readonly string PortA, PortB;
        public readonly PulseDevice.PulseDevice Device = new PulseDevice.PulseDevice(215f, 4.9f, 98f, 5.1f, 0);
        public frmDeviceModbus Form;
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.OK;
        public string FileToChoose;
        private readonly Process socat;
        private SerialPort devicePort;
        private Thread deviceThread;
        private System.Windows.Forms.Timer answerer;

        public Rig()
        {
            Directory.CreateDirectory(Dir);
            PortA = Path.Combine(Dir, "ttyA");
            PortB = Path.Combine(Dir, "ttyB");
            socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={PortA} pty,raw,echo=0,link={PortB}") { UseShellExecute = false });
            // Waits at most 100 * 50 ms = 5 s for both links to appear. It goes on even if they
            // never do.
            for (int i = 0; i < 100 && !(File.Exists(PortA) && File.Exists(PortB)); i++) Thread.Sleep(50);
        }

        public void StartDevice()
        {
            devicePort = new SerialPort(PortB, 115200);
            devicePort.Open();
            // A background thread, so a device loop that never returns cannot keep the test
            // process alive.
            deviceThread = new Thread(() => Device.Run(devicePort)) { IsBackground = true };
            deviceThread.Start();
        }

        /// <summary>
        /// The window as Program.Main starts it, shown and loaded
        /// </summary>
        public frmDeviceModbus Open(string deviceType = "Пульс-НТ", string port = null)
        {
            gVars.gDeviceModbusAddr = 1;
            gVars.gFormatCOM = 0;
            gVars.gBaudrateCOM = 115200;
            // Cleared so that child-window entries left by an earlier test in the same process are
            // gone.
            Array.Clear(gVars.StrChildWin, 0, gVars.StrChildWin.Length);
            Program.SetVars(new[] { port ?? PortA, deviceType });
            // Started before the form is created, so dialogs raised during loading are answered
            // too. A WinForms timer ticks on this thread, both inside Pump and inside the loop a
            // modal dialog runs while it blocks the caller.
            answerer = new System.Windows.Forms.Timer { Interval = 50 };
            answerer.Tick += AnswerDialogs;
            answerer.Start();
            Form = new frmDeviceModbus();
            Form.Show();
            Pump(200);
            return Form;
        }

        private void AnswerDialogs(object sender, EventArgs e)
        {
            foreach (Form open in Application.OpenForms)
            {
                // The type and field names are internals of the WinForms implementation the tests
                // run on. Only one dialog is answered per tick, since the open-form list changes
                // once it closes.
                if (open.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)Field(open, "msgbox_text"));
                    open.DialogResult = Answer;
                    return;
                }
                if (open.GetType().Name == "DialogForm" && Field(open, "owner") is FileDialog dialog)
                {
                    ((ComboBox)Field(dialog, "fileNameComboBox")).Text = FileToChoose;
                    ((Button)Field(dialog, "openSaveButton")).PerformClick();
                    return;
                }
            }
        }

        public static object Field(object owner, string name)
        {
            // Walks up the base types because GetField does not return private fields declared in
            // a base class. If no class in the chain has the field, the exception names the
            // owner's type.
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>
        /// A member of the window by its name
        /// </summary>
        public T Get<T>(string name)
        {
            return (T)Field(Form, name);
        }

        public void Click(string button)
        {
            object item = Field(Form, button);
            // Any member other than a ToolStripButton or Button fails the cast with
            // InvalidCastException.
            if (item is ToolStripButton tsb) tsb.PerformClick();
            else ((Button)item).PerformClick();
            Pump(50);
        }

        /// <summary>
        /// Runs the message loop until the condition holds or the time is up
        /// </summary>
        public static bool Pump(int ms, Func<bool> until = null)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                if (until != null && until()) return true;
                Thread.Sleep(10);
            }
            // With no condition, the full time runs out and the result is true. With a condition,
            // one last check after the loop decides the result.
            return until == null || until();
        }

        /// <summary>
        /// Measurement tab, period 100 ms, polling on, until the voltage label shows a reading
        /// </summary>
        public void StartPolling()
        {
            Get<TabControl>("tab_Main").SelectedIndex = 1;
            Get<ToolStripTextBox>("tstb_ScanPeriod").Text = "100";
            Click("tsb_Polling");
            Assert.True(Pump(5000, () => Get<Label>("lbl_ActualValue_U").Text != ""), "no reading");
        }

        public void StopPolling()
        {
            Click("tsb_Polling");
            // The result is not checked. It waits up to 3 s for the form's gScanInRead_INP field
            // to read false.
            Pump(3000, () => !(bool)Field(Form, "gScanInRead_INP"));
        }

        public string Status => Get<ToolStripStatusLabel>("tssl_DeviceStatus").Text;

        public void Dispose()
        {
            // The form is closed first so it releases port A before the device side and socat go
            // away.
            if (Form != null && !Form.IsDisposed)
            {
                Form.Close();
                Form.Dispose();
            }
            answerer?.Dispose();
            devicePort?.Close();
            // A bounded wait, so a device thread that does not stop cannot hang Dispose.
            deviceThread?.Join(2000);
            if (!socat.HasExited) socat.Kill();
            socat.WaitForExit();
            // Runs after socat has exited, so nothing is still holding the link paths inside the
            // directory.
            Directory.Delete(Dir, true);
        }
    }
}
