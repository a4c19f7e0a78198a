namespace IISCrypto.Main.Controls
{
    partial class SchannelControl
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
            this.gbServerProtocols = new System.Windows.Forms.GroupBox();
            this.clbServerProtocols = new System.Windows.Forms.CheckedListBox();
            this.gbClientProtocols = new System.Windows.Forms.GroupBox();
            this.clbClientProtocols = new System.Windows.Forms.CheckedListBox();
            this.gbCiphers = new System.Windows.Forms.GroupBox();
            this.clbCiphers = new System.Windows.Forms.CheckedListBox();
            this.gbHashes = new System.Windows.Forms.GroupBox();
            this.clbHashes = new System.Windows.Forms.CheckedListBox();
            this.gbKeyExchanges = new System.Windows.Forms.GroupBox();
            this.clbKeyExchanges = new System.Windows.Forms.CheckedListBox();
            this.gbServerProtocols.SuspendLayout();
            this.gbClientProtocols.SuspendLayout();
            this.gbCiphers.SuspendLayout();
            this.gbHashes.SuspendLayout();
            this.gbKeyExchanges.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbServerProtocols
            // 
            this.gbServerProtocols.Controls.Add(this.clbServerProtocols);
            this.gbServerProtocols.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbServerProtocols.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.gbServerProtocols.Location = new System.Drawing.Point(13, 13);
            this.gbServerProtocols.Name = "gbServerProtocols";
            this.gbServerProtocols.Size = new System.Drawing.Size(240, 224);
            this.gbServerProtocols.TabIndex = 0;
            this.gbServerProtocols.TabStop = false;
            this.gbServerProtocols.Text = "Server Protocols";
            // 
            // clbServerProtocols
            // 
            this.clbServerProtocols.CheckOnClick = true;
            this.clbServerProtocols.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbServerProtocols.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clbServerProtocols.FormattingEnabled = true;
            this.clbServerProtocols.IntegralHeight = false;
            this.clbServerProtocols.Name = "clbServerProtocols";
            this.clbServerProtocols.TabIndex = 1;
            // 
            // gbClientProtocols
            // 
            this.gbClientProtocols.Controls.Add(this.clbClientProtocols);
            this.gbClientProtocols.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbClientProtocols.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.gbClientProtocols.Location = new System.Drawing.Point(267, 13);
            this.gbClientProtocols.Name = "gbClientProtocols";
            this.gbClientProtocols.Size = new System.Drawing.Size(240, 224);
            this.gbClientProtocols.TabIndex = 2;
            this.gbClientProtocols.TabStop = false;
            this.gbClientProtocols.Text = "Client Protocols";
            // 
            // clbClientProtocols
            // 
            this.clbClientProtocols.CheckOnClick = true;
            this.clbClientProtocols.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbClientProtocols.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clbClientProtocols.FormattingEnabled = true;
            this.clbClientProtocols.IntegralHeight = false;
            this.clbClientProtocols.Name = "clbClientProtocols";
            this.clbClientProtocols.TabIndex = 3;
            // 
            // gbCiphers
            // 
            this.gbCiphers.Controls.Add(this.clbCiphers);
            this.gbCiphers.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbCiphers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.gbCiphers.Location = new System.Drawing.Point(521, 13);
            this.gbCiphers.Name = "gbCiphers";
            this.gbCiphers.Size = new System.Drawing.Size(240, 224);
            this.gbCiphers.TabIndex = 4;
            this.gbCiphers.TabStop = false;
            this.gbCiphers.Text = "Ciphers";
            // 
            // clbCiphers
            // 
            this.clbCiphers.CheckOnClick = true;
            this.clbCiphers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbCiphers.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clbCiphers.FormattingEnabled = true;
            this.clbCiphers.IntegralHeight = false;
            this.clbCiphers.Name = "clbCiphers";
            this.clbCiphers.TabIndex = 5;
            // 
            // gbHashes
            // 
            this.gbHashes.Controls.Add(this.clbHashes);
            this.gbHashes.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbHashes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.gbHashes.Location = new System.Drawing.Point(13, 249);
            this.gbHashes.Name = "gbHashes";
            this.gbHashes.Size = new System.Drawing.Size(240, 224);
            this.gbHashes.TabIndex = 6;
            this.gbHashes.TabStop = false;
            this.gbHashes.Text = "Hashes";
            // 
            // clbHashes
            // 
            this.clbHashes.CheckOnClick = true;
            this.clbHashes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbHashes.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clbHashes.FormattingEnabled = true;
            this.clbHashes.IntegralHeight = false;
            this.clbHashes.Name = "clbHashes";
            this.clbHashes.TabIndex = 7;
            // 
            // gbKeyExchanges
            // 
            this.gbKeyExchanges.Controls.Add(this.clbKeyExchanges);
            this.gbKeyExchanges.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbKeyExchanges.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.gbKeyExchanges.Location = new System.Drawing.Point(267, 249);
            this.gbKeyExchanges.Name = "gbKeyExchanges";
            this.gbKeyExchanges.Size = new System.Drawing.Size(240, 224);
            this.gbKeyExchanges.TabIndex = 8;
            this.gbKeyExchanges.TabStop = false;
            this.gbKeyExchanges.Text = "Key Exchanges";
            // 
            // clbKeyExchanges
            // 
            this.clbKeyExchanges.CheckOnClick = true;
            this.clbKeyExchanges.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbKeyExchanges.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clbKeyExchanges.FormattingEnabled = true;
            this.clbKeyExchanges.IntegralHeight = false;
            this.clbKeyExchanges.Name = "clbKeyExchanges";
            this.clbKeyExchanges.TabIndex = 9;
            // 
            // SchannelControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbServerProtocols);
            this.Controls.Add(this.gbClientProtocols);
            this.Controls.Add(this.gbCiphers);
            this.Controls.Add(this.gbHashes);
            this.Controls.Add(this.gbKeyExchanges);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.Name = "SchannelControl";
            this.Size = new System.Drawing.Size(774, 498);
            this.gbServerProtocols.ResumeLayout(false);
            this.gbClientProtocols.ResumeLayout(false);
            this.gbCiphers.ResumeLayout(false);
            this.gbHashes.ResumeLayout(false);
            this.gbKeyExchanges.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbServerProtocols;
        public System.Windows.Forms.CheckedListBox clbServerProtocols;
        private System.Windows.Forms.GroupBox gbClientProtocols;
        public System.Windows.Forms.CheckedListBox clbClientProtocols;
        private System.Windows.Forms.GroupBox gbCiphers;
        public System.Windows.Forms.CheckedListBox clbCiphers;
        private System.Windows.Forms.GroupBox gbHashes;
        public System.Windows.Forms.CheckedListBox clbHashes;
        private System.Windows.Forms.GroupBox gbKeyExchanges;
        public System.Windows.Forms.CheckedListBox clbKeyExchanges;
    }
}
