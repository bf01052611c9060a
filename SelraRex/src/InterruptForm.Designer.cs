namespace SelraRex
{
    partial class InterruptForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InterruptForm));
            this.groupBoxInterruptHandling = new System.Windows.Forms.GroupBox();
            this.listBoxInterrupts = new System.Windows.Forms.ListBox();
            this.checkBoxGlobalInterruptEnable = new System.Windows.Forms.CheckBox();
            this.checkBoxPeripheralInterruptEnable = new System.Windows.Forms.CheckBox();
            this.checkBoxEnablePriorityLevelsOnInterrupts = new System.Windows.Forms.CheckBox();
            this.groupBoxInterrupts = new System.Windows.Forms.GroupBox();
            this.treeViewInterrupts = new System.Windows.Forms.TreeView();
            this.groupBoxInterruptHandling.SuspendLayout();
            this.groupBoxInterrupts.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxInterruptHandling
            // 
            this.groupBoxInterruptHandling.Controls.Add(this.listBoxInterrupts);
            this.groupBoxInterruptHandling.Controls.Add(this.checkBoxGlobalInterruptEnable);
            this.groupBoxInterruptHandling.Controls.Add(this.checkBoxPeripheralInterruptEnable);
            this.groupBoxInterruptHandling.Controls.Add(this.checkBoxEnablePriorityLevelsOnInterrupts);
            this.groupBoxInterruptHandling.Location = new System.Drawing.Point(2, 3);
            this.groupBoxInterruptHandling.Name = "groupBoxInterruptHandling";
            this.groupBoxInterruptHandling.Size = new System.Drawing.Size(303, 237);
            this.groupBoxInterruptHandling.TabIndex = 14;
            this.groupBoxInterruptHandling.TabStop = false;
            this.groupBoxInterruptHandling.Text = "Interrupt Handling";
            // 
            // listBoxInterrupts
            // 
            this.listBoxInterrupts.Dock = System.Windows.Forms.DockStyle.Top;
            this.listBoxInterrupts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxInterrupts.Location = new System.Drawing.Point(3, 16);
            this.listBoxInterrupts.Name = "listBoxInterrupts";
            this.listBoxInterrupts.Size = new System.Drawing.Size(297, 160);
            this.listBoxInterrupts.TabIndex = 15;
            this.listBoxInterrupts.SelectedIndexChanged += new System.EventHandler(this.listBoxInterrupts_SelectedIndexChanged);
            // 
            // checkBoxGlobalInterruptEnable
            // 
            this.checkBoxGlobalInterruptEnable.AutoSize = true;
            this.checkBoxGlobalInterruptEnable.Location = new System.Drawing.Point(3, 180);
            this.checkBoxGlobalInterruptEnable.Name = "checkBoxGlobalInterruptEnable";
            this.checkBoxGlobalInterruptEnable.Size = new System.Drawing.Size(134, 17);
            this.checkBoxGlobalInterruptEnable.TabIndex = 3;
            this.checkBoxGlobalInterruptEnable.Text = "Global Interrupt Enable";
            this.checkBoxGlobalInterruptEnable.UseVisualStyleBackColor = true;
            this.checkBoxGlobalInterruptEnable.CheckedChanged += new System.EventHandler(this.checkBoxGlobalInterruptEnable_CheckedChanged);
            this.checkBoxGlobalInterruptEnable.MouseHover += new System.EventHandler(this.checkBoxGlobalInterruptEnable_MouseHover);
            // 
            // checkBoxPeripheralInterruptEnable
            // 
            this.checkBoxPeripheralInterruptEnable.AutoSize = true;
            this.checkBoxPeripheralInterruptEnable.Location = new System.Drawing.Point(3, 198);
            this.checkBoxPeripheralInterruptEnable.Name = "checkBoxPeripheralInterruptEnable";
            this.checkBoxPeripheralInterruptEnable.Size = new System.Drawing.Size(151, 17);
            this.checkBoxPeripheralInterruptEnable.TabIndex = 2;
            this.checkBoxPeripheralInterruptEnable.Text = "Peripheral Interrupt Enable";
            this.checkBoxPeripheralInterruptEnable.UseVisualStyleBackColor = true;
            this.checkBoxPeripheralInterruptEnable.CheckedChanged += new System.EventHandler(this.checkBoxPeripheralInterruptEnable_CheckedChanged);
            this.checkBoxPeripheralInterruptEnable.MouseHover += new System.EventHandler(this.checkBoxPeripheralInterruptEnable_MouseHover);
            // 
            // checkBoxEnablePriorityLevelsOnInterrupts
            // 
            this.checkBoxEnablePriorityLevelsOnInterrupts.AutoSize = true;
            this.checkBoxEnablePriorityLevelsOnInterrupts.Location = new System.Drawing.Point(3, 216);
            this.checkBoxEnablePriorityLevelsOnInterrupts.Name = "checkBoxEnablePriorityLevelsOnInterrupts";
            this.checkBoxEnablePriorityLevelsOnInterrupts.Size = new System.Drawing.Size(183, 17);
            this.checkBoxEnablePriorityLevelsOnInterrupts.TabIndex = 1;
            this.checkBoxEnablePriorityLevelsOnInterrupts.Text = "Enable priority levels on interrupts";
            this.checkBoxEnablePriorityLevelsOnInterrupts.UseVisualStyleBackColor = true;
            this.checkBoxEnablePriorityLevelsOnInterrupts.CheckedChanged += new System.EventHandler(this.checkBoxEnablePriorityLevelsOnInterrupts_CheckedChanged);
            this.checkBoxEnablePriorityLevelsOnInterrupts.MouseHover += new System.EventHandler(this.checkBoxEnablePriorityLevelsOnInterrupts_MouseHover);
            // 
            // groupBoxInterrupts
            // 
            this.groupBoxInterrupts.Controls.Add(this.treeViewInterrupts);
            this.groupBoxInterrupts.Location = new System.Drawing.Point(2, 241);
            this.groupBoxInterrupts.Name = "groupBoxInterrupts";
            this.groupBoxInterrupts.Size = new System.Drawing.Size(303, 292);
            this.groupBoxInterrupts.TabIndex = 0;
            this.groupBoxInterrupts.TabStop = false;
            this.groupBoxInterrupts.Text = "Tree View Interrupts";
            // 
            // treeViewInterrupts
            // 
            this.treeViewInterrupts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewInterrupts.Location = new System.Drawing.Point(3, 16);
            this.treeViewInterrupts.Name = "treeViewInterrupts";
            this.treeViewInterrupts.PathSeparator = "\\r\\n";
            this.treeViewInterrupts.ShowNodeToolTips = true;
            this.treeViewInterrupts.Size = new System.Drawing.Size(297, 273);
            this.treeViewInterrupts.TabIndex = 16;
            // 
            // InterruptForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(308, 534);
            this.Controls.Add(this.groupBoxInterrupts);
            this.Controls.Add(this.groupBoxInterruptHandling);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InterruptForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Interrupts";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InterruptForm_FormClosing);
            this.groupBoxInterruptHandling.ResumeLayout(false);
            this.groupBoxInterruptHandling.PerformLayout();
            this.groupBoxInterrupts.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBoxInterruptHandling;
        public System.Windows.Forms.CheckBox checkBoxGlobalInterruptEnable;
        public System.Windows.Forms.CheckBox checkBoxPeripheralInterruptEnable;
        public System.Windows.Forms.CheckBox checkBoxEnablePriorityLevelsOnInterrupts;
        private System.Windows.Forms.GroupBox groupBoxInterrupts;
        private System.Windows.Forms.ListBox listBoxInterrupts;
        private System.Windows.Forms.TreeView treeViewInterrupts;
    }
}
