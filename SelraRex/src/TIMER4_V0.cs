using System;
using System.Collections.Generic;
using System.Linq;

namespace SelraRex
{
    /// <summary>
    /// Builds C setup code for Timer4: the prescaler and postscaler bits of T4CON and the PR4
    /// period. Bit names in T4CON_BITS map to register bits by their position in that dictionary,
    /// so its entry order must match the register layout.
    /// </summary>
    public class TIMER4_V0
    {
        #region Variables for calculating internal Timer
        string CRLF = "\r\n";
        string FS = "//";
        public double MainOSC;
        /// <summary>
        /// A frequency in Hz (the TMR4 to PR4 match rate after the
        /// postscaler).
        /// </summary>
        public double desiredFrequency;
        public bool INSCOPE = false;
        #endregion

        #region Variables of TIMER

        /// <summary>
        /// Resets the register values and marks the result as not computed.
        /// </summary>
        public void TIMER4_V0_CLEAR()
        {
            _PR4 = 0;
            T4CON = 0;
            INSCOPE = false;
        }

        public string PR4_CODE()
        {
            return "PR4 = ";
        }
        public string PR4_COMMENT()
        {
            return FS + "PR4: Timer4 Period Register" + CRLF;
        }

        private int _PR4 = 0;
        public int PR4
        {
            get { return _PR4; }
            set { _PR4 = value; }
        }

        public string T4CON_CODE()
        {
            return "T4CON = ";
        }
        public string T4CON_COMMENT()
        {
            return FS + "T4CON: TIMER4 CONTROL REGISTER" + CRLF;
        }

        /// <summary>
        /// Keyed "T4CKPS1_T4CKPS0" with bool.ToString(). For example, only T4CKPS0 set gives
        /// "False_True", which is 1:4.
        /// </summary>
        public string T4CON_T4CKPS1_T4CKPS0_COMMENT()
        {
            string s = T4CON_BITS["T4CKPS1"].ToString() + "_" + T4CON_BITS["T4CKPS0"].ToString();
            return FS + T4CON_T4CKPS1_T4CKPS0[s] + CRLF;
        }

        /// <summary>
        /// T4OUTPS3:T4OUTPS0 (bits 6:3) hold the ratio minus one, so 0b0100 is 1:5.
        /// </summary>
        public string T4CON_T4OUTPS_COMMENT()
        {
            return FS + "1:" + (((T4CON >> 3) & 0x0F) + 1).ToString() + " Postscale value" + CRLF;
        }

        private int _T4CON;
        /// <summary>
        /// Writing the whole register also rewrites every entry in T4CON_BITS.
        /// </summary>
        public int T4CON
        {
            get { return _T4CON; }
            set
            {
                _T4CON = value;
                int ptr = 0b00000001;
                for (int k = 0; k < T4CON_BITS.Count; k++)
                {
                    T4CON_BITS[T4CON_BITS.ElementAt(k).Key] = (value & ptr) == ptr;
                    ptr <<= 1;
                }
            }
        }

        /// <summary>
        /// Changes one bit of the register and its entry in T4CON_BITS.
        /// </summary>
        public void T4CON_BIT_SET(string bitName, bool state)
        {
            int ptr = 0b00000001;
            for (int k = 0; k < T4CON_BITS.Count; k++)
            {
                if (bitName == T4CON_BITS.ElementAt(k).Key)
                {
                    if (state)
                        _T4CON = _T4CON | ptr;
                    else
                        _T4CON = _T4CON & ~ptr;
                }
                ptr <<= 1;
            }
            T4CON_BITS[bitName] = state;
        }

        /// <summary>
        /// Emits the true or false description of a bit's current state, if it has one.
        /// </summary>
        public string T4CON_COMMENT(string bitNameState)
        {
            string tmp = "";
            if (T4CON_BITS_COMMENTS_TRUE.ContainsKey(bitNameState))
            {
                if (T4CON_BITS[bitNameState])
                    tmp = FS + T4CON_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                else
                    tmp = FS + T4CON_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
            }
            return tmp;
        }

        /// <summary>
        /// Emits a single C bit assignment such as "TMR4ON = 1;".
        /// </summary>
        public string T4CON_CODE(string bitNameState)
        {
            return bitNameState + (T4CON_BITS[bitNameState] ? " = 1;" : " = 0;") + CRLF;
        }

