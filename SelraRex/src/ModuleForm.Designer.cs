namespace SelraRex
{
    partial class ModuleForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModuleForm));
            this.groupBoxSelectModule = new System.Windows.Forms.GroupBox();
            this.buttonCleanAll = new System.Windows.Forms.Button();
            this.checkedListBoxSelectModule = new System.Windows.Forms.CheckedListBox();
            this.listBoxSelectModule = new System.Windows.Forms.ListBox();
            this.groupBoxModuleProperties = new System.Windows.Forms.GroupBox();
            this.panelModuleProperties = new System.Windows.Forms.Panel();
            this.groupBoxCodeGenerated = new System.Windows.Forms.GroupBox();
            this.richTextBoxCodeGenerated = new System.Windows.Forms.RichTextBox();
            this.contextMenuStripCopy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxMutualModels = new System.Windows.Forms.GroupBox();
            this.richTextBoxModuleRelevantModules = new System.Windows.Forms.RichTextBox();
            this.groupBoxSelectModule.SuspendLayout();
            this.groupBoxModuleProperties.SuspendLayout();
            this.groupBoxCodeGenerated.SuspendLayout();
            this.contextMenuStripCopy.SuspendLayout();
            this.groupBoxMutualModels.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSelectModule
            // 
            this.groupBoxSelectModule.Controls.Add(this.buttonCleanAll);
            this.groupBoxSelectModule.Controls.Add(this.checkedListBoxSelectModule);
            this.groupBoxSelectModule.Controls.Add(this.listBoxSelectModule);
            this.groupBoxSelectModule.Location = new System.Drawing.Point(2, 3);
            this.groupBoxSelectModule.Name = "groupBoxSelectModule";
            this.groupBoxSelectModule.Size = new System.Drawing.Size(124, 418);
            this.groupBoxSelectModule.TabIndex = 4;
            this.groupBoxSelectModule.TabStop = false;
            this.groupBoxSelectModule.Text = "Select Module";
            // 
            // buttonCleanAll
            // 
            this.buttonCleanAll.Image = ((System.Drawing.Image)(resources.GetObject("buttonCleanAll.Image")));
            this.buttonCleanAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCleanAll.Location = new System.Drawing.Point(3, 384);
            this.buttonCleanAll.Name = "buttonCleanAll";
            this.buttonCleanAll.Size = new System.Drawing.Size(118, 30);
            this.buttonCleanAll.TabIndex = 1;
            this.buttonCleanAll.Text = "Clean All";
            this.buttonCleanAll.UseVisualStyleBackColor = true;
            this.buttonCleanAll.Click += new System.EventHandler(this.buttonCleanAll_Click);
            // 
            // checkedListBoxSelectModule
            // 
            this.checkedListBoxSelectModule.CausesValidation = false;
            this.checkedListBoxSelectModule.IntegralHeight = false;
            this.checkedListBoxSelectModule.Location = new System.Drawing.Point(3, 14);
            this.checkedListBoxSelectModule.Name = "checkedListBoxSelectModule";
            this.checkedListBoxSelectModule.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.checkedListBoxSelectModule.Size = new System.Drawing.Size(20, 364);
            this.checkedListBoxSelectModule.TabIndex = 0;
            this.checkedListBoxSelectModule.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkedListBoxSelectModule_MouseDown);
            // 
            // listBoxSelectModule
            // 
            this.listBoxSelectModule.BackColor = System.Drawing.SystemColors.Window;
            this.listBoxSelectModule.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.listBoxSelectModule.FormattingEnabled = true;
            this.listBoxSelectModule.ItemHeight = 15;
            this.listBoxSelectModule.Location = new System.Drawing.Point(26, 14);
            this.listBoxSelectModule.Name = "listBoxSelectModule";
            this.listBoxSelectModule.Size = new System.Drawing.Size(95, 364);
            this.listBoxSelectModule.TabIndex = 0;
            this.listBoxSelectModule.SelectedIndexChanged += new System.EventHandler(this.listBoxSelectModule_SelectedIndexChanged);
            // 
            // groupBoxModuleProperties
            // 
            this.groupBoxModuleProperties.Controls.Add(this.panelModuleProperties);
            this.groupBoxModuleProperties.Location = new System.Drawing.Point(130, 3);
            this.groupBoxModuleProperties.Name = "groupBoxModuleProperties";
            this.groupBoxModuleProperties.Size = new System.Drawing.Size(546, 269);
            this.groupBoxModuleProperties.TabIndex = 12;
            this.groupBoxModuleProperties.TabStop = false;
            this.groupBoxModuleProperties.Text = "Module Properties";
            // 
            // panelModuleProperties
            // 
            this.panelModuleProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelModuleProperties.Location = new System.Drawing.Point(3, 16);
            this.panelModuleProperties.Name = "panelModuleProperties";
            this.panelModuleProperties.Size = new System.Drawing.Size(540, 250);
            this.panelModuleProperties.TabIndex = 0;
            // 
            // groupBoxCodeGenerated
            // 
            this.groupBoxCodeGenerated.Controls.Add(this.richTextBoxCodeGenerated);
            this.groupBoxCodeGenerated.Location = new System.Drawing.Point(130, 275);
            this.groupBoxCodeGenerated.Name = "groupBoxCodeGenerated";
            this.groupBoxCodeGenerated.Size = new System.Drawing.Size(546, 258);
            this.groupBoxCodeGenerated.TabIndex = 13;
            this.groupBoxCodeGenerated.TabStop = false;
            this.groupBoxCodeGenerated.Text = "Code Generated";
            // 
            // richTextBoxCodeGenerated
            // 
            this.richTextBoxCodeGenerated.AccessibleName = "richTextBoxCodeGenerated";
            this.richTextBoxCodeGenerated.AutoWordSelection = true;
            this.richTextBoxCodeGenerated.BackColor = System.Drawing.Color.White;
            this.richTextBoxCodeGenerated.ContextMenuStrip = this.contextMenuStripCopy;
            this.richTextBoxCodeGenerated.DetectUrls = false;
            this.richTextBoxCodeGenerated.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxCodeGenerated.Location = new System.Drawing.Point(3, 16);
            this.richTextBoxCodeGenerated.Name = "richTextBoxCodeGenerated";
            this.richTextBoxCodeGenerated.ReadOnly = true;
            this.richTextBoxCodeGenerated.Size = new System.Drawing.Size(540, 239);
            this.richTextBoxCodeGenerated.TabIndex = 0;
            this.richTextBoxCodeGenerated.Text = "";
            this.richTextBoxCodeGenerated.WordWrap = false;
            this.richTextBoxCodeGenerated.TextChanged += new System.EventHandler(this.richTextBoxCodeGenerated_TextChanged);
            this.richTextBoxCodeGenerated.KeyUp += new System.Windows.Forms.KeyEventHandler(this.richTextBoxCodeGenerated_KeyUp);
            this.richTextBoxCodeGenerated.MouseDown += new System.Windows.Forms.MouseEventHandler(this.richTextBoxCodeGenerated_MouseDown);
            // 
            // contextMenuStripCopy
            // 
            this.contextMenuStripCopy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCopy});
            this.contextMenuStripCopy.Name = "contextMenuStripCopy";
            this.contextMenuStripCopy.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStripCopy.ShowImageMargin = false;
            this.contextMenuStripCopy.ShowItemToolTips = false;
            this.contextMenuStripCopy.Size = new System.Drawing.Size(128, 48);
            // 
            // toolStripMenuItemCopy
            // 
            this.toolStripMenuItemCopy.Name = "toolStripMenuItemCopy";
            this.toolStripMenuItemCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.toolStripMenuItemCopy.Size = new System.Drawing.Size(127, 22);
            this.toolStripMenuItemCopy.Text = "Copy";
            // 
            // groupBoxMutualModels
            // 
            this.groupBoxMutualModels.Controls.Add(this.richTextBoxModuleRelevantModules);
            this.groupBoxMutualModels.Location = new System.Drawing.Point(2, 425);
            this.groupBoxMutualModels.Name = "groupBoxMutualModels";
            this.groupBoxMutualModels.Size = new System.Drawing.Size(124, 108);
            this.groupBoxMutualModels.TabIndex = 15;
            this.groupBoxMutualModels.TabStop = false;
            this.groupBoxMutualModels.Text = "Mutual PIC Models";
            // 
            // richTextBoxModuleRelevantModules
            // 
            this.richTextBoxModuleRelevantModules.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxModuleRelevantModules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxModuleRelevantModules.Location = new System.Drawing.Point(3, 16);
            this.richTextBoxModuleRelevantModules.Name = "richTextBoxModuleRelevantModules";
            this.richTextBoxModuleRelevantModules.ReadOnly = true;
            this.richTextBoxModuleRelevantModules.Size = new System.Drawing.Size(118, 89);
            this.richTextBoxModuleRelevantModules.TabIndex = 15;
            this.richTextBoxModuleRelevantModules.Text = "";
            // 
            // ModuleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(680, 534);
            this.Controls.Add(this.groupBoxSelectModule);
            this.Controls.Add(this.groupBoxMutualModels);
            this.Controls.Add(this.groupBoxModuleProperties);
            this.Controls.Add(this.groupBoxCodeGenerated);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ModuleForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Modules";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ModuleForm_FormClosing);
            this.groupBoxSelectModule.ResumeLayout(false);
            this.groupBoxModuleProperties.ResumeLayout(false);
            this.groupBoxCodeGenerated.ResumeLayout(false);
            this.contextMenuStripCopy.ResumeLayout(false);
            this.groupBoxMutualModels.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxSelectModule;
        public System.Windows.Forms.ListBox listBoxSelectModule;
        private System.Windows.Forms.GroupBox groupBoxModuleProperties;
        public System.Windows.Forms.Panel panelModuleProperties;
        private System.Windows.Forms.GroupBox groupBoxCodeGenerated;
        public System.Windows.Forms.RichTextBox richTextBoxCodeGenerated;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripCopy;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCopy;
        public System.Windows.Forms.CheckedListBox checkedListBoxSelectModule;
        private System.Windows.Forms.Button buttonCleanAll;
        private System.Windows.Forms.GroupBox groupBoxMutualModels;
        public System.Windows.Forms.RichTextBox richTextBoxModuleRelevantModules;
    }
}
