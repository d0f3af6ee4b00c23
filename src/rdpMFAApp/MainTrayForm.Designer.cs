namespace rdpMFAApp
{
    partial class MainTrayForm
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
            this.labelCode = new System.Windows.Forms.Label();
            this.textBoxCode = new System.Windows.Forms.TextBox();
            this.labelEmail = new System.Windows.Forms.Label();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.labelLicenseKey = new System.Windows.Forms.Label();
            this.textBoxLicenseKey = new System.Windows.Forms.TextBox();
            this.buttonRegisterTotp = new System.Windows.Forms.Button();
            this.buttonVerifyTotp = new System.Windows.Forms.Button();
            this.buttonDeleteTotp = new System.Windows.Forms.Button();
            this.buttonActivateLicense = new System.Windows.Forms.Button();
            this.buttonLicenseInfo = new System.Windows.Forms.Button();
            this.textBoxReply = new System.Windows.Forms.TextBox();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelCode
            // 
            this.labelCode.AutoSize = true;
            this.labelCode.Location = new System.Drawing.Point(12, 15);
            this.labelCode.Name = "labelCode";
            this.labelCode.TabIndex = 0;
            this.labelCode.Text = "TOTP code:";
            // 
            // textBoxCode
            // 
            this.textBoxCode.Location = new System.Drawing.Point(96, 12);
            this.textBoxCode.Name = "textBoxCode";
            this.textBoxCode.Size = new System.Drawing.Size(276, 20);
            this.textBoxCode.TabIndex = 1;
            // 
            // labelEmail
            // 
            this.labelEmail.AutoSize = true;
            this.labelEmail.Location = new System.Drawing.Point(12, 41);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.TabIndex = 2;
            this.labelEmail.Text = "Email:";
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Location = new System.Drawing.Point(96, 38);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(276, 20);
            this.textBoxEmail.TabIndex = 3;
            // 
            // labelLicenseKey
            // 
            this.labelLicenseKey.AutoSize = true;
            this.labelLicenseKey.Location = new System.Drawing.Point(12, 67);
            this.labelLicenseKey.Name = "labelLicenseKey";
            this.labelLicenseKey.TabIndex = 4;
            this.labelLicenseKey.Text = "License key:";
            // 
            // textBoxLicenseKey
            // 
            this.textBoxLicenseKey.Location = new System.Drawing.Point(96, 64);
            this.textBoxLicenseKey.Name = "textBoxLicenseKey";
            this.textBoxLicenseKey.Size = new System.Drawing.Size(276, 20);
            this.textBoxLicenseKey.TabIndex = 5;
            // 
            // buttonRegisterTotp
            // 
            this.buttonRegisterTotp.Location = new System.Drawing.Point(12, 90);
            this.buttonRegisterTotp.Name = "buttonRegisterTotp";
            this.buttonRegisterTotp.Size = new System.Drawing.Size(120, 23);
            this.buttonRegisterTotp.TabIndex = 6;
            this.buttonRegisterTotp.Text = "Register TOTP";
            this.buttonRegisterTotp.UseVisualStyleBackColor = true;
            this.buttonRegisterTotp.Click += new System.EventHandler(this.buttonRegisterTotp_Click);
            // 
            // buttonVerifyTotp
            // 
            this.buttonVerifyTotp.Location = new System.Drawing.Point(132, 90);
            this.buttonVerifyTotp.Name = "buttonVerifyTotp";
            this.buttonVerifyTotp.Size = new System.Drawing.Size(120, 23);
            this.buttonVerifyTotp.TabIndex = 7;
            this.buttonVerifyTotp.Text = "Verify TOTP";
            this.buttonVerifyTotp.UseVisualStyleBackColor = true;
            this.buttonVerifyTotp.Click += new System.EventHandler(this.buttonVerifyTotp_Click);
            // 
            // buttonDeleteTotp
            // 
            this.buttonDeleteTotp.Location = new System.Drawing.Point(252, 90);
            this.buttonDeleteTotp.Name = "buttonDeleteTotp";
            this.buttonDeleteTotp.Size = new System.Drawing.Size(120, 23);
            this.buttonDeleteTotp.TabIndex = 8;
            this.buttonDeleteTotp.Text = "Delete TOTP";
            this.buttonDeleteTotp.UseVisualStyleBackColor = true;
            this.buttonDeleteTotp.Click += new System.EventHandler(this.buttonDeleteTotp_Click);
            // 
            // buttonActivateLicense
            // 
            this.buttonActivateLicense.Location = new System.Drawing.Point(12, 119);
            this.buttonActivateLicense.Name = "buttonActivateLicense";
            this.buttonActivateLicense.Size = new System.Drawing.Size(120, 23);
            this.buttonActivateLicense.TabIndex = 9;
            this.buttonActivateLicense.Text = "Activate license";
            this.buttonActivateLicense.UseVisualStyleBackColor = true;
            this.buttonActivateLicense.Click += new System.EventHandler(this.buttonActivateLicense_Click);
            // 
            // buttonLicenseInfo
            // 
            this.buttonLicenseInfo.Location = new System.Drawing.Point(132, 119);
            this.buttonLicenseInfo.Name = "buttonLicenseInfo";
            this.buttonLicenseInfo.Size = new System.Drawing.Size(120, 23);
            this.buttonLicenseInfo.TabIndex = 10;
            this.buttonLicenseInfo.Text = "License info";
            this.buttonLicenseInfo.UseVisualStyleBackColor = true;
            this.buttonLicenseInfo.Click += new System.EventHandler(this.buttonLicenseInfo_Click);
            // 
            // textBoxReply
            // 
            this.textBoxReply.Location = new System.Drawing.Point(12, 148);
            this.textBoxReply.Multiline = true;
            this.textBoxReply.Name = "textBoxReply";
            this.textBoxReply.ReadOnly = true;
            this.textBoxReply.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxReply.Size = new System.Drawing.Size(360, 101);
            this.textBoxReply.TabIndex = 11;
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.contextMenuStrip;
            this.notifyIcon.Text = "rdpMFAApp";
            this.notifyIcon.Visible = true;
            this.notifyIcon.DoubleClick += new System.EventHandler(this.showWindow);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(104, 48);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.showWindow);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // MainTrayForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 261);
            this.Controls.Add(this.textBoxReply);
            this.Controls.Add(this.buttonLicenseInfo);
            this.Controls.Add(this.buttonActivateLicense);
            this.Controls.Add(this.buttonDeleteTotp);
            this.Controls.Add(this.buttonVerifyTotp);
            this.Controls.Add(this.buttonRegisterTotp);
            this.Controls.Add(this.textBoxLicenseKey);
            this.Controls.Add(this.labelLicenseKey);
            this.Controls.Add(this.textBoxEmail);
            this.Controls.Add(this.labelEmail);
            this.Controls.Add(this.textBoxCode);
            this.Controls.Add(this.labelCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainTrayForm";
            this.Text = "rdpMFAApp";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainTrayForm_FormClosing);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelCode;
        private System.Windows.Forms.TextBox textBoxCode;
        private System.Windows.Forms.Label labelEmail;
        private System.Windows.Forms.TextBox textBoxEmail;
        private System.Windows.Forms.Label labelLicenseKey;
        private System.Windows.Forms.TextBox textBoxLicenseKey;
        private System.Windows.Forms.Button buttonRegisterTotp;
        private System.Windows.Forms.Button buttonVerifyTotp;
        private System.Windows.Forms.Button buttonDeleteTotp;
        private System.Windows.Forms.Button buttonActivateLicense;
        private System.Windows.Forms.Button buttonLicenseInfo;
        private System.Windows.Forms.TextBox textBoxReply;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
    }
}
