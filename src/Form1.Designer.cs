namespace RegistryControlUtility
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gp_directShow = new System.Windows.Forms.GroupBox();
            this.btnHideHSCameraSelectionDialog = new System.Windows.Forms.Button();
            this.chkHideDSCameraSelectionDialog = new System.Windows.Forms.CheckBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.gp_registerReadTimeout = new System.Windows.Forms.GroupBox();
            this.chk_RegisterReadTimeout = new System.Windows.Forms.CheckBox();
            this.txtReadTimeout = new System.Windows.Forms.TextBox();
            this.btnApplyReadTimeout = new System.Windows.Forms.Button();
            this.gp_numOfRetries = new System.Windows.Forms.GroupBox();
            this.chk_NumberofRetries = new System.Windows.Forms.CheckBox();
            this.txtNumOfRetries = new System.Windows.Forms.TextBox();
            this.btnApplyNumOfRetries = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioBufferfill = new System.Windows.Forms.RadioButton();
            this.radioPacketperbuffer = new System.Windows.Forms.RadioButton();
            this.btnDMAApply = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.radNormal = new System.Windows.Forms.RadioButton();
            this.btnApplyGapCount = new System.Windows.Forms.Button();
            this.txtGapCount = new System.Windows.Forms.TextBox();
            this.radManual = new System.Windows.Forms.RadioButton();
            this.radAuto = new System.Windows.Forms.RadioButton();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnApplyInterfaceEnumeration = new System.Windows.Forms.Button();
            this.chkGigeEnumeration = new System.Windows.Forms.CheckBox();
            this.chkUSBEnumeration = new System.Windows.Forms.CheckBox();
            this.chkFirewireEnumeration = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnApplyC1E = new System.Windows.Forms.Button();
            this.chkDisableC1E = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.gp_directShow.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.gp_registerReadTimeout.SuspendLayout();
            this.gp_numOfRetries.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tableLayoutPanel1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(290, 257);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "DirectShow";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.gp_directShow, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 43.8247F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 56.1753F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(281, 248);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // gp_directShow
            // 
            this.gp_directShow.Controls.Add(this.btnHideHSCameraSelectionDialog);
            this.gp_directShow.Controls.Add(this.chkHideDSCameraSelectionDialog);
            this.gp_directShow.Location = new System.Drawing.Point(3, 3);
            this.gp_directShow.Name = "gp_directShow";
            this.gp_directShow.Size = new System.Drawing.Size(272, 56);
            this.gp_directShow.TabIndex = 1;
            this.gp_directShow.TabStop = false;
            this.gp_directShow.Text = "Camera Selection Dialog Control";
            // 
            // btnHideHSCameraSelectionDialog
            // 
            this.btnHideHSCameraSelectionDialog.Location = new System.Drawing.Point(186, 22);
            this.btnHideHSCameraSelectionDialog.Name = "btnHideHSCameraSelectionDialog";
            this.btnHideHSCameraSelectionDialog.Size = new System.Drawing.Size(75, 23);
            this.btnHideHSCameraSelectionDialog.TabIndex = 1;
            this.btnHideHSCameraSelectionDialog.Text = "Apply";
            this.btnHideHSCameraSelectionDialog.UseVisualStyleBackColor = true;
            this.btnHideHSCameraSelectionDialog.Click += new System.EventHandler(this.btnHideHSCameraSelectionDialog_Click);
            // 
            // chkHideDSCameraSelectionDialog
            // 
            this.chkHideDSCameraSelectionDialog.AutoSize = true;
            this.chkHideDSCameraSelectionDialog.Location = new System.Drawing.Point(7, 24);
            this.chkHideDSCameraSelectionDialog.Name = "chkHideDSCameraSelectionDialog";
            this.chkHideDSCameraSelectionDialog.Size = new System.Drawing.Size(128, 17);
            this.chkHideDSCameraSelectionDialog.TabIndex = 0;
            this.chkHideDSCameraSelectionDialog.Text = "Hide Selection Dialog";
            this.chkHideDSCameraSelectionDialog.UseVisualStyleBackColor = true;
            this.chkHideDSCameraSelectionDialog.CheckedChanged += new System.EventHandler(this.chkHideDSCameraSelectionDialog_CheckedChanged);
            this.chkHideDSCameraSelectionDialog.MouseHover += new System.EventHandler(this.chkHideDSCameraSelectionDialog_MouseHover);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.tableLayoutPanel4);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(290, 257);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "GigE";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.gp_registerReadTimeout, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.gp_numOfRetries, 0, 1);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(6, 6);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 49.61832F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.38168F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 113F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(278, 245);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // gp_registerReadTimeout
            // 
            this.gp_registerReadTimeout.Controls.Add(this.chk_RegisterReadTimeout);
            this.gp_registerReadTimeout.Controls.Add(this.txtReadTimeout);
            this.gp_registerReadTimeout.Controls.Add(this.btnApplyReadTimeout);
            this.gp_registerReadTimeout.Location = new System.Drawing.Point(3, 3);
            this.gp_registerReadTimeout.Name = "gp_registerReadTimeout";
            this.gp_registerReadTimeout.Size = new System.Drawing.Size(272, 56);
            this.gp_registerReadTimeout.TabIndex = 2;
            this.gp_registerReadTimeout.TabStop = false;
            this.gp_registerReadTimeout.Text = "Register Read Timeout";
            this.gp_registerReadTimeout.MouseHover += new System.EventHandler(this.groupBox6_MouseHover);
            // 
            // chk_RegisterReadTimeout
            // 
            this.chk_RegisterReadTimeout.AutoSize = true;
            this.chk_RegisterReadTimeout.Location = new System.Drawing.Point(193, 27);
            this.chk_RegisterReadTimeout.Name = "chk_RegisterReadTimeout";
            this.chk_RegisterReadTimeout.Size = new System.Drawing.Size(59, 17);
            this.chk_RegisterReadTimeout.TabIndex = 4;
            this.chk_RegisterReadTimeout.Text = "Enable";
            this.chk_RegisterReadTimeout.UseVisualStyleBackColor = true;
            this.chk_RegisterReadTimeout.CheckedChanged += new System.EventHandler(this.chk_RegisterReadTimeout_CheckedChanged);
            // 
            // txtReadTimeout
            // 
            this.txtReadTimeout.Location = new System.Drawing.Point(6, 24);
            this.txtReadTimeout.Name = "txtReadTimeout";
            this.txtReadTimeout.Size = new System.Drawing.Size(100, 20);
            this.txtReadTimeout.TabIndex = 2;
            this.txtReadTimeout.TextChanged += new System.EventHandler(this.txtReadTimeout_TextChanged);
            // 
            // btnApplyReadTimeout
            // 
            this.btnApplyReadTimeout.Location = new System.Drawing.Point(112, 24);
            this.btnApplyReadTimeout.Name = "btnApplyReadTimeout";
            this.btnApplyReadTimeout.Size = new System.Drawing.Size(61, 23);
            this.btnApplyReadTimeout.TabIndex = 1;
            this.btnApplyReadTimeout.Text = "Apply";
            this.btnApplyReadTimeout.UseVisualStyleBackColor = true;
            this.btnApplyReadTimeout.Click += new System.EventHandler(this.btnApplyReadTimeout_Click);
            // 
            // gp_numOfRetries
            // 
            this.gp_numOfRetries.Controls.Add(this.chk_NumberofRetries);
            this.gp_numOfRetries.Controls.Add(this.txtNumOfRetries);
            this.gp_numOfRetries.Controls.Add(this.btnApplyNumOfRetries);
            this.gp_numOfRetries.Location = new System.Drawing.Point(3, 68);
            this.gp_numOfRetries.Name = "gp_numOfRetries";
            this.gp_numOfRetries.Size = new System.Drawing.Size(272, 56);
            this.gp_numOfRetries.TabIndex = 3;
            this.gp_numOfRetries.TabStop = false;
            this.gp_numOfRetries.Text = "Number of Read Retries";
            this.gp_numOfRetries.MouseHover += new System.EventHandler(this.groupBox7_MouseHover);
            // 
            // chk_NumberofRetries
            // 
            this.chk_NumberofRetries.AutoSize = true;
            this.chk_NumberofRetries.Location = new System.Drawing.Point(193, 26);
            this.chk_NumberofRetries.Name = "chk_NumberofRetries";
            this.chk_NumberofRetries.Size = new System.Drawing.Size(59, 17);
            this.chk_NumberofRetries.TabIndex = 5;
            this.chk_NumberofRetries.Text = "Enable";
            this.chk_NumberofRetries.UseVisualStyleBackColor = true;
            this.chk_NumberofRetries.CheckedChanged += new System.EventHandler(this.chk_NumberofRetries_CheckedChanged);
            // 
            // txtNumOfRetries
            // 
            this.txtNumOfRetries.Location = new System.Drawing.Point(6, 24);
            this.txtNumOfRetries.Name = "txtNumOfRetries";
            this.txtNumOfRetries.Size = new System.Drawing.Size(100, 20);
            this.txtNumOfRetries.TabIndex = 2;
            this.txtNumOfRetries.TextChanged += new System.EventHandler(this.txtNumOfRetries_TextChanged);
            // 
            // btnApplyNumOfRetries
            // 
            this.btnApplyNumOfRetries.Location = new System.Drawing.Point(112, 22);
            this.btnApplyNumOfRetries.Name = "btnApplyNumOfRetries";
            this.btnApplyNumOfRetries.Size = new System.Drawing.Size(61, 23);
            this.btnApplyNumOfRetries.TabIndex = 1;
            this.btnApplyNumOfRetries.Text = "Apply";
            this.btnApplyNumOfRetries.UseVisualStyleBackColor = true;
            this.btnApplyNumOfRetries.Click += new System.EventHandler(this.btnApplyNumOfRetries_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tableLayoutPanel3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(290, 257);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "FireWire";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.groupBox4, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.groupBox8, 0, 1);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(6, 6);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.2439F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 49.7561F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(278, 188);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radioBufferfill);
            this.groupBox4.Controls.Add(this.radioPacketperbuffer);
            this.groupBox4.Controls.Add(this.btnDMAApply);
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(272, 88);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "FirePro DMA Mode";
            // 
            // radioBufferfill
            // 
            this.radioBufferfill.AutoSize = true;
            this.radioBufferfill.Location = new System.Drawing.Point(6, 49);
            this.radioBufferfill.Name = "radioBufferfill";
            this.radioBufferfill.Size = new System.Drawing.Size(92, 17);
            this.radioBufferfill.TabIndex = 1;
            this.radioBufferfill.TabStop = true;
            this.radioBufferfill.Text = "Bufferfill Mode";
            this.radioBufferfill.UseVisualStyleBackColor = true;
            this.radioBufferfill.CheckedChanged += new System.EventHandler(this.radioBufferfill_CheckedChanged);
            this.radioBufferfill.MouseHover += new System.EventHandler(this.radioBufferfill_MouseHover);
            // 
            // radioPacketperbuffer
            // 
            this.radioPacketperbuffer.AutoSize = true;
            this.radioPacketperbuffer.Location = new System.Drawing.Point(6, 25);
            this.radioPacketperbuffer.Name = "radioPacketperbuffer";
            this.radioPacketperbuffer.Size = new System.Drawing.Size(139, 17);
            this.radioPacketperbuffer.TabIndex = 0;
            this.radioPacketperbuffer.TabStop = true;
            this.radioPacketperbuffer.Text = "Packet-Per-Buffer Mode";
            this.radioPacketperbuffer.UseVisualStyleBackColor = true;
            this.radioPacketperbuffer.CheckedChanged += new System.EventHandler(this.radioPacketperbuffer_CheckedChanged);
            this.radioPacketperbuffer.MouseHover += new System.EventHandler(this.radioPacketperbuffer_MouseHover);
            // 
            // btnDMAApply
            // 
            this.btnDMAApply.Location = new System.Drawing.Point(187, 49);
            this.btnDMAApply.Name = "btnDMAApply";
            this.btnDMAApply.Size = new System.Drawing.Size(75, 23);
            this.btnDMAApply.TabIndex = 2;
            this.btnDMAApply.Text = "Apply";
            this.btnDMAApply.UseVisualStyleBackColor = true;
            this.btnDMAApply.Click += new System.EventHandler(this.btnDMAApply_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.radNormal);
            this.groupBox8.Controls.Add(this.btnApplyGapCount);
            this.groupBox8.Controls.Add(this.txtGapCount);
            this.groupBox8.Controls.Add(this.radManual);
            this.groupBox8.Controls.Add(this.radAuto);
            this.groupBox8.Location = new System.Drawing.Point(3, 97);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(272, 88);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Gap Count";
            // 
            // radNormal
            // 
            this.radNormal.AutoSize = true;
            this.radNormal.Location = new System.Drawing.Point(6, 19);
            this.radNormal.Name = "radNormal";
            this.radNormal.Size = new System.Drawing.Size(58, 17);
            this.radNormal.TabIndex = 4;
            this.radNormal.TabStop = true;
            this.radNormal.Text = "Normal";
            this.radNormal.UseVisualStyleBackColor = true;
            this.radNormal.CheckedChanged += new System.EventHandler(this.radNormal_CheckedChanged);
            this.radNormal.MouseHover += new System.EventHandler(this.radNormal_MouseHover);
            // 
            // btnApplyGapCount
            // 
            this.btnApplyGapCount.Location = new System.Drawing.Point(187, 62);
            this.btnApplyGapCount.Name = "btnApplyGapCount";
            this.btnApplyGapCount.Size = new System.Drawing.Size(75, 23);
            this.btnApplyGapCount.TabIndex = 3;
            this.btnApplyGapCount.Text = "Apply";
            this.btnApplyGapCount.UseVisualStyleBackColor = true;
            this.btnApplyGapCount.Click += new System.EventHandler(this.btnApplyGapCount_Click);
            // 
            // txtGapCount
            // 
            this.txtGapCount.Location = new System.Drawing.Point(78, 62);
            this.txtGapCount.Name = "txtGapCount";
            this.txtGapCount.Size = new System.Drawing.Size(67, 20);
            this.txtGapCount.TabIndex = 2;
            this.txtGapCount.Click += new System.EventHandler(this.txtGapCount_Click);
            this.txtGapCount.TextChanged += new System.EventHandler(this.txtGapCount_TextChanged);
            this.txtGapCount.MouseHover += new System.EventHandler(this.txtGapCount_MouseHover);
            // 
            // radManual
            // 
            this.radManual.AutoSize = true;
            this.radManual.Location = new System.Drawing.Point(6, 65);
            this.radManual.Name = "radManual";
            this.radManual.Size = new System.Drawing.Size(63, 17);
            this.radManual.TabIndex = 1;
            this.radManual.TabStop = true;
            this.radManual.Text = "Manual:";
            this.radManual.UseVisualStyleBackColor = true;
            this.radManual.CheckedChanged += new System.EventHandler(this.radManual_CheckedChanged);
            this.radManual.MouseHover += new System.EventHandler(this.radManual_MouseHover);
            // 
            // radAuto
            // 
            this.radAuto.AutoSize = true;
            this.radAuto.Location = new System.Drawing.Point(6, 42);
            this.radAuto.Name = "radAuto";
            this.radAuto.Size = new System.Drawing.Size(72, 17);
            this.radAuto.TabIndex = 0;
            this.radAuto.TabStop = true;
            this.radAuto.Text = "Automatic";
            this.radAuto.UseVisualStyleBackColor = true;
            this.radAuto.CheckedChanged += new System.EventHandler(this.radAuto_CheckedChanged);
            this.radAuto.MouseHover += new System.EventHandler(this.radAuto_MouseHover);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tableLayoutPanel2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(290, 257);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General Settings";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.groupBox2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupBox1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.groupBox5, 0, 2);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 6);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 61.62791F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 38.37209F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(278, 245);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnApplyInterfaceEnumeration);
            this.groupBox2.Controls.Add(this.chkGigeEnumeration);
            this.groupBox2.Controls.Add(this.chkUSBEnumeration);
            this.groupBox2.Controls.Add(this.chkFirewireEnumeration);
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(272, 100);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Interface Enumeration";
            // 
            // btnApplyInterfaceEnumeration
            // 
            this.btnApplyInterfaceEnumeration.Location = new System.Drawing.Point(186, 62);
            this.btnApplyInterfaceEnumeration.Name = "btnApplyInterfaceEnumeration";
            this.btnApplyInterfaceEnumeration.Size = new System.Drawing.Size(75, 23);
            this.btnApplyInterfaceEnumeration.TabIndex = 3;
            this.btnApplyInterfaceEnumeration.Text = "Apply";
            this.btnApplyInterfaceEnumeration.UseVisualStyleBackColor = true;
            this.btnApplyInterfaceEnumeration.Click += new System.EventHandler(this.btnApplyInterfaceEnumeration_Click);
            // 
            // chkGigeEnumeration
            // 
            this.chkGigeEnumeration.AutoSize = true;
            this.chkGigeEnumeration.Location = new System.Drawing.Point(7, 66);
            this.chkGigeEnumeration.Name = "chkGigeEnumeration";
            this.chkGigeEnumeration.Size = new System.Drawing.Size(147, 17);
            this.chkGigeEnumeration.TabIndex = 2;
            this.chkGigeEnumeration.Text = "Enable GigE Enumeration";
            this.chkGigeEnumeration.UseVisualStyleBackColor = true;
            this.chkGigeEnumeration.CheckedChanged += new System.EventHandler(this.chkGigeEnumeration_CheckedChanged);
            this.chkGigeEnumeration.MouseHover += new System.EventHandler(this.chkGigeEnumeration_MouseHover);
            // 
            // chkUSBEnumeration
            // 
            this.chkUSBEnumeration.AutoSize = true;
            this.chkUSBEnumeration.Location = new System.Drawing.Point(7, 43);
            this.chkUSBEnumeration.Name = "chkUSBEnumeration";
            this.chkUSBEnumeration.Size = new System.Drawing.Size(146, 17);
            this.chkUSBEnumeration.TabIndex = 1;
            this.chkUSBEnumeration.Text = "Enable USB Enumeration";
            this.chkUSBEnumeration.UseVisualStyleBackColor = true;
            this.chkUSBEnumeration.CheckedChanged += new System.EventHandler(this.chkUSBEnumeration_CheckedChanged);
            this.chkUSBEnumeration.MouseHover += new System.EventHandler(this.chkUSBEnumeration_MouseHover);
            // 
            // chkFirewireEnumeration
            // 
            this.chkFirewireEnumeration.AutoSize = true;
            this.chkFirewireEnumeration.Location = new System.Drawing.Point(7, 20);
            this.chkFirewireEnumeration.Name = "chkFirewireEnumeration";
            this.chkFirewireEnumeration.Size = new System.Drawing.Size(160, 17);
            this.chkFirewireEnumeration.TabIndex = 0;
            this.chkFirewireEnumeration.Text = "Enable Firewire Enumeration";
            this.chkFirewireEnumeration.UseVisualStyleBackColor = true;
            this.chkFirewireEnumeration.CheckedChanged += new System.EventHandler(this.chkFirewireEnumeration_CheckedChanged);
            this.chkFirewireEnumeration.MouseHover += new System.EventHandler(this.chkFirewireEnumeration_MouseHover);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnApplyC1E);
            this.groupBox1.Controls.Add(this.chkDisableC1E);
            this.groupBox1.Location = new System.Drawing.Point(3, 109);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(272, 60);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "C1E State";
            // 
            // btnApplyC1E
            // 
            this.btnApplyC1E.Location = new System.Drawing.Point(186, 20);
            this.btnApplyC1E.Name = "btnApplyC1E";
            this.btnApplyC1E.Size = new System.Drawing.Size(75, 23);
            this.btnApplyC1E.TabIndex = 1;
            this.btnApplyC1E.Text = "Apply";
            this.btnApplyC1E.UseVisualStyleBackColor = true;
            this.btnApplyC1E.Click += new System.EventHandler(this.btnApplyC1E_Click);
            // 
            // chkDisableC1E
            // 
            this.chkDisableC1E.AutoSize = true;
            this.chkDisableC1E.Location = new System.Drawing.Point(7, 24);
            this.chkDisableC1E.Name = "chkDisableC1E";
            this.chkDisableC1E.Size = new System.Drawing.Size(112, 17);
            this.chkDisableC1E.TabIndex = 0;
            this.chkDisableC1E.Text = "Disable C1E State";
            this.chkDisableC1E.UseVisualStyleBackColor = true;
            this.chkDisableC1E.CheckedChanged += new System.EventHandler(this.chkDisableC1E_CheckedChanged);
            this.chkDisableC1E.MouseHover += new System.EventHandler(this.chkDisableC1E_MouseHover);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnSave);
            this.groupBox5.Controls.Add(this.btnLoad);
            this.groupBox5.Location = new System.Drawing.Point(3, 175);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(272, 59);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Save/Load Registry Settings";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(42, 23);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.MouseHover += new System.EventHandler(this.btnSave_MouseHover);
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(156, 23);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(75, 23);
            this.btnLoad.TabIndex = 1;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            this.btnLoad.MouseHover += new System.EventHandler(this.btnLoad_MouseHover);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(6, 26);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(298, 283);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(310, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.loadToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+L";
            this.loadToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.loadToolStripMenuItem.Text = "&Load";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(137, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshStripMenuItem,
            this.showHelpToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.editToolStripMenuItem.Text = "&View";
            // 
            // refreshStripMenuItem
            // 
            this.refreshStripMenuItem.Name = "refreshStripMenuItem";
            this.refreshStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.refreshStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.refreshStripMenuItem.Text = "&Refresh";
            this.refreshStripMenuItem.Click += new System.EventHandler(this.refreshStripMenuItem_Click);
            // 
            // showHelpToolStripMenuItem
            // 
            this.showHelpToolStripMenuItem.Checked = true;
            this.showHelpToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showHelpToolStripMenuItem.Name = "showHelpToolStripMenuItem";
            this.showHelpToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+H";
            this.showHelpToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H)));
            this.showHelpToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.showHelpToolStripMenuItem.Text = "Show &Help";
            this.showHelpToolStripMenuItem.Click += new System.EventHandler(this.showHelpToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.aboutToolStripMenuItem.Text = "&About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 312);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "RegistryControlUtility";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabPage3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gp_directShow.ResumeLayout(false);
            this.gp_directShow.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.gp_registerReadTimeout.ResumeLayout(false);
            this.gp_registerReadTimeout.PerformLayout();
            this.gp_numOfRetries.ResumeLayout(false);
            this.gp_numOfRetries.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox gp_directShow;
        private System.Windows.Forms.Button btnHideHSCameraSelectionDialog;
        private System.Windows.Forms.CheckBox chkHideDSCameraSelectionDialog;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton radioBufferfill;
        private System.Windows.Forms.RadioButton radioPacketperbuffer;
        private System.Windows.Forms.Button btnDMAApply;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnApplyInterfaceEnumeration;
        private System.Windows.Forms.CheckBox chkGigeEnumeration;
        private System.Windows.Forms.CheckBox chkUSBEnumeration;
        private System.Windows.Forms.CheckBox chkFirewireEnumeration;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnApplyC1E;
        private System.Windows.Forms.CheckBox chkDisableC1E;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.GroupBox gp_registerReadTimeout;
        private System.Windows.Forms.TextBox txtReadTimeout;
        private System.Windows.Forms.Button btnApplyReadTimeout;
        private System.Windows.Forms.GroupBox gp_numOfRetries;
        private System.Windows.Forms.TextBox txtNumOfRetries;
        private System.Windows.Forms.Button btnApplyNumOfRetries;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button btnApplyGapCount;
        private System.Windows.Forms.TextBox txtGapCount;
        private System.Windows.Forms.RadioButton radManual;
        private System.Windows.Forms.RadioButton radAuto;
        private System.Windows.Forms.RadioButton radNormal;
        private System.Windows.Forms.CheckBox chk_RegisterReadTimeout;
        private System.Windows.Forms.CheckBox chk_NumberofRetries;
    }
}
