/*
 * Builds a commented C-style setup listing for an A/D converter from three control-register values
 * and a channel count. Each control register is held twice: as an integer backing field and as a
 * dictionary of eight named bits, whose entry order runs from bit 0 to bit 7. The integer setters
 * and the per-bit setters keep these two views in step. Small helpers turn a bit, or a group of
 * bits, into a "//" description line or a "NAME = 0/1;" assignment line by looking names up in
 * parallel text tables. Calculate_ADC_V3 forces ADON and GODONE on, then assembles either a
 * per-bit listing or a whole-register listing and stores it in ADC_V3_CODE.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SelraRex
{
    /// <summary>
    /// Instances carry state between calls: set ADCON0, ADCON1, ADCON2 and NumberOfSelectedChanels
    /// before Calculate_ADC_V3. That method also changes ADCON0 itself, so a later call sees ADON
    /// and GODONE already set.
    /// </summary>
    public class ADC_V3
    {
        #region Variables

        /// <summary>
        /// Line terminator appended to every generated comment and assignment line.
        /// </summary>
        private string CRLF = "\r\n";
        private string SCCRLF = ";\r\n";
        /// <summary>
        /// Prefix that turns a text-table entry into a comment line of the generated listing.
        /// </summary>
        private string FS = "//";      
        /// <summary>
        /// Holds the result of the last Calculate_ADC_V3 call; it is empty until then.
        /// </summary>
        public string ADC_V3_CODE = "";

        public double MainOSC = 0;
        public bool INSCOPE = false;
        /// <summary>
        /// Maps the four channel-select bits to a channel description. The key lists CHS3 first, as
        /// "True"/"False" joined by underscores, which is the form bool.ToString produces. All 16
        /// combinations are present, so a key built from the bit dictionary always matches.
        /// Example: CHS3..CHS0 = 0,0,1,0 gives key "False_False_True_False" and AN2.
        /// </summary>
        public Dictionary<string, string> ADCON0_CHS3_CHS2_CHS1_CHS0 = new Dictionary<string, string> { { "True_True_True_True", "Sampling Channel 15 (AN15)" }, { "True_True_True_False", "Sampling Channel 14 (AN14)" }, { "True_True_False_True", "Sampling Channel 13 (AN13)" }, { "True_True_False_False", "Sampling Channel 12 (AN12)" }, { "True_False_True_True", "Sampling Channel 11 (AN11)" }, { "True_False_True_False", "Sampling Channel 10 (AN10)" }, { "True_False_False_True", "Sampling Channel 9 (AN9)" }, { "True_False_False_False", "Sampling Channel 8 (AN8)" }, { "False_True_True_True", "Sampling Channel 7 (AN7)" }, { "False_True_True_False", "Sampling Channel 6 (AN6)" }, { "False_True_False_True", "Sampling Channel 5 (AN5)" }, { "False_True_False_False", "Sampling Channel 4 (AN4)" }, { "False_False_True_True", "Sampling Channel 3 (AN3)" }, { "False_False_True_False", "Sampling Channel 2 (AN2)" }, { "False_False_False_True", "Sampling Channel 1 (AN1)" }, { "False_False_False_False", "Sampling Channel 0 (AN0)" } };

        private int _ADRESH = 0;
        /// <summary>
        /// Per-bit view of ADCON0. The order of the entries sets each bit's position: ADON is bit 0
        /// (mask 0x01) and ADCAL is bit 7 (mask 0x80). This holds because ADCON0_BITS_SET and
        /// ADCON0_BIT_SET walk the entries with ElementAt while shifting a mask, so reordering or
        /// adding entries moves bits.
        /// </summary>
        public Dictionary<string, bool> ADCON0_BITS = new Dictionary<string, bool> { { "ADON", false }, { "GODONE", false }, { "CHS0", false }, { "CHS1", false }, { "CHS2", false }, { "CHS3", false }, { "NONE6", false }, { "ADCAL", false } };
        /// <summary>
        /// Three text tables share the eight bit names as keys: a general description, the text
        /// used when the bit is 1, and the text used when it is 0. An empty entry still yields a
        /// bare "//" line from the comment helpers.
        /// </summary>
        public Dictionary<string, string> ADCON0_BITS_COMMENTS = new Dictionary<string, string> { { "ADON", "A/D On bit" }, { "GODONE", "A/D Conversion Status bit" }, { "CHS0", "Analog Channel Select bits" }, { "CHS1", "Analog Channel Select bits" }, { "CHS2", "Analog Channel Select bits" }, { "CHS3", "Analog Channel Select bits" }, { "NONE6", "" }, { "ADCAL", "A/D Calibration bit" } };
        public Dictionary<string, string> ADCON0_BITS_COMMENTS_TRUE = new Dictionary<string, string> { { "ADON", "A/D Converter module is enabled" }, { "GODONE", "A/D conversion in progress" }, { "CHS0", "" }, { "CHS1", "" }, { "CHS2", "" }, { "CHS3", "" }, { "NONE6", "" }, { "ADCAL", "Calibration is performed on next A/D conversion" } };
        public Dictionary<string, string> ADCON0_BITS_COMMENTS_FALSE = new Dictionary<string, string> { { "ADON", "A/D Converter module is disabled" }, { "GODONE", "A/D Idle" }, { "CHS0", "" }, { "CHS1", "" }, { "CHS2", "" }, { "CHS3", "" }, { "NONE6", "" }, { "ADCAL", "Normal A/D converter operation (no calibration is performed)" } };
        
        /// <summary>
        /// Port-configuration descriptions keyed PCFG3 first, with all 16 combinations present.
        /// Example: PCFG3..PCFG0 = 1,0,1,1 gives key "True_False_True_True", which selects
        /// AN&lt;3:0&gt; as analog.
        /// </summary>
        public Dictionary<string, string> ADCON1_PCFG3_PCFG2_PCFG1_PCFG0 = new Dictionary<string, string> { { "True_True_True_True", "A/D Port: AN<15:0> as Digital" }, { "True_True_True_False", "A/D Port: AN<15:1> as Digital AN<0> as Analog" }, { "True_True_False_True", "A/D Port: AN<15:2> as Digital AN<1:0> as Analog" }, { "True_True_False_False", "A/D Port: AN<15:3> as Digital AN<2:0> as Analog" }, { "True_False_True_True", "A/D Port: AN<15:4> as Digital AN<3:0> as Analog" }, { "True_False_True_False", "A/D Port: AN<15:5> as Digital AN<4:0> as Analog" }, { "True_False_False_True", "A/D Port: AN<15:6> as Digital AN<5:0> as Analog" }, { "True_False_False_False", "A/D Port: AN<15:7> as Digital AN<6:0> as Analog" }, { "False_True_True_True", "A/D Port: AN<15:8> as Digital AN<7:0> as Analog" }, { "False_True_True_False", "A/D Port: AN<15:9> as Digital AN<8:0> as Analog" }, { "False_True_False_True", "A/D Port: AN<15:10> as Digital AN<9:0> as Analog" }, { "False_True_False_False", "A/D Port: AN<15:11> as Digital AN<10:0> as Analog" }, { "False_False_True_True", "A/D Port: AN<15:12> as Digital AN<11:0> as Analog" }, { "False_False_True_False", "A/D Port: AN<15:13> as Digital AN<12:0> as Analog" }, { "False_False_False_True", "A/D Port: AN<15:14> as Digital AN<13:0> as Analog" }, { "False_False_False_False", "A/D Port: AN<15:0> as Analog" } };

        private int _ADRESL = 0;
        private int _ADCON0 = 0;
        private int _ADCON1 = 0;
        /// <summary>
        /// ADCON1 bit order: PCFG0..PCFG3 at bits 0-3, VCFG0 at bit 4, VCFG1 at bit 5, and unnamed
        /// bits 6 and 7.
        /// </summary>
        public Dictionary<string, bool> ADCON1_BITS = new Dictionary<string, bool> { { "PCFG0", false }, { "PCFG1", false }, { "PCFG2", false }, { "PCFG3", false }, { "VCFG0", false }, { "VCFG1", false }, { "NONE6", false }, { "NONE7", false } };
        public Dictionary<string, string> ADCON1_BITS_COMMENTS = new Dictionary<string, string> { { "PCFG0", "A/D Port Configuration Control bits" }, { "PCFG1", "A/D Port Configuration Control bits" }, { "PCFG2", "A/D Port Configuration Control bits" }, { "PCFG3", "A/D Port Configuration Control bits" }, { "VCFG0", "Positive Voltage Reference Configuration bit (Vref+/VDD)" }, { "VCFG1", "Negative Voltage Reference Configuration bit (Vref-/VSS)" }, { "NONE6", "" }, { "NONE7", "" } };
        public Dictionary<string, string> ADCON1_BITS_COMMENTS_TRUE = new Dictionary<string, string> { { "PCFG0", "" }, { "PCFG1", "" }, { "PCFG2", "" }, { "PCFG3", "" }, { "VCFG0", "Voltage Reference from Vref+ on AN3 (DON'T SAMPLE)" }, { "VCFG1", "Voltage Reference from Vref- on AN2 (DON'T SAMPLE)" }, { "NONE6", "" }, { "NONE7", "" } };
        public Dictionary<string, string> ADCON1_BITS_COMMENTS_FALSE = new Dictionary<string, string> { { "PCFG0", "" }, { "PCFG1", "" }, { "PCFG2", "" }, { "PCFG3", "" }, { "VCFG0", "Voltage Reference from VDD" }, { "VCFG1", "Voltage Reference from VSS" }, { "NONE6", "" }, { "NONE7", "" } };
        
        /// <summary>
        /// Acquisition-time table keyed ACQT2 first. The all-false key is the manual case, which
        /// Calculate_ADC_V3 also detects in order to add a wait note.
        /// </summary>
        public Dictionary<string, string> ADCON2_ACQT2_ACQT1_ACQT0 = new Dictionary<string, string> { { "True_True_True", "20 TAD" }, { "True_True_False", "16 TAD" }, { "True_False_True", "12 TAD" }, { "True_False_False", "8 TAD" }, { "False_True_True", "6 TAD" }, { "False_True_False", "4 TAD" }, { "False_False_True", "2 TAD" }, { "False_False_False", "Manual - A/D FRC clock source is selected, a delay of one TCY (instruction cycle) is added before the A/D clock starts" } };

        /// <summary>
        /// Conversion-clock table keyed ADCS2 first. Two keys, 011 and 111, both map to the FRC
        /// text.
        /// </summary>
        public Dictionary<string, string> ADCON2_ADCS2_ADCS1_ADCS0 = new Dictionary<string, string> { { "True_True_True", "FRC (clock derived from A/D internal RC oscillator)" }, { "True_True_False", "FOSC/64" }, { "True_False_True", "FOSC/16" }, { "True_False_False", "FOSC/4" }, { "False_True_True", "FRC (clock derived from A/D internal RC oscillator)" }, { "False_True_False", "FOSC/32" }, { "False_False_True", "FOSC/8" }, { "False_False_False", "FOSC/2" } };
        
        private int _ADCON2 = 0;
        /// <summary>
        /// ADCON2 bit order: ADCS0..ADCS2 at bits 0-2, ACQT0..ACQT2 at bits 3-5, an unnamed bit 6,
        /// and ADFM at bit 7.
        /// </summary>
        public Dictionary<string, bool> ADCON2_BITS = new Dictionary<string, bool> { { "ADCS0", false }, { "ADCS1", false }, { "ADCS2", false }, { "ACQT0", false }, { "ACQT1", false }, { "ACQT2", false }, { "NONE6", false }, { "ADFM", false } };
        public Dictionary<string, string> ADCON2_BITS_COMMENTS = new Dictionary<string, string> { { "ADCS0", "A/D Conversion Clock Select bits" }, { "ADCS1", "A/D Conversion Clock Select bits" }, { "ADCS2", "A/D Conversion Clock Select bits" }, { "ACQT0", "A/D Acquisition Time Select bits" }, { "ACQT1", "A/D Acquisition Time Select bits" }, { "ACQT2", "A/D Acquisition Time Select bits" }, { "NONE6", "" }, { "ADFM", "A/D Result Format Select bit" } };
        public Dictionary<string, string> ADCON2_BITS_COMMENTS_TRUE = new Dictionary<string, string> { { "ADCS0", "" }, { "ADCS1", "" }, { "ADCS2", "" }, { "ACQT0", "" }, { "ACQT1", "" }, { "ACQT2", "" }, { "NONE6", "" }, { "ADFM", "Right Justified. Six (6) Most Significant bits of ADRESH are read as '0'" } };
        public Dictionary<string, string> ADCON2_BITS_COMMENTS_FALSE = new Dictionary<string, string> { { "ADCS0", "" }, { "ADCS1", "" }, { "ADCS2", "" }, { "ACQT0", "" }, { "ACQT1", "" }, { "ACQT2", "" }, { "NONE6", "" }, { "ADFM", "Left Justified. Six (6) Least Significant bits of ADRESL are read as '0'" } };
        /// <summary>
        /// Channel count that gates output in Calculate_ADC_V3. A count of 3 or more adds the VCFG1
        /// lines, 4 or more adds the VCFG0 lines, and more than 1 adds the channel-limit note.
        /// </summary>
        public int NumberOfSelectedChanels = 0;
        #endregion

        #region Functions & Procedures
        
        /// <summary>
        /// Zeros the five integer registers and INSCOPE. The bit dictionaries are not touched, so
        /// they keep the last decoded bits until a register property is assigned again.
        /// </summary>
        public void ADC_V3_CLEAR()
        {
            _ADRESH = 0;
            _ADRESL = 0;
            _ADCON0 = 0;
            _ADCON1 = 0;
            _ADCON2 = 0;
            INSCOPE = false;
        }
        
        /// <summary>
        /// Returns only the left side of an assignment; callers append the value.
        /// </summary>
        public string ADRESH_CODE()
        {
            return "ADRESH = ";
        }

        public string ADRESH_COMMENT()
        {
            return FS + "ADRESH: A/D Result Register High Byte" + CRLF;
        }

        public int ADRESH
        {
            get { return _ADRESH; }
            set { _ADRESH = value; }
        }

        public string ADRESL_CODE()
        {
            return "ADRESL = ";
        }

        public string ADRESL_COMMENT()
        {
            return FS + "ADRESL: A/D Result Register Low Byte" + CRLF;
        }

        public int ADRESL
        {
            get { return _ADRESL; }
            set { _ADRESL = value; }
        }
        
        public string ADCON0_CODE()
        {
            return "ADCON0 = ";
        }

        public string ADCON0_COMMENT()
        {
            return FS + "ADCON0: A/D Control Register 0" + CRLF;
        }

        /// <summary>
        /// Reads the four channel-select bits from ADCON0_BITS, builds the key in CHS3-to-CHS0
        /// order and returns the matching description as a comment line. A missing bit reads as
        /// false, and an unmatched key returns an empty string.
        /// </summary>
        public string ADCON0_CHS3_CHS2_CHS1_CHS0_COMMENT()
        {
            string comment = "";
            string bitsKey = "";

            bool CHS3 = false, CHS2 = false, CHS1 = false, CHS0 = false;
            if (ADCON0_BITS.TryGetValue("CHS3", out CHS3)) { CHS3 = ADCON0_BITS["CHS3"]; }
            if (ADCON0_BITS.TryGetValue("CHS2", out CHS2)) { CHS2 = ADCON0_BITS["CHS2"]; }
            if (ADCON0_BITS.TryGetValue("CHS1", out CHS1)) { CHS1 = ADCON0_BITS["CHS1"]; }
            if (ADCON0_BITS.TryGetValue("CHS0", out CHS0)) { CHS0 = ADCON0_BITS["CHS0"]; }
            // Example: ADCON0 = 0x2C sets bits 2, 3 and 5, so CHS0, CHS1 and CHS3 are true and
            // CHS2 is false. That gives "True_False_True_True", which selects AN11.
            bitsKey = CHS3.ToString() + "_" + CHS2.ToString() + "_" + CHS1.ToString() + "_" + CHS0.ToString();

            if (ADCON0_CHS3_CHS2_CHS1_CHS0.ContainsKey(bitsKey))
            {
                comment = FS + ADCON0_CHS3_CHS2_CHS1_CHS0[bitsKey] + CRLF;
            }

            return comment;
        }

        /// <summary>
        /// Assigning the whole register also re-decodes every bit into ADCON0_BITS, so both views
        /// agree after a write.
        /// </summary>
        public int ADCON0
        {
            get { return _ADCON0; }
            set
            {
                _ADCON0 = value;
                ADCON0_BITS_SET(value);
            }
        }

        /// <summary>
        /// Walks the eight entries in order with a mask that doubles each step (0x01, 0x02 ...
        /// 0x80) and stores whether that bit of value is set. Bits above bit 7 are ignored.
        /// Example: value 0x03 sets ADON and GODONE true and all other bits false.
        /// </summary>
        private void ADCON0_BITS_SET(int value)
        {
            int mask = 0x01;
            for (int i = 0; i < ADCON0_BITS.Count; i++)
            {
                string bitname = ADCON0_BITS.ElementAt(i).Key;
                // The masked value equals the mask only when that single bit is 1.
                if (mask == (value & mask))
                {
                    ADCON0_BITS[bitname] = true;
                }
                else
                {
                    ADCON0_BITS[bitname] = false;
                }
                mask <<= 1;
            }
        }

        /// <summary>
        /// Sets or clears one named bit in both views. The loop finds the entry's position to build
        /// its mask and updates _ADCON0 with OR or AND-NOT, and then the dictionary entry is
        /// written. Example: starting from 0, ADCON0_BIT_SET("GODONE", true) matches at index 1
        /// with mask 0x02, leaving _ADCON0 = 2. The integer changes only when the name matches one
        /// of the eight keys.
        /// </summary>
        public void ADCON0_BIT_SET(string bitName, bool state)
        {
            int mask = 0x01;
            for (int i = 0; i < ADCON0_BITS.Count; i++)
            {
                if (bitName == ADCON0_BITS.ElementAt(i).Key)
                {
                    if (state)
                    {
                        _ADCON0 = _ADCON0 | mask;
                    }
                    else
                    {
                        _ADCON0 = _ADCON0 & ~mask;
                    }
                }
                // The mask shifts on every pass, match or not, so it stays aligned with the entry
                // index.
                mask <<= 1;
            }

            ADCON0_BITS[bitName] = state;           
            
        }

        /// <summary>
        /// Returns the general description of a bit as a comment line, or an empty string for a
        /// name not in the table.
        /// </summary>
        public string ADCON0_BIT_COMMENT(string bitNameDescription)
        {
            string comment = "";
            if (ADCON0_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                comment = FS + ADCON0_BITS_COMMENTS[bitNameDescription] + CRLF;
                
            }
            return comment;
        }

        /// <summary>
        /// Picks the 1 or 0 text for the bit's current state. The name is checked against the
        /// description table, which has the same keys as the two state-text tables. Example: with
        /// ADON set it returns "//A/D Converter module is enabled" followed by CRLF.
        /// </summary>
        public string ADCON0_COMMENT(string bitNameState)
        {
            string comment = "";
            if (ADCON0_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                bool state;                
                ADCON0_BITS.TryGetValue(bitNameState, out state);
                if (state)
                {
                    comment = FS + ADCON0_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                }
                else
                {
                    comment = FS + ADCON0_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
                }
            }
            return comment;
        }

        /// <summary>
        /// Emits a per-bit assignment such as "CHS1 = 1;" from the dictionary state, or an empty
        /// string for an unknown name.
        /// </summary>
        public string ADCON0_CODE(string bitNameState)
        {
            string code = "";
            if (ADCON0_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (ADCON0_BITS[bitNameState])
                {
                    code = bitNameState + " = 1;" + CRLF;
                }
                else
                {
                    code = bitNameState + " = 0;" + CRLF;
                }
            }
            return code;            
        }


        public string ADCON1_CODE()
        {
            return "ADCON1 = ";
        }
               

        public string ADCON1_COMMENT()
        {
            return FS + "ADCON1: A/D Control Register 1" + CRLF;
        }

        /// <summary>
        /// Builds the PCFG3-to-PCFG0 key the same way as the channel-select lookup. Example: ADCON1
        /// = 0x0E sets PCFG1..PCFG3, giving key "True_True_True_False", which selects AN&lt;0&gt;
        /// as analog.
        /// </summary>
        public string ADCON1_PCFG3_PCFG2_PCFG1_PCFG0_COMMENT()
        {
            string comment = "";
            string bitsKey = "";

            bool PCFG3 = false, PCFG2 = false, PCFG1 = false, PCFG0 = false;
            if (ADCON1_BITS.TryGetValue("PCFG3", out PCFG3)) { PCFG3 = ADCON1_BITS["PCFG3"]; }
            if (ADCON1_BITS.TryGetValue("PCFG2", out PCFG2)) { PCFG2 = ADCON1_BITS["PCFG2"]; }
            if (ADCON1_BITS.TryGetValue("PCFG1", out PCFG1)) { PCFG1 = ADCON1_BITS["PCFG1"]; }
            if (ADCON1_BITS.TryGetValue("PCFG0", out PCFG0)) { PCFG0 = ADCON1_BITS["PCFG0"]; }
            bitsKey = PCFG3.ToString() + "_" + PCFG2.ToString() + "_" + PCFG1.ToString() + "_" + PCFG0.ToString();

            if (ADCON1_PCFG3_PCFG2_PCFG1_PCFG0.ContainsKey(bitsKey))
            {
                comment = FS + ADCON1_PCFG3_PCFG2_PCFG1_PCFG0[bitsKey] + CRLF;
            }

            return comment;
        }

        /// <summary>
        /// Same decode-on-write as ADCON0: a write updates both the integer and ADCON1_BITS.
        /// </summary>
        public int ADCON1
        {
            get { return _ADCON1; }
            set
            {
                _ADCON1 = value;
                ADCON1_BITS_SET(value);
            }
        }

        /// <summary>
        /// Example: value 0x30 sets VCFG0 (bit 4) and VCFG1 (bit 5) and clears all four PCFG bits.
        /// </summary>
        private void ADCON1_BITS_SET(int value)
        {
            int mask = 0x01;
            for (int i = 0; i < ADCON1_BITS.Count; i++)
            {
                string bitname = ADCON1_BITS.ElementAt(i).Key;
                if (mask == (value & mask))
                {
                    ADCON1_BITS[bitname] = true;
                }
                else
                {
                    ADCON1_BITS[bitname] = false;
                }
                mask <<= 1;
            }
        }

        /// <summary>
        /// Example: starting from 0x0E, ADCON1_BIT_SET("PCFG0", true) ORs in mask 0x01, giving
        /// 0x0F.
        /// </summary>
        public void ADCON1_BIT_SET(string bitName, bool state)
        {
            int mask = 0x01;
            for (int i = 0; i < ADCON1_BITS.Count; i++)
            {
                if (bitName == ADCON1_BITS.ElementAt(i).Key)
                {
                    if (state)
                    {
                        _ADCON1 = _ADCON1 | mask;
                    }
                    else
                    {
                        _ADCON1 = _ADCON1 & ~mask;
                    }
                }
                mask <<= 1;
            }

            ADCON1_BITS[bitName] = state;

        }

        public string ADCON1_BIT_COMMENT(string bitNameDescription)
        {
            string comment = "";
            if (ADCON1_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                comment = FS + ADCON1_BITS_COMMENTS[bitNameDescription] + CRLF;

            }
            return comment;
        }

        /// <summary>
        /// For VCFG0 and VCFG1 this picks the reference-source text. For the PCFG bits both state
        /// tables hold empty strings, so the result is a bare comment line.
        /// </summary>
        public string ADCON1_COMMENT(string bitNameState)
        {
            string comment = "";
            if (ADCON1_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                bool state;
                ADCON1_BITS.TryGetValue(bitNameState, out state);
                if (state)
                {
                    comment = FS + ADCON1_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                }
                else
                {
                    comment = FS + ADCON1_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
                }
            }
            return comment;
        }

        public string ADCON1_CODE(string bitNameState)
        {
            string code = "";
            if (ADCON1_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (ADCON1_BITS[bitNameState])
                {
                    code = bitNameState + " = 1;" + CRLF;
                }
                else
                {
                    code = bitNameState + " = 0;" + CRLF;
                }
            }
            return code;
        }
        
        #region ADCON2 functions & procedure
        public string ADCON2_CODE()
        {
            return "ADCON2 = ";
        }

        public string ADCON2_COMMENT()
        {
            return FS + "ADCON2: A/D Control Register 2" + CRLF;
        }

        /// <summary>
        /// The key puts ACQT2 first. Example: with ACQT1 set and ACQT2 and ACQT0 clear (ADCON2 bit
        /// 4 only), the key is "False_True_False", which selects 4 TAD.
        /// </summary>
        public string ADCON2_ACQT2_ACQT1_ACQT0_COMMENT()
        {
            string comment = "";
            string bitsKey = "";

            bool ACQT2 = false, ACQT1 = false, ACQT0 = false;
            if (ADCON2_BITS.TryGetValue("ACQT2", out ACQT2)) { ACQT2 = ADCON2_BITS["ACQT2"]; }
            if (ADCON2_BITS.TryGetValue("ACQT1", out ACQT1)) { ACQT1 = ADCON2_BITS["ACQT1"]; }
            if (ADCON2_BITS.TryGetValue("ACQT0", out ACQT0)) { ACQT0 = ADCON2_BITS["ACQT0"]; }
            bitsKey = ACQT2.ToString() + "_" + ACQT1.ToString() + "_" + ACQT0.ToString();

            if (ADCON2_ACQT2_ACQT1_ACQT0.ContainsKey(bitsKey))
            {
                comment = FS + ADCON2_ACQT2_ACQT1_ACQT0[bitsKey] + CRLF;
            }

            return comment;
        }

        /// <summary>
        /// Example: ADCON2 = 0x06 sets ADCS1 and ADCS2, giving key "True_True_False", which selects
        /// FOSC/64.
        /// </summary>
        public string ADCON2_ADCS2_ADCS1_ADCS0_COMMENT()
        {
            string comment = "";
            string bitsKey = "";

            bool ADCS2 = false, ADCS1 = false, ADCS0 = false;
            if (ADCON2_BITS.TryGetValue("ADCS2", out ADCS2)) { ADCS2 = ADCON2_BITS["ADCS2"]; }
            if (ADCON2_BITS.TryGetValue("ADCS1", out ADCS1)) { ADCS1 = ADCON2_BITS["ADCS1"]; }
            if (ADCON2_BITS.TryGetValue("ADCS0", out ADCS0)) { ADCS0 = ADCON2_BITS["ADCS0"]; }
            bitsKey = ADCS2.ToString() + "_" + ADCS1.ToString() + "_" + ADCS0.ToString();

            if (ADCON2_ADCS2_ADCS1_ADCS0.ContainsKey(bitsKey))
            {
                comment = FS + ADCON2_ADCS2_ADCS1_ADCS0[bitsKey] + CRLF;
            }

            return comment;
        }

        /// <summary>
        /// A write updates both the integer and ADCON2_BITS, as with the other two control
        /// registers.
        /// </summary>
        public int ADCON2
        {
            get { return _ADCON2; }
            set
            {
                _ADCON2 = value;
                ADCON2_BITS_SET(value);
            }
        }

        /// <summary>
        /// Example: value 0xA6 (1010 0110) sets ADCS1, ADCS2, ACQT2 and ADFM, so the acquisition
        /// lookup reads "True_False_False", which is 8 TAD.
        /// </summary>
        private void ADCON2_BITS_SET(int value)
        {
            int mask = 0x01;
            for (int i = 0; i < ADCON2_BITS.Count; i++)
            {
                string bitname = ADCON2_BITS.ElementAt(i).Key;
                if (mask == (value & mask))
                {
                    ADCON2_BITS[bitname] = true;
                }
                else
                {
                    ADCON2_BITS[bitname] = false;
                }
                mask <<= 1;
            }
        }

        /// <summary>
        /// Example: clearing "ADFM" from 0xA6 ANDs with ~0x80, giving 0x26.
        /// </summary>
        public void ADCON2_BIT_SET(string bitName, bool state)
        {
            int mask = 0x01;
            for (int i = 0; i < ADCON2_BITS.Count; i++)
            {
                if (bitName == ADCON2_BITS.ElementAt(i).Key)
                {
                    if (state)
                    {
                        _ADCON2 = _ADCON2 | mask;
                    }
                    else
                    {
                        _ADCON2 = _ADCON2 & ~mask;
                    }
                }
                mask <<= 1;
            }

            ADCON2_BITS[bitName] = state;

        }

        public string ADCON2_BIT_COMMENT(string bitNameDescription)
        {
            string comment = "";
            if (ADCON2_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                comment = FS + ADCON2_BITS_COMMENTS[bitNameDescription] + CRLF;

            }
            return comment;
        }

        public string ADCON2_COMMENT(string bitNameState)
        {
            string comment = "";
            if (ADCON2_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                bool state;
                ADCON2_BITS.TryGetValue(bitNameState, out state);
                if (state)
                {
                    comment = FS + ADCON2_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                }
                else
                {
                    comment = FS + ADCON2_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
                }
            }
            return comment;
        }

        public string ADCON2_CODE(string bitNameState)
        {
            string code = "";
            if (ADCON2_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (ADCON2_BITS[bitNameState])
                {
                    code = bitNameState + " = 1;" + CRLF;
                }
                else
                {
                    code = bitNameState + " = 0;" + CRLF;
                }
            }
            return code;
        }
        #endregion
        
        #endregion
        
        #region Calculate

        /// <summary>
        /// Produces the final listing in ADC_V3_CODE. With byteBit false, each configuration bit is
        /// written as its own assignment. With byteBit true, each control register is written once
        /// as a whole value formatted by CodeConversion.CodeType, followed by the same
        /// start-and-read steps. Both paths leave ADON and GODONE set in ADCON0.
        /// </summary>
        public void Calculate_ADC_V3(bool byteBit)
        {
            System.Text.StringBuilder ADC_V3_CODE_string = new System.Text.StringBuilder();
            ADC_V3_CODE_string.Append("///////////// A/D /////////////" + CRLF);
            // This snapshot is taken while the builder holds only the banner, so the
            // whole-register listing starts from the same header but contains none of the per-bit
            // text.
            string ADC_V3_CODE_string_Second = ADC_V3_CODE_string.ToString();

            // Forcing ADON and GODONE on before any text is produced makes the per-bit path print
            // "ADON = 1;" and "GODONE = 1;" whatever ADCON0 held. It also makes them part of the
            // whole ADCON0 value.
            ADCON0_BIT_SET("ADON", true);
            ADCON0_BIT_SET("GODONE", true);

            ADC_V3_CODE_string.Append(ADCON1_COMMENT());
            ADC_V3_CODE_string.Append(ADCON1_PCFG3_PCFG2_PCFG1_PCFG0_COMMENT());
            // The assignments list bits low to high, after the combined description line that
            // reads them high to low.
            ADC_V3_CODE_string.Append(ADCON1_CODE("PCFG0"));
            ADC_V3_CODE_string.Append(ADCON1_CODE("PCFG1"));
            ADC_V3_CODE_string.Append(ADCON1_CODE("PCFG2"));
            ADC_V3_CODE_string.Append(ADCON1_CODE("PCFG3"));
            // VCFG1 is written before VCFG0, each as description, state text and assignment, and
            // each gated by the channel count.
            if (NumberOfSelectedChanels >= 3)
            { ADC_V3_CODE_string.Append(ADCON1_BIT_COMMENT("VCFG1") + ADCON1_COMMENT("VCFG1") + ADCON1_CODE("VCFG1")); }
            if (NumberOfSelectedChanels >= 4)
            { ADC_V3_CODE_string.Append(ADCON1_BIT_COMMENT("VCFG0") + ADCON1_COMMENT("VCFG0") + ADCON1_CODE("VCFG0")); }
            ADC_V3_CODE_string.Append(CRLF + ADCON0_COMMENT());
            ADC_V3_CODE_string.Append(ADCON0_CHS3_CHS2_CHS1_CHS0_COMMENT());
            if (NumberOfSelectedChanels > 1)
            { ADC_V3_CODE_string.Append("//NOTE : If you desiere to use any other chanels don't exceed : " + NumberOfSelectedChanels.ToString() + " for CHS<3:0>" + CRLF); }
            ADC_V3_CODE_string.Append(ADCON0_CODE("CHS0"));
            ADC_V3_CODE_string.Append(ADCON0_CODE("CHS1"));
            ADC_V3_CODE_string.Append(ADCON0_CODE("CHS2"));
            ADC_V3_CODE_string.Append(ADCON0_CODE("CHS3"));
            // ADCAL is written only when set, so a cleared calibration bit adds nothing to the
            // listing.
            if (ADCON0_BITS["ADCAL"])
            {
                ADC_V3_CODE_string.Append(ADCON0_BIT_COMMENT("ADCAL") + ADCON0_COMMENT("ADCAL") + ADCON0_CODE("ADCAL"));
            }
            ADC_V3_CODE_string.Append(CRLF + ADCON2_COMMENT());
            
            // ADFM comes first. The acquisition bits follow under one heading taken from ACQT0's
            // description, then the clock bits under ADCS0's.
            ADC_V3_CODE_string.Append(ADCON2_BIT_COMMENT("ADFM") + ADCON2_COMMENT("ADFM") + ADCON2_CODE("ADFM"));
            ADC_V3_CODE_string.Append(ADCON2_BIT_COMMENT("ACQT0") + ADCON2_ACQT2_ACQT1_ACQT0_COMMENT());
            ADC_V3_CODE_string.Append(ADCON2_CODE("ACQT0"));
            ADC_V3_CODE_string.Append(ADCON2_CODE("ACQT1"));
            ADC_V3_CODE_string.Append(ADCON2_CODE("ACQT2"));
            ADC_V3_CODE_string.Append(ADCON2_BIT_COMMENT("ADCS0") + ADCON2_ADCS2_ADCS1_ADCS0_COMMENT());
            ADC_V3_CODE_string.Append(ADCON2_CODE("ADCS0"));
            ADC_V3_CODE_string.Append(ADCON2_CODE("ADCS1"));
            ADC_V3_CODE_string.Append(ADCON2_CODE("ADCS2"));

            // From here the text is extended as a plain string. ADON's assignment comes after all
            // configuration lines, and GODONE's comes after ADON's.
            string ADC_V3_CODE_string2 = ADC_V3_CODE_string.ToString();
            ADC_V3_CODE_string2 = ADC_V3_CODE_string2 + CRLF + ADCON0_BIT_COMMENT("ADON") + ADCON0_COMMENT("ADON") + ADCON0_CODE("ADON");
            
            // When all three ACQT bits are clear, the manual acquisition entry is selected, so a
            // wait note is inserted before GODONE is written. The non-short-circuit & still gives
            // the plain AND result for bools.
            if (!ADCON2_BITS["ACQT2"] & !ADCON2_BITS["ACQT1"] & !ADCON2_BITS["ACQT0"])
            {
                ADC_V3_CODE_string2 = ADC_V3_CODE_string2 + CRLF + "//NOTE : Wait the required acquisition time" + CRLF;
            }

            ADC_V3_CODE_string2 = ADC_V3_CODE_string2 + ADCON0_BIT_COMMENT("GODONE") + ADCON0_COMMENT("GODONE") + ADCON0_CODE("GODONE");
            ADC_V3_CODE_string2 = ADC_V3_CODE_string2 + "//NOTE : Wait for A/D conversion to complete!" + CRLF;
            ADC_V3_CODE_string2 = ADC_V3_CODE_string2 + "//       By Polling for the GODONE bit to be cleared" + CRLF;
            ADC_V3_CODE_string2 = ADC_V3_CODE_string2 + "//       or Waiting for the A/D interrupt" + CRLF;
            ADC_V3_CODE_string2 = ADC_V3_CODE_string2 + "//Read A/D Result as Right/Left justify was selected" + CRLF;

            ADC_V3_CODE_string2 = ADC_V3_CODE_string2 + ADRESH_COMMENT();
            // Reads of the result registers are emitted as commented-out lines, leaving the
            // destination variable to the user.
            ADC_V3_CODE_string2 = ADC_V3_CODE_string2 + "//X = ADRESH;" + CRLF;
            ADC_V3_CODE_string2 = ADC_V3_CODE_string2 + ADRESL_COMMENT();
            ADC_V3_CODE_string2 = ADC_V3_CODE_string2 + "//X = ADRESL;" + CRLF;

            #region byte_bit - bit_l
            if (byteBit)
            {
                // GODONE is cleared so the whole ADCON0 value written below turns the module on
                // without starting a conversion; ADON stays set from earlier.
                ADCON0_BIT_SET("GODONE", false);

                ADC_V3_CODE_string_Second = ADC_V3_CODE_string_Second + ADCON1_COMMENT();
                ADC_V3_CODE_string_Second = ADC_V3_CODE_string_Second + ADCON1_PCFG3_PCFG2_PCFG1_PCFG0_COMMENT();
                // Unlike the per-bit path, the reference texts appear here only when the bit is
                // also set. They are comments only, because the value goes into the single
                // register assignment.
                if (NumberOfSelectedChanels >= 3 & ADCON1_BITS["VCFG1"])
                { ADC_V3_CODE_string_Second = ADC_V3_CODE_string_Second + ADCON1_COMMENT("VCFG1"); }
                if (NumberOfSelectedChanels >= 4 & ADCON1_BITS["VCFG0"])
                { ADC_V3_CODE_string_Second = ADC_V3_CODE_string_Second + ADCON1_COMMENT("VCFG0"); }
                // ADCON1 is written once, as "ADCON1 = " followed by CodeConversion.CodeType of
                // the full register.
                ADC_V3_CODE_string_Second = ADC_V3_CODE_string_Second + ADCON1_CODE() + CodeConversion.CodeType(ADCON1);

                // In this path ADCON2 is written before ADCON0, so the register carrying ADON
                // comes last among the three.
                ADC_V3_CODE_string_Second = ADC_V3_CODE_string_Second + CRLF + ADCON2_COMMENT();
                ADC_V3_CODE_string_Second = ADC_V3_CODE_string_Second + ADCON2_ACQT2_ACQT1_ACQT0_COMMENT();
                ADC_V3_CODE_string_Second = ADC_V3_CODE_string_Second + ADCON2_ADCS2_ADCS1_ADCS0_COMMENT();
                ADC_V3_CODE_string_Second = ADC_V3_CODE_string_Second + ADCON2_COMMENT("ADFM");
                ADC_V3_CODE_string_Second = ADC_V3_CODE_string_Second + ADCON2_CODE() + CodeConversion.CodeType(ADCON2);

                ADC_V3_CODE_string_Second = ADC_V3_CODE_string_Second + CRLF + ADCON0_COMMENT();
                ADC_V3_CODE_string_Second = ADC_V3_CODE_string_Second + ADCON0_CHS3_CHS2_CHS1_CHS0_COMMENT();
                if (NumberOfSelectedChanels > 1)
                { ADC_V3_CODE_string_Second = ADC_V3_CODE_string_Second + "//NOTE : If you desiere to use any other chanels don't exceed : " + NumberOfSelectedChanels.ToString() + " for CHS<3:0>" + CRLF; }

                ADC_V3_CODE_string_Second = ADC_V3_CODE_string_Second + ADCON0_COMMENT("ADON");
                if (ADCON0_BITS["ADCAL"])
                { ADC_V3_CODE_string_Second = ADC_V3_CODE_string_Second + ADCON0_COMMENT("ADCAL"); }
                ADC_V3_CODE_string_Second = ADC_V3_CODE_string_Second + ADCON0_CODE() + CodeConversion.CodeType(ADCON0);

                // In manual acquisition this emits GODONE while it is still clear, so its line
                // reads "GODONE = 0;" with the idle text, before the later line that sets it.
                if (!ADCON2_BITS["ACQT2"] & !ADCON2_BITS["ACQT1"] & !ADCON2_BITS["ACQT0"])
                {
                    ADC_V3_CODE_string_Second = ADC_V3_CODE_string_Second + CRLF + "//NOTE : Wait the required acquisition time" + CRLF;
                    
                    ADC_V3_CODE_string_Second = ADC_V3_CODE_string_Second + ADCON0_BIT_COMMENT("GODONE") + ADCON0_COMMENT("GODONE") + ADCON0_CODE("GODONE");
                }

                // GODONE is set again so the following line emits "GODONE = 1;", and the register
                // ends in the same state as in the per-bit path.
                ADCON0_BIT_SET("GODONE", true);

                ADC_V3_CODE_string_Second = ADC_V3_CODE_string_Second + ADCON0_BIT_COMMENT("GODONE") + ADCON0_COMMENT("GODONE") + ADCON0_CODE("GODONE");

                ADC_V3_CODE_string_Second = ADC_V3_CODE_string_Second + "//NOTE : Wait for A/D conversion to complete!" + CRLF;
                ADC_V3_CODE_string_Second = ADC_V3_CODE_string_Second + "//       By Polling for the GODONE bit to be cleared" + CRLF;
                ADC_V3_CODE_string_Second = ADC_V3_CODE_string_Second + "//       or Waiting for the A/D interrupt" + CRLF;
                ADC_V3_CODE_string_Second = ADC_V3_CODE_string_Second + "//Read A/D Result as Right/Left justify was selected" + CRLF;

                ADC_V3_CODE_string_Second = ADC_V3_CODE_string_Second + ADRESH_COMMENT();
                ADC_V3_CODE_string_Second = ADC_V3_CODE_string_Second + "//X = ADRESH;" + CRLF;
                ADC_V3_CODE_string_Second = ADC_V3_CODE_string_Second + ADRESL_COMMENT();
                ADC_V3_CODE_string_Second = ADC_V3_CODE_string_Second + "//X = ADRESL;" + CRLF;

                // Only this listing is stored; the per-bit text built earlier in the method is
                // discarded in this path.
                ADC_V3_CODE = ADC_V3_CODE_string_Second;
            }
            else
            {
                // The per-bit listing becomes the result, with ADON and GODONE still set in
                // ADCON0.
                ADC_V3_CODE = ADC_V3_CODE_string2;
            }

            #endregion


        }
        #endregion

    }
}
