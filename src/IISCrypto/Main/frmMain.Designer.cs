namespace IISCrypto.Main
{
    partial class frmMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.lblCopyright = new System.Windows.Forms.Label();
            this.gbProtocolsEnabled = new System.Windows.Forms.GroupBox();
            this.lblTlsNotSupported = new System.Windows.Forms.Label();
            this.clbProtocolsEnabled = new System.Windows.Forms.CheckedListBox();
            this.gbCiphersEnabled = new System.Windows.Forms.GroupBox();
            this.clbCiphersEnabled = new System.Windows.Forms.CheckedListBox();
            this.btnApply = new System.Windows.Forms.Button();
            this.gbHashesEnabled = new System.Windows.Forms.GroupBox();
            this.clbHashesEnabled = new System.Windows.Forms.CheckedListBox();
            this.btnPCI = new System.Windows.Forms.Button();
            this.btnFIPS = new System.Windows.Forms.Button();
            this.gbKeyExchangesEnabled = new System.Windows.Forms.GroupBox();
            this.clbKeyExchangedEnabled = new System.Windows.Forms.CheckedListBox();
            this.gbTemplates = new System.Windows.Forms.GroupBox();
            this.btnBestPractices = new System.Windows.Forms.Button();
            this.btnDefaults = new System.Windows.Forms.Button();
            this.lblTemplates = new System.Windows.Forms.Label();
            this.gbCipherOrder = new System.Windows.Forms.GroupBox();
            this.btnUncheckAll = new System.Windows.Forms.Button();
            this.btnCheckAll = new System.Windows.Forms.Button();
            this.lblCipherSuiteNotSupported = new System.Windows.Forms.Label();
            this.btnMoveCipherDown = new System.Windows.Forms.Button();
            this.btnMoveCipherUp = new System.Windows.Forms.Button();
            this.clbSSLCipherOrder = new System.Windows.Forms.CheckedListBox();
            this.gbSSLLabs = new System.Windows.Forms.GroupBox();
            this.btnScan = new System.Windows.Forms.Button();
            this.lblUrl = new System.Windows.Forms.Label();
            this.tbUrl = new System.Windows.Forms.TextBox();
            this.pbSSLLabs = new System.Windows.Forms.PictureBox();
            this.pvWelrizo = new System.Windows.Forms.PictureBox();
            this.ttMain = new System.Windows.Forms.ToolTip(this.components);
            this.gbProtocolsEnabled.SuspendLayout();
            this.gbCiphersEnabled.SuspendLayout();
            this.gbHashesEnabled.SuspendLayout();
            this.gbKeyExchangesEnabled.SuspendLayout();
            this.gbTemplates.SuspendLayout();
            this.gbCipherOrder.SuspendLayout();
            this.gbSSLLabs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSSLLabs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvWelrizo)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCopyright
            // 
            this.lblCopyright.AutoSize = true;
            this.lblCopyright.Location = new System.Drawing.Point(190, 575);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(61, 13);
            this.lblCopyright.TabIndex = 1;
            this.lblCopyright.Text = "lblCopyright";
            // 
            // gbProtocolsEnabled
            // 
            this.gbProtocolsEnabled.Controls.Add(this.lblTlsNotSupported);
            this.gbProtocolsEnabled.Controls.Add(this.clbProtocolsEnabled);
            this.gbProtocolsEnabled.Location = new System.Drawing.Point(12, 12);
            this.gbProtocolsEnabled.Name = "gbProtocolsEnabled";
            this.gbProtocolsEnabled.Size = new System.Drawing.Size(191, 210);
            this.gbProtocolsEnabled.TabIndex = 2;
            this.gbProtocolsEnabled.TabStop = false;
            this.gbProtocolsEnabled.Text = "Protocols Enabled";
            // 
            // lblTlsNotSupported
            // 
            this.lblTlsNotSupported.BackColor = System.Drawing.SystemColors.Window;
            this.lblTlsNotSupported.Location = new System.Drawing.Point(9, 94);
            this.lblTlsNotSupported.Name = "lblTlsNotSupported";
            this.lblTlsNotSupported.Size = new System.Drawing.Size(153, 69);
            this.lblTlsNotSupported.TabIndex = 11;
            this.lblTlsNotSupported.Text = "TLS 1.1 and 1.2 are not supported in Windows 2008 (non R2) and lower.";
            this.lblTlsNotSupported.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTlsNotSupported.Visible = false;
            // 
            // clbProtocolsEnabled
            // 
            this.clbProtocolsEnabled.CheckOnClick = true;
            this.clbProtocolsEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbProtocolsEnabled.FormattingEnabled = true;
            this.clbProtocolsEnabled.Location = new System.Drawing.Point(3, 16);
            this.clbProtocolsEnabled.Name = "clbProtocolsEnabled";
            this.clbProtocolsEnabled.Size = new System.Drawing.Size(185, 191);
            this.clbProtocolsEnabled.TabIndex = 0;
            // 
            // gbCiphersEnabled
            // 
            this.gbCiphersEnabled.Controls.Add(this.clbCiphersEnabled);
            this.gbCiphersEnabled.Location = new System.Drawing.Point(209, 12);
            this.gbCiphersEnabled.Name = "gbCiphersEnabled";
            this.gbCiphersEnabled.Size = new System.Drawing.Size(191, 210);
            this.gbCiphersEnabled.TabIndex = 3;
            this.gbCiphersEnabled.TabStop = false;
            this.gbCiphersEnabled.Text = "Ciphers Enabled";
            // 
            // clbCiphersEnabled
            // 
            this.clbCiphersEnabled.CheckOnClick = true;
            this.clbCiphersEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbCiphersEnabled.FormattingEnabled = true;
            this.clbCiphersEnabled.Location = new System.Drawing.Point(3, 16);
            this.clbCiphersEnabled.Name = "clbCiphersEnabled";
            this.clbCiphersEnabled.Size = new System.Drawing.Size(185, 191);
            this.clbCiphersEnabled.TabIndex = 0;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(722, 564);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 4;
            this.btnApply.Text = "&Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // gbHashesEnabled
            // 
            this.gbHashesEnabled.Controls.Add(this.clbHashesEnabled);
            this.gbHashesEnabled.Location = new System.Drawing.Point(406, 12);
            this.gbHashesEnabled.Name = "gbHashesEnabled";
            this.gbHashesEnabled.Size = new System.Drawing.Size(191, 210);
            this.gbHashesEnabled.TabIndex = 4;
            this.gbHashesEnabled.TabStop = false;
            this.gbHashesEnabled.Text = "Hashes Enabled";
            // 
            // clbHashesEnabled
            // 
            this.clbHashesEnabled.CheckOnClick = true;
            this.clbHashesEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbHashesEnabled.FormattingEnabled = true;
            this.clbHashesEnabled.Location = new System.Drawing.Point(3, 16);
            this.clbHashesEnabled.Name = "clbHashesEnabled";
            this.clbHashesEnabled.Size = new System.Drawing.Size(185, 191);
            this.clbHashesEnabled.TabIndex = 0;
            // 
            // btnPCI
            // 
            this.btnPCI.Location = new System.Drawing.Point(109, 74);
            this.btnPCI.Name = "btnPCI";
            this.btnPCI.Size = new System.Drawing.Size(75, 23);
            this.btnPCI.TabIndex = 5;
            this.btnPCI.Text = "&PCI";
            this.btnPCI.UseVisualStyleBackColor = true;
            this.btnPCI.Click += new System.EventHandler(this.btnPCI_Click);
            // 
            // btnFIPS
            // 
            this.btnFIPS.Location = new System.Drawing.Point(190, 74);
            this.btnFIPS.Name = "btnFIPS";
            this.btnFIPS.Size = new System.Drawing.Size(75, 23);
            this.btnFIPS.TabIndex = 6;
            this.btnFIPS.Text = "&FIPS 140-2";
            this.btnFIPS.UseVisualStyleBackColor = true;
            this.btnFIPS.Click += new System.EventHandler(this.btnFIPS_Click);
            // 
            // gbKeyExchangesEnabled
            // 
            this.gbKeyExchangesEnabled.Controls.Add(this.clbKeyExchangedEnabled);
            this.gbKeyExchangesEnabled.Location = new System.Drawing.Point(603, 12);
            this.gbKeyExchangesEnabled.Name = "gbKeyExchangesEnabled";
            this.gbKeyExchangesEnabled.Size = new System.Drawing.Size(191, 210);
            this.gbKeyExchangesEnabled.TabIndex = 5;
            this.gbKeyExchangesEnabled.TabStop = false;
            this.gbKeyExchangesEnabled.Text = "Key Exchanges Enabled";
            // 
            // clbKeyExchangedEnabled
            // 
            this.clbKeyExchangedEnabled.CheckOnClick = true;
            this.clbKeyExchangedEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbKeyExchangedEnabled.FormattingEnabled = true;
            this.clbKeyExchangedEnabled.Location = new System.Drawing.Point(3, 16);
            this.clbKeyExchangedEnabled.Name = "clbKeyExchangedEnabled";
            this.clbKeyExchangedEnabled.Size = new System.Drawing.Size(185, 191);
            this.clbKeyExchangedEnabled.TabIndex = 0;
            // 
            // gbTemplates
            // 
            this.gbTemplates.Controls.Add(this.btnBestPractices);
            this.gbTemplates.Controls.Add(this.btnDefaults);
            this.gbTemplates.Controls.Add(this.lblTemplates);
            this.gbTemplates.Controls.Add(this.btnPCI);
            this.gbTemplates.Controls.Add(this.btnFIPS);
            this.gbTemplates.Location = new System.Drawing.Point(406, 228);
            this.gbTemplates.Name = "gbTemplates";
            this.gbTemplates.Size = new System.Drawing.Size(388, 246);
            this.gbTemplates.TabIndex = 7;
            this.gbTemplates.TabStop = false;
            this.gbTemplates.Text = "Templates";
            // 
            // btnBestPractices
            // 
            this.btnBestPractices.Location = new System.Drawing.Point(9, 74);
            this.btnBestPractices.Name = "btnBestPractices";
            this.btnBestPractices.Size = new System.Drawing.Size(94, 23);
            this.btnBestPractices.TabIndex = 10;
            this.btnBestPractices.Text = "&Best Practices";
            this.btnBestPractices.UseVisualStyleBackColor = true;
            this.btnBestPractices.Click += new System.EventHandler(this.btnBestPractices_Click);
            // 
            // btnDefaults
            // 
            this.btnDefaults.Location = new System.Drawing.Point(271, 74);
            this.btnDefaults.Name = "btnDefaults";
            this.btnDefaults.Size = new System.Drawing.Size(75, 23);
            this.btnDefaults.TabIndex = 9;
            this.btnDefaults.Text = "&Defaults";
            this.btnDefaults.UseVisualStyleBackColor = true;
            this.btnDefaults.Click += new System.EventHandler(this.btnDefaults_Click);
            // 
            // lblTemplates
            // 
            this.lblTemplates.Location = new System.Drawing.Point(6, 26);
            this.lblTemplates.Name = "lblTemplates";
            this.lblTemplates.Size = new System.Drawing.Size(379, 32);
            this.lblTemplates.TabIndex = 0;
            this.lblTemplates.Text = "Click one of the buttons below to use a preset template. Click the Apply button t" +
    "o save your changes.";
            // 
            // gbCipherOrder
            // 
            this.gbCipherOrder.Controls.Add(this.btnUncheckAll);
            this.gbCipherOrder.Controls.Add(this.btnCheckAll);
            this.gbCipherOrder.Controls.Add(this.lblCipherSuiteNotSupported);
            this.gbCipherOrder.Controls.Add(this.btnMoveCipherDown);
            this.gbCipherOrder.Controls.Add(this.btnMoveCipherUp);
            this.gbCipherOrder.Controls.Add(this.clbSSLCipherOrder);
            this.gbCipherOrder.Location = new System.Drawing.Point(12, 228);
            this.gbCipherOrder.Name = "gbCipherOrder";
            this.gbCipherOrder.Size = new System.Drawing.Size(388, 246);
            this.gbCipherOrder.TabIndex = 8;
            this.gbCipherOrder.TabStop = false;
            this.gbCipherOrder.Text = "SSL Cipher Suite Order";
            // 
            // btnUncheckAll
            // 
            this.btnUncheckAll.Image = global::IISCrypto.Main.Properties.Resources.btnUncheck;
            this.btnUncheckAll.Location = new System.Drawing.Point(356, 45);
            this.btnUncheckAll.Name = "btnUncheckAll";
            this.btnUncheckAll.Size = new System.Drawing.Size(26, 23);
            this.btnUncheckAll.TabIndex = 12;
            this.ttMain.SetToolTip(this.btnUncheckAll, "Uncheck All");
            this.btnUncheckAll.UseVisualStyleBackColor = true;
            this.btnUncheckAll.Click += new System.EventHandler(this.btnUncheckAll_Click);
            // 
            // btnCheckAll
            // 
            this.btnCheckAll.Image = global::IISCrypto.Main.Properties.Resources.btnCheck;
            this.btnCheckAll.Location = new System.Drawing.Point(356, 16);
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.Size = new System.Drawing.Size(26, 23);
            this.btnCheckAll.TabIndex = 11;
            this.ttMain.SetToolTip(this.btnCheckAll, "Check All");
            this.btnCheckAll.UseVisualStyleBackColor = true;
            this.btnCheckAll.Click += new System.EventHandler(this.btnCheckAll_Click);
            // 
            // lblCipherSuiteNotSupported
            // 
            this.lblCipherSuiteNotSupported.AutoSize = true;
            this.lblCipherSuiteNotSupported.Location = new System.Drawing.Point(32, 101);
            this.lblCipherSuiteNotSupported.Name = "lblCipherSuiteNotSupported";
            this.lblCipherSuiteNotSupported.Size = new System.Drawing.Size(331, 13);
            this.lblCipherSuiteNotSupported.TabIndex = 10;
            this.lblCipherSuiteNotSupported.Text = "SSL Cipher Suite Order is not supported in Windows 2003 and lower.";
            this.lblCipherSuiteNotSupported.Visible = false;
            // 
            // btnMoveCipherDown
            // 
            this.btnMoveCipherDown.Image = global::IISCrypto.Main.Properties.Resources.btnDown;
            this.btnMoveCipherDown.Location = new System.Drawing.Point(356, 120);
            this.btnMoveCipherDown.Name = "btnMoveCipherDown";
            this.btnMoveCipherDown.Size = new System.Drawing.Size(26, 23);
            this.btnMoveCipherDown.TabIndex = 2;
            this.btnMoveCipherDown.UseVisualStyleBackColor = true;
            this.btnMoveCipherDown.Click += new System.EventHandler(this.btnMoveCipherDown_Click);
            // 
            // btnMoveCipherUp
            // 
            this.btnMoveCipherUp.Image = global::IISCrypto.Main.Properties.Resources.btnUp;
            this.btnMoveCipherUp.Location = new System.Drawing.Point(356, 91);
            this.btnMoveCipherUp.Name = "btnMoveCipherUp";
            this.btnMoveCipherUp.Size = new System.Drawing.Size(26, 23);
            this.btnMoveCipherUp.TabIndex = 1;
            this.btnMoveCipherUp.UseVisualStyleBackColor = true;
            this.btnMoveCipherUp.Click += new System.EventHandler(this.btnMoveCipherUp_Click);
            // 
            // clbSSLCipherOrder
            // 
            this.clbSSLCipherOrder.CheckOnClick = true;
            this.clbSSLCipherOrder.Dock = System.Windows.Forms.DockStyle.Left;
            this.clbSSLCipherOrder.FormattingEnabled = true;
            this.clbSSLCipherOrder.Location = new System.Drawing.Point(3, 16);
            this.clbSSLCipherOrder.Name = "clbSSLCipherOrder";
            this.clbSSLCipherOrder.Size = new System.Drawing.Size(347, 227);
            this.clbSSLCipherOrder.TabIndex = 0;
            this.clbSSLCipherOrder.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbSSLCipherOrder_ItemCheck);
            this.clbSSLCipherOrder.MouseDown += new System.Windows.Forms.MouseEventHandler(this.clbSSLCipherOrder_MouseDown);
            this.clbSSLCipherOrder.MouseUp += new System.Windows.Forms.MouseEventHandler(this.clbSSLCipherOrder_MouseUp);
            // 
            // gbSSLLabs
            // 
            this.gbSSLLabs.Controls.Add(this.btnScan);
            this.gbSSLLabs.Controls.Add(this.lblUrl);
            this.gbSSLLabs.Controls.Add(this.tbUrl);
            this.gbSSLLabs.Location = new System.Drawing.Point(12, 477);
            this.gbSSLLabs.Name = "gbSSLLabs";
            this.gbSSLLabs.Size = new System.Drawing.Size(782, 57);
            this.gbSSLLabs.TabIndex = 9;
            this.gbSSLLabs.TabStop = false;
            this.gbSSLLabs.Text = "Qualys SSL Server Test";
            // 
            // btnScan
            // 
            this.btnScan.Location = new System.Drawing.Point(698, 20);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(75, 23);
            this.btnScan.TabIndex = 2;
            this.btnScan.Text = "&Scan";
            this.btnScan.UseVisualStyleBackColor = true;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // lblUrl
            // 
            this.lblUrl.AutoSize = true;
            this.lblUrl.Location = new System.Drawing.Point(6, 25);
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.Size = new System.Drawing.Size(23, 13);
            this.lblUrl.TabIndex = 1;
            this.lblUrl.Text = "&Url:";
            // 
            // tbUrl
            // 
            this.tbUrl.Location = new System.Drawing.Point(35, 22);
            this.tbUrl.Name = "tbUrl";
            this.tbUrl.Size = new System.Drawing.Size(657, 20);
            this.tbUrl.TabIndex = 0;
            // 
            // pbSSLLabs
            // 
            this.pbSSLLabs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSSLLabs.Image = global::IISCrypto.Main.Properties.Resources.QualysLogo;
            this.pbSSLLabs.Location = new System.Drawing.Point(20, 476);
            this.pbSSLLabs.Name = "pbSSLLabs";
            this.pbSSLLabs.Size = new System.Drawing.Size(139, 21);
            this.pbSSLLabs.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbSSLLabs.TabIndex = 10;
            this.pbSSLLabs.TabStop = false;
            this.pbSSLLabs.Click += new System.EventHandler(this.pbSSLLabs_Click);
            // 
            // pvWelrizo
            // 
            this.pvWelrizo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pvWelrizo.Image = global::IISCrypto.Main.Properties.Resources.WelrizoLogo;
            this.pvWelrizo.Location = new System.Drawing.Point(12, 548);
            this.pvWelrizo.Name = "pvWelrizo";
            this.pvWelrizo.Size = new System.Drawing.Size(162, 39);
            this.pvWelrizo.TabIndex = 11;
            this.pvWelrizo.TabStop = false;
            this.pvWelrizo.Click += new System.EventHandler(this.pvWelrizo_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(809, 599);
            this.Controls.Add(this.pvWelrizo);
            this.Controls.Add(this.pbSSLLabs);
            this.Controls.Add(this.gbSSLLabs);
            this.Controls.Add(this.gbCipherOrder);
            this.Controls.Add(this.gbTemplates);
            this.Controls.Add(this.gbKeyExchangesEnabled);
            this.Controls.Add(this.gbHashesEnabled);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.gbCiphersEnabled);
            this.Controls.Add(this.gbProtocolsEnabled);
            this.Controls.Add(this.lblCopyright);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.Text = "IIS Crypto";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmMain_HelpButtonClicked);
            this.gbProtocolsEnabled.ResumeLayout(false);
            this.gbCiphersEnabled.ResumeLayout(false);
            this.gbHashesEnabled.ResumeLayout(false);
            this.gbKeyExchangesEnabled.ResumeLayout(false);
            this.gbTemplates.ResumeLayout(false);
            this.gbCipherOrder.ResumeLayout(false);
            this.gbCipherOrder.PerformLayout();
            this.gbSSLLabs.ResumeLayout(false);
            this.gbSSLLabs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSSLLabs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvWelrizo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.GroupBox gbProtocolsEnabled;
        private System.Windows.Forms.CheckedListBox clbProtocolsEnabled;
        private System.Windows.Forms.GroupBox gbCiphersEnabled;
        private System.Windows.Forms.CheckedListBox clbCiphersEnabled;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.GroupBox gbHashesEnabled;
        private System.Windows.Forms.CheckedListBox clbHashesEnabled;
        private System.Windows.Forms.Button btnPCI;
        private System.Windows.Forms.Button btnFIPS;
        private System.Windows.Forms.GroupBox gbKeyExchangesEnabled;
        private System.Windows.Forms.CheckedListBox clbKeyExchangedEnabled;
        private System.Windows.Forms.GroupBox gbTemplates;
        private System.Windows.Forms.Label lblTemplates;
        private System.Windows.Forms.GroupBox gbCipherOrder;
        private System.Windows.Forms.Button btnMoveCipherUp;
        private System.Windows.Forms.CheckedListBox clbSSLCipherOrder;
        private System.Windows.Forms.Button btnMoveCipherDown;
        private System.Windows.Forms.Button btnDefaults;
        private System.Windows.Forms.Label lblCipherSuiteNotSupported;
        private System.Windows.Forms.Button btnBestPractices;
        private System.Windows.Forms.GroupBox gbSSLLabs;
        private System.Windows.Forms.Label lblUrl;
        private System.Windows.Forms.TextBox tbUrl;
        private System.Windows.Forms.Button btnScan;
        private System.Windows.Forms.PictureBox pbSSLLabs;
        private System.Windows.Forms.PictureBox pvWelrizo;
        private System.Windows.Forms.Label lblTlsNotSupported;
        private System.Windows.Forms.Button btnCheckAll;
        private System.Windows.Forms.ToolTip ttMain;
        private System.Windows.Forms.Button btnUncheckAll;
    }
}
