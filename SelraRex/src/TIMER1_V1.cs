/*
 * Generates source text that configures Timer1 for a requested frequency, keeping the register
 * values as ints alongside a name-to-bool map of the T1CON bits. Callers set MainOSC, ExternalOSC,
 * desiredFrequency and the T1OSCEN entry, then call Calculate_TIMER1_V1, which stores its text in
 * TIMER1_V1_CODE and sets INSCOPE when a prescaler fits. The calculation changes control bits
 * through T1CON_BIT_SET, which keeps the integer T1CON and T1CON_BITS in step. It assembles
 * comment and assignment lines from the bit description tables. INSCOPE is reset only by
 * TIMER1_V1_CLEAR, so that call belongs before each new calculation.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelraRex
{
    public class TIMER1_V1
    {
        #region Variables for calculating internal Timer
        string CRLF = "\r\n";
        string SCCRLF = ";\r\n";
        /// <summary>
        /// Prefix for every generated comment line, so descriptive text lands as line comments in
        /// the output.
        /// </summary>
        string FS = "//";
        /// <summary>
        /// MainOSC is used when T1OSCEN is clear and is divided by 4 before the count is worked
        /// out; ExternalOSC is used undivided when T1OSCEN is set. Both are printed with a [Hz]
        /// suffix.
        /// </summary>
        public double MainOSC;
        public double ExternalOSC;
        /// <summary>
        /// The count is clock divided by prescale times this value, so with a positive clock a zero
        /// here gives an infinite count and no prescaler is chosen.
        /// </summary>
        public double desiredFrequency;
        /// <summary>
        /// Becomes true only when a prescaler yields a rounded count in 1..65536 and TMR1H/TMR1L
        /// have been written.
        /// </summary>
        public bool INSCOPE = false;
        #endregion

        #region Variables of TIMER

        /// <summary>
        /// Writes the backing fields directly, so the T1CON setter's decoding does not run and
        /// T1CON_BITS keeps its entries, including the T1OSCEN choice that the calculation reads.
        /// </summary>
        public void TIMER1_V1_CLEAR()
        {
            _TMR1L = 0;

            _TMR1H = 0;

            _T1CON = 0;
            INSCOPE = false;
        }
        public string TMR1L_CODE()
        {
            return "TMR1L = ";
        }
        public string TMR1L_COMMENT()
        {
            return (FS + "TMR1L: Timer1 Register Low Byte" + CRLF);
        }


        /// <summary>
        /// TMR1L      : Timer1 Register Low            ; Register:TMR1L
        /// </summary>

        private int _TMR1L = 0;
        /// <summary>
        /// Low byte of the reload value, 0..255 when written by the calculation; the setter does no
        /// range check.
        /// </summary>
        public int TMR1L
        {
            get
            {
                return _TMR1L;
            }
            set
            {
                _TMR1L = value;

            }
        }
        /// <summary>
        /// TMR1H      : Timer1 Register High           ; Register:TMR1H
        /// </summary>
        public string TMR1H_CODE()
        {
            return "TMR1H = ";
        }
        public string TMR1H_COMMENT()
        {
            return (FS + "TMR1H: Timer1 Register High Byte" + CRLF);
        }

        /// <summary>
        /// TMR1H      : Timer1 Register High           ; Register:TMR1H
        /// </summary>

        private int _TMR1H = 0;
        /// <summary>
        /// High byte of the reload value; together with TMR1L it forms 65536 minus the chosen
        /// count.
        /// </summary>
        public int TMR1H
        {
            get
            {
                return _TMR1H;
            }
            set
            {
                _TMR1H = value;

            }
        }
        /// <summary>
        /// T1CON      : CONTROL REGISTER               ; Register:T1CON
        /// Struct     : T1CON
        /// </summary>
        public string T1CON_CODE()
        {
            return "T1CON = ";
        }
        public string T1CON_COMMENT()
        {
            return (FS + "T1CON: CONTROL REGISTER" + CRLF);
        }

       
        /// <summary>
        /// Builds the lookup key from the two prescale bits as bool text, high bit first. For
        /// example, T1CKPS1 true and T1CKPS0 false give "True_False", which maps to 1:4. A missing
        /// bit counts as false, and a key absent from the table gives an empty string.
        /// </summary>
        public string T1CON_T1CKPS1_T1CKPS0_COMMENT()
        {
            string c = "";
            string s = "";
            bool temp1 = false, temp0 = false;
            if (T1CON_BITS.TryGetValue("T1CKPS1", out temp1))
                temp1 = T1CON_BITS["T1CKPS1"];

            if (T1CON_BITS.TryGetValue("T1CKPS0", out temp0))
                temp0 = T1CON_BITS["T1CKPS0"];

            s = temp1.ToString() + "_" + temp0.ToString();

            if (T1CON_T1CKPS1_T1CKPS0.ContainsKey(s))
            {
                c = FS + T1CON_T1CKPS1_T1CKPS0[s] + CRLF;
            }
            return c;
        }

        private int _T1CON;
        /// <summary>
        /// Assigning the whole register re-derives every entry of T1CON_BITS, so the int and the
        /// map stay consistent.
        /// </summary>
        public int T1CON
        {
            get { return _T1CON; }
            set
            {
                _T1CON = value;
                T1CON_BITS_SET(value);
            }
        }

        /// <summary>
        /// Maps bit k of value to the k-th key in enumeration order, so the listing order of
        /// T1CON_BITS fixes the layout: TMR1ON is bit 0, T1CKPS0 bit 4, T1CKPS1 bit 5. Example:
        /// 0x31 sets TMR1ON, T1CKPS0 and T1CKPS1 and clears the rest.
        /// </summary>
        private void T1CON_BITS_SET(int value)
        {
            int ptr = 0b00000001;
            for (int k = 0; k < this.T1CON_BITS.Count; k++)
            {
                string key = this.T1CON_BITS.ElementAt(k).Key;

                if (ptr == (value & ptr))
                {
                    T1CON_BITS[key] = true;
                }
                else
                {
                    T1CON_BITS[key] = false;
                }
                ptr <<= 1;
            }
        }

        /// <summary>
        /// Finds the bit position of bitName by the same enumeration order and sets or clears that
        /// bit in the backing field, bypassing the setter, then records the state in the map.
        /// Example: T1CKPS1 is the sixth key, so ptr reaches 0x20 and true ORs 0x20 into _T1CON.
        /// </summary>
        public void T1CON_BIT_SET(string bitName, bool state)
        {
            int ptr = 0b00000001;
            for (int k = 0; k < this.T1CON_BITS.Count; k++)
            {
                if (bitName == this.T1CON_BITS.ElementAt(k).Key)
                {
                    if (state)
                    {
                        _T1CON = _T1CON | ptr;
                    }
                    else
                    {
                        _T1CON = _T1CON & ~ptr;
                    }
                }
                ptr <<= 1;
            }
            T1CON_BITS[bitName] = state;

        }
        /// <summary>
        /// Returns the general description of a bit as a comment line, or an empty string for a
        /// name not in the table.
        /// </summary>
        public string T1CON_BIT_COMMENT(string bitNameDescription)
        {
            string tmp = "";
            if (T1CON_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                tmp = FS + T1CON_BITS_COMMENTS[bitNameDescription] + CRLF;
            }
            return tmp;
        }
        /// <summary>
        /// Picks the on or off description from the bit's current state; names missing from
        /// T1CON_BITS_COMMENTS yield an empty string, and bits with empty descriptions yield a bare
        /// comment prefix.
        /// </summary>
        public string T1CON_COMMENT(string bitNameState)
        {
            string tmp = "";
            if (T1CON_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                bool state;
                T1CON_BITS.TryGetValue(bitNameState, out state);
                if (state)
                    tmp = FS + T1CON_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                else
                    tmp = FS + T1CON_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
            }
            return tmp;
        }
        /// <summary>
        /// Emits a single-bit assignment such as "TMR1ON = 1;", used for the per-bit output when
        /// byteBit is false.
        /// </summary>
        public string T1CON_CODE(string bitNameState)
        {
            string tmp = "";
            if (T1CON_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (T1CON_BITS[bitNameState])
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
        #region Variables:::IPEN:T0CON:IOCON:PIE1:PR2:T1CON:

        /// <summary>
        /// Keys are T1CKPS1 then T1CKPS0 as bool text joined by an underscore, matching the key
        /// built in T1CON_T1CKPS1_T1CKPS0_COMMENT.
        /// </summary>
        public Dictionary<string, string> T1CON_T1CKPS1_T1CKPS0 = new Dictionary<string, string>()
        {
            { "True_True","1:8 Prescale value" } ,
            { "True_False","1:4 Prescale value" } ,
            { "False_True","1:2 Prescale value" } ,
            { "False_False","1:1 Prescale value" } ,
        };
        /// <summary>
        /// Entry order is the bit order used by T1CON_BITS_SET and T1CON_BIT_SET, bit 0 first;
        /// NONE6 and NONE7 occupy bits 6 and 7 so all eight bits have a key.
        /// </summary>
        public Dictionary<string, bool> T1CON_BITS = new Dictionary<string, bool>()
        {
                { "TMR1ON",false }, 
                { "TMR1CS",false }, 
                { "T1SYNC",false }, 
                { "T1OSCEN",false }, 
                { "T1CKPS0",false }, 
                { "T1CKPS1",false }, 
                { "NONE6",false }, 
                { "NONE7",false },
        };

        /// <summary>
        /// Its keys are also the names T1CON_COMMENT and T1CON_CODE accept.
        /// </summary>
        public Dictionary<string, string> T1CON_BITS_COMMENTS = new Dictionary<string, string>()
        {
            {"TMR1ON" ,"Timer1 On bit" },//1 = Enables Timer1
            {"TMR1CS" ,"Timer1 Clock Source Select bit" },//1 = External clock from pin T13CKI (on the rising edge)
            {"T1SYNC" ,"Timer1 External Clock Input Synchronization Select bit" },//1 = Do not synchronize external clock input
            {"T1OSCEN" ,"Timer1 Oscillator Enable bit" },
            {"T1CKPS0" ,"Timer1 Input Clock Prescale Select bits" },
            {"T1CKPS1","Timer1 Input Clock Prescale Select bits"},
            {"NONE6","" },
            {"NONE7","" },
        };

        public Dictionary<string, string> T1CON_BITS_COMMENTS_TRUE = new Dictionary<string, string>()
        {
            {"TMR1ON" ,"Enables Timer1" },
            {"TMR1CS" ,"External clock from pin T13CKI (on the rising edge)" },
            {"T1SYNC" ,"Do not synchronize external clock input" },
            { "T1OSCEN","Timer1 oscillator is enabled"},
            {"T1CKPS0" ,"" },
            {"T1CKPS1","" },
            { "NONE6","" },
            {"NONE7","" },
        };

        public Dictionary<string, string> T1CON_BITS_COMMENTS_FALSE = new Dictionary<string, string>()
        {
            {"TMR1ON" ,"Stops Timer1" },
            {"TMR1CS" ,"Internal clock (FOSC/4)" },
            {"T1SYNC" ,"Synchronize external clock input" },
            { "T1OSCEN","Timer1 oscillator is shut off"},
            {"T1CKPS0" ,"" },
            {"T1CKPS1","" },
            { "NONE6","" },
            {"NONE7","" },

        };

        #endregion

        /// <summary>
        /// Holds the text from the last Calculate_TIMER1_V1 call.
        /// </summary>
        public string TIMER1_V1_CODE = "";


        /// <summary>
        /// Picks the clock and sets the mode bits, then tries prescalers 1, 2, 4 and 8 in order.
        /// The first whose rounded count fits in 16 bits wins, and 65536 minus that count goes into
        /// TMR1H:TMR1L. If byteBit is true, the output uses whole-register assignments; otherwise
        /// it uses the per-bit lines gathered along the way.
        /// </summary>
        public void Calculate_TIMER1_V1(bool byteBit)
        {
            string final0 = "/////////////TIMER1/////////////" + CRLF;
            // final1 starts with only the banner and is filled only in the byteBit branch.
            string final1 = final0;//key to be returned

            //OSCILATON FREQ :

            double freq = MainOSC;

            //temp variables:
            double y = 0, r = 0;
            // The index x into this array doubles as the two-bit prescale select value: x=2 sets
            // only T1CKPS1 and selects 1:4.
            int[] prescaler = { 1, 2, 4, 8 };
            int p0 = 0b00000001;
            int p1 = 0b00000010;
            int x = 0;

            // T1OSCEN is an input set beforehand. It selects the external oscillator and counter
            // mode, and is set again below so that T1CON holds it too.
            if (T1CON_BITS["T1OSCEN"])
            {
                // Counter mode counts the external oscillator directly, so freq is not divided;
                // T1SYNC is emitted with whatever state it already has.
                freq = ExternalOSC;
                final0 = final0 + "// OSC Frequency on T1OSI & T1OSO pins : " + freq.ToString() + "[Hz]" + CRLF;
                final0 = final0 + "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;
                final0 = final0 + "// Configured as counter!" + CRLF;
                T1CON_BIT_SET("TMR1ON", true);
                final0 = final0 + T1CON_COMMENT("TMR1ON") + T1CON_CODE("TMR1ON");
                T1CON_BIT_SET("T1OSCEN", true);
                final0 = final0 + T1CON_COMMENT("T1OSCEN") + T1CON_CODE("T1OSCEN");
                T1CON_BIT_SET("TMR1CS", true);
                final0 = final0 + T1CON_COMMENT("TMR1CS") + T1CON_CODE("TMR1CS");
                final0 = final0 + T1CON_COMMENT("T1SYNC") + T1CON_CODE("T1SYNC");
            }
            else
            {
                // Timer mode uses the internal clock, which the TMR1CS off description gives as
                // FOSC/4, hence the division below. Example: MainOSC 4,000,000 gives freq
                // 1,000,000.
                freq = MainOSC;
                final0 = final0 + "// OSC Frequency : " + freq.ToString() + "[Hz]" + CRLF;
                final0 = final0 + "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;
                final0 = final0 + "// Configured as Timer!" + CRLF;
                T1CON_BIT_SET("TMR1ON", true);
                final0 = final0 + T1CON_COMMENT("TMR1ON") + T1CON_CODE("TMR1ON");
                T1CON_BIT_SET("TMR1CS", false);
                final0 = final0 + T1CON_COMMENT("TMR1CS") + T1CON_CODE("TMR1CS");
                freq = freq / 4;
            }
            y = 0; r = 0;

            for (x = 0; x < prescaler.Length; x++)
            {
                // r is the number of prescaled clock ticks per desired period; Math.Round uses
                // round-half-to-even, so 2.5 becomes 2.
                r = freq / (prescaler[x] * desiredFrequency);
                r = Math.Round(r);
                // r below 1 means the desired frequency exceeds the prescaled clock; larger
                // prescalers only shrink r, so the search stops with INSCOPE unchanged.
                if (r < 1)//it's so slow
                {
                    break;
                }
                // Counts above 65536 do not fit the 16-bit timer, so the loop moves to the next
                // prescaler; if none fits, no prescale or register lines are produced.
                if (r > 65536)
                {

                }
                else
                {
                    //PRE SCALING CONFIGURATION
                    T1CON &= (0x0F);
                    // The mask just above goes through the setter, clearing bits 4 to 7 and
                    // re-deriving T1CON_BITS, so stale prescale bits are gone before x's low two
                    // bits set T1CKPS0 and T1CKPS1. Example: x=1 sets only T1CKPS0, giving the 1:2
                    // entry.
                    if ((p0 & x) == 0b01)
                        T1CON_BIT_SET("T1CKPS0", true);
                    if ((((p1 & x)) >> 0b1) == 0b01)
                        T1CON_BIT_SET("T1CKPS1", true);
                    final0 = final0 + T1CON_T1CKPS1_T1CKPS0_COMMENT();
                    final0 = final0 + T1CON_CODE("T1CKPS0");
                    final0 = final0 + T1CON_CODE("T1CKPS1");
                    //CALCULATING REGISTERS
                    r = 65536 - r;
                    // The reload is 65536 minus the count, so the timer overflows after r ticks.
                    // Example: freq 1,000,000 and desiredFrequency 100 give r 10,000 at 1:1,
                    // reload 55,536 = 0xD8F0, so TMR1H is 216 and TMR1L 240; r of 65536 gives 0
                    // for both.
                    y = ((((int)r >> 8) & 0xFF));
                    TMR1H = (int)y;
                    final0 = final0 + TMR1H_COMMENT() + TMR1H_CODE() + CodeConversion.CodeType(TMR1H);
                    y = (((int)r & 0xFF));
                    TMR1L = (int)y;
                    final0 = final0 + TMR1L_COMMENT() + TMR1L_CODE() + CodeConversion.CodeType(TMR1L);
                    INSCOPE = true;
                    break;
                }
            }

            // Byte mode rebuilds the header and writes T1CON as one value holding every bit set
            // above; TMR1H and TMR1L are written from their current values even when no prescaler
            // fit.
            if (byteBit)
            {
                if (T1CON_BITS["T1OSCEN"])
                {
                    freq = ExternalOSC;
                    final1 = final1 + "// OSC Frequency on T1OSI & T1OSO pins : " + freq.ToString() + "[Hz]" + CRLF;
                    final1 = final1 + "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;
                    final1 = final1 + "// Configured as counter!" + CRLF;

                }
                else//default
                {
                    freq = MainOSC;
                    final1 = final1 + "// OSC Frequency : " + freq.ToString() + "[Hz]" + CRLF;
                    final1 = final1 + "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;
                    final1 = final1 + "// Configured as Timer!" + CRLF;
                }
   
                final1 = final1 + T1CON_COMMENT() + T1CON_CODE() + CodeConversion.CodeType(T1CON);
                final1 = final1 + TMR1H_COMMENT() + TMR1H_CODE() + CodeConversion.CodeType(TMR1H);
                final1 = final1 + TMR1L_COMMENT() + TMR1L_CODE() + CodeConversion.CodeType(TMR1L);
                TIMER1_V1_CODE = final1;
            }
            else
            {
                // Uses the per-bit output accumulated in final0.
                TIMER1_V1_CODE = final0;
            }

        }
        #endregion
    }
}
