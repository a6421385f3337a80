using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using EVA_GUI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EVA_GUI.Tests
{
    /// <summary>MainForm started as the program starts it, in an empty temporary folder of its own.</summary>
    sealed class Harness : IDisposable
    {
        /// <summary>
        /// Includes NonPublic because designer controls and timers are private fields of the forms.
        /// </summary>
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        readonly string previousFolder = Environment.CurrentDirectory;
        public MainForm Form;

        public Harness()
        {
            // Each harness gets its own folder because the form reads and writes its .dat files
            // relative to the current directory. Files left by one test therefore never reach
            // another.
            string folder = Path.Combine(Path.GetTempPath(), "eva_gui_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
        }

        public MainForm Start()
        {
            Form = new MainForm();
            Form.Show();
            // Lets Load and the messages queued by Show run before the test inspects the form.
            Application.DoEvents();
            return Form;
        }

        public T Get<T>(string name)
        {
            return Get<T>(Form, name);
        }

        public static T Get<T>(object target, string name)
        {
            // An unknown field name makes GetField return null and this throws, so a renamed
            // control fails loudly.
            return (T)target.GetType().GetField(name, Members).GetValue(target);
        }

        /// <summary>A control inside a gun panel or the beam window, found by its Name.</summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Single throws when no control, or more than one, has that name anywhere below the
            // parent.
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Raises a Control's (or Timer's) event as Windows Forms does, through its protected On... method.</summary>
        public static void Raise(object target, string method, EventArgs args)
        {
            target.GetType().GetMethod(method, Members, null, new[] { args.GetType() }, null).Invoke(target, new object[] { args });
        }

        public static void Click(Control button, int times = 1)
        {
            for (int i = 0; i < times; i++)
            {
                // Only MouseDown and MouseUp handlers run. These calls do not raise Click.
                Raise(button, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
                Raise(button, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            }
        }

        /// <summary>Clicks a gauge's numeric box and types the keys, as an operator enters a value.</summary>
        public static void Type(Control gauge, string keys)
        {
            Raise(gauge, "OnClick", EventArgs.Empty);
            foreach (char key in keys)
                Raise(gauge, "OnKeyPress", new KeyPressEventArgs(key));
        }

        public void Tick()
        {
            // Runs one poll synchronously instead of waiting for the timer's interval.
            Raise(Get<Timer>("CommandPoller"), "OnTick", EventArgs.Empty);
        }

        /// <summary>The payloads (between STX and checksum) of the commands queued for the supply.</summary>
        public string[] Queued()
        {
            return Get<Queue>("MessageQue").ToArray().Select(frame => Payload((byte[])frame, true)).ToArray();
        }

        public static string Payload(byte[] frame, bool checksummed)
        {
            // The frame is STX, payload, one checksum byte, ETX. For 02 '1' '2' ',' cs 03, ETX is
            // at 5, so end is 4 and the three bytes after STX give "12,". A frame without ETX
            // makes the count negative and GetString throws.
            int end = Array.IndexOf(frame, (byte)3) - (checksummed ? 1 : 0);
            return Encoding.ASCII.GetString(frame, 1, end - 1);
        }

        public static byte[] Frame(string payload)
        {
            // Unchecksummed frame, read back with Payload(frame, false).
            return Encoding.ASCII.GetBytes("\u0002" + payload + "\u0003");
        }

        /// <summary>Pumps messages until the condition holds, or fails after five seconds.</summary>
        public static void Until(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!condition())
            {
                // Checked only after a failed condition, so a condition already true never times
                // out.
                Assert.True(DateTime.Now < end, "timed out");
                // Pumps messages so that timers and handlers the condition waits for can run.
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>Starts a timer that does the action to the next form titled so, when it is open (a modal dialog).</summary>
        public static Timer Answer(string title, Action<Form> action)
        {
            // ShowDialog blocks the caller, so the dialog is found by polling from a timer, whose
            // ticks still run in the modal message loop. An empty title matches the first open
            // form whose Text is empty.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Text == title);
                if (dialog != null)
                {
                    // Stopped before the action, which may itself block on a modal, so the action
                    // runs at most once.
                    timer.Stop();
                    action(dialog);
                }
            };
            timer.Start();
            return timer;
        }

        public void Dispose()
        {
            if (Form != null && !Form.IsDisposed)
            {
                Form.Close();
                Form.Dispose();
            }
            // Lets the close messages run before the folder is removed.
            Application.DoEvents();
            string folder = Environment.CurrentDirectory;
            // Restored before the delete, since the folder being removed is the current directory.
            Environment.CurrentDirectory = previousFolder;
            Directory.Delete(folder, true);
        }
    }

    /// <summary>
    /// A pseudo-terminal for the serial link: the GUI opens its end at /dev/ttyUSB..., the test reads and writes the
    /// other. Mono opens it only with stubs/ptyioctl.so preloaded, as the README's test command does.
    /// </summary>
    sealed class Pty : IDisposable
    {
        [DllImport("libc", SetLastError = true)]
        static extern int openpty(out int master, out int slave, byte[] name, IntPtr termios, IntPtr winsize);
        [DllImport("libc", SetLastError = true)]
        static extern int symlink(string target, string path);
        [DllImport("libc", SetLastError = true)]
        static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc", SetLastError = true)]
        static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")]
        static extern int close(int fd);

        readonly int master, slave;
        /// <summary>
        /// Next's upper bound is exclusive, so the number runs from 100 to 998.
        /// </summary>
        public readonly string Port = "/dev/ttyUSB" + new Random().Next(100, 999);

        public Pty()
        {
            // Fails at once without the preload, because the GUI could not open the port
            // otherwise.
            Assert.Contains("ptyioctl.so", Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "");
            byte[] name = new byte[128];
            Assert.Equal(0, openpty(out master, out slave, name, IntPtr.Zero, IntPtr.Zero));
            // The name buffer comes back null-terminated. The trailing zeros are trimmed before
            // linking.
            Assert.Equal(0, symlink(Encoding.ASCII.GetString(name).TrimEnd('\0'), Port));
        }

        /// <summary>What the GUI wrote: blocks until something has come.</summary>
        public byte[] Read()
        {
            byte[] buffer = new byte[256];
            // At most 256 bytes per call, so a longer write can arrive over several reads.
            int count = (int)read(master, buffer, (IntPtr)buffer.Length);
            return buffer.Take(count).ToArray();
        }

        public void Write(byte[] data)
        {
            // A short write fails the test rather than leaving part of the frame unsent.
            Assert.Equal(data.Length, (int)write(master, data, (IntPtr)data.Length));
        }

        public void Dispose()
        {
            File.Delete(Port);
            close(slave);
            close(master);
        }
    }
}
