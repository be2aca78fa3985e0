using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: AssemblyFixture(typeof(TmsConvertInterface.Tests.SerialPortRegistered))]

namespace TmsConvertInterface.Tests
{
    /// <summary>
    /// frmMain created and shown from the shipped set.ini, as Program.Main does; its private parts are reached by
    /// reflection. Every test gets a fresh set.ini and closes its form, which frees the form's UDP ports.
    /// </summary>
    internal sealed class FormUnderTest : IDisposable
    {
        public static readonly string Folder = Application.StartupPath;
        public static string IniPath { get { return Path.Combine(Folder, "set.ini"); } }

        public readonly frmMain Form;

        public FormUnderTest(Action<Class.clsIniIO> changeIni = null)
        {
            Directory.SetCurrentDirectory(Folder);
            File.Copy(Path.Combine(Folder, "set.ini.orig"), IniPath, true);
            if (changeIni != null)
            {
                changeIni(new Class.clsIniIO(IniPath));
            }
            Form = new frmMain();
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name)
        {
            FieldInfo field = typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
            return (T)field.GetValue(Form);
        }

        public void Set(string name, object value)
        {
            typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(Form, value);
        }

        /// <summary>Raises a control's Click as a mouse click would, through the handler InitializeComponent wired.</summary>
        public void Click(string control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Control>(control), new object[] { EventArgs.Empty });
        }

        /// <summary>Calls a Tick handler of one of the form's timers, as the timer would.</summary>
        public void Tick(string timer, int times = 1)
        {
            MethodInfo handler = typeof(frmMain).GetMethod(timer + "_Tick", BindingFlags.NonPublic | BindingFlags.Instance);
            for (int i = 0; i < times; i++)
            {
                handler.Invoke(Form, new object[] { Get<System.Windows.Forms.Timer>(timer), EventArgs.Empty });
            }
        }

        /// <summary>Runs an action that shows a message box, closes the box and returns its caption and text.</summary>
        public string ExpectMessage(Action action)
        {
            string shown = null;
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };
            closer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Modal).ToList())
                {
                    shown = box.Text + "|" + string.Join("|", box.Controls.Cast<Control>().Select(c => c.Text))
                        + "|" + string.Join("|", box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                            .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box)));
                    box.Close();
                }
            };
            closer.Start();
            action();
            closer.Stop();
            closer.Dispose();
            return shown;
        }

        private UdpClient frameListener;

        /// <summary>
        /// Points the target address at a UDP port of the test's (配置管理 › 地址配置, as a user types it),
        /// then lets one send tick build and send a frame, and returns the datagram that arrives.
        /// </summary>
        public byte[] Frame()
        {
            if (frameListener == null)
            {
                frameListener = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
                frameListener.Client.ReceiveTimeout = 30000;
                Get<MaskedTextBox>("mtbTargetIpAddress").Text = "127.  0.  0.  1";
                Get<MaskedTextBox>("mtbTargetPort").Text = ((IPEndPoint)frameListener.Client.LocalEndPoint).Port.ToString();
                Click("btnSetTargetNetworkInfor");
            }
            Tick("tmrSendData");
            // the send tick sent it already; no message is pumped, so no timer of the form moves meanwhile
            IPEndPoint from = null;
            return frameListener.Receive(ref from);
        }

        /// <summary>The 71-byte status body of the next frame.</summary>
        public byte[] Body()
        {
            return Frame().Skip(21).ToArray();
        }

        public static byte[] Receive(UdpClient udp)
        {
            WaitFor(() => udp.Available > 0, "a datagram");
            IPEndPoint from = null;
            return udp.Receive(ref from);
        }

        public static void WaitFor(Func<bool> condition, string what)
        {
            DateTime until = DateTime.Now.AddSeconds(30);
            while (!condition())
            {
                Assert.True(DateTime.Now < until, "never happened: " + what);
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public void Dispose()
        {
            if (frameListener != null)
            {
                frameListener.Close();
            }
            Form.Close();
            Form.Dispose();
            Application.DoEvents();
        }
    }
}
