using System;
using System.Collections.Generic;
using System.Linq;

namespace SelraRex
{
    /// <summary>
    /// Builds C setup code for Timer3 without CCP clock-source bits. Bit names in T3CON_BITS
    /// map to register bits by their position in that dictionary, so its entry order must match
    /// the register layout.
    /// </summary>
    public class TIMER3_V0
    {
        #region Variables for calculating internal Timer
        string CRLF = "\r\n";
        string FS = "//";
        public double MainOSC;
        public double ExternalOSC;
        public double desiredFrequency;
        public bool INSCOPE = false;
        #endregion

        #region Variables of TIMER

        /// <summary>
        /// Resets the register values and marks the result as not yet computed. The bit dictionary
        /// is left as it is, because the backing field is written directly.
        /// </summary>
        public void TIMER3_V0_CLEAR()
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
        /// Keyed as "T3CKPS1_T3CKPS0" using bool.ToString(). T3CKPS1 set and T3CKPS0 clear gives
        /// "True_False", which is 1:4.
        /// </summary>
        public string T3CON_T3CKPS1_T3CKPS0_COMMENT()
        {
            string c = "";
            string s = "";
            bool tempT3CKPS1 = false, tempT3CKPS0 = false;
            T3CON_BITS.TryGetValue("T3CKPS1", out tempT3CKPS1);
            T3CON_BITS.TryGetValue("T3CKPS0", out tempT3CKPS0);

            s = tempT3CKPS1.ToString() + "_" + tempT3CKPS0.ToString();

            if (T3CON_T3CKPS1_T3CKPS0.ContainsKey(s))
            {
                c = FS + T3CON_T3CKPS1_T3CKPS0[s] + CRLF;
            }
            return c;
        }

        private int _T3CON;
        /// <summary>
        /// Writing the whole register also rewrites every entry in T3CON_BITS.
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
        /// Bit k of the value goes to the k-th dictionary key, in insertion order.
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
        /// Changes one bit in the backing field without going through the setter, then records the
        /// state under the name.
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
        /// Emits the true or false description of a bit's current state.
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
        /// Emits a single C bit assignment such as "TMR3ON = 1;".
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
        #region Variables:::T3CON:
        public Dictionary<string, string> T3CON_T3CKPS1_T3CKPS0 = new Dictionary<string, string>()
        {
            { "True_True","1:8 Prescale value" } ,
            { "True_False","1:4 Prescale value" } ,
            { "False_True","1:2 Prescale value" } ,
            { "False_False","1:1 Prescale value" } ,
        };
        /// <summary>
        /// Order is the register bit order, bit 0 first: TMR3ON is bit 0 and T3RD16 (RD16) is
        /// bit 7. NONE3 and NONE6 fill the unused bits 3 and 6.
        /// </summary>
        public Dictionary<string, bool> T3CON_BITS = new Dictionary<string, bool>()
        {
                { "TMR3ON",false },
                { "TMR3CS",false },
                { "T3SYNC",false },
                { "NONE3",false },
                { "T3CKPS0",false },
                { "T3CKPS1",false },
                { "NONE6",false },
                { "T3RD16",false },
        };

        public Dictionary<string, string> T3CON_BITS_COMMENTS = new Dictionary<string, string>()
        {
            {"TMR3ON" ,"Timer3 On bit" },
            {"TMR3CS" ,"Timer3 Clock Source Select bit" },
            {"T3SYNC" ,"Timer3 External Clock Input Synchronization Control bit" },
            {"T3CKPS0" ,"Timer3 Input Clock Prescale Select bits" },
            {"T3CKPS1","Timer3 Input Clock Prescale Select bits"},
            {"T3RD16","16-Bit Read/Write Mode Enable bit"},
        };

        public Dictionary<string, string> T3CON_BITS_COMMENTS_TRUE = new Dictionary<string, string>()
        {
            {"TMR3ON" ,"Enables Timer3" },
            {"TMR3CS" ,"External clock input from Timer1 oscillator or T13CKI (on the rising edge after the first falling edge)" },
            {"T3SYNC" ,"Do not synchronize external clock input" },
            {"T3CKPS0" ,"" },
            {"T3CKPS1","" },
            {"T3RD16","Enables register read/write of Timer3 in one 16-bit operation"},
        };

        public Dictionary<string, string> T3CON_BITS_COMMENTS_FALSE = new Dictionary<string, string>()
        {
            {"TMR3ON" ,"Stops Timer3" },
            {"TMR3CS" ,"Internal clock (FOSC/4)" },
            {"T3SYNC" ,"Synchronize external clock input" },
            {"T3CKPS0" ,"" },
            {"T3CKPS1","" },
            {"T3RD16","Enables register read/write of Timer3 in two 8-bit operations"},
        };

        #endregion

        public string TIMER3_V0_CODE = "";


