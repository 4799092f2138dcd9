using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;

namespace RenlaVo
{
	//
	// ----------- about dialog box
	//
	public class DlgAbout : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button m_butClose;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Label m_labVersion;
		private System.Windows.Forms.TextBox m_tbVersion;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox1;

		//
		// ----------- constructor -----------
		//
		public DlgAbout()
		{
			// define form
			InitializeComponent();

			// fill text
			m_tbVersion.Text = string.Format("{0}", Assembly.GetExecutingAssembly().GetName().Version);
		}

		//
		// ----------- button event -----------
		//
		private void EvButClose(object sender, System.EventArgs e)
		{
			// Setting DialogResult on a form shown with ShowDialog closes it and returns OK to the
			// caller.
			DialogResult = DialogResult.OK;
		}

		//
		// ----------- link event -----------
		//
		private void EvLink(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Process.Start with a web address hands it to the system's default handler for that
			// address.
			Process.Start("http://rallerix.example");
		}


		//
		// ----------- dispose -----------
		//
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer's component container only on explicit disposal, not from the
			// finalizer path.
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
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.m_labVersion = new System.Windows.Forms.Label();
			this.m_tbVersion = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// label3
			// 
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label3.Location = new System.Drawing.Point(-10, 210);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(600, 2);
			this.label3.TabIndex = 18;
			// 
			// m_butClose
			// 
			this.m_butClose.Location = new System.Drawing.Point(390, 225);
			this.m_butClose.Name = "m_butClose";
			this.m_butClose.Size = new System.Drawing.Size(75, 23);
			this.m_butClose.TabIndex = 19;
			this.m_butClose.Text = "Close";
			this.m_butClose.UseVisualStyleBackColor = true;
			this.m_butClose.Click += new System.EventHandler(this.EvButClose);
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(20, 230);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(85, 13);
			this.linkLabel1.TabIndex = 21;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "http://rallerix.example";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EvLink);
			// 
			// m_labVersion
			// 
			this.m_labVersion.BackColor = System.Drawing.SystemColors.Control;
			this.m_labVersion.Location = new System.Drawing.Point(12, 120);
			this.m_labVersion.Name = "m_labVersion";
			this.m_labVersion.Size = new System.Drawing.Size(85, 18);
			this.m_labVersion.TabIndex = 23;
			this.m_labVersion.Text = "Version";
			this.m_labVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_tbVersion
			// 
			this.m_tbVersion.Location = new System.Drawing.Point(102, 120);
			this.m_tbVersion.Name = "m_tbVersion";
			this.m_tbVersion.ReadOnly = true;
			this.m_tbVersion.Size = new System.Drawing.Size(370, 20);
			this.m_tbVersion.TabIndex = 22;
			this.m_tbVersion.WordWrap = false;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.White;
			this.label1.Image = global::RenlaVo.Properties.Resources.RallerixSymbolKlein;
			this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(485, 100);
			this.label1.TabIndex = 24;
			// 
			// textBox1
			// 
			this.textBox1.BackColor = System.Drawing.Color.White;
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox1.Location = new System.Drawing.Point(225, 25);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new System.Drawing.Size(247, 46);
			this.textBox1.TabIndex = 25;
			this.textBox1.Text = "RenlaVo\r\nCopyright © 2019 Lanbetia Engineering\r\nAll rights reserverd";
			this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBox1.WordWrap = false;
			// 
			// DlgAbout
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(484, 261);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.m_labVersion);
			this.Controls.Add(this.m_tbVersion);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.m_butClose);
			this.Controls.Add(this.label3);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgAbout";
			this.Text = "About RenlaVo Tool";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
