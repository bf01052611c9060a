/*
 * Models the three A/D control registers and the two result registers of a microcontroller, and
 * turns their current settings into commented C-style setup text. Each control register is held
 * twice: as an integer, and as a name-to-bool map whose entry order fixes each bit's weight. The
 * register setters, the per-bit setters and the private unpacking methods keep the two forms in
 * step. Small helpers return header comments, per-bit description and state comments, decoded
 * multi-bit fields such as channel, acquisition time and clock source, and per-bit assignment
 * lines. Calculate_ADC_V0 joins these helpers once the caller has set the registers,
 * NumberOfSelectedChanels and portConfigurationDisplay, and leaves the text in ADC_V0_CODE.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
 
namespace SelraRex
{
	/// <summary>
	/// Instances carry state between calls, and Calculate_ADC_V0 changes ADCON0 itself by setting
	/// ADON and GODONE, so generating text is not free of side effects.
	/// </summary>
	public class ADC_V0
    {
        /// <summary>
        /// Line ending appended to every generated line, so the helper results can be joined
        /// directly without extra separators.
        /// </summary>
        private string CRLF = "\r\n";
        private string SCCRLF = ";\r\n";
        /// <summary>
        /// Prefix that turns a generated line into a comment in the output text.
        /// </summary>
        private string FS = "//";

        /// <summary>
        /// Output of Calculate_ADC_V0; it is empty until the first call and is replaced as a whole
        /// on each call.
        /// </summary>
        public string ADC_V0_CODE = "";

        public double MainOSC = 0;
        //************************************************
        // ADCON0         
        //************************************************
        public Dictionary<string, string> ADCON0_CHS3_CHS2_CHS1_CHS0 = new Dictionary<string, string>()
        {
            //CHS3     CHS2      CHS1     CHS0
            {"True_True_True_True",""},
            {"True_True_True_False",""},
            {"True_True_False_True",""},
            {"True_True_False_False","Sampling Channel 12 (AN12)"},
            {"True_False_True_True","Sampling Channel 11 (AN11)"},
            {"True_False_True_False","Sampling Channel 10 (AN10)"},
            {"True_False_False_True","Sampling Channel 9 (AN9)"},
            {"True_False_False_False","Sampling Channel 8 (AN8)"},
            {"False_True_True_True","Sampling Channel 7 (AN7)"},
            {"False_True_True_False","Sampling Channel 6 (AN6)"},
            {"False_True_False_True","Sampling Channel 5 (AN5)"},
            {"False_True_False_False","Sampling Channel 4 (AN4)"},
            {"False_False_True_True","Sampling Channel 3 (AN3)"},
            {"False_False_True_False","Sampling Channel 2 (AN2)"},
            {"False_False_False_True","Sampling Channel 1 (AN1)"},   
            {"False_False_False_False","Sampling Channel 0 (AN0)"}
        
        };

        /// <summary>
        /// Key order is bit order: the i-th entry is bit i, so ADON is 0x01, GODONE 0x02, CHS0 to
        /// CHS3 are 0x04 to 0x20, and the two NONE entries fill 0x40 and 0x80. Reordering,
        /// inserting or removing keys shifts every weight used by ADCON0_BITS_SET and
        /// ADCON0_BIT_SET.
        /// </summary>
        public Dictionary<string, bool> ADCON0_BITS = new Dictionary<string, bool>()
        {
            {"ADON", false},
            {"GODONE",false},
            {"CHS0",false},
            {"CHS1",false},
            {"CHS2",false},
            {"CHS3",false},
            {"NONE6",false},
            {"NONE7",false}
        };

        /// <summary>
        /// Besides giving description text, its key set is what ADCON0_BIT_COMMENT, ADCON0_COMMENT
        /// and ADCON0_CODE check first, so a name missing here yields an empty string from all
        /// three.
        /// </summary>
        public Dictionary<string, string> ADCON0_BITS_COMMENTS = new Dictionary<string, string>()
        {
            {"ADON","A/D On bit"},
            {"GODONE","A/D Conversion Status bit"},
            {"CHS0","Analog Channel Select bits"},
            {"CHS1","Analog Channel Select bits"},
            {"CHS2","Analog Channel Select bits"},
            {"CHS3","Analog Channel Select bits"},
            {"NONE6",""},
            {"NONE7",""}
        };

        /// <summary>
        /// State text for a set bit, chosen by ADCON0_COMMENT; an empty value still produces a bare
        /// // line rather than nothing.
        /// </summary>
        public Dictionary<string, string> ADCON0_BITS_COMMENTS_TRUE = new Dictionary<string, string>()
        {
            {"ADON","A/D Converter module is enabled"},
            {"GODONE","A/D conversion in progress"},
            {"CHS0",""},
            {"CHS1",""},
            {"CHS2",""},
            {"CHS3",""},
            {"NONE6",""},
            {"NONE7",""}
        };

        /// <summary>
        /// State text for a cleared bit; for example, ADON clear gives //A/D Converter module is
        /// disabled.
        /// </summary>
        public Dictionary<string, string> ADCON0_BITS_COMMENTS_FALSE = new Dictionary<string, string>()
        {
            {"ADON","A/D Converter module is disabled"},
            {"GODONE","A/D Idle"},
            {"CHS0",""},
            {"CHS1",""},
            {"CHS2",""},
            {"CHS3",""},
            {"NONE6",""},
            {"NONE7",""}
        };

        //************************************************
        // ADCON1         
        //************************************************
        public Dictionary<string, string> ADCON1_PCFG3_PCFG2_PCFG1_PCFG0 = new Dictionary<string, string>()
        {
            //PCFG3     PCFG2      PCFG1     PCFG0
            {"True_True_True_True","A/D Port: AN12-AN0 as Digital"},
            {"True_True_True_False","A/D Port: AN12-AN1 as Digital AN0 as Analog"},
            {"True_True_False_True","A/D Port: AN12-AN2 as Digital AN1-AN0 as Analog"},
            {"True_True_False_False","A/D Port: AN12-AN3 as Digital AN2-AN0 as Analog"},
            {"True_False_True_True","A/D Port: AN12-AN4 as Digital AN3-AN0 as Analog"},
            {"True_False_True_False","A/D Port: AN12-AN5 as Digital AN4-AN0 as Analog"},
            {"True_False_False_True","A/D Port: AN12-AN6 as Digital AN5-AN0 as Analog"},
            {"True_False_False_False","A/D Port: AN12-AN7 as Digital AN6-AN0 as Analog"},
            {"False_True_True_True","A/D Port: AN12-AN8 as Digital AN7-AN0 as Analog"},
            {"False_True_True_False","A/D Port: AN12-AN9 as Digital AN8-AN0 as Analog"},
            {"False_True_False_True","A/D Port: AN12-AN10 as Digital AN9-AN0 as Analog"},
            {"False_True_False_False","A/D Port: AN12-AN11 as Digital AN10-AN0 as Analog"},
            {"False_False_True_True","A/D Port: AN12 as Digital AN11-AN0 as Analog"},
            {"False_False_True_False","A/D Port: AN12-AN0 as Analog"},
            {"False_False_False_True","A/D Port: AN12-AN0 as Analog"},   
            {"False_False_False_False","A/D Port: AN12-AN0 as Analog"}
        };

        /// <summary>
        /// Bit weights by position: PCFG0 to PCFG3 are 0x01 to 0x08, VCFG0 is 0x10 and VCFG1 is
        /// 0x20.
        /// </summary>
        public Dictionary<string, bool> ADCON1_BITS = new Dictionary<string, bool>()
        {
            {"PCFG0", false},
            {"PCFG1",false},
            {"PCFG2",false},
            {"PCFG3",false},
            {"VCFG0",false},
            {"VCFG1",false},
            {"NONE6",false},
            {"NONE7",false}
        };

        public Dictionary<string, string> ADCON1_BITS_COMMENTS = new Dictionary<string, string>()
        {
            {"PCFG0","A/D Port Configuration Control bits"},
            {"PCFG1","A/D Port Configuration Control bits"},
            {"PCFG2","A/D Port Configuration Control bits"},
            {"PCFG3","A/D Port Configuration Control bits"},
            {"VCFG0","Positive Voltage Reference Configuration bit (Vref+/VDD)"},
            {"VCFG1","Negative Voltage Reference Configuration bit (Vref-/VSS)"},
            {"NONE6",""},
            {"NONE7",""}
        };

        /// <summary>
        /// Only the two VCFG entries carry state text; the PCFG bits are described as a group by
        /// the PCFG lookup table instead.
        /// </summary>
        public Dictionary<string, string> ADCON1_BITS_COMMENTS_TRUE = new Dictionary<string, string>()
        {
            {"PCFG0",""},
            {"PCFG1",""},
            {"PCFG2",""},
            {"PCFG3",""},
            {"VCFG0","Voltage Reference from Vref+ on AN3 (DON'T SAMPLE)"},
            {"VCFG1","Voltage Reference from Vref- on AN2 (DON'T SAMPLE)"},
            {"NONE6",""},
            {"NONE7",""}
        };

        public Dictionary<string, string> ADCON1_BITS_COMMENTS_FALSE = new Dictionary<string, string>()
        {
            {"PCFG0",""},
            {"PCFG1",""},
            {"PCFG2",""},
            {"PCFG3",""},
            {"VCFG0","Voltage Reference from VDD"},
            {"VCFG1","Voltage Reference from VSS"},
            {"NONE6",""},
            {"NONE7",""}
        };


        //************************************************
        // ADCON2         
        //************************************************

        public Dictionary<string, string> ADCON2_ACQT2_ACQT1_ACQT0 = new Dictionary<string, string>()
        {
            //ACQT2     ACQT1      ACQT0
            {"True_True_True","20 TAD"},
            {"True_True_False","16 TAD"},
            {"True_False_True","12 TAD"},
            {"True_False_False","8 TAD"},
            {"False_True_True","6 TAD"},
            {"False_True_False","4 TAD"},
            {"False_False_True","2 TAD"},   
            {"False_False_False","Manual - A/D FRC clock source is selected, a delay of one TCY (instruction cycle) is added before the A/D clock starts"}
        };

        /// <summary>
        /// Keys list ADCS2 first, so ADCS2, ADCS1, ADCS0 = 1, 1, 0 read as FOSC/64; two different
        /// keys map to the FRC source.
        /// </summary>
        public Dictionary<string, string> ADCON2_ADCS2_ADCS1_ADCS0 = new Dictionary<string, string>()
        {
            //ADCS2     ADCS1      ADCS0
            {"True_True_True","FRC (clock derived from A/D internal RC oscillator)"},
            {"True_True_False","FOSC/64"},
            {"True_False_True","FOSC/16"},
            {"True_False_False","FOSC/4"},
            {"False_True_True","FRC (clock derived from A/D internal RC oscillator)"},
            {"False_True_False","FOSC/32"},
            {"False_False_True","FOSC/8"},   
            {"False_False_False","FOSC/2"}
        };

        /// <summary>
        /// Bit weights by position: ADCS0 to ADCS2 are 0x01 to 0x04, ACQT0 to ACQT2 are 0x08 to
        /// 0x20, NONE6 is 0x40 and ADFM is 0x80. Example: ADCON2 = 0xA9 (128 + 32 + 8 + 1) sets
        /// ADFM, ACQT2, ACQT0 and ADCS0, which the lookups render as right justified, 12 TAD and
        /// FOSC/8.
        /// </summary>
        public Dictionary<string, bool> ADCON2_BITS = new Dictionary<string, bool>()
        {
            {"ADCS0", false},
            {"ADCS1",false},
            {"ADCS2",false},
            {"ACQT0",false},
            {"ACQT1",false},
            {"ACQT2",false},
            {"NONE6",false},
            {"ADFM",false}

        };

        public Dictionary<string, string> ADCON2_BITS_COMMENTS = new Dictionary<string, string>()
        {
            {"ADCS0","A/D Conversion Clock Select bits"},
            {"ADCS1","A/D Conversion Clock Select bits"},
            {"ADCS2","A/D Conversion Clock Select bits"},
            {"ACQT0","A/D Acquisition Time Select bits"},
            {"ACQT1","A/D Acquisition Time Select bits"},
            {"ACQT2","A/D Acquisition Time Select bits"},
            {"NONE6",""},
            {"ADFM","A/D Result Format Select bit"}
        };

        /// <summary>
        /// ADFM is the only bit with state text in this register; the grouped ACQT and ADCS bits
        /// are described by their lookup tables.
        /// </summary>
        public Dictionary<string, string> ADCON2_BITS_COMMENTS_TRUE = new Dictionary<string, string>()
        {
            {"ADCS0",""},
            {"ADCS1",""},
            {"ADCS2",""},
            {"ACQT0",""},
            {"ACQT1",""},
            {"ACQT2",""},
            {"NONE6",""},
            {"ADFM","Right Justified. Six (6) Most Significant bits of ADRESH are read as '0'"}
        };

        public Dictionary<string, string> ADCON2_BITS_COMMENTS_FALSE = new Dictionary<string, string>()
        {
            {"ADCS0",""},
            {"ADCS1",""},
            {"ADCS2",""},
            {"ACQT0",""},
            {"ACQT1",""},
            {"ACQT2",""},
            {"NONE6",""},
            {"ADFM","Left Justified. Six (6) Least Significant bits of ADRESL are read as '0'"}
        };

        /// <summary>
        /// Stored only through the ADRESH and ADRESL properties; the generated listing never embeds
        /// these values and shows the result reads as commented-out lines.
        /// </summary>
        private int _ADRESH = 0;
        private int _ADRESL = 0;

        /// <summary>
        /// Integer images of the control registers; each changes together with its bit map through
        /// the properties and the *_BIT_SET methods below.
        /// </summary>
        private int _ADCON0 = 0;
        private int _ADCON1 = 0;
        private int _ADCON2 = 0;

        /// <summary>
        /// Read only by Calculate_ADC_V0: at 3 or more the VCFG1 lines are emitted, at 4 or more
        /// VCFG0 as well, and above 1 a channel-limit note is added after the channel comment.
        /// </summary>
        public int NumberOfSelectedChanels = 0;
        public bool INSCOPE = false;

        //*************************ADC_V0_CLEAR**************************************************
        public void ADC_V0_CLEAR()
        {
            // Writes go to the backing fields directly, so the bit maps are not rewritten from the
            // zeroed values here.
            _ADRESH = 0;
            _ADRESL = 0;
            _ADCON0 = 0;
            _ADCON1 = 0;
            _ADCON2 = 0;
            INSCOPE = false;
        }

        //*************************ADRESH**************************************************
        public string ADRESH_CODE()
        {
            // Left side of a whole-register assignment, returned without a value or terminator for
            // the caller to complete.
            return "ADRESH = ";
        }

        public string ADRESH_COMMENT()
        {
            // Header comment line, already ending in CRLF so it can be appended directly to a
            // listing.
            return FS + "ADRESH: A/D Result Register High Byte" + CRLF;
        }

        public int ADRESH
        {
            get { return _ADRESH; }
            set
            {
                _ADRESH = value;
            }
        }
        //*************************ADRESL**************************************************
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
            set
            {
                _ADRESL = value;
            }
        }

        //*************************ADCON0**************************************************
        public string ADCON0_CODE()
        {
            // In Calculate_ADC_V0 this prefix is followed by CodeConversion.CodeType(ADCON0),
            // which supplies the value text.
            return "ADCON0 = ";
        }

        public string ADCON0_COMMENT()
        {
            return FS + "ADCON0: A/D Control Register 0" + CRLF;
        }

        public string ADCON0_CHS3_CHS2_CHS1_CHS0_COMMENT()
        {
            // Decodes the four channel-select bits through the lookup table by building a text key
            // from bool.ToString() values, highest bit first, joined with underscores.
            string COM_TXT = "";
            string CHS3_CHS2_CHS1_CHS0_BITS = "";

            bool CHS3 = false;
            bool CHS2 = false;
            bool CHS1 = false;
            bool CHS0 = false;

            // TryGetValue already fills the local, and the indexer then reads the same entry
            // again; the local ends up as the map's bool.
            if (ADCON0_BITS.TryGetValue("CHS3", out CHS3))
            {
                CHS3 = ADCON0_BITS["CHS3"];
            }
            if (ADCON0_BITS.TryGetValue("CHS2", out CHS2))
            {
                CHS2 = ADCON0_BITS["CHS2"];
            }
            if (ADCON0_BITS.TryGetValue("CHS1", out CHS1))
            {
                CHS1 = ADCON0_BITS["CHS1"];
            }
            if (ADCON0_BITS.TryGetValue("CHS0", out CHS0))
            {
                CHS0 = ADCON0_BITS["CHS0"];
            }
            // Example: CHS3..CHS0 = false, true, false, true gives "False_True_False_True" and the
            // line //Sampling Channel 5 (AN5). The three highest combinations map to empty text
            // and so still produce a bare // line.
            CHS3_CHS2_CHS1_CHS0_BITS = CHS3 + "_" + CHS2 + "_" + CHS1 + "_" + CHS0;
            // A key not found in the table leaves the result empty, so nothing is emitted for it.
            if (ADCON0_CHS3_CHS2_CHS1_CHS0.ContainsKey(CHS3_CHS2_CHS1_CHS0_BITS))
            {
                COM_TXT = FS + ADCON0_CHS3_CHS2_CHS1_CHS0[CHS3_CHS2_CHS1_CHS0_BITS] + CRLF;
            }
            return COM_TXT;
        }

        public int ADCON0
        {
            get { return _ADCON0; }
            set
            {
                // The integer is stored first and then unpacked so the bool map mirrors it; bits
                // above 0x80 are kept in the integer but have no map entry.
                _ADCON0 = value;
                ADCON0_BITS_SET(value);
            }
        }

        private void ADCON0_BITS_SET(int value)
        {
            // Walks the map in entry order with a mask that doubles each step (0x01, 0x02, up to
            // 0x80), setting each entry from its bit. Example: value 0x05 makes ADON and CHS0 true
            // and every other entry false.
            int bit = 0x01;
            for (int i = 0; i < ADCON0_BITS.Count; i++)
            {
                string bitname = ADCON0_BITS.ElementAt(i).Key;

                // Comparing with the mask equals a non-zero test because the mask has exactly one
                // bit set.
                if (bit == (value & bit))
                {
                    ADCON0_BITS[bitname] = true;
                }
                else
                {
                    ADCON0_BITS[bitname] = false;
                }
                bit <<= 1;
            }
        }

        public void ADCON0_BIT_SET(string bitName, bool state)
        {
            // Finds the bit's weight from its position in the map and sets or clears only that bit
            // in _ADCON0. Example: with _ADCON0 = 0x01, setting GODONE true gives 0x03, and then
            // clearing ADON gives 0x02.
            int bit = 0x01;
            for (int i = 0; i < ADCON0_BITS.Count; i++)
            {
                if (bitName == ADCON0_BITS.ElementAt(i).Key)
                {
                    if (state)
                    {
                        _ADCON0 = _ADCON0 | bit;
                    }
                    else
                    {
                        _ADCON0 = _ADCON0 & ~bit;
                    }
                }
                // The mask advances on every entry, matched or not, so it always equals the weight
                // of the current position.
                bit <<= 1;
            }
            // The bool map is updated after the integer, so both forms agree when the method
            // returns.
            ADCON0_BITS[bitName] = state;
        }

        public string ADCON0_BIT_COMMENT(string bitNameDescription)
        {
            // Returns a description line such as //A/D On bit, or an empty string for an unknown
            // name; the NONE entries give a bare // line.
            string bit_comment = "";
            if (ADCON0_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                bit_comment = FS + ADCON0_BITS_COMMENTS[bitNameDescription] + CRLF;
            }
            return bit_comment;
        }

        public string ADCON0_COMMENT(string bitNameState)
        {
            // Picks the set or cleared text by the bit's current bool. Example: ADON set gives
            // //A/D Converter module is enabled, and GODONE clear gives //A/D Idle.
            string bit_comment = "";
            if (ADCON0_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                bool state;
                ADCON0_BITS.TryGetValue(bitNameState, out state);

                if (state)
                {
                    bit_comment = FS + ADCON0_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                }
                else
                {
                    bit_comment = FS + ADCON0_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
                }
            }
            return bit_comment;
        }

        public string ADCON0_CODE(string bitNameState)
        {
            // Emits a single-bit assignment such as GODONE = 1; using the bit name as the target,
            // so the output relies on those names existing as bit symbols.
            string bit_code = "";

            if (ADCON0_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (ADCON0_BITS[bitNameState])
                {
                    bit_code = bitNameState + " = 1;" + CRLF;
                }
                else
                {
                    bit_code = bitNameState + " = 0;" + CRLF;
                }
            }
            return bit_code;
        }
        
        //*************************ADCON1**************************************************
        public string ADCON1_CODE()
        {
            // Paired in Calculate_ADC_V0 with CodeConversion.CodeType(ADCON1) to form the
            // whole-register line.
            return "ADCON1 = ";
        }

        public string ADCON1_COMMENT()
        {
            return FS + "ADCON1: A/D Control Register 1" + CRLF;
        }

        public string ADCON1_PCFG3_PCFG2_PCFG1_PCFG0_COMMENT()
        {
            // Decodes the four port-configuration bits with the same key scheme as the channel
            // lookup, highest bit first.
            string COM_TXT = "";
            string PCFG3_PCFG2_PCFG1_PCFG0_BITS = "";

            bool PCFG3 = false;
            bool PCFG2 = false;
            bool PCFG1 = false;
            bool PCFG0 = false;

            if (ADCON1_BITS.TryGetValue("PCFG3", out PCFG3))
            {
                PCFG3 = ADCON1_BITS["PCFG3"];
            }
            if (ADCON1_BITS.TryGetValue("PCFG2", out PCFG2))
            {
                PCFG2 = ADCON1_BITS["PCFG2"];
            }
            if (ADCON1_BITS.TryGetValue("PCFG1", out PCFG1))
            {
                PCFG1 = ADCON1_BITS["PCFG1"];
            }
            if (ADCON1_BITS.TryGetValue("PCFG0", out PCFG0))
            {
                PCFG0 = ADCON1_BITS["PCFG0"];
            }
            // Example: ADCON1 = 0x0D sets PCFG0, PCFG2 and PCFG3, giving "True_True_False_True"
            // and //A/D Port: AN12-AN2 as Digital AN1-AN0 as Analog. The three lowest combinations
            // all read as all-analog.
            PCFG3_PCFG2_PCFG1_PCFG0_BITS = PCFG3 + "_" + PCFG2 + "_" + PCFG1 + "_" + PCFG0;
            if (ADCON1_PCFG3_PCFG2_PCFG1_PCFG0.ContainsKey(PCFG3_PCFG2_PCFG1_PCFG0_BITS))
            {
                COM_TXT = FS + ADCON1_PCFG3_PCFG2_PCFG1_PCFG0[PCFG3_PCFG2_PCFG1_PCFG0_BITS] + CRLF;
            }
            return COM_TXT;
        }

        public int ADCON1
        {
            get { return _ADCON1; }
            set
            {
                // As for ADCON0, the integer is stored and then unpacked into ADCON1_BITS.
                _ADCON1 = value;
                ADCON1_BITS_SET(value);
            }
        }

        private void ADCON1_BITS_SET(int value)
        {
            // Same mask walk as ADCON0_BITS_SET; for instance, 0x30 sets VCFG0 and VCFG1 and
            // clears all four PCFG bits.
            int bit = 0x01;
            for (int i = 0; i < ADCON1_BITS.Count; i++)
            {
                string bitname = ADCON1_BITS.ElementAt(i).Key;

                if (bit == (value & bit))
                {
                    ADCON1_BITS[bitname] = true;
                }
                else
                {
                    ADCON1_BITS[bitname] = false;
                }
                bit <<= 1;
            }
        }

        public void ADCON1_BIT_SET(string bitName, bool state)
        {
            // Same position-based set or clear as ADCON0_BIT_SET; for instance, VCFG1 is at
            // position 5, so it toggles 0x20.
            int bit = 0x01;
            for (int i = 0; i < ADCON1_BITS.Count; i++)
            {
                if (bitName == ADCON1_BITS.ElementAt(i).Key)
                {
                    if (state)
                    {
                        _ADCON1 = _ADCON1 | bit;
                    }
                    else
                    {
                        _ADCON1 = _ADCON1 & ~bit;
                    }
                }
                bit <<= 1;
            }
            ADCON1_BITS[bitName] = state;
        }

        public string ADCON1_BIT_COMMENT(string bitNameDescription)
        {
            string bit_comment = "";
            if (ADCON1_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                // Description line for one ADCON1 bit, or empty when the name is not a key.
                bit_comment = FS + ADCON1_BITS_COMMENTS[bitNameDescription] + CRLF;
            }
            return bit_comment;
        }

        public string ADCON1_COMMENT(string bitNameState)
        {
            // Only VCFG0 and VCFG1 have state text, so any other known name gives a bare // line.
            string bit_comment = "";
            if (ADCON1_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                bool state;
                ADCON1_BITS.TryGetValue(bitNameState, out state);

                if (state)
                {
                    bit_comment = FS + ADCON1_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                }
                else
                {
                    bit_comment = FS + ADCON1_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
                }
            }
            return bit_comment;
        }

        public string ADCON1_CODE(string bitNameState)
        {
            string bit_code = "";

            if (ADCON1_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                // Emits a single-bit assignment from the current bool, for example VCFG0 = 1; when
                // that bit is set.
                if (ADCON1_BITS[bitNameState])
                {
                    bit_code = bitNameState + " = 1;" + CRLF;
                }
                else
                {
                    bit_code = bitNameState + " = 0;" + CRLF;
                }
            }
            return bit_code;
        }

        //*************************ADCON2**************************************************
        public string ADCON2_CODE()
        {
            // Paired with CodeConversion.CodeType(ADCON2) in the whole-register listing.
            return "ADCON2 = ";
        }

        public string ADCON2_COMMENT()
        {
            return FS + "ADCON2: A/D Control Register 2" + CRLF;
        }

        public string ADCON2_ACQT2_ACQT1_ACQT0_COMMENT()
        {
            // Decodes the acquisition-time bits, highest first. Example: ACQT2..ACQT0 = true,
            // false, false gives "True_False_False" and //8 TAD; all clear gives the
            // manual-acquisition text, which Calculate_ADC_V0 also answers with a wait note.
            string COM_TXT = "";
            string ACQT2_ACQT1_ACQT0_BITS = "";

            bool ACQT2 = false;
            bool ACQT1 = false;
            bool ACQT0 = false;

            if (ADCON2_BITS.TryGetValue("ACQT2", out ACQT2))
            {
                ACQT2 = ADCON2_BITS["ACQT2"];
            }
            if (ADCON2_BITS.TryGetValue("ACQT1", out ACQT1))
            {
                ACQT1 = ADCON2_BITS["ACQT1"];
            }
            if (ADCON2_BITS.TryGetValue("ACQT0", out ACQT0))
            {
                ACQT0 = ADCON2_BITS["ACQT0"];
            }
            ACQT2_ACQT1_ACQT0_BITS = ACQT2 + "_" + ACQT1 + "_" + ACQT0;
            if (ADCON2_ACQT2_ACQT1_ACQT0.ContainsKey(ACQT2_ACQT1_ACQT0_BITS))
            {
                COM_TXT = FS + ADCON2_ACQT2_ACQT1_ACQT0[ACQT2_ACQT1_ACQT0_BITS] + CRLF;
            }
            return COM_TXT;
        }

        public string ADCON2_ADCS2_ADCS1_ADCS0_COMMENT()
        {
            // Decodes the conversion-clock bits, highest first. Example: ADCS2..ADCS0 = true,
            // true, false gives //FOSC/64, and both 0,1,1 and 1,1,1 give the FRC source.
            string COM_TXT = "";
            string ADCS2_ADCS1_ADCS0_BITS = "";

            bool ADCS2 = false;
            bool ADCS1 = false;
            bool ADCS0 = false;

            if (ADCON2_BITS.TryGetValue("ADCS2", out ADCS2))
            {
                ADCS2 = ADCON2_BITS["ADCS2"];
            }
            if (ADCON2_BITS.TryGetValue("ADCS1", out ADCS1))
            {
                ADCS1 = ADCON2_BITS["ADCS1"];
            }
            if (ADCON2_BITS.TryGetValue("ADCS0", out ADCS0))
            {
                ADCS0 = ADCON2_BITS["ADCS0"];
            }
            ADCS2_ADCS1_ADCS0_BITS = ADCS2 + "_" + ADCS1 + "_" + ADCS0;
            if (ADCON2_ADCS2_ADCS1_ADCS0.ContainsKey(ADCS2_ADCS1_ADCS0_BITS))
            {
                COM_TXT = FS + ADCON2_ADCS2_ADCS1_ADCS0[ADCS2_ADCS1_ADCS0_BITS] + CRLF;
            }
            return COM_TXT;
        }

        public int ADCON2
        {
            get { return _ADCON2; }
            set
            {
                // Stores the integer, then unpacks it so that ADCON2_BITS matches.
                _ADCON2 = value;
                ADCON2_BITS_SET(value);
            }
        }

        private void ADCON2_BITS_SET(int value)
        {
            // Same mask walk as the other registers; 0xA9 leaves ADCS0, ACQT0, ACQT2 and ADFM
            // true.
            int bit = 0x01;
            for (int i = 0; i < ADCON2_BITS.Count; i++)
            {
                string bitname = ADCON2_BITS.ElementAt(i).Key;

                if (bit == (value & bit))
                {
                    ADCON2_BITS[bitname] = true;
                }
                else
                {
                    ADCON2_BITS[bitname] = false;
                }
                bit <<= 1;
            }
        }

        public void ADCON2_BIT_SET(string bitName, bool state)
        {
            // Position-based set or clear in _ADCON2; ADFM at position 7 toggles 0x80.
            int bit = 0x01;
            for (int i = 0; i < ADCON2_BITS.Count; i++)
            {
                if (bitName == ADCON2_BITS.ElementAt(i).Key)
                {
                    if (state)
                    {
                        _ADCON2 = _ADCON2 | bit;
                    }
                    else
                    {
                        _ADCON2 = _ADCON2 & ~bit;
                    }
                }
                bit <<= 1;
            }
            ADCON2_BITS[bitName] = state;
        }

        public string ADCON2_BIT_COMMENT(string bitNameDescription)
        {
            string bit_comment = "";
            if (ADCON2_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                // Description line for one ADCON2 bit; Calculate_ADC_V0 uses the ACQT0 and ADCS0
                // texts as headers for their whole groups.
                bit_comment = FS + ADCON2_BITS_COMMENTS[bitNameDescription] + CRLF;
            }
            return bit_comment;
        }

        public string ADCON2_COMMENT(string bitNameState)
        {
            // Picks the set or cleared text by the current bool; ADFM is the only bit whose texts
            // are not empty.
            string bit_comment = "";
            if (ADCON2_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                bool state;
                ADCON2_BITS.TryGetValue(bitNameState, out state);

                if (state)
                {
                    bit_comment = FS + ADCON2_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                }
                else
                {
                    bit_comment = FS + ADCON2_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
                }
            }
            return bit_comment;
        }

        public string ADCON2_CODE(string bitNameState)
        {
            string bit_code = "";

            // Emits a single-bit assignment from the current bool, for example ADFM = 1;.
            if (ADCON2_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (ADCON2_BITS[bitNameState])
                {
                    bit_code = bitNameState + " = 1;" + CRLF;
                }
                else
                {
                    bit_code = bitNameState + " = 0;" + CRLF;
                }
            }
            return bit_code;
        }

        /// <summary>
        /// Free text supplied by callers; both listings write it as a comment line right after the
        /// ADCON1 header.
        /// </summary>
        public string portConfigurationDisplay = "";


        //**************************Calculate_ADC_V0*********************************************
        public void Calculate_ADC_V0(bool byteBit)
        {
            //***************************************************
            string ADC_CONFIGURATION_CODE = "///////////// A/D /////////////" + CRLF;
            // Two listings share this banner: the bit-by-bit listing is always built, the
            // whole-register listing only when byteBit is true, and byteBit decides which one
            // becomes ADC_V0_CODE. Strings are immutable, so appending to one leaves the other
            // unchanged.
            string ADC_RE_CONFIGURATION_CODE = ADC_CONFIGURATION_CODE;
            //***************************************************
            ADCON0_BIT_SET("ADON", true);
            // ADON and GODONE are turned on in both the integer and the map before any text is
            // built, so later lines show the module enabled and a conversion started; the change
            // remains after the call.
            ADCON0_BIT_SET("GODONE", true);
            //***************************************************
            ADC_CONFIGURATION_CODE += this.ADCON1_COMMENT();
            // The display text is inserted as is, behind a // prefix.
            ADC_CONFIGURATION_CODE += FS + portConfigurationDisplay + CRLF;
            // Assignments for the four port-configuration bits, low bit first; their meaning is
            // carried by the display line above rather than by the PCFG lookup.
            ADC_CONFIGURATION_CODE += this.ADCON1_CODE("PCFG0");
            ADC_CONFIGURATION_CODE += this.ADCON1_CODE("PCFG1");
            ADC_CONFIGURATION_CODE += this.ADCON1_CODE("PCFG2");
            ADC_CONFIGURATION_CODE += this.ADCON1_CODE("PCFG3");
            
            // With fewer than 3 selected channels neither reference bit appears in this listing;
            // VCFG1 joins at 3, and VCFG0 also joins at 4.
            if(NumberOfSelectedChanels >= 3)
            {
                ADC_CONFIGURATION_CODE += this.ADCON1_BIT_COMMENT("VCFG1") + this.ADCON1_COMMENT("VCFG1")+ this.ADCON1_CODE("VCFG1");
            }

            if (NumberOfSelectedChanels >= 4)
            {
                ADC_CONFIGURATION_CODE += this.ADCON1_BIT_COMMENT("VCFG0") + this.ADCON1_COMMENT("VCFG0") + this.ADCON1_CODE("VCFG0");
            }
            //***************************************************

            
            ADC_CONFIGURATION_CODE += CRLF + this.ADCON0_COMMENT();
           
            // Decoded channel comment, taken from the CHS bits as they stand after the caller's
            // settings.
            ADC_CONFIGURATION_CODE += this.ADCON0_CHS3_CHS2_CHS1_CHS0_COMMENT();

            // Shown only when more than one channel is selected, giving NumberOfSelectedChanels as
            // the limit for CHS<3:0>.
            if (NumberOfSelectedChanels > 1)
            {
                ADC_CONFIGURATION_CODE = ADC_CONFIGURATION_CODE + "//NOTE : If you desiere to use any other chanels don't exceed : " +NumberOfSelectedChanels.ToString() + " for CHS<3:0>" + CRLF;
            }
            
            // Channel-select assignments, low bit first.
            ADC_CONFIGURATION_CODE += this.ADCON0_CODE("CHS0");
            ADC_CONFIGURATION_CODE += this.ADCON0_CODE("CHS1");
            ADC_CONFIGURATION_CODE += this.ADCON0_CODE("CHS2");
            ADC_CONFIGURATION_CODE += this.ADCON0_CODE("CHS3");


            //***************************************************
            ADC_CONFIGURATION_CODE += CRLF + this.ADCON2_COMMENT();
            // Result format: description, state text and the ADFM assignment.
            ADC_CONFIGURATION_CODE += this.ADCON2_BIT_COMMENT("ADFM") + this.ADCON2_COMMENT("ADFM") + this.ADCON2_CODE("ADFM");

            // The three ACQT bits share one description, so ACQT0's text serves as the group
            // header, followed by the decoded acquisition time.
            ADC_CONFIGURATION_CODE += this.ADCON2_BIT_COMMENT("ACQT0") + this.ADCON2_ACQT2_ACQT1_ACQT0_COMMENT();
            ADC_CONFIGURATION_CODE += this.ADCON2_CODE("ACQT0");
            ADC_CONFIGURATION_CODE += this.ADCON2_CODE("ACQT1");
            ADC_CONFIGURATION_CODE += this.ADCON2_CODE("ACQT2");

            // Same grouping for the clock-select bits: ADCS0's description, then the decoded clock
            // source.
            ADC_CONFIGURATION_CODE += this.ADCON2_BIT_COMMENT("ADCS0") + this.ADCON2_ADCS2_ADCS1_ADCS0_COMMENT();
            ADC_CONFIGURATION_CODE += this.ADCON2_CODE("ADCS0");
            ADC_CONFIGURATION_CODE += this.ADCON2_CODE("ADCS1");
            ADC_CONFIGURATION_CODE += this.ADCON2_CODE("ADCS2");
            //***************************************************
            ADC_CONFIGURATION_CODE = ADC_CONFIGURATION_CODE + CRLF + this.ADCON0_BIT_COMMENT("ADON") + this.ADCON0_COMMENT("ADON") + this.ADCON0_CODE("ADON");
            // All ACQT bits clear is the manual-acquisition setting, so a wait note goes between
            // enabling the module and starting the conversion.
            if ((!ADCON2_BITS["ACQT2"]) && (!ADCON2_BITS["ACQT1"]) && (!ADCON2_BITS["ACQT0"]))
            {
                ADC_CONFIGURATION_CODE = ADC_CONFIGURATION_CODE + CRLF + "//NOTE : Wait the required acquisition time" + CRLF;
            }
            // GODONE was forced on at the start of the method, so here it always reads as set,
            // with the in-progress text.
            ADC_CONFIGURATION_CODE = ADC_CONFIGURATION_CODE + this.ADCON0_BIT_COMMENT("GODONE") + this.ADCON0_COMMENT("GODONE") + this.ADCON0_CODE("GODONE");

            // Completion is left to the user, as a comment only.
            ADC_CONFIGURATION_CODE = ADC_CONFIGURATION_CODE + "//NOTE : Wait for A/D conversion to complete!" + CRLF +
            "//       By Polling for the GODONE bit to be cleared" + CRLF + "//       or Waiting for the A/D interrupt" + CRLF;

            ADC_CONFIGURATION_CODE = ADC_CONFIGURATION_CODE + "//Read A/D Result as Right/Left justify was selected" + CRLF;

            ADC_CONFIGURATION_CODE += this.ADRESH_COMMENT();
            // The reads are emitted commented out, with a placeholder target.
            ADC_CONFIGURATION_CODE = ADC_CONFIGURATION_CODE + "//X = ADRESH;" + CRLF;
            ADC_CONFIGURATION_CODE += this.ADRESL_COMMENT();
            ADC_CONFIGURATION_CODE = ADC_CONFIGURATION_CODE + "//X = ADRESL;" + CRLF;


            //***************************RE-CONFIGURE*****CHANGES*******************************************            
            if (byteBit)
            {
                // GODONE is cleared before ADCON0 is rendered as a whole byte, so that byte
                // enables the module without starting a conversion; the start comes from a
                // separate line further down.
                this.ADCON0_BIT_SET("GODONE", false);

                ADC_RE_CONFIGURATION_CODE += this.ADCON1_COMMENT();
                ADC_RE_CONFIGURATION_CODE += FS + portConfigurationDisplay + CRLF;

                // Unlike the bit listing, a reference line appears here only when its bit is set,
                // and only its state text is written, since the bit's value is already inside the
                // ADCON1 byte.
                if ((NumberOfSelectedChanels >= 3) && ADCON1_BITS["VCFG1"])
                {
                    ADC_RE_CONFIGURATION_CODE += this.ADCON1_COMMENT("VCFG1");                    
                }

                if ((NumberOfSelectedChanels >= 4) && ADCON1_BITS["VCFG0"])
                {
                    ADC_RE_CONFIGURATION_CODE += this.ADCON1_COMMENT("VCFG0");                    
                }

                // CodeConversion.CodeType supplies the value text after the "ADCON1 = " prefix.
                ADC_RE_CONFIGURATION_CODE += this.ADCON1_CODE() + CodeConversion.CodeType(ADCON1);

                ADC_RE_CONFIGURATION_CODE = ADC_RE_CONFIGURATION_CODE + CRLF + this.ADCON2_COMMENT();
                // Decoded acquisition time, clock source and result format stand in for the
                // individual ADCON2 bit lines.
                ADC_RE_CONFIGURATION_CODE += this.ADCON2_ACQT2_ACQT1_ACQT0_COMMENT();
                ADC_RE_CONFIGURATION_CODE += this.ADCON2_ADCS2_ADCS1_ADCS0_COMMENT();
                ADC_RE_CONFIGURATION_CODE += this.ADCON2_COMMENT("ADFM");

                ADC_RE_CONFIGURATION_CODE += this.ADCON2_CODE() + CodeConversion.CodeType(ADCON2);
                //************************ADCON0******************************************
                ADC_RE_CONFIGURATION_CODE = ADC_RE_CONFIGURATION_CODE + CRLF + this.ADCON0_COMMENT();
                // Same decoded channel comment as in the bit listing, computed from the CHS bits,
                // which this method does not change.
                ADC_RE_CONFIGURATION_CODE += this.ADCON0_CHS3_CHS2_CHS1_CHS0_COMMENT();

                if (NumberOfSelectedChanels > 1)
                {
                    ADC_RE_CONFIGURATION_CODE = ADC_RE_CONFIGURATION_CODE + "//NOTE : If you desiere to use any other chanels don't exceed : " + NumberOfSelectedChanels.ToString() + " for CHS<3:0>" + CRLF;
                }
                ADC_RE_CONFIGURATION_CODE += this.ADCON0_COMMENT("ADON");
                // ADCON0 is written after ADCON1 and ADCON2, holding ADON set and GODONE clear at
                // this point.
                ADC_RE_CONFIGURATION_CODE += this.ADCON0_CODE() + CodeConversion.CodeType(ADCON0);

                // Manual acquisition again gets a wait note, followed by a GODONE line that
                // reflects the bit's current state.
                if ((!ADCON2_BITS["ACQT2"]) && (!ADCON2_BITS["ACQT1"]) && (!ADCON2_BITS["ACQT0"]))
                {
                    ADC_RE_CONFIGURATION_CODE = ADC_RE_CONFIGURATION_CODE + CRLF + "//NOTE : Wait the required acquisition time" + CRLF;
                    ADC_RE_CONFIGURATION_CODE = ADC_RE_CONFIGURATION_CODE + this.ADCON0_BIT_COMMENT("GODONE") + this.ADCON0_COMMENT("GODONE") + this.ADCON0_CODE("GODONE");
                }

                
                // GODONE is set again, so the next line emits the conversion start and the object
                // ends with GODONE set, as in the other path.
                this.ADCON0_BIT_SET("GODONE", true);
                ADC_RE_CONFIGURATION_CODE = ADC_RE_CONFIGURATION_CODE + this.ADCON0_BIT_COMMENT("GODONE") + this.ADCON0_COMMENT("GODONE") + this.ADCON0_CODE("GODONE");
                

                // Same completion and result-read notes as in the bit listing.
                ADC_RE_CONFIGURATION_CODE = ADC_RE_CONFIGURATION_CODE + "//NOTE : Wait for A/D conversion to complete!" + CRLF +
                "//       By Polling for the GODONE bit to be cleared" + CRLF + "//       or Waiting for the A/D interrupt" + CRLF;

                ADC_RE_CONFIGURATION_CODE = ADC_RE_CONFIGURATION_CODE + "//Read A/D Result as Right/Left justify was selected" + CRLF;

                ADC_RE_CONFIGURATION_CODE += this.ADRESH_COMMENT();
                ADC_RE_CONFIGURATION_CODE = ADC_RE_CONFIGURATION_CODE + "//X = ADRESH;" + CRLF;
                ADC_RE_CONFIGURATION_CODE += this.ADRESL_COMMENT();
                ADC_RE_CONFIGURATION_CODE = ADC_RE_CONFIGURATION_CODE + "//X = ADRESL;" + CRLF;



                // With byteBit true, the whole-register listing is the output and the bit-by-bit
                // text built above is discarded.
                ADC_V0_CODE= ADC_RE_CONFIGURATION_CODE;
            }
            else
            {
                // With byteBit false, the bit-by-bit listing is the output and the register-value
                // branch is skipped entirely.
                ADC_V0_CODE = ADC_CONFIGURATION_CODE;
            }
        }
	}
}
