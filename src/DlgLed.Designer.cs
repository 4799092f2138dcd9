namespace RenlaVo
{
    partial class DlgLed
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
            m_gbLed = new System.Windows.Forms.GroupBox();
            m_tbLedGreenTicks = new System.Windows.Forms.TextBox();
            m_labLedGreen = new System.Windows.Forms.Label();
            m_labLedBlue = new System.Windows.Forms.Label();
            m_tbLedBlueTicks = new System.Windows.Forms.TextBox();
            m_butLedSet = new System.Windows.Forms.Button();
            m_tbLedRedTicks = new System.Windows.Forms.TextBox();
            m_labLedRed = new System.Windows.Forms.Label();
            m_labLedHeader = new System.Windows.Forms.Label();
            m_tbLedTx = new System.Windows.Forms.TextBox();
            m_tbLedRx = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            m_butClose = new System.Windows.Forms.Button();
            m_gbLed.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_gbLed
            // 
            m_gbLed.Controls.Add(m_tbLedGreenTicks);
            m_gbLed.Controls.Add(m_labLedGreen);
            m_gbLed.Controls.Add(m_labLedBlue);
            m_gbLed.Controls.Add(m_tbLedBlueTicks);
            m_gbLed.Controls.Add(m_butLedSet);
            m_gbLed.Controls.Add(m_tbLedRedTicks);
            m_gbLed.Controls.Add(m_labLedRed);
            m_gbLed.Controls.Add(m_labLedHeader);
            m_gbLed.Controls.Add(m_tbLedTx);
            m_gbLed.Controls.Add(m_tbLedRx);
            m_gbLed.Location = new System.Drawing.Point(12, 15);
            m_gbLed.Name = "m_gbLed";
            m_gbLed.Size = new System.Drawing.Size(460, 160);
            m_gbLed.TabIndex = 16;
            m_gbLed.TabStop = false;
            m_gbLed.Text = "LED";
            // 
            // m_tbLedGreenTicks
            // 
            m_tbLedGreenTicks.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            m_tbLedGreenTicks.Location = new System.Drawing.Point(80, 105);
            m_tbLedGreenTicks.Name = "m_tbLedGreenTicks";
            m_tbLedGreenTicks.Size = new System.Drawing.Size(60, 20);
            m_tbLedGreenTicks.TabIndex = 86;
            // 
            // m_labLedGreen
            // 
            m_labLedGreen.Location = new System.Drawing.Point(10, 105);
            m_labLedGreen.Name = "m_labLedGreen";
            m_labLedGreen.Size = new System.Drawing.Size(70, 20);
            m_labLedGreen.TabIndex = 85;
            m_labLedGreen.Text = "Green Ticks";
            m_labLedGreen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_labLedBlue
            // 
            m_labLedBlue.Location = new System.Drawing.Point(10, 55);
            m_labLedBlue.Name = "m_labLedBlue";
            m_labLedBlue.Size = new System.Drawing.Size(60, 20);
            m_labLedBlue.TabIndex = 83;
            m_labLedBlue.Text = "Blue Ticks";
            m_labLedBlue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_tbLedBlueTicks
            // 
            m_tbLedBlueTicks.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            m_tbLedBlueTicks.Location = new System.Drawing.Point(80, 55);
            m_tbLedBlueTicks.Name = "m_tbLedBlueTicks";
            m_tbLedBlueTicks.Size = new System.Drawing.Size(60, 20);
            m_tbLedBlueTicks.TabIndex = 82;
            // 
            // m_butLedSet
            // 
            m_butLedSet.BackColor = System.Drawing.SystemColors.Control;
            m_butLedSet.FlatAppearance.BorderSize = 0;
            m_butLedSet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            m_butLedSet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            m_butLedSet.Image = global::RenlaVo.Properties.Resources.go_next_3;
            m_butLedSet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            m_butLedSet.Location = new System.Drawing.Point(390, 103);
            m_butLedSet.Name = "m_butLedSet";
            m_butLedSet.Size = new System.Drawing.Size(60, 22);
            m_butLedSet.TabIndex = 75;
            m_butLedSet.Text = "Set";
            m_butLedSet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            m_butLedSet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            m_butLedSet.UseVisualStyleBackColor = false;
            m_butLedSet.Click += new System.EventHandler(this.EvButLedSet);
            // 
            // m_tbLedRedTicks
            // 
            m_tbLedRedTicks.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            m_tbLedRedTicks.Location = new System.Drawing.Point(80, 80);
            m_tbLedRedTicks.Name = "m_tbLedRedTicks";
            m_tbLedRedTicks.Size = new System.Drawing.Size(60, 20);
            m_tbLedRedTicks.TabIndex = 77;
            // 
            // m_labLedRed
            // 
            m_labLedRed.Location = new System.Drawing.Point(10, 80);
            m_labLedRed.Name = "m_labLedRed";
            m_labLedRed.Size = new System.Drawing.Size(60, 20);
            m_labLedRed.TabIndex = 76;
            m_labLedRed.Text = "Red Ticks";
            m_labLedRed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_labLedHeader
            // 
            m_labLedHeader.Location = new System.Drawing.Point(10, 25);
            m_labLedHeader.Name = "m_labLedHeader";
            m_labLedHeader.Size = new System.Drawing.Size(60, 20);
            m_labLedHeader.TabIndex = 75;
            m_labLedHeader.Text = "Rx/Tx";
            m_labLedHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_tbLedTx
            // 
            m_tbLedTx.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            m_tbLedTx.Location = new System.Drawing.Point(235, 25);
            m_tbLedTx.Name = "m_tbLedTx";
            m_tbLedTx.ReadOnly = true;
            m_tbLedTx.Size = new System.Drawing.Size(150, 20);
            m_tbLedTx.TabIndex = 70;
            // 
            // m_tbLedRx
            // 
            m_tbLedRx.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            m_tbLedRx.Location = new System.Drawing.Point(80, 25);
            m_tbLedRx.Name = "m_tbLedRx";
            m_tbLedRx.ReadOnly = true;
            m_tbLedRx.Size = new System.Drawing.Size(150, 20);
            m_tbLedRx.TabIndex = 69;
            // 
            // label3
            // 
            label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label3.Location = new System.Drawing.Point(-8, 210);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(600, 2);
            label3.TabIndex = 17;
            // 
            // m_butClose
            // 
            m_butClose.Location = new System.Drawing.Point(390, 225);
            m_butClose.Name = "m_butClose";
            m_butClose.Size = new System.Drawing.Size(75, 23);
            m_butClose.TabIndex = 18;
            m_butClose.Text = "Close";
            m_butClose.UseVisualStyleBackColor = true;
            m_butClose.Click += new System.EventHandler(this.EvButClose);
            // 
            // DlgLed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 261);
            this.Controls.Add(m_butClose);
            this.Controls.Add(label3);
            this.Controls.Add(m_gbLed);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgLed";
            this.Text = "LED";
            m_gbLed.ResumeLayout(false);
            m_gbLed.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox m_gbLed;
        private System.Windows.Forms.TextBox m_tbLedGreenTicks;
        private System.Windows.Forms.Label m_labLedGreen;
        private System.Windows.Forms.Label m_labLedBlue;
        private System.Windows.Forms.TextBox m_tbLedBlueTicks;
        private System.Windows.Forms.Button m_butLedSet;
        private System.Windows.Forms.TextBox m_tbLedRedTicks;
        private System.Windows.Forms.Label m_labLedRed;
        private System.Windows.Forms.Label m_labLedHeader;
        private System.Windows.Forms.TextBox m_tbLedTx;
        private System.Windows.Forms.TextBox m_tbLedRx;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button m_butClose;
    }
}
