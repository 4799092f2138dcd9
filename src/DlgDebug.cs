/*
 * Dialog that requests numbered debug buffers from the node set in the main window's AppData and
 * lists the values that come back. Get parses a hex number and packs it with Receiver, Sender and
 * DEBUG_REQ into an SDebug struct. It then turns that struct into space-separated hex text and
 * passes it to the main window's SendMessage. Received bytes must be passed to RxData, which keeps
 * only DEBUG_RES replies and adds their X/Y pairs as list rows; Clear empties the list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace RenlaVo
{
	//
	// ----------- debug dialog box
	//
	public class DlgDebug : System.Windows.Forms.Form
	{
		/// <summary>
		/// Supplies the settings, the struct/byte conversion and the sending used by this dialog.
		/// </summary>
		private MainWindow m_mainWindow;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button m_butClose;
		private System.Windows.Forms.GroupBox m_gbDebug;
		private System.Windows.Forms.Button m_butClear;
		private System.Windows.Forms.ListView m_lvValues;
		private System.Windows.Forms.ColumnHeader m_colNum;
		private System.Windows.Forms.ColumnHeader m_colX;
		private System.Windows.Forms.ColumnHeader m_colY;
		private System.Windows.Forms.Button m_butDebugGet;
		private System.Windows.Forms.Label m_labDebugHeader;
		private System.Windows.Forms.TextBox m_tbDebugTx;
		private System.Windows.Forms.TextBox m_tbDebugRx;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox m_tbDebugNr;
		
		//
		// ----------- constructor -----------
		//
		public DlgDebug(MainWindow mainWindow)
		{
			// store parent
			m_mainWindow = mainWindow;
				
			// define form
			InitializeComponent();

			// fill text
			m_tbDebugRx.Text = ((NetNode)(UInt16)m_mainWindow.m_appData.Receiver).ToString();
			// Casting through UInt16 to NetNode shows the enum member name, or the plain number
			// when no member has that value.
			m_tbDebugTx.Text = ((NetNode)(UInt16)m_mainWindow.m_appData.Sender).ToString();
		}

		//
		// ----------- debug get event -----------
		//
		private void EvButDebugGet(object sender, System.EventArgs e)
		{
			// build telegram
			SDebug telegram = new SDebug();
			try
			{
				telegram.receiver = (UInt16)m_mainWindow.m_appData.Receiver;
				telegram.sender = (UInt16)m_mainWindow.m_appData.Sender;
				telegram.command = (ushort)NetCommand.DEBUG_REQ;
				// Parsed as hex, so "1A" gives 26; empty text, non-hex text or a value above FFFF
				// throws and lands in the catch below.
				telegram.num = Convert.ToUInt16(m_tbDebugNr.Text, 16);
			}
			catch
			{
				MessageBox.Show("Use the right formats:\nReceiver: nnnn (hex)\nSender: uuuu (hex)", "RenlaVo Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			// build byte data
			byte[] data_out = m_mainWindow.StructToBytes(telegram, 64);
			// Each byte becomes two hex digits and a space, so the bytes 0x30 and 0x00 give "30 00
			// ".
			string message = "";
			foreach (byte b in data_out)
			{
				message = message + b.ToString("X2") + " ";
			}
			m_mainWindow.SendMessage(message);
		}

		//
		// ----------- data received event -----------
		//
		public void RxData(byte[] data)
		{
			// check length
			if (data.Length <= 8)
			{
				// Messages of eight bytes or fewer are rejected before the command field at offset
				// 4 is read.
				MessageBox.Show("Wrong Format of Received Message", "RenlaVo Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			// get command
			NetCommand cmd = (NetCommand)BitConverter.ToUInt16(data, 4);
			if (cmd == NetCommand.DEBUG_RES)
			{
				RxDebugData(data);
			}
		}

		//
		// ----------- Rx process rx message -----------
		//
		void RxDebugData(Byte[] data)
		{
			SDebug telegram = m_mainWindow.BytesToStruct<SDebug>(data);

			// build strings and add to list
			for (int i=0; i<22; i+=2)
			{
				// Each of the 11 rows repeats the request number and joins two bytes per axis, low
				// byte first: xVal[0]=0x34 and xVal[1]=0x12 show as "1234".
				ListViewItem item = new ListViewItem(new string[]{telegram.num.ToString("X4"), (telegram.xVal[i] + (telegram.xVal[i+1]<<8)).ToString("X4"), (telegram.yVal[i] + (telegram.yVal[i+1]<<8)).ToString("X4")});
				m_lvValues.Items.Add(item);
			}
			// Scrolls to the newest row; the loop always adds rows, so the list is never empty
			// here.
			m_lvValues.Items[m_lvValues.Items.Count-1].EnsureVisible();
		}

		//
		// ----------- clear event -----------
		//
		private void EvButClear(object sender, System.EventArgs e)
		{
			// Only clears the display; nothing is sent to the node.
			m_lvValues.Items.Clear();
		}

		//
		// ----------- button event -----------
		//
		private void EvButClose(object sender, System.EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		//
		// ----------- dispose -----------
		//
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label3 = new System.Windows.Forms.Label();
			this.m_butClose = new System.Windows.Forms.Button();
			this.m_gbDebug = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.m_tbDebugNr = new System.Windows.Forms.TextBox();
			this.m_butClear = new System.Windows.Forms.Button();
			this.m_lvValues = new System.Windows.Forms.ListView();
			this.m_colNum = new System.Windows.Forms.ColumnHeader();
			this.m_colX = new System.Windows.Forms.ColumnHeader();
			this.m_colY = new System.Windows.Forms.ColumnHeader();
			this.m_butDebugGet = new System.Windows.Forms.Button();
			this.m_labDebugHeader = new System.Windows.Forms.Label();
			this.m_tbDebugTx = new System.Windows.Forms.TextBox();
			this.m_tbDebugRx = new System.Windows.Forms.TextBox();
			this.m_gbDebug.SuspendLayout();
			this.SuspendLayout();
			// 
			// label3
			// 
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label3.Location = new System.Drawing.Point(-8, 360);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(600, 2);
			this.label3.TabIndex = 19;
			// 
			// m_butClose
			// 
			this.m_butClose.Location = new System.Drawing.Point(390, 375);
			this.m_butClose.Name = "m_butClose";
			this.m_butClose.Size = new System.Drawing.Size(75, 23);
			this.m_butClose.TabIndex = 20;
			this.m_butClose.Text = "Close";
			this.m_butClose.UseVisualStyleBackColor = true;
			this.m_butClose.Click += new System.EventHandler(this.EvButClose);
			// 
			// m_gbDebug
			// 
			this.m_gbDebug.Controls.Add(this.label1);
			this.m_gbDebug.Controls.Add(this.m_tbDebugNr);
			this.m_gbDebug.Controls.Add(this.m_butClear);
			this.m_gbDebug.Controls.Add(this.m_lvValues);
			this.m_gbDebug.Controls.Add(this.m_butDebugGet);
			this.m_gbDebug.Controls.Add(this.m_labDebugHeader);
			this.m_gbDebug.Controls.Add(this.m_tbDebugTx);
			this.m_gbDebug.Controls.Add(this.m_tbDebugRx);
			this.m_gbDebug.Location = new System.Drawing.Point(12, 15);
			this.m_gbDebug.Name = "m_gbDebug";
			this.m_gbDebug.Size = new System.Drawing.Size(460, 330);
			this.m_gbDebug.TabIndex = 21;
			this.m_gbDebug.TabStop = false;
			this.m_gbDebug.Text = "Debug Data";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(298, 25);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(20, 20);
			this.label1.TabIndex = 93;
			this.label1.Text = "Nr";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_tbDebugNr
			// 
			this.m_tbDebugNr.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_tbDebugNr.Location = new System.Drawing.Point(320, 25);
			this.m_tbDebugNr.Name = "m_tbDebugNr";
			this.m_tbDebugNr.Size = new System.Drawing.Size(60, 20);
			this.m_tbDebugNr.TabIndex = 92;
			// 
			// m_butClear
			// 
			this.m_butClear.BackColor = System.Drawing.SystemColors.Control;
			this.m_butClear.FlatAppearance.BorderSize = 0;
			this.m_butClear.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
			this.m_butClear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
			this.m_butClear.Image = global::RenlaVo.Properties.Resources.edit_delete_5;
			this.m_butClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_butClear.Location = new System.Drawing.Point(10, 62);
			this.m_butClear.Name = "m_butClear";
			this.m_butClear.Size = new System.Drawing.Size(25, 22);
			this.m_butClear.TabIndex = 91;
			this.m_butClear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_butClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.m_butClear.UseVisualStyleBackColor = false;
			this.m_butClear.Click += new System.EventHandler(this.EvButClear);
			// 
			// m_lvValues
			// 
			this.m_lvValues.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.m_colNum,
            this.m_colX,
            this.m_colY});
			this.m_lvValues.FullRowSelect = true;
			this.m_lvValues.GridLines = true;
			this.m_lvValues.Location = new System.Drawing.Point(10, 90);
			this.m_lvValues.Name = "m_lvValues";
			this.m_lvValues.Size = new System.Drawing.Size(435, 225);
			this.m_lvValues.TabIndex = 90;
			this.m_lvValues.UseCompatibleStateImageBehavior = false;
			this.m_lvValues.View = System.Windows.Forms.View.Details;
			// 
			// m_colNum
			// 
			this.m_colNum.Text = "Number";
			this.m_colNum.Width = 100;
			// 
			// m_colX
			// 
			this.m_colX.Text = "X Value";
			this.m_colX.Width = 100;
			// 
			// m_colY
			// 
			this.m_colY.Text = "Y Value";
			this.m_colY.Width = 100;
			// 
			// m_butDebugGet
			// 
			this.m_butDebugGet.BackColor = System.Drawing.SystemColors.Control;
			this.m_butDebugGet.FlatAppearance.BorderSize = 0;
			this.m_butDebugGet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
			this.m_butDebugGet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
			this.m_butDebugGet.Image = global::RenlaVo.Properties.Resources.go_next_3;
			this.m_butDebugGet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_butDebugGet.Location = new System.Drawing.Point(390, 24);
			this.m_butDebugGet.Name = "m_butDebugGet";
			this.m_butDebugGet.Size = new System.Drawing.Size(60, 22);
			this.m_butDebugGet.TabIndex = 75;
			this.m_butDebugGet.Text = "Get";
			this.m_butDebugGet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_butDebugGet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.m_butDebugGet.UseVisualStyleBackColor = false;
			this.m_butDebugGet.Click += new System.EventHandler(this.EvButDebugGet);
			// 
			// m_labDebugHeader
			// 
			this.m_labDebugHeader.Location = new System.Drawing.Point(10, 25);
			this.m_labDebugHeader.Name = "m_labDebugHeader";
			this.m_labDebugHeader.Size = new System.Drawing.Size(45, 20);
			this.m_labDebugHeader.TabIndex = 75;
			this.m_labDebugHeader.Text = "Rx/Tx";
			this.m_labDebugHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_tbDebugTx
			// 
			this.m_tbDebugTx.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_tbDebugTx.Location = new System.Drawing.Point(158, 25);
			this.m_tbDebugTx.Name = "m_tbDebugTx";
			this.m_tbDebugTx.ReadOnly = true;
			this.m_tbDebugTx.Size = new System.Drawing.Size(140, 20);
			this.m_tbDebugTx.TabIndex = 70;
			// 
			// m_tbDebugRx
			// 
			this.m_tbDebugRx.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_tbDebugRx.Location = new System.Drawing.Point(55, 25);
			this.m_tbDebugRx.Name = "m_tbDebugRx";
			this.m_tbDebugRx.ReadOnly = true;
			this.m_tbDebugRx.Size = new System.Drawing.Size(100, 20);
			this.m_tbDebugRx.TabIndex = 69;
			// 
			// DlgDebug
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(484, 411);
			this.Controls.Add(this.m_gbDebug);
			this.Controls.Add(this.m_butClose);
			this.Controls.Add(this.label3);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgDebug";
			this.Text = "Debug Buffer";
			this.m_gbDebug.ResumeLayout(false);
			this.m_gbDebug.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
