using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RenlaVo;
using Xunit;

namespace RenlaVo.Tests
{
    public class WindowTests
    {
        [Fact]
        public void Start_ShowsSettingsScansBlinksAndUpdatesTemperature()
        {
            // The window is built directly rather than with Ui.Window, so its controls show the
            // defaults loaded into m_appData and not the test settings.
            MainWindow win = new MainWindow();
            win.m_appData.AppDataPath = Ui.TempDir();
            try
            {
                Assert.Equal(((NetNode)win.m_appData.Receiver).ToString(), Ui.Get<ComboBox>(win, "m_cbReceiver").Text);
                Assert.Equal(((NetCommand)win.m_appData.Command).ToString(), Ui.Get<ComboBox>(win, "m_cbCommand").Text);
                Assert.Equal(win.m_appData.MqttName, Ui.Get<TextBox>(win, "m_tbMqttName").Text);

                win.Show();
                Label blue = Ui.Get<Label>(win, "m_labBlue");
                TextBox temp = Ui.Get<TextBox>(win, "m_tbTemperature");
                Color first = blue.BackColor;
                // The blue label's colour must change and the temperature must move away from
                // 26.78, which shows that timers run once the window is shown.
                Assert.True(Ui.Pump(() => blue.BackColor != first && temp.Text != "26.78"));
                float t = float.Parse(temp.Text);
                Assert.InRange(t, 0f, 35f);
            }
            finally
            {
                Ui.Close(win);
            }
        }

        [Fact]
        public void Exit_SavesSettingsAndFallsBackWhenAFieldDoesNotParse()
        {
            MainWindow win = Ui.Window();
            string dir = win.m_appData.AppDataPath;
            // Aux is read as hex, so "12" is saved as 0x12 = 18. The sender stays 0x1000, as set
            // by Ui.Window, and DEBUG_REQ is stored as 0x2080.
            Ui.Text(win, "m_cbReceiver", NetNode.PC_RALLERIX_BASE_3000.ToString());
            Ui.Text(win, "m_cbCommand", NetCommand.DEBUG_REQ.ToString());
            Ui.Text(win, "m_tbAux", "12");
            Ui.Text(win, "m_tbMqttName", "me");
            Ui.Call(win, "EvButExit");
            AppData saved = new AppData();
            saved.AppDataPath = dir;
            saved.Read();
            Assert.Equal(new object[] { 0x3000, 0x1000, 0x2080, 0x12, "me" }, new object[] { saved.Receiver, saved.Sender, saved.Command, saved.Aux, saved.MqttName });

            win = Ui.Window();
            // The second window saves into the same folder, so saved.Read sees its values.
            win.m_appData.AppDataPath = dir;
            Ui.Text(win, "m_tbAux", "zz");
            Ui.Call(win, "EvButExit");
            saved.Read();
            // "zz" is not hex, so Aux falls back to 0. The other fields keep the second window's
            // values: receiver 48 = 0x30 from Ui.Window, and command 512 = 0x200.
            Assert.Equal(new object[] { 48, 0x1000, 512, 0 }, new object[] { saved.Receiver, saved.Sender, saved.Command, saved.Aux });
        }

        [Fact]
        public void About_ShowsTheVersion()
        {
            using (DlgAbout dlg = new DlgAbout())
            {
                // The dialog shows the assembly version of MainWindow.
                Assert.Equal(typeof(MainWindow).Assembly.GetName().Version.ToString(), Ui.Get<TextBox>(dlg, "m_tbVersion").Text);
            }
        }

        [Fact]
        public void ManagedSend_BuildsTheFrameFromReceiverCommandAuxAndPayload()
        {
            MainWindow win = Ui.Window();
            try
            {
                Ui.Text(win, "m_cbCommand", NetCommand.PARAMETER_REQ.ToString());
                Ui.Text(win, "m_tbAux", "1A2B");
                Ui.Text(win, "m_tbPayload", "02 00 01 00");
                Ui.Call(win, "EvButManagedSend");
                byte[] tx = Ui.Frames(win, "TX").Single();
                // Worked bytes: receiver 0x0030 gives 30 00 and sender 0x1000 gives 00 10.
                // PARAMETER_REQ gives 50 20, aux "1A2B" gives 2B 1A, and the payload follows as
                // typed.
                Assert.Equal(new byte[] { 0x30, 0x00, 0x00, 0x10, 0x50, 0x20, 0x2B, 0x1A, 0x02, 0x00, 0x01, 0x00 }, tx.Take(12));
            }
            finally
            {
                Ui.Close(win);
            }
        }

        [Fact]
        public void RawSend_MakesA58ByteCrcFrameShowsItAndClears()
        {
            MainWindow win = Ui.Window();
            try
            {
                // "ZZ" is not hex and ends up as 0x00 in byte 6. The eight given bytes are padded
                // with zeros to 58.
                win.SendMessage("30 00 00 10 03 30 ZZ 05");
                byte[] tx = Ui.Frames(win, "TX").Single();
                Assert.Equal(58, tx.Length);
                Assert.Equal(new byte[] { 0x30, 0x00, 0x00, 0x10, 0x03, 0x30, 0x00, 0x05 }, tx.Take(8));
                Assert.All(tx.Skip(8).Take(48), b => Assert.Equal(0, b));
                // The CRC covers bytes 0 to 55 and is stored little-endian in the last two bytes.
                ushort crc = (ushort)Crc.CalcCrc(tx, 56);
                Assert.Equal(new byte[] { (byte)crc, (byte)(crc >> 8) }, tx.Skip(56));

                Ui.Get<RadioButton>(win, "m_radString").Checked = true;
                win.SendMessage("30 00 00 10 03 30 00 00 00 00 00 00 41 42");
                // In string view, 03 30 is shown as EVENT_INFORMATION, and the payload bytes 41 42
                // at offset 12 are shown as the ASCII text "AB".
                Assert.Contains("MCU_RALLERIX_NODE_0030   PC_RALLERIX_BASE_1000    EVENT_INFORMATION   0         0         AB", Ui.Get<TextBox>(win, "m_tbData").Text);

                Ui.Call(win, "EvButClear");
                Assert.Equal("", Ui.Get<TextBox>(win, "m_tbData").Text);
            }
            finally
            {
                Ui.Close(win);
            }
        }

