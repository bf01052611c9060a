using System;
using System.Collections.Generic;
using System.Linq;

namespace SelraRex
{
    /// <summary>
    /// Builds C setup code for Timer2: the prescaler and postscaler bits of T2CON and the PR2
    /// period. Bit names in T2CON_BITS map to register bits by their position in that dictionary,
    /// so its entry order must match the register layout.
    /// </summary>
    public class TIMER2_V0
    {
        #region Variables for calculating internal Timer
        string CRLF = "\r\n";
        string FS = "//";
        public double MainOSC;
        /// <summary>
        /// A frequency in Hz (the TMR2 to PR2 match rate after the
        /// postscaler, or before it when ExcludePostscaler is set).
        /// </summary>
        public double desiredFrequency;
        public bool INSCOPE = false;
        /// <summary>
        /// Set by the control when the postscaler is assigned manually: the postscaler bits it
        /// wrote into T2CON are kept and left out of the calculation.
        /// </summary>
        public bool ExcludePostscaler = false;
        #endregion

        #region Variables of TIMER

        /// <summary>
        /// Resets the register values and marks the result as not computed. A postscaler assigned
        /// manually stays in T2CON, as the control still shows it.
        /// </summary>
        public void TIMER2_V0_CLEAR()
        {
            _PR2 = 0;
            T2CON = ExcludePostscaler ? (T2CON & 0x78) : 0;
            INSCOPE = false;
        }

        public string PR2_CODE()
        {
            return "PR2 = ";
        }
        public string PR2_COMMENT()
        {
            return FS + "PR2: Timer2 Period Register" + CRLF;
        }

        private int _PR2 = 0;
        public int PR2
        {
            get { return _PR2; }
            set { _PR2 = value; }
        }

        public string T2CON_CODE()
        {
            return "T2CON = ";
        }
        public string T2CON_COMMENT()
        {
            return FS + "T2CON: TIMER2 CONTROL REGISTER" + CRLF;
        }

        /// <summary>
        /// Keyed "T2CKPS1_T2CKPS0" with bool.ToString(). For example, only T2CKPS0 set gives
        /// "False_True", which is 1:4.
        /// </summary>
        public string T2CON_T2CKPS1_T2CKPS0_COMMENT()
        {
            string s = T2CON_BITS["T2CKPS1"].ToString() + "_" + T2CON_BITS["T2CKPS0"].ToString();
            return FS + T2CON_T2CKPS1_T2CKPS0[s] + CRLF;
        }

        /// <summary>
        /// T2OUTPS3:T2OUTPS0 (bits 6:3) hold the ratio minus one, so 0b0100 is 1:5.
        /// </summary>
        public string T2CON_T2OUTPS_COMMENT()
        {
            return FS + "1:" + (((T2CON >> 3) & 0x0F) + 1).ToString() + " Postscale value" + CRLF;
        }

        private int _T2CON;
        /// <summary>
        /// Writing the whole register also rewrites every entry in T2CON_BITS.
        /// </summary>
        public int T2CON
        {
            get { return _T2CON; }
            set
            {
                _T2CON = value;
                int ptr = 0b00000001;
                for (int k = 0; k < T2CON_BITS.Count; k++)
                {
                    T2CON_BITS[T2CON_BITS.ElementAt(k).Key] = (value & ptr) == ptr;
                    ptr <<= 1;
                }
            }
        }

        /// <summary>
        /// Changes one bit of the register and its entry in T2CON_BITS.
        /// </summary>
        public void T2CON_BIT_SET(string bitName, bool state)
        {
            int ptr = 0b00000001;
            for (int k = 0; k < T2CON_BITS.Count; k++)
            {
                if (bitName == T2CON_BITS.ElementAt(k).Key)
                {
                    if (state)
                        _T2CON = _T2CON | ptr;
                    else
                        _T2CON = _T2CON & ~ptr;
                }
                ptr <<= 1;
            }
            T2CON_BITS[bitName] = state;
        }

        /// <summary>
        /// Emits the true or false description of a bit's current state, if it has one.
        /// </summary>
        public string T2CON_COMMENT(string bitNameState)
        {
            string tmp = "";
            if (T2CON_BITS_COMMENTS_TRUE.ContainsKey(bitNameState))
            {
                if (T2CON_BITS[bitNameState])
                    tmp = FS + T2CON_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                else
                    tmp = FS + T2CON_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
            }
            return tmp;
        }

        /// <summary>
        /// Emits a single C bit assignment such as "TMR2ON = 1;".
        /// </summary>
        public string T2CON_CODE(string bitNameState)
        {
            return bitNameState + (T2CON_BITS[bitNameState] ? " = 1;" : " = 0;") + CRLF;
        }

        #region Variables:::T2CON:PR2:
        public Dictionary<string, string> T2CON_T2CKPS1_T2CKPS0 = new Dictionary<string, string>()
        {
            { "True_True","1:16 Prescale value" },
            { "True_False","1:16 Prescale value" },
            { "False_True","1:4 Prescale value" },
            { "False_False","1:1 Prescale value" },
        };

