namespace Welrizo.WinForms.Dialogs {
    partial class CheckForUpdatesDialog {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.lblNewVersion = new System.Windows.Forms.Label();
            this.llblUpdateUrl = new System.Windows.Forms.LinkLabel();
            this.ckbCheckForUpdates = new System.Windows.Forms.CheckBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblNewVersion
            // 
            this.lblNewVersion.AutoSize = true;
            this.lblNewVersion.Location = new System.Drawing.Point(12, 12);
            this.lblNewVersion.Name = "lblNewVersion";
            this.lblNewVersion.Size = new System.Drawing.Size(70, 13);
            this.lblNewVersion.TabIndex = 0;
            this.lblNewVersion.Text = "lblNewVersion";
            // 
            // llblUpdateUrl
            // 
            this.llblUpdateUrl.AutoSize = true;
            this.llblUpdateUrl.Location = new System.Drawing.Point(12, 40);
            this.llblUpdateUrl.Name = "llblUpdateUrl";
            this.llblUpdateUrl.Size = new System.Drawing.Size(60, 13);
            this.llblUpdateUrl.TabIndex = 1;
            this.llblUpdateUrl.TabStop = true;
            this.llblUpdateUrl.Text = "llblUpdateUrl";
            this.llblUpdateUrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblUpdateUrl_LinkClicked);
            // 
            // ckbCheckForUpdates
            // 
            this.ckbCheckForUpdates.AutoSize = true;
            this.ckbCheckForUpdates.Location = new System.Drawing.Point(15, 72);
            this.ckbCheckForUpdates.Name = "ckbCheckForUpdates";
            this.ckbCheckForUpdates.Size = new System.Drawing.Size(180, 17);
            this.ckbCheckForUpdates.TabIndex = 2;
            this.ckbCheckForUpdates.Text = "Check for updates at start-up";
            this.ckbCheckForUpdates.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(297, 68);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // CheckForUpdatesDialog
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(384, 103);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.ckbCheckForUpdates);
            this.Controls.Add(this.llblUpdateUrl);
            this.Controls.Add(this.lblNewVersion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CheckForUpdatesDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Check for Updates";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Label lblNewVersion;
        public System.Windows.Forms.LinkLabel llblUpdateUrl;
        public System.Windows.Forms.CheckBox ckbCheckForUpdates;
        private System.Windows.Forms.Button btnClose;
    }
}
