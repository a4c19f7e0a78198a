namespace IISCrypto.Main.Controls
{
    partial class AdvancedControl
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
            this.sfdExport = new System.Windows.Forms.SaveFileDialog();
            this.gbBackupRegistry = new System.Windows.Forms.GroupBox();
            this.btnBacupRegistry = new System.Windows.Forms.Button();
            this.gbAdvancedSettings = new System.Windows.Forms.GroupBox();
            this.lblFipsAlgorithmPolicy = new System.Windows.Forms.Label();
            this.chkbFipsAlgorithmPolicy = new System.Windows.Forms.CheckBox();
            this.lblDHEMinimumKeyLength = new System.Windows.Forms.Label();
            this.cbDHEMinimumKeyLength = new System.Windows.Forms.ComboBox();
            this.lblOverrideEnabled = new System.Windows.Forms.Label();
            this.chkbOverrideEnabled = new System.Windows.Forms.CheckBox();
            this.gbBackupRegistry.SuspendLayout();
            this.gbAdvancedSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // sfdExport
            // 
            this.sfdExport.DefaultExt = "reg";
            this.sfdExport.Filter = "Registration Files|*.reg|All Files|*.*";
            // 
            // gbBackupRegistry
            // 
            this.gbBackupRegistry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBackupRegistry.Controls.Add(this.btnBacupRegistry);
            this.gbBackupRegistry.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbBackupRegistry.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.gbBackupRegistry.Location = new System.Drawing.Point(13, 147);
            this.gbBackupRegistry.Name = "gbBackupRegistry";
            this.gbBackupRegistry.Size = new System.Drawing.Size(744, 64);
            this.gbBackupRegistry.TabIndex = 11;
            this.gbBackupRegistry.TabStop = false;
            this.gbBackupRegistry.Text = "Backup Registry";
            // 
            // btnBacupRegistry
            // 
            this.btnBacupRegistry.Location = new System.Drawing.Point(13, 26);
            this.btnBacupRegistry.Name = "btnBacupRegistry";
            this.btnBacupRegistry.Size = new System.Drawing.Size(109, 23);
            this.btnBacupRegistry.TabIndex = 1;
            this.btnBacupRegistry.Text = "Backup Registry";
            this.btnBacupRegistry.UseVisualStyleBackColor = true;
            // 
            // gbAdvancedSettings
            // 
            this.gbAdvancedSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbAdvancedSettings.Controls.Add(this.lblOverrideEnabled);
            this.gbAdvancedSettings.Controls.Add(this.chkbOverrideEnabled);
            this.gbAdvancedSettings.Controls.Add(this.lblFipsAlgorithmPolicy);
            this.gbAdvancedSettings.Controls.Add(this.chkbFipsAlgorithmPolicy);
            this.gbAdvancedSettings.Controls.Add(this.lblDHEMinimumKeyLength);
            this.gbAdvancedSettings.Controls.Add(this.cbDHEMinimumKeyLength);
            this.gbAdvancedSettings.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbAdvancedSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.gbAdvancedSettings.Location = new System.Drawing.Point(13, 13);
            this.gbAdvancedSettings.Name = "gbAdvancedSettings";
            this.gbAdvancedSettings.Size = new System.Drawing.Size(744, 128);
            this.gbAdvancedSettings.TabIndex = 12;
            this.gbAdvancedSettings.TabStop = false;
            this.gbAdvancedSettings.Text = "Advanced Settings";
            // 
            // lblFipsAlgorithmPolicy
            // 
            this.lblFipsAlgorithmPolicy.AutoSize = true;
            this.lblFipsAlgorithmPolicy.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFipsAlgorithmPolicy.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFipsAlgorithmPolicy.Location = new System.Drawing.Point(13, 62);
            this.lblFipsAlgorithmPolicy.Name = "lblFipsAlgorithmPolicy";
            this.lblFipsAlgorithmPolicy.Size = new System.Drawing.Size(139, 13);
            this.lblFipsAlgorithmPolicy.TabIndex = 5;
            this.lblFipsAlgorithmPolicy.Text = "Only Use FIPS Algorithms:";
            // 
            // chkbFipsAlgorithmPolicy
            // 
            this.chkbFipsAlgorithmPolicy.AutoSize = true;
            this.chkbFipsAlgorithmPolicy.Location = new System.Drawing.Point(161, 61);
            this.chkbFipsAlgorithmPolicy.Name = "chkbFipsAlgorithmPolicy";
            this.chkbFipsAlgorithmPolicy.Size = new System.Drawing.Size(15, 14);
            this.chkbFipsAlgorithmPolicy.TabIndex = 4;
            this.chkbFipsAlgorithmPolicy.UseVisualStyleBackColor = true;
            // 
            // lblDHEMinimumKeyLength
            // 
            this.lblDHEMinimumKeyLength.AutoSize = true;
            this.lblDHEMinimumKeyLength.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDHEMinimumKeyLength.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDHEMinimumKeyLength.Location = new System.Drawing.Point(13, 28);
            this.lblDHEMinimumKeyLength.Name = "lblDHEMinimumKeyLength";
            this.lblDHEMinimumKeyLength.Size = new System.Drawing.Size(142, 13);
            this.lblDHEMinimumKeyLength.TabIndex = 3;
            this.lblDHEMinimumKeyLength.Text = "DHE Minimum Key Length:";
            // 
            // cbDHEMinimumKeyLength
            // 
            this.cbDHEMinimumKeyLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDHEMinimumKeyLength.FormattingEnabled = true;
            this.cbDHEMinimumKeyLength.Items.AddRange(new object[] {
            "",
            "1024",
            "2048",
            "3072",
            "4096"});
            this.cbDHEMinimumKeyLength.Location = new System.Drawing.Point(161, 24);
            this.cbDHEMinimumKeyLength.Name = "cbDHEMinimumKeyLength";
            this.cbDHEMinimumKeyLength.Size = new System.Drawing.Size(121, 23);
            this.cbDHEMinimumKeyLength.TabIndex = 2;
            // 
            // lblOverrideEnabled
            // 
            this.lblOverrideEnabled.AutoSize = true;
            this.lblOverrideEnabled.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOverrideEnabled.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOverrideEnabled.Location = new System.Drawing.Point(13, 95);
            this.lblOverrideEnabled.Name = "lblOverrideEnabled";
            this.lblOverrideEnabled.Size = new System.Drawing.Size(99, 13);
            this.lblOverrideEnabled.TabIndex = 7;
            this.lblOverrideEnabled.Text = "Override Enabled:";
            // 
            // chkbOverrideEnabled
            // 
            this.chkbOverrideEnabled.AutoSize = true;
            this.chkbOverrideEnabled.Location = new System.Drawing.Point(161, 94);
            this.chkbOverrideEnabled.Name = "chkbOverrideEnabled";
            this.chkbOverrideEnabled.Size = new System.Drawing.Size(15, 14);
            this.chkbOverrideEnabled.TabIndex = 6;
            this.chkbOverrideEnabled.UseVisualStyleBackColor = true;
            // 
            // AdvancedControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbAdvancedSettings);
            this.Controls.Add(this.gbBackupRegistry);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.Name = "AdvancedControl";
            this.Size = new System.Drawing.Size(774, 512);
            this.gbBackupRegistry.ResumeLayout(false);
            this.gbAdvancedSettings.ResumeLayout(false);
            this.gbAdvancedSettings.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.SaveFileDialog sfdExport;
        private System.Windows.Forms.GroupBox gbBackupRegistry;
        private System.Windows.Forms.GroupBox gbAdvancedSettings;
        public System.Windows.Forms.Button btnBacupRegistry;
        public System.Windows.Forms.ComboBox cbDHEMinimumKeyLength;
        private System.Windows.Forms.Label lblDHEMinimumKeyLength;
        private System.Windows.Forms.Label lblFipsAlgorithmPolicy;
        public System.Windows.Forms.CheckBox chkbFipsAlgorithmPolicy;
        private System.Windows.Forms.Label lblOverrideEnabled;
        public System.Windows.Forms.CheckBox chkbOverrideEnabled;
    }
}
