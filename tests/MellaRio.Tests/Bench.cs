/*
 * Test bench: a pseudo-terminal pair made with socat. FormMain opens one end through its own port
 * box and Connect button, as a user does; the test plays the jig on the other end, reading what the
 * program sent and writing the jig's answers. Needs socat, an X display and stubs/ptyfix.so in
 * LD_PRELOAD (see README).
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using UnitedUI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MellaRio.Tests
{
    internal sealed class Bench : IDisposable
    {
        private readonly Process m_socat;
        private readonly FileStream m_devIn;
        private readonly FileStream m_devOut;
        private readonly StringBuilder m_sent = new StringBuilder();
        public readonly string AppPort;
        public readonly FormMain Main;

        public Bench(Define.LoginIds login = Define.LoginIds.Work, bool connect = true)
        {
            string dir = Path.Combine(Path.GetTempPath(), "bench" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            AppPort = Path.Combine(dir, "app");
            string dev = Path.Combine(dir, "dev");
            m_socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={AppPort} pty,raw,echo=0,link={dev}") { UseShellExecute = false });
            Assert.True(Pump(() => File.Exists(AppPort) && File.Exists(dev)), "socat made no pty pair");

            m_devIn = new FileStream(dev, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            m_devOut = new FileStream(dev, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            new Thread(ReadDevice) { IsBackground = true }.Start();

            Define.LoginId = login;
            Main = Program.StartMain();
            Main.Show();
            if (connect)
            {
                Get<ComboBox>(Main, "cbbPort").Text = AppPort;
                Click(Get<Button>(Main, "btnConnect"));
                Assert.True(Pump(() => Sent.Contains("@RA")), "FormMain sent no RA on connect: " + Sent);
            }
        }

        private void ReadDevice()
        {
            byte[] buf = new byte[4096];
            try
            {
                int n;
                while ((n = m_devIn.Read(buf, 0, buf.Length)) > 0)
                    lock (m_sent) m_sent.Append(Encoding.ASCII.GetString(buf, 0, n));
            }
            catch (Exception) { }
        }

        /// <summary>What FormMain has sent to the jig so far.</summary>
        public string Sent { get { lock (m_sent) return m_sent.ToString(); } }

        public void ClearSent()
        {
            lock (m_sent) m_sent.Clear();
        }

        /// <summary>Waits until FormMain has sent text, and forgets all sent so far.</summary>
        public void Expect(string text)
        {
            Assert.True(Pump(() => Sent.Contains(text)), "expected " + text + ", sent: " + Sent);
            ClearSent();
        }

        /// <summary>The jig answers.</summary>
        public void Reply(string text)
        {
            byte[] b = Encoding.ASCII.GetBytes(text);
            m_devOut.Write(b, 0, b.Length);
            m_devOut.Flush();
        }

        public static bool Pump(Func<bool> done, int ms = 5000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                if (done())
                    return true;
                Thread.Sleep(5);
            }
            return done();
        }

        /// <summary>Runs a step, closing each message box that it shows; gives how many it showed.</summary>
        public static int MessageBoxes(Action step)
        {
            int shown = 0;
            using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                closer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        shown++;
                        f.Close();
                    }
                };
                closer.Start();
                step();
            }
            return shown;
        }

        /// <summary>Runs a step on another thread; false if it hasn't ended within five seconds.</summary>
        public static bool EndsOnAnotherThread(Action step)
        {
            Thread t = new Thread(() => step()) { IsBackground = true };
            t.Start();
            return t.Join(5000);
        }

        public static T Get<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>A user's click: buttons, check boxes and check buttons alike.</summary>
        public static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }

        public void Dispose()
        {
            foreach (Form f in Main.OwnedForms)
                f.Close();
            Main.Close();
            Main.Dispose();
            try { m_socat.Kill(); } catch (Exception) { }
            m_devOut.Dispose();
            // libgdiplus under Mono is not safe for fonts finalised while the UI thread draws.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
