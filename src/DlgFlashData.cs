/*
 * Reads and writes five groups of device FLASH data (firmware, hardware, company, device,
 * production) through the owning main window. Each Get button sends a bare request carrying the
 * receiver, sender and a request command; each Set button fills a typed struct from the group's
 * text boxes and sends it. Both paths serialize with StructToBytes, format the bytes as hex text
 * and hand that to SendMessage. Replies arrive only when the owner calls RxData, which picks a
 * decoder from the command word and writes the decoded fields back into the same text boxes. The
 * firmware group has no Set button, so it can only be read.
 */
namespace RenlaVo
{
  using System;
  using System.Windows.Forms;

  public partial class DlgFlashData : Form
  {
    #region Members
    /// <summary>
    /// Owner that supplies the receiver and sender addresses, struct serialization and the
    /// transport; every handler dereferences it, so a null here fails on the first click.
    /// </summary>
    MainWindow m_mainWindow = null;
    #endregion


    #region Constructors
    //=========================================================================
    // Constructors
    //=========================================================================
    public DlgFlashData(MainWindow mainWindow)
    {
      m_mainWindow = mainWindow;
      // Must run before the text assignments below, because the text box fields are null until the
      // designer code creates them.
      InitializeComponent();

      // The addresses are cast through ushort into NetNode so each box shows the enum member name,
      // or the plain number when the value has no named member. These boxes are filled only here,
      // so they show the addresses as they were when the dialog was built.
      this.m_tbFwRx.Text = ((NetNode)(ushort)m_mainWindow.m_appData.Receiver).ToString();
      this.m_tbFwTx.Text = ((NetNode)(ushort)m_mainWindow.m_appData.Sender).ToString();
      this.m_tbHwRx.Text = ((NetNode)(ushort)m_mainWindow.m_appData.Receiver).ToString();
      this.m_tbHwTx.Text = ((NetNode)(ushort)m_mainWindow.m_appData.Sender).ToString();
      this.m_tbCoRx.Text = ((NetNode)(ushort)m_mainWindow.m_appData.Receiver).ToString();
      this.m_tbCoTx.Text = ((NetNode)(ushort)m_mainWindow.m_appData.Sender).ToString();
      this.m_tbDevRx.Text = ((NetNode)(ushort)m_mainWindow.m_appData.Receiver).ToString();
      this.m_tbDevTx.Text = ((NetNode)(ushort)m_mainWindow.m_appData.Sender).ToString();
      this.m_tbProdRx.Text = ((NetNode)(ushort)m_mainWindow.m_appData.Receiver).ToString();
      this.m_tbProdTx.Text = ((NetNode)(ushort)m_mainWindow.m_appData.Sender).ToString();
    }
    #endregion


    #region Event handlers
    //=========================================================================
    // WinForms events
    //=========================================================================
    private void EvButFwGet(Object sender, EventArgs e)
    {
      SMessageSimple msg = new SMessageSimple();

      msg.receiver = (ushort)m_mainWindow.m_appData.Receiver;
      msg.sender = (ushort)m_mainWindow.m_appData.Sender;
      // Unlike the other handlers, the field setup here has no try block, so a failing cast
      // reaches the caller instead of a message box.
      msg.command = (ushort)NetCommand.FIRMWARE_REQ;

      // Every request and Set message in this dialog is serialized with the same size argument of
      // 64.
      byte[] buffer = m_mainWindow.StructToBytes<SMessageSimple>(msg, 64);

      string tx = "";
      // Each byte becomes two uppercase hex digits and a space, so bytes 0x0A and 0xFF give "0A FF
      // " with a trailing space; a 64-byte buffer yields 192 characters.
      foreach (byte b in buffer) tx += b.ToString("X2") + " ";
      m_mainWindow.SendMessage(tx);
    }

    private void EvButHwGet(Object sender, EventArgs e)
    {
      SMessageSimple msg = new SMessageSimple();

      // Any exception while reading the addresses or casting them is caught, reported as a format
      // hint, and ends the handler before anything is sent.
      try
      {
        msg.receiver = (ushort)m_mainWindow.m_appData.Receiver;
        msg.sender = (ushort)m_mainWindow.m_appData.Sender;
        msg.command = (ushort)NetCommand.HARDWARE_REQ;
      }
      catch
      {
        System.Windows.Forms.MessageBox.Show("Use the right formats:\nReceiver: nnnn (hex)\nSender: uuuu (hex)",
          "RenlaVo Information",
          System.Windows.Forms.MessageBoxButtons.OK,
          System.Windows.Forms.MessageBoxIcon.Information);
        return;
      }

      byte[] buffer = m_mainWindow.StructToBytes<SMessageSimple>(msg, 64);

      string tx = "";
      foreach (byte b in buffer) tx += b.ToString("X2") + " ";
      m_mainWindow.SendMessage(tx);
    }

