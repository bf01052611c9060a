/*
 * Models the PIC Timer0 control register T0CON and its counter bytes TMR0L/TMR0H, and turns a
 * desired overflow frequency into generated C-style setup text. T0CON is held both as an integer
 * and as the T0CON_BITS name-to-flag map, and the T0CON setter and T0CON_BIT_SET keep the two in
 * step. The comment and code helpers read those flags to emit one "//" description line and one
 * "NAME = 0/1;" line per bit. Callers set MainOSC, ExternalOSC, desiredFrequency and the T0CS and
 * T016BIT flags first, then Calculate_TIMER0_V2 searches the prescaler ladder for a preload,
 * writes the registers and INSCOPE, and stores the text in TIMER0_V2_CODE. TIMER0_V2_CLEAR resets
 * the register values and INSCOPE between runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SelraRex
{
    /// <summary>
    /// Holds one Timer0 configuration; all register values, flags and generated text live per
    /// instance.
    /// </summary>
    public class TIMER0_V2
    {
        #region TIMER0_V2_CLASS_COMMON

        /// <summary>
        /// Main oscillator frequency in Hz; in timer mode the calculation divides it by 4 to get
        /// the count rate.
        /// </summary>
        public double MainOSC = 0.0;
        /// <summary>
        /// Set to true by Calculate_TIMER0_V2 only when a prescaler and preload fit; only
        /// TIMER0_V2_CLEAR sets it back to false, so a value from an earlier run survives a run
        /// that finds no fit unless CLEAR is called first.
        /// </summary>
        public bool INSCOPE = false; // Is the condition true?

        #endregion
        #region TIMER0_V2_CLASS_VARIABLES
        //Variables
        private string CRLF = "\r\n";
        private string SCCRLF = ";\r\n";
        /// <summary>
        /// Prefix that turns each generated description into a C line comment.
        /// </summary>
        private string FS = "//";
        /// <summary>
        /// Result of the last Calculate_TIMER0_V2 call: either the per-bit listing or the
        /// whole-register listing, as its byteBit argument chose.
        /// </summary>
        public string TIMER0_V2_CODE = "";

        //Asiignd BITS Dictiaonary
        public Dictionary<string, string> T0CON_T0PS2_T0PS1_T0PS0 = new Dictionary<string, string>{
                            { "True_True_True",  "1:256 Prescale value"},
                            { "True_True_False",  "1:128 Prescale value"},
                            { "True_False_True",  "1:64 Prescale value"},
                            { "True_False_False",  "1:32 Prescale value"},
                            { "False_True_True",  "1:16 Prescale value"},
                            { "False_True_False",  "1:8 Prescale value"},
                            { "False_False_True", "1:4 Prescale value" },
                            { "False_False_False", "1:2 Prescale value" }};

        /// <summary>
        /// One flag per T0CON bit, listed from bit 0 (T0PS0) up to bit 7 (TMR0ON); T0CON_BITS_SET
        /// and T0CON_BIT_SET take each key's bit weight from its enumeration position, so
        /// inserting, removing or reordering keys changes which register bit a name maps to.
        /// </summary>
        public Dictionary<string, bool> T0CON_BITS = new Dictionary<string, bool>{
                                { "T0PS0",  false },
                                { "T0PS1",  false },
                                { "T0PS2",  false },
                                { "PSA",  false },
                                { "T0SE",  false },
                                { "T0CS",  false },
                                { "T016BIT",  false },
                                { "TMR0ON",  false }};
        #region Bit Comments

        /// <summary>
        /// Fixed bit titles keyed like T0CON_BITS; the ContainsKey checks in T0CON_BIT_COMMENT,
        /// T0CON_COMMENT and T0CON_CODE also use this map to decide whether a name produces any
        /// text. The three prescaler titles are empty because T0CON_T0PS2_T0PS1_T0PS0_COMMENT
        /// describes those bits together.
        /// </summary>
        public Dictionary<string, string> T0CON_BITS_COMMENTS = new Dictionary<string, string>{
                                { "T0PS0",  "" },
                                { "T0PS1",  ""},
                                { "T0PS2",  ""},
                                { "PSA",  "Timer0 Prescaler Assignment bit"},
                                { "T0SE",  "Timer0 Source Edge Select bit"},
                                { "T0CS",  "Timer0 Clock Source Select bit"},
                                { "T016BIT",  "Timer0 16-Bit Control bit"},
                                { "TMR0ON",  "Timer0 On/Off Control bit"} };
        /// <summary>
        /// Text emitted by T0CON_COMMENT when the bit's flag is true; the prescaler entries are
        /// empty, so asking for them yields a bare "//" line.
        /// </summary>
        public Dictionary<string, string> T0CON_BITS_COMMENTS_TRUE = new Dictionary<string, string>{
                                { "T0PS0",  "" },
                                { "T0PS1",  ""},
                                { "T0PS2",  ""},
                                { "PSA",  "TImer0 prescaler is NOT assigned. Timer0 clock input bypasses prescaler."},
                                { "T0SE",  "Increment on high-to-low transition on T0CKI pin"},
                                { "T0CS",  "Transition on T0CKI pin input edge"},
                                { "T016BIT",  "Timer0 is configured as an 8-bit timer/counter"},
                                { "TMR0ON",  "Enables Timer0"} };
        /// <summary>
        /// Counterpart of the map above, chosen when the bit's flag is false.
        /// </summary>
        public Dictionary<string, string> T0CON_BITS_COMMENTS_FALSE = new Dictionary<string, string>{
                                { "T0PS0",  "" },
                                { "T0PS1",  ""},
                                { "T0PS2",  ""},
                                { "PSA",  "Timer0 prescaler is assigned. Timer0 clock input comes from prescaler output."},
                                { "T0SE",  "Increment on low-to-high transition on T0CKI pin"},
                                { "T0CS",  "Internal clock (FOSC/4)"},
                                { "T016BIT",  "Timer0 is configured as a 16-bit timer/counter"},
                                { "TMR0ON",  "Stops Timer0"} };
        #endregion

        #endregion

        #region TIMER0_V2_CLASS_SFR_METHODS
        /// <summary>
        /// Zeroes the backing fields directly, bypassing the T0CON setter, so T0CON_BITS keeps its
        /// earlier flags until T0CON is assigned or a bit is set.
        /// </summary>
        public void TIMER0_V2_CLEAR()
        {
            _TMR0L = 0x00;
            _TMR0H = 0x00;
            _T0CON = 0x00;
            INSCOPE = false;
        }

        #region TMR0L
        private int _TMR0L;

        //--------------------------------------
        public string TMR0L_CODE()
        {
            // Only the left side of the assignment; callers append the value through
            // CodeConversion.CodeType.
            return "TMR0L = ";
        }

        //--------------------------------------
        public string TMR0L_COMMENT()
        {
            return FS + "TMR0L: Timer0 Register Low Byte" + CRLF;
        }

        //--------------------------------------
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
        #endregion

        #region TMR0H
        private int _TMR0H;

        //--------------------------------------
        public string TMR0H_CODE()
        {
            return "TMR0H = ";
        }

        //--------------------------------------
        public string TMR0H_COMMENT()
        {
            return FS + "TMR0H: Timer0 Register High Byte" + CRLF;
        }

        //--------------------------------------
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
        #endregion

        #region T0CON
        private int _T0CON;
        //--------------------------------------
        public string T0CON_CODE()
        {
            return "T0CON = ";
        }
        //--------------------------------------
        public string T0CON_COMMENT()
        {
            return FS + "T0CON: CONTROL REGISTER" + CRLF;
        }
        /// <summary>
        /// Describes the three prescaler bits as one ratio: the T0PS2, T0PS1 and T0PS0 flags are
        /// joined with bool.ToString(), so true, false, true gives "True_False_True", which returns
        /// "//1:64 Prescale value" plus CRLF. A key that is not in the table gives an empty string.
        /// </summary>
        public string T0CON_T0PS2_T0PS1_T0PS0_COMMENT() {
            string SFValue = "";
            string KeyString = "";
            bool TKeyBitState = false;
            bool FKeyBitState = false;
            bool SKeyBitState = false;
            // A missing key leaves the flag false, which reads as a 0 bit in the joined key.
            if (T0CON_BITS.TryGetValue("T0PS2", out TKeyBitState)) {
                TKeyBitState = T0CON_BITS["T0PS2"];
            }
            if (T0CON_BITS.TryGetValue("T0PS1", out FKeyBitState)) {
                FKeyBitState = T0CON_BITS["T0PS1"];
            }
            if (T0CON_BITS.TryGetValue("T0PS0", out SKeyBitState)) {
                SKeyBitState = T0CON_BITS["T0PS0"];
            }
            KeyString = TKeyBitState.ToString() + "_" + FKeyBitState.ToString() + "_" + SKeyBitState.ToString();
            if (T0CON_T0PS2_T0PS1_T0PS0.ContainsKey(KeyString)) {
                SFValue = FS + T0CON_T0PS2_T0PS1_T0PS0[KeyString] + CRLF;
            }
            return SFValue;
        }
        //--------------------------------------
        public int T0CON
        {
            get
            {
                return _T0CON;
            }
            set
            {
                _T0CON = value;
                // Keeps T0CON_BITS in step with every whole-register write, including the 0xF8
                // mask in Calculate_TIMER0_V2, so the flag-based helpers see the new value.
                T0CON_BITS_SET(value);
            }
        }

        //--------------------------------------
        private void T0CON_BITS_SET(int value)
        {
            // Walks the eight keys with a mask doubling from 1 to 128, so the key at position i
            // takes bit i of value and bits above 7 are ignored. Example: 0x88 sets PSA (mask 8)
            // and TMR0ON (mask 128) and clears the other six.
            int ComPareValue = 1;
            for (int i = 0; i < T0CON_BITS.Count; i++)
            {
                string BitName = T0CON_BITS.ElementAt(i).Key;
                if (ComPareValue == (value & ComPareValue))
                {
                    T0CON_BITS[BitName] = true;
                }
                else
                {
                    T0CON_BITS[BitName] = false;
                }
                ComPareValue <<= 1;
            }
        }
        //--------------------------------------
        public void T0CON_BIT_SET(string bitName, bool state)
        {
            // Finds the weight of bitName by the same position walk and sets or clears only that
            // bit in _T0CON, without the setter, so the other flags stay as they are. For a name
            // that is not a key, _T0CON is unchanged, but the indexer write at the end adds the
            // name to T0CON_BITS.
            int ComPareValue = 1;
            for (int i = 0; i < T0CON_BITS.Count; i++)
            {
                string BitName = T0CON_BITS.ElementAt(i).Key;
                if ((bitName == BitName))
                {
                    if (state) { _T0CON |= ComPareValue; }
                    else { _T0CON &= ~ComPareValue; }
                }
                ComPareValue <<= 1;
            }
            T0CON_BITS[bitName] = state;
        }
        //--------------------------------------
        public string T0CON_BIT_COMMENT(string bitNameDescription)
        {
            // Returns a bit's fixed title as a comment line, or an empty string for an unknown
            // name.
            string SFValue = "";
            if (T0CON_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                SFValue = FS + T0CON_BITS_COMMENTS[bitNameDescription] + CRLF;
            }
            return SFValue;
        }

        //--------------------------------------
        public string T0CON_COMMENT(string bitNameState)
        {
            // Picks the TRUE or FALSE text from the bit's current flag, so it must run after the
            // flag is set for the text to match the register; an unknown name gives an empty
            // string. The overload without arguments returns only the register header.
            string SFValue = "";
            if (T0CON_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                bool BitValue;
                T0CON_BITS.TryGetValue(bitNameState, out BitValue);
                if (BitValue)
                {
                    SFValue = FS + T0CON_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                }
                else
                {
                    SFValue = FS + T0CON_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
                }
            }
            return SFValue;
        }
        //--------------------------------------
        public string T0CON_CODE(string bitNameState)
        {
            // Emits one C assignment from the bit's current flag, for example "PSA = 1;" plus
            // CRLF; unknown names give an empty string.
            string SFValue = "";
            if (T0CON_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (T0CON_BITS[bitNameState])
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
        /// Target overflow rate in Hz; it divides the clock in the preload search, so with a
        /// positive clock a value of 0 makes every quotient infinite and no ratio fits.
        /// </summary>
        public double desiredFrequency = 0;
        /// <summary>
        /// Frequency on the T0CKI pin, used undivided instead of MainOSC when T0CS is set.
        /// </summary>
        public double ExternalOSC = 0;

        //--------------------------------------
        public void Calculate_TIMER0_V2(bool byteBit)
        {
            // Builds two listings side by side: str gathers per-bit comments and assignments
            // during the search, while byteCode starts with the same banner and gets
            // whole-register values at the end. byteBit picks which one is stored; the registers
            // are written either way.
            string str = "/////////////TIMER0/////////////" + CRLF;
            string byteCode = str;
            double osc = MainOSC;
            // TMR0ON is forced on before any text is built, so both listings start the timer.
            T0CON_BIT_SET("TMR0ON", true);
            // A set T0CS selects counter mode, which counts ExternalOSC directly; the edge-select
            // bit T0SE is listed only in this mode.
            if (T0CON_BITS["T0CS"])
            {
                osc = ExternalOSC;
                str = str + "// OSC Frequency on T0CKI : " + osc.ToString() + "[Hz]" + CRLF;
                str = str + "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;
                str = str + "// Configured as Counter!" + CRLF;
                str = str + T0CON_COMMENT("TMR0ON") + T0CON_CODE("TMR0ON");
                str = str + T0CON_COMMENT("T0CS") + T0CON_CODE("T0CS");
                str = str + T0CON_COMMENT("T0SE") + T0CON_CODE("T0SE");
            }
            else
            {
                str = str + "// OSC Frequency : " + osc.ToString() + "[Hz]" + CRLF;
                str = str + "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;
                str = str + "// Configured as Timer!" + CRLF;
                str = str + T0CON_COMMENT("TMR0ON") + T0CON_CODE("TMR0ON");
                str = str + T0CON_COMMENT("T0CS") + T0CON_CODE("T0CS");
                // Timer mode counts FOSC/4, after the header has already printed the undivided
                // MainOSC. Example: 4,000,000 Hz gives osc = 1,000,000.
                osc = osc / 4;
            }
            double registerByte = 0.0;
            double value = 0.0;
            // Index i holds the ratio 2^i: index 0 means running without the prescaler (PSA = 1),
            // and indexes 1 to 8 stand for the ratios 1:2 to 1:256.
            int[] preScal = { 1, 2, 4, 8, 16, 32, 64, 128, 256 };
            int bit0 = 0x01;
            int bit1 = 0x02;
            int bit2 = 0x04;
            // Clears T0PS2..T0PS0 through the setter so the flags agree; the search below only
            // ever sets these bits, so bits left from an earlier run must be cleared first.
            T0CON = T0CON & 0xF8;
            // According to the TRUE text in the comment maps, a set T016BIT means 8-bit mode, so
            // this branch limits the count to 0x100 and loads only TMR0L.
            if (T0CON_BITS["T016BIT"])
            {
                str = str + T0CON_COMMENT("T016BIT") + T0CON_CODE("T016BIT");
                for (int i = 0; i < preScal.Length; i++)
                {
                    // Ticks per period at this ratio, less 2, rounded. Below 1 means the clock is
                    // too slow even at 1:1, so the search stops; above 256 means the next ratio is
                    // tried. Example: osc 1,000,000 Hz and a 1000 Hz target give 998 at i=0, 498
                    // at i=1 and 248 at i=2, which fits.
                    value = (osc / (preScal[i] * desiredFrequency)) - 2;
                    value = Math.Round(value);
                    if (value < 1)
                        break;
                    else if (value > 0x100)
                        continue;
                    else
                    {
                        // No prescaler needed: PSA = 1 bypasses it, and TMR0L gets 256 minus the
                        // count so the timer overflows after that many ticks.
                        if (i == 0)
                        {
                            value = 0x100 - value;
                            TMR0L = (int)value;
                            T0CON_BIT_SET("PSA", true);
                            str = str + T0CON_COMMENT("PSA") + T0CON_CODE("PSA");
                            str = str + TMR0L_COMMENT() + TMR0L_CODE() + CodeConversion.CodeType(value);
                            INSCOPE = true;
                            break;
                        }
                        else
                        {
                            // Turns the ladder index into the T0PS code, which is one less: i=2
                            // (1:4) becomes code 1 and i=8 (1:256) becomes 7. Changing i has no
                            // effect on the loop because the break below leaves it.
                            i--;
                            T0CON_BIT_SET("PSA", false);
                            str = str + T0CON_COMMENT("PSA") + T0CON_CODE("PSA");
                            // Each test extracts one bit of the code, and only set bits are
                            // written because the earlier 0xF8 mask supplies the zeros. In the
                            // 1000 Hz example, code 1 sets T0PS0 alone, giving "False_False_True"
                            // = 1:4 and TMR0L = 256 - 248 = 8.
                            if ((bit0 & i) == 1)
                            {
                                T0CON_BIT_SET("T0PS0", true);
                            }
                            if ((bit1 & i) >> 1 == 1)
                            {
                                T0CON_BIT_SET("T0PS1", true);
                            }
                            if ((bit2 & i) >> 2 == 1)
                            {
                                T0CON_BIT_SET("T0PS2", true);
                            }
                            // The ratio comment is read from the flags just set, then the three
                            // bits are listed from T0PS0 upward.
                            str += T0CON_T0PS2_T0PS1_T0PS0_COMMENT();
                            str += T0CON_CODE("T0PS0");
                            str += T0CON_CODE("T0PS1");
                            str += T0CON_CODE("T0PS2");
                            value = 0x100 - value;
                            TMR0L = (int)value;
                            str = str + TMR0L_COMMENT() + TMR0L_CODE() + CodeConversion.CodeType(TMR0L);
                            INSCOPE = true;
                            break;
                        }
                    }
                }
            }
            else
            {
                // 16-bit mode: the same search with a range of 0x10000, and the preload is split
                // across TMR0H and TMR0L.
                str = str + T0CON_COMMENT("T016BIT") + T0CON_CODE("T016BIT");
                for (int i = 0; i < preScal.Length; i++)
                {
                    value = (osc / (preScal[i] * desiredFrequency)) - 2;
                    value = Math.Round(value);
                    if (value < 1)
                        break;
                    else if (value > 0x10000)
                        continue;
                    else
                    {
                        if (i == 0)
                        {
                            // Example: a count of 998 at 1:1 gives 65536 - 998 = 64538 = 0xFC1A,
                            // so TMR0H = 0xFC (252) and TMR0L = 0x1A (26).
                            value = 0x10000 - value;
                            T0CON_BIT_SET("PSA", true);
                            str = str + T0CON_COMMENT("PSA") + T0CON_CODE("PSA");
                            // High byte first, then low byte, each masked to 8 bits from the
                            // integer part of the preload.
                            registerByte = ((int)value >> 8) & 0xFF;
                            TMR0H = (int)registerByte;
                            str = str + TMR0H_COMMENT() + TMR0H_CODE() + CodeConversion.CodeType(registerByte);
                            registerByte = ((int)value) & 0xFF;
                            TMR0L = (int)registerByte;
                            str = str + TMR0L_COMMENT() + TMR0L_CODE() + CodeConversion.CodeType(registerByte);
                            INSCOPE = true;
                            break;
                        }
                        else
                        {
                            // Same index-to-code step as in the 8-bit branch, so i=1 (1:2) becomes
                            // code 0.
                            i--;
                            T0CON_BIT_SET("PSA", false);
                            str = str + T0CON_COMMENT("PSA") + T0CON_CODE("PSA");
                            if ((bit0 & i) == 1)
                            {
                                T0CON_BIT_SET("T0PS0", true);
                            }
                            if ((bit1 & i) >> 1 == 1)
                            {
                                T0CON_BIT_SET("T0PS1", true);
                            }
                            if ((bit2 & i) >> 2 == 1)
                            {
                                T0CON_BIT_SET("T0PS2", true);
                            }
                            str += T0CON_T0PS2_T0PS1_T0PS0_COMMENT();
                            str += T0CON_CODE("T0PS0");
                            str += T0CON_CODE("T0PS1");
                            str += T0CON_CODE("T0PS2");
                            value = 0x10000 - value;
                            registerByte = ((int)value >> 8) & 0xFF; TMR0H = (int)registerByte;
                            str = str + TMR0H_COMMENT() + TMR0H_CODE() + CodeConversion.CodeType(registerByte);
                            registerByte = ((int)value) & 0xFF; TMR0L = (int)registerByte;
                            str = str + TMR0L_COMMENT() + TMR0L_CODE() + CodeConversion.CodeType(registerByte);
                            INSCOPE = true;
                            break;
                        }
                    }
                }
            }
            // Whole-register listing: the banner is rebuilt from the chosen clock, then T0CON is
            // emitted as a single value that already holds TMR0ON, PSA and the prescaler bits from
            // the search.
            if (byteBit)
            {
                if (T0CON_BITS["T0CS"])
                {
                    osc = ExternalOSC;
                    byteCode = byteCode + "// OSC Frequency on T0CKI : " + osc.ToString() + "[Hz]" + CRLF;
                    byteCode = byteCode + "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;
                    byteCode = byteCode + "// Configured as Counter!" + CRLF;
                }
                else
                {
                    osc = MainOSC;
                    byteCode = byteCode + "// OSC Frequency : " + osc.ToString() + "[Hz]" + CRLF;
                    byteCode = byteCode + "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;
                    byteCode = byteCode + "// Configured as Timer!" + CRLF;
                }
                byteCode = byteCode + T0CON_COMMENT() + T0CON_CODE() + CodeConversion.CodeType(T0CON);
                // In 8-bit mode only TMR0L is listed, matching the register the search wrote.
                if (T0CON_BITS["T016BIT"])
                {
                    byteCode = byteCode + TMR0L_COMMENT() + TMR0L_CODE() + CodeConversion.CodeType(TMR0L);
                }
                else
                {
                    byteCode = byteCode + TMR0H_COMMENT() + TMR0H_CODE() + CodeConversion.CodeType(TMR0H);
                    byteCode = byteCode + TMR0L_COMMENT() + TMR0L_CODE() + CodeConversion.CodeType(TMR0L);
                }

                TIMER0_V2_CODE = byteCode;
            }
            else
            {
                TIMER0_V2_CODE = str;
            }
        }


    }
}
