namespace IISCrypto.Main
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnHeader = new System.Windows.Forms.Panel();
            this.pbWelrizo = new System.Windows.Forms.PictureBox();
            this.lblIISCrypto = new System.Windows.Forms.Label();
            this.pbIISCrypto = new System.Windows.Forms.PictureBox();
            this.lblHeaderBar = new System.Windows.Forms.Label();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.tsbtnSchannel = new System.Windows.Forms.ToolStripButton();
            this.tsbtnCipherSuites = new System.Windows.Forms.ToolStripButton();
            this.tsbtnAdvanced = new System.Windows.Forms.ToolStripButton();
            this.tsbtnTemplates = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSiteScanner = new System.Windows.Forms.ToolStripButton();
            this.tsbtnAbout = new System.Windows.Forms.ToolStripButton();
            this.pnInfo = new System.Windows.Forms.Panel();
            this.lblInfoDescrption = new System.Windows.Forms.Label();
            this.lblInfoTitle = new System.Windows.Forms.Label();
            this.lblInfoBar = new System.Windows.Forms.Label();
            this.pnMain = new System.Windows.Forms.Panel();
            this.pnFooter = new System.Windows.Forms.Panel();
            this.lblReboot = new System.Windows.Forms.Label();
            this.chkbReboot = new System.Windows.Forms.CheckBox();
            this.btnBestPractices = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.lblFooterBar = new System.Windows.Forms.Label();
            this.ttMain = new System.Windows.Forms.ToolTip(this.components);
            this.pnHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbWelrizo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIISCrypto)).BeginInit();
            this.tsMain.SuspendLayout();
            this.pnInfo.SuspendLayout();
            this.pnFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnHeader
            // 
            this.pnHeader.Controls.Add(this.pbWelrizo);
            this.pnHeader.Controls.Add(this.lblIISCrypto);
            this.pnHeader.Controls.Add(this.pbIISCrypto);
            this.pnHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnHeader.Location = new System.Drawing.Point(0, 0);
            this.pnHeader.Name = "pnHeader";
            this.pnHeader.Size = new System.Drawing.Size(884, 72);
            this.pnHeader.TabIndex = 3;
            // 
            // pbWelrizo
            // 
            this.pbWelrizo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbWelrizo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbWelrizo.Image = global::IISCrypto.Main.Properties.Resources.WelrizoLogo;
            this.pbWelrizo.Location = new System.Drawing.Point(710, 16);
            this.pbWelrizo.Name = "pbWelrizo";
            this.pbWelrizo.Size = new System.Drawing.Size(162, 39);
            this.pbWelrizo.TabIndex = 12;
            this.pbWelrizo.TabStop = false;
            this.pbWelrizo.Click += new System.EventHandler(this.pvWelrizo_Click);
            // 
            // lblIISCrypto
            // 
            this.lblIISCrypto.AutoSize = true;
            this.lblIISCrypto.Font = new System.Drawing.Font("Segoe UI", 18F);
            this.lblIISCrypto.Location = new System.Drawing.Point(66, 20);
            this.lblIISCrypto.Name = "lblIISCrypto";
            this.lblIISCrypto.Size = new System.Drawing.Size(204, 48);
            this.lblIISCrypto.TabIndex = 4;
            this.lblIISCrypto.Text = "lblIISCrypto";
            // 
            // pbIISCrypto
            // 
            this.pbIISCrypto.Image = global::IISCrypto.Main.Properties.Resources.IISCryptoLogo;
            this.pbIISCrypto.Location = new System.Drawing.Point(12, 12);
            this.pbIISCrypto.Name = "pbIISCrypto";
            this.pbIISCrypto.Size = new System.Drawing.Size(48, 48);
            this.pbIISCrypto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbIISCrypto.TabIndex = 3;
            this.pbIISCrypto.TabStop = false;
            // 
            // lblHeaderBar
            // 
            this.lblHeaderBar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblHeaderBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeaderBar.Location = new System.Drawing.Point(0, 72);
            this.lblHeaderBar.Name = "lblHeaderBar";
            this.lblHeaderBar.Size = new System.Drawing.Size(884, 2);
            this.lblHeaderBar.TabIndex = 4;
            // 
            // tsMain
            // 
            this.tsMain.AutoSize = false;
            this.tsMain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tsMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnSchannel,
            this.tsbtnCipherSuites,
            this.tsbtnAdvanced,
            this.tsbtnTemplates,
            this.tsbtnSiteScanner,
            this.tsbtnAbout});
            this.tsMain.Location = new System.Drawing.Point(0, 74);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(110, 630);
            this.tsMain.TabIndex = 5;
            // 
            // tsbtnSchannel
            // 
            this.tsbtnSchannel.CheckOnClick = true;
            this.tsbtnSchannel.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.tsbtnSchannel.Image = global::IISCrypto.Main.Properties.Resources.btnSchannel;
            this.tsbtnSchannel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnSchannel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSchannel.Name = "tsbtnSchannel";
            this.tsbtnSchannel.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tsbtnSchannel.Size = new System.Drawing.Size(108, 90);
            this.tsbtnSchannel.Text = "Schannel";
            this.tsbtnSchannel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbtnSchannel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnSchannel.Click += new System.EventHandler(this.tsbtnSchannel_Click);
            // 
            // tsbtnCipherSuites
            // 
            this.tsbtnCipherSuites.CheckOnClick = true;
            this.tsbtnCipherSuites.Image = global::IISCrypto.Main.Properties.Resources.btnCipherSuites;
            this.tsbtnCipherSuites.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnCipherSuites.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCipherSuites.Name = "tsbtnCipherSuites";
            this.tsbtnCipherSuites.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tsbtnCipherSuites.Size = new System.Drawing.Size(108, 87);
            this.tsbtnCipherSuites.Text = "Cipher Suites";
            this.tsbtnCipherSuites.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnCipherSuites.Click += new System.EventHandler(this.tsbtnCipherSuites_Click);
            // 
            // tsbtnAdvanced
            // 
            this.tsbtnAdvanced.Image = global::IISCrypto.Main.Properties.Resources.btnAdvanced;
            this.tsbtnAdvanced.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnAdvanced.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAdvanced.Name = "tsbtnAdvanced";
            this.tsbtnAdvanced.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tsbtnAdvanced.Size = new System.Drawing.Size(108, 87);
            this.tsbtnAdvanced.Text = "Advanced";
            this.tsbtnAdvanced.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnAdvanced.Click += new System.EventHandler(this.tsbtnAdvanced_Click);
            // 
            // tsbtnTemplates
            // 
            this.tsbtnTemplates.CheckOnClick = true;
            this.tsbtnTemplates.Image = global::IISCrypto.Main.Properties.Resources.btnTemplates;
            this.tsbtnTemplates.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnTemplates.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnTemplates.Name = "tsbtnTemplates";
            this.tsbtnTemplates.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tsbtnTemplates.Size = new System.Drawing.Size(108, 87);
            this.tsbtnTemplates.Text = "Templates";
            this.tsbtnTemplates.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnTemplates.ToolTipText = "Templates";
            this.tsbtnTemplates.Click += new System.EventHandler(this.tsbtnTemplates_Click);
            // 
            // tsbtnSiteScanner
            // 
            this.tsbtnSiteScanner.CheckOnClick = true;
            this.tsbtnSiteScanner.Image = global::IISCrypto.Main.Properties.Resources.btnSiteScanner;
            this.tsbtnSiteScanner.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnSiteScanner.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSiteScanner.Name = "tsbtnSiteScanner";
            this.tsbtnSiteScanner.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tsbtnSiteScanner.Size = new System.Drawing.Size(108, 87);
            this.tsbtnSiteScanner.Text = "Site Scanner";
            this.tsbtnSiteScanner.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnSiteScanner.ToolTipText = "Site Scanner";
            this.tsbtnSiteScanner.Click += new System.EventHandler(this.tsbtnSiteScanner_Click);
            // 
            // tsbtnAbout
            // 
            this.tsbtnAbout.CheckOnClick = true;
            this.tsbtnAbout.Image = global::IISCrypto.Main.Properties.Resources.btnAbout;
            this.tsbtnAbout.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAbout.Name = "tsbtnAbout";
            this.tsbtnAbout.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tsbtnAbout.Size = new System.Drawing.Size(108, 87);
            this.tsbtnAbout.Text = "About";
            this.tsbtnAbout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnAbout.Click += new System.EventHandler(this.tsbtnAbout_Click);
            // 
            // pnInfo
            // 
            this.pnInfo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnInfo.Controls.Add(this.lblInfoDescrption);
            this.pnInfo.Controls.Add(this.lblInfoTitle);
            this.pnInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnInfo.Location = new System.Drawing.Point(110, 74);
            this.pnInfo.Name = "pnInfo";
            this.pnInfo.Size = new System.Drawing.Size(774, 81);
            this.pnInfo.TabIndex = 7;
            // 
            // lblInfoDescrption
            // 
            this.lblInfoDescrption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInfoDescrption.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoDescrption.Location = new System.Drawing.Point(14, 38);
            this.lblInfoDescrption.Name = "lblInfoDescrption";
            this.lblInfoDescrption.Size = new System.Drawing.Size(748, 31);
            this.lblInfoDescrption.TabIndex = 1;
            this.lblInfoDescrption.Text = "lblInfoDescrption";
            // 
            // lblInfoTitle
            // 
            this.lblInfoTitle.AutoSize = true;
            this.lblInfoTitle.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.lblInfoTitle.Location = new System.Drawing.Point(10, 10);
            this.lblInfoTitle.Name = "lblInfoTitle";
            this.lblInfoTitle.Size = new System.Drawing.Size(117, 28);
            this.lblInfoTitle.TabIndex = 0;
            this.lblInfoTitle.Text = "lblInfoTitle";
            // 
            // lblInfoBar
            // 
            this.lblInfoBar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblInfoBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfoBar.Location = new System.Drawing.Point(110, 155);
            this.lblInfoBar.Name = "lblInfoBar";
            this.lblInfoBar.Size = new System.Drawing.Size(774, 2);
            this.lblInfoBar.TabIndex = 8;
            this.lblInfoBar.Visible = false;
            // 
            // pnMain
            // 
            this.pnMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.pnMain.Location = new System.Drawing.Point(110, 157);
            this.pnMain.Name = "pnMain";
            this.pnMain.Size = new System.Drawing.Size(774, 498);
            this.pnMain.TabIndex = 9;
            // 
            // pnFooter
            // 
            this.pnFooter.Controls.Add(this.lblReboot);
            this.pnFooter.Controls.Add(this.chkbReboot);
            this.pnFooter.Controls.Add(this.btnBestPractices);
            this.pnFooter.Controls.Add(this.btnApply);
            this.pnFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnFooter.Location = new System.Drawing.Point(110, 655);
            this.pnFooter.Name = "pnFooter";
            this.pnFooter.Size = new System.Drawing.Size(774, 49);
            this.pnFooter.TabIndex = 10;
            // 
            // lblReboot
            // 
            this.lblReboot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReboot.AutoSize = true;
            this.lblReboot.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblReboot.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblReboot.Location = new System.Drawing.Point(577, 19);
            this.lblReboot.Name = "lblReboot";
            this.lblReboot.Size = new System.Drawing.Size(69, 23);
            this.lblReboot.TabIndex = 6;
            this.lblReboot.Text = "Reboot:";
            this.ttMain.SetToolTip(this.lblReboot, "Check to reboot your computer when Apply is clicked");
            // 
            // chkbReboot
            // 
            this.chkbReboot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbReboot.AutoSize = true;
            this.chkbReboot.Location = new System.Drawing.Point(624, 12);
            this.chkbReboot.Name = "chkbReboot";
            this.chkbReboot.Size = new System.Drawing.Size(22, 21);
            this.chkbReboot.TabIndex = 5;
            this.ttMain.SetToolTip(this.chkbReboot, "Check to reboot your computer when Apply is clicked");
            this.chkbReboot.UseVisualStyleBackColor = true;
            // 
            // btnBestPractices
            // 
            this.btnBestPractices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBestPractices.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnBestPractices.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBestPractices.Location = new System.Drawing.Point(14, 14);
            this.btnBestPractices.Name = "btnBestPractices";
            this.btnBestPractices.Size = new System.Drawing.Size(95, 23);
            this.btnBestPractices.TabIndex = 0;
            this.btnBestPractices.Text = "Best Practices";
            this.ttMain.SetToolTip(this.btnBestPractices, "Enable Best Practices for your computer with a single click");
            this.btnBestPractices.UseVisualStyleBackColor = true;
            this.btnBestPractices.Click += new System.EventHandler(this.btnBestPractices_Click);
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnApply.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApply.Location = new System.Drawing.Point(681, 14);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 1;
            this.btnApply.Text = "Apply";
            this.ttMain.SetToolTip(this.btnApply, "Save your changes");
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // lblFooterBar
            // 
            this.lblFooterBar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFooterBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblFooterBar.Location = new System.Drawing.Point(110, 653);
            this.lblFooterBar.Name = "lblFooterBar";
            this.lblFooterBar.Size = new System.Drawing.Size(774, 2);
            this.lblFooterBar.TabIndex = 11;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(884, 704);
            this.Controls.Add(this.lblFooterBar);
            this.Controls.Add(this.pnMain);
            this.Controls.Add(this.pnFooter);
            this.Controls.Add(this.lblInfoBar);
            this.Controls.Add(this.pnInfo);
            this.Controls.Add(this.tsMain);
            this.Controls.Add(this.lblHeaderBar);
            this.Controls.Add(this.pnHeader);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.MinimumSize = new System.Drawing.Size(900, 740);
            this.Name = "MainForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "IIS Crypto";
            this.pnHeader.ResumeLayout(false);
            this.pnHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbWelrizo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIISCrypto)).EndInit();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.pnInfo.ResumeLayout(false);
            this.pnInfo.PerformLayout();
            this.pnFooter.ResumeLayout(false);
            this.pnFooter.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnHeader;
        private System.Windows.Forms.Label lblHeaderBar;
        private System.Windows.Forms.PictureBox pbIISCrypto;
        private System.Windows.Forms.Label lblIISCrypto;
        private System.Windows.Forms.PictureBox pbWelrizo;
        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton tsbtnSchannel;
        private System.Windows.Forms.ToolStripButton tsbtnCipherSuites;
        private System.Windows.Forms.ToolStripButton tsbtnTemplates;
        private System.Windows.Forms.ToolStripButton tsbtnSiteScanner;
        private System.Windows.Forms.Panel pnInfo;
        private System.Windows.Forms.Label lblInfoTitle;
        private System.Windows.Forms.Label lblInfoDescrption;
        private System.Windows.Forms.Label lblInfoBar;
        private System.Windows.Forms.Panel pnMain;
        private System.Windows.Forms.ToolStripButton tsbtnAbout;
        private System.Windows.Forms.Panel pnFooter;
        private System.Windows.Forms.Label lblFooterBar;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.ToolTip ttMain;
        private System.Windows.Forms.Button btnBestPractices;
        private System.Windows.Forms.ToolStripButton tsbtnAdvanced;
        public System.Windows.Forms.CheckBox chkbReboot;
        private System.Windows.Forms.Label lblReboot;
    }
}