    private void EvButHwSet(Object sender, EventArgs e)
    {
      SHardware msg = new SHardware();

      try
      {
        msg.receiver = (ushort)m_mainWindow.m_appData.Receiver;
        msg.sender = (ushort)m_mainWindow.m_appData.Sender;
        msg.command = (ushort)NetCommand.HARDWARE_SET;
        // Padding before Substring keeps Substring from throwing on short input and forces exactly
        // 12 characters: "ABC" becomes "ABC" plus nine spaces, and a 15-character entry keeps only
        // its first 12.
        msg.mcuName = this.m_tbHwName.Text.PadRight(12, ' ').Substring(0, 12);
        msg.version = this.m_tbHwVersion.Text.PadRight(12, ' ').Substring(0, 12);
        msg.date = this.m_tbHwDate.Text.PadRight(12, ' ').Substring(0, 12);
        msg.time = this.m_tbHwTime.Text.PadRight(12, ' ').Substring(0, 12);

        // Trim makes whitespace-only entries count as empty, so all four fields must hold visible
        // text or nothing is sent.
        if (msg.mcuName.Trim() == "" || msg.version.Trim() == "" || msg.date.Trim() == "" || msg.time.Trim() == "")
        {
          System.Windows.Forms.MessageBox.Show("Some fileds are empty. Please fill in.",
            "RenlaVo Information",
            System.Windows.Forms.MessageBoxButtons.OK,
            System.Windows.Forms.MessageBoxIcon.Information);
          // Returning inside the try skips the catch and the send, leaving the boxes as the user
          // typed them.
          return;
        }
      }
      catch
      {
        System.Windows.Forms.MessageBox.Show("Use the right formats:\nReceiver: nnnn (hex)\nSender: uuuu (hex)\nVersion: vv.xx.yy.zz (major.minor.release.build) ",
          "RenlaVo Information",
          System.Windows.Forms.MessageBoxButtons.OK,
          System.Windows.Forms.MessageBoxIcon.Information);
        return;
      }

      // Reached only when the fields passed both the format and the emptiness checks.
      byte[] buffer = m_mainWindow.StructToBytes<SHardware>(msg, 64);

      string tx = "";
      foreach (byte b in buffer) tx += b.ToString("X2") + " ";
      m_mainWindow.SendMessage(tx);
    }

    private void EvButCoGet(Object sender, EventArgs e)
    {
      SMessageSimple msg = new SMessageSimple();

      try
      {
        msg.receiver = (ushort)m_mainWindow.m_appData.Receiver;
        msg.sender = (ushort)m_mainWindow.m_appData.Sender;
        msg.command = (ushort)NetCommand.COMPANY_REQ;
      }
      catch
      {
        System.Windows.Forms.MessageBox.Show("Use the right formats:\nReceiver: nnnn (hex)\nSender: uuuu (hex)",
          "RenlaVo Information",
          System.Windows.Forms.MessageBoxButtons.OK,
          System.Windows.Forms.MessageBoxIcon.Information);
        return;
      }

      byte[] buffer = m_mainWindow.StructToBytes<SMessageSimple>(msg, 64);

      string tx = "";
      foreach (byte b in buffer) tx += b.ToString("X2") + " ";
      m_mainWindow.SendMessage(tx);
    }

    private void EvButCoSet(Object sender, EventArgs e)
    {
      SCompany msg = new SCompany();

      try
      {
        msg.receiver = (ushort)m_mainWindow.m_appData.Receiver;
        msg.sender = (ushort)m_mainWindow.m_appData.Sender;
        msg.command = (ushort)NetCommand.COMPANY_SET;
        // The company name is fixed at 48 characters: "Acme" is padded with 44 spaces, longer
        // names are cut at 48.
        msg.name = this.m_tbCoName.Text.PadRight(48, ' ').Substring(0, 48);

        if (msg.name.Trim() == "")
        {
          System.Windows.Forms.MessageBox.Show("Some fileds are empty. Please fill in.",
            "RenlaVo Information",
            System.Windows.Forms.MessageBoxButtons.OK,
            System.Windows.Forms.MessageBoxIcon.Information);
          return;
        }
      }
      catch
      {
        System.Windows.Forms.MessageBox.Show("Use the right formats:\nReceiver: nnnn (hex)\nSender: uuuu (hex)",
          "RenlaVo Information",
          System.Windows.Forms.MessageBoxButtons.OK,
          System.Windows.Forms.MessageBoxIcon.Information);
        return;
      }

      byte[] buffer = m_mainWindow.StructToBytes<SCompany>(msg, 64);

      string tx = "";
      foreach (byte b in buffer) tx += b.ToString("X2") + " ";
      m_mainWindow.SendMessage(tx);
    }

