using System.Windows.Forms;
using RenlaVo;
using Xunit;

namespace RenlaVo.Tests
{
    public class SimTests
    {
        [Fact]
        public void SimulatedUart_FirmwareRequestToMcuEndsInFirmwareResponse()
        {
            SimUartNode.SimUartNode.Start();
            MainWindow win = Ui.Window();
            try
            {
                Ui.Get<CheckBox>(win, "m_ckSimulation").Checked = true;
                Ui.Call(win, "EvButFtdiConnect");
                Assert.Equal("Simulation FTDI UART connected", Ui.Get<TextBox>(win, "m_tbConnection").Text);

                Ui.Text(win, "m_cbCommand", NetCommand.FIRMWARE_REQ.ToString());
                Ui.Call(win, "EvButManagedSend");

                Assert.True(Ui.Wait(win, "RX", NetCommand.FIRMWARE_RES));
                byte[] res = Ui.Frames(win, "RX", NetCommand.FIRMWARE_RES)[0];
                Assert.Equal((ushort)NetNode.PC_RALLERIX_BASE_1000, System.BitConverter.ToUInt16(res, 0));
                Assert.Equal("RenlaVo", win.BytesToStruct<SFirmware>(res).name);
                Assert.Equal((ushort)NetNode.PC_RALLERIX_BASE_1000, System.BitConverter.ToUInt16(Ui.Frames(win, "RX", NetCommand.FIRMWARE_REQ)[0], 0));
            }
            finally
            {
                Ui.Close(win);
            }
        }
    }
}
