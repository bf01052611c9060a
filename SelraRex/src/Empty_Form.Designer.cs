namespace SelraRex {
    partial class Empty_Form {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // Empty_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Empty_Form";
            this.Size = new System.Drawing.Size(513, 245);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
