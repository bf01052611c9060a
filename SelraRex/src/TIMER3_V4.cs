/*
 * Models the PIC Timer3 control register T3CON and its counter pair TMR3H/TMR3L, and turns a
 * desired overflow frequency into generated C-style setup text. T3CON is kept both as an integer
 * and as the T3CON_BITS flag map, synced by the T3CON setter and T3CON_BIT_SET, and per-bit
 * helpers turn those flags into "//" description lines and "NAME = 0/1;" lines.
 * Calculate_TIMER3_V4 picks the clock source from the T1OSCEN flag of the shared Timer1 object at
 * MainForm.SP.timer1_v0, searches four prescale ratios for a 16-bit preload, writes the registers
 * and INSCOPE, and stores the chosen listing in TIMER3_V4_CODE. TIMER3_V4_CLEAR resets the
 * registers and INSCOPE.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SelraRex
{
    public class TIMER3_V4
    {
        #region TIMER3_V4_CLASS_COMMON

        /// <summary>
        /// Main oscillator in Hz; divided by 4 when Timer3 runs from the internal clock.
        /// </summary>
        public double MainOSC = 0.0;
        /// <summary>
        /// Becomes true only when the search finds a fitting preload; only TIMER3_V4_CLEAR sets it
        /// back to false.
        /// </summary>
        public bool INSCOPE = false; // Is the condition true?

        #endregion
        #region TIMER3_V4_CLASS_VARIABLES
        //Variables
        private string CRLF = "\r\n";
        private string SCCRLF = ";\r\n";
        private string FS = "//";
        /// <summary>
        /// Output of the last Calculate_TIMER3_V4 call, either per-bit or whole-register text as
        /// byteBit chose.
        /// </summary>
        public string TIMER3_V4_CODE = "";

        //Asiignd BITS Dictiaonary
        public Dictionary<string, string> T3CON_T3CCP2_T3CCP1 = new Dictionary<string, string>{
                            { "True_True",  "Timer3 & Timer4 are the clock source for all CCP/ECCP modules"},
                            { "True_False",  "Timer3 & Timer4 are C.S. for ECCP3, CCP4 & CCP5; Timer1 & Timer2 are C.S. for ECCP1 & ECCP2"},
                            { "False_True", "Timer3 & Timer4 are C.S. for ECCP2, ECCP3, CCP4 & CCP5; Timer1 & Timer2 are C.S. for ECCP1" },
                            { "False_False", "Timer1 & Timer2 are the clock source for all CCP/ECCP modules" }};
        /// <summary>
        /// Keys are the T3CKPS1 and T3CKPS0 flags as bool.ToString() text; the code equals the
        /// ladder index in Calculate_TIMER3_V4, so "True_False" (code 2) is 1:4.
        /// </summary>
        public Dictionary<string, string> T3CON_T3CKPS1_T3CKPS0 = new Dictionary<string, string>{
                            { "True_True",  "1:8 Prescale value"},
                            { "True_False",  "1:4 Prescale value"},
                            { "False_True", "1:2 Prescale value" },
                            { "False_False", "1:1 Prescale value" }};

        /// <summary>
        /// Flags for T3CON listed from bit 0 (TMR3ON) to bit 7 (T3RD16); each key's position sets
        /// its bit weight, so T3CKPS0 and T3CKPS1 sit at 0x10 and 0x20, which is why the search
        /// masks T3CON with 0xCF.
        /// </summary>
        public Dictionary<string, bool> T3CON_BITS = new Dictionary<string, bool>{
                                { "TMR3ON",  false },
                                { "TMR3CS",  false },
                                { "T3SYNC",  false },
                                { "T3CCP1",  false },
                                { "T3CKPS0",  false },
                                { "T3CKPS1",  false },
                                { "T3CCP2",  false },
                                { "T3RD16",  false }};
        #region Bit Comments

        /// <summary>
        /// Titles keyed like T3CON_BITS; these keys also decide which names T3CON_BIT_COMMENT,
        /// T3CON_COMMENT and T3CON_CODE accept.
        /// </summary>
        public Dictionary<string, string> T3CON_BITS_COMMENTS = new Dictionary<string, string>{
                                { "TMR3ON",  "Timer3 On bit" },
                                { "TMR3CS",  "Timer3 Clock Source Select bit" },
                                { "T3SYNC",  "Timer3 External Clock Input Synchronization Control bit"},
                                { "T3CCP1",  "Timer3 and Timer1 to CCPx Enable bits"},
                                { "T3CKPS0",  "Timer3 Input Clock Prescale Select bits"},
                                { "T3CKPS1",  "Timer3 Input Clock Prescale Select bits"},
                                { "T3CCP2",  "Timer3 and Timer1 to CCPx Enable bits"},
                                { "T3RD16",  "16-Bit Read/Write Mode Enable bit" } };
        /// <summary>
        /// Flag-true texts; the CCP and prescaler entries are empty because the two pair-comment
        /// methods describe those bits together.
        /// </summary>
        public Dictionary<string, string> T3CON_BITS_COMMENTS_TRUE = new Dictionary<string, string>{
                                { "TMR3ON",  "Enables Timer3" },
                                { "TMR3CS",  "External clock input from Timer1 oscillator or T13CKI (on the rising edge after the first falling edge)" },
                                { "T3SYNC",  "Do not synchronize external clock input"},
                                { "T3CCP1",  ""},
                                { "T3CKPS0",  ""},
                                { "T3CKPS1",  ""},
                                { "T3CCP2",  ""},
                                { "T3RD16",  "Enables register read/write of Timer3 in one 16-bit operation" } };
        public Dictionary<string, string> T3CON_BITS_COMMENTS_FALSE = new Dictionary<string, string>{
                                { "TMR3ON",  "Stops Timer3" },
                                { "TMR3CS",  "Internal clock (FOSC/4)" },
                                { "T3SYNC",  "Synchronize external clock input"},
                                { "T3CCP1",  ""},
                                { "T3CKPS0",  ""},
                                { "T3CKPS1",  ""},
                                { "T3CCP2",  ""},
                                { "T3RD16",  "Enables register read/write of Timer3 in two 8-bit operations" } };
        #endregion

        #endregion

        #region TIMER3_V4_CLASS_SFR_METHODS
        /// <summary>
        /// Writes the backing fields directly, so T3CON_BITS keeps its old flags until T3CON is
        /// assigned or a bit is set.
        /// </summary>
        public void TIMER3_V4_CLEAR()
        {
            _TMR3L = 0x00;
            _TMR3H = 0x00;
            _T3CON = 0x00;
            INSCOPE = false;
        }

        #region TMR3L
        private int _TMR3L;

        //--------------------------------------
        public string TMR3L_CODE()
        {
            return "TMR3L = ";
        }

        //--------------------------------------
        public string TMR3L_COMMENT()
        {
            return FS + "TMR3L: Timer3 Register Low Byte" + CRLF;
        }

        //--------------------------------------
        public int TMR3L
        {
            get
            {
                return _TMR3L;
            }
            set
            {
                _TMR3L = value;
            }
        }
        #endregion

        #region TMR3H
        private int _TMR3H;

        //--------------------------------------
        public string TMR3H_CODE()
        {
            return "TMR3H = ";
        }

        //--------------------------------------
        public string TMR3H_COMMENT()
        {
            return FS + "TMR3H: Timer3 Register High Byte" + CRLF;
        }

        //--------------------------------------
        public int TMR3H
        {
            get
            {
                return _TMR3H;
            }
            set
            {
                _TMR3H = value;
            }
        }
        #endregion

        #region T3CON
        private int _T3CON;
        //--------------------------------------
        public string T3CON_CODE()
        {
            return "T3CON = ";
        }
        //--------------------------------------
        public string T3CON_COMMENT()
        {
            return FS + "T3CON: CONTROL REGISTER" + CRLF;
        }
        /// <summary>
        /// Joins the T3CCP2 and T3CCP1 flags into a key such as "False_True" and returns its
        /// description as a comment line; both false gives the Timer1 &amp; Timer2 text.
        /// </summary>
        public string T3CON_T3CCP2_T3CCP1_COMMENT() {
            string SFValue = "";
            string KeyString = "";
            bool TKeyBitState = false;
            bool FKeyBitState = false;
            if (T3CON_BITS.TryGetValue("T3CCP2", out TKeyBitState)) {
                TKeyBitState = T3CON_BITS["T3CCP2"];
            }
            if (T3CON_BITS.TryGetValue("T3CCP1", out FKeyBitState)) {
                FKeyBitState = T3CON_BITS["T3CCP1"];
            }
            KeyString = TKeyBitState.ToString() + "_" + FKeyBitState.ToString();
            if (T3CON_T3CCP2_T3CCP1.ContainsKey(KeyString)) {
                SFValue = FS + T3CON_T3CCP2_T3CCP1[KeyString] + CRLF;
            }
            return SFValue;
        }
        /// <summary>
        /// Same pattern for the prescaler, T3CKPS1 first: true, true gives "True_True" = 1:8.
        /// </summary>
        public string T3CON_T3CKPS1_T3CKPS0_COMMENT() {
            string SFValue = "";
            string KeyString = "";
            bool TKeyBitState = false;
            bool FKeyBitState = false;
            if (T3CON_BITS.TryGetValue("T3CKPS1", out TKeyBitState)) {
                TKeyBitState = T3CON_BITS["T3CKPS1"];
            }
            if (T3CON_BITS.TryGetValue("T3CKPS0", out FKeyBitState)) {
                FKeyBitState = T3CON_BITS["T3CKPS0"];
            }
            KeyString = TKeyBitState.ToString() + "_" + FKeyBitState.ToString();
            if (T3CON_T3CKPS1_T3CKPS0.ContainsKey(KeyString)) {
                SFValue = FS + T3CON_T3CKPS1_T3CKPS0[KeyString] + CRLF;
            }
            return SFValue;
        }
        //--------------------------------------
        public int T3CON
        {
            get
            {
                return _T3CON;
            }
            set
            {
                _T3CON = value;
                // Keeps the flag map in step with whole-register writes such as the 0xCF mask in
                // the search.
                T3CON_BITS_SET(value);
            }
        }

        //--------------------------------------
        private void T3CON_BITS_SET(int value)
        {
            // The key at position i gets mask 1 << i; example: 0x81 sets TMR3ON and T3RD16 and
            // clears the other six.
            int ComPareValue = 1;
            for (int i = 0; i < T3CON_BITS.Count; i++)
            {
                string BitName = T3CON_BITS.ElementAt(i).Key;
                if (ComPareValue == (value & ComPareValue))
                {
                    T3CON_BITS[BitName] = true;
                }
                else
                {
                    T3CON_BITS[BitName] = false;
                }
                ComPareValue <<= 1;
            }
        }
        //--------------------------------------
        public void T3CON_BIT_SET(string bitName, bool state)
        {
            // Sets or clears only the named bit in _T3CON and its flag; an unknown name leaves
            // _T3CON unchanged but is added to T3CON_BITS by the last line.
            int ComPareValue = 1;
            for (int i = 0; i < T3CON_BITS.Count; i++)
            {
                string BitName = T3CON_BITS.ElementAt(i).Key;
                if ((bitName == BitName))
                {
                    if (state) { _T3CON |= ComPareValue; }
                    else { _T3CON &= ~ComPareValue; }
                }
                ComPareValue <<= 1;
            }
            T3CON_BITS[bitName] = state;
        }
        //--------------------------------------
        public string T3CON_BIT_COMMENT(string bitNameDescription)
        {
            string SFValue = "";
            if (T3CON_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                SFValue = FS + T3CON_BITS_COMMENTS[bitNameDescription] + CRLF;
            }
            return SFValue;
        }

        //--------------------------------------
        public string T3CON_COMMENT(string bitNameState)
        {
            // Chooses the TRUE or FALSE text from the current flag, so call it after setting the
            // bit; unknown names give an empty string.
            string SFValue = "";
            if (T3CON_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                bool BitValue;
                T3CON_BITS.TryGetValue(bitNameState, out BitValue);
                if (BitValue)
                {
                    SFValue = FS + T3CON_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                }
                else
                {
                    SFValue = FS + T3CON_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
                }
            }
            return SFValue;
        }
        //--------------------------------------
        public string T3CON_CODE(string bitNameState)
        {
            // One C assignment per bit from its flag, for example "TMR3CS = 0;" plus CRLF.
            string SFValue = "";
            if (T3CON_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (T3CON_BITS[bitNameState])
                {
                    SFValue = bitNameState + " = 1;" + CRLF;
                }
                else
                {
                    SFValue = bitNameState + " = 0;" + CRLF;
                }
            }
            return SFValue;
        }
        #endregion

        #endregion

        /// <summary>
        /// Target overflow rate in Hz; with a positive clock, 0 makes every quotient infinite and
        /// no ratio fits.
        /// </summary>
        public double desiredFrequency = 0;
        /// <summary>
        /// Clock on the Timer1 oscillator pins, used undivided when Timer1's T1OSCEN flag is set.
        /// </summary>
        public double ExternalOSC = 0;
        /// <summary>
        /// When true, the T3CCP2/T3CCP1 description and assignments are appended from their current
        /// flags; the calculation never changes those bits.
        /// </summary>
        public bool enableCCPAppend = false;
        //--------------------------------------
        public void Calculate_TIMER3_V4(bool byteBit)
        {
            // Builds the per-bit listing in str during the search and byteCode with whole-register
            // values afterwards, and byteBit picks which one is stored. Because it reads Timer1's
            // flags and registers, Timer1 must be configured before this call.
            string str = "/////////////TIMER3/////////////" + CRLF;
            string byteCode = str;
            double osc = MainOSC;
            // The clock source follows Timer1's oscillator-enable flag, not a Timer3 bit: when it
            // is set, Timer3 counts the external clock with TMR3CS = 1, and Timer1's T1OSCEN line
            // is emitted as well.
            if (MainForm.SP.timer1_v0.T1CON_BITS["T1OSCEN"])
            {
                osc = ExternalOSC;
                str = str + "// OSC Frequency on T1OSI & T1OSO/T13CKI pins : " + osc.ToString() + "[Hz]" + CRLF;
                str = str + "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;
                str = str + "// Configured as counter!" + CRLF;
                T3CON_BIT_SET("TMR3ON", true);
                str = str + T3CON_COMMENT("TMR3ON") + T3CON_CODE("TMR3ON");
                str = str + MainForm.SP.timer1_v0.T1CON_COMMENT("T1OSCEN") + MainForm.SP.timer1_v0.T1CON_CODE("T1OSCEN");
                // TMR3CS is set here for the external clock; the timer branch clears it again.
                T3CON_BIT_SET("TMR3CS", true);
                str = str + T3CON_COMMENT("TMR3CS") + T3CON_CODE("TMR3CS");
                // T3SYNC is listed with whatever flag it already has; this method does not set it.
                str = str + T3CON_COMMENT("T3SYNC") + T3CON_CODE("T3SYNC");
                // 16-bit read/write mode is switched on in both branches.
                T3CON_BIT_SET("T3RD16", true);
                str = str + T3CON_COMMENT("T3RD16") + T3CON_CODE("T3RD16");
            }
            else
            {
                osc = MainOSC;
                str = str + "// OSC Frequency : " + osc.ToString() + "[Hz]" + CRLF;
                str = str + "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;
                str = str + "// Configured as Timer!" + CRLF;
                T3CON_BIT_SET("TMR3CS", false);
                T3CON_BIT_SET("TMR3ON", true);
                str = str + T3CON_COMMENT("TMR3ON") + T3CON_CODE("TMR3ON");
                str = str + T3CON_COMMENT("TMR3CS") + T3CON_CODE("TMR3CS");
                T3CON_BIT_SET("T3RD16", true);
                str = str + T3CON_COMMENT("T3RD16") + T3CON_CODE("T3RD16");
                // Internal clock FOSC/4; for example, MainOSC 48,000,000 Hz gives osc 12,000,000.
                osc = osc / 4;
            }
            if(enableCCPAppend) {
                str += T3CON_T3CCP2_T3CCP1_COMMENT();
                str += T3CON_CODE("T3CCP1");
                str += T3CON_CODE("T3CCP2");
            }

            double registerByte = 0.0;
            double value = 0.0;
            // Index i is the T3CKPS code itself: 0 = 1:1, 1 = 1:2, 2 = 1:4, 3 = 1:8.
            int[] preScal = { 1, 2, 4, 8 };
            int bit0 = 0x01;
            int bit1 = 0x02;
            for (int i = 0; i < preScal.Length; i++)
            {
                // Ticks per period at this ratio, rounded, with no offset. Below 1 ends the
                // search, and above 65536 tries the next ratio. Example: osc 12,000,000 Hz and a
                // 50 Hz target give 240000, then 120000, then 60000, which fits at i = 2.
                value = osc / (preScal[i] * desiredFrequency);
                value = Math.Round(value);
                if (value < 1)
                    break;
                else if (value > 0x10000)
                    continue;
                else
                {
                    // The prescaler bits are cleared only once a ratio fits, so if none fits, the
                    // old T3CKPS bits stay in T3CON.
                    T3CON = T3CON & 0xCF;
                    // Only set bits are written; in the example, i = 2 sets T3CKPS1 alone, giving
                    // the key "True_False" = 1:4.
                    if ((bit0 & i) == 1)
                    {
                        T3CON_BIT_SET("T3CKPS0", true);
                    }
                    if (((bit1 & i) >> 1) == 1)
                    {
                        T3CON_BIT_SET("T3CKPS1", true);
                    }
                    str += T3CON_T3CKPS1_T3CKPS0_COMMENT();
                    str += T3CON_CODE("T3CKPS0");
                    str += T3CON_CODE("T3CKPS1");

                    // Preload so the counter overflows after value ticks: 65536 - 60000 = 5536 =
                    // 0x15A0, giving TMR3H = 0x15 (21) and TMR3L = 0xA0 (160).
                    value = 0x10000 - value;
                    registerByte = ((int)value >> 8) & 0xFF; TMR3H = (int)registerByte;
                    str = str + TMR3H_COMMENT() + TMR3H_CODE() + CodeConversion.CodeType(TMR3H);
                    registerByte = ((int)value) & 0xFF; TMR3L = (int)registerByte;
                    str = str + TMR3L_COMMENT() + TMR3L_CODE() + CodeConversion.CodeType(TMR3L);
                    INSCOPE = true;
                    break;
                }
            }
            // Whole-register listing; in external-clock mode the full T1CON of the Timer1 object
            // is emitted too, since its T1OSCEN bit selects the source.
            if (byteBit)
            {
                if (MainForm.SP.timer1_v0.T1CON_BITS["T1OSCEN"])
                {
                    osc = ExternalOSC;
                    byteCode = byteCode + "// OSC Frequency on T1OSI & T1OSO pins : " + osc.ToString() + "[Hz]" + CRLF;
                    byteCode = byteCode + "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;
                    byteCode = byteCode + "// Configured as counter!" + CRLF;
                    byteCode = byteCode + MainForm.SP.timer1_v0.T1CON_COMMENT() + MainForm.SP.timer1_v0.T1CON_CODE() + CodeConversion.CodeType(MainForm.SP.timer1_v0.T1CON);
                }
                else
                {
                    osc = MainOSC;
                    byteCode = byteCode + "// OSC Frequency : " + osc.ToString() + "[Hz]" + CRLF;
                    byteCode = byteCode + "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;
                    byteCode = byteCode + "// Configured as Timer!" + CRLF;
                }
                // Only the description is added here, because the CCP bits are already part of the
                // T3CON value emitted next.
                if(enableCCPAppend) {
                    byteCode += T3CON_T3CCP2_T3CCP1_COMMENT();
                }
                // T3CON is emitted as one value holding the bits set above, followed by the high
                // and then the low counter byte.
                byteCode = byteCode + T3CON_COMMENT() + T3CON_CODE() + CodeConversion.CodeType(T3CON);
                byteCode = byteCode + TMR3H_COMMENT() + TMR3H_CODE() + CodeConversion.CodeType(TMR3H);
                byteCode = byteCode + TMR3L_COMMENT() + TMR3L_CODE() + CodeConversion.CodeType(TMR3L);

                TIMER3_V4_CODE = byteCode;
            }
            else
            {
                TIMER3_V4_CODE = str;
            }
        }


    }
}