        /// <summary>
        /// Order is the register bit order, bit 0 first: T2CKPS0 is bit 0 and bit 7 is unused.
        /// </summary>
        public Dictionary<string, bool> T2CON_BITS = new Dictionary<string, bool>()
        {
            { "T2CKPS0",false },
            { "T2CKPS1",false },
            { "TMR2ON",false },
            { "T2OUTPS0",false },
            { "T2OUTPS1",false },
            { "T2OUTPS2",false },
            { "T2OUTPS3",false },
            { "NONE7",false },
        };

        public Dictionary<string, string> T2CON_BITS_COMMENTS_TRUE = new Dictionary<string, string>()
        {
            { "TMR2ON","Timer2 is on" },
        };

        public Dictionary<string, string> T2CON_BITS_COMMENTS_FALSE = new Dictionary<string, string>()
        {
            { "TMR2ON","Timer2 is off" },
        };
        #endregion

        public string TIMER2_V0_CODE = "";

        /// <summary>
        /// Finds the postscaler (1:1 first), then the smallest prescaler, whose period count fits
        /// PR2, so that FOSC/4 / (prescale * (PR2 + 1) * postscale) = desiredFrequency. With
        /// ExcludePostscaler the postscaler in T2CON is kept and counts as 1:1. When byteBit is
        /// true the output is whole-register assignments, otherwise bit-by-bit assignments.
        /// </summary>
        public void Calculate_TIMER2_V0(bool byteBit)
        {
            string final0 = "/////////////TIMER2/////////////" + CRLF;
            final0 = final0 + "// OSC Frequency : " + MainOSC.ToString() + "[Hz]" + CRLF;
            final0 = final0 + "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;
            final0 = final0 + "// Configured as Timer!" + CRLF;
            if (ExcludePostscaler)
                final0 = final0 + "// Postscaler assigned manually, not part of the calculation" + CRLF;
            string final1 = final0;

            // Timer2 counts instruction cycles, FOSC/4.
            double freq = MainOSC / 4;
            double r = 0;
            int[] prescaler = { 1, 4, 16 };
            int postscalers = ExcludePostscaler ? 1 : 16;
            INSCOPE = false;

            // Clears the prescaler and TMR2ON and, unless it was assigned manually, the postscaler.
            T2CON = ExcludePostscaler ? (T2CON & 0x78) : 0;

            // Too fast even with prescale and postscale 1:1: nothing fits, INSCOPE stays false.
            // Past this check the first count at most 256 is also at least 1, as each step below
            // divides by no more than 4.
            if (Math.Round(freq / desiredFrequency) >= 1)
            {
                for (int post = 1; post <= postscalers && !INSCOPE; post++)
                {
                    for (int x = 0; x < prescaler.Length; x++)
                    {
                        // Counts per period. For example, 4,000,000 Hz and 1000 Hz give
                        // 1,000,000 / 1000 = 1000 at 1:1, too many; at 1:4 it is 250, so PR2 = 249.
                        r = Math.Round(freq / (prescaler[x] * post * desiredFrequency));
                        if (r > 256)
                            continue;

                        // x is the 2-bit prescaler code: 0 = 1:1, 1 = 1:4, 2 = 1:16.
                        if (x == 1)
                            T2CON_BIT_SET("T2CKPS0", true);
                        if (x == 2)
                            T2CON_BIT_SET("T2CKPS1", true);
                        if (!ExcludePostscaler)
                            T2CON = T2CON | ((post - 1) << 3);
                        T2CON_BIT_SET("TMR2ON", true);
                        PR2 = (int)r - 1;
                        INSCOPE = true;
                        break;
                    }
                }
            }

            if (INSCOPE)
            {
                final0 = final0 + PR2_COMMENT() + PR2_CODE() + CodeConversion.CodeType(PR2);
                final0 = final0 + T2CON_T2CKPS1_T2CKPS0_COMMENT();
                final0 = final0 + T2CON_CODE("T2CKPS0") + T2CON_CODE("T2CKPS1");
                final0 = final0 + T2CON_T2OUTPS_COMMENT();
                final0 = final0 + T2CON_CODE("T2OUTPS0") + T2CON_CODE("T2OUTPS1") + T2CON_CODE("T2OUTPS2") + T2CON_CODE("T2OUTPS3");
                final0 = final0 + T2CON_COMMENT("TMR2ON") + T2CON_CODE("TMR2ON");

                final1 = final1 + PR2_COMMENT() + PR2_CODE() + CodeConversion.CodeType(PR2);
                final1 = final1 + T2CON_COMMENT() + T2CON_CODE() + CodeConversion.CodeType(T2CON);
            }

            TIMER2_V0_CODE = byteBit ? final1 : final0;
        }
        #endregion
    }
}
