/*
 * Generates source text that configures Timer3 for a requested frequency, using the same approach
 * as the Timer1 generator but with the T3CON bit layout. The clock choice is not held here:
 * Calculate_TIMER3_V2 reads the T1OSCEN bit from MainForm.SP.timer1_v0. In counter mode it also
 * emits that object's T1OSCEN or T1CON lines, so that object must be set up first. Control bits go
 * through T3CON_BIT_SET, which keeps the integer T3CON and T3CON_BITS in step. The result lands in
 * TIMER3_V2_CODE, with INSCOPE flagging that a prescaler fit, and TIMER3_V2_CLEAR resets the
 * registers and INSCOPE between runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelraRex
{
    public class TIMER3_V2
    {
        #region Variables for calculating internal Timer
        string CRLF = "\r\n";
        string SCCRLF = ";\r\n";
        /// <summary>
        /// Prefix for every generated comment line.
        /// </summary>
        string FS = "//";
        /// <summary>
        /// MainOSC is used, divided by 4, when timer1_v0's T1OSCEN is clear; ExternalOSC is used
        /// undivided when it is set. Both are printed with a [Hz] suffix.
        /// </summary>
        public double MainOSC;
        public double ExternalOSC;
        /// <summary>
        /// A zero here with a positive clock makes every count infinite, so no prescaler is chosen.
        /// </summary>
        public double desiredFrequency;
        /// <summary>
        /// When true, the T3ECCP1/T3CCP1 description is appended, plus their single-bit assignments
        /// in per-bit output; those bits keep whatever state callers gave them and are never chosen
        /// here.
        /// </summary>
        public bool enableCCPAppend;
        /// <summary>
        /// Becomes true only when a prescaler yields a rounded count in 1..65536; reset only by
        /// TIMER3_V2_CLEAR.
        /// </summary>
        public bool INSCOPE = false;
        #endregion

        #region Variables of TIMER

        /// <summary>
        /// Writes backing fields directly, so T3CON_BITS keeps its entries, including CCP-source
        /// bits that later output reports.
        /// </summary>
        public void TIMER3_V2_CLEAR()
        {
            _TMR3L = 0;

            _TMR3H = 0;

            _T3CON = 0;
            INSCOPE = false;
        }
        public string TMR3L_CODE()
        {
            return "TMR3L = ";
        }
        public string TMR3L_COMMENT()
        {
            return (FS + "TMR3L: Timer3 Register Low Byte" + CRLF);
        }


        /// <summary>
        /// TMR3L      : Timer3 Register Low            ; Register:TMR3L
        /// </summary>

        private int _TMR3L = 0;
        /// <summary>
        /// Low byte of the reload value, 0..255 when written by the calculation; no range check.
        /// </summary>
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
        /// <summary>
        /// TMR3H      : Timer3 Register High           ; Register:TMR3H
        /// </summary>
        public string TMR3H_CODE()
        {
            return "TMR3H = ";
        }
        public string TMR3H_COMMENT()
        {
            return (FS + "TMR3H: Timer3 Register High Byte" + CRLF);
        }

        /// <summary>
        /// TMR3H      : Timer3 Register High           ; Register:TMR3H
        /// </summary>

        private int _TMR3H = 0;
        /// <summary>
        /// High byte of the reload value; with TMR3L it forms 65536 minus the chosen count.
        /// </summary>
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
        /// <summary>
        /// T3CON      : CONTROL REGISTER               ; Register:T3CON
        /// Struct     : T3CON
        /// </summary>
        public string T3CON_CODE()
        {
            return "T3CON = ";
        }

        public string T3CON_COMMENT()
        {
            return (FS + "T3CON: CONTROL REGISTER" + CRLF);
        }

        /// <summary>
        /// The key is T3ECCP1 first, then T3CCP1. T3ECCP1 false with T3CCP1 true gives
        /// "False_True", the split Timer1:Timer3 source, while T3ECCP1 true gives the same Timer3
        /// text for either T3CCP1 state. A missing key yields an empty string.
        /// </summary>
        public string T3CON_T3ECCP1_T3CCP1_COMMENT()
        {
            string c = "";
            string s = "";
            bool tempT3ECCP1 = false, tempT3CCP1 = false;
            if (T3CON_BITS.TryGetValue("T3ECCP1", out tempT3ECCP1))
                tempT3ECCP1 = T3CON_BITS["T3ECCP1"];

            if (T3CON_BITS.TryGetValue("T3CCP1", out tempT3CCP1))
                tempT3CCP1 = T3CON_BITS["T3CCP1"];

            s = tempT3ECCP1.ToString() + "_" + tempT3CCP1.ToString();

            if (T3CON_T3ECCP1_T3CCP1.ContainsKey(s))
            {
                c = FS + T3CON_T3ECCP1_T3CCP1[s] + CRLF;
            }
            return c;
        }

        /// <summary>
        /// The key is T3CKPS1 then T3CKPS0 as bool text: both true give "True_True", the 1:8 entry.
        /// </summary>
        public string T3CON_T3CKPS1_T3CKPS0_COMMENT()
        {
            string c = "";
            string s = "";
            bool tempT3CKPS1 = false, tempT3CKPS0 = false;
            if (T3CON_BITS.TryGetValue("T3CKPS1", out tempT3CKPS1))
                tempT3CKPS1 = T3CON_BITS["T3CKPS1"];

            if (T3CON_BITS.TryGetValue("T3CKPS0", out tempT3CKPS0))
                tempT3CKPS0 = T3CON_BITS["T3CKPS0"];

            s = tempT3CKPS1.ToString() + "_" + tempT3CKPS0.ToString();

            if (T3CON_T3CKPS1_T3CKPS0.ContainsKey(s))
            {
                c = FS + T3CON_T3CKPS1_T3CKPS0[s] + CRLF;
            }
            return c;
        }

        private int _T3CON;
        /// <summary>
        /// Assigning the whole register re-derives every entry of T3CON_BITS so the int and map
        /// agree.
        /// </summary>
        public int T3CON
        {
            get { return _T3CON; }
            set
            {
                _T3CON = value;
                T3CON_BITS_SET(value);
            }
        }

        /// <summary>
        /// Bit k maps to the k-th key: TMR3ON 0, TMR3CS 1, T3SYNC 2, T3CCP1 3, T3CKPS0 4, T3CKPS1
        /// 5, T3ECCP1 6, T3RD16 7. Example: 0x81 sets TMR3ON and T3RD16 and clears the rest.
        /// </summary>
        private void T3CON_BITS_SET(int value)
        {
            int ptr = 0b00000001;
            for (int k = 0; k < this.T3CON_BITS.Count; k++)
            {
                string key = this.T3CON_BITS.ElementAt(k).Key;

                if (ptr == (value & ptr))
                {
                    T3CON_BITS[key] = true;
                }
                else
                {
                    T3CON_BITS[key] = false;
                }
                ptr <<= 1;
            }
        }

        /// <summary>
        /// Locates bitName's position by enumeration order, sets or clears that bit in _T3CON
        /// without the setter, then stores the state in the map. Example: T3RD16 is the eighth key,
        /// so true ORs 0x80 into _T3CON.
        /// </summary>
        public void T3CON_BIT_SET(string bitName, bool state)
        {
            int ptr = 0b00000001;
            for (int k = 0; k < this.T3CON_BITS.Count; k++)
            {
                if (bitName == this.T3CON_BITS.ElementAt(k).Key)
                {
                    if (state)
                    {
                        _T3CON = _T3CON | ptr;
                    }
                    else
                    {
                        _T3CON = _T3CON & ~ptr;
                    }
                }
                ptr <<= 1;
            }
            T3CON_BITS[bitName] = state;

        }
        /// <summary>
        /// Returns a bit's general description as a comment line, or an empty string for an unknown
        /// name.
        /// </summary>
        public string T3CON_BIT_COMMENT(string bitNameDescription)
        {
            string tmp = "";
            if (T3CON_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                tmp = FS + T3CON_BITS_COMMENTS[bitNameDescription] + CRLF;
            }
            return tmp;
        }
        /// <summary>
        /// Chooses the on or off text from the bit's current state; names absent from
        /// T3CON_BITS_COMMENTS yield an empty string.
        /// </summary>
        public string T3CON_COMMENT(string bitNameState)
        {
            string tmp = "";
            if (T3CON_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                bool state;
                T3CON_BITS.TryGetValue(bitNameState, out state);
                if (state)
                    tmp = FS + T3CON_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                else
                    tmp = FS + T3CON_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
            }
            return tmp;
        }
        /// <summary>
        /// Emits a single-bit assignment such as "T3RD16 = 1;" for the per-bit output.
        /// </summary>
        public string T3CON_CODE(string bitNameState)
        {
            string tmp = "";
            if (T3CON_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (T3CON_BITS[bitNameState])
                {
                    tmp = bitNameState + " = 1;" + CRLF;
                }
                else
                {
                    tmp = bitNameState + " = 0;" + CRLF;
                }
            }
            return tmp;
        }
        #region Variables:::IPEN:T0CON:IOCON:PIE1:PR2:T3CON:
        /// <summary>
        /// Keys are T3ECCP1 then T3CCP1, matching the key built in T3CON_T3ECCP1_T3CCP1_COMMENT.
        /// </summary>
        public Dictionary<string, string> T3CON_T3ECCP1_T3CCP1 = new Dictionary<string, string>()
        {
            { "True_True","Timer3 is the capture/compare clock source for CCP modules" } ,
            { "True_False","Timer3 is the capture/compare clock source for CCP modules" } ,
            { "False_True","Timer1:Timer3 is the capture or compare clock source for CCP1:ECCP1 respectively" } ,
            { "False_False","Timer1 is the capture/compare clock source for CCP modules" },
        };

        public Dictionary<string, string> T3CON_T3CKPS1_T3CKPS0 = new Dictionary<string, string>()
        {
            { "True_True","1:8 Prescale value" } ,
            { "True_False","1:4 Prescale value" } ,
            { "False_True","1:2 Prescale value" } ,
            { "False_False","1:1 Prescale value" } ,
        };
        /// <summary>
        /// Entry order fixes the bit positions used by T3CON_BITS_SET and T3CON_BIT_SET, bit 0
        /// first.
        /// </summary>
        public Dictionary<string, bool> T3CON_BITS = new Dictionary<string, bool>()
        {
                { "TMR3ON",false }, 
                { "TMR3CS",false }, 
                { "T3SYNC",false }, 
                { "T3CCP1",false }, 
                { "T3CKPS0",false }, 
                { "T3CKPS1",false }, 
                { "T3ECCP1",false }, 
                { "T3RD16",false },
        };

        /// <summary>
        /// Its keys are also the names T3CON_COMMENT and T3CON_CODE accept.
        /// </summary>
        public Dictionary<string, string> T3CON_BITS_COMMENTS = new Dictionary<string, string>()
        {
            {"TMR3ON" ,"Timer3 On bit" },//1 = Enables Timer3
            {"TMR3CS" ,"Timer3 Clock Source Select bit" },//1 = External clock input from Timer1 oscillator or T13CKI (on the rising edge after the first falling edge)
            {"T3SYNC" ,"Timer3 External Clock Input Synchronization Control bit" },//1 = Do not synchronize external clock input
            {"T3CCP1" ,"Timer3 and Timer1 to CCPx Enable bits" },
            {"T3CKPS0" ,"Timer3 Input Clock Prescale Select bits" },
            {"T3CKPS1","Timer3 Input Clock Prescale Select bits"},
            {"T3ECCP1","Timer3 and Timer1 to CCPx Enable bits"},
            {"T3RD16",      "16-Bit Read/Write Mode Enable bit"},//1 = Enables register read/write of Timer3 in one 16-bit operation
        };

        public Dictionary<string, string> T3CON_BITS_COMMENTS_TRUE = new Dictionary<string, string>()
        {
            {"TMR3ON" ,"Enables Timer3" },
            {"TMR3CS" ,"External clock input from Timer1 oscillator or T13CKI (on the rising edge after the first falling edge)" },
            {"T3SYNC" ,"Do not synchronize external clock input" },
            {"T3CCP1" ,"" },
            {"T3CKPS0" ,"" },
            {"T3CKPS1","" },
            {"T3ECCP1","" },
            {"T3RD16",      "Enables register read/write of Timer3 in one 16-bit operation"},

        };

        public Dictionary<string, string> T3CON_BITS_COMMENTS_FALSE = new Dictionary<string, string>()
        {
            {"TMR3ON" ,"Stops Timer3" },//1 = Enables Timer3
            {"TMR3CS" ,"Internal clock (FOSC/4)" },//1 = External clock input from Timer1 oscillator or T13CKI (on the rising edge after the first falling edge)
            {"T3SYNC" ,"Synchronize external clock input" },//1 = Do not synchronize external clock input
            {"T3CCP1" ,"" },
            {"T3CKPS0" ,"" },
            {"T3CKPS1","" },
            {"T3ECCP1","" },
            {"T3RD16",      "Enables register read/write of Timer3 in two 8-bit operations"},

        };

        #endregion

        /// <summary>
        /// Holds the text from the last Calculate_TIMER3_V2 call.
        /// </summary>
        public string TIMER3_V2_CODE = "";


        /// <summary>
        /// Chooses the clock from Timer1's T1OSCEN and sets the Timer3 mode bits. It then tries
        /// prescalers 1, 2, 4 and 8 for the first rounded count that fits 16 bits and writes 65536
        /// minus it into TMR3H:TMR3L. byteBit selects whole-register output over per-bit output.
        /// </summary>
        public void Calculate_TIMER3_V2(bool byteBit)
        {
            string final0 = "/////////////TIMER3/////////////" + CRLF;
            string final1 = final0;//key to be returned

            //OSCILATON FREQ :

            double freq = MainOSC;

            //temp variables:
            double y = 0, r = 0;
            // x also serves as the two-bit prescale select value, so x=3 selects 1:8.
            int[] prescaler = { 1, 2, 4, 8 };
            int p0 = 0b00000001;
            int p1 = 0b00000010;
            int x = 0;

            // The external-clock choice comes from the Timer1 object. In counter mode freq stays
            // undivided and TMR3CS is set, whose description names the Timer1 oscillator as the
            // source, and the Timer1 T1OSCEN line is emitted alongside the Timer3 bits.
            if (MainForm.SP.timer1_v0.T1CON_BITS["T1OSCEN"])
            {
                freq = ExternalOSC;
                final0 = final0 + "// OSC Frequency on T1OSI & T1OSO/T13CKI pins : " + freq.ToString() + "[Hz]" + CRLF;
                final0 = final0 + "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;
                final0 = final0 + "// Configured as counter!" + CRLF;
                T3CON_BIT_SET("TMR3ON", true);
                final0 = final0 + T3CON_COMMENT("TMR3ON") + T3CON_CODE("TMR3ON");
                final0 = final0 + MainForm.SP.timer1_v0.T1CON_COMMENT("T1OSCEN") + MainForm.SP.timer1_v0.T1CON_CODE("T1OSCEN");
                T3CON_BIT_SET("TMR3CS", true);
                final0 = final0 + T3CON_COMMENT("TMR3CS") + T3CON_CODE("TMR3CS");
                // T3SYNC is reported with its existing state and is not set here.
                final0 = final0 + T3CON_COMMENT("T3SYNC") + T3CON_CODE("T3SYNC");
                // T3RD16 is set in both modes, selecting one 16-bit read/write operation per its
                // description.
                T3CON_BIT_SET("T3RD16", true);
                final0 = final0 + T3CON_COMMENT("T3RD16") + T3CON_CODE("T3RD16");
            }
            else
            {
                freq = MainOSC;
                final0 = final0 + "// OSC Frequency : " + freq.ToString() + "[Hz]" + CRLF;
                final0 = final0 + "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;
                final0 = final0 + "// Configured as Timer!" + CRLF;
                T3CON_BIT_SET("TMR3ON", true);
                final0 = final0 + T3CON_COMMENT("TMR3ON") + T3CON_CODE("TMR3ON");
                T3CON_BIT_SET("TMR3CS", false);
                final0 = final0 + T3CON_COMMENT("TMR3CS") + T3CON_CODE("TMR3CS");
                T3CON_BIT_SET("T3RD16", true);
                final0 = final0 + T3CON_COMMENT("T3RD16") + T3CON_CODE("T3RD16");
                // The division matches the internal FOSC/4 clock. Example: MainOSC 8,000,000 gives
                // freq 2,000,000.
                freq = freq / 4;
            }

            // The CCP lines come before the prescale lines and report the bits as callers left
            // them.
            if (enableCCPAppend)
            {
                final0 = final0 + T3CON_T3ECCP1_T3CCP1_COMMENT();
                final0 = final0 + T3CON_CODE("T3ECCP1");
                final0 = final0 + T3CON_CODE("T3CCP1");
            }

            y = 0; r = 0;

            for (x = 0; x < prescaler.Length; x++)
            {
                // Example: freq 1,000,000 and desiredFrequency 2 give 500,000, 250,000 and 125,000
                // for prescalers 1, 2 and 4, all too large, so x=3 with r 62,500 is chosen.
                r = freq / (prescaler[x] * desiredFrequency);
                r = Math.Round(r);
                // r below 1 means the prescaled clock is slower than requested; larger prescalers
                // only lower r, so the search ends with INSCOPE unchanged.
                if (r < 1)//it's so slow
                {
                    break;
                }
                // Counts above 65536 do not fit the 16-bit timer, so the next prescaler is tried;
                // if none fits, no prescale or register lines appear.
                if (r > 65536)
                {

                }
                else
                {
                    //PRE SCALING CONFIGURATION //NONE,NONE,T3CKPS1,T3CKPS0,NONE,NONE,NONE,NONE => 11001111 => hex => 0xCF
                    T3CON &= (0xCF);
                    // The mask just above clears only bits 4 and 5, so T3CCP1, T3ECCP1 and T3RD16
                    // survive; x's low two bits then set the prescale bits, and x=3 sets both for
                    // 1:8.
                    if ((p0 & x) == 0b01)
                        T3CON_BIT_SET("T3CKPS0", true);
                    if ((((p1 & x)) >> 0b1) == 0b01)
                        T3CON_BIT_SET("T3CKPS1", true);
                    final0 = final0 + T3CON_T3CKPS1_T3CKPS0_COMMENT();
                    final0 = final0 + T3CON_CODE("T3CKPS0");
                    final0 = final0 + T3CON_CODE("T3CKPS1");
                    //CALCULATING REGISTERS
                    r = 65536 - r;
                    // Example: r 62,500 gives reload 3,036 = 0x0BDC, so TMR3H is 11 and TMR3L 220;
                    // r of 65536 gives 0 for both.
                    y = ((((int)r >> 8) & 0xFF));
                    TMR3H = (int)y;
                    final0 = final0 + TMR3H_COMMENT() + TMR3H_CODE() + CodeConversion.CodeType(TMR3H);
                    y = (((int)r & 0xFF));
                    TMR3L = (int)y;
                    final0 = final0 + TMR3L_COMMENT() + TMR3L_CODE() + CodeConversion.CodeType(TMR3L);
                    // Only this path marks the configuration as reachable.
                    INSCOPE = true;
                    break;
                }
            }

            // Byte mode rebuilds the header and writes whole registers; TMR3H and TMR3L are
            // written from their current values even when no prescaler fit.
            if (byteBit)
            {
                if (MainForm.SP.timer1_v0.T1CON_BITS["T1OSCEN"])
                {
                    freq = ExternalOSC;
                    final1 = final1 + "// OSC Frequency on T1OSI & T1OSO pins : " + freq.ToString() + "[Hz]" + CRLF;
                    final1 = final1 + "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;
                    final1 = final1 + "// Configured as counter!" + CRLF;
                    // In counter mode the whole Timer1 control register is also written, since
                    // Timer3 counts from the oscillator that T1OSCEN there enables.
                    final1 = final1 + MainForm.SP.timer1_v0.T1CON_COMMENT() + MainForm.SP.timer1_v0.T1CON_CODE() + CodeConversion.CodeType(MainForm.SP.timer1_v0.T1CON);

                }
                else//default
                {
                    freq = MainOSC;
                    final1 = final1 + "// OSC Frequency : " + freq.ToString() + "[Hz]" + CRLF;
                    final1 = final1 + "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;
                    final1 = final1 + "// Configured as Timer!" + CRLF;
                }
                // Only the description is added; the CCP bits are already inside the T3CON value
                // written next.
                if (enableCCPAppend)
                {
                    final1 = final1 + T3CON_T3ECCP1_T3CCP1_COMMENT();
                }
                final1 = final1 + T3CON_COMMENT() + T3CON_CODE() + CodeConversion.CodeType(T3CON);
                final1 = final1 + TMR3H_COMMENT() + TMR3H_CODE() + CodeConversion.CodeType(TMR3H);
                final1 = final1 + TMR3L_COMMENT() + TMR3L_CODE() + CodeConversion.CodeType(TMR3L);
                TIMER3_V2_CODE = final1;
            }
            else
            {
                // Uses the per-bit output accumulated in final0.
                TIMER3_V2_CODE = final0;
            }

        }
        #endregion
    }
}