        /// <summary>
        /// TMR3CS chooses the clock: ExternalOSC (Timer1 oscillator) when set, otherwise FOSC/4.
        /// Finds the smallest prescaler whose tick count fits the 16-bit counter and fills T3CON,
        /// TMR3H and TMR3L. When byteBit is true the output is whole-register assignments.
        /// </summary>
        public void Calculate_TIMER3_V0(bool byteBit)
        {
            string final0 = "/////////////TIMER3/////////////" + CRLF;
            string final1 = final0;//key to be returned

            double freq = MainOSC;

            //temp variables:
            double y = 0, r = 0;
            int[] prescaler = { 1, 2, 4, 8 };
            int p0 = 0b00000001;
            int p1 = 0b00000010;
            int x = 0;

            // The panel sets only T3CON_BITS once CLEAR has zeroed _T3CON, so copy those bits
            // back before the register is used.
            T3CON_BIT_SET("TMR3CS", T3CON_BITS["TMR3CS"]);
            T3CON_BIT_SET("T3SYNC", T3CON_BITS["T3SYNC"]);

            if (T3CON_BITS["TMR3CS"])
            {
                freq = ExternalOSC;
                final0 = final0 + "// OSC Frequency on T1OSI & T1OSO/T13CKI pins : " + freq.ToString() + "[Hz]" + CRLF;
                final0 = final0 + "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;
                final0 = final0 + "// Configured as counter!" + CRLF;
                T3CON_BIT_SET("TMR3ON", true);
                final0 = final0 + T3CON_COMMENT("TMR3ON") + T3CON_CODE("TMR3ON");
                final0 = final0 + MainForm.SP.timer1_v0.T1CON_COMMENT("T1OSCEN") + MainForm.SP.timer1_v0.T1CON_CODE("T1OSCEN");
                final0 = final0 + T3CON_COMMENT("TMR3CS") + T3CON_CODE("TMR3CS");
                final0 = final0 + T3CON_COMMENT("T3SYNC") + T3CON_CODE("T3SYNC");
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
                final0 = final0 + T3CON_COMMENT("TMR3CS") + T3CON_CODE("TMR3CS");
                T3CON_BIT_SET("T3RD16", true);
                final0 = final0 + T3CON_COMMENT("T3RD16") + T3CON_CODE("T3RD16");
                // In timer mode the counter is clocked at FOSC/4.
                freq = freq / 4;
            }

            y = 0; r = 0;

            // Tries 1:1, 1:2, 1:4 and 1:8 in turn; the first that fits keeps the finest resolution.
            for (x = 0; x < prescaler.Length; x++)
            {
                // Ticks per period. For example, MainOSC 4,000,000 and 100 Hz gives freq
                // 1,000,000, and r = 1,000,000 / (1 * 100) = 10000.
                r = freq / (prescaler[x] * desiredFrequency);
                r = Math.Round(r);
                if (r < 1)//it's so slow
                {
                    break;
                }
                if (r > 65536)
                {

                }
                else
                {
                    //PRE SCALING CONFIGURATION //T3RD16,NONE6,T3CKPS1,T3CKPS0,... => 11001111 => 0xCF
                    T3CON &= (0xCF);
                    // The loop index is the 2-bit prescaler code. For example, x = 3 sets both
                    // bits, which is 1:8.
                    if ((p0 & x) == 0b01)
                        T3CON_BIT_SET("T3CKPS0", true);
                    if ((((p1 & x)) >> 0b1) == 0b01)
                        T3CON_BIT_SET("T3CKPS1", true);
                    final0 = final0 + T3CON_T3CKPS1_T3CKPS0_COMMENT();
                    final0 = final0 + T3CON_CODE("T3CKPS0");
                    final0 = final0 + T3CON_CODE("T3CKPS1");
                    //CALCULATING REGISTERS
                    // 65536 - 10000 = 55536 = 0xD8F0: TMR3H = 0xD8, TMR3L = 0xF0.
                    r = 65536 - r;
                    y = ((((int)r >> 8) & 0xFF));
                    TMR3H = (int)y;
                    final0 = final0 + TMR3H_COMMENT() + TMR3H_CODE() + CodeConversion.CodeType(TMR3H);
                    y = (((int)r & 0xFF));
                    TMR3L = (int)y;
                    final0 = final0 + TMR3L_COMMENT() + TMR3L_CODE() + CodeConversion.CodeType(TMR3L);
                    INSCOPE = true;
                    break;
                }
            }

            // The whole-register form uses the values computed above.
            if (byteBit)
            {
                if (T3CON_BITS["TMR3CS"])
                {
                    freq = ExternalOSC;
                    final1 = final1 + "// OSC Frequency on T1OSI & T1OSO/T13CKI pins : " + freq.ToString() + "[Hz]" + CRLF;
                    final1 = final1 + "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;
                    final1 = final1 + "// Configured as counter!" + CRLF;
                    final1 = final1 + MainForm.SP.timer1_v0.T1CON_COMMENT() + MainForm.SP.timer1_v0.T1CON_CODE() + CodeConversion.CodeType(MainForm.SP.timer1_v0.T1CON);
                }
                else//default
                {
                    freq = MainOSC;
                    final1 = final1 + "// OSC Frequency : " + freq.ToString() + "[Hz]" + CRLF;
                    final1 = final1 + "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;
                    final1 = final1 + "// Configured as Timer!" + CRLF;
                }
                final1 = final1 + T3CON_COMMENT() + T3CON_CODE() + CodeConversion.CodeType(T3CON);
                final1 = final1 + TMR3H_COMMENT() + TMR3H_CODE() + CodeConversion.CodeType(TMR3H);
                final1 = final1 + TMR3L_COMMENT() + TMR3L_CODE() + CodeConversion.CodeType(TMR3L);
                TIMER3_V0_CODE = final1;
            }
            else
            {
                TIMER3_V0_CODE = final0;
            }

        }
        #endregion
    }
}
