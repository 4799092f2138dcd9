namespace RenlaVo
{
    using RenlaVo.Properties;
    partial class DlgFlashData : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox m_gbFirmware;
        private System.Windows.Forms.Button m_butFwGet;
        private System.Windows.Forms.TextBox m_tbFwTx;
        private System.Windows.Forms.TextBox m_tbFwRx;
        private System.Windows.Forms.Label m_labFwName;
        private System.Windows.Forms.TextBox m_tbFwDate;
        private System.Windows.Forms.Label m_labFwDate;
        private System.Windows.Forms.Label m_labFwVersion;
        private System.Windows.Forms.TextBox m_tbFwVersion;
        private System.Windows.Forms.TextBox m_tbFwName;
        private System.Windows.Forms.Label m_labFwHeader;
        private System.Windows.Forms.GroupBox m_gbHardware;
        private System.Windows.Forms.TextBox m_tbHwDate;
        private System.Windows.Forms.Label m_labHwDate;
        private System.Windows.Forms.Label m_labHwVersion;
        private System.Windows.Forms.TextBox m_tbHwVersion;
        private System.Windows.Forms.TextBox m_tbHwName;
        private System.Windows.Forms.Label m_labHwName;
        private System.Windows.Forms.Label m_labHwHeader;
        private System.Windows.Forms.TextBox m_tbHwTx;
        private System.Windows.Forms.TextBox m_tbHwRx;
        private System.Windows.Forms.Button m_butHwGet;
        private System.Windows.Forms.Button m_butHwSet;
        private System.Windows.Forms.GroupBox m_gbCompany;
        private System.Windows.Forms.Button m_butCoSet;
        private System.Windows.Forms.TextBox m_tbCoName;
        private System.Windows.Forms.Label m_labCoName;
        private System.Windows.Forms.Label m_labCoHeader;
        private System.Windows.Forms.TextBox m_tbCoTx;
        private System.Windows.Forms.TextBox m_tbCoRx;
        private System.Windows.Forms.Button m_butCoGet;
        private System.Windows.Forms.GroupBox m_gbDevice;
        private System.Windows.Forms.Button m_butDevSet;
        private System.Windows.Forms.TextBox m_tbDevName;
        private System.Windows.Forms.Label m_labDevName;
        private System.Windows.Forms.Label m_labDevHeader;
        private System.Windows.Forms.TextBox m_tbDevTx;
        private System.Windows.Forms.TextBox m_tbDevRx;
        private System.Windows.Forms.Button m_butDevGet;
        private System.Windows.Forms.GroupBox m_gbProduction;
        private System.Windows.Forms.TextBox m_tbProdDate;
        private System.Windows.Forms.Label m_labProdDate;
        private System.Windows.Forms.Button m_butProdSet;
        private System.Windows.Forms.TextBox m_tbProdPlant;
        private System.Windows.Forms.Label m_labProdPlant;
        private System.Windows.Forms.Label m_labProdHeader;
        private System.Windows.Forms.TextBox m_tbProdTx;
        private System.Windows.Forms.TextBox m_tbProdRx;
        private System.Windows.Forms.Button m_butProdGet;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button m_butClose;
        private System.Windows.Forms.TextBox m_tbFwTime;
        private System.Windows.Forms.Label m_labFwTime;
        private System.Windows.Forms.Label m_labHwTime;
        private System.Windows.Forms.TextBox m_tbHwTime;
        private System.Windows.Forms.TextBox m_tbProdTime;
        private System.Windows.Forms.Label m_labProdTime;
        private System.Windows.Forms.TextBox m_tbDevSerie;
        private System.Windows.Forms.Label m_labDevSerie;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.m_gbFirmware = new System.Windows.Forms.GroupBox();
            this.m_tbFwTime = new System.Windows.Forms.TextBox();
            this.m_labFwTime = new System.Windows.Forms.Label();
            this.m_labFwHeader = new System.Windows.Forms.Label();
            this.m_tbFwDate = new System.Windows.Forms.TextBox();
            this.m_labFwDate = new System.Windows.Forms.Label();
            this.m_labFwVersion = new System.Windows.Forms.Label();
            this.m_tbFwVersion = new System.Windows.Forms.TextBox();
            this.m_tbFwName = new System.Windows.Forms.TextBox();
            this.m_labFwName = new System.Windows.Forms.Label();
            this.m_tbFwTx = new System.Windows.Forms.TextBox();
            this.m_tbFwRx = new System.Windows.Forms.TextBox();
            this.m_butFwGet = new System.Windows.Forms.Button();
            this.m_gbHardware = new System.Windows.Forms.GroupBox();
            this.m_labHwTime = new System.Windows.Forms.Label();
            this.m_tbHwTime = new System.Windows.Forms.TextBox();
            this.m_butHwSet = new System.Windows.Forms.Button();
            this.m_tbHwDate = new System.Windows.Forms.TextBox();
            this.m_labHwDate = new System.Windows.Forms.Label();
            this.m_labHwVersion = new System.Windows.Forms.Label();
            this.m_tbHwVersion = new System.Windows.Forms.TextBox();
            this.m_tbHwName = new System.Windows.Forms.TextBox();
            this.m_labHwName = new System.Windows.Forms.Label();
            this.m_labHwHeader = new System.Windows.Forms.Label();
            this.m_tbHwTx = new System.Windows.Forms.TextBox();
            this.m_tbHwRx = new System.Windows.Forms.TextBox();
            this.m_butHwGet = new System.Windows.Forms.Button();
            this.m_gbCompany = new System.Windows.Forms.GroupBox();
            this.m_butCoSet = new System.Windows.Forms.Button();
            this.m_tbCoName = new System.Windows.Forms.TextBox();
            this.m_labCoName = new System.Windows.Forms.Label();
            this.m_labCoHeader = new System.Windows.Forms.Label();
            this.m_tbCoTx = new System.Windows.Forms.TextBox();
            this.m_tbCoRx = new System.Windows.Forms.TextBox();
            this.m_butCoGet = new System.Windows.Forms.Button();
            this.m_gbDevice = new System.Windows.Forms.GroupBox();
            this.m_tbDevSerie = new System.Windows.Forms.TextBox();
            this.m_labDevSerie = new System.Windows.Forms.Label();
            this.m_butDevSet = new System.Windows.Forms.Button();
            this.m_tbDevName = new System.Windows.Forms.TextBox();
            this.m_labDevName = new System.Windows.Forms.Label();
            this.m_labDevHeader = new System.Windows.Forms.Label();
            this.m_tbDevTx = new System.Windows.Forms.TextBox();
            this.m_tbDevRx = new System.Windows.Forms.TextBox();
            this.m_butDevGet = new System.Windows.Forms.Button();
            this.m_gbProduction = new System.Windows.Forms.GroupBox();
            this.m_tbProdTime = new System.Windows.Forms.TextBox();
            this.m_labProdTime = new System.Windows.Forms.Label();
            this.m_tbProdDate = new System.Windows.Forms.TextBox();
            this.m_labProdDate = new System.Windows.Forms.Label();
            this.m_butProdSet = new System.Windows.Forms.Button();
            this.m_tbProdPlant = new System.Windows.Forms.TextBox();
            this.m_labProdPlant = new System.Windows.Forms.Label();
            this.m_labProdHeader = new System.Windows.Forms.Label();
            this.m_tbProdTx = new System.Windows.Forms.TextBox();
            this.m_tbProdRx = new System.Windows.Forms.TextBox();
            this.m_butProdGet = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.m_butClose = new System.Windows.Forms.Button();
            this.m_gbFirmware.SuspendLayout();
            this.m_gbHardware.SuspendLayout();
            this.m_gbCompany.SuspendLayout();
            this.m_gbDevice.SuspendLayout();
            this.m_gbProduction.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_gbFirmware
            // 
            this.m_gbFirmware.Controls.Add(this.m_tbFwTime);
            this.m_gbFirmware.Controls.Add(this.m_labFwTime);
            this.m_gbFirmware.Controls.Add(this.m_labFwHeader);
            this.m_gbFirmware.Controls.Add(this.m_tbFwDate);
            this.m_gbFirmware.Controls.Add(this.m_labFwDate);
            this.m_gbFirmware.Controls.Add(this.m_labFwVersion);
            this.m_gbFirmware.Controls.Add(this.m_tbFwVersion);
            this.m_gbFirmware.Controls.Add(this.m_tbFwName);
            this.m_gbFirmware.Controls.Add(this.m_labFwName);
            this.m_gbFirmware.Controls.Add(this.m_tbFwTx);
            this.m_gbFirmware.Controls.Add(this.m_tbFwRx);
            this.m_gbFirmware.Controls.Add(this.m_butFwGet);
            this.m_gbFirmware.Location = new System.Drawing.Point(12, 15);
            this.m_gbFirmware.Name = "m_gbFirmware";
            this.m_gbFirmware.Size = new System.Drawing.Size(460, 140);
            this.m_gbFirmware.TabIndex = 0;
            this.m_gbFirmware.TabStop = false;
            this.m_gbFirmware.Text = "Firmware (Hardcoded)";
            // 
            // m_tbFwTime
            // 
            this.m_tbFwTime.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tbFwTime.Location = new System.Drawing.Point(255, 106);
            this.m_tbFwTime.Name = "m_tbFwTime";
            this.m_tbFwTime.ReadOnly = true;
            this.m_tbFwTime.Size = new System.Drawing.Size(130, 20);
            this.m_tbFwTime.TabIndex = 76;
            // 
            // m_labFwTime
            // 
            this.m_labFwTime.Location = new System.Drawing.Point(210, 105);
            this.m_labFwTime.Name = "m_labFwTime";
            this.m_labFwTime.Size = new System.Drawing.Size(40, 20);
            this.m_labFwTime.TabIndex = 75;
            this.m_labFwTime.Text = "Time";
            this.m_labFwTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_labFwHeader
            // 
            this.m_labFwHeader.Location = new System.Drawing.Point(10, 25);
            this.m_labFwHeader.Name = "m_labFwHeader";
            this.m_labFwHeader.Size = new System.Drawing.Size(60, 20);
            this.m_labFwHeader.TabIndex = 74;
            this.m_labFwHeader.Text = "Rx/Tx";
            this.m_labFwHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_tbFwDate
            // 
            this.m_tbFwDate.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tbFwDate.Location = new System.Drawing.Point(75, 105);
            this.m_tbFwDate.Name = "m_tbFwDate";
            this.m_tbFwDate.ReadOnly = true;
            this.m_tbFwDate.Size = new System.Drawing.Size(130, 20);
            this.m_tbFwDate.TabIndex = 73;
            // 
            // m_labFwDate
            // 
            this.m_labFwDate.Location = new System.Drawing.Point(10, 105);
            this.m_labFwDate.Name = "m_labFwDate";
            this.m_labFwDate.Size = new System.Drawing.Size(60, 20);
            this.m_labFwDate.TabIndex = 72;
            this.m_labFwDate.Text = "Date";
            this.m_labFwDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_labFwVersion
            // 
            this.m_labFwVersion.Location = new System.Drawing.Point(10, 80);
            this.m_labFwVersion.Name = "m_labFwVersion";
            this.m_labFwVersion.Size = new System.Drawing.Size(60, 20);
            this.m_labFwVersion.TabIndex = 71;
            this.m_labFwVersion.Text = "Version";
            this.m_labFwVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_tbFwVersion
            // 
            this.m_tbFwVersion.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tbFwVersion.Location = new System.Drawing.Point(75, 80);
            this.m_tbFwVersion.Name = "m_tbFwVersion";
            this.m_tbFwVersion.ReadOnly = true;
            this.m_tbFwVersion.Size = new System.Drawing.Size(310, 20);
            this.m_tbFwVersion.TabIndex = 70;
            // 
            // m_tbFwName
            // 
            this.m_tbFwName.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tbFwName.Location = new System.Drawing.Point(75, 55);
            this.m_tbFwName.Name = "m_tbFwName";
            this.m_tbFwName.ReadOnly = true;
            this.m_tbFwName.Size = new System.Drawing.Size(310, 20);
            this.m_tbFwName.TabIndex = 69;
            // 
            // m_labFwName
            // 
            this.m_labFwName.Location = new System.Drawing.Point(10, 55);
            this.m_labFwName.Name = "m_labFwName";
            this.m_labFwName.Size = new System.Drawing.Size(60, 20);
            this.m_labFwName.TabIndex = 68;
            this.m_labFwName.Text = "Name";
            this.m_labFwName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_tbFwTx
            // 
            this.m_tbFwTx.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tbFwTx.Location = new System.Drawing.Point(235, 25);
            this.m_tbFwTx.Name = "m_tbFwTx";
            this.m_tbFwTx.ReadOnly = true;
            this.m_tbFwTx.Size = new System.Drawing.Size(150, 20);
            this.m_tbFwTx.TabIndex = 66;
            // 
            // m_tbFwRx
            // 
            this.m_tbFwRx.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tbFwRx.Location = new System.Drawing.Point(75, 25);
            this.m_tbFwRx.Name = "m_tbFwRx";
            this.m_tbFwRx.ReadOnly = true;
            this.m_tbFwRx.Size = new System.Drawing.Size(150, 20);
            this.m_tbFwRx.TabIndex = 65;
            // 
            // m_butFwGet
            // 
            this.m_butFwGet.BackColor = System.Drawing.SystemColors.Control;
            this.m_butFwGet.FlatAppearance.BorderSize = 0;
            this.m_butFwGet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.m_butFwGet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.m_butFwGet.Image = global::RenlaVo.Properties.Resources.go_next_3;
            this.m_butFwGet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_butFwGet.Location = new System.Drawing.Point(390, 23);
            this.m_butFwGet.Name = "m_butFwGet";
            this.m_butFwGet.Size = new System.Drawing.Size(60, 22);
            this.m_butFwGet.TabIndex = 61;
            this.m_butFwGet.Text = "Get";
            this.m_butFwGet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_butFwGet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.m_butFwGet.UseVisualStyleBackColor = false;
            this.m_butFwGet.Click += new System.EventHandler(this.EvButFwGet);
            // 
            // m_gbHardware
            // 
            this.m_gbHardware.Controls.Add(this.m_labHwTime);
            this.m_gbHardware.Controls.Add(this.m_tbHwTime);
            this.m_gbHardware.Controls.Add(this.m_butHwSet);
            this.m_gbHardware.Controls.Add(this.m_tbHwDate);
            this.m_gbHardware.Controls.Add(this.m_labHwDate);
            this.m_gbHardware.Controls.Add(this.m_labHwVersion);
            this.m_gbHardware.Controls.Add(this.m_tbHwVersion);
            this.m_gbHardware.Controls.Add(this.m_tbHwName);
            this.m_gbHardware.Controls.Add(this.m_labHwName);
            this.m_gbHardware.Controls.Add(this.m_labHwHeader);
            this.m_gbHardware.Controls.Add(this.m_tbHwTx);
            this.m_gbHardware.Controls.Add(this.m_tbHwRx);
            this.m_gbHardware.Controls.Add(this.m_butHwGet);
            this.m_gbHardware.Location = new System.Drawing.Point(12, 160);
            this.m_gbHardware.Name = "m_gbHardware";
            this.m_gbHardware.Size = new System.Drawing.Size(460, 140);
            this.m_gbHardware.TabIndex = 1;
            this.m_gbHardware.TabStop = false;
            this.m_gbHardware.Text = "Hardware";
            // 
            // m_labHwTime
            // 
            this.m_labHwTime.Location = new System.Drawing.Point(210, 105);
            this.m_labHwTime.Name = "m_labHwTime";
            this.m_labHwTime.Size = new System.Drawing.Size(40, 20);
            this.m_labHwTime.TabIndex = 77;
            this.m_labHwTime.Text = "Time";
            this.m_labHwTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_tbHwTime
            // 
            this.m_tbHwTime.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tbHwTime.Location = new System.Drawing.Point(255, 105);
            this.m_tbHwTime.Name = "m_tbHwTime";
            this.m_tbHwTime.Size = new System.Drawing.Size(130, 20);
            this.m_tbHwTime.TabIndex = 82;
            // 
            // m_butHwSet
            // 
            this.m_butHwSet.BackColor = System.Drawing.SystemColors.Control;
            this.m_butHwSet.FlatAppearance.BorderSize = 0;
            this.m_butHwSet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.m_butHwSet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.m_butHwSet.Image = global::RenlaVo.Properties.Resources.go_next_3;
            this.m_butHwSet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_butHwSet.Location = new System.Drawing.Point(390, 103);
            this.m_butHwSet.Name = "m_butHwSet";
            this.m_butHwSet.Size = new System.Drawing.Size(60, 22);
            this.m_butHwSet.TabIndex = 75;
            this.m_butHwSet.Text = "Set";
            this.m_butHwSet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_butHwSet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.m_butHwSet.UseVisualStyleBackColor = false;
            this.m_butHwSet.Click += new System.EventHandler(this.EvButHwSet);
            // 
            // m_tbHwDate
            // 
            this.m_tbHwDate.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tbHwDate.Location = new System.Drawing.Point(75, 105);
            this.m_tbHwDate.Name = "m_tbHwDate";
            this.m_tbHwDate.Size = new System.Drawing.Size(130, 20);
            this.m_tbHwDate.TabIndex = 81;
            // 
            // m_labHwDate
            // 
            this.m_labHwDate.Location = new System.Drawing.Point(10, 105);
            this.m_labHwDate.Name = "m_labHwDate";
            this.m_labHwDate.Size = new System.Drawing.Size(60, 20);
            this.m_labHwDate.TabIndex = 80;
            this.m_labHwDate.Text = "Date";
            this.m_labHwDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_labHwVersion
            // 
            this.m_labHwVersion.Location = new System.Drawing.Point(10, 80);
            this.m_labHwVersion.Name = "m_labHwVersion";
            this.m_labHwVersion.Size = new System.Drawing.Size(60, 20);
            this.m_labHwVersion.TabIndex = 79;
            this.m_labHwVersion.Text = "Version";
            this.m_labHwVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_tbHwVersion
            // 
            this.m_tbHwVersion.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tbHwVersion.Location = new System.Drawing.Point(75, 80);
            this.m_tbHwVersion.Name = "m_tbHwVersion";
            this.m_tbHwVersion.Size = new System.Drawing.Size(310, 20);
            this.m_tbHwVersion.TabIndex = 78;
            // 
            // m_tbHwName
            // 
            this.m_tbHwName.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tbHwName.Location = new System.Drawing.Point(75, 55);
            this.m_tbHwName.Name = "m_tbHwName";
            this.m_tbHwName.Size = new System.Drawing.Size(310, 20);
            this.m_tbHwName.TabIndex = 77;
            // 
            // m_labHwName
            // 
            this.m_labHwName.Location = new System.Drawing.Point(10, 55);
            this.m_labHwName.Name = "m_labHwName";
            this.m_labHwName.Size = new System.Drawing.Size(60, 20);
            this.m_labHwName.TabIndex = 76;
            this.m_labHwName.Text = "Name";
            this.m_labHwName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_labHwHeader
            // 
            this.m_labHwHeader.Location = new System.Drawing.Point(10, 25);
            this.m_labHwHeader.Name = "m_labHwHeader";
            this.m_labHwHeader.Size = new System.Drawing.Size(60, 20);
            this.m_labHwHeader.TabIndex = 75;
            this.m_labHwHeader.Text = "Rx/Tx";
            this.m_labHwHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_tbHwTx
            // 
            this.m_tbHwTx.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tbHwTx.Location = new System.Drawing.Point(235, 25);
            this.m_tbHwTx.Name = "m_tbHwTx";
            this.m_tbHwTx.ReadOnly = true;
            this.m_tbHwTx.Size = new System.Drawing.Size(150, 20);
            this.m_tbHwTx.TabIndex = 70;
            // 
            // m_tbHwRx
            // 
            this.m_tbHwRx.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tbHwRx.Location = new System.Drawing.Point(75, 25);
            this.m_tbHwRx.Name = "m_tbHwRx";
            this.m_tbHwRx.ReadOnly = true;
            this.m_tbHwRx.Size = new System.Drawing.Size(150, 20);
            this.m_tbHwRx.TabIndex = 69;
            // 
            // m_butHwGet
            // 
            this.m_butHwGet.BackColor = System.Drawing.SystemColors.Control;
            this.m_butHwGet.FlatAppearance.BorderSize = 0;
            this.m_butHwGet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.m_butHwGet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.m_butHwGet.Image = global::RenlaVo.Properties.Resources.go_next_3;
            this.m_butHwGet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_butHwGet.Location = new System.Drawing.Point(390, 23);
            this.m_butHwGet.Name = "m_butHwGet";
            this.m_butHwGet.Size = new System.Drawing.Size(60, 22);
            this.m_butHwGet.TabIndex = 68;
            this.m_butHwGet.Text = "Get";
            this.m_butHwGet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_butHwGet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.m_butHwGet.UseVisualStyleBackColor = false;
            this.m_butHwGet.Click += new System.EventHandler(this.EvButHwGet);
            // 
            // m_gbCompany
            // 
            this.m_gbCompany.Controls.Add(this.m_butCoSet);
            this.m_gbCompany.Controls.Add(this.m_tbCoName);
            this.m_gbCompany.Controls.Add(this.m_labCoName);
            this.m_gbCompany.Controls.Add(this.m_labCoHeader);
            this.m_gbCompany.Controls.Add(this.m_tbCoTx);
            this.m_gbCompany.Controls.Add(this.m_tbCoRx);
            this.m_gbCompany.Controls.Add(this.m_butCoGet);
            this.m_gbCompany.Location = new System.Drawing.Point(12, 305);
            this.m_gbCompany.Name = "m_gbCompany";
            this.m_gbCompany.Size = new System.Drawing.Size(460, 80);
            this.m_gbCompany.TabIndex = 2;
            this.m_gbCompany.TabStop = false;
            this.m_gbCompany.Text = "Company";
            // 
            // m_butCoSet
            // 
            this.m_butCoSet.BackColor = System.Drawing.SystemColors.Control;
            this.m_butCoSet.FlatAppearance.BorderSize = 0;
            this.m_butCoSet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.m_butCoSet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.m_butCoSet.Image = global::RenlaVo.Properties.Resources.go_next_3;
            this.m_butCoSet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_butCoSet.Location = new System.Drawing.Point(390, 49);
            this.m_butCoSet.Name = "m_butCoSet";
            this.m_butCoSet.Size = new System.Drawing.Size(60, 22);
            this.m_butCoSet.TabIndex = 85;
            this.m_butCoSet.Text = "Set";
            this.m_butCoSet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_butCoSet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.m_butCoSet.UseVisualStyleBackColor = false;
            this.m_butCoSet.Click += new System.EventHandler(this.EvButCoSet);
            // 
            // m_tbCoName
            // 
            this.m_tbCoName.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tbCoName.Location = new System.Drawing.Point(75, 50);
            this.m_tbCoName.Name = "m_tbCoName";
            this.m_tbCoName.Size = new System.Drawing.Size(310, 20);
            this.m_tbCoName.TabIndex = 84;
            // 
            // m_labCoName
            // 
            this.m_labCoName.Location = new System.Drawing.Point(10, 50);
            this.m_labCoName.Name = "m_labCoName";
            this.m_labCoName.Size = new System.Drawing.Size(60, 20);
            this.m_labCoName.TabIndex = 83;
            this.m_labCoName.Text = "Name";
            this.m_labCoName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_labCoHeader
            // 
            this.m_labCoHeader.Location = new System.Drawing.Point(10, 25);
            this.m_labCoHeader.Name = "m_labCoHeader";
            this.m_labCoHeader.Size = new System.Drawing.Size(60, 20);
            this.m_labCoHeader.TabIndex = 82;
            this.m_labCoHeader.Text = "Rx/Tx";
            this.m_labCoHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_tbCoTx
            // 
            this.m_tbCoTx.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tbCoTx.Location = new System.Drawing.Point(235, 25);
            this.m_tbCoTx.Name = "m_tbCoTx";
            this.m_tbCoTx.ReadOnly = true;
            this.m_tbCoTx.Size = new System.Drawing.Size(150, 20);
            this.m_tbCoTx.TabIndex = 80;
            // 
            // m_tbCoRx
            // 
            this.m_tbCoRx.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tbCoRx.Location = new System.Drawing.Point(75, 25);
            this.m_tbCoRx.Name = "m_tbCoRx";
            this.m_tbCoRx.ReadOnly = true;
            this.m_tbCoRx.Size = new System.Drawing.Size(150, 20);
            this.m_tbCoRx.TabIndex = 79;
            // 
            // m_butCoGet
            // 
            this.m_butCoGet.BackColor = System.Drawing.SystemColors.Control;
            this.m_butCoGet.FlatAppearance.BorderSize = 0;
            this.m_butCoGet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.m_butCoGet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.m_butCoGet.Image = global::RenlaVo.Properties.Resources.go_next_3;
            this.m_butCoGet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_butCoGet.Location = new System.Drawing.Point(390, 23);
            this.m_butCoGet.Name = "m_butCoGet";
            this.m_butCoGet.Size = new System.Drawing.Size(60, 22);
            this.m_butCoGet.TabIndex = 78;
            this.m_butCoGet.Text = "Get";
            this.m_butCoGet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_butCoGet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.m_butCoGet.UseVisualStyleBackColor = false;
            this.m_butCoGet.Click += new System.EventHandler(this.EvButCoGet);
            // 
            // m_gbDevice
            // 
            this.m_gbDevice.Controls.Add(this.m_tbDevSerie);
            this.m_gbDevice.Controls.Add(this.m_labDevSerie);
            this.m_gbDevice.Controls.Add(this.m_butDevSet);
            this.m_gbDevice.Controls.Add(this.m_tbDevName);
            this.m_gbDevice.Controls.Add(this.m_labDevName);
            this.m_gbDevice.Controls.Add(this.m_labDevHeader);
            this.m_gbDevice.Controls.Add(this.m_tbDevTx);
            this.m_gbDevice.Controls.Add(this.m_tbDevRx);
            this.m_gbDevice.Controls.Add(this.m_butDevGet);
            this.m_gbDevice.Location = new System.Drawing.Point(12, 390);
            this.m_gbDevice.Name = "m_gbDevice";
            this.m_gbDevice.Size = new System.Drawing.Size(460, 105);
            this.m_gbDevice.TabIndex = 3;
            this.m_gbDevice.TabStop = false;
            this.m_gbDevice.Text = "Device";
            // 
            // m_tbDevSerie
            // 
            this.m_tbDevSerie.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tbDevSerie.Location = new System.Drawing.Point(75, 75);
            this.m_tbDevSerie.Name = "m_tbDevSerie";
            this.m_tbDevSerie.Size = new System.Drawing.Size(310, 20);
            this.m_tbDevSerie.TabIndex = 87;
            // 
            // m_labDevSerie
            // 
            this.m_labDevSerie.Location = new System.Drawing.Point(10, 75);
            this.m_labDevSerie.Name = "m_labDevSerie";
            this.m_labDevSerie.Size = new System.Drawing.Size(60, 20);
            this.m_labDevSerie.TabIndex = 86;
            this.m_labDevSerie.Text = "Serie Nr.";
            this.m_labDevSerie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_butDevSet
            // 
            this.m_butDevSet.BackColor = System.Drawing.SystemColors.Control;
            this.m_butDevSet.FlatAppearance.BorderSize = 0;
            this.m_butDevSet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.m_butDevSet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.m_butDevSet.Image = global::RenlaVo.Properties.Resources.go_next_3;
            this.m_butDevSet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_butDevSet.Location = new System.Drawing.Point(390, 75);
            this.m_butDevSet.Name = "m_butDevSet";
            this.m_butDevSet.Size = new System.Drawing.Size(60, 22);
            this.m_butDevSet.TabIndex = 85;
            this.m_butDevSet.Text = "Set";
            this.m_butDevSet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_butDevSet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.m_butDevSet.UseVisualStyleBackColor = false;
            this.m_butDevSet.Click += new System.EventHandler(this.EvButDevSet);
            // 
            // m_tbDevName
            // 
            this.m_tbDevName.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tbDevName.Location = new System.Drawing.Point(75, 50);
            this.m_tbDevName.Name = "m_tbDevName";
            this.m_tbDevName.Size = new System.Drawing.Size(310, 20);
            this.m_tbDevName.TabIndex = 84;
            // 
            // m_labDevName
            // 
            this.m_labDevName.Location = new System.Drawing.Point(10, 50);
            this.m_labDevName.Name = "m_labDevName";
            this.m_labDevName.Size = new System.Drawing.Size(60, 20);
            this.m_labDevName.TabIndex = 83;
            this.m_labDevName.Text = "Name";
            this.m_labDevName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_labDevHeader
            // 
            this.m_labDevHeader.Location = new System.Drawing.Point(10, 25);
            this.m_labDevHeader.Name = "m_labDevHeader";
            this.m_labDevHeader.Size = new System.Drawing.Size(60, 20);
            this.m_labDevHeader.TabIndex = 82;
            this.m_labDevHeader.Text = "Rx/Tx";
            this.m_labDevHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_tbDevTx
            // 
            this.m_tbDevTx.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tbDevTx.Location = new System.Drawing.Point(235, 25);
            this.m_tbDevTx.Name = "m_tbDevTx";
            this.m_tbDevTx.ReadOnly = true;
            this.m_tbDevTx.Size = new System.Drawing.Size(150, 20);
            this.m_tbDevTx.TabIndex = 80;
            // 
            // m_tbDevRx
            // 
            this.m_tbDevRx.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tbDevRx.Location = new System.Drawing.Point(75, 25);
            this.m_tbDevRx.Name = "m_tbDevRx";
            this.m_tbDevRx.ReadOnly = true;
            this.m_tbDevRx.Size = new System.Drawing.Size(150, 20);
            this.m_tbDevRx.TabIndex = 79;
            // 
            // m_butDevGet
            // 
            this.m_butDevGet.BackColor = System.Drawing.SystemColors.Control;
            this.m_butDevGet.FlatAppearance.BorderSize = 0;
            this.m_butDevGet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.m_butDevGet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.m_butDevGet.Image = global::RenlaVo.Properties.Resources.go_next_3;
            this.m_butDevGet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_butDevGet.Location = new System.Drawing.Point(390, 23);
            this.m_butDevGet.Name = "m_butDevGet";
            this.m_butDevGet.Size = new System.Drawing.Size(60, 22);
            this.m_butDevGet.TabIndex = 78;
            this.m_butDevGet.Text = "Get";
            this.m_butDevGet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_butDevGet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.m_butDevGet.UseVisualStyleBackColor = false;
            this.m_butDevGet.Click += new System.EventHandler(this.EvButDevGet);
            // 
            // m_gbProduction
            // 
            this.m_gbProduction.Controls.Add(this.m_tbProdTime);
            this.m_gbProduction.Controls.Add(this.m_labProdTime);
            this.m_gbProduction.Controls.Add(this.m_tbProdDate);
            this.m_gbProduction.Controls.Add(this.m_labProdDate);
            this.m_gbProduction.Controls.Add(this.m_butProdSet);
            this.m_gbProduction.Controls.Add(this.m_tbProdPlant);
            this.m_gbProduction.Controls.Add(this.m_labProdPlant);
            this.m_gbProduction.Controls.Add(this.m_labProdHeader);
            this.m_gbProduction.Controls.Add(this.m_tbProdTx);
            this.m_gbProduction.Controls.Add(this.m_tbProdRx);
            this.m_gbProduction.Controls.Add(this.m_butProdGet);
            this.m_gbProduction.Location = new System.Drawing.Point(12, 500);
            this.m_gbProduction.Name = "m_gbProduction";
            this.m_gbProduction.Size = new System.Drawing.Size(460, 105);
            this.m_gbProduction.TabIndex = 4;
            this.m_gbProduction.TabStop = false;
            this.m_gbProduction.Text = "Production";
            // 
            // m_tbProdTime
            // 
            this.m_tbProdTime.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tbProdTime.Location = new System.Drawing.Point(255, 75);
            this.m_tbProdTime.Name = "m_tbProdTime";
            this.m_tbProdTime.Size = new System.Drawing.Size(130, 20);
            this.m_tbProdTime.TabIndex = 83;
            // 
            // m_labProdTime
            // 
            this.m_labProdTime.Location = new System.Drawing.Point(210, 75);
            this.m_labProdTime.Name = "m_labProdTime";
            this.m_labProdTime.Size = new System.Drawing.Size(40, 20);
            this.m_labProdTime.TabIndex = 83;
            this.m_labProdTime.Text = "Time";
            this.m_labProdTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_tbProdDate
            // 
            this.m_tbProdDate.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tbProdDate.Location = new System.Drawing.Point(75, 75);
            this.m_tbProdDate.Name = "m_tbProdDate";
            this.m_tbProdDate.Size = new System.Drawing.Size(130, 20);
            this.m_tbProdDate.TabIndex = 87;
            // 
            // m_labProdDate
            // 
            this.m_labProdDate.Location = new System.Drawing.Point(10, 75);
            this.m_labProdDate.Name = "m_labProdDate";
            this.m_labProdDate.Size = new System.Drawing.Size(60, 20);
            this.m_labProdDate.TabIndex = 86;
            this.m_labProdDate.Text = "Date";
            this.m_labProdDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_butProdSet
            // 
            this.m_butProdSet.BackColor = System.Drawing.SystemColors.Control;
            this.m_butProdSet.FlatAppearance.BorderSize = 0;
            this.m_butProdSet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.m_butProdSet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.m_butProdSet.Image = global::RenlaVo.Properties.Resources.go_next_3;
            this.m_butProdSet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_butProdSet.Location = new System.Drawing.Point(390, 73);
            this.m_butProdSet.Name = "m_butProdSet";
            this.m_butProdSet.Size = new System.Drawing.Size(60, 22);
            this.m_butProdSet.TabIndex = 85;
            this.m_butProdSet.Text = "Set";
            this.m_butProdSet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_butProdSet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.m_butProdSet.UseVisualStyleBackColor = false;
            this.m_butProdSet.Click += new System.EventHandler(this.EvButProdSet);
            // 
            // m_tbProdPlant
            // 
            this.m_tbProdPlant.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tbProdPlant.Location = new System.Drawing.Point(75, 50);
            this.m_tbProdPlant.Name = "m_tbProdPlant";
            this.m_tbProdPlant.Size = new System.Drawing.Size(310, 20);
            this.m_tbProdPlant.TabIndex = 84;
            // 
            // m_labProdPlant
            // 
            this.m_labProdPlant.Location = new System.Drawing.Point(10, 50);
            this.m_labProdPlant.Name = "m_labProdPlant";
            this.m_labProdPlant.Size = new System.Drawing.Size(60, 20);
            this.m_labProdPlant.TabIndex = 83;
            this.m_labProdPlant.Text = "Plant";
            this.m_labProdPlant.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_labProdHeader
            // 
            this.m_labProdHeader.Location = new System.Drawing.Point(10, 25);
            this.m_labProdHeader.Name = "m_labProdHeader";
            this.m_labProdHeader.Size = new System.Drawing.Size(60, 20);
            this.m_labProdHeader.TabIndex = 82;
            this.m_labProdHeader.Text = "Rx/Tx";
            this.m_labProdHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_tbProdTx
            // 
            this.m_tbProdTx.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tbProdTx.Location = new System.Drawing.Point(235, 25);
            this.m_tbProdTx.Name = "m_tbProdTx";
            this.m_tbProdTx.ReadOnly = true;
            this.m_tbProdTx.Size = new System.Drawing.Size(150, 20);
            this.m_tbProdTx.TabIndex = 80;
            // 
            // m_tbProdRx
            // 
            this.m_tbProdRx.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tbProdRx.Location = new System.Drawing.Point(75, 25);
            this.m_tbProdRx.Name = "m_tbProdRx";
            this.m_tbProdRx.ReadOnly = true;
            this.m_tbProdRx.Size = new System.Drawing.Size(150, 20);
            this.m_tbProdRx.TabIndex = 79;
            // 
            // m_butProdGet
            // 
            this.m_butProdGet.BackColor = System.Drawing.SystemColors.Control;
            this.m_butProdGet.FlatAppearance.BorderSize = 0;
            this.m_butProdGet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.m_butProdGet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.m_butProdGet.Image = global::RenlaVo.Properties.Resources.go_next_3;
            this.m_butProdGet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_butProdGet.Location = new System.Drawing.Point(390, 23);
            this.m_butProdGet.Name = "m_butProdGet";
            this.m_butProdGet.Size = new System.Drawing.Size(60, 22);
            this.m_butProdGet.TabIndex = 78;
            this.m_butProdGet.Text = "Get";
            this.m_butProdGet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_butProdGet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.m_butProdGet.UseVisualStyleBackColor = false;
            this.m_butProdGet.Click += new System.EventHandler(this.EvButProdGet);
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(-1, 615);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(600, 2);
            this.label3.TabIndex = 12;
            // 
            // m_butClose
            // 
            this.m_butClose.Location = new System.Drawing.Point(390, 630);
            this.m_butClose.Name = "m_butClose";
            this.m_butClose.Size = new System.Drawing.Size(75, 23);
            this.m_butClose.TabIndex = 13;
            this.m_butClose.Text = "Close";
            this.m_butClose.UseVisualStyleBackColor = true;
            this.m_butClose.Click += new System.EventHandler(this.EvButClose);
            // 
            // DlgFlashData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 666);
            this.Controls.Add(this.m_butClose);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.m_gbProduction);
            this.Controls.Add(this.m_gbDevice);
            this.Controls.Add(this.m_gbCompany);
            this.Controls.Add(this.m_gbHardware);
            this.Controls.Add(this.m_gbFirmware);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgFlashData";
            this.Text = "FLASH Data";
            this.m_gbFirmware.ResumeLayout(false);
            this.m_gbFirmware.PerformLayout();
            this.m_gbHardware.ResumeLayout(false);
            this.m_gbHardware.PerformLayout();
            this.m_gbCompany.ResumeLayout(false);
            this.m_gbCompany.PerformLayout();
            this.m_gbDevice.ResumeLayout(false);
            this.m_gbDevice.PerformLayout();
            this.m_gbProduction.ResumeLayout(false);
            this.m_gbProduction.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
