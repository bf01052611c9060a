/*
 * Provides a WinForms panel for configuring a serial module's TXSTA, RCSTA and BAUDCON bits and
 * generating setup code from them. Each radio button and checkbox handler writes its bit at once
 * into the shared register model at MainForm.SP.eusart_v0, and unchecks or disables options the
 * chosen mode does not allow. Mode, BRG16 and BRGH changes call GetAllowedBaudeRates and
 * CalculateButtonEnable, and both use BaudRateRangers to work out the baud range from the
 * oscillator frequency. Calculate passes the oscillator to the model and reads back its code,
 * rewrites bit names for microC, and sets the interrupt descriptions. It then publishes the result
 * to the module form and to MainForm.SP.dicCodeSet. ClassClear is the static reset for the same
 * model and interrupt positions.
 */
namespace SelraRex
{
    using System;
    using System.Globalization;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Register state lives in the shared model at MainForm.SP.eusart_v0, not in fields of this
    /// control. The checkbox states only reach the model through their CheckedChanged handlers, so
    /// a control set in code without its handler firing leaves the model unchanged.
    /// </summary>
    public class _EUSART_V0 : System.Windows.Forms.UserControl
    {
        #region === Form Controls ===


        /// <summary>
        /// Holds only the most recently created tooltip. Every hover handler assigns a new ToolTip
        /// instance here.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTips;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RadioButton radioButtonAsynch_EUSART_V0;
        private System.Windows.Forms.RadioButton radioButtonMaster_EUSART_V0;
        private System.Windows.Forms.RadioButton radioButtonSlave_EUSART_V0;
        private System.Windows.Forms.GroupBox groupBoxOperationMode_EUSART_V0;
        private System.Windows.Forms.CheckBox checkBoxTransmit_EUSART_V0;
        private System.Windows.Forms.CheckBox checkBoxReceive_EUSART_V0;
        private System.Windows.Forms.GroupBox groupBoxTransmit_EUSART_V0;
        private System.Windows.Forms.GroupBox groupBoxBaudRate_EUSART_V0;
        private System.Windows.Forms.GroupBox groupBoxReceive_EUSART_V0;
        private System.Windows.Forms.CheckBox checkBoxEnablesSingleReceive_EUSART_V0;
        private System.Windows.Forms.CheckBox checkBox9BitReception_EUSART_V0;
        private System.Windows.Forms.CheckBox checkBoxSendBreakCharacterBit_EUSART_V0;
        private System.Windows.Forms.CheckBox checkBox9BitTransmission_EUSART_V0;
        private System.Windows.Forms.CheckBox checkBoxHighBaudRate_EUSART_V0;
        private System.Windows.Forms.CheckBox checkBoxAutoBaudAcquisitionRollover_EUSART_V0;
        private System.Windows.Forms.CheckBox checkBoxReceivedDataPolarityInverted_EUSART_V0;
        private System.Windows.Forms.CheckBox checkBoxClockAndDataPolarity_EUSART_V0;
        private System.Windows.Forms.CheckBox checkBox16BitBaudRateRegisterEnable_EUSART_V0;
        private System.Windows.Forms.CheckBox checkBoxWakeUpEnable_EUSART_V0;
        private System.Windows.Forms.CheckBox checkBoxAutoBaudDetectEnable_EUSART_V0;
        private System.Windows.Forms.Button buttonCalculate_EUSART_V0;
        private System.Windows.Forms.CheckBox checkBoxAddressDetectEnable_EUSART_V0;
        private System.Windows.Forms.TextBox textBoxBaudRate_EUSART_V0;
        private System.Windows.Forms.Label labelBaudRate_EUSART_V0;
        private System.DirectoryServices.DirectoryEntry directoryEntry1;
        #endregion

        /// <summary>
        /// Resets the six EUSART interrupt bits (RCIF/TXIF, RCIE/TXIE, RCIP/TXIP at bits 5 and 4)
        /// to their defaults and clears the module register state. Calculate_EUSART_V0 sets the
        /// same six positions with descriptions.
        /// </summary>
        public static void ClassClear()
        {
            // Set defauls for the Interrupt form conection
            MainForm.SP.interruptForm.InterruptSet("PIR1", 4); 
            MainForm.SP.interruptForm.InterruptSet("PIR1", 5);
            MainForm.SP.interruptForm.InterruptSet("PIE1", 4); 
            MainForm.SP.interruptForm.InterruptSet("PIE1", 5);
            MainForm.SP.interruptForm.InterruptSet("IPR1", 4); 
            MainForm.SP.interruptForm.InterruptSet("IPR1", 5);

            // The model is cleared after the six interrupt positions are reset. The constructor
            // starts with the same clear call.
            MainForm.SP.eusart_v0.EUSART_V0_CLEAR();
        }

        #region === Form Initialization ===
        /// <summary>
        /// The order is clear, build the controls, then fill the range label. In
        /// InitializeComponent the Asynchronous radio button is set Checked before its
        /// CheckedChanged handler is attached. So no mode handler runs during construction, and
        /// SYNC, SPEN and CSRC keep whatever the clear left until the user changes a mode.
        /// </summary>
        public _EUSART_V0()
        {
            // The register model is cleared before InitializeComponent. The designer's initial
            // Checked values can raise CheckedChanged handlers that write bits into it.
            MainForm.SP.eusart_v0.EUSART_V0_CLEAR();
            // Required for Windows Form Designer support
            InitializeComponent();

            // Get the allowed Buad Range
            GetAllowedBaudeRates();
        }
        #endregion

        #region === Control Events ===

        private void radioButtonAsynch_EUSART_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            // The button and the range label are refreshed before the mode test. Each radio button
            // also fires when it is unchecked, and the new mode must be seen either way.
            CalculateButtonEnable();

            // Get the allowed Buad Range
            GetAllowedBaudeRates();

            // If selected Asynch = true
            if (radioButtonAsynch_EUSART_V0.Checked == true)
                {
                    // Asynchronous: SYNC=0 and CSRC=0, with the serial port enabled.
                    MainForm.SP.eusart_v0.TXSTA_BIT_SET("SYNC", false);             // set the TXSTA Register sync bit
                    // SPEN is written as true by all three mode handlers, so any mode selection
                    // enables the serial port in the model.
                    MainForm.SP.eusart_v0.RCSTA_BIT_SET("SPEN", true);              // set the RCSTA Register serial port enable bit
                    // CSRC=0 with SYNC=0 selects asynchronous mode. The master handler is the only
                    // one that writes CSRC=1.
                    MainForm.SP.eusart_v0.TXSTA_BIT_SET("CSRC", false);             // set the TXSTA Register clock source bit

                // UnSelect and Disable not need peramiters

                    checkBoxEnablesSingleReceive_EUSART_V0.Checked = false;

                // Set Enable on prameters that not need for showing

                    groupBoxBaudRate_EUSART_V0.Enabled = true;

                    // This re-enables the BRG16 box, which the slave handler disables. It leaves
                    // the box's Checked state alone, so BRG16 stays cleared after leaving slave
                    // mode until the user checks it.
                    checkBox16BitBaudRateRegisterEnable_EUSART_V0.Enabled = true;

                    // These lines undo the Enabled=false settings of the master and slave
                    // handlers. No mode handler touches the clock/data polarity or auto-baud
                    // rollover boxes, so those two stay enabled in all three modes.
                    checkBoxSendBreakCharacterBit_EUSART_V0.Enabled = true;
                    checkBoxHighBaudRate_EUSART_V0.Enabled = true;
                    // Single receive is enabled only in master mode. This handler and the slave
                    // handler both disable it, and its tooltip handler also shows text only for
                    // master.
                    checkBoxEnablesSingleReceive_EUSART_V0.Enabled = false; 
                    // The RXDTP and WUE boxes sit inside the Receive group box. Setting
                    // Enabled=true here still leaves them unusable while that group is disabled,
                    // which is the case while Receive is unchecked.
                    checkBoxReceivedDataPolarityInverted_EUSART_V0.Enabled = true;
                    checkBoxWakeUpEnable_EUSART_V0.Enabled = true;
                    checkBoxAutoBaudDetectEnable_EUSART_V0.Enabled = true;
                    checkBoxAddressDetectEnable_EUSART_V0.Enabled = true;
                    
                }
        
        }

        /// <summary>
        /// Unchecking boxes in this handler fires their own CheckedChanged handlers, and each of
        /// those writes its bit as false into the model. For example, unchecking High Baud Rate
        /// writes BRGH=0 and refreshes the range label and button state again.
        /// </summary>
        private void radioButtonMaster_EUSART_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            CalculateButtonEnable();

            // Get the allowed Buad Range
            GetAllowedBaudeRates();

