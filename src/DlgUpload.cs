/*
 * Drives a five-step firmware upload over the main window's message link. An Intel Hex file is
 * read and reduced to a byte count and a CRC. Buttons then send START_UPDATE_SET twice (once to
 * mark the running application, once with size and CRC), then the hex records one after another,
 * then END_UPDATE_SET. Each outgoing message is a struct packed by MainWindow.StructToBytes,
 * written as space-separated hex and handed to SendMessage. The record lines from step one are
 * shared state: the binary step sends the first one, each BINARY_DATA_ACK passed to RxData sends
 * the next, and the progress bar's value is the index of the next record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Globalization;

namespace RenlaVo
{
	public class DlgUpload : Form
	{
		private MainWindow m_mainWindow;
		private IContainer components = null;
		private GroupBox m_gbMarkApp;
		private GroupBox m_gbRead;
		private GroupBox m_gbEndBoot;
		private Button m_butSendMarkAndReset;
		private Button m_butSendBinary;
		private Button m_butSendEnd;
		private Label m_labHexFile;
		private Button m_butHexOpen;
		private TextBox m_tbHexFile;
		private Label label3;
		private Button m_butClose;
		/// <summary>
		/// Raw text lines of the last file read, one per record, non-data records included; the
		/// binary step sends them in this order.
		/// </summary>
		private List<String> m_hexLines;
		private GroupBox m_gbEraseBoot;
		private Button m_butSendStart;
		private ProgressBar m_pbUpload;
		private TextBox m_tbCrc;
		private Label m_labCrc;
		private TextBox m_tbSize;
		private Label m_labSize;
		private Button m_butFileRead;
		private GroupBox m_gbBinBoot;
		private TextBox m_tbAppMagic;
		private TextBox m_tbMarkResetTx;
		private TextBox m_tbMarkResetRx;
		private TextBox m_tbStartCrc;
		private TextBox m_tbStartSize;
		private TextBox m_tbStartTx;
		private TextBox m_tbStartRx;
		private TextBox m_tbEndTx;
		private TextBox m_tbEndRx;
		private TextBox m_tbBinTx;
		private TextBox m_tbBinRx;
		private TextBox m_tbStartMagic;
		private Label m_labFwHeader;
		private Label label1;
		private Label label5;
		private Label label2;
		private Label label4;
		/// <summary>
		/// Hex text of the 8-byte BINARY_DATA_SET header built by EvButSendBinary. RxData reuses it
		/// as the prefix of every following record, so it is empty until the binary step has been
		/// clicked once.
		/// </summary>
		private string m_binary = "";
		/// <summary>
		/// Set after a start message so the next binary click restarts from the first record.
		/// </summary>
		private bool m_start;

		public DlgUpload(MainWindow mainWindow)
		{
			m_mainWindow = mainWindow;

			InitializeComponent();
			// Receiver and sender are cast through ushort to NetNode only for display; the
			// messages take these values straight from m_appData, not from these boxes.
			m_tbMarkResetRx.Text = ((NetNode)(ushort)m_mainWindow.m_appData.Receiver).ToString();
			m_tbMarkResetTx.Text = ((NetNode)(ushort)m_mainWindow.m_appData.Sender).ToString();
			m_tbStartRx.Text = ((NetNode)(ushort)m_mainWindow.m_appData.Receiver).ToString();
			m_tbStartTx.Text = ((NetNode)(ushort)m_mainWindow.m_appData.Sender).ToString();
			m_tbStartMagic.Text = m_mainWindow.m_appData.MagicNumber;
			m_tbAppMagic.Text = m_mainWindow.m_appData.MagicNumber;
			m_tbBinRx.Text = ((NetNode)(ushort)m_mainWindow.m_appData.Receiver).ToString();
			m_tbBinTx.Text = ((NetNode)(ushort)m_mainWindow.m_appData.Sender).ToString();
			m_tbEndRx.Text = ((NetNode)(ushort)m_mainWindow.m_appData.Receiver).ToString();
			m_tbEndTx.Text = ((NetNode)(ushort)m_mainWindow.m_appData.Sender).ToString();
			m_tbHexFile.Text = m_mainWindow.m_appData.IntelHexFile;
		}

		private void EvButHexFile(object sender, EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();

			dlg.Filter = "Intel Hex File (*.hex)|*.hex|All files (*.*)|*.*";
			dlg.Multiselect = false;

			if (dlg.ShowDialog() == DialogResult.OK)
			{
				m_tbHexFile.Text = dlg.FileName;
			}
		}

		private void EvButFileRead(object sender, EventArgs e)
		{
			FileStream fs;
			StreamReader sr;

			try
			{
				// Any failure to open the path, an empty path included, lands in the catch and
				// shows the invalid-file message.
				fs = new FileStream(m_tbHexFile.Text, FileMode.Open, FileAccess.Read, FileShare.Read);
				sr = new StreamReader(fs, Encoding.ASCII);
			}
			catch
			{
				MessageBox.Show(m_tbHexFile.Text + " is not a valid Intel Hex File!", "RenlaVo Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			m_hexLines = new List<string>();

			string line;
			while ((line = sr.ReadLine()) != null)
				m_hexLines.Add(line);

			sr.Close();
			fs.Close();

			if (m_hexLines.Count == 0)
			{
				MessageBox.Show(m_tbHexFile.Text + " is not a valid Intel Hex File!", "RenlaVo Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// Only the start code of the first line is checked before the records are parsed.
			if (m_hexLines[0][0] != ':')
			{
				MessageBox.Show(m_tbHexFile.Text + " is not a valid Intel Hex File!", "RenlaVo Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// process 
			int size = 0;
			List<byte> bytes = new List<byte>();
			foreach (var l in m_hexLines)
			{
				// Characters 7 and 8 are the record type. Only type 00 data records count toward
				// size and CRC; other records stay in m_hexLines and are still sent. For
				// ':10010000...' the length field '10' gives 16 bytes, read as 32 hex characters
				// starting at index 9, after the address.
				if (l[7] == '0' && l[8] == '0')
				{
					int len = System.Convert.ToInt32(l.Substring(1, 2), 16);
					size += len;
					string str = l.Substring(9, len * 2);
					byte[] linebytes = new byte[len];

					for (int i = 0; i < len; i++)
					{
						string val = str.Substring(i * 2, 2);
						linebytes[i] = byte.Parse(val, NumberStyles.HexNumber);
					}
					bytes.AddRange(linebytes);
				}
			}
			// Example: data records of 16 and 8 bytes give size 24, shown as '0x00000018 (24)' and
			// copied as '00000018' into the start box, which EvButSendStart parses back as hex.
			m_tbSize.Text = "0x" + size.ToString("X8") + " (" + size.ToString() + ")";
			m_tbStartSize.Text = size.ToString("X8");

			// calculate CRC
			UInt32 crc = Crc.CalcCrc(bytes.ToArray(), size);
			// The CRC covers only the concatenated data bytes, in file order. The start box gets
			// the same value without a prefix so it parses as hex.
			m_tbCrc.Text = "0x" + crc.ToString("X4");
			m_tbStartCrc.Text = crc.ToString("X4");

			if (m_hexLines.Count > 0)
			{
				m_gbMarkApp.Enabled = true;
				m_gbEraseBoot.Enabled = true;
				m_gbBinBoot.Enabled = true;
				m_gbEndBoot.Enabled = true;
			}
		}

		private void EvButSendMarkReset(object sender, EventArgs e)
		{
			// Marking the application uses the same START_UPDATE_SET command as the start step but
			// leaves size and CRC at their defaults.
			SStartUpdateSet s = new SStartUpdateSet();
			try
			{
				s.receiver = (ushort)m_mainWindow.m_appData.Receiver;
				s.sender = (ushort)m_mainWindow.m_appData.Sender;
				s.command = (ushort)NetCommand.START_UPDATE_SET;
				// Only the magic is read from a box here, so a non-hex or over-four-digit value in
				// m_tbAppMagic is what reaches the catch.
				s.magic = Convert.ToUInt16(m_tbAppMagic.Text, 16);
			}
			catch
			{
				MessageBox.Show("Use the right formats:\nReceiver: nnnn (hex)\nSender: uuuu (hex)", "RenlaVo Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// The struct is packed into 64 bytes and each byte becomes two hex digits plus a
			// space, so 0x0A becomes '0A '.
			byte[] bytes = m_mainWindow.StructToBytes<SStartUpdateSet>(s, 64);
			string msg = "";
			foreach (byte b in bytes)
				msg += b.ToString("X2") + ' ';
			m_mainWindow.SendMessage(msg);
		}

		private void EvButSendStart(object sender, EventArgs e)
		{
			SStartUpdateSet s = new SStartUpdateSet();
			try
			{
				s.receiver = (ushort)m_mainWindow.m_appData.Receiver;
				s.sender = (ushort)m_mainWindow.m_appData.Sender;
				s.command = (ushort)NetCommand.START_UPDATE_SET;
				// Size and CRC are read back from the read-only start boxes filled by
				// EvButFileRead, so this step carries the values of the most recent Read.
				s.size = Convert.ToUInt32(m_tbStartSize.Text, 16);
				s.magic = Convert.ToUInt16(m_tbStartMagic.Text, 16);
				s.crc = Convert.ToUInt16(m_tbStartCrc.Text, 16);
			}
			catch
			{
				MessageBox.Show("Use the right formats:\nReceiver: nnnn (hex)\nSender: uuuu (hex)", "RenlaVo Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			byte[] bytes = m_mainWindow.StructToBytes<SStartUpdateSet>(s, 64);
			string msg = "";
			foreach (byte b in bytes)
				msg += b.ToString("X2") + ' ';
			m_mainWindow.SendMessage(msg);
			m_start = true;
		}

		private void EvButSendBinary(object sender, EventArgs e)
		{
			// m_start is set only by EvButSendStart, so the first click after a start begins at
			// line zero; a later click sends the last record again, and a click before any record
			// was sent begins at line zero as well.
			if (m_start)
			{
				m_pbUpload.Value = 0;
				m_start = false;
			}
			else if (m_pbUpload.Value > 0)
				m_pbUpload.Value--;
			// Maximum equals the number of lines, so Value runs from 0 to Count and doubles as the
			// index of the next record to send.
			m_pbUpload.Maximum = m_hexLines.Count;
			SMessageSimple s = new SMessageSimple();
			try
			{
				s.receiver = (ushort)m_mainWindow.m_appData.Receiver;
				s.sender = (ushort)m_mainWindow.m_appData.Sender;
				s.command = (ushort)NetCommand.BINARY_DATA_SET;
			}
			catch
			{
				MessageBox.Show("Use the right formats:\nReceiver: nnnn (hex)\nSender: uuuu (hex)", "RenlaVo Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// Only an 8-byte header is packed here; the record text is appended after it.
			byte[] bytes = m_mainWindow.StructToBytes<SMessageSimple>(s, 8);
			m_binary = "";
			foreach (byte b in bytes)
				m_binary += b.ToString("X2") + ' ';
			// Replacing ':' with a space turns ':0400...' into ' 0400...', so the record's hex
			// digits follow the header's hex bytes.
			m_mainWindow.SendMessage(m_binary + m_hexLines[m_pbUpload.Value].Replace(':', ' '));
			m_pbUpload.Value++;
		}

		private void EvButSendEnd(object sender, EventArgs e)
		{
			SMessageSimple s = new SMessageSimple();
			try
			{
				s.receiver = (ushort)m_mainWindow.m_appData.Receiver;
				s.sender = (ushort)m_mainWindow.m_appData.Sender;
				s.command = (ushort)NetCommand.END_UPDATE_SET;
			}
			catch
			{
				MessageBox.Show("Use the right formats:\nReceiver: nnnn (hex)\nSender: uuuu (hex)", "RenlaVo Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			byte[] bytes = m_mainWindow.StructToBytes<SMessageSimple>(s, 64);
			string msg = "";
			foreach (byte b in bytes)
				msg += b.ToString("X2") + ' ';
			m_mainWindow.SendMessage(msg);
		}

		public void RxData(byte[] data)
		{
			// The command is a 16-bit value at byte offset 4 of the received frame, read by
			// BitConverter in the machine's byte order.
			NetCommand cmd = (NetCommand)BitConverter.ToUInt16(data, 4);
			if (cmd == NetCommand.BINARY_DATA_ACK)
				if (m_pbUpload.Value < m_hexLines.Count)
					{
					m_mainWindow.SendMessage(m_binary + m_hexLines[m_pbUpload.Value].Replace(':', ' '));
					m_pbUpload.Value++;
					}
		}

		private void EvButClose(object sender, EventArgs e)
		{
			// Setting DialogResult closes the form when it is shown modally. The values saved
			// below become the defaults the constructor loads next time.
			DialogResult = DialogResult.OK;
			// The magic is taken from the read-only start box, which holds the value loaded at
			// construction.
			m_mainWindow.m_appData.MagicNumber = m_tbStartMagic.Text;
			m_mainWindow.m_appData.IntelHexFile = m_tbHexFile.Text;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Groups two to five start with Enabled false, and only EvButFileRead turns them on; each
		/// Send button is wired to its handler here.
		/// </summary>
		private void InitializeComponent()
		{
			this.m_gbMarkApp = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.m_labFwHeader = new System.Windows.Forms.Label();
			this.m_tbAppMagic = new System.Windows.Forms.TextBox();
			this.m_tbMarkResetRx = new System.Windows.Forms.TextBox();
			this.m_butSendMarkAndReset = new System.Windows.Forms.Button();
			this.m_tbMarkResetTx = new System.Windows.Forms.TextBox();
			this.m_gbRead = new System.Windows.Forms.GroupBox();
			this.m_butFileRead = new System.Windows.Forms.Button();
			this.m_tbCrc = new System.Windows.Forms.TextBox();
			this.m_labCrc = new System.Windows.Forms.Label();
			this.m_tbSize = new System.Windows.Forms.TextBox();
			this.m_labSize = new System.Windows.Forms.Label();
			this.m_labHexFile = new System.Windows.Forms.Label();
			this.m_butHexOpen = new System.Windows.Forms.Button();
			this.m_tbHexFile = new System.Windows.Forms.TextBox();
			this.m_pbUpload = new System.Windows.Forms.ProgressBar();
			this.m_butSendBinary = new System.Windows.Forms.Button();
			this.m_gbEndBoot = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.m_tbEndTx = new System.Windows.Forms.TextBox();
			this.m_tbEndRx = new System.Windows.Forms.TextBox();
			this.m_butSendEnd = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.m_butClose = new System.Windows.Forms.Button();
			this.m_gbEraseBoot = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.m_tbStartMagic = new System.Windows.Forms.TextBox();
			this.m_tbStartCrc = new System.Windows.Forms.TextBox();
			this.m_tbStartSize = new System.Windows.Forms.TextBox();
			this.m_tbStartTx = new System.Windows.Forms.TextBox();
			this.m_tbStartRx = new System.Windows.Forms.TextBox();
			this.m_butSendStart = new System.Windows.Forms.Button();
			this.m_gbBinBoot = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.m_tbBinTx = new System.Windows.Forms.TextBox();
			this.m_tbBinRx = new System.Windows.Forms.TextBox();
			this.m_gbMarkApp.SuspendLayout();
			this.m_gbRead.SuspendLayout();
			this.m_gbEndBoot.SuspendLayout();
			this.m_gbEraseBoot.SuspendLayout();
			this.m_gbBinBoot.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_gbMarkApp
			// 
			this.m_gbMarkApp.Controls.Add(this.label1);
			this.m_gbMarkApp.Controls.Add(this.m_labFwHeader);
			this.m_gbMarkApp.Controls.Add(this.m_tbAppMagic);
			this.m_gbMarkApp.Controls.Add(this.m_tbMarkResetTx);
			this.m_gbMarkApp.Controls.Add(this.m_tbMarkResetRx);
			this.m_gbMarkApp.Controls.Add(this.m_butSendMarkAndReset);
			this.m_gbMarkApp.Enabled = false;
			this.m_gbMarkApp.Location = new System.Drawing.Point(12, 140);
			this.m_gbMarkApp.Name = "m_gbMarkApp";
			this.m_gbMarkApp.Size = new System.Drawing.Size(510, 65);
			this.m_gbMarkApp.TabIndex = 0;
			this.m_gbMarkApp.TabStop = false;
			this.m_gbMarkApp.Text = "2. Mark Application for Upload and Reset MCU (only when Application is running)";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(333, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(38, 20);
			this.label1.TabIndex = 76;
			this.label1.Text = "Magic";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_labFwHeader
			// 
			this.m_labFwHeader.Location = new System.Drawing.Point(10, 25);
			this.m_labFwHeader.Name = "m_labFwHeader";
			this.m_labFwHeader.Size = new System.Drawing.Size(60, 20);
			this.m_labFwHeader.TabIndex = 75;
			this.m_labFwHeader.Text = "Rx/Tx";
			this.m_labFwHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_tbAppMagic
			// 
			this.m_tbAppMagic.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_tbAppMagic.Location = new System.Drawing.Point(375, 25);
			this.m_tbAppMagic.Name = "m_tbAppMagic";
			this.m_tbAppMagic.Size = new System.Drawing.Size(60, 20);
			this.m_tbAppMagic.TabIndex = 64;
			// 
			// m_tbMarkResetRx
			// 
			this.m_tbMarkResetRx.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_tbMarkResetRx.Location = new System.Drawing.Point(75, 25);
			this.m_tbMarkResetRx.Name = "m_tbMarkResetRx";
			this.m_tbMarkResetRx.ReadOnly = true;
			this.m_tbMarkResetRx.Size = new System.Drawing.Size(100, 20);
			this.m_tbMarkResetRx.TabIndex = 62;
			// 
			// m_butSendMarkAndReset
			// 
			this.m_butSendMarkAndReset.BackColor = System.Drawing.SystemColors.Control;
			this.m_butSendMarkAndReset.FlatAppearance.BorderSize = 0;
			this.m_butSendMarkAndReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
			this.m_butSendMarkAndReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
			this.m_butSendMarkAndReset.Image = global::RenlaVo.Properties.Resources.go_next_3;
			this.m_butSendMarkAndReset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_butSendMarkAndReset.Location = new System.Drawing.Point(440, 23);
			this.m_butSendMarkAndReset.Name = "m_butSendMarkAndReset";
			this.m_butSendMarkAndReset.Size = new System.Drawing.Size(60, 22);
			this.m_butSendMarkAndReset.TabIndex = 60;
			this.m_butSendMarkAndReset.Text = "Send";
			this.m_butSendMarkAndReset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_butSendMarkAndReset.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.m_butSendMarkAndReset.UseVisualStyleBackColor = false;
			this.m_butSendMarkAndReset.Click += new System.EventHandler(this.EvButSendMarkReset);
			// 
			// m_tbMarkResetTx
			// 
			this.m_tbMarkResetTx.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_tbMarkResetTx.Location = new System.Drawing.Point(180, 25);
			this.m_tbMarkResetTx.Name = "m_tbMarkResetTx";
			this.m_tbMarkResetTx.ReadOnly = true;
			this.m_tbMarkResetTx.Size = new System.Drawing.Size(140, 20);
			this.m_tbMarkResetTx.TabIndex = 63;
			// 
			// m_gbRead
			// 
			this.m_gbRead.Controls.Add(this.m_butFileRead);
			this.m_gbRead.Controls.Add(this.m_tbCrc);
			this.m_gbRead.Controls.Add(this.m_labCrc);
			this.m_gbRead.Controls.Add(this.m_tbSize);
			this.m_gbRead.Controls.Add(this.m_labSize);
			this.m_gbRead.Controls.Add(this.m_labHexFile);
			this.m_gbRead.Controls.Add(this.m_butHexOpen);
			this.m_gbRead.Controls.Add(this.m_tbHexFile);
			this.m_gbRead.Location = new System.Drawing.Point(12, 15);
			this.m_gbRead.Name = "m_gbRead";
			this.m_gbRead.Size = new System.Drawing.Size(510, 90);
			this.m_gbRead.TabIndex = 1;
			this.m_gbRead.TabStop = false;
			this.m_gbRead.Text = "1. Read Intel Hex File for Upload";
			// 
			// m_butFileRead
			// 
			this.m_butFileRead.BackColor = System.Drawing.SystemColors.Control;
			this.m_butFileRead.FlatAppearance.BorderSize = 0;
			this.m_butFileRead.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
			this.m_butFileRead.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
			this.m_butFileRead.Image = global::RenlaVo.Properties.Resources.utilities_log_viewer;
			this.m_butFileRead.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_butFileRead.Location = new System.Drawing.Point(390, 51);
			this.m_butFileRead.Name = "m_butFileRead";
			this.m_butFileRead.Size = new System.Drawing.Size(60, 22);
			this.m_butFileRead.TabIndex = 71;
			this.m_butFileRead.Text = "Read";
			this.m_butFileRead.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_butFileRead.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.m_butFileRead.UseVisualStyleBackColor = false;
			this.m_butFileRead.Click += new System.EventHandler(this.EvButFileRead);
			// 
			// m_tbCrc
			// 
			this.m_tbCrc.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_tbCrc.Location = new System.Drawing.Point(270, 51);
			this.m_tbCrc.Name = "m_tbCrc";
			this.m_tbCrc.ReadOnly = true;
			this.m_tbCrc.Size = new System.Drawing.Size(100, 20);
			this.m_tbCrc.TabIndex = 70;
			// 
			// m_labCrc
			// 
			this.m_labCrc.Location = new System.Drawing.Point(224, 50);
			this.m_labCrc.Name = "m_labCrc";
			this.m_labCrc.Size = new System.Drawing.Size(36, 20);
			this.m_labCrc.TabIndex = 69;
			this.m_labCrc.Text = "CRC";
			this.m_labCrc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_tbSize
			// 
			this.m_tbSize.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_tbSize.Location = new System.Drawing.Point(90, 50);
			this.m_tbSize.Name = "m_tbSize";
			this.m_tbSize.ReadOnly = true;
			this.m_tbSize.Size = new System.Drawing.Size(130, 20);
			this.m_tbSize.TabIndex = 68;
			// 
			// m_labSize
			// 
			this.m_labSize.Location = new System.Drawing.Point(15, 50);
			this.m_labSize.Name = "m_labSize";
			this.m_labSize.Size = new System.Drawing.Size(70, 20);
			this.m_labSize.TabIndex = 67;
			this.m_labSize.Text = "Size [byte]";
			this.m_labSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_labHexFile
			// 
			this.m_labHexFile.Location = new System.Drawing.Point(15, 25);
			this.m_labHexFile.Name = "m_labHexFile";
			this.m_labHexFile.Size = new System.Drawing.Size(70, 20);
			this.m_labHexFile.TabIndex = 65;
			this.m_labHexFile.Text = "Intel Hex File";
			this.m_labHexFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_butHexOpen
			// 
			this.m_butHexOpen.BackColor = System.Drawing.SystemColors.Control;
			this.m_butHexOpen.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
			this.m_butHexOpen.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
			this.m_butHexOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_butHexOpen.Image = global::RenlaVo.Properties.Resources.open;
			this.m_butHexOpen.Location = new System.Drawing.Point(440, 24);
			this.m_butHexOpen.Name = "m_butHexOpen";
			this.m_butHexOpen.Size = new System.Drawing.Size(60, 20);
			this.m_butHexOpen.TabIndex = 64;
			this.m_butHexOpen.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.m_butHexOpen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.m_butHexOpen.UseVisualStyleBackColor = false;
			this.m_butHexOpen.Click += new System.EventHandler(this.EvButHexFile);
			// 
			// m_tbHexFile
			// 
			this.m_tbHexFile.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_tbHexFile.Location = new System.Drawing.Point(90, 25);
			this.m_tbHexFile.Name = "m_tbHexFile";
			this.m_tbHexFile.Size = new System.Drawing.Size(330, 20);
			this.m_tbHexFile.TabIndex = 63;
			// 
			// m_pbUpload
			// 
			this.m_pbUpload.Location = new System.Drawing.Point(10, 49);
			this.m_pbUpload.Name = "m_pbUpload";
			this.m_pbUpload.Size = new System.Drawing.Size(490, 15);
			this.m_pbUpload.TabIndex = 66;
			// 
			// m_butSendBinary
			// 
			this.m_butSendBinary.BackColor = System.Drawing.SystemColors.Control;
			this.m_butSendBinary.FlatAppearance.BorderSize = 0;
			this.m_butSendBinary.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
			this.m_butSendBinary.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
			this.m_butSendBinary.Image = global::RenlaVo.Properties.Resources.go_next_3;
			this.m_butSendBinary.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_butSendBinary.Location = new System.Drawing.Point(440, 24);
			this.m_butSendBinary.Name = "m_butSendBinary";
			this.m_butSendBinary.Size = new System.Drawing.Size(60, 22);
			this.m_butSendBinary.TabIndex = 60;
			this.m_butSendBinary.Text = "Send";
			this.m_butSendBinary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_butSendBinary.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.m_butSendBinary.UseVisualStyleBackColor = false;
			this.m_butSendBinary.Click += new System.EventHandler(this.EvButSendBinary);
			// 
			// m_gbEndBoot
			// 
			this.m_gbEndBoot.Controls.Add(this.label5);
			this.m_gbEndBoot.Controls.Add(this.m_tbEndTx);
			this.m_gbEndBoot.Controls.Add(this.m_tbEndRx);
			this.m_gbEndBoot.Controls.Add(this.m_butSendEnd);
			this.m_gbEndBoot.Enabled = false;
			this.m_gbEndBoot.Location = new System.Drawing.Point(12, 430);
			this.m_gbEndBoot.Name = "m_gbEndBoot";
			this.m_gbEndBoot.Size = new System.Drawing.Size(510, 65);
			this.m_gbEndBoot.TabIndex = 2;
			this.m_gbEndBoot.TabStop = false;
			this.m_gbEndBoot.Text = "5. End Upload (only when Bootloader is running)";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(10, 25);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(60, 20);
			this.label5.TabIndex = 76;
			this.label5.Text = "Rx/Tx";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_tbEndTx
			// 
			this.m_tbEndTx.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_tbEndTx.Location = new System.Drawing.Point(255, 25);
			this.m_tbEndTx.Name = "m_tbEndTx";
			this.m_tbEndTx.ReadOnly = true;
			this.m_tbEndTx.Size = new System.Drawing.Size(180, 20);
			this.m_tbEndTx.TabIndex = 69;
			// 
			// m_tbEndRx
			// 
			this.m_tbEndRx.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_tbEndRx.Location = new System.Drawing.Point(70, 25);
			this.m_tbEndRx.Name = "m_tbEndRx";
			this.m_tbEndRx.ReadOnly = true;
			this.m_tbEndRx.Size = new System.Drawing.Size(180, 20);
			this.m_tbEndRx.TabIndex = 69;
			// 
			// m_butSendEnd
			// 
			this.m_butSendEnd.BackColor = System.Drawing.SystemColors.Control;
			this.m_butSendEnd.FlatAppearance.BorderSize = 0;
			this.m_butSendEnd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
			this.m_butSendEnd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
			this.m_butSendEnd.Image = global::RenlaVo.Properties.Resources.go_next_3;
			this.m_butSendEnd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_butSendEnd.Location = new System.Drawing.Point(440, 24);
			this.m_butSendEnd.Name = "m_butSendEnd";
			this.m_butSendEnd.Size = new System.Drawing.Size(60, 22);
			this.m_butSendEnd.TabIndex = 60;
			this.m_butSendEnd.Text = "Send";
			this.m_butSendEnd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_butSendEnd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.m_butSendEnd.UseVisualStyleBackColor = false;
			this.m_butSendEnd.Click += new System.EventHandler(this.EvButSendEnd);
			// 
			// label3
			// 
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label3.Location = new System.Drawing.Point(0, 510);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(600, 2);
			this.label3.TabIndex = 11;
			// 
			// m_butClose
			// 
			this.m_butClose.Location = new System.Drawing.Point(440, 525);
			this.m_butClose.Name = "m_butClose";
			this.m_butClose.Size = new System.Drawing.Size(75, 23);
			this.m_butClose.TabIndex = 12;
			this.m_butClose.Text = "Close";
			this.m_butClose.UseVisualStyleBackColor = true;
			this.m_butClose.Click += new System.EventHandler(this.EvButClose);
			// 
			// m_gbEraseBoot
			// 
			this.m_gbEraseBoot.Controls.Add(this.label2);
			this.m_gbEraseBoot.Controls.Add(this.m_tbStartMagic);
			this.m_gbEraseBoot.Controls.Add(this.m_tbStartCrc);
			this.m_gbEraseBoot.Controls.Add(this.m_tbStartSize);
			this.m_gbEraseBoot.Controls.Add(this.m_tbStartTx);
			this.m_gbEraseBoot.Controls.Add(this.m_tbStartRx);
			this.m_gbEraseBoot.Controls.Add(this.m_butSendStart);
			this.m_gbEraseBoot.Enabled = false;
			this.m_gbEraseBoot.Location = new System.Drawing.Point(12, 230);
			this.m_gbEraseBoot.Name = "m_gbEraseBoot";
			this.m_gbEraseBoot.Size = new System.Drawing.Size(510, 65);
			this.m_gbEraseBoot.TabIndex = 62;
			this.m_gbEraseBoot.TabStop = false;
			this.m_gbEraseBoot.Text = "3. Erase FLASH and Start Upload (only when Bootloader is running)";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(10, 25);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(60, 20);
			this.label2.TabIndex = 77;
			this.label2.Text = "Rx/Tx";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_tbStartMagic
			// 
			this.m_tbStartMagic.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_tbStartMagic.Location = new System.Drawing.Point(310, 25);
			this.m_tbStartMagic.Name = "m_tbStartMagic";
			this.m_tbStartMagic.ReadOnly = true;
			this.m_tbStartMagic.Size = new System.Drawing.Size(60, 20);
			this.m_tbStartMagic.TabIndex = 70;
			// 
			// m_tbStartCrc
			// 
			this.m_tbStartCrc.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_tbStartCrc.Location = new System.Drawing.Point(375, 25);
			this.m_tbStartCrc.Name = "m_tbStartCrc";
			this.m_tbStartCrc.ReadOnly = true;
			this.m_tbStartCrc.Size = new System.Drawing.Size(60, 20);
			this.m_tbStartCrc.TabIndex = 69;
			// 
			// m_tbStartSize
			// 
			this.m_tbStartSize.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_tbStartSize.Location = new System.Drawing.Point(225, 25);
			this.m_tbStartSize.Name = "m_tbStartSize";
			this.m_tbStartSize.ReadOnly = true;
			this.m_tbStartSize.Size = new System.Drawing.Size(80, 20);
			this.m_tbStartSize.TabIndex = 68;
			// 
			// m_tbStartTx
			// 
			this.m_tbStartTx.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_tbStartTx.Location = new System.Drawing.Point(140, 25);
			this.m_tbStartTx.Name = "m_tbStartTx";
			this.m_tbStartTx.ReadOnly = true;
			this.m_tbStartTx.Size = new System.Drawing.Size(60, 20);
			this.m_tbStartTx.TabIndex = 66;
			// 
			// m_tbStartRx
			// 
			this.m_tbStartRx.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_tbStartRx.Location = new System.Drawing.Point(75, 25);
			this.m_tbStartRx.Name = "m_tbStartRx";
			this.m_tbStartRx.ReadOnly = true;
			this.m_tbStartRx.Size = new System.Drawing.Size(60, 20);
			this.m_tbStartRx.TabIndex = 65;
			// 
			// m_butSendStart
			// 
			this.m_butSendStart.BackColor = System.Drawing.SystemColors.Control;
			this.m_butSendStart.FlatAppearance.BorderSize = 0;
			this.m_butSendStart.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
			this.m_butSendStart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
			this.m_butSendStart.Image = global::RenlaVo.Properties.Resources.go_next_3;
			this.m_butSendStart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_butSendStart.Location = new System.Drawing.Point(440, 23);
			this.m_butSendStart.Name = "m_butSendStart";
			this.m_butSendStart.Size = new System.Drawing.Size(60, 22);
			this.m_butSendStart.TabIndex = 60;
			this.m_butSendStart.Text = "Send";
			this.m_butSendStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_butSendStart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.m_butSendStart.UseVisualStyleBackColor = false;
			this.m_butSendStart.Click += new System.EventHandler(this.EvButSendStart);
			// 
			// m_gbBinBoot
			// 
			this.m_gbBinBoot.Controls.Add(this.label4);
			this.m_gbBinBoot.Controls.Add(this.m_tbBinTx);
			this.m_gbBinBoot.Controls.Add(this.m_tbBinRx);
			this.m_gbBinBoot.Controls.Add(this.m_butSendBinary);
			this.m_gbBinBoot.Controls.Add(this.m_pbUpload);
			this.m_gbBinBoot.Enabled = false;
			this.m_gbBinBoot.Location = new System.Drawing.Point(12, 320);
			this.m_gbBinBoot.Name = "m_gbBinBoot";
			this.m_gbBinBoot.Size = new System.Drawing.Size(510, 80);
			this.m_gbBinBoot.TabIndex = 63;
			this.m_gbBinBoot.TabStop = false;
			this.m_gbBinBoot.Text = "4. Send Binary Data (only when Bootloader is running)";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(10, 25);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(60, 20);
			this.label4.TabIndex = 76;
			this.label4.Text = "Rx/Tx";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_tbBinTx
			// 
			this.m_tbBinTx.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_tbBinTx.Location = new System.Drawing.Point(255, 25);
			this.m_tbBinTx.Name = "m_tbBinTx";
			this.m_tbBinTx.ReadOnly = true;
			this.m_tbBinTx.Size = new System.Drawing.Size(180, 20);
			this.m_tbBinTx.TabIndex = 67;
			// 
			// m_tbBinRx
			// 
			this.m_tbBinRx.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_tbBinRx.Location = new System.Drawing.Point(70, 25);
			this.m_tbBinRx.Name = "m_tbBinRx";
			this.m_tbBinRx.ReadOnly = true;
			this.m_tbBinRx.Size = new System.Drawing.Size(180, 20);
			this.m_tbBinRx.TabIndex = 65;
			// 
			// DlgUpload
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(534, 561);
			this.Controls.Add(this.m_gbBinBoot);
			this.Controls.Add(this.m_gbEraseBoot);
			this.Controls.Add(this.m_butClose);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.m_gbEndBoot);
			this.Controls.Add(this.m_gbRead);
			this.Controls.Add(this.m_gbMarkApp);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgUpload";
			this.Text = "Firmware Upload";
			this.m_gbMarkApp.ResumeLayout(false);
			this.m_gbMarkApp.PerformLayout();
			this.m_gbRead.ResumeLayout(false);
			this.m_gbRead.PerformLayout();
			this.m_gbEndBoot.ResumeLayout(false);
			this.m_gbEndBoot.PerformLayout();
			this.m_gbEraseBoot.ResumeLayout(false);
			this.m_gbEraseBoot.PerformLayout();
			this.m_gbBinBoot.ResumeLayout(false);
			this.m_gbBinBoot.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
