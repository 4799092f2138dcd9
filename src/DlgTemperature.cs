/*
 * Requests temperature readings from the receiver held in the main window's application data and
 * lists each reply with the time it arrived. Requests go out as hex text through the main window,
 * either once per button press or on each timer tick. Replies come in as raw bytes through RxData,
 * which passes only TEMPERATURE_RES packets on to be decoded and added as a list row. Polling
 * keeps running until it is toggled off or the dialog is closed.
 */
using System;
using System.Windows.Forms;
using RenlaVo.Properties;

namespace RenlaVo
{
    public partial class DlgTemperature : Form
    {
        public DlgTemperature(MainWindow mainWindow)
        {
            m_mainWindow = mainWindow;
            InitializeComponent();

            m_tbTempRx.Text = ((NetNode)(ushort)(m_mainWindow.m_appData.Receiver)).ToString();
            m_tbTempTx.Text = ((NetNode)(ushort)(m_mainWindow.m_appData.Sender)).ToString();
        }

        /// <summary>
        /// Sends one TEMPERATURE_REQ request; the reply arrives later through RxData, not from this
        /// call.
        /// </summary>
        private void EvButTempGet(object sender, EventArgs e)
        {
            STemperature pkt = new STemperature();

            try
            {
                pkt.receiver = (ushort)m_mainWindow.m_appData.Receiver;
                pkt.sender = (ushort)m_mainWindow.m_appData.Sender;
                pkt.command = (ushort)NetCommand.TEMPERATURE_REQ;
            }
            catch
            {
                MessageBox.Show("Use the right formats:\nReceiver: nnnn (hex)\nSender: uuuu (hex)",
                    "RenlaVo Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            byte[] packet = m_mainWindow.StructToBytes(pkt, 64);
            string hexPacket = "";
            foreach (byte packetByte in packet)
            {
                hexPacket += packetByte.ToString("X2") + " ";
            }
            m_mainWindow.SendMessage(hexPacket);
        }

        private void EvButTempGetSec(object sender, EventArgs e)
        {
            // The timer interval is 1000 ms, so while it is enabled one request goes out each
            // second, whether or not earlier replies have arrived.
            if (m_tiGetValues.Enabled == true)
            {
                m_tiGetValues.Enabled = false;
            }
            else
            {
                m_tiGetValues.Enabled = true;
            }
        }

        public void RxData(byte[] data)
        {
            // The command is read from bytes 4 and 5, so a packet of six bytes or fewer is
            // rejected.
            if (data.Length <= 6)
            {
                MessageBox.Show("Wrong Format of Received Message", "RenlaVo Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // BitConverter uses the machine's byte order; any command other than TEMPERATURE_RES
            // is ignored without a message.
            NetCommand command = (NetCommand)BitConverter.ToUInt16(data, 4);

            if (command == NetCommand.TEMPERATURE_RES)
            {
                RxTempData(data);
            }
        }

        private void RxTempData(byte[] data)
        {
            STemperature tempData = m_mainWindow.BytesToStruct<STemperature>(data);

            // N3 gives three decimals with culture group separators, so 23.5 shows as 23.500.
            ListViewItem lvItem = new ListViewItem(new string[] { 
                DateTime.Now.ToLongTimeString(),
                tempData.instant.ToString("N3"),
                tempData.average.ToString("N3"),
                tempData.minimum.ToString("N3"),
                tempData.maximum.ToString("N3")
            });

            m_lvValues.Items.Add(lvItem);
            // Scrolls the new last row into view so the latest reading stays visible.
            m_lvValues.Items[m_lvValues.Items.Count - 1].EnsureVisible();
        }

        private void EvTiGetValues(object sender, EventArgs e)
        {
            // EvButTempGet does not use its arguments, so null is passed as the sender.
            EvButTempGet(null, EventArgs.Empty);
        }

        private void EvButTempClear(object sender, EventArgs e)
        {
            m_lvValues.Items.Clear();
        }

        private void EvButClose(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            // The timer is also stopped so no requests are sent after closing.
            m_tiGetValues.Enabled = false;
        }
    }
}
