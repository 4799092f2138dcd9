using System;
using System.Linq;
using System.Windows.Forms;
using RenlaVo;
using Xunit;

namespace RenlaVo.Tests
{
    public class LinkTests
    {
        [Fact]
        public void Ftdi_ScanConnectAndFrameComesBackSwapped()
        {
            MainWindow win = Ui.Window();
            try
            {
                Ui.ConnectFtdi(win);
                Assert.Equal("FT_DEVICE_232R STANDIN1", Ui.Get<ComboBox>(win, "m_cbConnection").Items[0]);
                Assert.Contains("connected", Ui.Get<TextBox>(win, "m_tbConnection").Text);

                win.SendMessage("30 00 00 10 03 30 00 00 AA BB");
                Assert.True(Ui.Wait(win, "RX", NetCommand.EVENT_INFORMATION));
                byte[] rx = Ui.Frames(win, "RX").Single();
                Assert.Equal(new byte[] { 0x00, 0x10, 0x30, 0x00, 0x03, 0x30, 0x00, 0x00, 0xAA, 0xBB }, rx.Take(10));
            }
            finally
            {
                Ui.Close(win);
            }
        }

        [Fact]
        public void Mqtt_RequestToOwnNodeIsAnsweredThroughTheBroker()
        {
            MainWindow win = Ui.Window();
            try
            {
                // Needs a broker at the configured address and port.
                win.m_mqtt.Connect();
                Ui.Text(win, "m_cbReceiver", NetNode.PC_RALLERIX_BASE_1000.ToString());
                Ui.Text(win, "m_cbCommand", NetCommand.FIRMWARE_REQ.ToString());
                // A request to this PC's own node goes out through the broker and comes back on
                // its own topic, where the node logic answers it.
                Ui.Call(win, "EvButManagedSend");

                Assert.True(Ui.Wait(win, "RX", NetCommand.FIRMWARE_RES));
                SFirmware fw = win.BytesToStruct<SFirmware>(Ui.Frames(win, "RX", NetCommand.FIRMWARE_RES)[0]);
                Assert.Equal("RenlaVo", fw.name);
                // The request must be received once only, not duplicated by the own-topic
                // subscription.
                Assert.Single(Ui.Frames(win, "RX", NetCommand.FIRMWARE_REQ));
            }
            finally
            {
                Ui.Close(win);
            }
        }
    }
}