        #region Variables:::T4CON:PR4:
        public Dictionary<string, string> T4CON_T4CKPS1_T4CKPS0 = new Dictionary<string, string>()
        {
            { "True_True","1:16 Prescale value" },
            { "True_False","1:16 Prescale value" },
            { "False_True","1:4 Prescale value" },
            { "False_False","1:1 Prescale value" },
        };

        /// <summary>
        /// Order is the register bit order, bit 0 first: T4CKPS0 is bit 0 and bit 7 is unused.
        /// </summary>
        public Dictionary<string, bool> T4CON_BITS = new Dictionary<string, bool>()
        {
            { "T4CKPS0",false },
            { "T4CKPS1",false },
            { "TMR4ON",false },
            { "T4OUTPS0",false },
            { "T4OUTPS1",false },
            { "T4OUTPS2",false },
            { "T4OUTPS3",false },
            { "NONE7",false },
        };

        public Dictionary<string, string> T4CON_BITS_COMMENTS_TRUE = new Dictionary<string, string>()
        {
            { "TMR4ON","Timer4 is on" },
        };

        public Dictionary<string, string> T4CON_BITS_COMMENTS_FALSE = new Dictionary<string, string>()
        {
            { "TMR4ON","Timer4 is off" },
        };
        #endregion

        public string TIMER4_V0_CODE = "";

        /// <summary>
        /// Finds the postscaler (1:1 first), then the smallest prescaler, whose period count fits
        /// PR4, so that FOSC/4 / (prescale * (PR4 + 1) * postscale) = desiredFrequency. When byteBit
        /// is true the output is whole-register assignments, otherwise bit-by-bit assignments.
        /// </summary>
        public void Calculate_TIMER4_V0(bool byteBit)
        {
            string final0 = "/////////////TIMER4/////////////" + CRLF;
            final0 = final0 + "// OSC Frequency : " + MainOSC.ToString() + "[Hz]" + CRLF;
            final0 = final0 + "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;
            final0 = final0 + "// Configured as Timer!" + CRLF;
            string final1 = final0;

            // Timer4 counts instruction cycles, FOSC/4.
            double freq = MainOSC / 4;
            double r = 0;
            int[] prescaler = { 1, 4, 16 };
            INSCOPE = false;

            T4CON = 0;

            // Too fast even with prescale and postscale 1:1: nothing fits, INSCOPE stays false.
            // Past this check the first count at most 256 is also at least 1, as each step below
            // divides by no more than 4.
            if (Math.Round(freq / desiredFrequency) >= 1)
            {
                for (int post = 1; post <= 16 && !INSCOPE; post++)
                {
                    for (int x = 0; x < prescaler.Length; x++)
                    {
                        // Counts per period. For example, 4,000,000 Hz and 1000 Hz give
                        // 1,000,000 / 1000 = 1000 at 1:1, too many; at 1:4 it is 250, so PR4 = 249.
                        r = Math.Round(freq / (prescaler[x] * post * desiredFrequency));
                        if (r > 256)
                            continue;

                        // x is the 2-bit prescaler code: 0 = 1:1, 1 = 1:4, 2 = 1:16.
                        if (x == 1)
                            T4CON_BIT_SET("T4CKPS0", true);
                        if (x == 2)
                            T4CON_BIT_SET("T4CKPS1", true);
                        T4CON = T4CON | ((post - 1) << 3);
                        T4CON_BIT_SET("TMR4ON", true);
                        PR4 = (int)r - 1;
                        INSCOPE = true;
                        break;
                    }
                }
            }

            if (INSCOPE)
            {
                final0 = final0 + PR4_COMMENT() + PR4_CODE() + CodeConversion.CodeType(PR4);
                final0 = final0 + T4CON_T4CKPS1_T4CKPS0_COMMENT();
                final0 = final0 + T4CON_CODE("T4CKPS0") + T4CON_CODE("T4CKPS1");
                final0 = final0 + T4CON_T4OUTPS_COMMENT();
                final0 = final0 + T4CON_CODE("T4OUTPS0") + T4CON_CODE("T4OUTPS1") + T4CON_CODE("T4OUTPS2") + T4CON_CODE("T4OUTPS3");
                final0 = final0 + T4CON_COMMENT("TMR4ON") + T4CON_CODE("TMR4ON");

                final1 = final1 + PR4_COMMENT() + PR4_CODE() + CodeConversion.CodeType(PR4);
                final1 = final1 + T4CON_COMMENT() + T4CON_CODE() + CodeConversion.CodeType(T4CON);
            }

            TIMER4_V0_CODE = byteBit ? final1 : final0;
        }
        #endregion
    }
}
