namespace SelraRex
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.groupBoxChooseCompiler = new System.Windows.Forms.GroupBox();
            this.radioButtoMicroC = new System.Windows.Forms.RadioButton();
            this.radioButtonHITECH = new System.Windows.Forms.RadioButton();
            this.groupBoxOscillatorFrequency = new System.Windows.Forms.GroupBox();
            this.labelMaxOSCFrequency = new System.Windows.Forms.Label();
            this.labelnputOscillatorFrequencyUnits = new System.Windows.Forms.Label();
            this.textBoxInputOscillatorFrequency = new System.Windows.Forms.TextBox();
            this.labelInputOscillatorFrequency = new System.Windows.Forms.Label();
            this.buttonEXITAPP = new System.Windows.Forms.Button();
            this.imageListIcons24px = new System.Windows.Forms.ImageList(this.components);
            this.imageListIcons16px = new System.Windows.Forms.ImageList(this.components);
            this.buttonABOUTAPP = new System.Windows.Forms.Button();
            this.buttonSAVETOCLIPBOARDAPP = new System.Windows.Forms.Button();
            this.buttonSAVECURRENTTOFILEAPP = new System.Windows.Forms.Button();
            this.buttonSAVEALLTOFILE = new System.Windows.Forms.Button();
            this.buttonWEBSITEAPP = new System.Windows.Forms.Button();
            this.groupBoxCodeOptions = new System.Windows.Forms.GroupBox();
            this.radioButtonHex = new System.Windows.Forms.RadioButton();
            this.radioButtonDecimal = new System.Windows.Forms.RadioButton();
            this.radioButtonBinary = new System.Windows.Forms.RadioButton();
            this.checkBoxNoComments = new System.Windows.Forms.CheckBox();
            this.checkBoxByteMode = new System.Windows.Forms.CheckBox();
            this.checkBoxDockWindows = new System.Windows.Forms.CheckBox();
            this.groupBoxAppearance = new System.Windows.Forms.GroupBox();
            this.checkBoxCleanUponChange = new System.Windows.Forms.CheckBox();
            this.groupBoxSave = new System.Windows.Forms.GroupBox();
            this.buttonSAVEALLTOCLIPBOARDAPP = new System.Windows.Forms.Button();
            this.groupBoxNotifications = new System.Windows.Forms.GroupBox();
            this.checkBoxCancelErrors = new System.Windows.Forms.CheckBox();
            this.checkBoxCancelWarnings = new System.Windows.Forms.CheckBox();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageHome = new System.Windows.Forms.TabPage();
            this.groupBoxCopy = new System.Windows.Forms.GroupBox();
            this.groupBoxDatasheet = new System.Windows.Forms.GroupBox();
            this.buttonDownloadDataSheet = new System.Windows.Forms.Button();
            this.progressBarDownloadDataSheet = new System.Windows.Forms.ProgressBar();
            this.groupBoxSelectModel = new System.Windows.Forms.GroupBox();
            this.pictureBoxSearchModel = new System.Windows.Forms.PictureBox();
            this.comboBoxSelectModel = new System.Windows.Forms.ComboBox();
            this.textBoxSearchModel = new System.Windows.Forms.TextBox();
            this.tabPageSettings = new System.Windows.Forms.TabPage();
            this.tabPageHelp = new System.Windows.Forms.TabPage();
            this.buttonHELPAPP = new System.Windows.Forms.Button();
            this.buttonREGISTERAPP = new System.Windows.Forms.Button();
            this.NotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStripNI = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemNIAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemNIInterrupts = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemNIModules = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMain = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemNIExit = new System.Windows.Forms.ToolStripMenuItem();
            this.timerDump = new System.Windows.Forms.Timer(this.components);
            this.buttonInterruptsForm = new System.Windows.Forms.Button();
            this.buttonModulesForm = new System.Windows.Forms.Button();
            this.timer_Dump = new System.Windows.Forms.Timer(this.components);
            this.groupBoxChooseCompiler.SuspendLayout();
            this.groupBoxOscillatorFrequency.SuspendLayout();
            this.groupBoxCodeOptions.SuspendLayout();
            this.groupBoxAppearance.SuspendLayout();
            this.groupBoxSave.SuspendLayout();
            this.groupBoxNotifications.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPageHome.SuspendLayout();
            this.groupBoxCopy.SuspendLayout();
            this.groupBoxDatasheet.SuspendLayout();
            this.groupBoxSelectModel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSearchModel)).BeginInit();
            this.tabPageSettings.SuspendLayout();
            this.tabPageHelp.SuspendLayout();
            this.contextMenuStripNI.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxChooseCompiler
            // 
            this.groupBoxChooseCompiler.Controls.Add(this.radioButtoMicroC);
            this.groupBoxChooseCompiler.Controls.Add(this.radioButtonHITECH);
            this.groupBoxChooseCompiler.Location = new System.Drawing.Point(6, 4);
            this.groupBoxChooseCompiler.Name = "groupBoxChooseCompiler";
            this.groupBoxChooseCompiler.Size = new System.Drawing.Size(104, 94);
            this.groupBoxChooseCompiler.TabIndex = 0;
            this.groupBoxChooseCompiler.TabStop = false;
            this.groupBoxChooseCompiler.Text = "Choose Compiler";
            // 
            // radioButtoMicroC
            // 
            this.radioButtoMicroC.AutoSize = true;
            this.radioButtoMicroC.Location = new System.Drawing.Point(17, 55);
            this.radioButtoMicroC.Name = "radioButtoMicroC";
            this.radioButtoMicroC.Size = new System.Drawing.Size(57, 17);
            this.radioButtoMicroC.TabIndex = 0;
            this.radioButtoMicroC.Text = "mikroC";
            this.radioButtoMicroC.UseVisualStyleBackColor = true;
            this.radioButtoMicroC.CheckedChanged += new System.EventHandler(this.SelectCompiler);
            // 
            // radioButtonHITECH
            // 
            this.radioButtonHITECH.AutoSize = true;
            this.radioButtonHITECH.Checked = true;
            this.radioButtonHITECH.Location = new System.Drawing.Point(17, 23);
            this.radioButtonHITECH.Name = "radioButtonHITECH";
            this.radioButtonHITECH.Size = new System.Drawing.Size(68, 17);
            this.radioButtonHITECH.TabIndex = 0;
            this.radioButtonHITECH.TabStop = true;
            this.radioButtonHITECH.Text = "HI-TECH";
            this.radioButtonHITECH.UseVisualStyleBackColor = true;
            this.radioButtonHITECH.CheckedChanged += new System.EventHandler(this.SelectCompiler);
            // 
            // groupBoxOscillatorFrequency
            // 
            this.groupBoxOscillatorFrequency.Controls.Add(this.labelMaxOSCFrequency);
            this.groupBoxOscillatorFrequency.Controls.Add(this.labelnputOscillatorFrequencyUnits);
            this.groupBoxOscillatorFrequency.Controls.Add(this.textBoxInputOscillatorFrequency);
            this.groupBoxOscillatorFrequency.Controls.Add(this.labelInputOscillatorFrequency);
            this.groupBoxOscillatorFrequency.Location = new System.Drawing.Point(117, 4);
            this.groupBoxOscillatorFrequency.Name = "groupBoxOscillatorFrequency";
            this.groupBoxOscillatorFrequency.Size = new System.Drawing.Size(130, 94);
            this.groupBoxOscillatorFrequency.TabIndex = 0;
            this.groupBoxOscillatorFrequency.TabStop = false;
            this.groupBoxOscillatorFrequency.Text = "Oscillator Frequency";
            // 
            // labelMaxOSCFrequency
            // 
            this.labelMaxOSCFrequency.AutoSize = true;
            this.labelMaxOSCFrequency.Location = new System.Drawing.Point(6, 45);
            this.labelMaxOSCFrequency.Name = "labelMaxOSCFrequency";
            this.labelMaxOSCFrequency.Size = new System.Drawing.Size(60, 13);
            this.labelMaxOSCFrequency.TabIndex = 3;
            this.labelMaxOSCFrequency.Text = "Max Freq. :";
            // 
            // labelnputOscillatorFrequencyUnits
            // 
            this.labelnputOscillatorFrequencyUnits.AutoSize = true;
            this.labelnputOscillatorFrequencyUnits.Location = new System.Drawing.Point(84, 70);
            this.labelnputOscillatorFrequencyUnits.Name = "labelnputOscillatorFrequencyUnits";
            this.labelnputOscillatorFrequencyUnits.Size = new System.Drawing.Size(29, 13);
            this.labelnputOscillatorFrequencyUnits.TabIndex = 2;
            this.labelnputOscillatorFrequencyUnits.Text = "MHz";
            // 
            // textBoxInputOscillatorFrequency
            // 
            this.textBoxInputOscillatorFrequency.Location = new System.Drawing.Point(9, 67);
            this.textBoxInputOscillatorFrequency.MaxLength = 15;
            this.textBoxInputOscillatorFrequency.Name = "textBoxInputOscillatorFrequency";
            this.textBoxInputOscillatorFrequency.Size = new System.Drawing.Size(75, 20);
            this.textBoxInputOscillatorFrequency.TabIndex = 1;
            this.textBoxInputOscillatorFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxInputOscillatorFrequency.TextChanged += new System.EventHandler(this.textBoxInputOscillatorFrequency_TextChanged);
            this.textBoxInputOscillatorFrequency.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxInputOscillatorFrequency_KeyPress);
            // 
            // labelInputOscillatorFrequency
            // 
            this.labelInputOscillatorFrequency.AutoSize = true;
            this.labelInputOscillatorFrequency.Location = new System.Drawing.Point(6, 22);
            this.labelInputOscillatorFrequency.Name = "labelInputOscillatorFrequency";
            this.labelInputOscillatorFrequency.Size = new System.Drawing.Size(83, 13);
            this.labelInputOscillatorFrequency.TabIndex = 0;
            this.labelInputOscillatorFrequency.Text = "Input OSC Freq.";
            // 
            // buttonEXITAPP
            // 
            this.buttonEXITAPP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEXITAPP.ImageKey = "Exit-24px.png";
            this.buttonEXITAPP.ImageList = this.imageListIcons24px;
            this.buttonEXITAPP.Location = new System.Drawing.Point(520, 38);
            this.buttonEXITAPP.Name = "buttonEXITAPP";
            this.buttonEXITAPP.Size = new System.Drawing.Size(84, 32);
            this.buttonEXITAPP.TabIndex = 6;
            this.buttonEXITAPP.Text = "EXIT";
            this.buttonEXITAPP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEXITAPP.UseVisualStyleBackColor = true;
            this.buttonEXITAPP.Click += new System.EventHandler(this.buttonEXITAPP_Click);
            // 
            // imageListIcons24px
            // 
            this.imageListIcons24px.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIcons24px.ImageStream")));
            this.imageListIcons24px.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListIcons24px.Images.SetKeyName(0, "About-24px.png");
            this.imageListIcons24px.Images.SetKeyName(1, "ClearAll-24px.png");
            this.imageListIcons24px.Images.SetKeyName(2, "CopyAll-24px.png");
            this.imageListIcons24px.Images.SetKeyName(3, "CopyThis-24px.png");
            this.imageListIcons24px.Images.SetKeyName(4, "Datasheet-24px.png");
            this.imageListIcons24px.Images.SetKeyName(5, "Exit-24px.png");
            this.imageListIcons24px.Images.SetKeyName(6, "SaveAll-24px.png");
            this.imageListIcons24px.Images.SetKeyName(7, "SaveThis-24px.png");
            this.imageListIcons24px.Images.SetKeyName(8, "Site-24px.png");
            this.imageListIcons24px.Images.SetKeyName(9, "Buy-24px.png");
            this.imageListIcons24px.Images.SetKeyName(10, "Key-24.png");
            this.imageListIcons24px.Images.SetKeyName(11, "Book-Open-24.gif");
            this.imageListIcons24px.Images.SetKeyName(12, "Book2-Open-24.gif");
            // 
            // imageListIcons16px
            // 
            this.imageListIcons16px.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIcons16px.ImageStream")));
            this.imageListIcons16px.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListIcons16px.Images.SetKeyName(0, "Help-16px.png");
            this.imageListIcons16px.Images.SetKeyName(1, "Home-16px.png");
            this.imageListIcons16px.Images.SetKeyName(2, "Settings-16px.png");
            this.imageListIcons16px.Images.SetKeyName(3, "Eraser-16px.png");
            this.imageListIcons16px.Images.SetKeyName(4, "Interrupts-16px.png");
            this.imageListIcons16px.Images.SetKeyName(5, "Modules-16px.png");
            // 
            // buttonABOUTAPP
            // 
            this.buttonABOUTAPP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonABOUTAPP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonABOUTAPP.ImageKey = "About-24px.png";
            this.buttonABOUTAPP.ImageList = this.imageListIcons24px;
            this.buttonABOUTAPP.Location = new System.Drawing.Point(77, 38);
            this.buttonABOUTAPP.Name = "buttonABOUTAPP";
            this.buttonABOUTAPP.Size = new System.Drawing.Size(84, 32);
            this.buttonABOUTAPP.TabIndex = 7;
            this.buttonABOUTAPP.Text = "ABOUT";
            this.buttonABOUTAPP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonABOUTAPP.UseVisualStyleBackColor = true;
            this.buttonABOUTAPP.Click += new System.EventHandler(this.buttonABOUTAPP_Click);
            // 
            // buttonSAVETOCLIPBOARDAPP
            // 
            this.buttonSAVETOCLIPBOARDAPP.Enabled = false;
            this.buttonSAVETOCLIPBOARDAPP.Image = ((System.Drawing.Image)(resources.GetObject("buttonSAVETOCLIPBOARDAPP.Image")));
            this.buttonSAVETOCLIPBOARDAPP.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSAVETOCLIPBOARDAPP.Location = new System.Drawing.Point(6, 56);
            this.buttonSAVETOCLIPBOARDAPP.Name = "buttonSAVETOCLIPBOARDAPP";
            this.buttonSAVETOCLIPBOARDAPP.Size = new System.Drawing.Size(66, 30);
            this.buttonSAVETOCLIPBOARDAPP.TabIndex = 8;
            this.buttonSAVETOCLIPBOARDAPP.Text = "This";
            this.buttonSAVETOCLIPBOARDAPP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSAVETOCLIPBOARDAPP.UseVisualStyleBackColor = true;
            this.buttonSAVETOCLIPBOARDAPP.Click += new System.EventHandler(this.buttonSAVETOCLIPBOARDAPP_Click);
            // 
            // buttonSAVECURRENTTOFILEAPP
            // 
            this.buttonSAVECURRENTTOFILEAPP.Enabled = false;
            this.buttonSAVECURRENTTOFILEAPP.Image = ((System.Drawing.Image)(resources.GetObject("buttonSAVECURRENTTOFILEAPP.Image")));
            this.buttonSAVECURRENTTOFILEAPP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSAVECURRENTTOFILEAPP.Location = new System.Drawing.Point(6, 56);
            this.buttonSAVECURRENTTOFILEAPP.Name = "buttonSAVECURRENTTOFILEAPP";
            this.buttonSAVECURRENTTOFILEAPP.Size = new System.Drawing.Size(66, 30);
            this.buttonSAVECURRENTTOFILEAPP.TabIndex = 9;
            this.buttonSAVECURRENTTOFILEAPP.Text = "This";
            this.buttonSAVECURRENTTOFILEAPP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSAVECURRENTTOFILEAPP.UseVisualStyleBackColor = true;
            this.buttonSAVECURRENTTOFILEAPP.Click += new System.EventHandler(this.buttonSAVETOFILEAPP_Click);
            // 
            // buttonSAVEALLTOFILE
            // 
            this.buttonSAVEALLTOFILE.Enabled = false;
            this.buttonSAVEALLTOFILE.Image = ((System.Drawing.Image)(resources.GetObject("buttonSAVEALLTOFILE.Image")));
            this.buttonSAVEALLTOFILE.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSAVEALLTOFILE.Location = new System.Drawing.Point(6, 20);
            this.buttonSAVEALLTOFILE.Name = "buttonSAVEALLTOFILE";
            this.buttonSAVEALLTOFILE.Size = new System.Drawing.Size(66, 30);
            this.buttonSAVEALLTOFILE.TabIndex = 11;
            this.buttonSAVEALLTOFILE.Text = "All";
            this.buttonSAVEALLTOFILE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSAVEALLTOFILE.UseVisualStyleBackColor = true;
            this.buttonSAVEALLTOFILE.Click += new System.EventHandler(this.buttonSAVEALLTOFILE_Click);
            // 
            // buttonWEBSITEAPP
            // 
            this.buttonWEBSITEAPP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonWEBSITEAPP.ImageKey = "Site-24px.png";
            this.buttonWEBSITEAPP.ImageList = this.imageListIcons24px;
            this.buttonWEBSITEAPP.Location = new System.Drawing.Point(184, 38);
            this.buttonWEBSITEAPP.Name = "buttonWEBSITEAPP";
            this.buttonWEBSITEAPP.Size = new System.Drawing.Size(84, 32);
            this.buttonWEBSITEAPP.TabIndex = 12;
            this.buttonWEBSITEAPP.Text = "VISIT US";
            this.buttonWEBSITEAPP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonWEBSITEAPP.UseVisualStyleBackColor = true;
            this.buttonWEBSITEAPP.Click += new System.EventHandler(this.buttonWEBSITEAPP_Click);
            // 
            // groupBoxCodeOptions
            // 
            this.groupBoxCodeOptions.Controls.Add(this.radioButtonHex);
            this.groupBoxCodeOptions.Controls.Add(this.radioButtonDecimal);
            this.groupBoxCodeOptions.Controls.Add(this.radioButtonBinary);
            this.groupBoxCodeOptions.Controls.Add(this.checkBoxNoComments);
            this.groupBoxCodeOptions.Controls.Add(this.checkBoxByteMode);
            this.groupBoxCodeOptions.Location = new System.Drawing.Point(6, 4);
            this.groupBoxCodeOptions.Name = "groupBoxCodeOptions";
            this.groupBoxCodeOptions.Size = new System.Drawing.Size(184, 94);
            this.groupBoxCodeOptions.TabIndex = 14;
            this.groupBoxCodeOptions.TabStop = false;
            this.groupBoxCodeOptions.Text = "Code Options";
            // 
            // radioButtonHex
            // 
            this.radioButtonHex.AutoSize = true;
            this.radioButtonHex.Location = new System.Drawing.Point(112, 65);
            this.radioButtonHex.Name = "radioButtonHex";
            this.radioButtonHex.Size = new System.Drawing.Size(44, 17);
            this.radioButtonHex.TabIndex = 4;
            this.radioButtonHex.Text = "Hex";
            this.radioButtonHex.UseVisualStyleBackColor = true;
            this.radioButtonHex.CheckedChanged += new System.EventHandler(this.SelectCodeType);
            // 
            // radioButtonDecimal
            // 
            this.radioButtonDecimal.AutoSize = true;
            this.radioButtonDecimal.Location = new System.Drawing.Point(112, 42);
            this.radioButtonDecimal.Name = "radioButtonDecimal";
            this.radioButtonDecimal.Size = new System.Drawing.Size(63, 17);
            this.radioButtonDecimal.TabIndex = 3;
            this.radioButtonDecimal.Text = "Decimal";
            this.radioButtonDecimal.UseVisualStyleBackColor = true;
            this.radioButtonDecimal.CheckedChanged += new System.EventHandler(this.SelectCodeType);
            // 
            // radioButtonBinary
            // 
            this.radioButtonBinary.AutoSize = true;
            this.radioButtonBinary.Checked = true;
            this.radioButtonBinary.Location = new System.Drawing.Point(112, 19);
            this.radioButtonBinary.Name = "radioButtonBinary";
            this.radioButtonBinary.Size = new System.Drawing.Size(54, 17);
            this.radioButtonBinary.TabIndex = 2;
            this.radioButtonBinary.TabStop = true;
            this.radioButtonBinary.Text = "Binary";
            this.radioButtonBinary.UseVisualStyleBackColor = true;
            this.radioButtonBinary.CheckedChanged += new System.EventHandler(this.SelectCodeType);
            // 
            // checkBoxNoComments
            // 
            this.checkBoxNoComments.AutoSize = true;
            this.checkBoxNoComments.Location = new System.Drawing.Point(6, 55);
            this.checkBoxNoComments.Name = "checkBoxNoComments";
            this.checkBoxNoComments.Size = new System.Drawing.Size(92, 17);
            this.checkBoxNoComments.TabIndex = 1;
            this.checkBoxNoComments.Text = "No Comments";
            this.checkBoxNoComments.UseVisualStyleBackColor = true;
            this.checkBoxNoComments.CheckedChanged += new System.EventHandler(this.checkBoxNoComments_CheckedChanged);
            // 
            // checkBoxByteMode
            // 
            this.checkBoxByteMode.AutoSize = true;
            this.checkBoxByteMode.Location = new System.Drawing.Point(6, 26);
            this.checkBoxByteMode.Name = "checkBoxByteMode";
            this.checkBoxByteMode.Size = new System.Drawing.Size(77, 17);
            this.checkBoxByteMode.TabIndex = 0;
            this.checkBoxByteMode.Text = "Byte Mode";
            this.checkBoxByteMode.UseVisualStyleBackColor = true;
            this.checkBoxByteMode.CheckedChanged += new System.EventHandler(this.checkBoxByteMode_CheckedChanged);
            // 
            // checkBoxDockWindows
            // 
            this.checkBoxDockWindows.AutoSize = true;
            this.checkBoxDockWindows.Location = new System.Drawing.Point(6, 55);
            this.checkBoxDockWindows.Name = "checkBoxDockWindows";
            this.checkBoxDockWindows.Size = new System.Drawing.Size(99, 17);
            this.checkBoxDockWindows.TabIndex = 16;
            this.checkBoxDockWindows.Text = "Dock Windows";
            this.checkBoxDockWindows.UseVisualStyleBackColor = true;
            this.checkBoxDockWindows.CheckedChanged += new System.EventHandler(this.MainForm_Move);
            // 
            // groupBoxAppearance
            // 
            this.groupBoxAppearance.Controls.Add(this.checkBoxDockWindows);
            this.groupBoxAppearance.Controls.Add(this.checkBoxCleanUponChange);
            this.groupBoxAppearance.Location = new System.Drawing.Point(324, 4);
            this.groupBoxAppearance.Name = "groupBoxAppearance";
            this.groupBoxAppearance.Size = new System.Drawing.Size(136, 94);
            this.groupBoxAppearance.TabIndex = 17;
            this.groupBoxAppearance.TabStop = false;
            this.groupBoxAppearance.Text = "Appearance";
            // 
            // checkBoxCleanUponChange
            // 
            this.checkBoxCleanUponChange.AutoSize = true;
            this.checkBoxCleanUponChange.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.checkBoxCleanUponChange.ImageKey = "(none)";
            this.checkBoxCleanUponChange.Location = new System.Drawing.Point(6, 27);
            this.checkBoxCleanUponChange.Name = "checkBoxCleanUponChange";
            this.checkBoxCleanUponChange.Size = new System.Drawing.Size(122, 17);
            this.checkBoxCleanUponChange.TabIndex = 20;
            this.checkBoxCleanUponChange.Text = "Clean Upon Change";
            this.checkBoxCleanUponChange.UseVisualStyleBackColor = true;
            // 
            // groupBoxSave
            // 
            this.groupBoxSave.Controls.Add(this.buttonSAVECURRENTTOFILEAPP);
            this.groupBoxSave.Controls.Add(this.buttonSAVEALLTOFILE);
            this.groupBoxSave.Location = new System.Drawing.Point(391, 4);
            this.groupBoxSave.Name = "groupBoxSave";
            this.groupBoxSave.Size = new System.Drawing.Size(78, 94);
            this.groupBoxSave.TabIndex = 18;
            this.groupBoxSave.TabStop = false;
            this.groupBoxSave.Text = "Save";
            // 
            // buttonSAVEALLTOCLIPBOARDAPP
            // 
            this.buttonSAVEALLTOCLIPBOARDAPP.Enabled = false;
            this.buttonSAVEALLTOCLIPBOARDAPP.Image = ((System.Drawing.Image)(resources.GetObject("buttonSAVEALLTOCLIPBOARDAPP.Image")));
            this.buttonSAVEALLTOCLIPBOARDAPP.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSAVEALLTOCLIPBOARDAPP.Location = new System.Drawing.Point(6, 20);
            this.buttonSAVEALLTOCLIPBOARDAPP.Name = "buttonSAVEALLTOCLIPBOARDAPP";
            this.buttonSAVEALLTOCLIPBOARDAPP.Size = new System.Drawing.Size(66, 30);
            this.buttonSAVEALLTOCLIPBOARDAPP.TabIndex = 12;
            this.buttonSAVEALLTOCLIPBOARDAPP.Text = "All";
            this.buttonSAVEALLTOCLIPBOARDAPP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSAVEALLTOCLIPBOARDAPP.UseVisualStyleBackColor = true;
            this.buttonSAVEALLTOCLIPBOARDAPP.Click += new System.EventHandler(this.buttonSAVEALLTOCLIPBOARDAPP_Click);
            // 
            // groupBoxNotifications
            // 
            this.groupBoxNotifications.Controls.Add(this.checkBoxCancelErrors);
            this.groupBoxNotifications.Controls.Add(this.checkBoxCancelWarnings);
            this.groupBoxNotifications.Location = new System.Drawing.Point(197, 4);
            this.groupBoxNotifications.Name = "groupBoxNotifications";
            this.groupBoxNotifications.Size = new System.Drawing.Size(121, 94);
            this.groupBoxNotifications.TabIndex = 20;
            this.groupBoxNotifications.TabStop = false;
            this.groupBoxNotifications.Text = "Notifications";
            // 
            // checkBoxCancelErrors
            // 
            this.checkBoxCancelErrors.AutoSize = true;
            this.checkBoxCancelErrors.Location = new System.Drawing.Point(10, 55);
            this.checkBoxCancelErrors.Name = "checkBoxCancelErrors";
            this.checkBoxCancelErrors.Size = new System.Drawing.Size(89, 17);
            this.checkBoxCancelErrors.TabIndex = 1;
            this.checkBoxCancelErrors.Text = "Cancel Errors";
            this.checkBoxCancelErrors.UseVisualStyleBackColor = true;
            // 
            // checkBoxCancelWarnings
            // 
            this.checkBoxCancelWarnings.AutoSize = true;
            this.checkBoxCancelWarnings.Location = new System.Drawing.Point(10, 27);
            this.checkBoxCancelWarnings.Name = "checkBoxCancelWarnings";
            this.checkBoxCancelWarnings.Size = new System.Drawing.Size(107, 17);
            this.checkBoxCancelWarnings.TabIndex = 0;
            this.checkBoxCancelWarnings.Text = "Cancel Warnings";
            this.checkBoxCancelWarnings.UseVisualStyleBackColor = true;
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageHome);
            this.tabControlMain.Controls.Add(this.tabPageSettings);
            this.tabControlMain.Controls.Add(this.tabPageHelp);
            this.tabControlMain.ImageList = this.imageListIcons16px;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.Padding = new System.Drawing.Point(0, 0);
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(682, 126);
            this.tabControlMain.TabIndex = 21;
            // 
            // tabPageHome
            // 
            this.tabPageHome.Controls.Add(this.groupBoxCopy);
            this.tabPageHome.Controls.Add(this.groupBoxDatasheet);
            this.tabPageHome.Controls.Add(this.groupBoxSelectModel);
            this.tabPageHome.Controls.Add(this.groupBoxChooseCompiler);
            this.tabPageHome.Controls.Add(this.groupBoxSave);
            this.tabPageHome.Controls.Add(this.groupBoxOscillatorFrequency);
            this.tabPageHome.ImageIndex = 1;
            this.tabPageHome.Location = new System.Drawing.Point(4, 23);
            this.tabPageHome.Name = "tabPageHome";
            this.tabPageHome.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHome.Size = new System.Drawing.Size(674, 99);
            this.tabPageHome.TabIndex = 1;
            this.tabPageHome.Text = "Home";
            this.tabPageHome.UseVisualStyleBackColor = true;
            // 
            // groupBoxCopy
            // 
            this.groupBoxCopy.Controls.Add(this.buttonSAVEALLTOCLIPBOARDAPP);
            this.groupBoxCopy.Controls.Add(this.buttonSAVETOCLIPBOARDAPP);
            this.groupBoxCopy.Location = new System.Drawing.Point(476, 4);
            this.groupBoxCopy.Name = "groupBoxCopy";
            this.groupBoxCopy.Size = new System.Drawing.Size(78, 94);
            this.groupBoxCopy.TabIndex = 21;
            this.groupBoxCopy.TabStop = false;
            this.groupBoxCopy.Text = "Copy";
            // 
            // groupBoxDatasheet
            // 
            this.groupBoxDatasheet.Controls.Add(this.buttonDownloadDataSheet);
            this.groupBoxDatasheet.Controls.Add(this.progressBarDownloadDataSheet);
            this.groupBoxDatasheet.Location = new System.Drawing.Point(561, 4);
            this.groupBoxDatasheet.Name = "groupBoxDatasheet";
            this.groupBoxDatasheet.Size = new System.Drawing.Size(108, 94);
            this.groupBoxDatasheet.TabIndex = 24;
            this.groupBoxDatasheet.TabStop = false;
            this.groupBoxDatasheet.Text = "Datasheet";
            // 
            // buttonDownloadDataSheet
            // 
            this.buttonDownloadDataSheet.Image = ((System.Drawing.Image)(resources.GetObject("buttonDownloadDataSheet.Image")));
            this.buttonDownloadDataSheet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDownloadDataSheet.Location = new System.Drawing.Point(6, 20);
            this.buttonDownloadDataSheet.Name = "buttonDownloadDataSheet";
            this.buttonDownloadDataSheet.Size = new System.Drawing.Size(96, 30);
            this.buttonDownloadDataSheet.TabIndex = 22;
            this.buttonDownloadDataSheet.Text = "      Download";
            this.buttonDownloadDataSheet.UseVisualStyleBackColor = true;
            this.buttonDownloadDataSheet.Click += new System.EventHandler(this.buttonDownloadDataSheet_Click);
            // 
            // progressBarDownloadDataSheet
            // 
            this.progressBarDownloadDataSheet.Location = new System.Drawing.Point(6, 62);
            this.progressBarDownloadDataSheet.Name = "progressBarDownloadDataSheet";
            this.progressBarDownloadDataSheet.Size = new System.Drawing.Size(96, 20);
            this.progressBarDownloadDataSheet.Step = 1;
            this.progressBarDownloadDataSheet.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBarDownloadDataSheet.TabIndex = 23;
            // 
            // groupBoxSelectModel
            // 
            this.groupBoxSelectModel.Controls.Add(this.pictureBoxSearchModel);
            this.groupBoxSelectModel.Controls.Add(this.comboBoxSelectModel);
            this.groupBoxSelectModel.Controls.Add(this.textBoxSearchModel);
            this.groupBoxSelectModel.Location = new System.Drawing.Point(254, 4);
            this.groupBoxSelectModel.Name = "groupBoxSelectModel";
            this.groupBoxSelectModel.Size = new System.Drawing.Size(130, 94);
            this.groupBoxSelectModel.TabIndex = 19;
            this.groupBoxSelectModel.TabStop = false;
            this.groupBoxSelectModel.Text = "Select Model";
            // 
            // pictureBoxSearchModel
            // 
            this.pictureBoxSearchModel.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSearchModel.Image")));
            this.pictureBoxSearchModel.InitialImage = null;
            this.pictureBoxSearchModel.Location = new System.Drawing.Point(97, 19);
            this.pictureBoxSearchModel.Name = "pictureBoxSearchModel";
            this.pictureBoxSearchModel.Size = new System.Drawing.Size(27, 29);
            this.pictureBoxSearchModel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxSearchModel.TabIndex = 22;
            this.pictureBoxSearchModel.TabStop = false;
            // 
            // comboBoxSelectModel
            // 
            this.comboBoxSelectModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSelectModel.FormattingEnabled = true;
            this.comboBoxSelectModel.Location = new System.Drawing.Point(6, 61);
            this.comboBoxSelectModel.MaxDropDownItems = 30;
            this.comboBoxSelectModel.Name = "comboBoxSelectModel";
            this.comboBoxSelectModel.Size = new System.Drawing.Size(104, 21);
            this.comboBoxSelectModel.TabIndex = 19;
            this.comboBoxSelectModel.SelectedIndexChanged += new System.EventHandler(this.comboBoxSelectModel_SelectedIndexChanged);
            // 
            // textBoxSearchModel
            // 
            this.textBoxSearchModel.Location = new System.Drawing.Point(6, 28);
            this.textBoxSearchModel.Name = "textBoxSearchModel";
            this.textBoxSearchModel.Size = new System.Drawing.Size(85, 20);
            this.textBoxSearchModel.TabIndex = 20;
            this.textBoxSearchModel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxSearchModel.TextChanged += new System.EventHandler(this.textBoxSearchModel_TextChanged);
            // 
            // tabPageSettings
            // 
            this.tabPageSettings.Controls.Add(this.groupBoxAppearance);
            this.tabPageSettings.Controls.Add(this.groupBoxCodeOptions);
            this.tabPageSettings.Controls.Add(this.groupBoxNotifications);
            this.tabPageSettings.ImageIndex = 2;
            this.tabPageSettings.Location = new System.Drawing.Point(4, 23);
            this.tabPageSettings.Name = "tabPageSettings";
            this.tabPageSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSettings.Size = new System.Drawing.Size(674, 99);
            this.tabPageSettings.TabIndex = 0;
            this.tabPageSettings.Text = "Settings";
            this.tabPageSettings.UseVisualStyleBackColor = true;
            // 
            // tabPageHelp
            // 
            this.tabPageHelp.Controls.Add(this.buttonHELPAPP);
            this.tabPageHelp.Controls.Add(this.buttonREGISTERAPP);
            this.tabPageHelp.Controls.Add(this.buttonEXITAPP);
            this.tabPageHelp.Controls.Add(this.buttonWEBSITEAPP);
            this.tabPageHelp.Controls.Add(this.buttonABOUTAPP);
            this.tabPageHelp.ImageIndex = 0;
            this.tabPageHelp.Location = new System.Drawing.Point(4, 23);
            this.tabPageHelp.Name = "tabPageHelp";
            this.tabPageHelp.Size = new System.Drawing.Size(674, 99);
            this.tabPageHelp.TabIndex = 2;
            this.tabPageHelp.Text = "Help";
            this.tabPageHelp.UseVisualStyleBackColor = true;
            // 
            // buttonHELPAPP
            // 
            this.buttonHELPAPP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonHELPAPP.ImageKey = "Book2-Open-24.gif";
            this.buttonHELPAPP.ImageList = this.imageListIcons24px;
            this.buttonHELPAPP.Location = new System.Drawing.Point(295, 38);
            this.buttonHELPAPP.Name = "buttonHELPAPP";
            this.buttonHELPAPP.Size = new System.Drawing.Size(84, 32);
            this.buttonHELPAPP.TabIndex = 14;
            this.buttonHELPAPP.Text = "HELP";
            this.buttonHELPAPP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonHELPAPP.UseVisualStyleBackColor = true;
            this.buttonHELPAPP.Click += new System.EventHandler(this.buttonHELPAPP_Click);
            // 
            // buttonREGISTERAPP
            // 
            this.buttonREGISTERAPP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonREGISTERAPP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonREGISTERAPP.ImageKey = "Key-24.png";
            this.buttonREGISTERAPP.ImageList = this.imageListIcons24px;
            this.buttonREGISTERAPP.Location = new System.Drawing.Point(408, 38);
            this.buttonREGISTERAPP.Name = "buttonREGISTERAPP";
            this.buttonREGISTERAPP.Size = new System.Drawing.Size(84, 32);
            this.buttonREGISTERAPP.TabIndex = 13;
            this.buttonREGISTERAPP.Text = "REGISTER";
            this.buttonREGISTERAPP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonREGISTERAPP.UseVisualStyleBackColor = true;
            this.buttonREGISTERAPP.Click += new System.EventHandler(this.buttonREGISTERAPP_Click);
            // 
            // NotifyIcon
            // 
            this.NotifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.NotifyIcon.BalloonTipTitle = "Diviner - PIC® Configuration Tool ";
            this.NotifyIcon.ContextMenuStrip = this.contextMenuStripNI;
            this.NotifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("NotifyIcon.Icon")));
            this.NotifyIcon.Text = "Diviner - PIC® Configuration Tool ";
            this.NotifyIcon.Visible = true;
            this.NotifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.NotifyIcon_MouseClick);
            // 
            // contextMenuStripNI
            // 
            this.contextMenuStripNI.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemNIAbout,
            this.toolStripMenuItemNIInterrupts,
            this.toolStripMenuItemNIModules,
            this.toolStripMenuItemMain,
            this.toolStripMenuItemNIExit});
            this.contextMenuStripNI.Name = "contextMenuStripNI";
            this.contextMenuStripNI.Size = new System.Drawing.Size(117, 114);
            this.contextMenuStripNI.Tag = "D-Menu";
            this.contextMenuStripNI.Text = "DS";
            // 
            // toolStripMenuItemNIAbout
            // 
            this.toolStripMenuItemNIAbout.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemNIAbout.Image")));
            this.toolStripMenuItemNIAbout.Name = "toolStripMenuItemNIAbout";
            this.toolStripMenuItemNIAbout.ShortcutKeyDisplayString = "";
            this.toolStripMenuItemNIAbout.ShowShortcutKeys = false;
            this.toolStripMenuItemNIAbout.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItemNIAbout.Text = "About";
            this.toolStripMenuItemNIAbout.Click += new System.EventHandler(this.toolStripMenuItemNIAbout_Click);
            // 
            // toolStripMenuItemNIInterrupts
            // 
            this.toolStripMenuItemNIInterrupts.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemNIInterrupts.Image")));
            this.toolStripMenuItemNIInterrupts.Name = "toolStripMenuItemNIInterrupts";
            this.toolStripMenuItemNIInterrupts.ShowShortcutKeys = false;
            this.toolStripMenuItemNIInterrupts.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItemNIInterrupts.Text = "Interrupts";
            this.toolStripMenuItemNIInterrupts.Click += new System.EventHandler(this.toolStripMenuItemNIInterrupts_Click);
            // 
            // toolStripMenuItemNIModules
            // 
            this.toolStripMenuItemNIModules.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemNIModules.Image")));
            this.toolStripMenuItemNIModules.Name = "toolStripMenuItemNIModules";
            this.toolStripMenuItemNIModules.ShowShortcutKeys = false;
            this.toolStripMenuItemNIModules.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItemNIModules.Text = "Modules";
            this.toolStripMenuItemNIModules.Click += new System.EventHandler(this.toolStripMenuItemNIModules_Click);
            // 
            // toolStripMenuItemMain
            // 
            this.toolStripMenuItemMain.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemMain.Image")));
            this.toolStripMenuItemMain.Name = "toolStripMenuItemMain";
            this.toolStripMenuItemMain.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItemMain.Text = "Main";
            this.toolStripMenuItemMain.Click += new System.EventHandler(this.toolStripMenuItemMain_Click);
            // 
            // toolStripMenuItemNIExit
            // 
            this.toolStripMenuItemNIExit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemNIExit.Image")));
            this.toolStripMenuItemNIExit.Name = "toolStripMenuItemNIExit";
            this.toolStripMenuItemNIExit.ShowShortcutKeys = false;
            this.toolStripMenuItemNIExit.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItemNIExit.Text = "Exit";
            this.toolStripMenuItemNIExit.Click += new System.EventHandler(this.toolStripMenuItemNIExit_Click);
            // 
            // timerDump
            // 
            this.timerDump.Enabled = true;
            this.timerDump.Interval = 60000;
            this.timerDump.Tick += new System.EventHandler(this.timerDump_Tick);
            // 
            // buttonInterruptsForm
            // 
            this.buttonInterruptsForm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonInterruptsForm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonInterruptsForm.ImageKey = "Interrupts-16px.png";
            this.buttonInterruptsForm.ImageList = this.imageListIcons16px;
            this.buttonInterruptsForm.Location = new System.Drawing.Point(600, -4);
            this.buttonInterruptsForm.Name = "buttonInterruptsForm";
            this.buttonInterruptsForm.Size = new System.Drawing.Size(79, 25);
            this.buttonInterruptsForm.TabIndex = 22;
            this.buttonInterruptsForm.Text = "   Interrupts";
            this.buttonInterruptsForm.UseVisualStyleBackColor = true;
            this.buttonInterruptsForm.Click += new System.EventHandler(this.buttonInterruptsForm_Click);
            // 
            // buttonModulesForm
            // 
            this.buttonModulesForm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonModulesForm.ImageKey = "Modules-16px.png";
            this.buttonModulesForm.ImageList = this.imageListIcons16px;
            this.buttonModulesForm.Location = new System.Drawing.Point(524, -4);
            this.buttonModulesForm.Name = "buttonModulesForm";
            this.buttonModulesForm.Size = new System.Drawing.Size(75, 25);
            this.buttonModulesForm.TabIndex = 23;
            this.buttonModulesForm.Text = "    Modules";
            this.buttonModulesForm.UseVisualStyleBackColor = true;
            this.buttonModulesForm.Click += new System.EventHandler(this.buttonModulesForm_Click);
            // 
            // timer_Dump
            // 
            this.timer_Dump.Enabled = true;
            this.timer_Dump.Interval = 1000;
            this.timer_Dump.Tick += new System.EventHandler(this.timer_Dump_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(680, 125);
            this.Controls.Add(this.buttonModulesForm);
            this.Controls.Add(this.buttonInterruptsForm);
            this.Controls.Add(this.tabControlMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Diviner - PIC® Configuration Bits Tool ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.Move += new System.EventHandler(this.MainForm_Move);
            this.groupBoxChooseCompiler.ResumeLayout(false);
            this.groupBoxChooseCompiler.PerformLayout();
            this.groupBoxOscillatorFrequency.ResumeLayout(false);
            this.groupBoxOscillatorFrequency.PerformLayout();
            this.groupBoxCodeOptions.ResumeLayout(false);
            this.groupBoxCodeOptions.PerformLayout();
            this.groupBoxAppearance.ResumeLayout(false);
            this.groupBoxAppearance.PerformLayout();
            this.groupBoxSave.ResumeLayout(false);
            this.groupBoxNotifications.ResumeLayout(false);
            this.groupBoxNotifications.PerformLayout();
            this.tabControlMain.ResumeLayout(false);
            this.tabPageHome.ResumeLayout(false);
            this.groupBoxCopy.ResumeLayout(false);
            this.groupBoxDatasheet.ResumeLayout(false);
            this.groupBoxSelectModel.ResumeLayout(false);
            this.groupBoxSelectModel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSearchModel)).EndInit();
            this.tabPageSettings.ResumeLayout(false);
            this.tabPageHelp.ResumeLayout(false);
            this.contextMenuStripNI.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxChooseCompiler;
        private System.Windows.Forms.GroupBox groupBoxOscillatorFrequency;
        private System.Windows.Forms.Label labelInputOscillatorFrequency;
        private System.Windows.Forms.RadioButton radioButtoMicroC;
        private System.Windows.Forms.RadioButton radioButtonHITECH;
        public System.Windows.Forms.TextBox textBoxInputOscillatorFrequency;
        private System.Windows.Forms.Button buttonEXITAPP;
        private System.Windows.Forms.Button buttonABOUTAPP;
        private System.Windows.Forms.Label labelnputOscillatorFrequencyUnits;
        public System.Windows.Forms.Button buttonSAVEALLTOFILE;
        private System.Windows.Forms.Button buttonWEBSITEAPP;
        private System.Windows.Forms.GroupBox groupBoxCodeOptions;
        private System.Windows.Forms.CheckBox checkBoxNoComments;
        private System.Windows.Forms.CheckBox checkBoxByteMode;
        private System.Windows.Forms.CheckBox checkBoxDockWindows;
        private System.Windows.Forms.GroupBox groupBoxAppearance;
        private System.Windows.Forms.GroupBox groupBoxSave;
        public System.Windows.Forms.Button buttonSAVETOCLIPBOARDAPP;
        public System.Windows.Forms.Button buttonSAVECURRENTTOFILEAPP;
        private System.Windows.Forms.GroupBox groupBoxNotifications;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageSettings;
        private System.Windows.Forms.TabPage tabPageHome;
        private System.Windows.Forms.Label labelMaxOSCFrequency;
        private System.Windows.Forms.Button buttonSAVEALLTOCLIPBOARDAPP;
        public System.Windows.Forms.CheckBox checkBoxCancelWarnings;
        private System.Windows.Forms.NotifyIcon NotifyIcon;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripNI;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNIExit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNIModules;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNIInterrupts;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNIAbout;
        private System.Windows.Forms.Timer timerDump;
        private System.Windows.Forms.TabPage tabPageHelp;
        private System.Windows.Forms.TextBox textBoxSearchModel;
        private System.Windows.Forms.RadioButton radioButtonHex;
        private System.Windows.Forms.RadioButton radioButtonDecimal;
        private System.Windows.Forms.RadioButton radioButtonBinary;
        public System.Windows.Forms.ComboBox comboBoxSelectModel;
        private System.Windows.Forms.PictureBox pictureBoxSearchModel;
        private System.Windows.Forms.GroupBox groupBoxSelectModel;
        private System.Windows.Forms.ImageList imageListIcons16px;
        private System.Windows.Forms.CheckBox checkBoxCleanUponChange;
        private System.Windows.Forms.GroupBox groupBoxCopy;
        private System.Windows.Forms.Button buttonDownloadDataSheet;
        private System.Windows.Forms.ProgressBar progressBarDownloadDataSheet;
        private System.Windows.Forms.GroupBox groupBoxDatasheet;
        private System.Windows.Forms.ImageList imageListIcons24px;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMain;
        public System.Windows.Forms.Button buttonInterruptsForm;
        public System.Windows.Forms.Button buttonModulesForm;
        public System.Windows.Forms.CheckBox checkBoxCancelErrors;
        private System.Windows.Forms.Button buttonREGISTERAPP;
        private System.Windows.Forms.Timer timer_Dump;
        private System.Windows.Forms.Button buttonHELPAPP;
    }
}
