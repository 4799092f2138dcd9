/*
 * A fixed-size dialog that reads and writes one numbered parameter on a network node through the
 * main window. Get builds a request from the number and format boxes. Set fills an integer or a
 * float record from all boxes, depending on the format. Both handlers serialise their struct to 64
 * bytes through the main window, render it as space-separated hex and pass that text to
 * SendMessage. Incoming frames arrive through RxData, which routes parameter responses to
 * RxParaData to fill the boxes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace RenlaVo
{
    public class DlgFlashParam : Form
    {
        #region Winform Designer generated code

        private System.ComponentModel.IContainer components = null;
        private Label label3;
        private Button m_butClose;
        private GroupBox m_gbParam;
        private Button m_butParaSet;
        private Label m_labParaResult;
        private Label m_labParaUnit;
        private TextBox m_tbParaUnit;
        private TextBox m_tbParaValue;
        private Label m_labParaValue;
        private Label m_labParaHeader;
        private TextBox m_tbParaTx;
        private TextBox m_tbParaRx;
        private Button m_butParaGet;
        private Label m_labParaNr;
        private TextBox m_tbParaNr;
        private TextBox m_tbParaResult;
        private Label m_labParaMax;
        private TextBox m_tbParaMin;
        private Label m_labParaMin;
        private TextBox m_tbParaMax;
        private Label m_labParaFormat;
        private TextBox m_tbParaFormat;

        private void InitializeComponent()
        {
            this.label3 = new Label();
            this.m_butClose = new Button();
            this.m_gbParam = new GroupBox();
            this.m_labParaFormat = new Label();
            this.m_tbParaFormat = new TextBox();
            this.m_tbParaMax = new TextBox();
            this.m_labParaMax = new Label();
            this.m_tbParaMin = new TextBox();
            this.m_labParaMin = new Label();
            this.m_tbParaResult = new TextBox();
            this.m_labParaNr = new Label();
            this.m_tbParaNr = new TextBox();
            this.m_butParaSet = new Button();
            this.m_labParaResult = new Label();
            this.m_labParaUnit = new Label();
            this.m_tbParaUnit = new TextBox();
            this.m_tbParaValue = new TextBox();
            this.m_labParaValue = new Label();
            this.m_labParaHeader = new Label();
            this.m_tbParaTx = new TextBox();
            this.m_tbParaRx = new TextBox();
            this.m_butParaGet = new Button();
            this.m_gbParam.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.BorderStyle = BorderStyle.Fixed3D;
            this.label3.Location = new Point(-5, 245);
            this.label3.Name = "label3";
            this.label3.Size = new Size(600, 2);
            this.label3.TabIndex = 13;
            // 
            // m_butClose
            // 
            this.m_butClose.Location = new Point(390, 260);
            this.m_butClose.Name = "m_butClose";
            this.m_butClose.Size = new Size(75, 23);
            this.m_butClose.TabIndex = 14;
            this.m_butClose.Text = "Close";
            this.m_butClose.UseVisualStyleBackColor = true;
            this.m_butClose.Click += new EventHandler(this.EvButClose);
            // 
            // m_gbParam
            // 
            this.m_gbParam.Controls.Add(this.m_labParaFormat);
            this.m_gbParam.Controls.Add(this.m_tbParaFormat);
            this.m_gbParam.Controls.Add(this.m_tbParaMax);
            this.m_gbParam.Controls.Add(this.m_labParaMax);
            this.m_gbParam.Controls.Add(this.m_tbParaMin);
            this.m_gbParam.Controls.Add(this.m_labParaMin);
            this.m_gbParam.Controls.Add(this.m_tbParaResult);
            this.m_gbParam.Controls.Add(this.m_labParaNr);
            this.m_gbParam.Controls.Add(this.m_tbParaNr);
            this.m_gbParam.Controls.Add(this.m_butParaSet);
            this.m_gbParam.Controls.Add(this.m_labParaResult);
            this.m_gbParam.Controls.Add(this.m_labParaUnit);
            this.m_gbParam.Controls.Add(this.m_tbParaUnit);
            this.m_gbParam.Controls.Add(this.m_tbParaValue);
            this.m_gbParam.Controls.Add(this.m_labParaValue);
            this.m_gbParam.Controls.Add(this.m_labParaHeader);
            this.m_gbParam.Controls.Add(this.m_tbParaTx);
            this.m_gbParam.Controls.Add(this.m_tbParaRx);
            this.m_gbParam.Controls.Add(this.m_butParaGet);
            this.m_gbParam.Location = new Point(12, 15);
            this.m_gbParam.Name = "m_gbParam";
            this.m_gbParam.Size = new Size(460, 210);
            this.m_gbParam.TabIndex = 15;
            this.m_gbParam.TabStop = false;
            this.m_gbParam.Text = "Parameter";
            // 
            // m_labParaFormat
            // 
            this.m_labParaFormat.Location = new Point(140, 55);
            this.m_labParaFormat.Name = "m_labParaFormat";
            this.m_labParaFormat.Size = new Size(50, 20);
            this.m_labParaFormat.TabIndex = 90;
            this.m_labParaFormat.Text = "Format";
            this.m_labParaFormat.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // m_tbParaFormat
            // 
            this.m_tbParaFormat.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.m_tbParaFormat.Location = new Point(195, 55);
            this.m_tbParaFormat.Name = "m_tbParaFormat";
            this.m_tbParaFormat.Size = new Size(60, 20);
            this.m_tbParaFormat.TabIndex = 89;
            // 
            // m_tbParaMax
            // 
            this.m_tbParaMax.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.m_tbParaMax.Location = new Point(75, 130);
            this.m_tbParaMax.Name = "m_tbParaMax";
            this.m_tbParaMax.Size = new Size(80, 20);
            this.m_tbParaMax.TabIndex = 88;
            // 
            // m_labParaMax
            // 
            this.m_labParaMax.Location = new Point(10, 130);
            this.m_labParaMax.Name = "m_labParaMax";
            this.m_labParaMax.Size = new Size(60, 20);
            this.m_labParaMax.TabIndex = 87;
            this.m_labParaMax.Text = "Maximum";
            this.m_labParaMax.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // m_tbParaMin
            // 
            this.m_tbParaMin.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.m_tbParaMin.Location = new Point(75, 105);
            this.m_tbParaMin.Name = "m_tbParaMin";
            this.m_tbParaMin.Size = new Size(80, 20);
            this.m_tbParaMin.TabIndex = 86;
            // 
            // m_labParaMin
            // 
            this.m_labParaMin.Location = new Point(10, 105);
            this.m_labParaMin.Name = "m_labParaMin";
            this.m_labParaMin.Size = new Size(60, 20);
            this.m_labParaMin.TabIndex = 85;
            this.m_labParaMin.Text = "Minimum";
            this.m_labParaMin.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // m_tbParaResult
            // 
            this.m_tbParaResult.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.m_tbParaResult.Location = new Point(75, 180);
            this.m_tbParaResult.Name = "m_tbParaResult";
            this.m_tbParaResult.Size = new Size(120, 20);
            this.m_tbParaResult.TabIndex = 84;
            // 
            // m_labParaNr
            // 
            this.m_labParaNr.Location = new Point(10, 55);
            this.m_labParaNr.Name = "m_labParaNr";
            this.m_labParaNr.Size = new Size(60, 20);
            this.m_labParaNr.TabIndex = 83;
            this.m_labParaNr.Text = "Number";
            this.m_labParaNr.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // m_tbParaNr
            // 
            this.m_tbParaNr.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.m_tbParaNr.Location = new Point(75, 55);
            this.m_tbParaNr.Name = "m_tbParaNr";
            this.m_tbParaNr.Size = new Size(60, 20);
            this.m_tbParaNr.TabIndex = 82;
            // 
            // m_butParaSet
            // 
            this.m_butParaSet.BackColor = SystemColors.Control;
            this.m_butParaSet.FlatAppearance.BorderSize = 0;
            this.m_butParaSet.FlatAppearance.MouseDownBackColor = Color.LightGray;
            this.m_butParaSet.FlatAppearance.MouseOverBackColor = Color.LightGray;
            this.m_butParaSet.Image = Properties.Resources.go_next_3;
            this.m_butParaSet.ImageAlign = ContentAlignment.MiddleLeft;
            this.m_butParaSet.Location = new Point(390, 180);
            this.m_butParaSet.Name = "m_butParaSet";
            this.m_butParaSet.Size = new Size(60, 22);
            this.m_butParaSet.TabIndex = 75;
            this.m_butParaSet.Text = "Set";
            this.m_butParaSet.TextAlign = ContentAlignment.MiddleLeft;
            this.m_butParaSet.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.m_butParaSet.UseVisualStyleBackColor = false;
            this.m_butParaSet.Click += new EventHandler(this.EvButParameterSet);
            // 
            // m_labParaResult
            // 
            this.m_labParaResult.Location = new Point(10, 180);
            this.m_labParaResult.Name = "m_labParaResult";
            this.m_labParaResult.Size = new Size(60, 20);
            this.m_labParaResult.TabIndex = 80;
            this.m_labParaResult.Text = "Result";
            this.m_labParaResult.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // m_labParaUnit
            // 
            this.m_labParaUnit.Location = new Point(10, 155);
            this.m_labParaUnit.Name = "m_labParaUnit";
            this.m_labParaUnit.Size = new Size(60, 20);
            this.m_labParaUnit.TabIndex = 79;
            this.m_labParaUnit.Text = "Unit";
            this.m_labParaUnit.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // m_tbParaUnit
            // 
            this.m_tbParaUnit.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.m_tbParaUnit.Location = new Point(75, 155);
            this.m_tbParaUnit.Name = "m_tbParaUnit";
            this.m_tbParaUnit.Size = new Size(120, 20);
            this.m_tbParaUnit.TabIndex = 78;
            // 
            // m_tbParaValue
            // 
            this.m_tbParaValue.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.m_tbParaValue.Location = new Point(75, 80);
            this.m_tbParaValue.Name = "m_tbParaValue";
            this.m_tbParaValue.Size = new Size(80, 20);
            this.m_tbParaValue.TabIndex = 77;
            // 
            // m_labParaValue
            // 
            this.m_labParaValue.Location = new Point(10, 80);
            this.m_labParaValue.Name = "m_labParaValue";
            this.m_labParaValue.Size = new Size(60, 20);
            this.m_labParaValue.TabIndex = 76;
            this.m_labParaValue.Text = "Value";
            this.m_labParaValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // m_labParaHeader
            // 
            this.m_labParaHeader.Location = new Point(10, 25);
            this.m_labParaHeader.Name = "m_labParaHeader";
            this.m_labParaHeader.Size = new Size(60, 20);
            this.m_labParaHeader.TabIndex = 75;
            this.m_labParaHeader.Text = "Rx/Tx";
            this.m_labParaHeader.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // m_tbParaTx
            // 
            this.m_tbParaTx.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.m_tbParaTx.Location = new Point(235, 25);
            this.m_tbParaTx.Name = "m_tbParaTx";
            this.m_tbParaTx.ReadOnly = true;
            this.m_tbParaTx.Size = new Size(150, 20);
            this.m_tbParaTx.TabIndex = 70;
            // 
            // m_tbParaRx
            // 
            this.m_tbParaRx.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.m_tbParaRx.Location = new Point(75, 25);
            this.m_tbParaRx.Name = "m_tbParaRx";
            this.m_tbParaRx.ReadOnly = true;
            this.m_tbParaRx.Size = new Size(150, 20);
            this.m_tbParaRx.TabIndex = 69;
            // 
            // m_butParaGet
            // 
            this.m_butParaGet.BackColor = SystemColors.Control;
            this.m_butParaGet.FlatAppearance.BorderSize = 0;
            this.m_butParaGet.FlatAppearance.MouseDownBackColor = Color.LightGray;
            this.m_butParaGet.FlatAppearance.MouseOverBackColor = Color.LightGray;
            this.m_butParaGet.Image = Properties.Resources.go_next_3;
            this.m_butParaGet.ImageAlign = ContentAlignment.MiddleLeft;
            this.m_butParaGet.Location = new Point(390, 23);
            this.m_butParaGet.Name = "m_butParaGet";
            this.m_butParaGet.Size = new Size(60, 22);
            this.m_butParaGet.TabIndex = 68;
            this.m_butParaGet.Text = "Get";
            this.m_butParaGet.TextAlign = ContentAlignment.MiddleLeft;
            this.m_butParaGet.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.m_butParaGet.UseVisualStyleBackColor = false;
            this.m_butParaGet.Click += new EventHandler(this.EvButParameterGet);
            // 
            // DlgFlashParam
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(484, 296);
            this.Controls.Add(this.m_gbParam);
            this.Controls.Add(this.m_butClose);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgFlashParam";
            this.Text = "FLASH Parameter";
            this.m_gbParam.ResumeLayout(false);
            this.m_gbParam.PerformLayout();
            this.ResumeLayout(false);
        }

        #region Construction, Init, Dispose

        /// <summary>
        /// Supplies the node addresses, struct conversion and send path; it is assigned before
        /// InitializeComponent and is used by every handler.
        /// </summary>
        MainWindow m_mainWindow;

        public DlgFlashParam(MainWindow mainWindow)
        {
            m_mainWindow = mainWindow;
            InitializeComponent();

            // The read-only Rx/Tx boxes show the addresses read once here, while each send reads
            // the current receiver and sender again.
            m_tbParaRx.Text = ((NetNode)(ushort)m_mainWindow.m_appData.Receiver).ToString();
            m_tbParaTx.Text = ((NetNode)(ushort)m_mainWindow.m_appData.Sender).ToString();
        }
        #endregion

        #region method

        private void EvButParameterGet(object sender, EventArgs e)
        {
            SParamReq txData = new SParamReq();
            // Any failed conversion lands in the catch: empty or non-numeric text, or a value
            // outside 0..65535. Convert.ToUInt16 parses decimal text.
            try
            {
                txData.receiver = (ushort)m_mainWindow.m_appData.Receiver;
                txData.sender = (ushort)m_mainWindow.m_appData.Sender;
                txData.command = (ushort)NetCommand.PARAMETER_REQ;
                txData.number = Convert.ToUInt16(m_tbParaNr.Text);
                txData.format = Convert.ToUInt16(m_tbParaFormat.Text);
            }
            catch
            {
                MessageBox.Show("Use the right formats:\n"
                                    + "Receiver: nnnn (hex)\n"
                                    + "Sender: uuuu (hex)\n"
                                    + "Parameter Number: 0..9\n"
                                    + "Parameter Format: 0..1"
                                    , "RenlaVo Information"
                                    , MessageBoxButtons.OK
                                    , MessageBoxIcon.Information);
                // Nothing is sent after invalid input.
                return;
            }
            // The struct is serialised with 64 as the size argument. Each byte becomes two
            // upper-case hex digits and a space, so bytes 0x0A, 0xFF give "0A FF ".
            byte[] byteMsg = m_mainWindow.StructToBytes(txData, 64);
            string s = "";
            foreach (byte b in byteMsg)
                s = s + b.ToString("X2") + " ";
            m_mainWindow.SendMessage(s);
        }

        private void EvButParameterSet(object sender, EventArgs e)
        {
            SParamInt txDataInt = new SParamInt();
            SParamFloat txDataFloat = new SParamFloat();
            // Records which struct was filled, so the serialisation after the try uses the
            // matching one.
            bool isFloat = false;
            byte[] byteMsg;

            try
            {
                // The format selects the layout: if it equals USignal.VAL_FLOAT, the numbers are
                // parsed as double and narrowed to float; any other value uses Int32 fields.
                ushort format = Convert.ToUInt16(m_tbParaFormat.Text);
                if (format == USignal.VAL_FLOAT)
                {
                    txDataFloat.receiver = (ushort)m_mainWindow.m_appData.Receiver;
                    txDataFloat.sender = (ushort)m_mainWindow.m_appData.Sender;
                    txDataFloat.command = (ushort)NetCommand.PARAMETER_SET;
                    txDataFloat.number = Convert.ToUInt16(m_tbParaNr.Text);
                    txDataFloat.format = format;
                    txDataFloat.min = (float)Convert.ToDouble(m_tbParaMin.Text);
                    txDataFloat.max = (float)Convert.ToDouble(m_tbParaMax.Text);
                    txDataFloat.meas = (float)Convert.ToDouble(m_tbParaValue.Text);
                    // Pads with spaces and cuts to exactly 10 characters: "mV" becomes "mV" plus 8
                    // spaces, and a 12-character text loses its last 2.
                    txDataFloat.unit = m_tbParaUnit.Text.PadRight(10, ' ').Substring(0, 10);
                    txDataFloat.result = m_tbParaResult.Text.PadRight(10, ' ').Substring(0, 10);
                    isFloat = true;
                }
                else
                {
                    txDataInt.receiver = (ushort)m_mainWindow.m_appData.Receiver;
                    txDataInt.sender = (ushort)m_mainWindow.m_appData.Sender;
                    txDataInt.command = (ushort)NetCommand.PARAMETER_SET;
                    txDataInt.number = Convert.ToUInt16(m_tbParaNr.Text);
                    txDataInt.format = format;
                    // Convert.ToInt32 rejects decimals such as "1.5", so an integer-format set
                    // with such text goes to the catch.
                    txDataInt.min = Convert.ToInt32(m_tbParaMin.Text);
                    txDataInt.max = Convert.ToInt32(m_tbParaMax.Text);
                    txDataInt.meas = Convert.ToInt32(m_tbParaValue.Text);
                    txDataInt.unit = m_tbParaUnit.Text.PadRight(10, ' ').Substring(0, 10);
                    txDataInt.result = m_tbParaResult.Text.PadRight(10, ' ').Substring(0, 10);
                    isFloat = false;
                }
            }
            catch
            {
                MessageBox.Show("Use the right formats:\n"
                                    + "Receiver: nnnn (hex)\n"
                                    + "Sender: uuuu (hex)"
                                    , "RenlaVo Information"
                                    , MessageBoxButtons.OK
                                    , MessageBoxIcon.Information);
                return;
            }
            // Serialisation happens outside the try, so an exception from StructToBytes here is
            // not caught by this handler.
            if (isFloat)
            {
                byteMsg = m_mainWindow.StructToBytes(txDataFloat, 64);
            }
            else
            {
                byteMsg = m_mainWindow.StructToBytes(txDataInt, 64);
            }

            var s = "";
            foreach (byte b in byteMsg)
                s = s + b.ToString("X2") + " ";
            m_mainWindow.SendMessage(s);
        }

        public void RxData(byte[] data)
        {
            // The command is read as a UInt16 from bytes 4 and 5 in machine byte order. The check
            // requires at least 7 bytes, and commands other than PARAMETER_RES are ignored without
            // notice.
            if (data.Length <= 6)
            {
                MessageBox.Show("Wrong Format of Received Message"
                                    , "RenlaVo Information"
                                    , MessageBoxButtons.OK
                                    , MessageBoxIcon.Information);
                return;
            }
            NetCommand netCmd = (NetCommand)BitConverter.ToUInt16(data, 4);
            switch (netCmd)
            {
                case NetCommand.PARAMETER_RES:
                    RxParaData(data);
                    break;
            }
        }

        private void RxParaData(byte[] data)
        {
            // The same bytes are decoded into both layouts, and the format field of the integer
            // view decides which one is shown.
            SParamInt paraInt = m_mainWindow.BytesToStruct<SParamInt>(data);
            SParamFloat paraFloat = m_mainWindow.BytesToStruct<SParamFloat>(data);

            if (paraInt.format == USignal.VAL_FLOAT)
            {
                m_tbParaNr.Text = paraFloat.number.ToString();
                m_tbParaValue.Text = paraFloat.meas.ToString();
                m_tbParaMin.Text = paraFloat.min.ToString();
                m_tbParaMax.Text = paraFloat.max.ToString();
                // Unit and result are shown as decoded, including any padding spaces written by a
                // set.
                m_tbParaUnit.Text = paraFloat.unit;
                m_tbParaResult.Text = paraFloat.result;
            }
            else
            {
                m_tbParaNr.Text = paraInt.number.ToString();
                m_tbParaValue.Text = paraInt.meas.ToString();
                m_tbParaMin.Text = paraInt.min.ToString();
                m_tbParaMax.Text = paraInt.max.ToString();
                m_tbParaUnit.Text = paraInt.unit;
                m_tbParaResult.Text = paraInt.result;
            }
        }

        private void EvButClose(object sender, EventArgs e)
        {
            // Assigning DialogResult closes the form when it is shown modally; the OK result is
            // returned to the caller.
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        #region IDisposable
        protected override void Dispose(bool disposing)
        {
            // Releases designer-owned components only on explicit disposal, then lets the base
            // form release its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #endregion
    }
}
