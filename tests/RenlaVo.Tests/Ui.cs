using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RenlaVo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RenlaVo.Tests
{
    /// <summary>
    /// Drives the real MainWindow and its dialogs: private controls and handlers are reached by
    /// name, and the message loop is pumped while waiting for frames.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "RenlaVoTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// A shown main window, sender PC_RALLERIX_BASE_1000, receiver MCU_RALLERIX_NODE_0030, the
        /// default magic ACDC, byte view, settings kept in a temporary folder so a test neither
        /// writes nor depends on the settings of a real run.
        /// </summary>
        public static MainWindow Window()
        {
            MainWindow win = new MainWindow();
            win.m_appData.AppDataPath = TempDir();
            win.m_appData.MqttBroker = "127.0.0.1";
            win.m_appData.MqttPort = 1883;
            win.m_appData.Sender = (ushort)NetNode.PC_RALLERIX_BASE_1000;
            win.m_appData.Receiver = (ushort)NetNode.MCU_RALLERIX_NODE_0030;
            win.m_appData.MagicNumber = "ACDC";
            Get<TextBox>(win, "m_tbSender").Text = NetNode.PC_RALLERIX_BASE_1000.ToString();
            Get<ComboBox>(win, "m_cbReceiver").Text = NetNode.MCU_RALLERIX_NODE_0030.ToString();
            Get<RadioButton>(win, "m_radByte").Checked = true;
            win.Show();
            Pump(() => false, 50);
            return win;
        }

        /// <summary>
        /// Connects the FTDI stand-in as a user would: Scan, choose the first device, Connect.
        /// </summary>
        public static void ConnectFtdi(MainWindow win)
        {
            Call(win, "EvButScan");
            Get<ComboBox>(win, "m_cbConnection").SelectedIndex = 0;
            Call(win, "EvButFtdiConnect");
        }

        public static T Get<T>(object obj, string name)
        {
            return (T)obj.GetType().GetField(name, Any).GetValue(obj);
        }

        public static void Set(object obj, string name, object value)
        {
            obj.GetType().GetField(name, Any).SetValue(obj, value);
        }

        public static void Call(object obj, string handler)
        {
            MethodInfo m = obj.GetType().GetMethod(handler, Any);
            object args = m.GetParameters()[1].ParameterType == typeof(MouseEventArgs)
                ? (object)new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) : EventArgs.Empty;
            m.Invoke(obj, new object[] { null, args });
        }

        public static void Text(object obj, string name, string text)
        {
            Get<Control>(obj, name).Text = text;
        }

        public static bool Pump(Func<bool> done, int ms = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                if (done())
                {
                    return true;
                }
                System.Threading.Thread.Sleep(2);
            }
            return done();
        }

        /// <summary>
        /// The frames of the log in byte view whose lines start with "TX: " or "RX: ".
        /// </summary>
        public static List<byte[]> Frames(MainWindow win, string dir)
        {
            return Get<TextBox>(win, "m_tbData").Text.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)
                .Where(l => l.StartsWith(dir + ": "))
                .Select(l => l.Substring(4).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(h => Convert.ToByte(h, 16)).ToArray())
                .ToList();
        }

        public static List<byte[]> Frames(MainWindow win, string dir, NetCommand cmd)
        {
            return Frames(win, dir).Where(f => BitConverter.ToUInt16(f, 4) == (ushort)cmd).ToList();
        }

        public static bool Wait(MainWindow win, string dir, NetCommand cmd)
        {
            return Pump(() => Frames(win, dir, cmd).Count > 0);
        }

        public static byte[] Frame(NetNode receiver, NetNode sender, NetCommand cmd, params byte[] payload)
        {
            byte[] f = new byte[58];
            BitConverter.GetBytes((ushort)receiver).CopyTo(f, 0);
            BitConverter.GetBytes((ushort)sender).CopyTo(f, 2);
            BitConverter.GetBytes((ushort)cmd).CopyTo(f, 4);
            payload.CopyTo(f, 8);
            return f;
        }

        public static void Close(Form win)
        {
            win.Close();
            Pump(() => false, 20);
        }
    }
}
