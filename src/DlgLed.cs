/*
 * Lets the user send an LED_SET packet with blue, red and green tick counts to the receiver held
 * in the main window's application data. The constructor fills the address boxes and the default
 * ticks. The Set handler converts the ticks, serializes the packet through the main window and
 * sends it as spaced hex text.
 */
using System;
using System.Windows.Forms;
using RenlaVo.Properties;

namespace RenlaVo
{
    public partial class DlgLed : Form
    {
        /// <summary>
        /// Dialog that sends one LED_SET packet to the current receiver; Rx/Tx boxes are
        /// read-only and only mirror the main window's addresses.
        /// </summary>
        public DlgLed(MainWindow mainWindow)
        {
            m_mainWindow = mainWindow;
            InitializeComponent();

            // This runs after InitializeComponent because the text boxes do not exist before it;
            // both addresses are narrowed to ushort for display.
            m_tbLedRx.Text = ((NetNode)(ushort)(m_mainWindow.m_appData.Receiver)).ToString();
            m_tbLedTx.Text = ((NetNode)(ushort)(m_mainWindow.m_appData.Sender)).ToString();

            m_tbLedBlueTicks.Text = "10";
            m_tbLedRedTicks.Text = "20";
            m_tbLedGreenTicks.Text = "30";
        }

        private void EvButLedSet(object sender, EventArgs e)
        {
            SLed pkt = new SLed();

            try
            {
                pkt.receiver = (ushort)m_mainWindow.m_appData.Receiver;
                pkt.sender = (ushort)m_mainWindow.m_appData.Sender;
                pkt.command = (ushort)NetCommand.LED_SET;
                // Convert.ToUInt32 throws on empty or non-digit text, a minus sign, or values
                // above 4294967295, which jumps to the catch so no packet is sent.
                pkt.tickBlue = Convert.ToUInt32(m_tbLedBlueTicks.Text);
                pkt.tickRed = Convert.ToUInt32(m_tbLedRedTicks.Text);
                pkt.tickGreen = Convert.ToUInt32(m_tbLedGreenTicks.Text);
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
                // Each byte becomes two upper-case hex digits and a space, so bytes 0x0A, 0xFF
                // give "0A FF " with a trailing space.
                hexPacket += packetByte.ToString("X2") + " ";
            }
            m_mainWindow.SendMessage(hexPacket);
        }

        private void EvButClose(object sender, EventArgs e)
        {
            // Setting DialogResult closes the dialog when it was shown modally.
            DialogResult = DialogResult.OK;
        }
    }
}