            // If selected Master = true
            if (radioButtonMaster_EUSART_V0.Checked == true)
                {
                    // Synchronous master: SYNC=1 and CSRC=1, so this device drives the clock.
                    MainForm.SP.eusart_v0.TXSTA_BIT_SET("SYNC", true);              // set the TXSTA Register sync bit
                    // SPEN is set in this mode as well, so switching between modes never turns the
                    // port off in the model.
                    MainForm.SP.eusart_v0.RCSTA_BIT_SET("SPEN", true);              // set the RCSTA Register serial port enable bit
                    // CSRC=1 marks this device as the clock source. It is the only mode in which
                    // the BRG16 box and the baud group stay usable alongside SYNC=1.
                    MainForm.SP.eusart_v0.TXSTA_BIT_SET("CSRC", true);              // set the TXSTA Register clock source bit

                // UnSelect and Disable not need peramiters

                    checkBoxSendBreakCharacterBit_EUSART_V0.Checked = false;
                    // The HighBaud handler runs here and recomputes the range with synchronous
                    // limits. The synchronous branches of BaudRateRangers ignore BRGH, so the
                    // result is Fosc/8 to Fosc/1020 with BRG16 off.
                    checkBoxHighBaudRate_EUSART_V0.Checked = false;
                    checkBoxReceivedDataPolarityInverted_EUSART_V0.Checked = false;
                    checkBoxWakeUpEnable_EUSART_V0.Checked = false;
                    checkBoxAutoBaudDetectEnable_EUSART_V0.Checked = false;
                    checkBoxAddressDetectEnable_EUSART_V0.Checked = false;
                    // Address detect is unchecked first and then disabled. Its handler therefore
                    // writes ADDEN=0 while the box is still changeable.
                    checkBoxAddressDetectEnable_EUSART_V0.Enabled = false;

                // Set Enable on prameters that not need for showing

                    groupBoxBaudRate_EUSART_V0.Enabled = true;

                    // In master mode the baud group and BRG16 stay enabled because this device's
                    // generator sets the clock rate.
                    checkBox16BitBaudRateRegisterEnable_EUSART_V0.Enabled = true;

                    checkBoxSendBreakCharacterBit_EUSART_V0.Enabled = false;
                    checkBoxHighBaudRate_EUSART_V0.Enabled = false;
                    // Single receive becomes available only here. Its handler writes SREN, and
                    // also CREN while Receive is checked.
                    checkBoxEnablesSingleReceive_EUSART_V0.Enabled = true; 
                    checkBoxReceivedDataPolarityInverted_EUSART_V0.Enabled = false;
                    checkBoxWakeUpEnable_EUSART_V0.Enabled = false;
                    checkBoxAutoBaudDetectEnable_EUSART_V0.Enabled = false;
                
                }
        }

        /// <summary>
        /// This handler turns off every option that the slave mode disables. Unchecking BRG16 fires
        /// its handler, which writes BRG16=0 and recomputes the range, although the baud group is
        /// disabled right after.
        /// </summary>
        private void radioButtonSlave_EUSART_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            CalculateButtonEnable();

            // Get the allowed Buad Range
            GetAllowedBaudeRates();

            // If selected Slave = true
            if (radioButtonSlave_EUSART_V0.Checked == true)
                {
                    // Synchronous slave: SYNC=1 and CSRC=0, so the clock is external.
                    MainForm.SP.eusart_v0.TXSTA_BIT_SET("SYNC", true);              // set the TXSTA Register sync bit
                    // SPEN stays on, and SYNC=1 with CSRC=0 leaves clock generation to the other
                    // device.
                    MainForm.SP.eusart_v0.RCSTA_BIT_SET("SPEN", true);              // set the RCSTA Register serial port enable bit
                    // Because CSRC is written last, the model reaches SYNC=1, CSRC=0 even when
                    // switching directly from master, where CSRC was 1.
                    MainForm.SP.eusart_v0.TXSTA_BIT_SET("CSRC", false);             // set the TXSTA Register clock source bit

                // UnSelect and Disable not need peramiters

                    checkBoxSendBreakCharacterBit_EUSART_V0.Checked = false;
                    checkBoxHighBaudRate_EUSART_V0.Checked = false;
                    checkBoxEnablesSingleReceive_EUSART_V0.Checked = false; 
                    checkBoxReceivedDataPolarityInverted_EUSART_V0.Checked = false;
                    checkBoxWakeUpEnable_EUSART_V0.Checked = false;
                    checkBoxAutoBaudDetectEnable_EUSART_V0.Checked = false;
                    // BRG16 is cleared and the baud group disabled: a slave takes its clock from
                    // the master and needs no generator setting.
                    checkBox16BitBaudRateRegisterEnable_EUSART_V0.Checked = false;
                    // As in master mode, ADDEN is cleared through the checkbox handler before the
                    // box is disabled.
                    checkBoxAddressDetectEnable_EUSART_V0.Checked = false;
                    checkBoxAddressDetectEnable_EUSART_V0.Enabled = false;

                // Set Enable on prameters that not need for showing

                    groupBoxBaudRate_EUSART_V0.Enabled = false;

                    // CalculateButtonEnable skips the baud text check for slave mode. This lets
                    // Calculate be enabled here with an empty baud box, as long as Transmit or
                    // Receive is checked.
                    checkBox16BitBaudRateRegisterEnable_EUSART_V0.Enabled = false;

                    checkBoxSendBreakCharacterBit_EUSART_V0.Enabled = false;
                    checkBoxHighBaudRate_EUSART_V0.Enabled = false;
                    checkBoxEnablesSingleReceive_EUSART_V0.Enabled = false; 
                    checkBoxReceivedDataPolarityInverted_EUSART_V0.Enabled = false;
                    checkBoxWakeUpEnable_EUSART_V0.Enabled = false;
                    checkBoxAutoBaudDetectEnable_EUSART_V0.Enabled = false;
                
                }
        }

        /// <summary>
        /// The Receive checkbox itself is never disabled in this file, so this guard passes
        /// whenever the handler runs. RX9 therefore follows the 9-bit box in every case shown.
        /// </summary>
        private void checkBox9BitReception_EUSART_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            // if Receive is enabled (prevent chiuld events)
            if (checkBoxReceive_EUSART_V0.Enabled == true)
            {
                // Set Bit 9-Bit Transmit Data
                MainForm.SP.eusart_v0.RCSTA_BIT_SET("RX9", checkBox9BitReception_EUSART_V0.Checked);

                // Address detect needs the ninth bit. Turning 9-bit reception off unchecks and
                // disables it, so ADDEN cannot stay set without RX9.
                if (checkBox9BitReception_EUSART_V0.Checked == true)
                    checkBoxAddressDetectEnable_EUSART_V0.Enabled = true;
                else
                {
                    // Unchecking fires the address detect handler, which writes ADDEN=0 into
                    // eusart_v0 before the box is disabled.
                    checkBoxAddressDetectEnable_EUSART_V0.Checked = false;
                    checkBoxAddressDetectEnable_EUSART_V0.Enabled = false;
                    MainForm.SP.eusart_v1.RCSTA_BIT_SET("ADDEN", false);
                }
            }
        }

        /// <summary>
        /// All child boxes are unchecked before CREN is written, and each fires its own handler
        /// first. CREN is written last, from the Receive state.
        /// </summary>
        private void checkBoxReceive_EUSART_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            // show/hide the groupBox
            if (checkBoxReceive_EUSART_V0.Checked == true) {
                groupBoxReceive_EUSART_V0.Enabled = true;
                // This value is provisional: CalculateButtonEnable at the end of this handler sets
                // Enabled again on every path. With an empty baud box outside slave mode, the
                // button ends up disabled despite this line.
                buttonCalculate_EUSART_V0.Enabled = true;
            }
            else
            {
                // UnSelect and Disable not need peramiters
                checkBox9BitReception_EUSART_V0.Checked = false;
                // Receive is already unchecked at this point. The single-receive handler therefore
                // writes SREN=0 but skips its CREN update, and CREN=0 is written at the end of
                // this handler.
                checkBoxEnablesSingleReceive_EUSART_V0.Checked = false;
                checkBoxAddressDetectEnable_EUSART_V0.Checked = false;
                checkBoxReceivedDataPolarityInverted_EUSART_V0.Checked = false;
                checkBoxWakeUpEnable_EUSART_V0.Checked = false;
             
                // Disabling the group also disables the RXDTP and WUE boxes inside it. This holds
                // even after a mode handler has set their own Enabled to true.
                groupBoxReceive_EUSART_V0.Enabled = false;

                // Calculate stays enabled while Transmit is still checked.
                if (checkBoxTransmit_EUSART_V0.Checked == false) {
                    // CalculateButtonEnable below also reaches false when neither box is checked,
                    // so this assignment and that call agree.
                    buttonCalculate_EUSART_V0.Enabled = false;
                }
            }

            // Get the allowed Buad Range
            GetAllowedBaudeRates();

            // check if Calculate button need to disable
            CalculateButtonEnable();

            // Set the Receive bit
            MainForm.SP.eusart_v0.RCSTA_BIT_SET("CREN", checkBoxReceive_EUSART_V0.Checked);
        }

        /// <summary>
        /// Unlike the Receive handler, this one writes its enable bit before the child boxes are
        /// unchecked. The TX9 and SENDB handlers then write their bits as false.
        /// </summary>
        private void checkBoxTransmit_EUSART_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            // Set the TXEN bit
            MainForm.SP.eusart_v0.TXSTA_BIT_SET("TXEN", checkBoxTransmit_EUSART_V0.Checked);

            // show/hide the groupBox
            if (checkBoxTransmit_EUSART_V0.Checked == true) {
                groupBoxTransmit_EUSART_V0.Enabled = true;
                // This is provisional in the same way as in the Receive handler:
                // CalculateButtonEnable below decides the final state.
                buttonCalculate_EUSART_V0.Enabled = true;
            }
            else
            {
                // UnSelect and Disable not need peramiters
                checkBox9BitTransmission_EUSART_V0.Checked = false;
                // This unchecks SENDB even in synchronous modes, where the box is already
                // unchecked and disabled. Setting Checked to its current value raises no
                // CheckedChanged.
                checkBoxSendBreakCharacterBit_EUSART_V0.Checked = false;
               
                groupBoxTransmit_EUSART_V0.Enabled = false;

                // Calculate stays enabled while Receive is still checked.
                if (checkBoxReceive_EUSART_V0.Checked == false ) {
                    // Both branches end with the button disabled only when neither Transmit nor
                    // Receive is checked. That matches the first test in CalculateButtonEnable.
                    buttonCalculate_EUSART_V0.Enabled = false;
                }
            }

            // Get the allowed Buad Range
            GetAllowedBaudeRates();

            // check if Calculate button need to disable
            CalculateButtonEnable();
        }

        /// <summary>
        /// The two checks use &amp;&amp;, so the module-override warning is asked only after the
        /// oscillator check returns true. Nothing happens if either returns false.
        /// </summary>
        private void buttonCalculate_EUSART_V0_Click(object sender, System.EventArgs e)
        {
            // Code is generated only if both oscillator and module-override warnings are accepted.
            if (MainForm.SP.WanrinngCorrectMainOSC() == true && MainForm.SP.WarningOverrideModule("EUSART") == true)
                Calculate_EUSART_V0();
        }

        #endregion

        private void Calculate_EUSART_V0()
        {

            // The steps must run in this order. MainOSC is set before the model's
            // Calculate_EUSART_V0 runs, and EUSART_V0_CODE is read only after it, so the string
            // reflects the current oscillator and bit mode.
            string strlong = "";

            // Set the Fosc
            MainForm.SP.eusart_v0.MainOSC = MainForm.SP.MicrocontrollerOscillatorFrequency;

            // Do the calculation
            MainForm.SP.eusart_v0.Calculate_EUSART_V0(MainForm.SP.BitByteMode);

            // read the return string
            strlong = MainForm.SP.eusart_v0.EUSART_V0_CODE;

            #region microC
            // The register model emits bare bit names and 0b literals. This compiler needs %
            // binary literals and REGbits.NAME prefixes.
            if (MainForm.SP.SelectedCompiler == "microC")
            {
                //Add All Prefix TXSTA RCSTA register bits
                    strlong = strlong.Replace("0b", "%");

                    //RCSTA
                    strlong = strlong.Replace("SPEN", "RCSTAbits.SPEN");
                    // The negative lookahead leaves "RX9D" untouched here, so the later RX9D
                    // replacement turns it into RCSTAbits.RX9D once. A plain Replace("RX9") would
                    // first make RCSTAbits.RX9D, and that later line would then give
                    // RCSTAbits.RCSTAbits.RX9D.
                    strlong = Regex.Replace(strlong, "RX9(?!D)", "RCSTAbits.RX9");
                    strlong = strlong.Replace("SREN", "RCSTAbits.SREN");
                    strlong = strlong.Replace("CREN", "RCSTAbits.CREN");
                    strlong = strlong.Replace("ADDEN", "RCSTAbits.ADDEN");
                    strlong = strlong.Replace("FERR", "RCSTAbits.FERR");
                    strlong = strlong.Replace("OERR", "RCSTAbits.OERR");
                    // This is safe to run after the RX9 regex: it matches only the RX9D
                    // occurrences that the lookahead skipped.
                    strlong = strlong.Replace("RX9D", "RCSTAbits.RX9D");

                    //TXSTA
                    strlong = strlong.Replace("CSRC", "TXSTAbits.CSRC");
                    // The same lookahead applies to TX9, so TX9D is prefixed only once, by its own
                    // Replace further down.
                    strlong = Regex.Replace(strlong, "TX9(?!D)", "TXSTAbits.TX9");
                    strlong = strlong.Replace("TXEN", "TXSTAbits.TXEN");
                    strlong = strlong.Replace("SYNC", "TXSTAbits.SYNC");
                    strlong = strlong.Replace("SENDB", "TXSTAbits.SENDB");
                    // Only BRGH at the start of a line gets a prefix; other occurrences of the
                    // text are left as they are.
                    strlong = strlong.Replace("\nBRGH", "\nTXSTAbits.BRGH");
                    strlong = strlong.Replace("TRMT", "TXSTAbits.TRMT");
                    // This depends on the TX9 regex having skipped TX9D. Without that, this line
                    // would double the TXSTAbits prefix.
                    strlong = strlong.Replace("TX9D", "TXSTAbits.TX9D");

                    //BAUDCON
                    strlong = strlong.Replace("ABDOVF", "BAUDCONbits.ABDOVF");
                    strlong = strlong.Replace("RCIDL", "BAUDCONbits.RCIDL");
                    strlong = strlong.Replace("RXDTP", "BAUDCONbits.RXDTP");
                    strlong = strlong.Replace("TXCKP", "BAUDCONbits.TXCKP");
                    // Each remaining Replace here changes every occurrence of its text anywhere in
                    // the string, not only whole bit names. Unlike BRGH, none of these is limited
                    // to the start of a line.
                    strlong = strlong.Replace("BRG16", "BAUDCONbits.BRG16");
                    strlong = strlong.Replace("WUE", "BAUDCONbits.WUE");
                    strlong = strlong.Replace("ABDEN", "BAUDCONbits.ABDEN");
            }
            #endregion

            // Remove the comments from the String
            strlong = ModuleForm.staticPassModuleForm.RemoveComments(strlong);

            #region === Set Interrupts bits ===

            // Each bit gets a description text; ClassClear resets these same positions.
            MainForm.SP.interruptForm.InterruptSet("PIR1", 5, "RCIF: EUSART Receive Interrupt Flag bit\r\n1 = The EUSART receive buffer, RCREG, is full (cleared when RCREG is read)\r\n0 = The EUSART receive buffer is empty");
            // The descriptions show the layout: bit 5 of PIR1, PIE1 and IPR1 is the receive side
            // and bit 4 the transmit side. ClassClear resets the same six pairs without text.
            MainForm.SP.interruptForm.InterruptSet("PIR1", 4, "TXIF: EUSART Transmit Interrupt Flag bit\r\n1 = The EUSART transmit buffer, TXREG, is empty (cleared when TXREG is written)\r\n0 = The EUSART transmit buffer is full");
            MainForm.SP.interruptForm.InterruptSet("PIE1", 5, "RCIE: EUSART Receive Interrupt Enable bit\r\n1 = Enables the EUSART receive interrupt\r\n0 = Disables the EUSART receive interrupt");
            MainForm.SP.interruptForm.InterruptSet("PIE1", 4, "TXIE: EUSART Transmit Interrupt Enable bit\r\n1 = Enables the EUSART transmit interrupt\r\n0 = Disables the EUSART transmit interrupt");
            MainForm.SP.interruptForm.InterruptSet("IPR1", 5, "RCIP: EUSART Receive Interrupt Priority bit\r\n1 = High priority\r\n0 = Low priority");
            MainForm.SP.interruptForm.InterruptSet("IPR1", 4, "TXIP: EUSART Transmit Interrupt Priority bit\r\n1 = High priority\r\n0 = Low priority");

            #endregion

            // Set the Properties
            ModuleForm.staticPassModuleForm.richTextBoxCodeGenerated.Text = strlong;
            // The generated code is stored under the "EUSART" key so it can be saved and reused
            // later.
            MainForm.SP.dicCodeSet["EUSART"] = strlong;
            // These calls run after the dictionary entry is written. Anything they read from
            // dicCodeSet["EUSART"] therefore sees the new code.
            ModuleForm.staticPassModuleForm.SetCalculatedItem("EUSART");
            MainForm.SP.groupBoxSavingSet();
        }

        #region === checkBox EUSART ===
        /// <summary>
        /// CalculateButtonEnable and GetAllowedBaudeRates read the checkbox, not the model. So it
        /// does not matter that they run before BRG16 is written.
        /// </summary>
        private void checkBox16BitBaudRateRegisterEnable_EUSART_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            // Check if Calculate button need to disable
            CalculateButtonEnable();

            // Get the allowed Buad Range
            GetAllowedBaudeRates();

            // With BRG16 checked in asynchronous low-speed mode at 20 MHz, the range changes from
            // 156250–1225 to 625000–19 bit/s.
            MainForm.SP.eusart_v0.BAUDCON_BIT_SET("BRG16", checkBox16BitBaudRateRegisterEnable_EUSART_V0.Checked);
        }

        /// <summary>
        /// BRGH changes the range only in asynchronous mode. The synchronous branches of
        /// BaudRateRangers do not test it.
        /// </summary>
        private void checkBoxHighBaudRate_EUSART_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            // Check if Calculate button need to disable
            CalculateButtonEnable();

            // Get the allowed Buad Range
            GetAllowedBaudeRates();

            // At 20 MHz with 8-bit asynchronous mode, checking this moves the range from
            // 156250–1225 to 625000–4901 bit/s.
            MainForm.SP.eusart_v0.TXSTA_BIT_SET("BRGH", checkBoxHighBaudRate_EUSART_V0.Checked);
        }

        /// <summary>
        /// ABDEN does not enter BaudRateRangers, so this handler, like the other bit mirrors below,
        /// skips the range and button refresh.
        /// </summary>
        private void checkBoxAutoBaudDetectEnable_EUSART_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            MainForm.SP.eusart_v0.BAUDCON_BIT_SET("ABDEN", checkBoxAutoBaudDetectEnable_EUSART_V0.Checked);

        }

        private void checkBoxClockAndDataPolarity_EUSART_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            // The same TXCKP bit is written in every mode. Only its tooltip text changes with the
            // mode.
            MainForm.SP.eusart_v0.BAUDCON_BIT_SET("TXCKP", checkBoxClockAndDataPolarity_EUSART_V0.Checked);
        }

        private void checkBoxAutoBaudAcquisitionRollover_EUSART_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            MainForm.SP.eusart_v0.BAUDCON_BIT_SET("ABDOVF", checkBoxAutoBaudAcquisitionRollover_EUSART_V0.Checked);
        }

        private void checkBox9BitTransmission_EUSART_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            // Set Bit 9-Bit Transmit Data
            MainForm.SP.eusart_v0.TXSTA_BIT_SET("TX9", checkBox9BitTransmission_EUSART_V0.Checked);
        }

        private void checkBoxSendBreakCharacterBit_EUSART_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            // Set Bit Send break
            MainForm.SP.eusart_v0.TXSTA_BIT_SET("SENDB", checkBoxSendBreakCharacterBit_EUSART_V0.Checked);
        }

        private void checkBoxEnablesSingleReceive_EUSART_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            // SREN follows the checkbox regardless of whether reception is enabled.
            MainForm.SP.eusart_v0.RCSTA_BIT_SET("SREN", checkBoxEnablesSingleReceive_EUSART_V0.Checked);

            // Example: with Receive checked, checking single receive gives SREN=1, CREN=0, and
            // unchecking it gives SREN=0, CREN=1.
            if (checkBoxReceive_EUSART_V0.Checked == true)
            {
                // In single-receive mode, continuous receive is switched off and switched back on
                // when single receive is cleared. This happens only while Receive is checked, so
                // CREN is never set from here with reception off.
                MainForm.SP.eusart_v0.RCSTA_BIT_SET("CREN", (checkBoxEnablesSingleReceive_EUSART_V0.Checked == false));
            }
        }

        private void checkBoxAddressDetectEnable_EUSART_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            // The box can only be checked while enabled. The 9-bit reception and mode handlers
            // control that, and the box starts disabled.
            MainForm.SP.eusart_v0.RCSTA_BIT_SET("ADDEN", checkBoxAddressDetectEnable_EUSART_V0.Checked);
        }

        private void checkBoxReceivedDataPolarityInverted_EUSART_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            // RXDTP is unchecked by both synchronous mode handlers and by unchecking Receive, so
            // it is written as 0 in each of those cases.
            MainForm.SP.eusart_v0.BAUDCON_BIT_SET("RXDTP", checkBoxReceivedDataPolarityInverted_EUSART_V0.Checked);
        }

        private void checkBoxWakeUpEnable_EUSART_V0_CheckedChanged(object sender, System.EventArgs e)
        {
            // WUE is cleared in the same cases as RXDTP: when entering master or slave mode and
            // when Receive is unchecked.
            MainForm.SP.eusart_v0.BAUDCON_BIT_SET("WUE", checkBoxWakeUpEnable_EUSART_V0.Checked);
        }
        #endregion
        #region === CheckBox ToolTip ===

        private void checkBoxAddressDetectEnable_EUSART_V0_MouseHover(object sender, EventArgs e)
        {
            // A new ToolTip is created on every hover and replaces the field's previous instance.
            toolTips = new ToolTip();
            // The text is registered on the fresh instance on every hover. The previous instance
            // is not used again through this field.
            toolTips.SetToolTip(checkBoxAddressDetectEnable_EUSART_V0, 
                                "If cheked enables interrupt and loads the receive buffer when RSR<8> is set\n" +
                                "Default : All bytes are received and ninth bit can be used as parity bit" );
            // ShowAlways lets the tip appear even while the parent form is not the active window.
            toolTips.ShowAlways = true;
        }

        private void checkBox9BitReception_EUSART_V0_MouseHover(object sender, EventArgs e)
        {
            toolTips = new ToolTip();
            toolTips.SetToolTip(checkBox9BitReception_EUSART_V0,
                                "Default : 8-bit reception ");
            toolTips.ShowAlways = true;
        }

        private void checkBoxSendBreakCharacterBit_EUSART_V0_MouseHover(object sender, EventArgs e)
        {
            toolTips = new ToolTip();
            toolTips.SetToolTip(checkBoxSendBreakCharacterBit_EUSART_V0,
                                "If cheked will Send Sync Break on next transmission\n" +
                                "Note: Will cleared by hardware upon completion");
            toolTips.ShowAlways = true;
        }

        private void checkBoxHighBaudRate_EUSART_V0_MouseHover(object sender, EventArgs e)
        {
            toolTips = new ToolTip();
            toolTips.SetToolTip(checkBoxHighBaudRate_EUSART_V0,
                                "If cheked operate at High speed else Low speed" );
            toolTips.ShowAlways = true;
        }

        private void checkBox9BitTransmission_EUSART_V0_MouseHover(object sender, EventArgs e)
        {
            toolTips = new ToolTip();
            toolTips.SetToolTip(checkBox9BitTransmission_EUSART_V0,
                                "If cheked remmeber to set TX9D bit in TXSTA by denamd\n" +
                                "Note : In Synchronous mode if enable Single or Continuous\n" +
                                "       Receive this option will be overridden!\n" +
                                "Default : 8-bit transmission");
            toolTips.ShowAlways = true;
        }

        private void checkBoxAutoBaudAcquisitionRollover_EUSART_V0_MouseHover(object sender, EventArgs e)
        {
            toolTips = new ToolTip();
            toolTips.SetToolTip(checkBoxAutoBaudAcquisitionRollover_EUSART_V0,
                                 "If cheked a BRG rollover has occurred during Auto-Baud Rate Detect mode\n" +
                                 "Note : must be cleared in software\n" +
                                 "Default : No BRG rollover has occurred"  );
            toolTips.ShowAlways = true;
        }

        private void checkBoxReceivedDataPolarityInverted_EUSART_V0_MouseHover(object sender, EventArgs e)
        {
            toolTips = new ToolTip();
            toolTips.SetToolTip(checkBoxReceivedDataPolarityInverted_EUSART_V0,
                                 "If cheked RX data is inverted\n" +
                                 "Default : RX data is not inverted"); 
            toolTips.ShowAlways = true;
        }

        private void checkBoxClockAndDataPolarity_EUSART_V0_MouseHover(object sender, EventArgs e)
        {
            // A new instance is created before the mode test, so both branches register their text
            // on the same fresh tooltip.
            toolTips = new ToolTip();

            // TXCKP means TX idle level in asynchronous mode and CK idle level in synchronous
            // mode, so the text follows the mode.
            if (radioButtonAsynch_EUSART_V0.Checked == true)
                 toolTips.SetToolTip(checkBoxClockAndDataPolarity_EUSART_V0,
                                     "If cheked Idle state for transmit (TX) is a low level\n" +
                                     "Default : Idle state for transmit (TX) is a high level");
            else
            {
                 // This branch covers both master and slave, the two modes in which the
                 // asynchronous button is not checked.
                 toolTips.SetToolTip(checkBoxClockAndDataPolarity_EUSART_V0,
                                     "If cheked Idle state for clock (CK) is a high level\n" +
                                     "Default : Idle state for clock (CK) is a low level"); 
            }
            toolTips.ShowAlways = true;
        }

        private void checkBox16BitBaudRateRegisterEnable_EUSART_V0_MouseHover(object sender, EventArgs e)
        {
            toolTips = new ToolTip();
            toolTips.SetToolTip(checkBox16BitBaudRateRegisterEnable_EUSART_V0,
                                 "Default : 8-bit Baud Rate Generator");
            toolTips.ShowAlways = true;
        }

        private void checkBoxWakeUpEnable_EUSART_V0_MouseHover(object sender, EventArgs e)
        {
            toolTips = new ToolTip();
            toolTips.SetToolTip(checkBoxWakeUpEnable_EUSART_V0,
                                 "If cheked EUSART will continue to sample the RX pin\n" +
                                 "The interrupt generated on falling edge\n" +
                                 "This bit cleared in hardware on following rising edge\n" +
                                 "Default : RX pin not monitored or rising edge detected");

            toolTips.ShowAlways = true;
        }

        private void checkBoxAutoBaudDetectEnable_EUSART_V0_MouseHover(object sender, EventArgs e)
        {
            toolTips = new ToolTip();
            toolTips.SetToolTip(checkBoxAutoBaudDetectEnable_EUSART_V0,
                                 "If cheked will enable baud rate measurement on the next character\n" +
                                 "Note : Requires reception of a Sync field (55h)\n" +
                                 "       Cleared in hardware upon completion\n" +
                                 "Default : Baud rate measurement disabled or completed");
               
            toolTips.ShowAlways = true;
        }

        /// <summary>
        /// Outside master mode the hover creates nothing, so this box gets no new tooltip there.
        /// That matches the box being disabled in asynchronous and slave modes.
        /// </summary>
        private void checkBoxEnablesSingleReceive_EUSART_V0_MouseHover(object sender, EventArgs e)
        {
            // Check for Ceiling
            if (radioButtonMaster_EUSART_V0.Checked == true)
            {
                toolTips = new ToolTip();
                toolTips.SetToolTip(checkBoxEnablesSingleReceive_EUSART_V0,
                                     "If cheked will enable single reception\n" +
                                     "Note : This bit is cleared after reception is complete\n" +
                                     "Default : Disables single receive (Continual set)");
                toolTips.ShowAlways = true;
            }
        }

        private void textBoxBaudRate_EUSART_V0_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Only digits and backspace get through: each KeyPress carries a single character, so
            // the {1,7} quantifier tests just that one. Pasted text bypasses this filter, and
            // TextChanged's TryParse handles it.
            var chkNumberOnly = System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), "^[0-9\b]{1,7}$");
            // Setting Handled drops the keystroke before it reaches the box. Letters, signs and
            // separators are therefore never typed in, though MaxLength still allows up to 10
            // digits.
            if (chkNumberOnly == false)
                e.Handled = true;
        }

        /// <summary>
        /// CalculateButtonEnable runs before desiredBR is updated. This order is harmless because
        /// the button logic parses the text itself instead of reading desiredBR.
        /// </summary>
        private void textBoxBaudRate_EUSART_V0_TextChanged(object sender, System.EventArgs e)
        {
            // The Calculate state is refreshed on every keystroke so the range check tracks the
            // typed value.
            CalculateButtonEnable();
            // A failed parse leaves desiredBR at 0. The button logic uses its own int parse, so
            // Calculate stays disabled for such text.
            double.TryParse(textBoxBaudRate_EUSART_V0.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out MainForm.SP.eusart_v0.desiredBR);
        }

        #endregion

        #region === functions ===

        /// <summary>
        /// Calculate is enabled only when the oscillator is validated, at least one of TX/RX is
        /// checked, and, outside slave mode, the baud box holds an in-range integer. Slave mode
        /// needs no baud rate because the clock comes from the master.
        /// </summary>
        private void CalculateButtonEnable()
        {
            // Check the OSC frequency
            if (MainForm.SP.OSCValidateMask == false)
            {
                // Without a validated oscillator, no range can be computed, so the button stays
                // off whatever Transmit, Receive or the baud text say.
                buttonCalculate_EUSART_V0.Enabled = false;
                // The early return skips the rest. Every other path below also assigns Enabled, so
                // the button state is set fully on each call.
                return;
            }

            // Calculate Button enable if one of the RX/TX are checked
            if (checkBoxTransmit_EUSART_V0.Checked == true || checkBoxReceive_EUSART_V0.Checked == true)
            {
                // Check if slave selected
                if (radioButtonSlave_EUSART_V0.Checked == true)
                    buttonCalculate_EUSART_V0.Enabled = true;
                else   // not slave
                {
                    // Auto calculate
                    if (textBoxBaudRate_EUSART_V0.Text == "")
                        buttonCalculate_EUSART_V0.Enabled = false;
                    else
                    {
                        // Get the Range 
                        int[] rngRanges = BaudRateRangers();
                        // Example at 20 MHz, asynchronous 8-bit low speed: the range is
                        // 1225–156250. Typing 9600 enables Calculate, 1000 or 200000 disables it,
                        // and a 10-digit value too large for an int fails TryParse and disables
                        // it.
                        int inBaud;

                            // The box accepts only integers within the shown range: index 1 holds
                            // the lowest rate and index 0 the highest. A value outside it, or one
                            // too big for an int, keeps Calculate disabled.
                            if (int.TryParse(textBoxBaudRate_EUSART_V0.Text, out inBaud) &&
                                inBaud >= rngRanges[1] &&
                                inBaud <= rngRanges[0])
                                buttonCalculate_EUSART_V0.Enabled = true;
                            else
                                buttonCalculate_EUSART_V0.Enabled = false;
                    }
                }
            }
            else
                buttonCalculate_EUSART_V0.Enabled = false;
        }

        /// <summary>
        /// Refreshes the range label. It shows the highest rate first, e.g. "156250 - 1225
        /// [bit/s]".
        /// </summary>
        private void GetAllowedBaudeRates()
        {
            // BaudRateRangers also returns 0/0 without a validated oscillator. Returning early
            // here gives the same label text without calling it.
            if (!MainForm.SP.OSCValidateMask)
            {
                labelBaudRate_EUSART_V0.Text = "Pleace input OSC Freq.";
                return;
            }

            // Index 0 is the highest rate and index 1 the lowest. The label prints them in that
            // order.
            int[] pp = BaudRateRangers();

            // A 0/0 pair is the "no range" marker from BaudRateRangers, so the user is asked for
            // the oscillator frequency again.
            if (pp[0] == 0 & pp[1] == 0)
            {
                // A 0/0 pair also results from a very low oscillator value. For example, Fosc=100
                // gives 100/128=0 and 100/16320=0 in the default branch.
                labelBaudRate_EUSART_V0.Text = "Pleace input OSC Freq.";
            }
            else
            {
                // Only the exact 0/0 pair is caught. If just the lowest rate rounds to 0 at a low
                // Fosc, the label shows a range such as "X - 0".
                labelBaudRate_EUSART_V0.Text = pp[0] + " - " + pp[1] + " [bit/s]";
            }
        }

        /// <summary>
        /// Returns { highest, lowest } baud rates for the current mode, BRG16 and BRGH settings,
        /// using integer division of the oscillator frequency. If the oscillator is not validated,
        /// both entries stay 0; callers treat 0/0 as "no range".
        /// </summary>
        private int[] BaudRateRangers()
        {
            // return array
            int[] iRng = new int[2];

            // check Ceiling
            if (MainForm.SP.OSCValidateMask == false)
                return iRng;

            // ingnore warning accurerent
            int inFosc = (int)MainForm.SP.MicrocontrollerOscillatorFrequency;

            // Asynch low speed + 8 bit
            if (radioButtonAsynch_EUSART_V0.Checked == true & checkBox16BitBaudRateRegisterEnable_EUSART_V0.Checked == false
                & checkBoxHighBaudRate_EUSART_V0.Checked == false)
            {
                // Asynchronous, 8-bit, low speed: highest = Fosc/128 and lowest = Fosc/(255*64).
                // At 20,000,000 Hz this gives 156250 and 20,000,000/16320 = 1225 bit/s.
                iRng[0] = (inFosc / (128));
                // Both limits use integer division, so each is rounded down. The lowest rate uses
                // the largest register value, 255, and the highest uses a register value of 0.
                iRng[1] = (inFosc / (255 * 64));

            }
            // Asynch high speed + 8 bit
            else if (radioButtonAsynch_EUSART_V0.Checked == true & checkBox16BitBaudRateRegisterEnable_EUSART_V0.Checked == false
                & checkBoxHighBaudRate_EUSART_V0.Checked == true)
            {
                // Asynchronous, 8-bit, high speed: highest = Fosc/32 and lowest = Fosc/(255*16).
                // At 20 MHz this gives 625000 and 4901 bit/s.
                iRng[0] = (inFosc / (16 * 2));
                // The divisor is 16 × 2 = 32, which equals 16 × (0 + 1) with the register at 0
                // scaled by two. 20,000,000 / 4080 rounds down to 4901.
                iRng[1] = (inFosc / (255 * 16));

            }
            // Asynch low speed + 16 bit
            else if (radioButtonAsynch_EUSART_V0.Checked == true & checkBox16BitBaudRateRegisterEnable_EUSART_V0.Checked == true
                & checkBoxHighBaudRate_EUSART_V0.Checked == false)
            {
                // Asynchronous, 16-bit, low speed: highest = Fosc/32 and lowest = Fosc/(65535*16).
                // At 20 MHz this gives 625000 and 19 bit/s. The product 1,048,560 still fits in an
                // int.
                iRng[0] = (inFosc / (16 * 2));
                // 20,000,000 / 1,048,560 = 19.07, which rounds down to 19 bit/s.
                iRng[1] = (inFosc / (65535 * 16));
            }
            // Asynch high speed + 16 bit
            else if (radioButtonAsynch_EUSART_V0.Checked == true & checkBox16BitBaudRateRegisterEnable_EUSART_V0.Checked == true
                & checkBoxHighBaudRate_EUSART_V0.Checked == true)
            {
                // Asynchronous, 16-bit, high speed: highest = Fosc/8 and lowest = Fosc/(65535*4).
                // At 20 MHz this gives 2,500,000 and 76 bit/s.
                iRng[0] = (inFosc / (4 * 2));
                // 65535 × 4 = 262140, and 20,000,000 / 262140 = 76.29, which rounds down to 76.
                iRng[1] = (inFosc / (65535 * 4));
            }
            // syn 8 bit
            else if (radioButtonAsynch_EUSART_V0.Checked == false & checkBox16BitBaudRateRegisterEnable_EUSART_V0.Checked == false)
            {
                // Synchronous 8-bit: highest = Fosc/8 and lowest = Fosc/1020. At 20 MHz this gives
                // 2,500,000 and 19607 bit/s. Both synchronous branches ignore BRGH, and master and
                // slave share these limits.
                iRng[0] = (inFosc / (4 * 2));
                iRng[1] = (inFosc / (255 * 4));
            }
            // syn 16 bit
            else if (radioButtonAsynch_EUSART_V0.Checked == false & checkBox16BitBaudRateRegisterEnable_EUSART_V0.Checked == true)
            {
                // Synchronous 16-bit shares its limits with asynchronous high-speed 16-bit.
                iRng[0] = (inFosc / (4 * 2));
                // The asynchronous branches cover all four BRG16/BRGH pairs and these two cover
                // both BRG16 values. Every checkbox combination therefore reaches one branch once
                // the oscillator is validated.
                iRng[1] = (inFosc / (65535 * 4));
            }

            // If no branch matched, both entries are still 0.
            return iRng;
        }


        #endregion

        #region Dispose and InitializeComponent

        /// <summary>
        /// Disposes designer-owned components only when called from Dispose().
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // When called from the finalizer (disposing false), only the base class cleanup runs.
            // The components container is left alone.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// The Transmit and Receive group boxes, the address detect box, the single receive box and
        /// the Calculate button all start disabled. Transmit and Receive start unchecked, so the
        /// user must check one of them before Calculate can be enabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.radioButtonAsynch_EUSART_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonMaster_EUSART_V0 = new System.Windows.Forms.RadioButton();
            this.radioButtonSlave_EUSART_V0 = new System.Windows.Forms.RadioButton();
            this.groupBoxOperationMode_EUSART_V0 = new System.Windows.Forms.GroupBox();
            this.checkBoxHighBaudRate_EUSART_V0 = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoBaudDetectEnable_EUSART_V0 = new System.Windows.Forms.CheckBox();
            this.checkBox16BitBaudRateRegisterEnable_EUSART_V0 = new System.Windows.Forms.CheckBox();
            this.checkBoxClockAndDataPolarity_EUSART_V0 = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoBaudAcquisitionRollover_EUSART_V0 = new System.Windows.Forms.CheckBox();
            this.checkBoxReceivedDataPolarityInverted_EUSART_V0 = new System.Windows.Forms.CheckBox();
            this.checkBoxWakeUpEnable_EUSART_V0 = new System.Windows.Forms.CheckBox();
            this.checkBoxTransmit_EUSART_V0 = new System.Windows.Forms.CheckBox();
            this.checkBoxReceive_EUSART_V0 = new System.Windows.Forms.CheckBox();
            this.groupBoxTransmit_EUSART_V0 = new System.Windows.Forms.GroupBox();
            this.checkBoxSendBreakCharacterBit_EUSART_V0 = new System.Windows.Forms.CheckBox();
            this.checkBox9BitTransmission_EUSART_V0 = new System.Windows.Forms.CheckBox();
            this.groupBoxBaudRate_EUSART_V0 = new System.Windows.Forms.GroupBox();
            this.labelBaudRate_EUSART_V0 = new System.Windows.Forms.Label();
            this.textBoxBaudRate_EUSART_V0 = new System.Windows.Forms.TextBox();
            this.groupBoxReceive_EUSART_V0 = new System.Windows.Forms.GroupBox();
            this.checkBoxAddressDetectEnable_EUSART_V0 = new System.Windows.Forms.CheckBox();
            this.checkBoxEnablesSingleReceive_EUSART_V0 = new System.Windows.Forms.CheckBox();
            this.checkBox9BitReception_EUSART_V0 = new System.Windows.Forms.CheckBox();
            this.buttonCalculate_EUSART_V0 = new System.Windows.Forms.Button();
            this.directoryEntry1 = new System.DirectoryServices.DirectoryEntry();
            this.groupBoxOperationMode_EUSART_V0.SuspendLayout();
            this.groupBoxTransmit_EUSART_V0.SuspendLayout();
            this.groupBoxBaudRate_EUSART_V0.SuspendLayout();
            this.groupBoxReceive_EUSART_V0.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButtonAsynch_EUSART_V0
            // 
            this.radioButtonAsynch_EUSART_V0.AutoSize = true;
            this.radioButtonAsynch_EUSART_V0.Checked = true;
            this.radioButtonAsynch_EUSART_V0.Location = new System.Drawing.Point(15, 17);
            this.radioButtonAsynch_EUSART_V0.Name = "radioButtonAsynch_EUSART_V0";
            this.radioButtonAsynch_EUSART_V0.Size = new System.Drawing.Size(92, 17);
            this.radioButtonAsynch_EUSART_V0.TabIndex = 0;
            this.radioButtonAsynch_EUSART_V0.TabStop = true;
            this.radioButtonAsynch_EUSART_V0.Text = "Asynchronous";
            this.radioButtonAsynch_EUSART_V0.UseVisualStyleBackColor = true;
            this.radioButtonAsynch_EUSART_V0.CheckedChanged += new System.EventHandler(this.radioButtonAsynch_EUSART_V0_CheckedChanged);
            // 
            // radioButtonMaster_EUSART_V0
            // 
            this.radioButtonMaster_EUSART_V0.AutoSize = true;
            this.radioButtonMaster_EUSART_V0.Location = new System.Drawing.Point(113, 17);
            this.radioButtonMaster_EUSART_V0.Name = "radioButtonMaster_EUSART_V0";
            this.radioButtonMaster_EUSART_V0.Size = new System.Drawing.Size(130, 17);
            this.radioButtonMaster_EUSART_V0.TabIndex = 1;
            this.radioButtonMaster_EUSART_V0.Text = "Synchronous – Master";
            this.radioButtonMaster_EUSART_V0.UseVisualStyleBackColor = true;
            this.radioButtonMaster_EUSART_V0.CheckedChanged += new System.EventHandler(this.radioButtonMaster_EUSART_V0_CheckedChanged);
            // 
            // radioButtonSlave_EUSART_V0
            // 
            this.radioButtonSlave_EUSART_V0.AutoSize = true;
            this.radioButtonSlave_EUSART_V0.Location = new System.Drawing.Point(249, 16);
            this.radioButtonSlave_EUSART_V0.Name = "radioButtonSlave_EUSART_V0";
            this.radioButtonSlave_EUSART_V0.Size = new System.Drawing.Size(125, 17);
            this.radioButtonSlave_EUSART_V0.TabIndex = 2;
            this.radioButtonSlave_EUSART_V0.Text = "Synchronous – Slave";
            this.radioButtonSlave_EUSART_V0.UseVisualStyleBackColor = true;
            this.radioButtonSlave_EUSART_V0.CheckedChanged += new System.EventHandler(this.radioButtonSlave_EUSART_V0_CheckedChanged);
            // 
            // groupBoxOperationMode_EUSART_V0
            // 
            this.groupBoxOperationMode_EUSART_V0.Controls.Add(this.checkBoxHighBaudRate_EUSART_V0);
            this.groupBoxOperationMode_EUSART_V0.Controls.Add(this.radioButtonSlave_EUSART_V0);
            this.groupBoxOperationMode_EUSART_V0.Controls.Add(this.radioButtonAsynch_EUSART_V0);
            this.groupBoxOperationMode_EUSART_V0.Controls.Add(this.radioButtonMaster_EUSART_V0);
            this.groupBoxOperationMode_EUSART_V0.Controls.Add(this.checkBoxAutoBaudDetectEnable_EUSART_V0);
            this.groupBoxOperationMode_EUSART_V0.Controls.Add(this.checkBox16BitBaudRateRegisterEnable_EUSART_V0);
            this.groupBoxOperationMode_EUSART_V0.Controls.Add(this.checkBoxClockAndDataPolarity_EUSART_V0);
            this.groupBoxOperationMode_EUSART_V0.Controls.Add(this.checkBoxAutoBaudAcquisitionRollover_EUSART_V0);
            this.groupBoxOperationMode_EUSART_V0.Location = new System.Drawing.Point(35, 3);
            this.groupBoxOperationMode_EUSART_V0.Name = "groupBoxOperationMode_EUSART_V0";
            this.groupBoxOperationMode_EUSART_V0.Size = new System.Drawing.Size(409, 100);
            this.groupBoxOperationMode_EUSART_V0.TabIndex = 3;
            this.groupBoxOperationMode_EUSART_V0.TabStop = false;
            this.groupBoxOperationMode_EUSART_V0.Text = "Operation Mode";
            // 
            // checkBoxHighBaudRate_EUSART_V0
            // 
            this.checkBoxHighBaudRate_EUSART_V0.AutoSize = true;
            this.checkBoxHighBaudRate_EUSART_V0.Location = new System.Drawing.Point(22, 68);
            this.checkBoxHighBaudRate_EUSART_V0.Name = "checkBoxHighBaudRate_EUSART_V0";
            this.checkBoxHighBaudRate_EUSART_V0.Size = new System.Drawing.Size(102, 17);
            this.checkBoxHighBaudRate_EUSART_V0.TabIndex = 7;
            this.checkBoxHighBaudRate_EUSART_V0.Text = "High Baud Rate";
            this.checkBoxHighBaudRate_EUSART_V0.UseVisualStyleBackColor = true;
            this.checkBoxHighBaudRate_EUSART_V0.CheckedChanged += new System.EventHandler(this.checkBoxHighBaudRate_EUSART_V0_CheckedChanged);
            this.checkBoxHighBaudRate_EUSART_V0.MouseHover += new System.EventHandler(this.checkBoxHighBaudRate_EUSART_V0_MouseHover);
            // 
            // checkBoxAutoBaudDetectEnable_EUSART_V0
            // 
            this.checkBoxAutoBaudDetectEnable_EUSART_V0.AutoSize = true;
            this.checkBoxAutoBaudDetectEnable_EUSART_V0.Location = new System.Drawing.Point(22, 45);
            this.checkBoxAutoBaudDetectEnable_EUSART_V0.Name = "checkBoxAutoBaudDetectEnable_EUSART_V0";
            this.checkBoxAutoBaudDetectEnable_EUSART_V0.Size = new System.Drawing.Size(147, 17);
            this.checkBoxAutoBaudDetectEnable_EUSART_V0.TabIndex = 16;
            this.checkBoxAutoBaudDetectEnable_EUSART_V0.Text = "Auto-Baud Detect Enable";
            this.checkBoxAutoBaudDetectEnable_EUSART_V0.UseVisualStyleBackColor = true;
            this.checkBoxAutoBaudDetectEnable_EUSART_V0.CheckedChanged += new System.EventHandler(this.checkBoxAutoBaudDetectEnable_EUSART_V0_CheckedChanged);
            this.checkBoxAutoBaudDetectEnable_EUSART_V0.MouseHover += new System.EventHandler(this.checkBoxAutoBaudDetectEnable_EUSART_V0_MouseHover);
            // 
            // checkBox16BitBaudRateRegisterEnable_EUSART_V0
            // 
            this.checkBox16BitBaudRateRegisterEnable_EUSART_V0.AutoSize = true;
            this.checkBox16BitBaudRateRegisterEnable_EUSART_V0.Location = new System.Drawing.Point(195, 78);
            this.checkBox16BitBaudRateRegisterEnable_EUSART_V0.Name = "checkBox16BitBaudRateRegisterEnable_EUSART_V0";
            this.checkBox16BitBaudRateRegisterEnable_EUSART_V0.Size = new System.Drawing.Size(185, 17);
            this.checkBox16BitBaudRateRegisterEnable_EUSART_V0.TabIndex = 14;
            this.checkBox16BitBaudRateRegisterEnable_EUSART_V0.Text = "16-Bit Baud Rate Register Enable";
            this.checkBox16BitBaudRateRegisterEnable_EUSART_V0.UseVisualStyleBackColor = true;
            this.checkBox16BitBaudRateRegisterEnable_EUSART_V0.CheckedChanged += new System.EventHandler(this.checkBox16BitBaudRateRegisterEnable_EUSART_V0_CheckedChanged);
            this.checkBox16BitBaudRateRegisterEnable_EUSART_V0.MouseHover += new System.EventHandler(this.checkBox16BitBaudRateRegisterEnable_EUSART_V0_MouseHover);
            // 
            // checkBoxClockAndDataPolarity_EUSART_V0
            // 
            this.checkBoxClockAndDataPolarity_EUSART_V0.AutoSize = true;
            this.checkBoxClockAndDataPolarity_EUSART_V0.Location = new System.Drawing.Point(195, 38);
            this.checkBoxClockAndDataPolarity_EUSART_V0.Name = "checkBoxClockAndDataPolarity_EUSART_V0";
            this.checkBoxClockAndDataPolarity_EUSART_V0.Size = new System.Drawing.Size(137, 17);
            this.checkBoxClockAndDataPolarity_EUSART_V0.TabIndex = 13;
            this.checkBoxClockAndDataPolarity_EUSART_V0.Text = "Clock and Data Polarity";
            this.checkBoxClockAndDataPolarity_EUSART_V0.UseVisualStyleBackColor = true;
            this.checkBoxClockAndDataPolarity_EUSART_V0.CheckedChanged += new System.EventHandler(this.checkBoxClockAndDataPolarity_EUSART_V0_CheckedChanged);
            this.checkBoxClockAndDataPolarity_EUSART_V0.MouseHover += new System.EventHandler(this.checkBoxClockAndDataPolarity_EUSART_V0_MouseHover);
            // 
            // checkBoxAutoBaudAcquisitionRollover_EUSART_V0
            // 
            this.checkBoxAutoBaudAcquisitionRollover_EUSART_V0.AutoSize = true;
            this.checkBoxAutoBaudAcquisitionRollover_EUSART_V0.Location = new System.Drawing.Point(195, 58);
            this.checkBoxAutoBaudAcquisitionRollover_EUSART_V0.Name = "checkBoxAutoBaudAcquisitionRollover_EUSART_V0";
            this.checkBoxAutoBaudAcquisitionRollover_EUSART_V0.Size = new System.Drawing.Size(172, 17);
            this.checkBoxAutoBaudAcquisitionRollover_EUSART_V0.TabIndex = 11;
            this.checkBoxAutoBaudAcquisitionRollover_EUSART_V0.Text = "Auto-Baud Acquisition Rollover";
            this.checkBoxAutoBaudAcquisitionRollover_EUSART_V0.UseVisualStyleBackColor = true;
            this.checkBoxAutoBaudAcquisitionRollover_EUSART_V0.CheckedChanged += new System.EventHandler(this.checkBoxAutoBaudAcquisitionRollover_EUSART_V0_CheckedChanged);
            this.checkBoxAutoBaudAcquisitionRollover_EUSART_V0.MouseHover += new System.EventHandler(this.checkBoxAutoBaudAcquisitionRollover_EUSART_V0_MouseHover);
            // 
            // checkBoxReceivedDataPolarityInverted_EUSART_V0
            // 
            this.checkBoxReceivedDataPolarityInverted_EUSART_V0.AutoSize = true;
            this.checkBoxReceivedDataPolarityInverted_EUSART_V0.Location = new System.Drawing.Point(15, 78);
            this.checkBoxReceivedDataPolarityInverted_EUSART_V0.Name = "checkBoxReceivedDataPolarityInverted_EUSART_V0";
            this.checkBoxReceivedDataPolarityInverted_EUSART_V0.Size = new System.Drawing.Size(177, 17);
            this.checkBoxReceivedDataPolarityInverted_EUSART_V0.TabIndex = 12;
            this.checkBoxReceivedDataPolarityInverted_EUSART_V0.Text = "Received Data Polarity Inverted";
            this.checkBoxReceivedDataPolarityInverted_EUSART_V0.UseVisualStyleBackColor = true;
            this.checkBoxReceivedDataPolarityInverted_EUSART_V0.CheckedChanged += new System.EventHandler(this.checkBoxReceivedDataPolarityInverted_EUSART_V0_CheckedChanged);
            this.checkBoxReceivedDataPolarityInverted_EUSART_V0.MouseHover += new System.EventHandler(this.checkBoxReceivedDataPolarityInverted_EUSART_V0_MouseHover);
            // 
            // checkBoxWakeUpEnable_EUSART_V0
            // 
            this.checkBoxWakeUpEnable_EUSART_V0.AutoSize = true;
            this.checkBoxWakeUpEnable_EUSART_V0.Location = new System.Drawing.Point(15, 96);
            this.checkBoxWakeUpEnable_EUSART_V0.Name = "checkBoxWakeUpEnable_EUSART_V0";
            this.checkBoxWakeUpEnable_EUSART_V0.Size = new System.Drawing.Size(106, 17);
            this.checkBoxWakeUpEnable_EUSART_V0.TabIndex = 15;
            this.checkBoxWakeUpEnable_EUSART_V0.Text = "Wake-up Enable";
            this.checkBoxWakeUpEnable_EUSART_V0.UseVisualStyleBackColor = true;
            this.checkBoxWakeUpEnable_EUSART_V0.CheckedChanged += new System.EventHandler(this.checkBoxWakeUpEnable_EUSART_V0_CheckedChanged);
            this.checkBoxWakeUpEnable_EUSART_V0.MouseHover += new System.EventHandler(this.checkBoxWakeUpEnable_EUSART_V0_MouseHover);
            // 
            // checkBoxTransmit_EUSART_V0
            // 
            this.checkBoxTransmit_EUSART_V0.AutoSize = true;
            this.checkBoxTransmit_EUSART_V0.Location = new System.Drawing.Point(269, 107);
            this.checkBoxTransmit_EUSART_V0.Name = "checkBoxTransmit_EUSART_V0";
            this.checkBoxTransmit_EUSART_V0.Size = new System.Drawing.Size(15, 14);
            this.checkBoxTransmit_EUSART_V0.TabIndex = 4;
            this.checkBoxTransmit_EUSART_V0.UseVisualStyleBackColor = true;
            this.checkBoxTransmit_EUSART_V0.CheckedChanged += new System.EventHandler(this.checkBoxTransmit_EUSART_V0_CheckedChanged);
            // 
            // checkBoxReceive_EUSART_V0
            // 
            this.checkBoxReceive_EUSART_V0.AutoSize = true;
            this.checkBoxReceive_EUSART_V0.Location = new System.Drawing.Point(43, 108);
            this.checkBoxReceive_EUSART_V0.Name = "checkBoxReceive_EUSART_V0";
            this.checkBoxReceive_EUSART_V0.Size = new System.Drawing.Size(15, 14);
            this.checkBoxReceive_EUSART_V0.TabIndex = 5;
            this.checkBoxReceive_EUSART_V0.UseVisualStyleBackColor = true;
            this.checkBoxReceive_EUSART_V0.CheckedChanged += new System.EventHandler(this.checkBoxReceive_EUSART_V0_CheckedChanged);
            // 
            // groupBoxTransmit_EUSART_V0
            // 
            this.groupBoxTransmit_EUSART_V0.Controls.Add(this.checkBoxSendBreakCharacterBit_EUSART_V0);
            this.groupBoxTransmit_EUSART_V0.Controls.Add(this.checkBox9BitTransmission_EUSART_V0);
            this.groupBoxTransmit_EUSART_V0.Enabled = false;
            this.groupBoxTransmit_EUSART_V0.Location = new System.Drawing.Point(261, 110);
            this.groupBoxTransmit_EUSART_V0.Name = "groupBoxTransmit_EUSART_V0";
            this.groupBoxTransmit_EUSART_V0.Size = new System.Drawing.Size(183, 61);
            this.groupBoxTransmit_EUSART_V0.TabIndex = 6;
            this.groupBoxTransmit_EUSART_V0.TabStop = false;
            this.groupBoxTransmit_EUSART_V0.Text = "     Transmit";
            // 
            // checkBoxSendBreakCharacterBit_EUSART_V0
            // 
            this.checkBoxSendBreakCharacterBit_EUSART_V0.AutoSize = true;
            this.checkBoxSendBreakCharacterBit_EUSART_V0.Location = new System.Drawing.Point(16, 37);
            this.checkBoxSendBreakCharacterBit_EUSART_V0.Name = "checkBoxSendBreakCharacterBit_EUSART_V0";
            this.checkBoxSendBreakCharacterBit_EUSART_V0.Size = new System.Drawing.Size(146, 17);
            this.checkBoxSendBreakCharacterBit_EUSART_V0.TabIndex = 6;
            this.checkBoxSendBreakCharacterBit_EUSART_V0.Text = "Send Break Character Bit";
            this.checkBoxSendBreakCharacterBit_EUSART_V0.UseVisualStyleBackColor = true;
            this.checkBoxSendBreakCharacterBit_EUSART_V0.CheckedChanged += new System.EventHandler(this.checkBoxSendBreakCharacterBit_EUSART_V0_CheckedChanged);
            this.checkBoxSendBreakCharacterBit_EUSART_V0.MouseHover += new System.EventHandler(this.checkBoxSendBreakCharacterBit_EUSART_V0_MouseHover);
            // 
            // checkBox9BitTransmission_EUSART_V0
            // 
            this.checkBox9BitTransmission_EUSART_V0.AutoSize = true;
            this.checkBox9BitTransmission_EUSART_V0.Location = new System.Drawing.Point(16, 20);
            this.checkBox9BitTransmission_EUSART_V0.Name = "checkBox9BitTransmission_EUSART_V0";
            this.checkBox9BitTransmission_EUSART_V0.Size = new System.Drawing.Size(111, 17);
            this.checkBox9BitTransmission_EUSART_V0.TabIndex = 5;
            this.checkBox9BitTransmission_EUSART_V0.Text = "9-Bit Transmission";
            this.checkBox9BitTransmission_EUSART_V0.UseVisualStyleBackColor = true;
            this.checkBox9BitTransmission_EUSART_V0.CheckedChanged += new System.EventHandler(this.checkBox9BitTransmission_EUSART_V0_CheckedChanged);
            this.checkBox9BitTransmission_EUSART_V0.MouseHover += new System.EventHandler(this.checkBox9BitTransmission_EUSART_V0_MouseHover);
            // 
            // groupBoxBaudRate_EUSART_V0
            // 
            this.groupBoxBaudRate_EUSART_V0.Controls.Add(this.labelBaudRate_EUSART_V0);
            this.groupBoxBaudRate_EUSART_V0.Controls.Add(this.textBoxBaudRate_EUSART_V0);
            this.groupBoxBaudRate_EUSART_V0.Location = new System.Drawing.Point(261, 182);
            this.groupBoxBaudRate_EUSART_V0.Name = "groupBoxBaudRate_EUSART_V0";
            this.groupBoxBaudRate_EUSART_V0.Size = new System.Drawing.Size(143, 58);
            this.groupBoxBaudRate_EUSART_V0.TabIndex = 9;
            this.groupBoxBaudRate_EUSART_V0.TabStop = false;
            this.groupBoxBaudRate_EUSART_V0.Text = "Baud Rate";
            // 
            // labelBaudRate_EUSART_V0
            // 
            this.labelBaudRate_EUSART_V0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBaudRate_EUSART_V0.AutoSize = true;
            this.labelBaudRate_EUSART_V0.Location = new System.Drawing.Point(13, 16);
            this.labelBaudRate_EUSART_V0.Name = "labelBaudRate_EUSART_V0";
            this.labelBaudRate_EUSART_V0.Size = new System.Drawing.Size(58, 13);
            this.labelBaudRate_EUSART_V0.TabIndex = 1;
            this.labelBaudRate_EUSART_V0.Text = "Buad Rate";
            this.labelBaudRate_EUSART_V0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxBaudRate_EUSART_V0
            // 
            this.textBoxBaudRate_EUSART_V0.Location = new System.Drawing.Point(40, 32);
            this.textBoxBaudRate_EUSART_V0.MaxLength = 10;
            this.textBoxBaudRate_EUSART_V0.Name = "textBoxBaudRate_EUSART_V0";
            this.textBoxBaudRate_EUSART_V0.Size = new System.Drawing.Size(66, 20);
            this.textBoxBaudRate_EUSART_V0.TabIndex = 0;
            this.textBoxBaudRate_EUSART_V0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxBaudRate_EUSART_V0.TextChanged += new System.EventHandler(this.textBoxBaudRate_EUSART_V0_TextChanged);
            this.textBoxBaudRate_EUSART_V0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxBaudRate_EUSART_V0_KeyPress);
            // 
            // groupBoxReceive_EUSART_V0
            // 
            this.groupBoxReceive_EUSART_V0.Controls.Add(this.checkBoxAddressDetectEnable_EUSART_V0);
            this.groupBoxReceive_EUSART_V0.Controls.Add(this.checkBoxEnablesSingleReceive_EUSART_V0);
            this.groupBoxReceive_EUSART_V0.Controls.Add(this.checkBoxReceivedDataPolarityInverted_EUSART_V0);
            this.groupBoxReceive_EUSART_V0.Controls.Add(this.checkBox9BitReception_EUSART_V0);
            this.groupBoxReceive_EUSART_V0.Controls.Add(this.checkBoxWakeUpEnable_EUSART_V0);
            this.groupBoxReceive_EUSART_V0.Enabled = false;
            this.groupBoxReceive_EUSART_V0.Location = new System.Drawing.Point(35, 110);
            this.groupBoxReceive_EUSART_V0.Name = "groupBoxReceive_EUSART_V0";
            this.groupBoxReceive_EUSART_V0.Size = new System.Drawing.Size(209, 130);
            this.groupBoxReceive_EUSART_V0.TabIndex = 10;
            this.groupBoxReceive_EUSART_V0.TabStop = false;
            this.groupBoxReceive_EUSART_V0.Text = "     Receive";
            // 
            // checkBoxAddressDetectEnable_EUSART_V0
            // 
            this.checkBoxAddressDetectEnable_EUSART_V0.AutoSize = true;
            this.checkBoxAddressDetectEnable_EUSART_V0.Enabled = false;
            this.checkBoxAddressDetectEnable_EUSART_V0.Location = new System.Drawing.Point(15, 60);
            this.checkBoxAddressDetectEnable_EUSART_V0.Name = "checkBoxAddressDetectEnable_EUSART_V0";
            this.checkBoxAddressDetectEnable_EUSART_V0.Size = new System.Drawing.Size(135, 17);
            this.checkBoxAddressDetectEnable_EUSART_V0.TabIndex = 9;
            this.checkBoxAddressDetectEnable_EUSART_V0.Text = "Address Detect Enable";
            this.checkBoxAddressDetectEnable_EUSART_V0.UseVisualStyleBackColor = true;
            this.checkBoxAddressDetectEnable_EUSART_V0.CheckedChanged += new System.EventHandler(this.checkBoxAddressDetectEnable_EUSART_V0_CheckedChanged);
            this.checkBoxAddressDetectEnable_EUSART_V0.MouseHover += new System.EventHandler(this.checkBoxAddressDetectEnable_EUSART_V0_MouseHover);
            // 
            // checkBoxEnablesSingleReceive_EUSART_V0
            // 
            this.checkBoxEnablesSingleReceive_EUSART_V0.AutoSize = true;
            this.checkBoxEnablesSingleReceive_EUSART_V0.Enabled = false;
            this.checkBoxEnablesSingleReceive_EUSART_V0.Location = new System.Drawing.Point(15, 43);
            this.checkBoxEnablesSingleReceive_EUSART_V0.Name = "checkBoxEnablesSingleReceive_EUSART_V0";
            this.checkBoxEnablesSingleReceive_EUSART_V0.Size = new System.Drawing.Size(127, 17);
            this.checkBoxEnablesSingleReceive_EUSART_V0.TabIndex = 7;
            this.checkBoxEnablesSingleReceive_EUSART_V0.Text = "Enable single receive";
            this.checkBoxEnablesSingleReceive_EUSART_V0.UseVisualStyleBackColor = true;
            this.checkBoxEnablesSingleReceive_EUSART_V0.CheckedChanged += new System.EventHandler(this.checkBoxEnablesSingleReceive_EUSART_V0_CheckedChanged);
            this.checkBoxEnablesSingleReceive_EUSART_V0.MouseHover += new System.EventHandler(this.checkBoxEnablesSingleReceive_EUSART_V0_MouseHover);
            // 
            // checkBox9BitReception_EUSART_V0
            // 
            this.checkBox9BitReception_EUSART_V0.AutoSize = true;
            this.checkBox9BitReception_EUSART_V0.Location = new System.Drawing.Point(15, 26);
            this.checkBox9BitReception_EUSART_V0.Name = "checkBox9BitReception_EUSART_V0";
            this.checkBox9BitReception_EUSART_V0.Size = new System.Drawing.Size(99, 17);
            this.checkBox9BitReception_EUSART_V0.TabIndex = 6;
            this.checkBox9BitReception_EUSART_V0.Text = "9-Bit Reception";
            this.checkBox9BitReception_EUSART_V0.UseVisualStyleBackColor = true;
            this.checkBox9BitReception_EUSART_V0.CheckedChanged += new System.EventHandler(this.checkBox9BitReception_EUSART_V0_CheckedChanged);
            this.checkBox9BitReception_EUSART_V0.MouseHover += new System.EventHandler(this.checkBox9BitReception_EUSART_V0_MouseHover);
            // 
            // buttonCalculate_EUSART_V0
            // 
            this.buttonCalculate_EUSART_V0.Enabled = false;
            this.buttonCalculate_EUSART_V0.Location = new System.Drawing.Point(420, 200);
            this.buttonCalculate_EUSART_V0.Name = "buttonCalculate_EUSART_V0";
            this.buttonCalculate_EUSART_V0.Size = new System.Drawing.Size(100, 25);
            this.buttonCalculate_EUSART_V0.TabIndex = 17;
            this.buttonCalculate_EUSART_V0.Text = "Calculate";
            this.buttonCalculate_EUSART_V0.UseVisualStyleBackColor = true;
            this.buttonCalculate_EUSART_V0.Click += new System.EventHandler(this.buttonCalculate_EUSART_V0_Click);
            // 
            // _EUSART_V0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxTransmit_EUSART_V0);
            this.Controls.Add(this.checkBoxReceive_EUSART_V0);
            this.Controls.Add(this.buttonCalculate_EUSART_V0);
            this.Controls.Add(this.groupBoxReceive_EUSART_V0);
            this.Controls.Add(this.groupBoxBaudRate_EUSART_V0);
            this.Controls.Add(this.groupBoxTransmit_EUSART_V0);
            this.Controls.Add(this.groupBoxOperationMode_EUSART_V0);
            this.Name = "_EUSART_V0";
            this.Size = new System.Drawing.Size(540, 250);
            this.groupBoxOperationMode_EUSART_V0.ResumeLayout(false);
            this.groupBoxOperationMode_EUSART_V0.PerformLayout();
            this.groupBoxTransmit_EUSART_V0.ResumeLayout(false);
            this.groupBoxTransmit_EUSART_V0.PerformLayout();
            this.groupBoxBaudRate_EUSART_V0.ResumeLayout(false);
            this.groupBoxBaudRate_EUSART_V0.PerformLayout();
            this.groupBoxReceive_EUSART_V0.ResumeLayout(false);
            this.groupBoxReceive_EUSART_V0.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
