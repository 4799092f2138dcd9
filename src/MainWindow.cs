/*
 * Runs a WinForms monitor that builds, shows and routes 58-byte network messages between a serial
 * FTDI link (real or simulated) and MQTT, and also acts as a simulated node that answers requests.
 * Outgoing frames end up in EvButSend, which parses hex text, appends a CRC over the first 56
 * bytes and picks a transport from the first 16-bit word; SendMessage is the entry point for code
 * that builds frames. Incoming frames arrive in CallbackRxData, which either hands them to open
 * dialogs and RxMessageHandling or forwards them along the same routes. A 10 ms timer drives the
 * blinking LED labels and a random temperature signal whose values RxMessageHandling reports, and
 * LED_SET messages change the blink periods. StructToBytes and BytesToStruct marshal the message
 * structs to and from raw bytes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using FTD2XX_NET;

namespace RenlaVo
{
  /// <summary>
  /// Public fields expose the settings, transports and dialogs to the other classes, which are
  /// constructed with a reference to this window.
  /// </summary>
  public class MainWindow : Form
  {

    // private elements  
    private uint m_startBlue = 10;
    /// <summary>
    /// Blink periods in timer ticks for the red and green labels (blue above starts at 10): 0 keeps
    /// a label off, UInt32.MaxValue keeps it on, and any other value toggles it every value+1
    /// ticks. LED_SET messages overwrite all three.
    /// </summary>
    private uint m_startRed = 17;
    private uint m_startGreen = 43;
    /// <summary>
    /// Tick counters compared against the periods; each is reset to 0 when its label toggles.
    /// </summary>
    private uint m_cntBlue;
    private uint m_cntRed;
    private uint m_cntGreen;
    private Random m_rand = new Random();
    /// <summary>
    /// Latest simulated temperature sample, in [25, 35).
    /// </summary>
    private float m_inThetaC;
    /// <summary>
    /// Moving average over the last 16 samples, computed from m_sumFilter.
    /// </summary>
    private float m_avThetaC;
    /// <summary>
    /// Running minimum and maximum; the start values 10000 and -10000 lie outside the sample range,
    /// so the first sample replaces both.
    /// </summary>
    private float m_miThetaC = 10000;
    private float m_maThetaC = -10000;
    /// <summary>
    /// Next slot to overwrite in m_avFilter, wrapping from 16 back to 0.
    /// </summary>
    private byte m_cntFilter;
    /// <summary>
    /// Ring of the last 16 samples; slots start at 0, so the average climbs during the first 16
    /// ticks.
    /// </summary>
    private float[] m_avFilter = new float[16];
    /// <summary>
    /// Sum of all 16 ring slots, updated incrementally instead of re-added each tick.
    /// </summary>
    private float m_sumFilter;
    /// <summary>
    /// Number of SDebug records InitDebugBuffer builds, and the bound DEBUG_REQ checks against.
    /// </summary>
    private uint m_debugBufferSize = 100;
    /// <summary>
    /// Prebuilt debug records, indexed by their num field.
    /// </summary>
    private List<SDebug> m_debugs = new List<SDebug>();

    // public objects  
    public AppData m_appData;
    /// <summary>
    /// Transport for the real FTDI adapter; replaced by a new instance on each scan.
    /// </summary>
    public UsbFtdi m_usbFtdi;
    /// <summary>
    /// Simulated UART transport; stays null until Connect is pressed with simulation ticked.
    /// </summary>
    public SimFtdi m_simFtdi;
    /// <summary>
    /// Dialog references stay set after their window closes; CallbackRxData uses Visible to decide
    /// which of them receive incoming frames, the upload dialog excepted.
    /// </summary>
    public DlgUpload m_dlgUpload;
    public DlgFlashData m_dlgFlashData;
    public DlgFlashParam m_dlgFlashParam;
    public DlgLed m_dlgLed;
    public DlgTemperature m_dlgTemp;
    public DlgDebug m_dlgDebug;
    /// <summary>
    /// MQTT transport, created in the constructor and used for frames addressed to the
    /// PC_RALLERIX_BASE nodes; the routing and closing code expects it to be set.
    /// </summary>
    public MqttInterface m_mqtt;

    /// <summary>
    /// Restores saved settings, fills the address and command boxes, scans for FTDI devices, then
    /// creates the MQTT interface and the debug records. AppData must be read first, because the
    /// boxes take their initial text from it.
    /// </summary>
    public MainWindow()
    {
      InitializeComponent();
      m_appData = new AppData();
      m_appData.Read();
      // command box
      m_cbReceiver.DataSource = Enum.GetValues(typeof( NetNode ));
      // Stored numbers are cast back to enum names; a number with no enum member shows as its
      // digits.
      m_cbReceiver.Text = ((NetNode)m_appData.Receiver).ToString();
      m_tbSender.Text = ((NetNode)m_appData.Sender).ToString();
      m_cbCommand.Items.Add( NetCommand.RESET_SET.ToString() );
      m_cbCommand.Items.Add( NetCommand.FIRMWARE_REQ.ToString() );
      m_cbCommand.Items.Add( NetCommand.START_UPDATE_SET.ToString() );
      m_cbCommand.Items.Add( NetCommand.END_UPDATE_SET.ToString() );
      m_cbCommand.Items.Add( NetCommand.HARDWARE_REQ.ToString() );
      m_cbCommand.Items.Add( NetCommand.HARDWARE_SET.ToString() );
      m_cbCommand.Items.Add( NetCommand.COMPANY_REQ.ToString() );
      m_cbCommand.Items.Add( NetCommand.COMPANY_SET.ToString() );
      m_cbCommand.Items.Add( NetCommand.DEVICE_REQ.ToString() );
      m_cbCommand.Items.Add( NetCommand.DEVICE_SET.ToString() );
      m_cbCommand.Items.Add( NetCommand.PRODUCTION_REQ.ToString() );
      m_cbCommand.Items.Add( NetCommand.PRODUCTION_SET.ToString() );
      m_cbCommand.Items.Add( NetCommand.PARAMETER_REQ.ToString() );
      m_cbCommand.Items.Add( NetCommand.PARAMETER_SET.ToString() );
      m_cbCommand.Items.Add( NetCommand.TEMPERATURE_REQ.ToString() );
      m_cbCommand.Items.Add( NetCommand.DEBUG_REQ.ToString() );
      m_cbCommand.Text = ((NetCommand)m_appData.Command).ToString();
      // first connection scan
      EvButScan( null, EventArgs.Empty );
      // mqtt node selection
      m_cbMqttNode.Items.AddRange( new object[] {NetNode.PC_RALLERIX_BASE_1000,NetNode.PC_RALLERIX_BASE_2000,NetNode.PC_RALLERIX_BASE_3000,NetNode.PC_RALLERIX_BASE_4000} );
      // The MQTT credentials come from AppData and are written back by EvButMqttConnect and
      // EvClosing.
      m_tbMqttName.Text = m_appData.MqttName;
      m_tbMqttPsw.Text = m_appData.MqttPsw;
      // Created after the scan, so the first EvButScan call runs while m_mqtt is still null; the
      // scan does not use it.
      m_mqtt = new MqttInterface(this);
      // debug buffer
      InitDebugBuffer();
      // positioning
      EvSizeChanged( null, EventArgs.Empty );
    }

    /// <summary>
    /// Keeps both send buttons 40 px from the right edge and stretches the payload and raw-message
    /// boxes up to 20 px before them. The log box takes the width less 50 and the height less 420,
    /// e.g. 380 px tall at the 800 px minimum height.
    /// </summary>
    private void EvSizeChanged(object sender, EventArgs e)
    {
      m_butManagedSend.Location = new Point( this.Width-m_butManagedSend.Width-40, m_butManagedSend.Top );
      m_butSend.Location = new Point( this.Width-m_butSend.Width-40, m_butSend.Top );
      m_tbPayload.Width = m_butManagedSend.Left - m_tbPayload.Left - 20;
      m_tbTxData.Width = m_butSend.Left - m_tbTxData.Left - 20;
      m_tbData.Height = this.Height - 420;
      m_tbData.Width = this.Width-50;
    }

    /// <summary>
    /// Closes every transport, then saves the address, command, aux and MQTT fields. If any of them
    /// fails to parse, the four message defaults are stored instead, and the MQTT name and password
    /// are copied only when all four parse.
    /// </summary>
    private void EvClosing(object sender, FormClosingEventArgs e)
    {
      if (m_simFtdi != null)
      {
        m_simFtdi.Disconnect();
      }
      if (m_usbFtdi != null)
      {
        m_usbFtdi.Disconnect();
      }
      m_mqtt.Disconnect();
      try
      {
        NetNode n = (NetNode)Enum.Parse( typeof(NetNode), m_cbReceiver.Text );
        m_appData.Receiver = (ushort)n;
        n = (NetNode)Enum.Parse( typeof(NetNode), m_tbSender.Text );
        m_appData.Sender = (ushort)n;
      //
        NetCommand c = (NetCommand)Enum.Parse( typeof(NetCommand), m_cbCommand.Text );
        m_appData.Command = (ushort)c;
        // Aux is read as hex, so the text 1F saves 31.
        m_appData.Aux = Convert.ToInt32(m_tbAux.Text,16);
        m_appData.MqttName = m_tbMqttName.Text;
        m_appData.MqttPsw = m_tbMqttPsw.Text;
      }
      catch
      {
        m_appData.Receiver = (ushort)NetNode.MCU_RALLERIX_NODE_0030;
        m_appData.Sender = (ushort)NetNode.PC_RALLERIX_BASE_1000;
        m_appData.Command = (ushort)NetCommand.FIRMWARE_REQ;
        m_appData.Aux = 0;
      }
      // Written in both cases, so a bad field on close still leaves a complete settings record.
      m_appData.Write();
    }

    /// <summary>
    /// Shows the usage text in a message box.
    /// </summary>
    private void EvButHelp(object sender, EventArgs e)
    {
      MessageBox.Show("Connect the node: Scan for FTDI devices, choose one and press Connect, or tick \"Use Simulation UART Connection\" and press Connect.\n"
        + "MQTT/ Node Connection: choose your Topic/Node (it becomes the sender), enter Name and Password and press Connect.\n"
        + "Send a message: choose Receiver and Command, enter Aux and Payload (hex) and press Send, or type the raw message (hex bytes) below and send it.\n"
        + "Device Functions open the dialogs for firmware upload, FLASH data and parameters, temperature, LEDs and the debug buffer.",
        "RenlaVo Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    private void EvButInfo(object sender, EventArgs e)
    {
      DlgAbout dlg = new DlgAbout();
      dlg.ShowDialog();
    }

    private void EvButExit(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Switches between simulated and real transports. Ticking drops both connections and disables
    /// device scanning, leaving Connect to create a SimFtdi; unticking rescans, which again
    /// disconnects both and builds a fresh UsbFtdi.
    /// </summary>
    private void EvCheckSimulation(object sender, EventArgs e)
    {
      if (m_ckSimulation.Checked)
      {
        if (m_simFtdi != null)
        {
          m_simFtdi.Disconnect();
        }
        if (m_usbFtdi != null)
        {
          m_usbFtdi.Disconnect();
        }
        m_cbConnection.Enabled = false;
        m_butScan.Enabled = false;
        m_butFtdiConnect.Enabled = true;
        m_tbConnection.BackColor = SystemColors.Info;
        m_tbConnection.Text = "Connect your Simulation connection";
      }
      else
      {
        m_cbConnection.Enabled = true;
        m_butScan.Enabled = true;
        EvButScan( null, EventArgs.Empty );
      }
    }

    /// <summary>
    /// Releases any current connection, builds a new UsbFtdi and lists each found device as type
    /// plus serial number in the order ScanFtdiDevices returns, so the list index is the index
    /// later passed to Connect. A non-empty error message leaves the list empty and shows the
    /// message instead.
    /// </summary>
    private void EvButScan(object sender, EventArgs e)
    {
      // Re-enables Connect, which EvButFtdiConnect disables after each attempt.
      m_butFtdiConnect.Enabled = true;  
      // release an existing FTDI connection
      if (m_usbFtdi != null)
      {
        m_usbFtdi.Disconnect();
      }
      if (m_simFtdi != null)
      {
        m_simFtdi.Disconnect();
      }
      // scan for FTDI devices
      m_usbFtdi = new UsbFtdi( this );
      string errMsg = "";
      FTDI.FT_DEVICE_INFO_NODE[] devList = m_usbFtdi.ScanFtdiDevices( ref errMsg );
      m_cbConnection.Items.Clear();
      if (errMsg != "")
      {
        m_tbConnection.Text = errMsg;
        return;
      }
      // put found FTDI connections into list box
      foreach (FTDI.FT_DEVICE_INFO_NODE node in devList)
      {
        m_cbConnection.Items.Add(node.Type.ToString() + " " + node.SerialNumber);
      }
      m_tbConnection.BackColor = SystemColors.Info;
      m_tbConnection.Text = "Choose your FTDI connection";
    }

    /// <summary>
    /// Connects the transport the checkbox selects and shows the returned text. Connect is disabled
    /// whatever the result, until a scan or a simulation toggle enables it again.
    /// </summary>
    private void EvButFtdiConnect(object sender, EventArgs e)
    {
      string res;
      if (m_ckSimulation.Checked)
      {
        m_simFtdi = new SimFtdi( this );
        res = m_simFtdi.Connect();
        m_tbConnection.Text = res;
        m_butFtdiConnect.Enabled = false;
      }
      else
      {
        // SelectedIndex is -1 when no device is chosen; it is passed on unchanged.
        res = m_usbFtdi.Connect(m_cbConnection.SelectedIndex);
        m_tbConnection.Text = res;
        m_butFtdiConnect.Enabled = false;
      }
    }

    /// <summary>
    /// Makes the chosen MQTT node this window's own address: it is stored as the sender and
    /// mirrored into the sender box that the send and close handlers parse.
    /// </summary>
    private void EvTopicChanged(object sender, EventArgs e)
    {
      m_appData.Sender = (ushort)(NetNode)Enum.Parse(typeof( NetNode ), m_cbMqttNode.Text); 
      m_tbSender.Text = m_cbMqttNode.Text;
    }

    /// <summary>
    /// Stores the typed credentials in AppData before connecting.
    /// </summary>
    private void EvButMqttConnect(object sender, EventArgs e)
    {
      if (m_mqtt != null)
      {
        m_appData.MqttName = m_tbMqttName.Text;
        m_appData.MqttPsw = m_tbMqttPsw.Text;
        m_mqtt.Connect();
      }
    }

    /// <summary>
    /// Parses the current receiver and sender into m_appData before the dialog is built with this
    /// window, so the stored addresses match what is on screen; text that is not a NetNode name
    /// makes Enum.Parse throw before the dialog opens.
    /// </summary>
    private void EvButUpload(object sender, EventArgs e)
    {
      NetNode n = (NetNode)Enum.Parse( typeof(NetNode), m_cbReceiver.Text );
      m_appData.Receiver = (ushort)n;
      n = (NetNode)Enum.Parse( typeof(NetNode), m_tbSender.Text );
      m_appData.Sender = (ushort)n;
      //
      m_dlgUpload = new DlgUpload( this );
      // Modal; the reference remains in m_dlgUpload after closing, and CallbackRxData keeps
      // passing frames to it because that branch does not test Visible.
      m_dlgUpload.ShowDialog();
    }

    /// <summary>
    /// Same address refresh as EvButUpload, then opens the FLASH data dialog modally.
    /// </summary>
    private void EvButFlashData(object sender, EventArgs e)
    {
      NetNode n = (NetNode)Enum.Parse( typeof(NetNode), m_cbReceiver.Text );
      m_appData.Receiver = (ushort)n;
      n = (NetNode)Enum.Parse( typeof(NetNode), m_tbSender.Text );
      m_appData.Sender = (ushort)n;
      //
      m_dlgFlashData = new DlgFlashData( this );
      m_dlgFlashData.ShowDialog();
      
    }

    /// <summary>
    /// Same address refresh, then opens the FLASH parameter dialog modally.
    /// </summary>
    private void EvButFlashParam(object sender, EventArgs e)
    {
      NetNode n = (NetNode)Enum.Parse( typeof(NetNode), m_cbReceiver.Text );
      m_appData.Receiver = (ushort)n;
      n = (NetNode)Enum.Parse( typeof(NetNode), m_tbSender.Text );
      m_appData.Sender = (ushort)n;
      //
      m_dlgFlashParam = new DlgFlashParam( this );
      m_dlgFlashParam.ShowDialog();
    }

    /// <summary>
    /// Same address refresh, then opens the temperature dialog modally.
    /// </summary>
    private void EvButTemperature(object sender, EventArgs e)
    {
      NetNode n = (NetNode)Enum.Parse( typeof(NetNode), m_cbReceiver.Text );
      m_appData.Receiver = (ushort)n;
      n = (NetNode)Enum.Parse( typeof(NetNode), m_tbSender.Text );
      m_appData.Sender = (ushort)n;
      //
      m_dlgTemp = new DlgTemperature( this );
      m_dlgTemp.ShowDialog();
    }

    /// <summary>
    /// Same address refresh, then opens the LED dialog modally.
    /// </summary>
    private void EvButLed(object sender, EventArgs e)
    {
      NetNode n = (NetNode)Enum.Parse( typeof(NetNode), m_cbReceiver.Text );
      m_appData.Receiver = (ushort)n;
      n = (NetNode)Enum.Parse( typeof(NetNode), m_tbSender.Text );
      m_appData.Sender = (ushort)n;
      //
      m_dlgLed = new DlgLed( this );
      m_dlgLed.ShowDialog();
    }

    /// <summary>
    /// Same address refresh, then opens the debug buffer dialog modally.
    /// </summary>
    private void EvButDebug(object sender, EventArgs e)
    {
      NetNode n = (NetNode)Enum.Parse( typeof(NetNode), m_cbReceiver.Text );
      m_appData.Receiver = (ushort)n;
      n = (NetNode)Enum.Parse( typeof(NetNode), m_tbSender.Text );
      m_appData.Sender = (ushort)n;
      //
      m_dlgDebug = new DlgDebug( this );
      m_dlgDebug.ShowDialog();
    }

    /// <summary>
    /// Builds a frame from the receiver, sender, command and aux fields: the first 8 bytes of
    /// SMessageSimple become space-separated hex, the payload text is appended as typed, and
    /// SendMessage hands the result to EvButSend, which parses it into bytes. Payload hex therefore
    /// starts at byte 8, e.g. a payload of AA BB puts 0xAA and 0xBB at bytes 8 and 9.
    /// </summary>
    private void EvButManagedSend(object sender, System.EventArgs e)
    {
      SMessageSimple rstMsg = new SMessageSimple();
      try
      {
        NetNode n = (NetNode)Enum.Parse( typeof(NetNode), m_cbReceiver.Text ); 
        rstMsg.receiver = (ushort)n;
        n = (NetNode)Enum.Parse( typeof(NetNode), m_tbSender.Text ); 
        rstMsg.sender = (ushort)n;
        //
        NetCommand cmd = (NetCommand)Enum.Parse( typeof(NetCommand), m_cbCommand.Text ); 
        rstMsg.command = (ushort)cmd;
        // An empty aux box is treated as 0 and shown as such.
        if (m_tbAux.Text == "")
        {
          m_tbAux.Text = "0";
        }
        // Hex with a 16-bit range: FFFF gives 65535, while 10000 overflows and lands in the catch.
        rstMsg.aux = Convert.ToUInt16(m_tbAux.Text,16);
      }
      catch
      {
        // Any unparsable field stops here, and nothing is sent.
        MessageBox.Show("Use the right formats","RenlaVo Information",MessageBoxButtons.OK,MessageBoxIcon.Information);
        return;
      }
      // Only 8 bytes are taken from the struct; the rest of the 58-byte frame comes from the
      // payload text or is zero-filled by EvButSend.
      byte[] tData = StructToBytes( rstMsg, 8 );
      // container transport
      string txmsg = "";
      foreach (byte by in tData)
      {
        txmsg = txmsg + by.ToString( "X2" ) + " ";
      }
      // mind the payload
      txmsg = txmsg + m_tbPayload.Text;
      SendMessage( txmsg );
    }

    /// <summary>
    /// Central transmit path: parses up to 58 hex byte pairs, adds the CRC, logs the frame and
    /// routes it by the 16-bit value in bytes 0 and 1. Empty text sends nothing.
    /// </summary>
    private void EvButSend(object sender, EventArgs e)
    {
      if (m_tbTxData.Text == "")
      {
        return;
      }
      // filter out spaces and linebreaks
      string txmsg = m_tbTxData.Text;
      // Only spaces are removed, so the remaining text is read strictly in two-character pairs.
      txmsg = txmsg.Replace( " ","" );
      // convert string to byte array
      byte[] txData = new byte[58];
      for (int i = 0; i < txData.Length; i++)
      {
        try
        {
          // Substring throws once the text runs out, and Byte.Parse throws on non-hex pairs;
          // either way the byte becomes 0, so 01 02 yields bytes 01 02 followed by zeros up to
          // byte 55.
          string instr = txmsg.Substring(i*2,2);
          txData[i] = Byte.Parse(instr,System.Globalization.NumberStyles.HexNumber);
        }
        catch
        {
          txData[i] = 0;
        }
      }
      // calulate CRC
      ushort crc = (ushort)Crc.CalcCrc(txData,56);
      txData[56] = (byte)(crc & 0xFF);
      txData[57] = (byte)((crc>>8) & 0xFF);
      // write to display
      txmsg = "TX: ";
      if (m_radByte.Checked)
      {
        foreach (byte by in txData)
        {
          txmsg = txmsg + by.ToString( "X2" ) + " ";
        }
        m_tbData.Text = m_tbData.Text + txmsg + "\r\n";
      }
      else
      {
        // Message view decodes the frame by its command word; a command without a case gives an
        // empty line.
        m_tbData.Text = m_tbData.Text + GetFormattedMessageString(txData);
      }
      // transmit
      ushort receiver = BitConverter.ToUInt16(txData,0);
      switch ((NetNode)receiver)
      {
        // Frames for the PC base nodes go out over MQTT, and all others over the serial link.
        case NetNode.PC_RALLERIX_BASE_1000 :
        case NetNode.PC_RALLERIX_BASE_2000 :
        case NetNode.PC_RALLERIX_BASE_3000 :
        case NetNode.PC_RALLERIX_BASE_4000 :
          m_mqtt.Send(txData);
          break;
        default :
          // In simulation mode a frame is dropped while no SimFtdi exists; in USB mode m_usbFtdi
          // was created by the constructor's scan.
          if (m_ckSimulation.Checked)
          {
            if (m_simFtdi != null)
            {
              m_simFtdi.Send(txData);
            }
          }
          else
          {
            m_usbFtdi.Send(txData);
          }
          break;
      }
      // Moves the caret to the end so the log scrolls to the newest line.
      m_tbData.SelectionStart = m_tbData.TextLength;
      m_tbData.ScrollToCaret();
    }

    private void EvButClear(object sender, EventArgs e)
    {
      m_tbData.Text = "";
    }
    
    /// <summary>
    /// The radio buttons are wired through Click, so each handler sets the other button to the
    /// opposite state, keeping one view mode active.
    /// </summary>
    private void EvRadByte(object sender, EventArgs e)
    {
      if (m_radByte.Checked)
      {
        m_radString.Checked = false;
      }
      else
      {
        m_radString.Checked = true;
      }
    }

    private void EvRadString(object sender, EventArgs e)
    {
      if (m_radString.Checked)
      {
        m_radByte.Checked = false;
      }
      else
      {
        m_radByte.Checked = true;
      } 
    }

    /// <summary>
    /// Runs on each 10 ms timer tick: advances the three LED blink counters, draws one random
    /// temperature sample and updates the statistics that RxMessageHandling reports for
    /// TEMPERATURE_REQ.
    /// </summary>
    private void EvTiSysTick(object sender, EventArgs e)
    {
      // blue LED
      if (m_startBlue == 0)
      {
        m_labBlue.BackColor = Color.Silver;
      }
      else if (m_startBlue == UInt32.MaxValue)
      {
        m_labBlue.BackColor = Color.Blue;
      }
      else if (m_cntBlue >= m_startBlue)
      {
        // Period reached: flip the colour and restart the count. With period 10 the counter runs 0
        // to 10, so a toggle happens every 11 ticks, about 110 ms at the 10 ms interval.
        if (m_labBlue.BackColor == Color.Blue)
        {
          m_labBlue.BackColor = Color.Silver;
        }
        else
        {
          m_labBlue.BackColor = Color.Blue;
        }
        m_cntBlue = 0;
      }
      else
      {
        // Counting happens only in this branch; periods 0 and MaxValue leave the counter frozen at
        // its last value.
        m_cntBlue++;
      }
      // red LED
      if (m_startRed == 0)
      {
        m_labRed.BackColor = Color.Silver;
      }
      else if (m_startRed == UInt32.MaxValue)
      {
        m_labRed.BackColor = Color.Red;
      }
      else if (m_cntRed >= m_startRed)
      {
        if (m_labRed.BackColor == Color.Red)
        {
          m_labRed.BackColor = Color.Silver;
        }
        else
        {
          m_labRed.BackColor = Color.Red;
        }
        m_cntRed = 0;
      }
      else
      {
        m_cntRed++;
      }
      // green LED
      if (m_startGreen == 0)
      {
        m_labGreen.BackColor = Color.Silver;
      }
      else if (m_startGreen == UInt32.MaxValue)
      {
        m_labGreen.BackColor = Color.Green;
      }
      else if (m_cntGreen >= m_startGreen)
      {
        if (m_labGreen.BackColor == Color.Green)
        {
          m_labGreen.BackColor = Color.Silver;
        }
        else
        {
          m_labGreen.BackColor = Color.Green;
        }
        m_cntGreen = 0;
      }
      else
      {
        m_cntGreen++;
      }
      // calculate average temperature
      m_inThetaC = (float)(25.0 + m_rand.NextDouble()*10.0);
      if (m_inThetaC > m_maThetaC)
      {
        m_maThetaC = m_inThetaC;
      }
      if (m_inThetaC < m_miThetaC)
      {
        m_miThetaC = m_inThetaC;
      }
      // Subtracts the sample being replaced, stores the new one and adds it, so m_sumFilter tracks
      // the ring sum without a loop.
      m_sumFilter -= m_avFilter[m_cntFilter];
      m_avFilter[m_cntFilter] = m_inThetaC;
      m_sumFilter += m_avFilter[m_cntFilter];
      // Divides by 16 even before the ring is full: after one 30.0 sample the average is 30/16 =
      // 1.875.
      m_avThetaC = m_sumFilter / 16.0f;
      m_cntFilter++;
      if (m_cntFilter >= 16)
      {
        m_cntFilter = 0;
      }
      // display result
      if (m_cntGreen == 0)
      {
        // Refreshed only on ticks where the green counter is 0, i.e. right after a green toggle.
        // If the green period is 0 or MaxValue the counter is frozen, so the box updates every
        // tick when it froze at 0, and never otherwise.
        m_tbTemperature.Text = String.Format( "{0:0.00}", m_avThetaC );
      }
    }

    /// <summary>
    /// Simulates a button press by sending an EVENT_INFORMATION event from this node's sender
    /// address to PC_RALLERIX_BASE_1000. The 58-byte struct image is turned into hex text so it
    /// goes through EvButSend, which replaces bytes 56 and 57 with the CRC.
    /// </summary>
    private void EvButButtonDown(object sender, MouseEventArgs e)
    {
      SEvent evt = new SEvent();
      evt.sender = (ushort)m_appData.Sender;
      evt.receiver = (ushort)NetNode.PC_RALLERIX_BASE_1000;
      evt.command = (ushort)NetCommand.EVENT_INFORMATION;
      evt.text = "Rallerix Button Down";
      byte[] txData = StructToBytes( evt, 58 );
      // container transport
      string txmsg = "";
      foreach (byte by in txData)
      {
        txmsg = txmsg + by.ToString( "X2" ) + " ";
      }
      SendMessage( txmsg );
    }

    /// <summary>
    /// Same as EvButButtonDown, with the release text.
    /// </summary>
    private void EvButButtonUp(object sender, MouseEventArgs e)
    {
      SEvent evt = new SEvent();
      evt.sender = (ushort)m_appData.Sender;
      evt.receiver = (ushort)NetNode.PC_RALLERIX_BASE_1000;
      evt.command = (ushort)NetCommand.EVENT_INFORMATION;
      evt.text = "Rallerix Button Up";
      byte[] txData = StructToBytes( evt, 58 );
      // container transport
      string txmsg = "";
      foreach (byte by in txData)
      {
        txmsg = txmsg + by.ToString( "X2" ) + " ";
      }
      SendMessage( txmsg );
    }

    /// <summary>
    /// Single entry for code-built frames: the hex text is placed in the raw message box and
    /// EvButSend is called directly, so the frame is logged, CRC-stamped and routed exactly as a
    /// typed one, and the box keeps showing it afterwards.
    /// </summary>
    public void SendMessage( string msg )
    {
      m_tbTxData.Text = msg;
      EvButSend( null, EventArgs.Empty );
    }

    /// <summary>
    /// Handles one received frame: logs it, then, when its first word equals this window's sender
    /// address, lets open dialogs and RxMessageHandling consume it. Otherwise it forwards the frame
    /// along the same routes EvButSend uses, relaying between MQTT and the serial link.
    /// </summary>
    public void CallbackRxData( Byte[] rxData )
    {
      // display 
      string rxmsg = "RX: ";
      if (m_radByte.Checked)
      {
        foreach (byte by in rxData)
        {
          rxmsg = rxmsg + by.ToString( "X2" ) + " ";
        }
        m_tbData.Text = m_tbData.Text + rxmsg + "\r\n";
      }
      else
      {
        m_tbData.Text = m_tbData.Text + GetFormattedMessageString(rxData);
      }
      m_tbData.SelectionStart = m_tbData.TextLength;
      m_tbData.ScrollToCaret();

      // A frame shorter than 2 bytes reads as receiver 0.
      ushort receiver = ReadUInt16(rxData,0);
      if (receiver == m_appData.Sender)
      {
        // functionality
        if (m_dlgUpload != null)
        {
          // The upload dialog gets frames even when not visible; the others only while shown.
          m_dlgUpload.RxData( rxData );
        }
        if (m_dlgFlashData != null && m_dlgFlashData.Visible)
        {
          m_dlgFlashData.RxData( rxData );
        }
        if (m_dlgFlashParam != null && m_dlgFlashParam.Visible)
        {
          m_dlgFlashParam.RxData( rxData ); 
        }
        if (m_dlgTemp != null && m_dlgTemp.Visible)
        {
          m_dlgTemp.RxData( rxData ); 
        }
        if (m_dlgDebug != null && m_dlgDebug.Visible)
        {
          m_dlgDebug.RxData( rxData ); 
        }
        // Runs after the dialogs, so the simulated node's reply is sent last.
        RxMessageHandling( rxData );
      }
      else
      {
        // Forwarded frames are sent as received, without a new CRC.
        switch ((NetNode)receiver)
        {
          case NetNode.PC_RALLERIX_BASE_1000 :
          case NetNode.PC_RALLERIX_BASE_2000 :
          case NetNode.PC_RALLERIX_BASE_3000 :
          case NetNode.PC_RALLERIX_BASE_4000 :
            // send to MQTT
            m_mqtt.Send(rxData);
            break;
          default :
            // send to FTDI adapter, or to the simulated UART in simulation mode
            if (m_ckSimulation.Checked)
            {
              if (m_simFtdi != null)
              {
                m_simFtdi.Send(rxData);
              }
            }
            else
            {
              m_usbFtdi.Send(rxData);
            }
            break;
        }
      }
    }

    /// <summary>
    /// Decodes a frame for the message view: the command word at offset 4 picks the struct type,
    /// BytesToStruct maps the bytes onto it, and the fields are printed in fixed-width columns
    /// after the current time. Commands without a case return just the line break.
    /// </summary>
    public string GetFormattedMessageString(byte[] data)
    {
      string txmsg = "";
      NetCommand cmd = (NetCommand)ReadUInt16(data,4);
      switch (cmd)
      {
        case NetCommand.EVENT_ALARM :
        case NetCommand.EVENT_ERROR :
        case NetCommand.EVENT_WARNING :
        case NetCommand.EVENT_INFORMATION :
          SEvent evt = BytesToStruct<SEvent>( data );
          // Column widths: time 10, receiver 25, sender 25, command 20, aux 10, then the
          // type-specific fields; negative alignment pads on the right.
          txmsg = string.Format("{0, -10}{1, -25}{2, -25}{3, -20}{4, -10}{5, -10}{6}",DateTime.Now.ToLongTimeString(),(NetNode)evt.receiver,(NetNode)evt.sender,(NetCommand)evt.command,evt.aux,evt.data,evt.text);
          break;
        case NetCommand.RESET_SET :
          SMessageSimple rst = BytesToStruct<SMessageSimple>( data );
          txmsg = string.Format("{0, -10}{1, -25}{2, -25}{3, -20}{4, -10}",DateTime.Now.ToLongTimeString(),(NetNode)rst.receiver,(NetNode)rst.sender,(NetCommand)rst.command,rst.aux);
          break;
        case NetCommand.RESET_ACK :
          SMessageSimple acf = BytesToStruct<SMessageSimple>( data );
          txmsg = string.Format("{0, -10}{1, -25}{2, -25}{3, -20}{4, -10}",DateTime.Now.ToLongTimeString(),(NetNode)acf.receiver,(NetNode)acf.sender,(NetCommand)acf.command,acf.aux);
          break;
        case NetCommand.FIRMWARE_REQ :
          SFirmware firRq =  BytesToStruct<SFirmware>( data );
          txmsg = string.Format("{0, -10}{1, -25}{2, -25}{3, -20}{4, -10}",DateTime.Now.ToLongTimeString(),(NetNode)firRq.receiver,(NetNode)firRq.sender,(NetCommand)firRq.command,firRq.aux);
          break;
        case NetCommand.FIRMWARE_RES :
          SFirmware fir =  BytesToStruct<SFirmware>( data );
          txmsg = string.Format("{0, -10}{1, -25}{2, -25}{3, -20}{4, -10}{5, -15}{6, -15}{7, -15}{8, -15}",DateTime.Now.ToLongTimeString(),(NetNode)fir.receiver,(NetNode)fir.sender,(NetCommand)fir.command,fir.aux,fir.name,fir.version,fir.compDate,fir.compTime);
          break;
        case NetCommand.START_UPDATE_SET :
          SStartUpdateSet su = BytesToStruct<SStartUpdateSet>( data );
          // Size, magic and CRC are shown as 4-digit hex.
          txmsg = string.Format("{0, -10}{1, -25}{2, -25}{3, -20}{4, -10}{5,-10:X4}{6,-10:X4}{7,-10:X4}",DateTime.Now.ToLongTimeString(),(NetNode)su.receiver,(NetNode)su.sender,(NetCommand)su.command,su.aux,su.size,su.magic,su.crc);
          break;
        case NetCommand.START_UPDATE_ACK :
        case NetCommand.START_UPDATE_NACK :
          SMessageSimple mr =  BytesToStruct<SMessageSimple>( data );
          txmsg = string.Format("{0, -10}{1, -25}{2, -25}{3, -20}{4, -10}",DateTime.Now.ToLongTimeString(),(NetNode)mr.receiver,(NetNode)mr.sender,(NetCommand)mr.command,mr.aux);
          break;
        case NetCommand.BINARY_DATA_SET :
          SBinaryDataSet di =  BytesToStruct<SBinaryDataSet>( data );
          txmsg = string.Format("{0, -10}{1, -25}{2, -25}{3, -20}{4, -10}",DateTime.Now.ToLongTimeString(),(NetNode)di.receiver,(NetNode)di.sender,(NetCommand)di.command,di.aux);
          // Every byte of the data field is appended as hex, however many the struct declares.
          foreach (byte bt in di.data)
          {
            txmsg = txmsg + bt.ToString( "X2" ) + " ";
          }
          break;
        case NetCommand.BINARY_DATA_ACK :
        case NetCommand.BINARY_DATA_NACK :
          SMessageSimple mp =  BytesToStruct<SMessageSimple>( data );
          txmsg = string.Format("{0, -10}{1, -25}{2, -25}{3, -20}{4, -10}",DateTime.Now.ToLongTimeString(),(NetNode)mp.receiver,(NetNode)mp.sender,(NetCommand)mp.command,mp.aux);
          break;
        case NetCommand.END_UPDATE_SET :
        case NetCommand.END_UPDATE_ACK :
        case NetCommand.END_UPDATE_NACK :
          SMessageSimple mu = BytesToStruct<SMessageSimple>( data );
          txmsg = string.Format("{0, -10}{1, -25}{2, -25}{3, -20}{4, -10}",DateTime.Now.ToLongTimeString(),(NetNode)mu.receiver,(NetNode)mu.sender,(NetCommand)mu.command,mu.aux);
          break;
        case NetCommand.HARDWARE_RES :
        case NetCommand.HARDWARE_SET :
          SHardware har =  BytesToStruct<SHardware>( data );
          txmsg = string.Format("{0, -10}{1, -25}{2, -25}{3, -20}{4, -10}{5, -15}{6, -15}{7, -15}{8, -15}",DateTime.Now.ToLongTimeString(),(NetNode)har.receiver,(NetNode)har.sender,(NetCommand)har.command,har.aux,har.mcuName,har.version,har.date,har.time);
          break;
        case NetCommand.HARDWARE_REQ :
        case NetCommand.HARDWARE_ACK :
        case NetCommand.HARDWARE_NACK :
          SMessageSimple msi =  BytesToStruct<SMessageSimple>( data );
          txmsg = string.Format("{0, -10}{1, -25}{2, -25}{3, -20}{4, -10}",DateTime.Now.ToLongTimeString(),(NetNode)msi.receiver,(NetNode)msi.sender,(NetCommand)msi.command,msi.aux);
          break;
        case NetCommand.COMPANY_RES :
        case NetCommand.COMPANY_SET :
          SCompany com =  BytesToStruct<SCompany>( data );
          txmsg = string.Format("{0, -10}{1, -25}{2, -25}{3, -20}{4, -10}{5}",DateTime.Now.ToLongTimeString(),(NetNode)com.receiver,(NetNode)com.sender,(NetCommand)com.command,com.aux,com.name);
          break;
        case NetCommand.COMPANY_REQ :
        case NetCommand.COMPANY_ACK :
        case NetCommand.COMPANY_NACK :
          SMessageSimple mc =  BytesToStruct<SMessageSimple>( data );
          txmsg = string.Format("{0, -10}{1, -25}{2, -25}{3, -20}{4, -10}",DateTime.Now.ToLongTimeString(),(NetNode)mc.receiver,(NetNode)mc.sender,(NetCommand)mc.command,mc.aux);
          break;
        case NetCommand.DEVICE_RES :
        case NetCommand.DEVICE_SET :
          SDevice dev =  BytesToStruct<SDevice>( data );
          txmsg = string.Format("{0, -10}{1, -25}{2, -25}{3, -20}{4, -10}{5, -20}{6, -20}",DateTime.Now.ToLongTimeString(),(NetNode)dev.receiver,(NetNode)dev.sender,(NetCommand)dev.command,dev.aux,dev.name,dev.serie);
          break;
        case NetCommand.DEVICE_REQ :
        case NetCommand.DEVICE_ACK :
        case NetCommand.DEVICE_NACK :
          SMessageSimple mdi =  BytesToStruct<SMessageSimple>( data );
          txmsg = string.Format("{0, -10}{1, -25}{2, -25}{3, -20}{4, -10}",DateTime.Now.ToLongTimeString(),(NetNode)mdi.receiver,(NetNode)mdi.sender,(NetCommand)mdi.command,mdi.aux);
          break;
        case NetCommand.PRODUCTION_RES :
        case NetCommand.PRODUCTION_SET :
          SProduction prod =  BytesToStruct<SProduction>( data );
          txmsg = string.Format("{0, -10}{1, -25}{2, -25}{3, -20}{4, -10}{5, -15}{6, -15}{7}",DateTime.Now.ToLongTimeString(),(NetNode)prod.receiver,(NetNode)prod.sender,(NetCommand)prod.command,prod.aux,prod.plant,prod.date,prod.time);
          break;
        case NetCommand.PRODUCTION_REQ :
        case NetCommand.PRODUCTION_ACK :
        case NetCommand.PRODUCTION_NACK :
          SMessageSimple mpr =  BytesToStruct<SMessageSimple>( data );
          txmsg = string.Format("{0, -10}{1, -25}{2, -25}{3, -20}{4, -10}",DateTime.Now.ToLongTimeString(),(NetNode)mpr.receiver,(NetNode)mpr.sender,(NetCommand)mpr.command,mpr.aux);
          break;
        case NetCommand.PARAMETER_REQ :
          SParamReq preq =  BytesToStruct<SParamReq>( data );
          txmsg = string.Format("{0, -10}{1, -25}{2, -25}{3, -20}{4, -10}{5, -10}{6} ",DateTime.Now.ToLongTimeString(),(NetNode)preq.receiver,(NetNode)preq.sender,(NetCommand)preq.command,preq.aux,preq.number,preq.format);
          break;
        case NetCommand.PARAMETER_RES :
        case NetCommand.PARAMETER_SET :
          // handle format
          SParamReq tFrmt = BytesToStruct<SParamReq>( data );
          if (tFrmt.format == USignal.VAL_FLOAT)
          {
            SParamFloat par =  BytesToStruct<SParamFloat>( data );
            txmsg = string.Format("{0, -10}{1, -25}{2, -25}{3, -20}{4, -10}{5, -10}{6, -10}{7, -10}{8, -10}{9, -10}{10, -10}{11}",DateTime.Now.ToLongTimeString(),(NetNode)par.receiver,(NetNode)par.sender,(NetCommand)par.command,par.aux,par.number,par.format,par.min,par.max,par.meas,par.unit,par.result);
          }
          else
          {
            SParamInt pai =  BytesToStruct<SParamInt>( data );
            txmsg = string.Format("{0, -10}{1, -25}{2, -25}{3, -20}{4, -10}{5, -10}{6, -10}{7, -10}{8, -10}{9, -10}{10, -10}{11}",DateTime.Now.ToLongTimeString(),(NetNode)pai.receiver,(NetNode)pai.sender,(NetCommand)pai.command,pai.aux,pai.number,pai.format,pai.min,pai.max,pai.meas,pai.unit,pai.result);
          }
          break;
        case NetCommand.PARAMETER_ACK :
        case NetCommand.PARAMETER_NACK :
          SMessageSimple mpar =  BytesToStruct<SMessageSimple>( data );
          txmsg = string.Format("{0, -10}{1, -25}{2, -25}{3, -20}{4, -10}",DateTime.Now.ToLongTimeString(),(NetNode)mpar.receiver,(NetNode)mpar.sender,(NetCommand)mpar.command,mpar.aux);
          break;
        case NetCommand.LED_SET :
          SLed led =  BytesToStruct<SLed>( data );
          txmsg = string.Format("{0, -10}{1, -25}{2, -25}{3, -20}{4, -10}{5, -10}{6, -10}{7, -10}",DateTime.Now.ToLongTimeString(),(NetNode)led.receiver,(NetNode)led.sender,(NetCommand)led.command,led.aux,led.tickBlue,led.tickRed,led.tickGreen);
          break;
        case NetCommand.TEMPERATURE_REQ :
          SMessageSimple mtr =  BytesToStruct<SMessageSimple>( data );
          txmsg = string.Format("{0, -10}{1, -25}{2, -25}{3, -20}{4, -10}",DateTime.Now.ToLongTimeString(),(NetNode)mtr.receiver,(NetNode)mtr.sender,(NetCommand)mtr.command,mtr.aux);
          break;
        case NetCommand.TEMPERATURE_RES :
          STemperature temp =  BytesToStruct<STemperature>( data );
          txmsg = string.Format("{0, -10}{1, -25}{2, -25}{3, -20}{4, -10}{5, -10}{6, -10}{7, -10}{8, -10}",DateTime.Now.ToLongTimeString(),(NetNode)temp.receiver,(NetNode)temp.sender,(NetCommand)temp.command,temp.aux,temp.instant,temp.average,temp.minimum,temp.maximum);
          break;
        case NetCommand.DEBUG_REQ :
          SDebug debReq =  BytesToStruct<SDebug>( data );
          txmsg = string.Format("{0, -10}{1, -25}{2, -25}{3, -20}{4, -10}{5, -10}",DateTime.Now.ToLongTimeString(),(NetNode)debReq.receiver,(NetNode)debReq.sender,(NetCommand)debReq.command,debReq.aux,debReq.num);
          break;
        case NetCommand.DEBUG_RES :
          SDebug deb = BytesToStruct<SDebug>( data );
          txmsg = string.Format("{0, -10}{1, -25}{2, -25}{3, -20}{4, -10}{5, -10}",DateTime.Now.ToLongTimeString(),(NetNode)deb.receiver,(NetNode)deb.sender,(NetCommand)deb.command,deb.aux,deb.num);
          // The 22 x and 22 y bytes hold 11 points, each as low byte then high byte; e.g. xVal
          // bytes 34 12 print as 1234.
          for (int i = 0; i < 22; i+=2)
          {
            int x = deb.xVal[i] + (deb.xVal[i+1]<<8);
            int y = deb.yVal[i] + (deb.yVal[i+1]<<8);
            txmsg = txmsg + x.ToString("X4") + ":" + y.ToString("X4") + "   ";
          }
          break;
        default :
          break;
      }
      return txmsg + "\r\n";
    }

    /// <summary>
    /// Acts as the simulated node for frames addressed to it. REQ commands reply with the matching
    /// FlashData record, SET commands copy fields into that record and reply with the ACK command,
    /// LED_SET changes the blink periods without reply, TEMPERATURE_REQ reports the timer's
    /// statistics and DEBUG_REQ returns debug records. Other commands produce no reply. Replies
    /// pass through SendMessage, so they are logged and routed like any sent frame.
    /// </summary>
    public void RxMessageHandling( byte[] data )
    {
      bool bResponse = false;
      // Stays all zero unless a case fills it; 58 matches the frame length EvButSend builds.
      byte[] tData = new byte[58];
      // The word at offset 0, the one CallbackRxData matched against this node's address, becomes
      // the reply's sender, and the word at offset 2 its receiver.
      ushort sender = ReadUInt16(data,0);
      ushort receiver = ReadUInt16(data,2);
      NetCommand cmd = (NetCommand)ReadUInt16(data,4);
      switch (cmd)
      {
        case NetCommand.FIRMWARE_REQ :
          // FlashData records are static and shared; their address fields are overwritten on each
          // request before the record is serialised.
          FlashData.m_firmware.sender = sender;
          FlashData.m_firmware.receiver = receiver;
          tData = StructToBytes( FlashData.m_firmware, 58 );
          bResponse = true;
          break;
        case NetCommand.HARDWARE_REQ :
          FlashData.m_hardware.sender = sender;
          FlashData.m_hardware.receiver = receiver;
          tData = StructToBytes( FlashData.m_hardware, 58 );
          bResponse = true;
          break;
        case NetCommand.HARDWARE_SET :
          // Only the descriptive fields are copied, so the stored record keeps its own header and
          // command.
          SHardware hardware = BytesToStruct<SHardware>( data );
          FlashData.m_hardware.mcuName = hardware.mcuName;
          FlashData.m_hardware.version = hardware.version;
          FlashData.m_hardware.date = hardware.date;
          FlashData.m_hardware.time = hardware.time;
          SMessageSimple resp1 = new SMessageSimple();
          resp1.sender = sender;
          resp1.receiver = receiver;
          resp1.command = (ushort)NetCommand.HARDWARE_ACK;
          tData = StructToBytes( resp1, 58 );
          bResponse = true;
          break;
        case NetCommand.COMPANY_REQ :
          FlashData.m_company.sender = sender;
          FlashData.m_company.receiver = receiver;
          tData = StructToBytes( FlashData.m_company, 58 );
          bResponse = true;
          break;
        case NetCommand.COMPANY_SET :
          SCompany company = BytesToStruct<SCompany>( data );
          FlashData.m_company.name = company.name;
          SMessageSimple resp2 = new SMessageSimple();
          resp2.sender = sender;
          resp2.receiver = receiver;
          resp2.command = (ushort)NetCommand.COMPANY_ACK;
          tData = StructToBytes( resp2, 58 );
          bResponse = true;
          break;
        case NetCommand.DEVICE_REQ :
          FlashData.m_device.sender = sender;
          FlashData.m_device.receiver = receiver;
          tData = StructToBytes( FlashData.m_device, 58 );
          bResponse = true;
          break;
        case NetCommand.DEVICE_SET :
          SDevice device = BytesToStruct<SDevice>( data );
          FlashData.m_device.name = device.name;
          FlashData.m_device.serie = device.serie;
          SMessageSimple resp3 = new SMessageSimple();
          resp3.sender = sender;
          resp3.receiver = receiver;
          resp3.command = (ushort)NetCommand.DEVICE_ACK;
          tData = StructToBytes( resp3, 58 );
          bResponse = true;
          break;
        case NetCommand.PRODUCTION_REQ :
          FlashData.m_production.sender = sender;
          FlashData.m_production.receiver = receiver;
          tData = StructToBytes( FlashData.m_production, 58 );
          bResponse = true;
          break;
        case NetCommand.PRODUCTION_SET :
          SProduction production = BytesToStruct<SProduction>( data );
          FlashData.m_production.plant = production.plant;
          FlashData.m_production.date = production.date;
          FlashData.m_production.time = production.time;
          SMessageSimple resp4 = new SMessageSimple();
          resp4.sender = sender;
          resp4.receiver = receiver;
          resp4.command = (ushort)NetCommand.PRODUCTION_ACK;
          tData = StructToBytes( resp4, 58 );
          bResponse = true;
          break;
        case NetCommand.PARAMETER_REQ :
          // Picks one of eight stored records from the number (1 to 4) and the format.
          SParamReq request = BytesToStruct<SParamReq>( data );
          // A parameter number outside 1..4, or a format that is neither VAL_INT nor VAL_FLOAT,
          // leaves tData all zero, and then nothing is sent.
          if (request.number == 1)
          {
            if (request.format == USignal.VAL_INT) // Integer
            {
              FlashData.m_paramInt1.sender = sender;
              FlashData.m_paramInt1.receiver = receiver;
              tData = StructToBytes( FlashData.m_paramInt1, 58 );
            }
            if (request.format == USignal.VAL_FLOAT) // Float
            {
              FlashData.m_paramFloat1.sender = sender;
              FlashData.m_paramFloat1.receiver = receiver;
              tData = StructToBytes( FlashData.m_paramFloat1, 58 );
            }
          }
          if (request.number == 2)
          {
            if (request.format == USignal.VAL_INT) // Integer
            {
              FlashData.m_paramInt2.sender = sender;
              FlashData.m_paramInt2.receiver = receiver;
              tData = StructToBytes( FlashData.m_paramInt2, 58 );
            }
            if (request.format == USignal.VAL_FLOAT) // Float
            {
              FlashData.m_paramFloat2.sender = sender;
              FlashData.m_paramFloat2.receiver = receiver;
              tData = StructToBytes( FlashData.m_paramFloat2, 58 );
            }
          }
          if (request.number == 3)
          {
            if (request.format == USignal.VAL_INT) // Integer
            {
              FlashData.m_paramInt3.sender = sender;
              FlashData.m_paramInt3.receiver = receiver;
              tData = StructToBytes( FlashData.m_paramInt3, 58 );
            }
            if (request.format == USignal.VAL_FLOAT) // Float
            {
              FlashData.m_paramFloat3.sender = sender;
              FlashData.m_paramFloat3.receiver = receiver;
              tData = StructToBytes( FlashData.m_paramFloat3, 58 );
            }
          }
          if (request.number == 4)
          {
            if (request.format == USignal.VAL_INT) // Integer
            {
              FlashData.m_paramInt4.sender = sender;
              FlashData.m_paramInt4.receiver = receiver;
              tData = StructToBytes( FlashData.m_paramInt4, 58 );
            }
            if (request.format == USignal.VAL_FLOAT) // Float
            {
              FlashData.m_paramFloat4.sender = sender;
              FlashData.m_paramFloat4.receiver = receiver;
              tData = StructToBytes( FlashData.m_paramFloat4, 58 );
            }
          }
          // The reply is sent only when the selected record's command word is PARAMETER_RES, so
          // the stored records must carry that command.
          bResponse = ReadUInt16(tData,4) == (ushort)NetCommand.PARAMETER_RES;
          break;
        case NetCommand.PARAMETER_SET :
          // The same bytes are read with both layouts, and the integer view's number and format
          // decide which stored record takes the values.
          SParamInt pari = BytesToStruct<SParamInt>( data );
          SParamFloat parf = BytesToStruct<SParamFloat>( data );
          if (pari.number == 1)
          {
            if (pari.format == USignal.VAL_INT) // Integer
            {
              FlashData.m_paramInt1.min = pari.min;
              FlashData.m_paramInt1.max = pari.max;
              FlashData.m_paramInt1.meas = pari.meas;
              FlashData.m_paramInt1.unit = pari.unit;
              FlashData.m_paramInt1.result = pari.result;
            }
            if (pari.format == USignal.VAL_FLOAT) // Float
            {
              FlashData.m_paramFloat1.min = parf.min;
              FlashData.m_paramFloat1.max = parf.max;
              FlashData.m_paramFloat1.meas = parf.meas;
              FlashData.m_paramFloat1.unit = parf.unit;
              FlashData.m_paramFloat1.result = parf.result;
            }
          }
          if (pari.number == 2)
          {
            if (pari.format == USignal.VAL_INT) // Integer
            {
              FlashData.m_paramInt2.min = pari.min;
              FlashData.m_paramInt2.max = pari.max;
              FlashData.m_paramInt2.meas = pari.meas;
              FlashData.m_paramInt2.unit = pari.unit;
              FlashData.m_paramInt2.result = pari.result;
            }
            if (pari.format == USignal.VAL_FLOAT) // Float
            {
              FlashData.m_paramFloat2.min = parf.min;
              FlashData.m_paramFloat2.max = parf.max;
              FlashData.m_paramFloat2.meas = parf.meas;
              FlashData.m_paramFloat2.unit = parf.unit;
              FlashData.m_paramFloat2.result = parf.result;
            }
          }
          if (pari.number == 3)
          {
            if (pari.format == USignal.VAL_INT) // Integer
            {
              FlashData.m_paramInt3.min = pari.min;
              FlashData.m_paramInt3.max = pari.max;
              FlashData.m_paramInt3.meas = pari.meas;
              FlashData.m_paramInt3.unit = pari.unit;
              FlashData.m_paramInt3.result = pari.result;
            }
            if (pari.format == USignal.VAL_FLOAT) // Float
            {
              FlashData.m_paramFloat3.min = parf.min;
              FlashData.m_paramFloat3.max = parf.max;
              FlashData.m_paramFloat3.meas = parf.meas;
              FlashData.m_paramFloat3.unit = parf.unit;
              FlashData.m_paramFloat3.result = parf.result;
            }
          }
          if (pari.number == 4)
          {
            if (pari.format == USignal.VAL_INT) // Integer
            {
              FlashData.m_paramInt4.min = pari.min;
              FlashData.m_paramInt4.max = pari.max;
              FlashData.m_paramInt4.meas = pari.meas;
              FlashData.m_paramInt4.unit = pari.unit;
              FlashData.m_paramInt4.result = pari.result;
            }
            if (pari.format == USignal.VAL_FLOAT) // Float
            {
              FlashData.m_paramFloat4.min = parf.min;
              FlashData.m_paramFloat4.max = parf.max;
              FlashData.m_paramFloat4.meas = parf.meas;
              FlashData.m_paramFloat4.unit = parf.unit;
              FlashData.m_paramFloat4.result = parf.result;
            }
          }
          // ACK is sent for any number and format, including ones that stored nothing.
          SMessageSimple resp4p = new SMessageSimple();
          resp4p.sender = sender;
          resp4p.receiver = receiver;
          resp4p.command = (ushort)NetCommand.PARAMETER_ACK;
          tData = StructToBytes( resp4p, 58 );
          bResponse = true;
          break;
        case NetCommand.LED_SET :
          SLed led = BytesToStruct<SLed>( data );
          // The new periods act from the next timer tick; counters are not reset, so a counter
          // already at or above a smaller new period toggles at once.
          m_startBlue = led.tickBlue;
          m_startRed = led.tickRed;
          m_startGreen = led.tickGreen;
          bResponse = false; // nothing to respond
          break;
        case NetCommand.TEMPERATURE_REQ :
          // Reports the latest sample, the 16-slot average and the running extremes from
          // EvTiSysTick.
          STemperature ts = new STemperature();
          ts.sender = sender;
          ts.receiver = receiver;
          ts.command = (ushort)NetCommand.TEMPERATURE_RES;
          ts.instant = m_inThetaC;
          ts.average = m_avThetaC;
          ts.minimum = m_miThetaC;
          ts.maximum = m_maThetaC;
          tData = StructToBytes( ts, 58 );
          bResponse = true;
          break;
        case NetCommand.DEBUG_REQ :
          SDebug deRq = BytesToStruct<SDebug>( data );
          // num 0 to 99 returns one record; anything larger sends all 100.
          if (deRq.num < m_debugBufferSize)
          {
            // SDebug is a struct, so db is a copy and the header changes do not alter m_debugs.
            SDebug db = m_debugs[deRq.num];
            db.sender = sender;
            db.receiver = receiver;
            db.command = (ushort)NetCommand.DEBUG_RES;
            tData = StructToBytes( db, 58 );
            bResponse = true;
          }
          else
          {
            for (int i = 0; i < m_debugBufferSize; i++)
            {
              SDebug db = m_debugs[i];
              db.sender = sender;
              db.receiver = receiver;
              db.command = (ushort)NetCommand.DEBUG_RES;
              tData = StructToBytes( db, 58 );
              string txmsg = "";
              foreach (byte by in tData)
              {
                txmsg = txmsg + by.ToString( "X2" ) + " ";
              }
              // Each record is sent at once through SendMessage; bResponse stays false, so no
              // extra frame follows the loop.
              SendMessage( txmsg );
              bResponse = false;
            }
          }
          break;
      }
      if (bResponse == true)
      {
        // container transport
        string txmsg = "";
        foreach (byte by in tData)
        {
          txmsg = txmsg + by.ToString( "X2" ) + " ";
        }
        SendMessage( txmsg );
      }
    }

    /// <summary>
    /// Fills m_debugs with 100 records of 11 points each, sampled from the damped sine y =
    /// exp(-0.2x)·sin(πx/2), since d/2/v = 0.2 and w = π/2. The list is cleared first, so calling
    /// again rebuilds it rather than appending.
    /// </summary>
    public void InitDebugBuffer()
    {
      m_debugs.Clear();
      double x = 0;
      double y = 0;
      double sx  = 0;
      // dx = 10π / 22 / 100 ≈ 0.01428, so the 2200 sample positions span 0 to about 10π; only
      // every second position is used because i steps by 2.
      double dx  = (10.0*Math.PI - sx)/(22.0)/m_debugBufferSize;
      short px = 10;
      short py = 1000;
      // parameterize damped sine
      double d = 0.2;    // damping 
      double w = Math.PI/2.0;  // frequency
      double v = 0.5;    // speed of propagation
      for (ushort j = 0; j < m_debugBufferSize; j++)
      {
        SDebug db = new SDebug();
        db.xVal = new byte[22];
        db.yVal = new byte[22];
        db.num = j; // debug buffer number
        // first 11 coordinate pairs
        for (int i = 0; i < 22; i+=2)
        {
          // Record j, point i/2 lies at position j*22+i; e.g. j = 1, i = 0 gives x = 22·dx = π/10
          // ≈ 0.314, stored as 0.314·10 → 3 with high byte 0.
          x = sx + (j*22+0+i)*dx;
          y = Math.Exp(-d/2.0/v*x)*Math.Sin(w*x);
          // x is scaled by 10 and y by 1000, then split into a low byte and a high byte taken from
          // the ushort value.
          db.xVal[0+i] = (byte)(x*px);
          db.xVal[1+i] = (byte)((ushort)(x*px)>>8);
          db.yVal[0+i] = (byte)(y*py);
          db.yVal[1+i] = (byte)((ushort)(y*py)>>8);
        }
        m_debugs.Add(db);
      }
    }

    /// <summary>
    /// Returns 0 for a null or too-short array instead of throwing, so routing and dispatch work on
    /// truncated frames; otherwise BitConverter reads in machine byte order.
    /// </summary>
    private static ushort ReadUInt16( byte[] data, int offset )
    {
      if (data == null || data.Length < offset + 2)
      {
        return 0;
      }
      return BitConverter.ToUInt16(data, offset);
    }

    /// <summary>
    /// Copies raw bytes into a struct through a pinned buffer. Input shorter than the struct is
    /// padded with zeros to the marshalled size, so missing trailing fields read as zero; longer
    /// input is read only up to that size. The handle is freed even if marshalling throws.
    /// </summary>
    public T BytesToStruct<T>( Byte[] rawData ) where T: struct
    {
      T result = default(T);
      int size = Marshal.SizeOf(typeof(T));
      if (rawData.Length < size)
      {
        byte[] padded = new byte[size];
        Array.Copy(rawData, padded, rawData.Length);
        rawData = padded;
      }
      GCHandle handle = GCHandle.Alloc(rawData, GCHandleType.Pinned);
      try
      {
        result = (T)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(T));
      }
      finally
      {
        handle.Free();
      }
      return(result);
    }

    /// <summary>
    /// Marshals a struct into a new zero-filled buffer of the given size; callers pass 58 for a
    /// full frame, or 8 where only the header is wanted. Bytes not written by the struct stay zero.
    /// </summary>
    public byte[] StructToBytes<T>( T data, int size ) where T: struct
    {
      byte[] rawData = new byte[size];
      GCHandle handle = GCHandle.Alloc(rawData, GCHandleType.Pinned);
      try
      {
        IntPtr buffer = handle.AddrOfPinnedObject();
        // false, because the buffer is new and holds no earlier structure to release.
        Marshal.StructureToPtr(data, buffer, false);
      }
      finally
      {
        handle.Free();
      }
      return(rawData);
    }

    /// <summary>
    /// Releases the designer components, including the timer created with this.components.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    /// <summary>
    /// Builds and places all controls and wires their events; the 10 ms m_timSysTick is enabled
    /// here, so EvTiSysTick starts once the message loop runs, and Message View is the initial
    /// display mode.
    /// </summary>
    void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( MainWindow ) );
      this.m_statusBar = new System.Windows.Forms.StatusStrip();
      this.m_tbData = new System.Windows.Forms.TextBox();
      this.m_tbTxData = new System.Windows.Forms.TextBox();
      this.m_butSend = new System.Windows.Forms.Button();
      this.m_butClear = new System.Windows.Forms.Button();
      this.label5 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.m_cbReceiver = new System.Windows.Forms.ComboBox();
      this.m_cbCommand = new System.Windows.Forms.ComboBox();
      this.m_tbSender = new System.Windows.Forms.TextBox();
      this.label12 = new System.Windows.Forms.Label();
      this.label13 = new System.Windows.Forms.Label();
      this.m_tbPayload = new System.Windows.Forms.TextBox();
      this.m_butManagedSend = new System.Windows.Forms.Button();
      this.label14 = new System.Windows.Forms.Label();
      this.m_tbAux = new System.Windows.Forms.TextBox();
      this.label15 = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.m_butHelp = new System.Windows.Forms.Button();
      this.m_butInfo = new System.Windows.Forms.Button();
      this.m_butExit = new System.Windows.Forms.Button();
      this.m_butFwUpload = new System.Windows.Forms.Button();
      this.m_tbConnection = new System.Windows.Forms.TextBox();
      this.label9 = new System.Windows.Forms.Label();
      this.label10 = new System.Windows.Forms.Label();
      this.m_radByte = new System.Windows.Forms.RadioButton();
      this.m_radString = new System.Windows.Forms.RadioButton();
      this.m_butFlashData = new System.Windows.Forms.Button();
      this.m_butTemperature = new System.Windows.Forms.Button();
      this.m_butLed = new System.Windows.Forms.Button();
      this.m_butParam = new System.Windows.Forms.Button();
      this.m_butDebug = new System.Windows.Forms.Button();
      this.m_butScan = new System.Windows.Forms.Button();
      this.m_cbConnection = new System.Windows.Forms.ComboBox();
      this.m_butFtdiConnect = new System.Windows.Forms.Button();
      this.m_ribPanel = new System.Windows.Forms.Panel();
      this.label24 = new System.Windows.Forms.Label();
      this.textBox1 = new System.Windows.Forms.TextBox();
      this.m_ckSimulation = new System.Windows.Forms.CheckBox();
      this.m_butMqttConnect = new System.Windows.Forms.Button();
      this.label23 = new System.Windows.Forms.Label();
      this.m_tbTemperature = new System.Windows.Forms.TextBox();
      this.label22 = new System.Windows.Forms.Label();
      this.m_butButton = new System.Windows.Forms.Button();
      this.m_labGreen = new System.Windows.Forms.Label();
      this.m_labBlue = new System.Windows.Forms.Label();
      this.m_labRed = new System.Windows.Forms.Label();
      this.label21 = new System.Windows.Forms.Label();
      this.label20 = new System.Windows.Forms.Label();
      this.m_cbMqttNode = new System.Windows.Forms.ComboBox();
      this.m_tbMqttName = new System.Windows.Forms.TextBox();
      this.m_tbMqttPsw = new System.Windows.Forms.TextBox();
      this.label19 = new System.Windows.Forms.Label();
      this.label18 = new System.Windows.Forms.Label();
      this.label17 = new System.Windows.Forms.Label();
      this.label16 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.m_timSysTick = new System.Windows.Forms.Timer( this.components );
      this.label25 = new System.Windows.Forms.Label();
      this.m_ribPanel.SuspendLayout();
      this.SuspendLayout();
      // m_statusBar
      this.m_statusBar.Location = new System.Drawing.Point( 0, 739 );
      this.m_statusBar.Name = "m_statusBar";
      this.m_statusBar.Size = new System.Drawing.Size( 1234, 22 );
      this.m_statusBar.TabIndex = 0;
      this.m_statusBar.Text = "statusStrip1";
      // m_tbData
      this.m_tbData.Font = new System.Drawing.Font( "Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      this.m_tbData.Location = new System.Drawing.Point( 15, 340 );
      this.m_tbData.Multiline = true;
      this.m_tbData.Name = "m_tbData";
      this.m_tbData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.m_tbData.Size = new System.Drawing.Size( 1207, 396 );
      this.m_tbData.TabIndex = 3;
      this.m_tbData.WordWrap = false;
      // m_tbTxData
      this.m_tbTxData.Font = new System.Drawing.Font( "Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      this.m_tbTxData.Location = new System.Drawing.Point( 15, 285 );
      this.m_tbTxData.Name = "m_tbTxData";
      this.m_tbTxData.Size = new System.Drawing.Size( 746, 20 );
      this.m_tbTxData.TabIndex = 4;
      // m_butSend
      this.m_butSend.BackColor = System.Drawing.SystemColors.Control;
      this.m_butSend.FlatAppearance.BorderSize = 0;
      this.m_butSend.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
      this.m_butSend.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
      this.m_butSend.Image = global::RenlaVo.Properties.Resources.go_next_3;
      this.m_butSend.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.m_butSend.Location = new System.Drawing.Point( 770, 284 );
      this.m_butSend.Name = "m_butSend";
      this.m_butSend.Size = new System.Drawing.Size( 60, 22 );
      this.m_butSend.TabIndex = 59;
      this.m_butSend.Text = "Send";
      this.m_butSend.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.m_butSend.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.m_butSend.UseVisualStyleBackColor = false;
      this.m_butSend.Click += new System.EventHandler( this.EvButSend );
      // m_butClear
      this.m_butClear.BackColor = System.Drawing.SystemColors.Control;
      this.m_butClear.FlatAppearance.BorderSize = 0;
      this.m_butClear.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
      this.m_butClear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
      this.m_butClear.Image = global::RenlaVo.Properties.Resources.edit_delete_5;
      this.m_butClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.m_butClear.Location = new System.Drawing.Point( 15, 315 );
      this.m_butClear.Name = "m_butClear";
      this.m_butClear.Size = new System.Drawing.Size( 60, 22 );
      this.m_butClear.TabIndex = 60;
      this.m_butClear.Text = "Clear";
      this.m_butClear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.m_butClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.m_butClear.UseVisualStyleBackColor = false;
      this.m_butClear.Click += new System.EventHandler( this.EvButClear );
      // label5
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point( 238, 324 );
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size( 140, 13 );
      this.label5.TabIndex = 61;
      this.label5.Text = "Receive and Transmit Data ";
      // label7
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point( 15, 270 );
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size( 254, 13 );
      this.label7.TabIndex = 64;
      this.label7.Text = "Raw Current Transmit Message (consider byte order)";
      // label11
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point( 220, 225 );
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size( 41, 13 );
      this.label11.TabIndex = 72;
      this.label11.Text = "Sender";
      // m_cbReceiver
      this.m_cbReceiver.Font = new System.Drawing.Font( "Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      this.m_cbReceiver.FormattingEnabled = true;
      this.m_cbReceiver.Location = new System.Drawing.Point( 15, 240 );
      this.m_cbReceiver.Name = "m_cbReceiver";
      this.m_cbReceiver.Size = new System.Drawing.Size( 200, 22 );
      this.m_cbReceiver.TabIndex = 73;
      // m_cbCommand
      this.m_cbCommand.Font = new System.Drawing.Font( "Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      this.m_cbCommand.FormattingEnabled = true;
      this.m_cbCommand.Location = new System.Drawing.Point( 375, 240 );
      this.m_cbCommand.Name = "m_cbCommand";
      this.m_cbCommand.Size = new System.Drawing.Size( 150, 22 );
      this.m_cbCommand.TabIndex = 74;
      // m_tbSender
      this.m_tbSender.Font = new System.Drawing.Font( "Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      this.m_tbSender.Location = new System.Drawing.Point( 220, 241 );
      this.m_tbSender.Name = "m_tbSender";
      this.m_tbSender.Size = new System.Drawing.Size( 150, 20 );
      this.m_tbSender.TabIndex = 75;
      // label12
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point( 15, 225 );
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size( 50, 13 );
      this.label12.TabIndex = 76;
      this.label12.Text = "Receiver";
      // label13
      this.label13.AutoSize = true;
      this.label13.Location = new System.Drawing.Point( 375, 225 );
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size( 54, 13 );
      this.label13.TabIndex = 77;
      this.label13.Text = "Command";
      // m_tbPayload
      this.m_tbPayload.Font = new System.Drawing.Font( "Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      this.m_tbPayload.Location = new System.Drawing.Point( 595, 241 );
      this.m_tbPayload.Name = "m_tbPayload";
      this.m_tbPayload.Size = new System.Drawing.Size( 165, 20 );
      this.m_tbPayload.TabIndex = 78;
      // m_butManagedSend
      this.m_butManagedSend.BackColor = System.Drawing.SystemColors.Control;
      this.m_butManagedSend.FlatAppearance.BorderSize = 0;
      this.m_butManagedSend.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
      this.m_butManagedSend.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
      this.m_butManagedSend.Image = global::RenlaVo.Properties.Resources.go_next_3;
      this.m_butManagedSend.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.m_butManagedSend.Location = new System.Drawing.Point( 770, 240 );
      this.m_butManagedSend.Name = "m_butManagedSend";
      this.m_butManagedSend.Size = new System.Drawing.Size( 60, 22 );
      this.m_butManagedSend.TabIndex = 79;
      this.m_butManagedSend.Text = "Send";
      this.m_butManagedSend.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.m_butManagedSend.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.m_butManagedSend.UseVisualStyleBackColor = false;
      this.m_butManagedSend.Click += new System.EventHandler( this.EvButManagedSend );
      // label14
      this.label14.AutoSize = true;
      this.label14.Location = new System.Drawing.Point( 595, 225 );
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size( 170, 13 );
      this.label14.TabIndex = 80;
      this.label14.Text = "Payload Data (consider byte order)";
      // m_tbAux
      this.m_tbAux.Font = new System.Drawing.Font( "Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      this.m_tbAux.Location = new System.Drawing.Point( 530, 241 );
      this.m_tbAux.Name = "m_tbAux";
      this.m_tbAux.Size = new System.Drawing.Size( 60, 20 );
      this.m_tbAux.TabIndex = 83;
      this.m_tbAux.Text = "0";
      this.m_tbAux.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // label15
      this.label15.AutoSize = true;
      this.label15.Location = new System.Drawing.Point( 530, 225 );
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size( 51, 13 );
      this.label15.TabIndex = 84;
      this.label15.Text = "Aux Data";
      // label8
      this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.label8.Location = new System.Drawing.Point( 100, 0 );
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size( 3, 200 );
      this.label8.TabIndex = 20;
      // label1
      this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.label1.Location = new System.Drawing.Point( 700, 0 );
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size( 3, 200 );
      this.label1.TabIndex = 39;
      // label2
      this.label2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.label2.Location = new System.Drawing.Point( 10, 180 );
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size( 80, 18 );
      this.label2.TabIndex = 40;
      this.label2.Text = "RenlaVo";
      this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // label3
      this.label3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.label3.Location = new System.Drawing.Point( 179, 180 );
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size( 160, 18 );
      this.label3.TabIndex = 41;
      this.label3.Text = "FTDI Device Connection";
      this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // label4
      this.label4.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.label4.Location = new System.Drawing.Point( 778, 180 );
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size( 136, 18 );
      this.label4.TabIndex = 42;
      this.label4.Text = "Device Functions";
      this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // m_butHelp
      this.m_butHelp.BackColor = System.Drawing.SystemColors.Control;
      this.m_butHelp.FlatAppearance.BorderSize = 0;
      this.m_butHelp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
      this.m_butHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
      this.m_butHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.m_butHelp.Image = global::RenlaVo.Properties.Resources.help;
      this.m_butHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.m_butHelp.Location = new System.Drawing.Point( 10, 10 );
      this.m_butHelp.Name = "m_butHelp";
      this.m_butHelp.Size = new System.Drawing.Size( 80, 22 );
      this.m_butHelp.TabIndex = 48;
      this.m_butHelp.Text = "Help...";
      this.m_butHelp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.m_butHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.m_butHelp.UseVisualStyleBackColor = false;
      this.m_butHelp.Click += new System.EventHandler( this.EvButHelp );
      // m_butInfo
      this.m_butInfo.BackColor = System.Drawing.SystemColors.Control;
      this.m_butInfo.FlatAppearance.BorderSize = 0;
      this.m_butInfo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
      this.m_butInfo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
      this.m_butInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.m_butInfo.Image = global::RenlaVo.Properties.Resources.dialog_information;
      this.m_butInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.m_butInfo.Location = new System.Drawing.Point( 10, 40 );
      this.m_butInfo.Name = "m_butInfo";
      this.m_butInfo.Size = new System.Drawing.Size( 80, 22 );
      this.m_butInfo.TabIndex = 49;
      this.m_butInfo.Text = "Info...";
      this.m_butInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.m_butInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.m_butInfo.UseVisualStyleBackColor = false;
      this.m_butInfo.Click += new System.EventHandler( this.EvButInfo );
      // m_butExit
      this.m_butExit.BackColor = System.Drawing.SystemColors.Control;
      this.m_butExit.FlatAppearance.BorderSize = 0;
      this.m_butExit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
      this.m_butExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
      this.m_butExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.m_butExit.Image = global::RenlaVo.Properties.Resources.application_exit;
      this.m_butExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.m_butExit.Location = new System.Drawing.Point( 10, 70 );
      this.m_butExit.Name = "m_butExit";
      this.m_butExit.Size = new System.Drawing.Size( 80, 22 );
      this.m_butExit.TabIndex = 50;
      this.m_butExit.Text = "Exit";
      this.m_butExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.m_butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.m_butExit.UseVisualStyleBackColor = false;
      this.m_butExit.Click += new System.EventHandler( this.EvButExit );
      // m_butFwUpload
      this.m_butFwUpload.BackColor = System.Drawing.SystemColors.Control;
      this.m_butFwUpload.FlatAppearance.BorderSize = 0;
      this.m_butFwUpload.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
      this.m_butFwUpload.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
      this.m_butFwUpload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.m_butFwUpload.Image = global::RenlaVo.Properties.Resources.script_go;
      this.m_butFwUpload.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.m_butFwUpload.Location = new System.Drawing.Point( 710, 10 );
      this.m_butFwUpload.Name = "m_butFwUpload";
      this.m_butFwUpload.Size = new System.Drawing.Size( 125, 22 );
      this.m_butFwUpload.TabIndex = 56;
      this.m_butFwUpload.Text = "Firmware Upload...";
      this.m_butFwUpload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.m_butFwUpload.UseVisualStyleBackColor = false;
      this.m_butFwUpload.Click += new System.EventHandler( this.EvButUpload );
      // m_tbConnection
      this.m_tbConnection.BackColor = System.Drawing.SystemColors.Control;
      this.m_tbConnection.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.m_tbConnection.Font = new System.Drawing.Font( "Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      this.m_tbConnection.Location = new System.Drawing.Point( 115, 100 );
      this.m_tbConnection.Multiline = true;
      this.m_tbConnection.Name = "m_tbConnection";
      this.m_tbConnection.ReadOnly = true;
      this.m_tbConnection.Size = new System.Drawing.Size( 280, 70 );
      this.m_tbConnection.TabIndex = 58;
      this.m_tbConnection.Text = "not connected";
      this.m_tbConnection.WordWrap = false;
      // label9
      this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.label9.Location = new System.Drawing.Point( 980, -1 );
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size( 3, 200 );
      this.label9.TabIndex = 59;
      // label10
      this.label10.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.label10.Location = new System.Drawing.Point( 1010, 179 );
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size( 54, 18 );
      this.label10.TabIndex = 60;
      this.label10.Text = "View";
      this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // m_radByte
      this.m_radByte.Location = new System.Drawing.Point( 990, 9 );
      this.m_radByte.Name = "m_radByte";
      this.m_radByte.Size = new System.Drawing.Size( 100, 20 );
      this.m_radByte.TabIndex = 61;
      this.m_radByte.Text = "Byte View";
      this.m_radByte.UseVisualStyleBackColor = true;
      this.m_radByte.Click += new System.EventHandler( this.EvRadByte );
      // m_radString
      this.m_radString.Checked = true;
      this.m_radString.Location = new System.Drawing.Point( 990, 34 );
      this.m_radString.Name = "m_radString";
      this.m_radString.Size = new System.Drawing.Size( 100, 20 );
      this.m_radString.TabIndex = 62;
      this.m_radString.TabStop = true;
      this.m_radString.Text = "Message View";
      this.m_radString.UseVisualStyleBackColor = true;
      this.m_radString.Click += new System.EventHandler( this.EvRadString );
      // m_butFlashData
      this.m_butFlashData.BackColor = System.Drawing.SystemColors.Control;
      this.m_butFlashData.FlatAppearance.BorderSize = 0;
      this.m_butFlashData.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
      this.m_butFlashData.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
      this.m_butFlashData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.m_butFlashData.Image = global::RenlaVo.Properties.Resources.database_table;
      this.m_butFlashData.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.m_butFlashData.Location = new System.Drawing.Point( 710, 40 );
      this.m_butFlashData.Name = "m_butFlashData";
      this.m_butFlashData.Size = new System.Drawing.Size( 125, 22 );
      this.m_butFlashData.TabIndex = 63;
      this.m_butFlashData.Text = "FLASH Data...";
      this.m_butFlashData.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.m_butFlashData.UseVisualStyleBackColor = false;
      this.m_butFlashData.Click += new System.EventHandler( this.EvButFlashData );
      // m_butTemperature
      this.m_butTemperature.BackColor = System.Drawing.SystemColors.Control;
      this.m_butTemperature.FlatAppearance.BorderSize = 0;
      this.m_butTemperature.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
      this.m_butTemperature.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
      this.m_butTemperature.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.m_butTemperature.Image = global::RenlaVo.Properties.Resources.rawstudio;
      this.m_butTemperature.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.m_butTemperature.Location = new System.Drawing.Point( 850, 39 );
      this.m_butTemperature.Name = "m_butTemperature";
      this.m_butTemperature.Size = new System.Drawing.Size( 125, 22 );
      this.m_butTemperature.TabIndex = 64;
      this.m_butTemperature.Text = "Temperature...";
      this.m_butTemperature.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.m_butTemperature.UseVisualStyleBackColor = false;
      this.m_butTemperature.Click += new System.EventHandler( this.EvButTemperature );
      // m_butLed
      this.m_butLed.BackColor = System.Drawing.SystemColors.Control;
      this.m_butLed.FlatAppearance.BorderSize = 0;
      this.m_butLed.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
      this.m_butLed.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
      this.m_butLed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.m_butLed.Image = global::RenlaVo.Properties.Resources.multimedia_volume_control;
      this.m_butLed.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.m_butLed.Location = new System.Drawing.Point( 850, 10 );
      this.m_butLed.Name = "m_butLed";
      this.m_butLed.Size = new System.Drawing.Size( 125, 22 );
      this.m_butLed.TabIndex = 65;
      this.m_butLed.Text = "LED Blinky...";
      this.m_butLed.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.m_butLed.UseVisualStyleBackColor = false;
      this.m_butLed.Click += new System.EventHandler( this.EvButLed );
      // m_butParam
      this.m_butParam.BackColor = System.Drawing.SystemColors.Control;
      this.m_butParam.FlatAppearance.BorderSize = 0;
      this.m_butParam.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
      this.m_butParam.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
      this.m_butParam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.m_butParam.Image = global::RenlaVo.Properties.Resources.database_table;
      this.m_butParam.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.m_butParam.Location = new System.Drawing.Point( 710, 70 );
      this.m_butParam.Name = "m_butParam";
      this.m_butParam.Size = new System.Drawing.Size( 125, 22 );
      this.m_butParam.TabIndex = 66;
      this.m_butParam.Text = "FLASH Param...";
      this.m_butParam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.m_butParam.UseVisualStyleBackColor = false;
      this.m_butParam.Click += new System.EventHandler( this.EvButFlashParam );
      // m_butDebug
      this.m_butDebug.BackColor = System.Drawing.SystemColors.Control;
      this.m_butDebug.FlatAppearance.BorderSize = 0;
      this.m_butDebug.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
      this.m_butDebug.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
      this.m_butDebug.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.m_butDebug.Image = global::RenlaVo.Properties.Resources.page_white_wrench;
      this.m_butDebug.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.m_butDebug.Location = new System.Drawing.Point( 850, 70 );
      this.m_butDebug.Name = "m_butDebug";
      this.m_butDebug.Size = new System.Drawing.Size( 125, 22 );
      this.m_butDebug.TabIndex = 67;
      this.m_butDebug.Text = "Debug Buffer...";
      this.m_butDebug.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.m_butDebug.UseVisualStyleBackColor = false;
      this.m_butDebug.Click += new System.EventHandler( this.EvButDebug );
      // m_butScan
      this.m_butScan.BackColor = System.Drawing.SystemColors.Control;
      this.m_butScan.FlatAppearance.BorderSize = 0;
      this.m_butScan.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
      this.m_butScan.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
      this.m_butScan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.m_butScan.Image = global::RenlaVo.Properties.Resources.usb_2;
      this.m_butScan.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.m_butScan.Location = new System.Drawing.Point( 115, 70 );
      this.m_butScan.Name = "m_butScan";
      this.m_butScan.Size = new System.Drawing.Size( 62, 22 );
      this.m_butScan.TabIndex = 68;
      this.m_butScan.Text = "Scan";
      this.m_butScan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.m_butScan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.m_butScan.UseVisualStyleBackColor = false;
      this.m_butScan.Click += new System.EventHandler( this.EvButScan );
      // m_cbConnection
      this.m_cbConnection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.m_cbConnection.FormattingEnabled = true;
      this.m_cbConnection.Location = new System.Drawing.Point( 115, 40 );
      this.m_cbConnection.Name = "m_cbConnection";
      this.m_cbConnection.Size = new System.Drawing.Size( 280, 0x15 );
      this.m_cbConnection.TabIndex = 69;
      // m_butFtdiConnect
      this.m_butFtdiConnect.BackColor = System.Drawing.SystemColors.Control;
      this.m_butFtdiConnect.FlatAppearance.BorderSize = 0;
      this.m_butFtdiConnect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
      this.m_butFtdiConnect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
      this.m_butFtdiConnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.m_butFtdiConnect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.m_butFtdiConnect.Location = new System.Drawing.Point( 339, 70 );
      this.m_butFtdiConnect.Name = "m_butFtdiConnect";
      this.m_butFtdiConnect.Size = new System.Drawing.Size( 55, 22 );
      this.m_butFtdiConnect.TabIndex = 70;
      this.m_butFtdiConnect.Text = "Connect";
      this.m_butFtdiConnect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.m_butFtdiConnect.UseVisualStyleBackColor = false;
      this.m_butFtdiConnect.Click += new System.EventHandler( this.EvButFtdiConnect );
      // m_ribPanel
      this.m_ribPanel.BackColor = System.Drawing.Color.Silver;
      this.m_ribPanel.Controls.Add( this.label25 );
      this.m_ribPanel.Controls.Add( this.label24 );
      this.m_ribPanel.Controls.Add( this.textBox1 );
      this.m_ribPanel.Controls.Add( this.m_ckSimulation );
      this.m_ribPanel.Controls.Add( this.m_butMqttConnect );
      this.m_ribPanel.Controls.Add( this.label23 );
      this.m_ribPanel.Controls.Add( this.m_tbTemperature );
      this.m_ribPanel.Controls.Add( this.label22 );
      this.m_ribPanel.Controls.Add( this.m_butButton );
      this.m_ribPanel.Controls.Add( this.m_labGreen );
      this.m_ribPanel.Controls.Add( this.m_labBlue );
      this.m_ribPanel.Controls.Add( this.m_labRed );
      this.m_ribPanel.Controls.Add( this.label21 );
      this.m_ribPanel.Controls.Add( this.label20 );
      this.m_ribPanel.Controls.Add( this.m_cbMqttNode );
      this.m_ribPanel.Controls.Add( this.m_tbMqttName );
      this.m_ribPanel.Controls.Add( this.m_tbMqttPsw );
      this.m_ribPanel.Controls.Add( this.label19 );
      this.m_ribPanel.Controls.Add( this.label18 );
      this.m_ribPanel.Controls.Add( this.label17 );
      this.m_ribPanel.Controls.Add( this.label16 );
      this.m_ribPanel.Controls.Add( this.label6 );
      this.m_ribPanel.Controls.Add( this.m_butFtdiConnect );
      this.m_ribPanel.Controls.Add( this.m_cbConnection );
      this.m_ribPanel.Controls.Add( this.m_butScan );
      this.m_ribPanel.Controls.Add( this.m_butDebug );
      this.m_ribPanel.Controls.Add( this.m_butParam );
      this.m_ribPanel.Controls.Add( this.m_butLed );
      this.m_ribPanel.Controls.Add( this.m_butTemperature );
      this.m_ribPanel.Controls.Add( this.m_butFlashData );
      this.m_ribPanel.Controls.Add( this.m_radString );
      this.m_ribPanel.Controls.Add( this.m_radByte );
      this.m_ribPanel.Controls.Add( this.label10 );
      this.m_ribPanel.Controls.Add( this.label9 );
      this.m_ribPanel.Controls.Add( this.m_tbConnection );
      this.m_ribPanel.Controls.Add( this.m_butFwUpload );
      this.m_ribPanel.Controls.Add( this.m_butExit );
      this.m_ribPanel.Controls.Add( this.m_butInfo );
      this.m_ribPanel.Controls.Add( this.m_butHelp );
      this.m_ribPanel.Controls.Add( this.label4 );
      this.m_ribPanel.Controls.Add( this.label3 );
      this.m_ribPanel.Controls.Add( this.label2 );
      this.m_ribPanel.Controls.Add( this.label1 );
      this.m_ribPanel.Controls.Add( this.label8 );
      this.m_ribPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.m_ribPanel.Location = new System.Drawing.Point( 0, 0 );
      this.m_ribPanel.Name = "m_ribPanel";
      this.m_ribPanel.Size = new System.Drawing.Size( 1234, 200 );
      this.m_ribPanel.TabIndex = 2;
      // label24
      this.label24.Location = new System.Drawing.Point( 408, 8 );
      this.label24.Name = "label24";
      this.label24.Size = new System.Drawing.Size( 288, 187 );
      this.label24.TabIndex = 103;
      // textBox1
      this.textBox1.BackColor = System.Drawing.SystemColors.Control;
      this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.textBox1.Font = new System.Drawing.Font( "Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      this.textBox1.Location = new System.Drawing.Point( 415, 100 );
      this.textBox1.Multiline = true;
      this.textBox1.Name = "textBox1";
      this.textBox1.ReadOnly = true;
      this.textBox1.Size = new System.Drawing.Size( 280, 70 );
      this.textBox1.TabIndex = 102;
      this.textBox1.Text = "not connected";
      this.textBox1.WordWrap = false;
      // m_ckSimulation
      this.m_ckSimulation.Location = new System.Drawing.Point( 115, 10 );
      this.m_ckSimulation.Name = "m_ckSimulation";
      this.m_ckSimulation.Size = new System.Drawing.Size( 280, 21 );
      this.m_ckSimulation.TabIndex = 101;
      this.m_ckSimulation.Text = "Use Simulation UART Connection";
      this.m_ckSimulation.UseVisualStyleBackColor = true;
      this.m_ckSimulation.CheckedChanged += new System.EventHandler( this.EvCheckSimulation );
      // m_butMqttConnect
      this.m_butMqttConnect.BackColor = System.Drawing.SystemColors.Control;
      this.m_butMqttConnect.FlatAppearance.BorderSize = 0;
      this.m_butMqttConnect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
      this.m_butMqttConnect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
      this.m_butMqttConnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.m_butMqttConnect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.m_butMqttConnect.Location = new System.Drawing.Point( 639, 70 );
      this.m_butMqttConnect.Name = "m_butMqttConnect";
      this.m_butMqttConnect.Size = new System.Drawing.Size( 55, 22 );
      this.m_butMqttConnect.TabIndex = 100;
      this.m_butMqttConnect.Text = "Connect";
      this.m_butMqttConnect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.m_butMqttConnect.UseVisualStyleBackColor = false;
      this.m_butMqttConnect.Click += new System.EventHandler( this.EvButMqttConnect );
      // label23
      this.label23.AutoSize = true;
      this.label23.Location = new System.Drawing.Point( 1170, 81 );
      this.label23.Name = "label23";
      this.label23.Size = new System.Drawing.Size( 24, 13 );
      this.label23.TabIndex = 99;
      this.label23.Text = "[°C]";
      // m_tbTemperature
      this.m_tbTemperature.Font = new System.Drawing.Font( "Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      this.m_tbTemperature.Location = new System.Drawing.Point( 1110, 78 );
      this.m_tbTemperature.Name = "m_tbTemperature";
      this.m_tbTemperature.Size = new System.Drawing.Size( 60, 20 );
      this.m_tbTemperature.TabIndex = 98;
      this.m_tbTemperature.Text = "26.78";
      this.m_tbTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // label22
      this.label22.AutoSize = true;
      this.label22.Location = new System.Drawing.Point( 1133, 8 );
      this.label22.Name = "label22";
      this.label22.Size = new System.Drawing.Size( 33, 13 );
      this.label22.TabIndex = 97;
      this.label22.Text = "LEDs";
      // m_butButton
      this.m_butButton.Location = new System.Drawing.Point( 1110, 49 );
      this.m_butButton.Name = "m_butButton";
      this.m_butButton.Size = new System.Drawing.Size( 80, 25 );
      this.m_butButton.TabIndex = 96;
      this.m_butButton.Text = "Push Button";
      this.m_butButton.UseVisualStyleBackColor = true;
      this.m_butButton.MouseDown += new System.Windows.Forms.MouseEventHandler( this.EvButButtonDown );
      this.m_butButton.MouseUp += new System.Windows.Forms.MouseEventHandler( this.EvButButtonUp );
      // m_labGreen
      this.m_labGreen.BackColor = System.Drawing.Color.Green;
      this.m_labGreen.Location = new System.Drawing.Point( 1170, 24 );
      this.m_labGreen.Name = "m_labGreen";
      this.m_labGreen.Size = new System.Drawing.Size( 20, 0x12 );
      this.m_labGreen.TabIndex = 95;
      // m_labBlue
      this.m_labBlue.BackColor = System.Drawing.Color.Blue;
      this.m_labBlue.Location = new System.Drawing.Point( 1110, 24 );
      this.m_labBlue.Name = "m_labBlue";
      this.m_labBlue.Size = new System.Drawing.Size( 20, 0x12 );
      this.m_labBlue.TabIndex = 94;
      // m_labRed
      this.m_labRed.BackColor = System.Drawing.Color.Red;
      this.m_labRed.Location = new System.Drawing.Point( 1140, 24 );
      this.m_labRed.Name = "m_labRed";
      this.m_labRed.Size = new System.Drawing.Size( 20, 0x12 );
      this.m_labRed.TabIndex = 93;
      // label21
      this.label21.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.label21.Location = new System.Drawing.Point( 1111, 178 );
      this.label21.Name = "label21";
      this.label21.Size = new System.Drawing.Size( 107, 18 );
      this.label21.TabIndex = 92;
      this.label21.Text = "Node Functions";
      this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // label20
      this.label20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.label20.Location = new System.Drawing.Point( 1090, -1 );
      this.label20.Name = "label20";
      this.label20.Size = new System.Drawing.Size( 3, 200 );
      this.label20.TabIndex = 91;
      // m_cbMqttNode
      this.m_cbMqttNode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.m_cbMqttNode.Font = new System.Drawing.Font( "Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      this.m_cbMqttNode.FormattingEnabled = true;
      this.m_cbMqttNode.Location = new System.Drawing.Point( 475, 10 );
      this.m_cbMqttNode.Name = "m_cbMqttNode";
      this.m_cbMqttNode.Size = new System.Drawing.Size( 220, 22 );
      this.m_cbMqttNode.TabIndex = 85;
      this.m_cbMqttNode.SelectedIndexChanged += new System.EventHandler( this.EvTopicChanged );
      // m_tbMqttName
      this.m_tbMqttName.Font = new System.Drawing.Font( "Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      this.m_tbMqttName.Location = new System.Drawing.Point( 475, 40 );
      this.m_tbMqttName.Name = "m_tbMqttName";
      this.m_tbMqttName.Size = new System.Drawing.Size( 160, 20 );
      this.m_tbMqttName.TabIndex = 90;
      // m_tbMqttPsw
      this.m_tbMqttPsw.Font = new System.Drawing.Font( "Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      this.m_tbMqttPsw.Location = new System.Drawing.Point( 475, 70 );
      this.m_tbMqttPsw.Name = "m_tbMqttPsw";
      this.m_tbMqttPsw.Size = new System.Drawing.Size( 160, 20 );
      this.m_tbMqttPsw.TabIndex = 89;
      // label19
      this.label19.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.label19.Location = new System.Drawing.Point( 473, 180 );
      this.label19.Name = "label19";
      this.label19.Size = new System.Drawing.Size( 160, 18 );
      this.label19.TabIndex = 88;
      this.label19.Text = "MQTT/ Node Connection";
      this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // label18
      this.label18.AutoSize = true;
      this.label18.Location = new System.Drawing.Point( 409, 15 );
      this.label18.Name = "label18";
      this.label18.Size = new System.Drawing.Size( 0x41, 13 );
      this.label18.TabIndex = 87;
      this.label18.Text = "Topic/Node";
      // label17
      this.label17.Location = new System.Drawing.Point( 415, 74 );
      this.label17.Name = "label17";
      this.label17.Size = new System.Drawing.Size( 0x35, 13 );
      this.label17.TabIndex = 86;
      this.label17.Text = "Password";
      // label16
      this.label16.Location = new System.Drawing.Point( 415, 44 );
      this.label16.Name = "label16";
      this.label16.Size = new System.Drawing.Size( 0x23, 13 );
      this.label16.TabIndex = 85;
      this.label16.Text = "Name";
      // label6
      this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.label6.Location = new System.Drawing.Point( 400, 0 );
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size( 3, 200 );
      this.label6.TabIndex = 71;
      // m_timSysTick
      this.m_timSysTick.Enabled = true;
      this.m_timSysTick.Interval = 10;
      this.m_timSysTick.Tick += new System.EventHandler( this.EvTiSysTick );
      // label25
      this.label25.Location = new System.Drawing.Point( 1100, 7 );
      this.label25.Name = "label25";
      this.label25.Size = new System.Drawing.Size( 123, 187 );
      this.label25.TabIndex = 104;
      // MainWindow
      this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size( 1234, 761 );
      this.Controls.Add( this.label15 );
      this.Controls.Add( this.m_tbAux );
      this.Controls.Add( this.label14 );
      this.Controls.Add( this.m_butManagedSend );
      this.Controls.Add( this.m_tbPayload );
      this.Controls.Add( this.label13 );
      this.Controls.Add( this.label12 );
      this.Controls.Add( this.m_tbSender );
      this.Controls.Add( this.m_cbCommand );
      this.Controls.Add( this.m_cbReceiver );
      this.Controls.Add( this.label11 );
      this.Controls.Add( this.label7 );
      this.Controls.Add( this.label5 );
      this.Controls.Add( this.m_butClear );
      this.Controls.Add( this.m_butSend );
      this.Controls.Add( this.m_tbTxData );
      this.Controls.Add( this.m_tbData );
      this.Controls.Add( this.m_ribPanel );
      this.Controls.Add( this.m_statusBar );
      this.Icon = ((System.Drawing.Icon)(resources.GetObject( "$this.Icon" )));
      this.MinimumSize = new System.Drawing.Size( 1250, 800 );
      this.Name = "MainWindow";
      this.Text = "RenlaVo Monitoring Tool";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.EvClosing );
      this.SizeChanged += new System.EventHandler( this.EvSizeChanged );
      this.m_ribPanel.ResumeLayout( false );
      this.m_ribPanel.PerformLayout();
      this.ResumeLayout( false );
      this.PerformLayout();
    }

    /// <summary>
    /// Designer container that owns the timer and is disposed in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private Button m_butHelp;
    private Button m_butInfo;
    private Button m_butExit;
    private Button m_butFwUpload;
    private Button m_butSend;
    private Button m_butClear;
    private Button m_butScan;
    private Button m_butFtdiConnect;
    private Button m_butDebug;
    private Button m_butTemperature;
    private Button m_butLed;
    private Button m_butParam;
    private Button m_butFlashData;
    private Button m_butManagedSend;
    private Panel m_ribPanel;
    private ComboBox m_cbReceiver;
    private ComboBox m_cbCommand;
    private ComboBox m_cbConnection;
    private Label label1;
    private Label label2;
    private Label label3;
    private Label label4;
    private Label label5;
    private Label label6;
    private Label label7;
    private Label label8;
    private Label label9;
    private Label label10;
    private Label label11;
    private Label label12;
    private Label label13;
    private Label label14;
    private Label label15;
    private TextBox m_tbConnection;
    private TextBox m_tbData;
    private TextBox m_tbTxData;
    private TextBox m_tbSender;
    private TextBox m_tbPayload;
    private TextBox m_tbAux;
    private TextBox m_tbMqttName;
    private TextBox m_tbMqttPsw;
    private RadioButton m_radByte;
    private RadioButton m_radString;
    private ComboBox m_cbMqttNode;
    private Label label16;
    private Label label17;
    private Label label18;
    private Label label19;
    private Label label20;
    private Label label21;
    private Label m_labRed;
    private Label m_labGreen;
    private Label m_labBlue;
    private Button m_butButton;
    private Label label22;
    private TextBox m_tbTemperature;
    private Label label23;
    /// <summary>
    /// Timer driving EvTiSysTick every 10 ms.
    /// </summary>
    private Timer m_timSysTick;
    private Button m_butMqttConnect;
    private TextBox textBox1;
    private CheckBox m_ckSimulation;
    private Label label24;
    private Label label25;
    private StatusStrip m_statusBar;

  }

}