        [Fact]
        public void MessageView_FormatsParametersDebugRecordsAndStartUpdate()
        {
            MainWindow win = Ui.Window();
            try
            {
                // Each struct is packed into a 58-byte frame before formatting, the same size as a
                // real frame.
                string i = win.GetFormattedMessageString(win.StructToBytes(FlashData.m_paramInt4, 58));
                Assert.EndsWith("PARAMETER_RES       0         4         0         -10000    10000     5678      [pcs]     passed   \r\n", i);
                string f = win.GetFormattedMessageString(win.StructToBytes(FlashData.m_paramFloat4, 58));
                Assert.Contains("4         1         8         12        " + 10.34f.ToString().PadRight(10) + "[Ampére]", f);

                SDebug deb = new SDebug();
                deb.command = (ushort)NetCommand.DEBUG_RES;
                deb.num = 5;
                deb.xVal = new byte[22];
                deb.yVal = new byte[22];
                deb.xVal[0] = 0x34; deb.xVal[1] = 0x12; deb.yVal[0] = 0x0C; deb.yVal[1] = 0xFE;
                // Bytes 34 12 and 0C FE are read little-endian and printed as 1234:FE0C. Unset
                // pairs print as 0000:0000.
                Assert.Contains("5         1234:FE0C   0000:0000   ", win.GetFormattedMessageString(win.StructToBytes(deb, 58)));

                SStartUpdateSet su = new SStartUpdateSet();
                su.command = (ushort)NetCommand.START_UPDATE_SET;
                su.size = 0x1234;
                su.magic = 0xACDC;
                su.crc = 0xD71C;
                Assert.EndsWith("START_UPDATE_SET    0         1234      ACDC      D71C      \r\n", win.GetFormattedMessageString(win.StructToBytes(su, 58)));

                // A command the formatter does not know produces only the line break.
                Assert.Equal("\r\n", win.GetFormattedMessageString(Ui.Frame(0, 0, (NetCommand)0x7777)));
            }
            finally
            {
                Ui.Close(win);
            }
        }

        [Fact]
        public void Node_AnswersNoUnknownParameter()
        {
            MainWindow win = Ui.Window();
            try
            {
                // A PARAMETER_REQ whose payload starts with 9 gets no TX frame in reply.
                win.CallbackRxData(Ui.Frame(NetNode.PC_RALLERIX_BASE_1000, NetNode.MCU_RALLERIX_NODE_0030, NetCommand.PARAMETER_REQ, 9, 0, 0, 0));
                Assert.Empty(Ui.Frames(win, "TX"));
            }
            finally
            {
                Ui.Close(win);
            }
        }

        [Fact]
        public void Bridge_ForwardsOtherNodesFramesToTheUartAndPcNodesFramesToMqtt()
        {
            MainWindow win = Ui.Window();
            MainWindow peer = Ui.Window();
            try
            {
                Ui.ConnectFtdi(win);
                win.m_mqtt.Connect();
                // Choosing MQTT node index 1 switches the peer's sender to 0x2000, which the next
                // line checks.
                Ui.Get<ComboBox>(peer, "m_cbMqttNode").SelectedIndex = 1;
                Assert.Equal(0x2000, peer.m_appData.Sender);
                Ui.Call(peer, "EvButMqttConnect");

                // to the MCU over the UART; the stand-in returns it to PC_RALLERIX_BASE_2000,
                // which is forwarded through the broker to the peer
                win.CallbackRxData(Ui.Frame(NetNode.MCU_RALLERIX_NODE_0030, NetNode.PC_RALLERIX_BASE_2000, NetCommand.EVENT_ALARM, 1));
                Assert.True(Ui.Pump(() => Ui.Frames(peer, "RX").Count == 1));
                // The returned frame has receiver and sender swapped compared with the injected
                // one: receiver 00 20, sender 30 00. The command is 00 30 (EVENT_ALARM) and
                // payload byte 8 is 01.
                Assert.Equal(new byte[] { 0x00, 0x20, 0x30, 0x00, 0x00, 0x30, 0x00, 0x00, 0x01 }, Ui.Frames(peer, "RX")[0].Take(9));
                // The bridging window logs both the injected frame and the copy the UART returns.
                Assert.Equal(2, Ui.Frames(win, "RX").Count);
            }
            finally
            {
                Ui.Close(peer);
                Ui.Close(win);
            }
        }

        [Fact]
        public void PushButton_SendsEventInformationOnPressAndRelease()
        {
            MainWindow win = Ui.Window();
            try
            {
                Ui.Call(win, "EvButButtonDown");
                Ui.Call(win, "EvButButtonUp");
                var events = Ui.Frames(win, "TX", NetCommand.EVENT_INFORMATION).Select(f => win.BytesToStruct<SEvent>(f)).ToList();
                Assert.Equal(new[] { "Rallerix Button Down", "Rallerix Button Up" }, events.Select(e => e.text));
                // Both events are addressed to PC_RALLERIX_BASE_1000, which is the window's own
                // sender.
                Assert.All(events, e => Assert.Equal((ushort)NetNode.PC_RALLERIX_BASE_1000, e.receiver));
            }
            finally
            {
                Ui.Close(win);
            }
        }
    }
}
