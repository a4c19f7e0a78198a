namespace IISCrypto.Main.Controls
{
    partial class CipherSuitesControl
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
            this.components = new System.ComponentModel.Container();
            this.clbCipherSuites = new System.Windows.Forms.CheckedListBox();
            this.btnAdd = new Welrizo.WinForms.Controls.FlatButton();
            this.btnUncheckAll = new Welrizo.WinForms.Controls.FlatButton();
            this.btnCheckAll = new Welrizo.WinForms.Controls.FlatButton();
            this.btnMoveDown = new Welrizo.WinForms.Controls.FlatButton();
            this.btnMoveUp = new Welrizo.WinForms.Controls.FlatButton();
            this.ttMain = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // clbCipherSuites
            // 
            this.clbCipherSuites.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.clbCipherSuites.CheckOnClick = true;
            this.clbCipherSuites.FormattingEnabled = true;
            this.clbCipherSuites.Location = new System.Drawing.Point(13, 13);
            this.clbCipherSuites.Name = "clbCipherSuites";
            this.clbCipherSuites.Size = new System.Drawing.Size(410, 429);
            this.clbCipherSuites.TabIndex = 0;
            this.clbCipherSuites.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbCipherSuites_ItemCheck);
            this.clbCipherSuites.MouseDown += new System.Windows.Forms.MouseEventHandler(this.clbCipherSuites_MouseDown);
            this.clbCipherSuites.MouseUp += new System.Windows.Forms.MouseEventHandler(this.clbCipherSuites_MouseUp);
            // 
            // btnAdd
            // 
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Image = global::IISCrypto.Main.Properties.Resources.btnAdd;
            this.btnAdd.Location = new System.Drawing.Point(429, 159);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(28, 24);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Tag = "";
            this.ttMain.SetToolTip(this.btnAdd, "Add new cipher suite");
            this.btnAdd.UseVisualStyleBackColor = true;
            // 
            // btnUncheckAll
            // 
            this.btnUncheckAll.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnUncheckAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUncheckAll.Image = global::IISCrypto.Main.Properties.Resources.btnUncheck;
            this.btnUncheckAll.Location = new System.Drawing.Point(429, 43);
            this.btnUncheckAll.Name = "btnUncheckAll";
            this.btnUncheckAll.Size = new System.Drawing.Size(28, 24);
            this.btnUncheckAll.TabIndex = 2;
            this.ttMain.SetToolTip(this.btnUncheckAll, "Uncheck all");
            this.btnUncheckAll.UseVisualStyleBackColor = true;
            this.btnUncheckAll.Click += new System.EventHandler(this.btnUncheckAll_Click);
            // 
            // btnCheckAll
            // 
            this.btnCheckAll.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnCheckAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCheckAll.Image = global::IISCrypto.Main.Properties.Resources.btnCheck;
            this.btnCheckAll.Location = new System.Drawing.Point(429, 13);
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.Size = new System.Drawing.Size(28, 24);
            this.btnCheckAll.TabIndex = 1;
            this.btnCheckAll.Tag = "";
            this.ttMain.SetToolTip(this.btnCheckAll, "Check all");
            this.btnCheckAll.UseVisualStyleBackColor = true;
            this.btnCheckAll.Click += new System.EventHandler(this.btnCheckAll_Click);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnMoveDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveDown.Image = global::IISCrypto.Main.Properties.Resources.btnDown;
            this.btnMoveDown.Location = new System.Drawing.Point(429, 116);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(28, 24);
            this.btnMoveDown.TabIndex = 4;
            this.ttMain.SetToolTip(this.btnMoveDown, "Move selected cipher suite down");
            this.btnMoveDown.UseVisualStyleBackColor = true;
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnMoveUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveUp.Image = global::IISCrypto.Main.Properties.Resources.btnUp;
            this.btnMoveUp.Location = new System.Drawing.Point(429, 86);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(28, 24);
            this.btnMoveUp.TabIndex = 3;
            this.ttMain.SetToolTip(this.btnMoveUp, "Move selected cipher suite up");
            this.btnMoveUp.UseVisualStyleBackColor = true;
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // CipherSuitesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnUncheckAll);
            this.Controls.Add(this.btnCheckAll);
            this.Controls.Add(this.btnMoveDown);
            this.Controls.Add(this.btnMoveUp);
            this.Controls.Add(this.clbCipherSuites);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.Name = "CipherSuitesControl";
            this.Size = new System.Drawing.Size(774, 455);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.CheckedListBox clbCipherSuites;
        private Welrizo.WinForms.Controls.FlatButton btnMoveUp;
        private Welrizo.WinForms.Controls.FlatButton btnMoveDown;
        private Welrizo.WinForms.Controls.FlatButton btnCheckAll;
        private Welrizo.WinForms.Controls.FlatButton btnUncheckAll;
        private System.Windows.Forms.ToolTip ttMain;
        public Welrizo.WinForms.Controls.FlatButton btnAdd;
    }
}
