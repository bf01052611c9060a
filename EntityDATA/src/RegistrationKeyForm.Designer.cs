namespace EntityDATA
{
    partial class RegistrationKeyForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegistrationKeyForm));
            this.textBoxLicenseKey = new System.Windows.Forms.TextBox();
            this.textBoxInstallationCode = new System.Windows.Forms.TextBox();
            this.textBoxActivationKey = new System.Windows.Forms.TextBox();
            this.buttonDAF_Activate = new System.Windows.Forms.Button();
            this.buttonDAF_Exit = new System.Windows.Forms.Button();
            this.labelLicenseKey = new System.Windows.Forms.Label();
            this.labelInstallationCode = new System.Windows.Forms.Label();
            this.labelActivationKey = new System.Windows.Forms.Label();
            this.labelProduct = new System.Windows.Forms.Label();
            this.textBoxProduct = new System.Windows.Forms.TextBox();
            this.pictureBoxHelpIcon = new System.Windows.Forms.PictureBox();
            this.buttonDAF_BUY = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxLicenseKey
            // 
            this.textBoxLicenseKey.Location = new System.Drawing.Point(147, 86);
            this.textBoxLicenseKey.MaxLength = 27;
            this.textBoxLicenseKey.Name = "textBoxLicenseKey";
            this.textBoxLicenseKey.Size = new System.Drawing.Size(207, 20);
            this.textBoxLicenseKey.TabIndex = 0;
            this.textBoxLicenseKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxLicenseKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLicenseKey_KeyPress);
            // 
            // textBoxInstallationCode
            // 
            this.textBoxInstallationCode.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxInstallationCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxInstallationCode.Location = new System.Drawing.Point(147, 53);
            this.textBoxInstallationCode.MaxLength = 27;
            this.textBoxInstallationCode.Name = "textBoxInstallationCode";
            this.textBoxInstallationCode.ReadOnly = true;
            this.textBoxInstallationCode.Size = new System.Drawing.Size(207, 20);
            this.textBoxInstallationCode.TabIndex = 1;
            this.textBoxInstallationCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxActivationKey
            // 
            this.textBoxActivationKey.Location = new System.Drawing.Point(147, 121);
            this.textBoxActivationKey.MaxLength = 27;
            this.textBoxActivationKey.Name = "textBoxActivationKey";
            this.textBoxActivationKey.Size = new System.Drawing.Size(207, 20);
            this.textBoxActivationKey.TabIndex = 2;
            this.textBoxActivationKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxActivationKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxActivationKey_KeyPress);
            // 
            // buttonDAF_Activate
            // 
            this.buttonDAF_Activate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonDAF_Activate.Location = new System.Drawing.Point(218, 169);
            this.buttonDAF_Activate.Name = "buttonDAF_Activate";
            this.buttonDAF_Activate.Size = new System.Drawing.Size(64, 28);
            this.buttonDAF_Activate.TabIndex = 4;
            this.buttonDAF_Activate.Text = "Activate";
            this.buttonDAF_Activate.UseVisualStyleBackColor = true;
            this.buttonDAF_Activate.Click += new System.EventHandler(this.buttonDAF_Activate_Click);
            // 
            // buttonDAF_Exit
            // 
            this.buttonDAF_Exit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonDAF_Exit.Location = new System.Drawing.Point(290, 169);
            this.buttonDAF_Exit.Name = "buttonDAF_Exit";
            this.buttonDAF_Exit.Size = new System.Drawing.Size(64, 28);
            this.buttonDAF_Exit.TabIndex = 5;
            this.buttonDAF_Exit.Text = "Exit";
            this.buttonDAF_Exit.UseVisualStyleBackColor = true;
            this.buttonDAF_Exit.Click += new System.EventHandler(this.buttonDAF_Exit_Click);
            // 
            // labelLicenseKey
            // 
            this.labelLicenseKey.AutoSize = true;
            this.labelLicenseKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelLicenseKey.Location = new System.Drawing.Point(22, 89);
            this.labelLicenseKey.Name = "labelLicenseKey";
            this.labelLicenseKey.Size = new System.Drawing.Size(88, 13);
            this.labelLicenseKey.TabIndex = 6;
            this.labelLicenseKey.Text = "License Key : ";
            // 
            // labelInstallationCode
            // 
            this.labelInstallationCode.AutoSize = true;
            this.labelInstallationCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelInstallationCode.Location = new System.Drawing.Point(22, 56);
            this.labelInstallationCode.Name = "labelInstallationCode";
            this.labelInstallationCode.Size = new System.Drawing.Size(110, 13);
            this.labelInstallationCode.TabIndex = 7;
            this.labelInstallationCode.Text = "Installation Code :";
            // 
            // labelActivationKey
            // 
            this.labelActivationKey.AutoSize = true;
            this.labelActivationKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelActivationKey.Location = new System.Drawing.Point(22, 124);
            this.labelActivationKey.Name = "labelActivationKey";
            this.labelActivationKey.Size = new System.Drawing.Size(97, 13);
            this.labelActivationKey.TabIndex = 8;
            this.labelActivationKey.Text = "Activation Key :";
            // 
            // labelProduct
            // 
            this.labelProduct.AutoSize = true;
            this.labelProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelProduct.Location = new System.Drawing.Point(22, 22);
            this.labelProduct.Name = "labelProduct";
            this.labelProduct.Size = new System.Drawing.Size(59, 13);
            this.labelProduct.TabIndex = 9;
            this.labelProduct.Text = "Product :";
            // 
            // textBoxProduct
            // 
            this.textBoxProduct.Location = new System.Drawing.Point(147, 19);
            this.textBoxProduct.Name = "textBoxProduct";
            this.textBoxProduct.ReadOnly = true;
            this.textBoxProduct.Size = new System.Drawing.Size(207, 20);
            this.textBoxProduct.TabIndex = 10;
            this.textBoxProduct.Text = "Lumora - PIC® Configuration Tool";
            this.textBoxProduct.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pictureBoxHelpIcon
            // 
            this.pictureBoxHelpIcon.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxHelpIcon.ErrorImage")));
            this.pictureBoxHelpIcon.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHelpIcon.Image")));
            this.pictureBoxHelpIcon.Location = new System.Drawing.Point(38, 156);
            this.pictureBoxHelpIcon.Name = "pictureBoxHelpIcon";
            this.pictureBoxHelpIcon.Size = new System.Drawing.Size(53, 45);
            this.pictureBoxHelpIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxHelpIcon.TabIndex = 11;
            this.pictureBoxHelpIcon.TabStop = false;
            this.pictureBoxHelpIcon.Click += new System.EventHandler(this.pictureBoxHelpIcon_Click);
            // 
            // buttonDAF_BUY
            // 
            this.buttonDAF_BUY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDAF_BUY.Location = new System.Drawing.Point(147, 169);
            this.buttonDAF_BUY.Name = "buttonDAF_BUY";
            this.buttonDAF_BUY.Size = new System.Drawing.Size(64, 28);
            this.buttonDAF_BUY.TabIndex = 12;
            this.buttonDAF_BUY.Text = "Buy";
            this.buttonDAF_BUY.UseVisualStyleBackColor = true;
            this.buttonDAF_BUY.Click += new System.EventHandler(this.buttonDAF_BUY_Click);
            // 
            // RegistrationKeyForm
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(376, 212);
            this.Controls.Add(this.buttonDAF_BUY);
            this.Controls.Add(this.pictureBoxHelpIcon);
            this.Controls.Add(this.textBoxProduct);
            this.Controls.Add(this.labelProduct);
            this.Controls.Add(this.labelActivationKey);
            this.Controls.Add(this.labelInstallationCode);
            this.Controls.Add(this.labelLicenseKey);
            this.Controls.Add(this.buttonDAF_Exit);
            this.Controls.Add(this.buttonDAF_Activate);
            this.Controls.Add(this.textBoxActivationKey);
            this.Controls.Add(this.textBoxInstallationCode);
            this.Controls.Add(this.textBoxLicenseKey);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegistrationKeyForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lumora - Activation Form";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RegistrationKeyForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxInstallationCode;
        private System.Windows.Forms.Button buttonDAF_Activate;
        private System.Windows.Forms.Button buttonDAF_Exit;
        private System.Windows.Forms.Label labelLicenseKey;
        private System.Windows.Forms.Label labelInstallationCode;
        private System.Windows.Forms.Label labelActivationKey;
        private System.Windows.Forms.Label labelProduct;
        private System.Windows.Forms.TextBox textBoxProduct;
        private System.Windows.Forms.PictureBox pictureBoxHelpIcon;
        private System.Windows.Forms.Button buttonDAF_BUY;
        public System.Windows.Forms.TextBox textBoxLicenseKey;
        public System.Windows.Forms.TextBox textBoxActivationKey;
    }
}
