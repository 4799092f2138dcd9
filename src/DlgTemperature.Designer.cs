namespace RenlaVo
{
    partial class DlgTemperature
    {
        /// <summary>
        /// Eine Variable für erforderlichen Designervariablen.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private MainWindow m_mainWindow;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            m_gbTemp = new System.Windows.Forms.GroupBox();
            m_butClear = new System.Windows.Forms.Button();
            m_lvValues = new System.Windows.Forms.ListView();
            m_colTime = new System.Windows.Forms.ColumnHeader();
            m_colInstant = new System.Windows.Forms.ColumnHeader();
            m_colAverage = new System.Windows.Forms.ColumnHeader();
            m_colMinimum = new System.Windows.Forms.ColumnHeader();
            m_colMaximum = new System.Windows.Forms.ColumnHeader();
            m_butTempGetPer = new System.Windows.Forms.Button();
            m_butTempGet = new System.Windows.Forms.Button();
            m_labTempHeader = new System.Windows.Forms.Label();
            m_tbTempTx = new System.Windows.Forms.TextBox();
            m_tbTempRx = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            m_butClose = new System.Windows.Forms.Button();
            m_tiGetValues = new System.Windows.Forms.Timer(this.components);
            m_gbTemp.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_gbTemp
            // 
            m_gbTemp.Controls.Add(m_butClear);
            m_gbTemp.Controls.Add(m_lvValues);
            m_gbTemp.Controls.Add(m_butTempGetPer);
            m_gbTemp.Controls.Add(m_butTempGet);
            m_gbTemp.Controls.Add(m_labTempHeader);
            m_gbTemp.Controls.Add(m_tbTempTx);
            m_gbTemp.Controls.Add(m_tbTempRx);
            m_gbTemp.Location = new System.Drawing.Point(12, 15);
            m_gbTemp.Name = "m_gbTemp";
            m_gbTemp.Size = new System.Drawing.Size(460, 330);
            m_gbTemp.TabIndex = 17;
            m_gbTemp.TabStop = false;
            m_gbTemp.Text = "Temperature";
            // 
            // m_butClear
            // 
            m_butClear.BackColor = System.Drawing.SystemColors.Control;
            m_butClear.FlatAppearance.BorderSize = 0;
            m_butClear.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            m_butClear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            m_butClear.Image = global::RenlaVo.Properties.Resources.edit_delete_5;
            m_butClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            m_butClear.Location = new System.Drawing.Point(10, 62);
            m_butClear.Name = "m_butClear";
            m_butClear.Size = new System.Drawing.Size(25, 22);
            m_butClear.TabIndex = 91;
            m_butClear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            m_butClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            m_butClear.UseVisualStyleBackColor = false;
            m_butClear.Click += new System.EventHandler(this.EvButTempClear);
            // 
            // m_lvValues
            // 
            m_lvValues.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            m_colTime,
            m_colInstant,
            m_colAverage,
            m_colMinimum,
            m_colMaximum});
            m_lvValues.FullRowSelect = true;
            m_lvValues.GridLines = true;
            m_lvValues.Location = new System.Drawing.Point(10, 90);
            m_lvValues.Name = "m_lvValues";
            m_lvValues.Size = new System.Drawing.Size(435, 225);
            m_lvValues.TabIndex = 90;
            m_lvValues.UseCompatibleStateImageBehavior = false;
            m_lvValues.View = System.Windows.Forms.View.Details;
            // 
            // m_colTime
            // 
            m_colTime.Text = "Time";
            m_colTime.Width = 100;
            // 
            // m_colInstant
            // 
            m_colInstant.Text = "Instant Value";
            m_colInstant.Width = 80;
            // 
            // m_colAverage
            // 
            m_colAverage.Text = "Average Value";
            m_colAverage.Width = 80;
            // 
            // m_colMinimum
            // 
            m_colMinimum.Text = "Min Value";
            m_colMinimum.Width = 80;
            // 
            // m_colMaximum
            // 
            m_colMaximum.Text = "Max Value";
            m_colMaximum.Width = 80;
            // 
            // m_butTempGetPer
            // 
            m_butTempGetPer.BackColor = System.Drawing.SystemColors.Control;
            m_butTempGetPer.FlatAppearance.BorderSize = 0;
            m_butTempGetPer.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            m_butTempGetPer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            m_butTempGetPer.Image = global::RenlaVo.Properties.Resources.go_next_3;
            m_butTempGetPer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            m_butTempGetPer.Location = new System.Drawing.Point(330, 56);
            m_butTempGetPer.Name = "m_butTempGetPer";
            m_butTempGetPer.Size = new System.Drawing.Size(120, 22);
            m_butTempGetPer.TabIndex = 89;
            m_butTempGetPer.Text = "Get every second";
            m_butTempGetPer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            m_butTempGetPer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            m_butTempGetPer.UseVisualStyleBackColor = false;
            m_butTempGetPer.Click += new System.EventHandler(this.EvButTempGetSec);
            // 
            // m_butTempGet
            // 
            m_butTempGet.BackColor = System.Drawing.SystemColors.Control;
            m_butTempGet.FlatAppearance.BorderSize = 0;
            m_butTempGet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            m_butTempGet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            m_butTempGet.Image = global::RenlaVo.Properties.Resources.go_next_3;
            m_butTempGet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            m_butTempGet.Location = new System.Drawing.Point(390, 24);
            m_butTempGet.Name = "m_butTempGet";
            m_butTempGet.Size = new System.Drawing.Size(60, 22);
            m_butTempGet.TabIndex = 75;
            m_butTempGet.Text = "Get";
            m_butTempGet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            m_butTempGet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            m_butTempGet.UseVisualStyleBackColor = false;
            m_butTempGet.Click += new System.EventHandler(this.EvButTempGet);
            // 
            // m_labTempHeader
            // 
            m_labTempHeader.Location = new System.Drawing.Point(10, 25);
            m_labTempHeader.Name = "m_labTempHeader";
            m_labTempHeader.Size = new System.Drawing.Size(60, 20);
            m_labTempHeader.TabIndex = 75;
            m_labTempHeader.Text = "Rx/Tx";
            m_labTempHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_tbTempTx
            // 
            m_tbTempTx.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            m_tbTempTx.Location = new System.Drawing.Point(235, 25);
            m_tbTempTx.Name = "m_tbTempTx";
            m_tbTempTx.ReadOnly = true;
            m_tbTempTx.Size = new System.Drawing.Size(150, 20);
            m_tbTempTx.TabIndex = 70;
            // 
            // m_tbTempRx
            // 
            m_tbTempRx.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            m_tbTempRx.Location = new System.Drawing.Point(75, 25);
            m_tbTempRx.Name = "m_tbTempRx";
            m_tbTempRx.ReadOnly = true;
            m_tbTempRx.Size = new System.Drawing.Size(150, 20);
            m_tbTempRx.TabIndex = 69;
            // 
            // label3
            // 
            label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label3.Location = new System.Drawing.Point(-8, 360);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(600, 2);
            label3.TabIndex = 18;
            // 
            // m_butClose
            // 
            m_butClose.Location = new System.Drawing.Point(390, 375);
            m_butClose.Name = "m_butClose";
            m_butClose.Size = new System.Drawing.Size(75, 23);
            m_butClose.TabIndex = 19;
            m_butClose.Text = "Close";
            m_butClose.UseVisualStyleBackColor = true;
            m_butClose.Click += new System.EventHandler(this.EvButClose);
            // 
            // m_tiGetValues
            // 
            m_tiGetValues.Interval = 1000;
            m_tiGetValues.Tick += new System.EventHandler(this.EvTiGetValues);
            // 
            // DlgTemperature
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 411);
            this.Controls.Add(m_butClose);
            this.Controls.Add(label3);
            this.Controls.Add(m_gbTemp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgTemperature";
            this.Text = "Temperature";
            m_gbTemp.ResumeLayout(false);
            m_gbTemp.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox m_gbTemp;
        private System.Windows.Forms.Button m_butTempGet;
        private System.Windows.Forms.Label m_labTempHeader;
        private System.Windows.Forms.TextBox m_tbTempTx;
        private System.Windows.Forms.TextBox m_tbTempRx;
        private System.Windows.Forms.Button m_butTempGetPer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button m_butClose;
        private System.Windows.Forms.Button m_butClear;
        private System.Windows.Forms.ListView m_lvValues;
        private System.Windows.Forms.ColumnHeader m_colTime;
        private System.Windows.Forms.ColumnHeader m_colInstant;
        private System.Windows.Forms.ColumnHeader m_colAverage;
        private System.Windows.Forms.ColumnHeader m_colMinimum;
        private System.Windows.Forms.ColumnHeader m_colMaximum;
        private System.Windows.Forms.Timer m_tiGetValues;
    }
}
