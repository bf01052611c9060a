/*
 * Models the control and result registers of an A/D converter and turns their settings into
 * commented C-style setup code. ADCON0 and ADCON1 are each kept twice: as an integer and as an
 * ordered name-to-bool map with one entry per bit, from bit 0 upward. The register properties
 * rebuild the map from the integer, and the *_BIT_SET methods change one bit in both forms. Text
 * tables keyed by bit name, or by joined bit states, supply the comment lines. Calculate_ADC_V1
 * reads the current values, turns ADON and GODONE on, and stores the listing in ADC_V1_CODE,
 * written either bit by bit or as whole-register writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelraRex
{
    public class ADC_V1
    {
        /////////////////////////////////////////////////////
        //// SPECIAL REGISTRES ////
        /////////////////////////////////////////////////////
        public double MainOSC = 0;
        public bool INSCOPE = false;		//This Subsystem/function is being used; use for auotmatic code.
        private int _ADRESH = 0;       // A/D Result High Register
        private int _ADRESL = 0;       // A/D Result Low Register
        /// <summary>
        /// Keep this value in step with ADCON0_BITS by writing through the ADCON0 property or
        /// ADCON0_BIT_SET, never by assigning it here alone.
        /// </summary>
        private int _ADCON0 = 0;       // A/D Control Register 0
        private int _ADCON1 = 0;       // A/D Control Register 1

        /////////////////////////////////////////////////////
        //// Extra Variables for Interaction with other systems ////
        /////////////////////////////////////////////////////
        public int PCFGoperationMode = 0;
        /////////////////////////////////////////////////////
        //// Setting The Registers Base Values ////
        /////////////////////////////////////////////////////
        public void ADC_V1_CLEAR()
        {
            // The backing fields are written directly, not through the properties, so the bit maps
            // keep their earlier states until a register property is assigned again.
            _ADRESH = 0;
            _ADRESL = 0;
            _ADCON0 = 0;
            _ADCON1 = 0;
            INSCOPE = false;
        }


        /////////////////////////////////////////////////////
        //// ADRESH
        /////////////////////////////////////////////////////
        public string ADRESH_CODE()
        {
            return "ADRESH = ";
        }


        public string ADRESH_COMMENT()
        {
            // FS is "//" and CRLF is "\r\n", so each *_COMMENT method returns one whole comment
            // line, for example "//ADRESH: A/D Result High Register" followed by a line break.
            return FS + "ADRESH: A/D Result High Register" + CRLF;
        }


        /// <summary>
        /// Stores the value as given, with no masking and no effect on any other register.
        /// </summary>
        public int ADRESH
        {
            get { return _ADRESH; }
            set { _ADRESH = value; }
        }

        /////////////////////////////////////////////////////
        //// ADRESL
        /////////////////////////////////////////////////////
        public string ADRESL_CODE()
        {
            return "ADRESL = ";
        }


        public string ADRESL_COMMENT()
        {
            return FS + "ADRESL: A/D Result Low Register" + CRLF;
        }


        public int ADRESL
        {
            get { return _ADRESL; }
            set { _ADRESL = value; }
        }

        /////////////////////////////////////////////////////
        //// ADCON0
        /////////////////////////////////////////////////////
        public Dictionary<string, string> ADCON0_CHS2_CHS1_CHS0 = new Dictionary<string, string>()
        {
            {"True_True_True","Channel 7 ,AN<7>"},
            {"True_True_False","Channel 6 ,AN<6>"},
            {"True_False_True","Channel 5 ,AN<5>"},
            {"True_False_False","Channel 4 ,AN<4>"},
            {"False_True_True","Channel 3 ,AN<3>"},
            {"False_True_False","Channel 2 ,AN<2>"},
            {"False_False_True","Channel 1 ,AN<1>"},
            {"False_False_False","Channel 0 ,AN<0>"}
        };


        /// <summary>
        /// Entry order is bit order: the first entry is bit 0 (ADON, mask 0x01) and the last is bit
        /// 7 (ADCS1, mask 0x80). For example, CHS0 is the fourth entry and so has mask 0x08.
        /// ADCON0_BITS_SET and ADCON0_BIT_SET walk the entries in this order, so reordering or
        /// inserting one shifts every bit after it.
        /// </summary>
        public Dictionary<string, bool> ADCON0_BITS = new Dictionary<string, bool>()
        {
                {"ADON",false},//(2)0-1
                {"NONE1",false},//1
                {"GODONE",false},//1
                {"CHS0",false},//1
                {"CHS1",false},//1
                {"CHS2",false},//1
                {"ADCS0",false},//1
                {"ADCS1",false} //(8)1-0
            };


        /// <summary>
        /// Besides holding the description text, this map's keys decide which names
        /// ADCON0_COMMENT(string) and ADCON0_CODE(string) accept; any other name yields an empty
        /// string.
        /// </summary>
        public Dictionary<string, string> ADCON0_BITS_COMMENTS = new Dictionary<string, string>()
        {
                {"ADON","A/D On bit"},//(2)0-1
                {"NONE1",""},//1
                {"GODONE","A/D Conversion Status bit"},//1
                {"CHS0","Analog Channel Select bits"},//1
                {"CHS1","Analog Channel Select bits"},//1
                {"CHS2","Analog Channel Select bits"},//1
                {"ADCS0","A/D Conversion Clock Select bits"},//1
                {"ADCS1","A/D Conversion Clock Select bits"}//(8)1-0
            };


        /// <summary>
        /// When an entry's text is empty, ADCON0_COMMENT(string) still returns a bare "//" line for
        /// that bit.
        /// </summary>
        public Dictionary<string, string> ADCON0_BITS_COMMENTS_TRUE = new Dictionary<string, string>()
        {
                {"ADON","A/D converter module is powered up"},//(2)0-1
                {"NONE1",""},//1
                {"GODONE","A/D conversion in progress (automatically cleared by hardware when the A/D conversion is complete)"},//1
                {"CHS0",""},//1
                {"CHS1",""},//1
                {"CHS2",""},//1
                {"ADCS0",""},//1
                {"ADCS1",""}//(8)1-0
            };


        public Dictionary<string, string> ADCON0_BITS_COMMENTS_FALSE = new Dictionary<string, string>()
        {
                {"ADON","A/D converter module is shut-off and consumes no operating current"},//(2)0-1
                {"NONE1",""},//1
                {"GODONE","A/D conversion not in progress"},//1
                {"CHS0",""},//1
                {"CHS1",""},//1
                {"CHS2",""},//1
                {"ADCS0",""},//1
                {"ADCS1",""}//(8)1-0
            };


        public string ADCON0_CODE()
        {
            return "ADCON0 = ";
        }


        public string ADCON0_COMMENT()
        {
            return FS + "ADCON0: A/D Control Register 0" + CRLF;
        }


        /// <summary>
        /// Reads the three channel-select states from the bit map, joins them as bool strings in
        /// CHS2, CHS1, CHS0 order, and looks up the channel text.
        /// </summary>
        public string ADCON0_CHS2_CHS1_CHS0_COMMENT()
        {
            string comment = "";
            string bitsKey = "";
            bool CHS2, CHS1, CHS0;
            // If a name is not in the map, TryGetValue leaves the out variable false, so that bit
            // counts as clear in the key.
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
            // bool.ToString gives "True" or "False", which matches the table keys. With CHS2 set,
            // CHS1 clear and CHS0 set, the key is "True_False_True" and the result is the "Channel
            // 5" line.
            bitsKey = CHS2.ToString() + "_" + CHS1.ToString() + "_" + CHS0.ToString();
            if (ADCON0_CHS2_CHS1_CHS0.ContainsKey(bitsKey))
            {
                comment = FS + ADCON0_CHS2_CHS1_CHS0[bitsKey] + CRLF;
            }
            return comment;
        }


        public int ADCON0
        {
            get
            {
                return _ADCON0;
            }

            // The full integer is kept, but only its low eight bits reach the map, because the
            // loop runs once per map entry.
            set
            {
                _ADCON0 = value;
                ADCON0_BITS_SET(value);
            }
        }


        /// <summary>
        /// Walks a one-bit mask from 0x01 to 0x80 across the map entries in order. For example,
        /// 0x29 sets bits 0, 3 and 5, so ADON, CHS0 and CHS2 become true and every other entry
        /// becomes false.
        /// </summary>
        private void ADCON0_BITS_SET(int value)
        {
            int bitF = 0x01;
            for (int i = 0; i < ADCON0_BITS.Count; i++)
            {
                string nameKey = ADCON0_BITS.ElementAt(i).Key;
                // The masked value equals the mask exactly when that single bit is 1.
                if (bitF == (value & bitF)) //if the bit has 1 value set to true
                {
                    ADCON0_BITS[nameKey] = true;
                }
                else   //if the bit has 0 value set to false
                {
                    ADCON0_BITS[nameKey] = false;
                }
                bitF <<= 1;
            }
        }


        /// <summary>
        /// Finds the position of the named entry while shifting the mask, then sets or clears that
        /// one bit in _ADCON0, leaving the other bits as they were. For example, ("GODONE", true)
        /// ORs in 0x04.
        /// </summary>
        public void ADCON0_BIT_SET(string bitName, bool state)
        {
            int bitF = 0x01;
            for (int i = 0; i < ADCON0_BITS.Count; i++)
            {
                if (bitName == ADCON0_BITS.ElementAt(i).Key)
                {
                    if (state)
                    {
                        _ADCON0 |= bitF;
                    }
                    else
                    {
                        _ADCON0 &= ~bitF;
                    }
                }
                bitF <<= 1;
            }
            // The map entry is written after the loop, so the map and the integer agree for any of
            // the eight listed names.
            ADCON0_BITS[bitName] = state;
        }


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
        /// Chooses between the set-state and clear-state texts using the bit's current value in
        /// ADCON0_BITS.
        /// </summary>
        public string ADCON0_COMMENT(string bitNameState)
        {
            string comment = "";
            if (ADCON0_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                bool valueState;
                ADCON0_BITS.TryGetValue(bitNameState, out valueState);
                if (valueState)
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
        /// Produces a single bit assignment such as "ADON = 1;" from the bit's current state in the
        /// map, for use in the bit-by-bit listing.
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

        /////////////////////////////////////////////////////
        //// ADCON1
        /////////////////////////////////////////////////////
        public Dictionary<string, string> ADCON1_PCFG3_PCFG2_PCFG1_PCFG0 = new Dictionary<string, string>()
        {
            {"True_True_True_True","A/D Port: AN<7:4 & 1> as Digital, AN<3:2> as Vref+/-, AN<0> as Analog "},
            {"True_True_True_False","A/D Port: AN<7:1> as Digital, AN<0> as Analog"},
            {"True_True_False_True","A/D Port: AN<7:4> as Digital, AN<3:2> as Vref+/-, AN<1:0> as Analog"},
            {"True_True_False_False","A/D Port: AN<7:5> as Digital, AN<3:2> as Vref+/-, AN<4 & 1:0> as Analog"},
            {"True_False_True_True","A/D Port: AN<7:6> as Digital, AN<3:2> as Vref+/-, AN<5:4 & 1:0> as Analog"},
            {"True_False_True_False","A/D Port: AN<7:6> as Digital, AN<3> as Vref+, AN<5:4 & 2:0> as Analog"},
            {"True_False_False_True","A/D Port: AN<7:6> as Digital, AN<5:0> as Analog"},
            {"True_False_False_False","A/D Port: AN<3:2> as Vref+/-, AN<7:4 & 1:0> as Analog"},
            {"False_True_True_True","A/D Port: AN<7:0> as Digital"},
            {"False_True_True_False","A/D Port: AN<7:0> as Digital"},
            {"False_True_False_True","A/D Port: AN<7:4 & 2> as Digital, AN<3> as Vref+, AN<1:0> as Analog"},
            {"False_True_False_False","A/D Port: AN<7:4 & 2> as Digital, AN<3 & 1:0> as Analog"},
            {"False_False_True_True","A/D Port: AN<7:5> as Digital, AN<3> as Vref+, AN<4 & 2:0> as Analog"},
            {"False_False_True_False","A/D Port: AN<7:5> as Digital, AN<4:0> as Analog"},
            {"False_False_False_True","A/D Port: AN<3> as Vref+, AN<7:4 & 2:0> as Analog"},
            {"False_False_False_False","A/D Port: AN<7:0> as Analog"}
        };


        /// <summary>
        /// Same bit-order rule as ADCON0_BITS: PCFG0 through PCFG3 are bits 0 to 3 (0x01 to 0x08),
        /// ADCS2 is bit 6 (0x40), and ADFM is bit 7 (0x80).
        /// </summary>
        public Dictionary<string, bool> ADCON1_BITS = new Dictionary<string, bool>()
        {
                {"PCFG0",false},//(2)0-1
                {"PCFG1",false},//1
                {"PCFG2",false},//1
                {"PCFG3",false},//1
                {"NONE4",false},//1
                {"NONE5",false},//1
                {"ADCS2",false},//1
                {"ADFM",false} //(8)1-0
            };


        public Dictionary<string, string> ADCON1_BITS_COMMENTS = new Dictionary<string, string>()
        {
                {"PCFG0","A/D Port Configuration Control bits"},//(2)0-1
                {"PCFG1","A/D Port Configuration Control bits"},//1
                {"PCFG2","A/D Port Configuration Control bits"},//1
                {"PCFG3","A/D Port Configuration Control bits"},//1
                {"NONE4",""},//1
                {"NONE5",""},//1
                {"ADCS2","A/D Conversion Clock Select bit"},//1
                {"ADFM","A/D Result Format Select bit"}//(8)1-0
            };


        public Dictionary<string, string> ADCON1_BITS_COMMENTS_TRUE = new Dictionary<string, string>()
        {
                {"PCFG0",""},//(2)0-1
                {"PCFG1",""},//1
                {"PCFG2",""},//1
                {"PCFG3",""},//1
                {"NONE4",""},//1
                {"NONE5",""},//1
                {"ADCS2",""},//1
                {"ADFM","Right Justified. Six (6) Most Significant bits of ADRESH are read as '0'"}//(8)1-0
            };


        public Dictionary<string, string> ADCON1_BITS_COMMENTS_FALSE = new Dictionary<string, string>()
        {
                {"PCFG0",""},//(2)0-1
                {"PCFG1",""},//1
                {"PCFG2",""},//1
                {"PCFG3",""},//1
                {"NONE4",""},//1
                {"NONE5",""},//1
                {"ADCS2",""},//1
                {"ADFM","Left Justified. Six (6) Least Significant bits of ADRESL are read as '0'"}//(8)1-0
            };
        /// <summary>
        /// The index is ADCS2*4 + ADCS1*2 + ADCS0. ADCS2 comes from ADCON1, while ADCS1 and ADCS0
        /// come from ADCON0, so the first four entries apply when ADCS2 is clear.
        /// </summary>
        private List<string> ADCS0_ADCS1_ADCS2_comments = new List<string>()
            {
                "FOSC/2", "FOSC/8", "FOSC/32", "FRC (clock derived from the internal A/D RC oscillator)",
                "FOSC/4", "FOSC/16", "FOSC/64", "FRC (clock derived from the internal A/D RC oscillator)" 
            };
        /// <summary>
        /// When not empty, this text replaces the PCFG table lookup as the port-configuration
        /// comment in both listing forms.
        /// </summary>
        public string portConfigurationDisplay = "";

        public string ADCON1_CODE()
        {
            return "ADCON1 = ";
        }


        public string ADCON1_COMMENT()
        {
            return FS + "ADCON1: A/D Control Register 1" + CRLF;
        }


        /// <summary>
        /// Works like ADCON0_CHS2_CHS1_CHS0_COMMENT, but joins four port-configuration bits in
        /// PCFG3, PCFG2, PCFG1, PCFG0 order.
        /// </summary>
        public string ADCON1_PCFG3_PCFG2_PCFG1_PCFG0_COMMENT()
        {
            string comment = "";
            string bitsKey = "";	//bool combination key
            bool PCFG3, PCFG2, PCFG1, PCFG0;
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
            // For example, with PCFG3, PCFG2 and PCFG1 set and PCFG0 clear, the key is
            // "True_True_True_False", which selects the line with AN<7:1> as digital and AN<0> as
            // analog.
            bitsKey = PCFG3.ToString() + "_" + PCFG2.ToString() + "_" + PCFG1.ToString() + "_" + PCFG0.ToString();
            if (ADCON1_PCFG3_PCFG2_PCFG1_PCFG0.ContainsKey(bitsKey))
            {
                comment = FS + ADCON1_PCFG3_PCFG2_PCFG1_PCFG0[bitsKey] + CRLF;
            }

            return comment;
        }


        public int ADCON1
        {
            get
            {
                return _ADCON1;
            }

            // As with ADCON0, the whole integer is stored and the low eight bits are copied into
            // ADCON1_BITS.
            set
            {
                _ADCON1 = value;
                ADCON1_BITS_SET(value);
            }
        }


        private void ADCON1_BITS_SET(int value)
        {
            int bitF = 0x01;
            for (int i = 0; i < ADCON1_BITS.Count; i++)
            {
                string nameKey = ADCON1_BITS.ElementAt(i).Key;
                if (bitF == (value & bitF)) //if the bit has 1 value set to true
                {
                    ADCON1_BITS[nameKey] = true;
                }
                else   //if the bit has 0 value set to false
                {
                    ADCON1_BITS[nameKey] = false;
                }
                bitF <<= 1;
            }
        }


        /// <summary>
        /// Sets or clears the named bit in _ADCON1 by its position in ADCON1_BITS; for example,
        /// ("ADFM", true) ORs in 0x80.
        /// </summary>
        public void ADCON1_BIT_SET(string bitName, bool state)
        {
            int bitF = 0x01;
            for (int i = 0; i < ADCON1_BITS.Count; i++)
            {
                if (bitName == ADCON1_BITS.ElementAt(i).Key)
                {
                    if (state)
                    {
                        _ADCON1 |= bitF;
                    }
                    else
                    {
                        _ADCON1 &= ~bitF;
                    }
                }
                bitF <<= 1;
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
        /// Only ADFM has non-empty state texts here, so the other accepted names give a bare "//"
        /// line.
        /// </summary>
        public string ADCON1_COMMENT(string bitNameState)
        {
            string comment = "";
            if (ADCON1_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                bool valueState;
                ADCON1_BITS.TryGetValue(bitNameState, out valueState);
                if (valueState)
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


        /// <summary>
        /// Returns, for example, "ADFM = 1;" when ADFM is set, or an empty string for a name not in
        /// ADCON1_BITS_COMMENTS.
        /// </summary>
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

        /// <summary>
        /// Builds the bit-by-bit listing in function_main. When byteBit is true, it instead builds
        /// the whole-register listing in temp_main, which starts from the same header line. Only
        /// one of the two is stored in ADC_V1_CODE.
        /// </summary>
        public void Calculate_ADC_V1(bool byteBit)
        {


            //A/D CONVERTER SET//
            string function_main = "///////////// A/D /////////////" + CRLF;
            string temp_main = function_main;
            // Index into ADCS0_ADCS1_ADCS2_comments, built from the clock-select bits before any
            // bits are changed below. For example, ADCS2 and ADCS1 set with ADCS0 clear gives 4 +
            // 2 = 6, which selects "FOSC/64".
            int control_variable = 0;

            //set control variable value
            if ((ADCON1 & 0x40) == 0x40)//ADCS2
            {
                // 0x40 is ADCS2, bit 6 of ADCON1.
                control_variable += 4;
            }
            if ((ADCON0 & 0x40) == 0x40)//ADCS0
            {
                // 0x40 in ADCON0 is ADCS0 and 0x80 is ADCS1, so the same mask stands for different
                // bits in the two registers.
                control_variable += 1;
            }
            if ((ADCON0 & 0x80) == 0x80)//ADCS1
            {
                control_variable += 2;
            }

            // These bits are set in both the integer and the map before any text is produced, so
            // the generated lines show ADON and GODONE as 1 and the ADCON0 value read later
            // includes them.
            ADCON0_BIT_SET("ADON", true);  //SET ON ADC
            ADCON0_BIT_SET("GODONE", true);//SET A/D OPERATION
            //ADCON1
            //Setting Configurations
            //Operation Mode and Port Configurations
            function_main += ADCON1_BIT_COMMENT("PCFG0");//PCFG0
            // The port text comes from portConfigurationDisplay when one is given; otherwise it
            // comes from the PCFG table lookup.
            if (portConfigurationDisplay != "") function_main += FS + portConfigurationDisplay + CRLF;
            else function_main += ADCON1_PCFG3_PCFG2_PCFG1_PCFG0_COMMENT();//PCFG3-PCFG0
            //CODE
            function_main += ADCON1_CODE("PCFG0");//PCFG0
            function_main += ADCON1_CODE("PCFG1");//PCFG1
            function_main += ADCON1_CODE("PCFG2");//PCFG2
            function_main += ADCON1_CODE("PCFG3");//PCFG3



            //Setting Configurations
            //Data Format / Justification
            function_main += ADCON1_BIT_COMMENT("ADFM") + ADCON1_COMMENT("ADFM") + ADCON1_CODE("ADFM");//ADFM


            //Code of other bit of ADCON1 //
            function_main += FS + ADCS0_ADCS1_ADCS2_comments[control_variable] + CRLF; //little comment
            // The clock-select assignments come from two registers: ADCS0 and ADCS1 from ADCON0,
            // and ADCS2 from ADCON1.
            function_main += ADCON0_CODE("ADCS0");//CADCS0
            function_main += ADCON0_CODE("ADCS1");//ADCS1
            function_main += ADCON1_CODE("ADCS2");//ADCS2

            //Setting Configurations
            //Analog Select
            function_main += ADCON0_CHS2_CHS1_CHS0_COMMENT();//CHS0-CHS2
            //CODE
            function_main += ADCON0_CODE("CHS0");//CHS0
            function_main += ADCON0_CODE("CHS1");//CHS1
            function_main += ADCON0_CODE("CHS2");//CHS2


            //Starting The Switch
            //Setting Switch Configurations
            //Switching Status
            function_main = function_main + CRLF + ADCON0_BIT_COMMENT("ADON") + ADCON0_COMMENT("ADON") + ADCON0_CODE("ADON");//ADON

            //Code of other bit of ADCON0 //
            function_main += CRLF + "//NOTE : Wait the required acquisition time" + CRLF; //little comment
            // GODONE is emitted after the ADON line and the acquisition-time note, matching the
            // order the generated code must run in: power up, wait, then start the conversion.
            function_main += ADCON0_BIT_COMMENT("GODONE") + ADCON0_COMMENT("GODONE") + ADCON0_CODE("GODONE");//GODONE


            //Starting To Convert
            //Converting Status
            function_main += "//NOTE : Wait for A/D conversion to complete!" + CRLF + "//       By Polling for the GODONE bit to be cleared" + CRLF + "//       or Waiting for the A/D interrupt" + CRLF;

            function_main += "//Read A/D Result as Right/Left justify was selected" + CRLF;
            //ADRESH
            function_main = function_main + ADRESH_COMMENT();
            // The result reads are written as commented-out lines, so the listing only shows where
            // the result is read.
            function_main = function_main + "//X = ADRESH;" + CRLF;
            //ADRESL
            function_main = function_main + ADRESL_COMMENT();
            function_main = function_main + "//X = ADRESL;" + CRLF;


            //-------if it was inside byte code show the small code  -----//
            if (byteBit)
            {

                // GODONE is cleared here so the ADCON0 value written in full below has ADON set
                // but GODONE clear, which starts the converter without yet starting a conversion.
                ADCON0_BIT_SET("GODONE", false);
                //Setting Configurations
                //Operation Mode and Port Configurations
                temp_main = temp_main + ADCON1_COMMENT();
                if (portConfigurationDisplay != "") temp_main += FS + portConfigurationDisplay + CRLF;
                else temp_main += ADCON1_PCFG3_PCFG2_PCFG1_PCFG0_COMMENT();//PCFG3-PCFG0
                temp_main += ADCON1_COMMENT("ADFM");//ADFM
                //CODE
                temp_main = temp_main + ADCON1_CODE() + CodeConversion.CodeType(ADCON1);//ADCON1
                temp_main = temp_main + CRLF + ADCON0_COMMENT();

                //Setting Configurations
                //Data Format / Justification
                //Setting Configurations
                //Port Configurations
                temp_main = temp_main + FS + ADCS0_ADCS1_ADCS2_comments[control_variable] + CRLF; //little comment
                // The channel text is read from the map, which ADCON0_BIT_SET keeps matching the
                // integer written below.
                temp_main += ADCON0_CHS2_CHS1_CHS0_COMMENT();//CHS0-CHS2
                //Setting Switch Configurations
                //Switching Status
                temp_main += ADCON0_COMMENT("ADON");//ADON
                temp_main = temp_main + ADCON0_CODE() + CodeConversion.CodeType(ADCON0); //ADCON0
                //Code In Hex
                temp_main = temp_main + CRLF + "//NOTE : Wait the required acquisition time" + CRLF;
                // GODONE is set again so the separate GODONE line reads 1, and both paths leave
                // the object with GODONE set.
                ADCON0_BIT_SET("GODONE", true);


                //Starting The Switch
                temp_main += ADCON0_BIT_COMMENT("GODONE") + ADCON0_COMMENT("GODONE") + ADCON0_CODE("GODONE");//  GODONE
                                                                                                              // Converting Status
                temp_main = temp_main + "//NOTE : Wait for A/D conversion to complete!" + CRLF + "//       By Polling for the GODONE bit to be cleared" + CRLF + "//       or Waiting for the A/D interrupt" + CRLF;

                temp_main = temp_main + "//Read A/D Result as Right/Left justify was selected" + CRLF;
                //ADRESH
                temp_main = temp_main + ADRESH_COMMENT();
                temp_main = temp_main + "//X = ADRESH;" + CRLF;
                //ADRESL
                temp_main = temp_main + ADRESL_COMMENT();
                temp_main = temp_main + "//X = ADRESL;" + CRLF;

                // Only this whole-register text is stored; the bit-by-bit text built above is
                // discarded in this path.
                ADC_V1_CODE = temp_main;
            }
            else ADC_V1_CODE = function_main;
        }
        string CRLF = "\r\n";
        string SCCRLF = ";\r\n";
        string FS = "//";
        /// <summary>
        /// Holds the listing from the last Calculate_ADC_V1 call; it stays empty until the first
        /// call.
        /// </summary>
        public string ADC_V1_CODE = "";
    }
}
