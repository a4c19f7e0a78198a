namespace IISCrypto.Main.Controls
{
    partial class SiteScannerControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbSiteScanner = new System.Windows.Forms.GroupBox();
            this.lblUrl = new System.Windows.Forms.Label();
            this.cbUrl = new System.Windows.Forms.ComboBox();
            this.btnScan = new System.Windows.Forms.Button();
            this.pbQualys = new System.Windows.Forms.PictureBox();
            this.gbSiteScanner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbQualys)).BeginInit();
            this.SuspendLayout();
            // 
            // gbSiteScanner
            // 
            this.gbSiteScanner.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSiteScanner.Controls.Add(this.lblUrl);
            this.gbSiteScanner.Controls.Add(this.cbUrl);
            this.gbSiteScanner.Controls.Add(this.btnScan);
            this.gbSiteScanner.Controls.Add(this.pbQualys);
            this.gbSiteScanner.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbSiteScanner.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.gbSiteScanner.Location = new System.Drawing.Point(13, 13);
            this.gbSiteScanner.Name = "gbSiteScanner";
            this.gbSiteScanner.Size = new System.Drawing.Size(744, 110);
            this.gbSiteScanner.TabIndex = 0;
            this.gbSiteScanner.TabStop = false;
            this.gbSiteScanner.Text = "SSL Server Test";
            // 
            // lblUrl
            // 
            this.lblUrl.AutoSize = true;
            this.lblUrl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUrl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblUrl.Location = new System.Drawing.Point(13, 28);
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.Size = new System.Drawing.Size(29, 13);
            this.lblUrl.TabIndex = 0;
            this.lblUrl.Text = "URL:";
            // 
            // cbUrl
            // 
            this.cbUrl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbUrl.FormattingEnabled = true;
            this.cbUrl.Location = new System.Drawing.Point(60, 24);
            this.cbUrl.Name = "cbUrl";
            this.cbUrl.Size = new System.Drawing.Size(400, 21);
            this.cbUrl.TabIndex = 1;
            // 
            // btnScan
            // 
            this.btnScan.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnScan.Location = new System.Drawing.Point(470, 23);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(75, 23);
            this.btnScan.TabIndex = 2;
            this.btnScan.Text = "Scan";
            this.btnScan.UseVisualStyleBackColor = true;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // pbQualys
            // 
            this.pbQualys.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbQualys.Image = global::IISCrypto.Main.Properties.Resources.QualysLogo;
            this.pbQualys.Location = new System.Drawing.Point(60, 56);
            this.pbQualys.Name = "pbQualys";
            this.pbQualys.Size = new System.Drawing.Size(120, 40);
            this.pbQualys.TabIndex = 3;
            this.pbQualys.TabStop = false;
            this.pbQualys.Click += new System.EventHandler(this.pbQualys_Click);
            // 
            // SiteScannerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbSiteScanner);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.Name = "SiteScannerControl";
            this.Size = new System.Drawing.Size(774, 498);
            this.gbSiteScanner.ResumeLayout(false);
            this.gbSiteScanner.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbQualys)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbSiteScanner;
        private System.Windows.Forms.Label lblUrl;
        public System.Windows.Forms.ComboBox cbUrl;
        private System.Windows.Forms.Button btnScan;
        private System.Windows.Forms.PictureBox pbQualys;
    }
}