    private void EvButDevGet(Object sender, EventArgs e)
    {
      SMessageSimple msg = new SMessageSimple();

      try
      {
        msg.receiver = (ushort)m_mainWindow.m_appData.Receiver;
        msg.sender = (ushort)m_mainWindow.m_appData.Sender;
        msg.command = (ushort)NetCommand.DEVICE_REQ;
      }
      catch
      {
        System.Windows.Forms.MessageBox.Show("Use the right formats:\nReceiver: nnnn (hex)\nSender: uuuu (hex)",
          "RenlaVo Information",
          System.Windows.Forms.MessageBoxButtons.OK,
          System.Windows.Forms.MessageBoxIcon.Information);
        return;
      }

      byte[] buffer = m_mainWindow.StructToBytes<SMessageSimple>(msg, 64);

      string tx = "";
      foreach (byte b in buffer) tx += b.ToString("X2") + " ";
      m_mainWindow.SendMessage(tx);
    }

    private void EvButDevSet(Object sender, EventArgs e)
    {
      SDevice msg = new SDevice();

      try
      {
        msg.receiver = (ushort)m_mainWindow.m_appData.Receiver;
        msg.sender = (ushort)m_mainWindow.m_appData.Sender;
        msg.command = (ushort)NetCommand.DEVICE_SET;
        // Device name is fixed at 36 characters and serial number at 12, each by the same
        // pad-then-cut step used for the hardware fields.
        msg.name = this.m_tbDevName.Text.PadRight(36, ' ').Substring(0, 36);
        msg.serie = this.m_tbDevSerie.Text.PadRight(12, ' ').Substring(0, 12);

        // Either field being blank or whitespace-only stops the send.
        if (msg.name.Trim() == "" || msg.serie.Trim() == "")
        {
          System.Windows.Forms.MessageBox.Show("Some fileds are empty. Please fill in.",
            "RenlaVo Information",
            System.Windows.Forms.MessageBoxButtons.OK,
            System.Windows.Forms.MessageBoxIcon.Information);
          return;
        }
      }
      catch
      {
        System.Windows.Forms.MessageBox.Show("Use the right formats:\nReceiver: nnnn (hex)\nSender: uuuu (hex)",
          "RenlaVo Information",
          System.Windows.Forms.MessageBoxButtons.OK,
          System.Windows.Forms.MessageBoxIcon.Information);
        return;
      }

      byte[] buffer = m_mainWindow.StructToBytes<SDevice>(msg, 64);

      string tx = "";
      foreach (byte b in buffer) tx += b.ToString("X2") + " ";
      m_mainWindow.SendMessage(tx);
    }

    private void EvButProdGet(Object sender, EventArgs e)
    {
      SMessageSimple msg = new SMessageSimple();

      try
      {
        msg.receiver = (ushort)m_mainWindow.m_appData.Receiver;
        msg.sender = (ushort)m_mainWindow.m_appData.Sender;
        msg.command = (ushort)NetCommand.PRODUCTION_REQ;
      }
      catch
      {
        System.Windows.Forms.MessageBox.Show("Use the right formats:\nReceiver: nnnn (hex)\nSender: uuuu (hex)",
          "RenlaVo Information",
          System.Windows.Forms.MessageBoxButtons.OK,
          System.Windows.Forms.MessageBoxIcon.Information);
        return;
      }

      byte[] buffer = m_mainWindow.StructToBytes<SMessageSimple>(msg, 64);

      string tx = "";
      foreach (byte b in buffer) tx += b.ToString("X2") + " ";
      m_mainWindow.SendMessage(tx);
    }

    private void EvButProdSet(Object sender, EventArgs e)
    {
      SProduction msg = new SProduction();

      try
      {
        msg.receiver = (ushort)m_mainWindow.m_appData.Receiver;
        msg.sender = (ushort)m_mainWindow.m_appData.Sender;
        msg.command = (ushort)NetCommand.PRODUCTION_SET;
        // These three fields are only padded to at least 12 characters, with no Substring after
        // the padding: "P1" becomes "P1" plus ten spaces.
        msg.plant = this.m_tbProdPlant.Text.PadRight(12, ' ');
        msg.date = this.m_tbProdDate.Text.PadRight(12, ' ');
        msg.time = this.m_tbProdTime.Text.PadRight(12, ' ');

        // Same rule as the other Set handlers: any blank or whitespace-only field cancels the send
        // with a message.
        if (msg.plant.Trim() == "" || msg.date.Trim() == "" || msg.time.Trim() == "")
        {
          System.Windows.Forms.MessageBox.Show("Some fileds are empty. Please fill in.",
            "RenlaVo Information",
            System.Windows.Forms.MessageBoxButtons.OK,
            System.Windows.Forms.MessageBoxIcon.Information);
          return;
        }
      }
      catch
      {
        System.Windows.Forms.MessageBox.Show("Use the right formats:\nReceiver: nnnn (hex)\nSender: uuuu (hex)",
          "RenlaVo Information",
          System.Windows.Forms.MessageBoxButtons.OK,
          System.Windows.Forms.MessageBoxIcon.Information);
        return;
      }

      byte[] buffer = m_mainWindow.StructToBytes<SProduction>(msg, 64);

      string tx = "";
      foreach (byte b in buffer) tx += b.ToString("X2") + " ";
      m_mainWindow.SendMessage(tx);
    }

