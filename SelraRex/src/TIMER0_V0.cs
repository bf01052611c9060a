/*
 * Models a microcontroller Timer0 control register (T0CON) and its TMR0L/TMR0H count registers,
 * and produces text of register assignments with // comments for a requested frequency. The
 * integer T0CON and the T0CON_BITS dictionary mirror each other. The T0CON setter spreads a whole
 * value into per-bit flags, while T0CON_BIT_SET changes one flag and the matching bit of the
 * backing field. Calculate_TIMER0_V0 reads the clock fields, desiredFrequency and the T0CS and
 * T08BIT flags set beforehand. It picks the smallest prescaler that fits, writes the registers and
 * stores the generated text in TIMER0_V0_CODE. TIMER0_V0_CLEAR zeroes the registers and INSCOPE
 * between runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelraRex
{ 
    public class TIMER0_V0
    {
        /// <summary>
        /// CRLF ends every generated line, and FS is the prefix that turns a generated line into a
        /// comment.
        /// </summary>
        private string CRLF = "\r\n";
        private string SCCRLF = ";\r\n";
        private string FS = "//";

        /// <summary>
        /// Frequencies in Hz. MainOSC is divided by 4 in timer mode, while ExternalOSC is used
        /// undivided when T0CS selects the T0CKI pin.
        /// </summary>
        public double MainOSC;
        /// <summary>
        /// Set to true by Calculate_TIMER0_V0 only when a prescaler and preload were found. That
        /// method never sets it back to false, so the value from an earlier run stays until
        /// TIMER0_V0_CLEAR.
        /// </summary>
        public bool INSCOPE;

        public string TIMER0_V0_CODE = "";
        /// <summary>
        /// Keys are the three prescaler select flags as bool.ToString() text, high bit first, so
        /// code 010 is "False_True_False" and gives 1:8.
        /// </summary>
        public Dictionary<string, string> T0CON_T0PS2_T0PS1_T0PS0 = new Dictionary<string, string>()
        {
        {"True_True_True","1:256 Prescale value" },
        {"True_True_False","1:128 Prescale value" },
        {"True_False_True","1:64 Prescale value" },
        {"True_False_False","1:32 Prescale value" },
        {"False_True_True","1:16 Prescale value" },
        {"False_True_False","1:8 Prescale value" },
        {"False_False_True","1:4 Prescale value" },
        {"False_False_False","1:2 Prescale value" },
        };

        /// <summary>
        /// Insertion order is the bit order: T0PS0 is bit 0 (mask 0x01) and TMR0ON is bit 7 (mask
        /// 0x80). T0CON_BITS_SET and T0CON_BIT_SET walk the entries with ElementAt and a shifting
        /// mask, so reordering entries changes which bit each name controls.
        /// </summary>
        public Dictionary<string, bool> T0CON_BITS = new Dictionary<string, bool>()
        {
        { "T0PS0",false },
        { "T0PS1",false },
        { "T0PS2",false },
        { "PSA",false },
        { "T0SE",false },
        { "T0CS",false },
        { "T08BIT",false },
        { "TMR0ON",false },
        };

        /// <summary>
        /// This key set also serves as the list of accepted names for T0CON_COMMENT(string) and
        /// T0CON_CODE(string). The prescaler entries are empty, so they yield a bare comment
        /// marker.
        /// </summary>
        public Dictionary<string, string> T0CON_BITS_COMMENTS = new Dictionary<string, string>()
        {
        { "T0PS0","" },
        { "T0PS1","" },
        { "T0PS2","" },
        { "PSA","Timer0 Prescaler Assignment bit" },
        { "T0SE","Timer0 Source Edge Select bit" },
        { "T0CS","Timer0 Clock Source Select bit" },
        { "T08BIT","Timer0 8-Bit/16-Bit Control bit" },
        { "TMR0ON","Timer0 On/Off Control bit" },
        };

        /// <summary>
        /// Descriptions for a bit that is 1; the FALSE dictionary below holds the descriptions for
        /// 0 under the same keys.
        /// </summary>
        public Dictionary<string, string> T0CON_BITS_COMMENTS_TRUE = new Dictionary<string, string>()
        {
        { "T0PS0","" },
        { "T0PS1","" },
        { "T0PS2","" },
        { "PSA","TImer0 prescaler is not assigned. Timer0 clock input bypasses prescaler"},
        { "T0SE","Increment on high-to-low transition on T0CKI pin" },
        { "T0CS","Transition on T0CKI pin" },
        { "T08BIT","Timer0 is configured as an 8-bit timer/counter" },
        { "TMR0ON","Enables Timer0" },
        };

        public Dictionary<string, string> T0CON_BITS_COMMENTS_FALSE = new Dictionary<string, string>()
        {
        { "T0PS0","" },
        { "T0PS1","" },
        { "T0PS2","" },
        { "PSA","Timer0 prescaler is assigned. Timer0 clock input comes from prescaler output" },
        { "T0SE","Increment on low-to-high transition on T0CKI pin" },
        { "T0CS","Internal instruction cycle clock (CLKO)" },
        { "T08BIT","Timer0 is configured as a 16-bit timer/counter" },
        { "TMR0ON","Stops Timer0" },
        };
        public double ExternalOSC;
        public double desiredFrequency;

        /// <summary>
        /// Zeroing through the T0CON setter also drops every flag in T0CON_BITS to false.
        /// </summary>
        public void TIMER0_V0_CLEAR()
        {
            _T0CON = 0;
            _TMR0L= 0;
            _TMR0H= 0;
            INSCOPE = false;
        }

        public string T0CON_CODE()
        {
            return "T0CON = ";
        }

        public string T0CON_COMMENT()
        { return FS + "T0CON: CONTROL REGISTER" + CRLF; }

        /// <summary>
        /// Builds the lookup key from the current T0PS2, T0PS1 and T0PS0 flags and returns the
        /// ratio text, or an empty string if the key is absent.
        /// </summary>
        public string T0CON_T0PS2_T0PS1_T0PS0_COMMENT()
        {     
            string comment = "";
            string t0ps_status="";

            bool t0ps2 = false;
            bool t0ps1 = false;
            bool t0ps0 = false;

            if (T0CON_BITS.TryGetValue("T0PS2", out t0ps2)){ t0ps2 = T0CON_BITS["T0PS2"];}
            if (T0CON_BITS.TryGetValue("T0PS1", out t0ps1)) { t0ps1 = T0CON_BITS["T0PS1"]; }
            if (T0CON_BITS.TryGetValue("T0PS0", out t0ps0)) { t0ps0 = T0CON_BITS["T0PS0"]; }

            t0ps_status = t0ps2.ToString() + "_" + t0ps1.ToString() + "_" + t0ps0.ToString();

            if (T0CON_T0PS2_T0PS1_T0PS0.ContainsKey(t0ps_status)) 
                { comment = FS + T0CON_T0PS2_T0PS1_T0PS0[t0ps_status] + CRLF; }
            return comment;
        }

        int _T0CON;
        /// <summary>
        /// Assigning rewrites all eight flags in T0CON_BITS. Reading returns the backing field,
        /// which T0CON_BIT_SET also edits directly.
        /// </summary>
        public int T0CON
        { 
            get
            {
                return _T0CON;
            }
            set
            {
                _T0CON = value;
                T0CON_BITS_SET(value);

            }
        }

        /// <summary>
        /// Example: value 0xC2 sets T0PS1 (0x02), T08BIT (0x40) and TMR0ON (0x80) and clears the
        /// rest. Bits above bit 7 are ignored.
        /// </summary>
        private void T0CON_BITS_SET(int value)
        {   
            int mask = 0x01;

            for (int i = 0; i < T0CON_BITS.Count; i++)
            {   
                string key = T0CON_BITS.ElementAt(i).Key;
                if (mask == (value & mask )) { T0CON_BITS[key] = true; }
                else { T0CON_BITS[key] = false; }
                mask = mask << 1;
               
            }
        }

        /// <summary>
        /// Changes one bit of _T0CON without going through the setter, then stores the flag, so
        /// register and dictionary stay in step. For example, PSA is the fourth entry, so mask 0x08
        /// is set or cleared.
        /// </summary>
        public void T0CON_BIT_SET(string name, bool state)
        {
            int mask = 0x01;

            for (int i = 0; i < T0CON_BITS.Count; i++)
            {
                if (name == T0CON_BITS.ElementAt(i).Key)
                {
                    if (state) { _T0CON |= mask; }
                    else {  _T0CON &= ~mask; }
                }
                mask = mask << 1;

            }
                
                T0CON_BITS[name] = state;
         }

        public string T0CON_BIT_COMMENT(string bitNameDescription)
        {
            string comment = "";
            if(T0CON_BITS_COMMENTS.ContainsKey(bitNameDescription))
            { comment = FS + T0CON_BITS_COMMENTS[bitNameDescription] + CRLF; }
            return comment;
        }

        /// <summary>
        /// Chooses the true or false description from the flag's current state. Names not in
        /// T0CON_BITS_COMMENTS give an empty string.
        /// </summary>
        public string T0CON_COMMENT(string bitNameState)
        {
            string comment = "";
            if (T0CON_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                bool state;
                T0CON_BITS.TryGetValue(bitNameState, out state);
                if (state) { comment = FS + T0CON_BITS_COMMENTS_TRUE[bitNameState] + CRLF; }
                else { comment = FS + T0CON_BITS_COMMENTS_FALSE[bitNameState] + CRLF; }
            }
            return comment;
        }

        /// <summary>
        /// Emits a one-bit assignment such as "T08BIT = 1;" from the flag's current state.
        /// </summary>
        public string T0CON_CODE(string bitNameState)
        {
            string code = "";
            if (T0CON_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (T0CON_BITS[bitNameState]) { code = bitNameState + " = 1;" + CRLF; } else { code = bitNameState + " = 0;" + CRLF; }
            }
                return code;
        }
 
        public string TMR0L_CODE()
        {
            return "TMR0L = ";
        }

        public string TMR0L_COMMENT()
        {
            return FS + "TMR0L: Timer0 Register Low Byte" + CRLF;
        }

        int _TMR0L;
        public int TMR0L
        {
            get
            {
                return _TMR0L;
            }
            set
            {
                _TMR0L = value;
            }
        }

        public string TMR0H_CODE()
        {
            return "TMR0H = ";
        }

        public string TMR0H_COMMENT()
        {
            return FS + "TMR0H: Timer0 Register High Byte" + CRLF;
        }

        int _TMR0H;
        public int TMR0H
        {
            get
            {
                return _TMR0H;
            }
            set
            {
                _TMR0H = value;
            }
        }

        /// <summary>
        /// byteBit picks the output form. True gives whole-register assignments: T0CON, then TMR0L,
        /// or TMR0H and TMR0L. False gives one assignment and comment per bit. T0CS and T08BIT must
        /// be set before the call.
        /// </summary>
        public void Calculate_TIMER0_V0(bool byteBit)
        {
            string comment= "/////////////TIMER0/////////////" + CRLF;
            string commentFull = comment;
            double osc = MainOSC;
            // Turned on first so both output forms include the enable bit.
            T0CON_BIT_SET("TMR0ON", true);

            if (T0CON_BITS["T0CS"])
            {
                osc = ExternalOSC;
                comment = comment + "// OSC Frequency on T0CKI : " + osc + "[Hz]" + CRLF +
                                    "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF +
                                    "// Configured as Counter!"+CRLF;

                comment = comment + T0CON_COMMENT("TMR0ON") + T0CON_CODE("TMR0ON");
                comment = comment + T0CON_COMMENT("T0CS") + T0CON_CODE("T0CS");
                comment = comment + T0CON_COMMENT("T0SE") + T0CON_CODE("T0SE");
               
            }
            else
            {   comment = comment + "// OSC Frequency : " + osc + "[Hz]" + CRLF +
                                    "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF +
                                    "// Configured as Timer!" + CRLF;

                comment = comment + T0CON_COMMENT("TMR0ON") + T0CON_CODE("TMR0ON");
                comment = comment + T0CON_COMMENT("T0CS") + T0CON_CODE("T0CS");

                // In timer mode the count source is the instruction clock, a quarter of MainOSC;
                // for example, 8000000 Hz becomes 2000000 counts per second.
                osc = osc/ 4;
            }

            double preload = 0;
            double preloadbyte = 0;
            int[] prescalers = {1,2,4,8,16,32,64,128,256};
            int ps0Position = 0x01;
            int ps1Position = 0x02;
            int ps2Position = 0x04;

            // Goes through the setter so the three T0PS flags are cleared too. The steps below
            // only ever set these bits, so stale prescaler bits from an earlier run would
            // otherwise remain.
            T0CON = T0CON & 0xF8; // Clear PS0PS1PS2 bits
            if (T0CON_BITS["T08BIT"]) //8-bit mode;
            {
                comment = comment + T0CON_COMMENT("T08BIT") + T0CON_CODE("T08BIT");

                // Tries prescalers from smallest up and stops at the first whose rounded count,
                // osc/(prescaler*desiredFrequency) - 2, is at most 256. Example: osc 2000000 at
                // 1000 Hz gives 1998, 998, 498, then 248 at prescaler 8. If none fits, the
                // registers, PSA and INSCOPE keep their earlier values.
                for (int i = 0; i < prescalers.Length; i++)
                {
                    preload = osc/(prescalers[i] * desiredFrequency) - 2;
                    preload = Math.Round(preload);
                    // A count below 1 means the frequency cannot be reached, so the search ends
                    // with nothing written. A desiredFrequency of 0 gives an infinite count
                    // instead, which never fits.
                    if (preload < 1) { break; }
                    if (!(preload > 256))
                    {   
                        // Index 0 is the 1:1 case, which is done by bypassing the prescaler
                        // through PSA rather than by a prescaler code.
                        if (i == 0)
                        {  preload = 256 - preload;
                            TMR0L = (int)preload;
                            T0CON_BIT_SET("PSA",true); //No prescaller
                            comment = comment + T0CON_COMMENT("PSA") + T0CON_CODE("PSA");
                            comment = comment + TMR0L_COMMENT() + TMR0L_CODE() + CodeConversion.CodeType(preload);
                            INSCOPE = true;
                            break;
                        }
                        // Prescaler codes start at 000 for 1:2, so code = index - 1. For prescaler
                        // 8 (index 3) the code is 2, binary 010, which sets only T0PS1. Changing i
                        // does not disturb the search because this branch always breaks.
                        i--;
                        T0CON_BIT_SET("PSA", false); //Use prescaller
                        comment = comment + T0CON_COMMENT("PSA") + T0CON_CODE("PSA");
                        
                            if (((ps0Position & i) == 1)) { T0CON_BIT_SET("T0PS0", true); }
                            if (((ps1Position & i) >> 1) == 1) { T0CON_BIT_SET("T0PS1", true); }
                            if (((ps2Position & i) >> 2) == 1) { T0CON_BIT_SET("T0PS2", true); }

                            comment = comment + T0CON_T0PS2_T0PS1_T0PS0_COMMENT();
                            comment = comment + T0CON_CODE("T0PS0");
                            comment = comment + T0CON_CODE("T0PS1");
                            comment = comment + T0CON_CODE("T0PS2");

                            // The register is loaded with 256 minus the count; in the example 256
                            // - 248 = 8.
                            preload = 256 - preload;
                            TMR0L = (int)preload;

                            comment = comment + TMR0L_COMMENT() + TMR0L_CODE() + CodeConversion.CodeType(TMR0L);
                            INSCOPE = true;
                            break;
                    }
                }
            }
            else //16-bit mode;
            {
                comment = comment + T0CON_COMMENT("T08BIT") + T0CON_CODE("T08BIT");

                // Same search against a 65536 count range. Example: osc 2000000 at 10 Hz gives
                // 199998, 99998, then 49998 at prescaler 4, so the code is 001 (T0PS0).
                for (int i = 0; i < prescalers.Length; i++)
                {
                    preloadbyte = osc / (prescalers[i] * desiredFrequency) - 2;
                    preloadbyte = Math.Round(preloadbyte);
                    if (preloadbyte < 1) { break; }
                    if (!(preloadbyte > 65536))
                    {
                        if (i == 0)
                        {
                            preloadbyte = 65536 - preloadbyte;
                            T0CON_BIT_SET("PSA", true); //No prescaller
                            comment = comment + T0CON_COMMENT("PSA") + T0CON_CODE("PSA");

                            // The high byte is written and emitted before the low byte.
                            preload = ((int)preloadbyte>>8) & 0xff;
                            TMR0H = (int)preload;
                            comment = comment + TMR0H_COMMENT() + TMR0H_CODE() + CodeConversion.CodeType(TMR0H);

                            preload = ((int)preloadbyte) & 0xff;
                            TMR0L = (int)preload;
                            comment = comment + TMR0L_COMMENT() + TMR0L_CODE() + CodeConversion.CodeType(TMR0L);
                            INSCOPE = true;
                            break;
                        }
                        i--;
                        T0CON_BIT_SET("PSA", false); //Use prescaller
                        comment = comment + T0CON_COMMENT("PSA") + T0CON_CODE("PSA");

                        if (((ps0Position & i) == 1)) { T0CON_BIT_SET("T0PS0", true); }
                        if (((ps1Position & i) >> 1) == 1) { T0CON_BIT_SET("T0PS1", true); }
                        if (((ps2Position & i) >> 2) == 1) { T0CON_BIT_SET("T0PS2", true); }

                        comment = comment + T0CON_T0PS2_T0PS1_T0PS0_COMMENT();
                        comment = comment + T0CON_CODE("T0PS0");
                        comment = comment + T0CON_CODE("T0PS1");
                        comment = comment + T0CON_CODE("T0PS2");

                        // Example: 65536 - 49998 = 15538 (0x3CB2), split into TMR0H = 0x3C (60)
                        // and TMR0L = 0xB2 (178).
                        preloadbyte = 65536 - preloadbyte;
                        preload = ((int)preloadbyte>>8) & 0xff;
                        TMR0H = (int)preload;
                        comment = comment + TMR0H_COMMENT() + TMR0H_CODE() + CodeConversion.CodeType(TMR0H);

                        preload = ((int)preloadbyte) & 0xff;
                        TMR0L = (int)preload;
                        comment = comment + TMR0L_COMMENT() + TMR0L_CODE() + CodeConversion.CodeType(TMR0L);
                        INSCOPE = true;
                        break;
                    }
                }
            }

            // Rebuilds the text from the bare header and drops the per-bit text built above. In
            // timer mode the shown frequency is MainOSC itself, not the quarter used in the
            // calculation.
            if (byteBit) 
            {
                if(T0CON_BITS["T0CS"])
                {
                    osc = ExternalOSC;
                    commentFull = commentFull + "// OSC Frequency on T0CKI : " + osc + "[Hz]" + CRLF +
                    "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF +
                    "// Configured as Counter!" + CRLF;
                }
                else
                {
                    osc = MainOSC;
                    commentFull = commentFull + "// OSC Frequency : " + osc + "[Hz]" + CRLF +
                    "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF +
                    "// Configured as Timer!" + CRLF;
                }

                // T0CON already holds every bit changed above, because T0CON_BIT_SET wrote each
                // one into the backing field.
                commentFull = commentFull + T0CON_COMMENT() + T0CON_CODE() + CodeConversion.CodeType(T0CON);
                if (T0CON_BITS["T08BIT"])
                { commentFull = commentFull + TMR0L_COMMENT() + TMR0L_CODE() + CodeConversion.CodeType(TMR0L); }
                else
                { commentFull = commentFull + TMR0H_COMMENT() + TMR0H_CODE() + CodeConversion.CodeType(TMR0H);
                  commentFull = commentFull + TMR0L_COMMENT() + TMR0L_CODE() + CodeConversion.CodeType(TMR0L); }


                TIMER0_V0_CODE = commentFull;
            }
            else
            { TIMER0_V0_CODE = comment; }  
        }
    }
}
