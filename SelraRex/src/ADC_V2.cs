/*
 * Models an 8-bit-register A/D converter (three control registers ADCON0, ADCON1 and ADCON2, plus
 * ADRESH and ADRESL) and writes the C-style setup code for it as text. Each control register is
 * kept twice: as an int, and as a name-to-bool dictionary whose entry order gives the bit
 * positions. The ADCONx properties and ADCONx_BIT_SET keep the two in step. Lookup tables turn
 * single bits or groups of bits into "//" comment lines and "NAME = 0/1;" lines. Calculate_ADC_V2
 * forces ADON and GODONE on, then builds either a bit-by-bit listing or a whole-register listing
 * and stores it in ADC_V2_CODE.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SelraRex
{
    public class ADC_V2
    {
        public double MainOSC = 0;
        public Boolean INSCOPE = false;

        //holds the selected pins chanels, so when Vref is used (3 or 4) will use both Vref pins
        public int NumberOfSelectedChanels = 0;

        //ADRESH and ADRESL -------------------------------------------------------
        private int _ADRESH = 0;
        private int _ADRESL = 0;
        /// <summary>
        /// Raw register values. The ADCONx properties and ADCONx_BIT_SET keep each one matched to
        /// its ADCONx_BITS dictionary, so bit n of the int equals the n-th entry of the dictionary.
        /// </summary>
        private int _ADCON0 = 0;
        private int _ADCON1 = 0;
        private int _ADCON2 = 0;

        /// <summary>
        /// Carriage return plus line feed. The empty string makes + join text; two chars on their
        /// own would add as integers.
        /// </summary>
        private string CRLF = Convert.ToChar(13) + "" + Convert.ToChar(10);
        /// <summary>
        /// A semicolon followed by the same carriage return and line feed.
        /// </summary>
        private string SCCRLF = ";" + Convert.ToChar(13) + "" + Convert.ToChar(10);
        /// <summary>
        /// Prefix that turns each generated description line into a // comment in the output code.
        /// </summary>
        private string FS = "//";
        //code of the whole A/D Converter
        public String ADC_V2_CODE = "";

        /// <summary>
        /// Writes the backing fields directly, so the setters don't run and the ADCONx_BITS
        /// dictionaries keep their earlier bit states. MainOSC and NumberOfSelectedChanels are also
        /// left as they are.
        /// </summary>
        public void ADC_V2_CLEAR()
        {
            _ADRESH = 0x00;
            _ADRESL = 0x00;
            _ADCON0 = 0x00;
            _ADCON1 = 0x00;
            _ADCON2 = 0x00;

            INSCOPE = false;
        }

        /// <summary>
        /// Only the left-hand side of an assignment. The caller appends the value text.
        /// </summary>
        public String ADRESH_CODE()
        {
            return "ADRESH = ";
        }
        /// <summary>
        /// Gives a single comment line ending in CRLF. The ADRESL and ADCONx header methods follow
        /// the same pattern.
        /// </summary>
        public String ADRESH_COMMENT()
        {
            return FS + "ADRESH: A/D Result Register High Byte" + CRLF;
        }

        public int ADRESH
        {
            get { return _ADRESH; }
            set { _ADRESH = value; }
        }

        public String ADRESL_CODE()
        {
            return "ADRESL = ";
        }
        public String ADRESL_COMMENT()
        {
            return FS + "ADRESL: A/D Result Register Low Byte" + CRLF;
        }

        public int ADRESL
        {
            get { return _ADRESL; }
            set { _ADRESL = value; }
        }

        public String ADCON0_CODE()
        {
            return "ADCON0 = ";
        }
        public String ADCON0_COMMENT()
        {
            return FS + "ADCON0: A/D Control Register 0" + CRLF;

        }

        /// <summary>
        /// Reads CHS3..CHS0 from ADCON0_BITS, most significant bit first, and joins their bool text
        /// ("True"/"False") with underscores to form a table key. Example: CHS3..0 = 0,0,1,0 gives
        /// "False_False_True_False", which maps to "Sampling Channel 2 (AN2)". The table holds all
        /// 16 combinations, so a match is always found. A missing bit entry would count as False,
        /// because TryGetValue outputs false.
        /// </summary>
        public String ADCON0_CHS3_CHS2_CHS1_CHS0_COMMENT()
        {
            String key_Value = "";
            String Key_Bits = "";

            Boolean CHS3_X = false, CHS2_X = false, CHS1_X = false, CHS0_X = false;
            if (ADCON0_BITS.TryGetValue("CHS3", out CHS3_X)) { CHS3_X = ADCON0_BITS["CHS3"]; }
            if (ADCON0_BITS.TryGetValue("CHS2", out CHS2_X)) { CHS2_X = ADCON0_BITS["CHS2"]; }
            if (ADCON0_BITS.TryGetValue("CHS1", out CHS1_X)) { CHS1_X = ADCON0_BITS["CHS1"]; }
            if (ADCON0_BITS.TryGetValue("CHS0", out CHS0_X)) { CHS0_X = ADCON0_BITS["CHS0"]; }
            Key_Bits = CHS3_X + "_" + CHS2_X + "_" + CHS1_X + "_" + CHS0_X;

            if (ADCON0_CHS3_CHS2_CHS1_CHS0.ContainsKey(Key_Bits))
            {
                key_Value = FS + ADCON0_CHS3_CHS2_CHS1_CHS0[Key_Bits] + CRLF;
            }

            return key_Value;
        }
        /// <summary>
        /// Setting the whole register rewrites every named bit in ADCON0_BITS from the new value.
        /// Example: 0x05 makes ADON and CHS0 true and every other bit false.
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
        /// The x-th entry in enumeration order gets weight 1&lt;&lt;x. The initializer lists bit 0
        /// first, so the eight entries cover weights 1 through 0x80. Bits of the value above bit 7
        /// stay in _ADCON0 but have no dictionary entry.
        /// </summary>
        private void ADCON0_BITS_SET(int value)
        {
            int bitValue = 1;

            for (int x = 0; x < ADCON0_BITS.Count; x++)
            {
                var element = ADCON0_BITS.ElementAt(x);
                string itemKey = element.Key;

                // Tests one bit. The result is true only when that single weight is present in the
                // value.
                if (bitValue == (value & bitValue))
                {
                    ADCON0_BITS[itemKey] = true;
                }
                else
                {
                    ADCON0_BITS[itemKey] = false;
                }
                bitValue = bitValue << 1;
            }
        }
        /// <summary>
        /// Finds the weight of bitName by its position, using the same scan as ADCON0_BITS_SET, and
        /// sets or clears only that bit in _ADCON0. Example: "GODONE" is the second entry, so it
        /// has weight 2, and clearing it turns 0x0B into 0x09. A name not in ADCON0_BITS leaves
        /// _ADCON0 unchanged, yet the final assignment still adds it to the dictionary.
        /// </summary>
        public void ADCON0_BIT_SET(String bitName, Boolean state)
        {
            int bitValue = 1;

            for (int x = 0; x < ADCON0_BITS.Count; x++)
            {
                var element = ADCON0_BITS.ElementAt(x);
                string itemKey = element.Key;

                if (bitName == itemKey)
                {
                    if (state == true)
                    {
                        _ADCON0 |= bitValue;
                    }
                    else
                    {
                        // Clears this single bit by masking with its complement, leaving all other
                        // bits as they were.
                        _ADCON0 &= ~bitValue;
                    }
                }

                bitValue = bitValue << 1;
            }

            // Runs after the loop so that the dictionary matches the int. This happens whether or
            // not the name was found.
            ADCON0_BITS[bitName] = state;
        }
        /// <summary>
        /// Gives the general description of a bit, such as "//A/D On bit". An unknown name returns
        /// an empty string. NONE6 and NONE7 return just "//" plus CRLF.
        /// </summary>
        public String ADCON0_BIT_COMMENT(String bitNameDescription)
        {
            String ADCON0_bit_comment = "";

            if (ADCON0_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                ADCON0_bit_comment = FS + ADCON0_BITS_COMMENTS[bitNameDescription] + CRLF;
            }

            return ADCON0_bit_comment;
        }
        /// <summary>
        /// This overload describes the bit's current state: it uses the TRUE table when the bit is
        /// set and the FALSE table otherwise. Names must appear in ADCON0_BITS_COMMENTS. For the
        /// CHS bits, both tables hold empty text, so the result is a bare "//" line.
        /// </summary>
        public String ADCON0_COMMENT(String bitNameState)
        {
            String ADCON0_state_comment = "";

            if (ADCON0_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                Boolean ADCON0_BIT_State = false;
                // If the key is missing, the out value becomes false, and the FALSE text is used.
                ADCON0_BITS.TryGetValue(bitNameState, out ADCON0_BIT_State);

                if (ADCON0_BIT_State == true)
                {
                    ADCON0_state_comment = FS + ADCON0_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                }
                else
                {
                    ADCON0_state_comment = FS + ADCON0_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
                }
            }
            return ADCON0_state_comment;
        }
        /// <summary>
        /// Writes one bit assignment, such as "ADON = 1;" plus CRLF, from the current dictionary
        /// state. Unknown names give an empty string, so no line is written.
        /// </summary>
        public String ADCON0_CODE(String bitNameState)
        {
            String ADCON0_code = "";

            if (ADCON0_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (ADCON0_BITS[bitNameState] == true)
                {
                    ADCON0_code = bitNameState + " = 1;" + CRLF;
                }
                else
                {
                    ADCON0_code = bitNameState + " = 0;" + CRLF;
                }
            }
            return ADCON0_code;
        }

        /// <summary>
        /// Left-hand side used by the whole-register path, followed by
        /// CodeConversion.CodeType(_ADCON1).
        /// </summary>
        public String ADCON1_CODE()
        {
            return "ADCON1 = ";
        }
        public String ADCON1_COMMENT()
        {
            return FS + "ADCON1: A/D Control Register 1" + CRLF;

        }

        /// <summary>
        /// Builds the same kind of key as the channel comment, from PCFG3..PCFG0. Example: PCFG =
        /// 0x0D (1,1,0,1) gives "True_True_False_True", which maps to "A/D Port: AN&lt;15:2&gt; as
        /// Digital AN&lt;1:0&gt; as Analog". All 16 combinations are in the table.
        /// </summary>
        public String ADCON1_PCFG3_PCFG2_PCFG1_PCFG0_COMMENT()
        {
            String key_Value = "";
            String Key_Bits = "";

            Boolean PCFG3_X = false, PCFG2_X = false, PCFG1_X = false, PCFG0_X = false;
            if (ADCON1_BITS.TryGetValue("PCFG3", out PCFG3_X)) { PCFG3_X = ADCON1_BITS["PCFG3"]; }
            if (ADCON1_BITS.TryGetValue("PCFG2", out PCFG2_X)) { PCFG2_X = ADCON1_BITS["PCFG2"]; }
            if (ADCON1_BITS.TryGetValue("PCFG1", out PCFG1_X)) { PCFG1_X = ADCON1_BITS["PCFG1"]; }
            if (ADCON1_BITS.TryGetValue("PCFG0", out PCFG0_X)) { PCFG0_X = ADCON1_BITS["PCFG0"]; }
            Key_Bits = PCFG3_X + "_" + PCFG2_X + "_" + PCFG1_X + "_" + PCFG0_X;

            if (ADCON1_PCFG3_PCFG2_PCFG1_PCFG0.ContainsKey(Key_Bits))
            {
                key_Value = FS + ADCON1_PCFG3_PCFG2_PCFG1_PCFG0[Key_Bits] + CRLF;
            }

            return key_Value;
        }
        /// <summary>
        /// Example: 0x1D sets PCFG0, PCFG2, PCFG3 and VCFG0 to true, and PCFG1 and VCFG1 to false.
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
        /// Same position-to-weight mapping as ADCON0: PCFG0..3 are weights 1 to 8, VCFG0 is 0x10
        /// and VCFG1 is 0x20.
        /// </summary>
        private void ADCON1_BITS_SET(int value)
        {
            int bitValue = 1;

            for (int x = 0; x < ADCON1_BITS.Count; x++)
            {
                var element = ADCON1_BITS.ElementAt(x);
                string itemKey = element.Key;

                if (bitValue == (value & bitValue))
                {
                    ADCON1_BITS[itemKey] = true;
                }
                else
                {
                    ADCON1_BITS[itemKey] = false;
                }
                bitValue = bitValue << 1;
            }
        }
        /// <summary>
        /// Works like ADCON0_BIT_SET. Example: ("VCFG1", true) ORs in 0x20.
        /// </summary>
        public void ADCON1_BIT_SET(String bitName, Boolean state)
        {
            int bitValue = 1;

            for (int x = 0; x < ADCON1_BITS.Count; x++)
            {
                var element = ADCON1_BITS.ElementAt(x);
                string itemKey = element.Key;

                if (bitName == itemKey)
                {
                    if (state == true)
                    {
                        _ADCON1 |= bitValue;
                    }
                    else
                    {
                        _ADCON1 &= ~bitValue;
                    }
                }

                bitValue = bitValue << 1;
            }

            ADCON1_BITS[bitName] = state;
        }
        /// <summary>
        /// Description lines come from ADCON1_BITS_COMMENTS. PCFG bits all share one text.
        /// </summary>
        public String ADCON1_BIT_COMMENT(String bitNameDescription)
        {
            String ADCON1_bit_comment = "";

            if (ADCON1_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                ADCON1_bit_comment = FS + ADCON1_BITS_COMMENTS[bitNameDescription] + CRLF;
            }

            return ADCON1_bit_comment;
        }
        /// <summary>
        /// Only the VCFG bits have state text. For them the TRUE text names the reference pin, and
        /// the FALSE text names VDD or VSS.
        /// </summary>
        public String ADCON1_COMMENT(String bitNameState)
        {
            String ADCON1_state_comment = "";

            if (ADCON1_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                Boolean ADCON1_BIT_State = false;
                ADCON1_BITS.TryGetValue(bitNameState, out ADCON1_BIT_State);

                if (ADCON1_BIT_State == true)
                {
                    ADCON1_state_comment = FS + ADCON1_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                }
                else
                {
                    ADCON1_state_comment = FS + ADCON1_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
                }
            }
            return ADCON1_state_comment;
        }
        /// <summary>
        /// Writes "NAME = 0;" or "NAME = 1;" for one ADCON1 bit, or nothing for an unknown name.
        /// </summary>
        public String ADCON1_CODE(String bitNameState)
        {
            String ADCON1_code = "";

            if (ADCON1_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (ADCON1_BITS[bitNameState] == true)
                {
                    ADCON1_code = bitNameState + " = 1;" + CRLF;
                }
                else
                {
                    ADCON1_code = bitNameState + " = 0;" + CRLF;
                }
            }
            return ADCON1_code;
        }

        /// <summary>
        /// Left-hand side for the whole-register ADCON2 assignment.
        /// </summary>
        public String ADCON2_CODE()
        {
            return "ADCON2 = ";
        }
        public String ADCON2_COMMENT()
        {
            return FS + "ADCON2: A/D Control Register 2" + CRLF;

        }

        /// <summary>
        /// Key order is ACQT2, ACQT1, ACQT0. Example: 0,1,0 gives "False_True_False", which maps to
        /// "4 TAD". All 8 combinations are in the table. The all-false key is the manual case that
        /// Calculate_ADC_V2 also checks.
        /// </summary>
        public String ADCON2_ACQT2_ACQT1_ACQT0_COMMENT()
        {
            String key_Value = "";
            String Key_Bits = "";

            Boolean ACQT2_X = false, ACQT1_X = false, ACQT0_X = false;
            if (ADCON2_BITS.TryGetValue("ACQT2", out ACQT2_X)) { ACQT2_X = ADCON2_BITS["ACQT2"]; }
            if (ADCON2_BITS.TryGetValue("ACQT1", out ACQT1_X)) { ACQT1_X = ADCON2_BITS["ACQT1"]; }
            if (ADCON2_BITS.TryGetValue("ACQT0", out ACQT0_X)) { ACQT0_X = ADCON2_BITS["ACQT0"]; }
            Key_Bits = ACQT2_X + "_" + ACQT1_X + "_" + ACQT0_X;

            if (ADCON2_ACQT2_ACQT1_ACQT0.ContainsKey(Key_Bits))
            {
                key_Value = FS + ADCON2_ACQT2_ACQT1_ACQT0[Key_Bits] + CRLF;
            }

            return key_Value;
        }
        /// <summary>
        /// Key order is ADCS2, ADCS1, ADCS0. Example: 1,1,0 gives "True_True_False", which maps to
        /// "FOSC/64".
        /// </summary>
        public String ADCON2_ADCS2_ADCS1_ADCS0_COMMENT()
        {
            String key_Value = "";
            String Key_Bits = "";

            Boolean ADCS2_X = false, ADCS1_X = false, ADCS0_X = false;
            if (ADCON2_BITS.TryGetValue("ADCS2", out ADCS2_X)) { ADCS2_X = ADCON2_BITS["ADCS2"]; }
            if (ADCON2_BITS.TryGetValue("ADCS1", out ADCS1_X)) { ADCS1_X = ADCON2_BITS["ADCS1"]; }
            if (ADCON2_BITS.TryGetValue("ADCS0", out ADCS0_X)) { ADCS0_X = ADCON2_BITS["ADCS0"]; }
            Key_Bits = ADCS2_X + "_" + ADCS1_X + "_" + ADCS0_X;

            if (ADCON2_ADCS2_ADCS1_ADCS0.ContainsKey(Key_Bits))
            {
                key_Value = FS + ADCON2_ADCS2_ADCS1_ADCS0[Key_Bits] + CRLF;
            }

            return key_Value;
        }
        /// <summary>
        /// Example: 0xA2 sets ADCS1 (FOSC/32), ACQT2 (8 TAD) and ADFM, and clears the rest.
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
        /// ADCS0..2 are weights 1 to 4 and ACQT0..2 are weights 8 to 0x20. NONE6 fills 0x40 so that
        /// ADFM, the last entry, gets 0x80.
        /// </summary>
        private void ADCON2_BITS_SET(int value)
        {
            int bitValue = 1;

            for (int x = 0; x < ADCON2_BITS.Count; x++)
            {
                var element = ADCON2_BITS.ElementAt(x);
                string itemKey = element.Key;

                if (bitValue == (value & bitValue))
                {
                    ADCON2_BITS[itemKey] = true;
                }
                else
                {
                    ADCON2_BITS[itemKey] = false;
                }
                bitValue = bitValue << 1;
            }
        }
        /// <summary>
        /// Example: ("ADFM", true) reaches the eighth entry with weight 1&lt;&lt;7 and ORs 0x80
        /// into _ADCON2.
        /// </summary>
        public void ADCON2_BIT_SET(String bitName, Boolean state)
        {
            int bitValue = 1;

            for (int x = 0; x < ADCON2_BITS.Count; x++)
            {
                var element = ADCON2_BITS.ElementAt(x);
                string itemKey = element.Key;

                if (bitName == itemKey)
                {
                    if (state == true)
                    {
                        _ADCON2 |= bitValue;
                    }
                    else
                    {
                        _ADCON2 &= ~bitValue;
                    }
                }

                bitValue = bitValue << 1;
            }

            ADCON2_BITS[bitName] = state;
        }
        /// <summary>
        /// ACQT and ADCS bits share one description per group. That is why Calculate_ADC_V2 asks
        /// only for ACQT0 and ADCS0.
        /// </summary>
        public String ADCON2_BIT_COMMENT(String bitNameDescription)
        {
            String ADCON2_bit_comment = "";

            if (ADCON2_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                ADCON2_bit_comment = FS + ADCON2_BITS_COMMENTS[bitNameDescription] + CRLF;
            }

            return ADCON2_bit_comment;
        }
        /// <summary>
        /// Only ADFM has state text here. It gives the justification of the result that the current
        /// bit selects.
        /// </summary>
        public String ADCON2_COMMENT(String bitNameState)
        {
            String ADCON2_state_comment = "";

            if (ADCON2_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                Boolean ADCON2_BIT_State = false;
                ADCON2_BITS.TryGetValue(bitNameState, out ADCON2_BIT_State);

                if (ADCON2_BIT_State == true)
                {
                    ADCON2_state_comment = FS + ADCON2_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                }
                else
                {
                    ADCON2_state_comment = FS + ADCON2_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
                }
            }
            return ADCON2_state_comment;
        }
        /// <summary>
        /// Writes one ADCON2 bit assignment from the dictionary state, or nothing for an unknown
        /// name.
        /// </summary>
        public String ADCON2_CODE(String bitNameState)
        {
            String ADCON2_code = "";

            if (ADCON2_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (ADCON2_BITS[bitNameState] == true)
                {
                    ADCON2_code = bitNameState + " = 1;" + CRLF;
                }
                else
                {
                    ADCON2_code = bitNameState + " = 0;" + CRLF;
                }
            }
            return ADCON2_code;
        }

        //-------------------------------------------------------------
        //This will generate the complete code of the A/D Converter
        public void Calculate_ADC_V2(Boolean byteBit)
        {
            // result_BYTEBIT starts from the same header, so both listings begin the same way.
            string result = "///////////// A/D /////////////" + CRLF;
            string result_BYTEBIT = result;

            // Sets both bits in the int and the dictionary before any text is built. As a result
            // the bit listing prints "ADON = 1;" and "GODONE = 1;", and _ADCON0 keeps both bits
            // set after the call.
            ADCON0_BIT_SET("ADON", true);
            ADCON0_BIT_SET("GODONE", true);

            // Bit-by-bit listing: ADCON1 header and port-configuration summary first, then each
            // PCFG assignment, least significant bit first.
            result += ADCON1_COMMENT();
            result += ADCON1_PCFG3_PCFG2_PCFG1_PCFG0_COMMENT();

            result += ADCON1_CODE("PCFG0");
            result += ADCON1_CODE("PCFG1");
            result += ADCON1_CODE("PCFG2");
            result += ADCON1_CODE("PCFG3");

            //***********
            //Only present if the device implements the external reference (Vref)
            //VCFG1
            if (NumberOfSelectedChanels >= 3)
            {
                // The Vref configuration bits are listed only when enough channels are selected.
                // VCFG1 needs at least 3 and VCFG0 at least 4. Each is listed with its
                // description, its state and its assignment.
                result += (ADCON1_BIT_COMMENT("VCFG1"));
                result += (ADCON1_COMMENT("VCFG1"));
                result += (ADCON1_CODE("VCFG1"));
            }

            //VCFG0
            if (NumberOfSelectedChanels >= 4)
            {
                result += (ADCON1_BIT_COMMENT("VCFG0"));
                result += (ADCON1_COMMENT("VCFG0"));
                result += (ADCON1_CODE("VCFG0"));
            }
            //***********

            result += (CRLF + ADCON0_COMMENT());
            // Channel summary comes from the current CHS bits, followed by the CHS0..CHS3
            // assignments.
            result += (ADCON0_CHS3_CHS2_CHS1_CHS0_COMMENT());
            if (NumberOfSelectedChanels > 1)
            {
                // With more than one channel selected, a reminder is added that the CHS<3:0> value
                // must not go past NumberOfSelectedChanels.
                result += ("//NOTE : If you desiere to use any other chanels don't exceed : " + NumberOfSelectedChanels + " for CHS<3:0>" + CRLF);
            }
            result += (ADCON0_CODE("CHS0"));
            result += (ADCON0_CODE("CHS1"));
            result += (ADCON0_CODE("CHS2"));
            result += (ADCON0_CODE("CHS3"));

            // ADCON2 section: ADFM with its justification text, then the acquisition-time group
            // and the clock group. Each group has one summary line and three assignments.
            result += (CRLF + ADCON2_COMMENT());
            result += (ADCON2_BIT_COMMENT("ADFM") + ADCON2_COMMENT("ADFM") + ADCON2_CODE("ADFM"));

            result += (ADCON2_BIT_COMMENT("ACQT0") + ADCON2_ACQT2_ACQT1_ACQT0_COMMENT());
            result += (ADCON2_CODE("ACQT0"));
            result += (ADCON2_CODE("ACQT1"));
            result += (ADCON2_CODE("ACQT2"));

            result += (ADCON2_BIT_COMMENT("ADCS0") + ADCON2_ADCS2_ADCS1_ADCS0_COMMENT());
            result += (ADCON2_CODE("ADCS0"));
            result += (ADCON2_CODE("ADCS1"));
            result += (ADCON2_CODE("ADCS2"));

            // The ADON block comes last among the control bits, after a blank line.
            result = (result + CRLF + ADCON0_BIT_COMMENT("ADON") + ADCON0_COMMENT("ADON") + ADCON0_CODE("ADON"));

            // All three ACQT bits false is the manual acquisition setting, so a wait note is
            // placed before the conversion start. The & operator evaluates all three lookups.
            if (!ADCON2_BITS["ACQT2"] & !ADCON2_BITS["ACQT1"] & !ADCON2_BITS["ACQT0"])
            {
                result += (CRLF + "//NOTE : Wait the required acquisition time" + CRLF);
            }

            // GODONE is true here because of the earlier set, so this writes the in-progress
            // comment and "GODONE = 1;".
            result = (result + ADCON0_BIT_COMMENT("GODONE") + ADCON0_COMMENT("GODONE") + ADCON0_CODE("GODONE"));

            // The result reads are written as commented-out lines, so the generated code does not
            // read ADRESH or ADRESL itself.
            result += ("//NOTE : Wait for A/D conversion to complete!" + CRLF);
            result += ("//       By Polling for the GODONE bit to be cleared" + CRLF);
            result += ("//       or Waiting for the A/D interrupt" + CRLF);
            result += ("//Read A/D Result as Right/Left justify was selected" + CRLF);

            result += (ADRESH_COMMENT());
            result += ("//X = ADRESH;" + CRLF);

            result += (ADRESL_COMMENT());
            result += ("//X = ADRESL;" + CRLF);

            //**********
            if (byteBit)
            {
                // Clears GODONE so that the whole-byte ADCON0 value carries GODONE = 0, and the
                // conversion start is written separately at the end. Example: 0x0B becomes 0x09.
                // This also changes the shared _ADCON0.
                ADCON0_BIT_SET("GODONE", false);

                // Whole-register listing: same comment summaries, but each register is written
                // once as "ADCONx = " plus CodeConversion.CodeType of the int.
                result_BYTEBIT += ADCON1_COMMENT();

                result_BYTEBIT += ADCON1_PCFG3_PCFG2_PCFG1_PCFG0_COMMENT();

                //***********
                //Only present if the device implements the external reference (Vref)
                //VCFG1
                if ((NumberOfSelectedChanels >= 3) & ADCON1_BITS["VCFG1"])
                {
                    result_BYTEBIT += (ADCON1_COMMENT("VCFG1"));
                }

                //VCFG0
                if ((NumberOfSelectedChanels >= 4) & ADCON1_BITS["VCFG0"])
                {
                    result_BYTEBIT += (ADCON1_COMMENT("VCFG0"));
                }
                //***********

                result_BYTEBIT = result_BYTEBIT + ADCON1_CODE() + CodeConversion.CodeType(_ADCON1);
                // ADCON2 header, the acquisition and clock summaries, and the ADFM state line come
                // before the single ADCON2 assignment.
                result_BYTEBIT = result_BYTEBIT + CRLF + ADCON2_COMMENT();
                result_BYTEBIT += (ADCON2_ACQT2_ACQT1_ACQT0_COMMENT());
                result_BYTEBIT += (ADCON2_ADCS2_ADCS1_ADCS0_COMMENT());
                result_BYTEBIT += (ADCON2_COMMENT("ADFM"));
                result_BYTEBIT = result_BYTEBIT + ADCON2_CODE() + CodeConversion.CodeType(_ADCON2);
                result_BYTEBIT = result_BYTEBIT + CRLF + ADCON0_COMMENT();

                // The channel summary and the channel-limit note repeat the bit listing's logic
                // for ADCON0.
                result_BYTEBIT += (ADCON0_CHS3_CHS2_CHS1_CHS0_COMMENT());
                if (NumberOfSelectedChanels > 1)
                {
                    result_BYTEBIT += ("//NOTE : If you desiere to use any other chanels don't exceed : " + NumberOfSelectedChanels + " for CHS<3:0>" + CRLF);
                }
                // Only ADON's state is described, since ADON is part of the byte written next.
                result_BYTEBIT += (ADCON0_COMMENT("ADON"));
                // The written value includes ADON = 1 and GODONE = 0, because GODONE was cleared
                // above.
                result_BYTEBIT = result_BYTEBIT + ADCON0_CODE() + CodeConversion.CodeType(_ADCON0);

                // In manual acquisition the wait note is followed by a GODONE block while the bit
                // is still false. That block prints the idle comment and "GODONE = 0;".
                if (!ADCON2_BITS["ACQT2"] & !ADCON2_BITS["ACQT1"] & !ADCON2_BITS["ACQT0"])
                {
                    result_BYTEBIT = result_BYTEBIT + CRLF + "//NOTE : Wait the required acquisition time" + CRLF;

                    result_BYTEBIT = result_BYTEBIT + (ADCON0_BIT_COMMENT("GODONE") + ADCON0_COMMENT("GODONE") + ADCON0_CODE("GODONE"));
                }
                // Sets GODONE again, so the next block prints "GODONE = 1;" and the register state
                // matches the bit-by-bit path's final state.
                ADCON0_BIT_SET("GODONE", true);
                result_BYTEBIT = result_BYTEBIT + (ADCON0_BIT_COMMENT("GODONE") + ADCON0_COMMENT("GODONE") + ADCON0_CODE("GODONE"));

                result_BYTEBIT += ("//NOTE : Wait for A/D conversion to complete!" + CRLF);
                result_BYTEBIT += ("//       By Polling for the GODONE bit to be cleared" + CRLF);
                result_BYTEBIT += ("//       or Waiting for the A/D interrupt" + CRLF);
                result_BYTEBIT += ("//Read A/D Result as Right/Left justify was selected" + CRLF);

                result_BYTEBIT += (ADRESH_COMMENT());
                result_BYTEBIT += ("//X = ADRESH;" + CRLF);

                result_BYTEBIT += (ADRESL_COMMENT());
                result_BYTEBIT += ("//X = ADRESL;" + CRLF);

                // byteBit picks which listing is stored. The other listing is built but dropped.
                ADC_V2_CODE = result_BYTEBIT;
            }
            else
            {
                ADC_V2_CODE = result;
            }

        }
        //-------------------------------------------------------------

        //============================================================================================
        //============================================================================================
        public Dictionary<String, String> ADCON0_CHS3_CHS2_CHS1_CHS0 = new Dictionary<String, String>()
        {
            {"True_True_True_True", "Sampling Channel 15 (AN15)"}, 
            {"True_True_True_False", "Sampling Channel 14 (AN14)"}, 
            {"True_True_False_True", "Sampling Channel 13 (AN13)"}, 
            {"True_True_False_False", "Sampling Channel 12 (AN12)"}, 
            {"True_False_True_True", "Sampling Channel 11 (AN11)"}, 
            {"True_False_True_False", "Sampling Channel 10 (AN10)"}, 
            {"True_False_False_True", "Sampling Channel 9 (AN9)"}, 
            {"True_False_False_False", "Sampling Channel 8 (AN8)"}, 
            {"False_True_True_True", "Sampling Channel 7 (AN7)"}, 
            {"False_True_True_False", "Sampling Channel 6 (AN6)"}, 
            {"False_True_False_True", "Sampling Channel 5 (AN5)"}, 
            {"False_True_False_False", "Sampling Channel 4 (AN4)"}, 
            {"False_False_True_True", "Sampling Channel 3 (AN3)"}, 
            {"False_False_True_False", "Sampling Channel 2 (AN2)"}, 
            {"False_False_False_True", "Sampling Channel 1 (AN1)"}, 
            {"False_False_False_False", "Sampling Channel 0 (AN0)"}
        };

        /// <summary>
        /// Name-to-state map for ADCON0. The order of entries defines the bit weights used by the
        /// setters, ADON first as bit 0. NONE6 and NONE7 keep the count at eight.
        /// </summary>
        public Dictionary<String, Boolean> ADCON0_BITS = new Dictionary<String, Boolean>()
        {
            {"ADON", false}, //bit 0
            {"GODONE", false}, //bit 1

            {"CHS0", false}, //bit 2
            {"CHS1", false}, //bit 3
            {"CHS2", false}, //bit 4
            {"CHS3", false}, //bit 5
            
            {"NONE6", false}, //bit 6
            {"NONE7", false} //bit 7
        };
        /// <summary>
        /// General description per ADCON0 bit. Its keys also decide which names the COMMENT and
        /// CODE overloads accept.
        /// </summary>
        public Dictionary<String, String> ADCON0_BITS_COMMENTS = new Dictionary<String, String>()
        {
            {"ADON", "A/D On bit"}, //bit 0
            {"GODONE", "A/D Conversion Status bit"}, //bit 1

            {"CHS0", "Analog Channel Select bits"}, //bit 2
            {"CHS1", "Analog Channel Select bits"}, //bit 3
            {"CHS2", "Analog Channel Select bits"}, //bit 4
            {"CHS3", "Analog Channel Select bits"}, //bit 5
            
            {"NONE6", ""}, //bit 6
            {"NONE7", ""} //bit 7
        };
        /// <summary>
        /// Text for a set bit. The channel bits carry no per-bit state text because their meaning
        /// comes from the combined CHS lookup.
        /// </summary>
        public Dictionary<String, String> ADCON0_BITS_COMMENTS_TRUE = new Dictionary<String, String>()
        {
            {"ADON", "A/D Converter module is enabled"}, //bit 0
            {"GODONE", "A/D conversion in progress"}, //bit 1

            {"CHS0", ""}, //bit 2
            {"CHS1", ""}, //bit 3
            {"CHS2", ""}, //bit 4
            {"CHS3", ""}, //bit 5
            
            {"NONE6", ""}, //bit 6
            {"NONE7", ""} //bit 7
        };
        /// <summary>
        /// Text for a cleared bit, used when the dictionary state is false or missing.
        /// </summary>
        public Dictionary<String, String> ADCON0_BITS_COMMENTS_FALSE = new Dictionary<String, String>()
        {
            {"ADON", "A/D Converter module is disabled"}, //bit 0
            {"GODONE", "A/D Idle"}, //bit 1

            {"CHS0", ""}, //bit 2
            {"CHS1", ""}, //bit 3
            {"CHS2", ""}, //bit 4
            {"CHS3", ""}, //bit 5
            
            {"NONE6", ""}, //bit 6
            {"NONE7", ""} //bit 7
        };
        //============================================================================================

            //============================================================================================
            //============================================================================================
        public Dictionary<String, String> ADCON1_PCFG3_PCFG2_PCFG1_PCFG0 = new Dictionary<String, String>()
        {
            {"True_True_True_True", "A/D Port: AN<15:0> as Digital"}, 
            {"True_True_True_False", "A/D Port: AN<15:1> as Digital AN<0> as Analog"}, 
            {"True_True_False_True", "A/D Port: AN<15:2> as Digital AN<1:0> as Analog"}, 
            {"True_True_False_False", "A/D Port: AN<15:3> as Digital AN<2:0> as Analog"}, 
            {"True_False_True_True", "A/D Port: AN<15:4> as Digital AN<3:0> as Analog"}, 
            {"True_False_True_False", "A/D Port: AN<15:5> as Digital AN<4:0> as Analog"}, 
            {"True_False_False_True", "A/D Port: AN<15:6> as Digital AN<5:0> as Analog"}, 
            {"True_False_False_False", "A/D Port: AN<15:7> as Digital AN<6:0> as Analog"}, 
            {"False_True_True_True", "A/D Port: AN<15:8> as Digital AN<7:0> as Analog"}, 
            {"False_True_True_False", "A/D Port: AN<15:9> as Digital AN<8:0> as Analog"}, 
            {"False_True_False_True", "A/D Port: AN<15:10> as Digital AN<9:0> as Analog"}, 
            {"False_True_False_False", "A/D Port: AN<15:11> as Digital AN<10:0> as Analog"}, 
            {"False_False_True_True", "A/D Port: AN<15:12> as Digital AN<11:0> as Analog"}, 
            {"False_False_True_False", "A/D Port: AN<15:13> as Digital AN<12:0> as Analog"}, 
            {"False_False_False_True", "A/D Port: AN<15:14> as Digital AN<13:0> as Analog"}, 
            {"False_False_False_False", "A/D Port: AN<15:0> as Analog"}
        };
        /// <summary>
        /// ADCON1 bit order: PCFG0..3 in bits 0 to 3, then VCFG0 and VCFG1, then two placeholders.
        /// </summary>
        public Dictionary<String, Boolean> ADCON1_BITS = new Dictionary<String, Boolean>()
        {
            {"PCFG0", false}, //bit 0
            {"PCFG1", false}, //bit 1
            {"PCFG2", false}, //bit 2
            {"PCFG3", false}, //bit 3

            {"VCFG0", false}, //bit 4
            {"VCFG1", false}, //bit 5

            {"NONE6", false}, //bit 6
            {"NONE7", false} //bit 7
        };
        /// <summary>
        /// Descriptions for ADCON1 bits. The four PCFG entries share one text.
        /// </summary>
        public Dictionary<String, String> ADCON1_BITS_COMMENTS = new Dictionary<String, String>()
        {
            {"PCFG0", "A/D Port Configuration Control bits"}, //bit 0
            {"PCFG1", "A/D Port Configuration Control bits"}, //bit 1
            {"PCFG2", "A/D Port Configuration Control bits"}, //bit 2
            {"PCFG3", "A/D Port Configuration Control bits"}, //bit 3

            {"VCFG0", "Positive Voltage Reference Configuration bit (Vref+/VDD)"}, //bit 4
            {"VCFG1", "Negative Voltage Reference Configuration bit (Vref-/VSS)"}, //bit 5

            {"NONE6", ""}, //bit 6
            {"NONE7", ""} //bit 7
        };
        /// <summary>
        /// State text used when a VCFG bit is set. It names the analog pin taken for the reference.
        /// </summary>
        public Dictionary<String, String> ADCON1_BITS_COMMENTS_TRUE = new Dictionary<String, String>()
        {
            {"PCFG0", ""}, //bit 0
            {"PCFG1", ""}, //bit 1
            {"PCFG2", ""}, //bit 2
            {"PCFG3", ""}, //bit 3

            {"VCFG0", "Voltage Reference from Vref+ on AN3 (DON'T SAMPLE)"}, //bit 4
            {"VCFG1", "Voltage Reference from Vref- on AN2 (DON'T SAMPLE)"}, //bit 5

            {"NONE6", ""}, //bit 6
            {"NONE7", ""} //bit 7
        };
        /// <summary>
        /// State text used when a VCFG bit is clear.
        /// </summary>
        public Dictionary<String, String> ADCON1_BITS_COMMENTS_FALSE = new Dictionary<String, String>()
        {
            {"PCFG0", ""}, //bit 0
            {"PCFG1", ""}, //bit 1
            {"PCFG2", ""}, //bit 2
            {"PCFG3", ""}, //bit 3

            {"VCFG0", "Voltage Reference from VDD"}, //bit 4
            {"VCFG1", "Voltage Reference from VSS"}, //bit 5

            {"NONE6", ""}, //bit 6
            {"NONE7", ""} //bit 7
        };
        //============================================================================================

        //============================================================================================
        //============================================================================================
        public Dictionary<String, String> ADCON2_ACQT2_ACQT1_ACQT0 = new Dictionary<String, String>()
        {
            {"True_True_True", "20 TAD"}, 
            {"True_True_False", "16 TAD"}, 
            {"True_False_True", "12 TAD"}, 
            {"True_False_False", "8 TAD"}, 
            {"False_True_True", "6 TAD"}, 
            {"False_True_False", "4 TAD"}, 
            {"False_False_True", "2 TAD"}, 
            {"False_False_False", "Manual - A/D FRC clock source is selected, a delay of one TCY (instruction cycle) is added before the A/D clock starts"}
        };
        /// <summary>
        /// Both "True_True_True" and "False_True_True" map to the FRC source, so two clock codes
        /// give the same comment.
        /// </summary>
        public Dictionary<String, String> ADCON2_ADCS2_ADCS1_ADCS0 = new Dictionary<String, String>()
        {
            {"True_True_True", "FRC (clock derived from A/D internal RC oscillator)"}, 
            {"True_True_False", "FOSC/64"}, 
            {"True_False_True", "FOSC/16"}, 
            {"True_False_False", "FOSC/4"}, 
            {"False_True_True", "FRC (clock derived from A/D internal RC oscillator)"}, 
            {"False_True_False", "FOSC/32"}, 
            {"False_False_True", "FOSC/8"}, 
            {"False_False_False", "FOSC/2"}
        };
        /// <summary>
        /// ADCON2 bit order. ADFM is placed last so that it lands on weight 0x80.
        /// </summary>
        public Dictionary<String, Boolean> ADCON2_BITS = new Dictionary<String, Boolean>()
        {
            {"ADCS0", false}, //bit 0
            {"ADCS1", false}, //bit 1
            {"ADCS2", false}, //bit 2

            {"ACQT0", false}, //bit 3
            {"ACQT1", false}, //bit 4
            {"ACQT2", false}, //bit 5

            {"NONE6", false}, //bit 6
            {"ADFM", false} //bit 7
        };
        /// <summary>
        /// Descriptions for ADCON2 bits. Each three-bit group shares one text.
        /// </summary>
        public Dictionary<String, String> ADCON2_BITS_COMMENTS = new Dictionary<String, String>()
        {
            {"ADCS0", "A/D Conversion Clock Select bits"}, //bit 0
            {"ADCS1", "A/D Conversion Clock Select bits"}, //bit 1
            {"ADCS2", "A/D Conversion Clock Select bits"}, //bit 2

            {"ACQT0", "A/D Acquisition Time Select bits"}, //bit 3
            {"ACQT1", "A/D Acquisition Time Select bits"}, //bit 4
            {"ACQT2", "A/D Acquisition Time Select bits"}, //bit 5

            {"NONE6", ""}, //bit 6
            {"ADFM", "A/D Result Format Select bit"} //bit 7
        };
        /// <summary>
        /// Only ADFM has set-state text: the right-justified result layout.
        /// </summary>
        public Dictionary<String, String> ADCON2_BITS_COMMENTS_TRUE = new Dictionary<String, String>()
        {
            {"ADCS0", ""}, //bit 0
            {"ADCS1", ""}, //bit 1
            {"ADCS2", ""}, //bit 2

            {"ACQT0", ""}, //bit 3
            {"ACQT1", ""}, //bit 4
            {"ACQT2", ""}, //bit 5

            {"NONE6", ""}, //bit 6
            {"ADFM", "Right Justified. Six (6) Most Significant bits of ADRESH are read as '0'"} //bit 7
        };
        /// <summary>
        /// Only ADFM has cleared-state text: the left-justified result layout.
        /// </summary>
        public Dictionary<String, String> ADCON2_BITS_COMMENTS_FALSE = new Dictionary<String, String>()
        {
            {"ADCS0", ""}, //bit 0
            {"ADCS1", ""}, //bit 1
            {"ADCS2", ""}, //bit 2

            {"ACQT0", ""}, //bit 3
            {"ACQT1", ""}, //bit 4
            {"ACQT2", ""}, //bit 5

            {"NONE6", ""}, //bit 6
            {"ADFM", "Left Justified. Six (6) Least Significant bits of ADRESL are read as '0'"} //bit 7
        };
        //============================================================================================
    }
}