    private void EvButClose(Object sender, EventArgs e)
    {
      // When the dialog is shown with ShowDialog, setting DialogResult closes it and returns OK to
      // the caller.
      this.DialogResult = System.Windows.Forms.DialogResult.OK;
    }
    #endregion


    #region Overrides
    //=========================================================================
    // Overrides
    //=========================================================================
    protected override void Dispose(bool disposing)
    {
      // The designer code never assigns components, so the null check is what keeps this from
      // throwing during disposal.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion


    #region Public methods
    //=========================================================================
    // Public methods
    //=========================================================================
    public void RxData(byte[] data)
    {
      // Demands at least 7 bytes before reading the command word at offsets 4 and 5; a null array
      // throws here instead of showing the message.
      if (data.Length <= 6)
      {
        System.Windows.Forms.MessageBox.Show("Wrong Format of Received Message",
          "RenlaVo Information",
          System.Windows.Forms.MessageBoxButtons.OK,
          System.Windows.Forms.MessageBoxIcon.Information);
        return;
      }

      // BitConverter reads the two bytes in the machine's byte order; on a little-endian machine
      // bytes 0x34 at offset 4 and 0x12 at offset 5 give command 0x1234.
      NetCommand command = (NetCommand)BitConverter.ToUInt16(data, 4);
      // Only the five response commands are handled; any other command value falls through
      // silently with no message and no change to the form.
      switch (command)
      {
        case NetCommand.FIRMWARE_RES:
          this.RxFwData(data);
          break;
        case NetCommand.HARDWARE_RES:
          this.RxHwData(data);
          break;
        case NetCommand.COMPANY_RES:
          this.RxCoData(data);
          break;
        case NetCommand.DEVICE_RES:
          this.RxDevData(data);
          break;
        case NetCommand.PRODUCTION_RES:
          this.RxProdData(data);
          break;
      }
    }
    #endregion


    #region Private methods
    //=========================================================================
    // Private methods
    //=========================================================================
    private void RxFwData(byte[] data)
    {
      // BytesToStruct decodes the whole received array into the firmware layout; the strings go
      // straight into the read-only boxes, so any padding the device sends is shown as is.
      SFirmware fw = m_mainWindow.BytesToStruct<SFirmware>(data);
      this.m_tbFwName.Text = fw.name;
      this.m_tbFwVersion.Text = fw.version;
      this.m_tbFwDate.Text = fw.compDate;
      this.m_tbFwTime.Text = fw.compTime;
    }

    private void RxHwData(byte[] data)
    {
      // The hardware boxes are editable, so a reply overwrites whatever the user has typed; a Get,
      // edit, Set sequence relies on this to start from the device's current values.
      SHardware hw = m_mainWindow.BytesToStruct<SHardware>(data);
      this.m_tbHwName.Text = hw.mcuName;
      this.m_tbHwVersion.Text = hw.version;
      this.m_tbHwDate.Text = hw.date;
      this.m_tbHwTime.Text = hw.time;
    }

    private void RxCoData(byte[] data)
    {
      // Fills only the company name; the Rx/Tx boxes set in the constructor are left unchanged by
      // every decoder.
      SCompany co = m_mainWindow.BytesToStruct<SCompany>(data);
      this.m_tbCoName.Text = co.name;
    }

    private void RxDevData(byte[] data)
    {
      // Name and serial number are shown as received, including trailing spaces, and a following
      // Set re-pads them to the same widths.
      SDevice dev = m_mainWindow.BytesToStruct<SDevice>(data);
      this.m_tbDevName.Text = dev.name;
      this.m_tbDevSerie.Text = dev.serie;
    }

    private void RxProdData(byte[] data)
    {
      // Plant, date and time replace the production boxes' contents in the same way as the other
      // decoders.
      SProduction prod = m_mainWindow.BytesToStruct<SProduction>(data);
      this.m_tbProdPlant.Text = prod.plant;
      this.m_tbProdDate.Text = prod.date;
      this.m_tbProdTime.Text = prod.time;
    } 
    #endregion
  }
}
