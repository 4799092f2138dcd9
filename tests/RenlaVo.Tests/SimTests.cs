/*
 * Runs the main window against a simulated UART node in simulation mode. The sequence is to start
 * the node, tick the simulation box, connect, then send a FIRMWARE_REQ and read the RX frames back
 * out of the byte-view log. A frame injected as if from MQTT is then looped through the UART. The
 * test ends by reconnecting and checking that nothing queued from the earlier session is replayed.
 */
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
                // sent before Connect: shown, not sent
                Ui.Text(win, "m_cbCommand", NetCommand.HARDWARE_REQ.ToString());
                Ui.Call(win, "EvButManagedSend");
                Ui.Call(win, "EvButFtdiConnect");
                // Once simulation is connected, the connect button is disabled, so a second click
                // cannot open another link.
                Assert.Equal("Simulation FTDI UART connected", Ui.Get<TextBox>(win, "m_tbConnection").Text);
                Assert.False(Ui.Get<Button>(win, "m_butFtdiConnect").Enabled);

                Ui.Text(win, "m_cbCommand", NetCommand.FIRMWARE_REQ.ToString());
                Ui.Call(win, "EvButManagedSend");

                Assert.True(Ui.Wait(win, "RX", NetCommand.FIRMWARE_RES));
                byte[] res = Ui.Frames(win, "RX", NetCommand.FIRMWARE_RES)[0];
                // Offset 0 holds the receiver, the same layout Ui.Frame writes, so the response is
                // addressed back to PC_RALLERIX_BASE_1000.
                Assert.Equal((ushort)NetNode.PC_RALLERIX_BASE_1000, System.BitConverter.ToUInt16(res, 0));
                Assert.Equal("RenlaVo", win.BytesToStruct<SFirmware>(res).name);
                Assert.Equal((ushort)NetNode.PC_RALLERIX_BASE_1000, System.BitConverter.ToUInt16(Ui.Frames(win, "RX", NetCommand.FIRMWARE_REQ)[0], 0));

                // a frame from MQTT for the MCU goes to the simulated UART, which returns it
                win.CallbackRxData(Ui.Frame(NetNode.MCU_RALLERIX_NODE_0030, NetNode.PC_RALLERIX_BASE_2000, NetCommand.EVENT_ALARM, 1));
                // Two RX lines are expected: the injected frame as received, and the copy the
                // simulated UART sends back.
                Assert.True(Ui.Pump(() => Ui.Frames(win, "RX", NetCommand.EVENT_ALARM).Count == 2));

                // disconnected and connected again, the node gets only the new frame
                Ui.Get<CheckBox>(win, "m_ckSimulation").Checked = false;
                Ui.Get<CheckBox>(win, "m_ckSimulation").Checked = true;
                Ui.Call(win, "EvButFtdiConnect");
                // Clearing the log makes the count below cover only frames from the new
                // connection.
                Ui.Call(win, "EvButClear");
                Ui.Text(win, "m_cbCommand", NetCommand.FIRMWARE_REQ.ToString());
                Ui.Call(win, "EvButManagedSend");
                Assert.True(Ui.Wait(win, "RX", NetCommand.FIRMWARE_RES));
                // Pumping for another 300 ms gives late or replayed frames time to show up before
                // counting. Exactly 2 means one FIRMWARE_REQ/FIRMWARE_RES pair, as seen after the
                // first request.
                Ui.Pump(() => false, 300);
                Assert.Equal(2, Ui.Frames(win, "RX").Count);
            }
            finally
            {
                // The window is closed even when an assert fails. Tests run one at a time, so a
                // window left open could disturb the next test.
                Ui.Close(win);
            }
        }
    }
}
