/*
 * Models an A/D converter's two control registers and its result register as integers, with each
 * control register mirrored by a map of bit name to bool, and turns that state into text for
 * generated C-style code. Writing ADCON0 or ADCON1 as a whole splits the value into its bit map.
 * ADCON0_BIT_SET and ADCON1_BIT_SET change one bit in both the integer and the map, so the two
 * views stay in step. The comment and code helpers read the maps to build '//' description lines
 * and 'NAME = 0;' or 'NAME = 1;' statements. Calculate_ADC_V4 turns the converter on and starts a
 * conversion in memory, then stores a bit-by-bit or whole-register listing in ADC_V4_CODE.
 */
using System.Collections.Generic;
using System.Linq;

namespace SelraRex
{
    public class ADC_V4
    {
        public double MainOSC = 0;
        public bool INSCOPE = false;
        public int PCFGoperationMode;
        /// <summary>
        /// Every generated line ends with this carriage return and line feed pair.
        /// </summary>
        private string CRLF = "\r\n";
        private string SCCRLF = ";\r\n";
        /// <summary>
        /// Prefix that makes each generated description line a '//' comment in the output.
        /// </summary>
        private string FS = "//";
        /// <summary>
        /// Holds the last listing built by Calculate_ADC_V4, and stays empty until that method
        /// runs.
        /// </summary>
        public string ADC_V4_CODE = "";
   //ADRES: A/D Result Register Byte
       
        int _ADRES = 0;
        public void ADC_V4_CLEAR()
        {
            _ADRES = 0;
            _ADCON0 = 0;
            _ADCON1 = 0;
            INSCOPE = false;
        }



        /// <summary>
        /// Returns only the left side of an assignment; the value is not appended here.
        /// </summary>
        public string ADRES_CODE()
        {
            return "ADRES = ";
        }

        public string ADRES_COMMENT()
        {
            return FS + "ADRES: A/D Result Register" + CRLF;
        }

        /// <summary>
        /// Plain stored value with no bit map behind it; the listings only mention ADRES in comment
        /// text.
        /// </summary>
        public int ADRES
        {
             get { return _ADRES; }
            set{ _ADRES = value; }
        }

    //ADCON0: A/D Control Register 0
        int _ADCON0 = 0;
        /// <summary>
        /// Keys are ADCS1 then ADCS0, written as bool.ToString() and joined by '_', which matches
        /// the key built in ADCON0_ADCS1_ADCS0_COMMENT. For example, ADCS1 set and ADCS0 clear
        /// gives 'True_False'.
        /// </summary>
        public Dictionary<string,string> ADCON0_ADCS1_ADCS0 = new Dictionary<string,string>(){
            { "True_True" , "FRC (clock derived from the internal A/D module RC oscillator)" },
			{ "True_False" ,"FOSC/32" },
			{ "False_True" , "FOSC/8" },
			{ "False_False" , "FOSC/2" },
		};
        /// <summary>
        /// Keys run CHS2_CHS1_CHS0, and read as binary they equal the channel number; for example
        /// 'True_False_True' is 101, which is channel 5.
        /// </summary>
        public Dictionary<string,string> ADCON0_CHS2_CHS1_CHS0 = new Dictionary<string,string>(){
            {"True_True_True","Channel 7, AN<7>"},
			{"True_True_False", "Channel 6, AN<6>"},
			{"True_False_True" , "Channel 5, AN<5>"},
			{"True_False_False" , "Channel 4, AN<4>"},
			{"False_True_True" , "Channel 3, AN<3>"},
			{"False_True_False" , "Channel 2, AN<2>"},
			{"False_False_True" , "Channel 1, AN<1>"},
			{"False_False_False" , "Channel 0, AN<0>"},
		};

        /// <summary>
        /// The position of each key sets its bit in ADCON0_BITS_SET and ADCON0_BIT_SET. The first
        /// key, ADON, is bit 0 with mask 1, and the eighth, ADCS1, is bit 7 with mask 128.
        /// </summary>
        public Dictionary<string,bool> ADCON0_BITS = new Dictionary<string,bool>(){
              {"ADON",false},{"NONE1",false},{"GODONE",false},{"CHS0",false},{"CHS1",false},{"CHS2",false},{"ADCS0",false},{"ADCS1",false},
	    };

        /// <summary>
        /// Generic description for each bit. The keys match ADCON0_BITS, so the ContainsKey check
        /// in the helpers also guards the later bit lookups.
        /// </summary>
        public Dictionary<string,string> ADCON0_BITS_COMMENTS = new Dictionary<string,string>(){
             {"ADON","A/D On bit"},{"NONE1",""},{"GODONE","A/D Conversion Status bit"},{"CHS0","Analog Channel Select bits"},{"CHS1","Analog Channel Select bits"},{"CHS2","Analog Channel Select bits"},
			{"ADCS0","A/D Conversion Clock Select bits"},{"ADCS1","A/D Conversion Clock Select bits"},
		};
        /// <summary>
        /// Text for a set bit. The multi-bit fields have empty entries because their meaning comes
        /// from the group tables instead.
        /// </summary>
        public Dictionary<string,string> ADCON0_BITS_COMMENTS_TRUE = new Dictionary<string,string>(){
          {"ADON","A/D converter module is operating"},{"NONE1",""},{"GODONE","A/D conversion in progress (setting this bit starts the A/D conversion)"},{"CHS0",""},{"CHS1",""},{"CHS2",""},
			{"ADCS0",""},{"ADCS1",""},
		};
        public Dictionary<string,string> ADCON0_BITS_COMMENTS_FALSE = new Dictionary<string,string>(){
            {"ADON","A/D converter module is shut-off and consumes no operating current"},{"NONE1",""},{"GODONE","A/D conversion not in progress (this bit is automatically cleared by hardware when the A/D conversion is complete)"},{"CHS0",""},{"CHS1",""},{"CHS2",""},
			{"ADCS0",""},{"ADCS1",""},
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
        /// Reads ADCS1 and ADCS0 from the bit map, each defaulting to false if absent, and looks up
        /// the combined key. For example, 'False_True' returns '//FOSC/8' plus a line break. A key
        /// not in the table gives an empty string.
        /// </summary>
        public string ADCON0_ADCS1_ADCS0_COMMENT()
        {

            string registerText = "";
            string CON0 = "";
            bool BIT1 = false;
            bool BIT0 = false;


            if (ADCON0_BITS.TryGetValue("ADCS1", out BIT1))
            {
                BIT1 = ADCON0_BITS["ADCS1"];
            }

            if (ADCON0_BITS.TryGetValue("ADCS0", out BIT0))
            {
                BIT0 = ADCON0_BITS["ADCS0"];
            }
            CON0 = BIT1.ToString() + "_" + BIT0.ToString();
            if (ADCON0_ADCS1_ADCS0.ContainsKey(CON0))
            {
                registerText = FS + ADCON0_ADCS1_ADCS0[CON0] + CRLF;
            }

            return registerText;
        }

        /// <summary>
        /// Same lookup as the clock bits, with three bits. For example, CHS2 clear, CHS1 set and
        /// CHS0 set build 'False_True_True', which gives '//Channel 3, AN&lt;3&gt;'.
        /// </summary>
        public string ADCON0_CHS2_CHS1_CHS0_COMMENT()
        {

            string registerText = "";
            string CON0 = "";
            bool BIT2 = false;
            bool BIT1 = false;
            bool BIT0 = false;

            if (ADCON0_BITS.TryGetValue("CHS2", out BIT2))
            {
                BIT2 = ADCON0_BITS["CHS2"];
            }
            if (ADCON0_BITS.TryGetValue("CHS1", out BIT1))
            {
                BIT1 = ADCON0_BITS["CHS1"];
            }
            if (ADCON0_BITS.TryGetValue("CHS0", out BIT0))
            {
                BIT0 = ADCON0_BITS["CHS0"];
            }

            CON0 = BIT2.ToString() + "_" + BIT1.ToString() + "_" + BIT0.ToString();
            if (ADCON0_CHS2_CHS1_CHS0.ContainsKey(CON0))
            {
                registerText = FS + ADCON0_CHS2_CHS1_CHS0[CON0] + CRLF;
            }

            return registerText;
        }

        /// <summary>
        /// The setter also splits the value into ADCON0_BITS so the comment and code helpers see
        /// the new bits; only the low eight bits are examined.
        /// </summary>
        public int ADCON0
        {
            get{ return _ADCON0; }
            set
            {
                _ADCON0 = value;
                ADCON0_BITS_SET(value);
            }
        }

        /// <summary>
        /// Walks the keys in order with a mask that doubles each step (1, 2, 4 up to 128), setting
        /// each entry to whether that bit is set in value. For example, 69 (64+4+1) sets ADON,
        /// GODONE and ADCS0, so the clock key reads 'False_True'.
        /// </summary>
        void ADCON0_BITS_SET(int value)
        {
            int bit = 1;
            for (int i = 0; i < ADCON0_BITS.Count; i++)
            {
                string bitname = ADCON0_BITS.ElementAt(i).Key;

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

        /// <summary>
        /// Finds the key's position with the same doubling mask and sets or clears that bit in
        /// _ADCON0 directly, bypassing the ADCON0 setter, then records the state in the map. For
        /// example, starting from 0, setting ADON and then GODONE gives 1 and then 5.
        /// </summary>
        public void ADCON0_BIT_SET(string bitName , bool state)
        {
            int bit = 1;
            for (int i = 0; i < ADCON0_BITS.Count; i++)
            {
                if (bitName == ADCON0_BITS.ElementAt(i).Key)
                {
                    if (state)
                    {
                        _ADCON0 |= bit;
                    }
                    else
                    {
                        _ADCON0 &= ~bit;
                    }
                }
                bit <<= 1;
            }
            ADCON0_BITS[bitName] = state;
        }

        /// <summary>
        /// Returns the generic description line for one bit, or an empty string for a name that is
        /// not in the map.
        /// </summary>
        public string ADCON0_BIT_COMMENT(string bitNameDescription)
        {
            string registerText = "";
            if (ADCON0_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {

                registerText = FS + ADCON0_BITS_COMMENTS[bitNameDescription]+ CRLF;

            }
            return registerText;
        }

        /// <summary>
        /// Chooses the set or clear text for one bit from its current map value, and returns an
        /// empty string for unknown names. For multi-bit fields the chosen text is empty, so only
        /// '//' and a line break come back.
        /// </summary>
        public string ADCON0_COMMENT(string bitNameState)
        {

            string registerText = "";
            if (ADCON0_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                bool state;
                ADCON0_BITS.TryGetValue(bitNameState, out state);
                if (state)
                {
                    registerText = FS + ADCON0_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                }
                else
                {
                    registerText = FS + ADCON0_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
                }
            }
            return registerText;
        }

        /// <summary>
        /// Emits a single-bit assignment such as 'ADON = 1;' from the map, or an empty string for
        /// names not in the comment map. The overload with no arguments returns only the 'ADCON0 =
        /// ' prefix.
        /// </summary>
        public string ADCON0_CODE(string bitNameState)
        {

            string registerText = "";
            if (ADCON0_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (ADCON0_BITS[bitNameState])
                {
                    registerText = bitNameState + " = 1;" + CRLF;
                }
                else
                {
                    registerText = bitNameState + " = 0;" + CRLF;
                }
            }
            return registerText;
        }

    //ADCON1: A/D Control Register
        int _ADCON1 = 0;
        /// <summary>
        /// Uses the same key scheme as the ADCON0 tables, ordered PCFG2_PCFG1_PCFG0; both keys
        /// starting 'True_True' describe all pins as digital.
        /// </summary>
        public Dictionary<string,string> ADCON1_PCFG2_PCFG1_PCFG0 = new Dictionary<string,string>(){
            {"True_True_True","A/D Port: AN<7:0> as Digital"},
			{"True_True_False" , "A/D Port: AN<7:0> as Digital"},
			{"True_False_True" ,"A/D Port: AN<7:4> & AN<2> as Digital, AN<3> as Vref, AN<1:0> as Analog"},
			{"True_False_False" , "A/D Port: AN<7:4> & AN<2> as Digital, AN<3> & AN<1:0> as Analog"},
			{"False_True_True" ,"A/D Port: AN<7:5> as Digital, AN<3> as Vref, AN<4> & AN<2:0> as Analog"},
			{"False_True_False" ,"A/D Port: AN<7:5> as Digital, AN<4:0> as Analog"},
			{"False_False_True" ,"A/D Port: AN<7:4> &  AN<2:0>  Analog, AN<3> as Vref"},
			{"False_False_False" , "A/D Port: AN<7:0> as Analog"},
		};

        /// <summary>
        /// Only PCFG0 to PCFG2 (bits 0 to 2) carry meaning. With the five NONE keys the map has
        /// eight entries, so the splitting loop covers bits 0 to 7.
        /// </summary>
        public Dictionary<string,bool> ADCON1_BITS = new Dictionary<string,bool>(){
                {"PCFG0",false},{"PCFG1",false},{"PCFG2",false},{"NONE3",false},{"NONE4",false},{"NONE5",false},
			    {"NONE6",false},{"NONE7",false},
		};

        public Dictionary<string,string> ADCON1_BITS_COMMENTS = new Dictionary<string,string>(){
               {"PCFG0","A/D Port Configuration Control bits"},{"PCFG1","A/D Port Configuration Control bits"},{"PCFG2","A/D Port Configuration Control bits"},{"NONE3",""},{"NONE4",""},{"NONE5",""},
			   {"NONE6",""},{"NONE7",""},
		};
        public Dictionary<string,string> ADCON1_BITS_COMMENTS_TRUE = new Dictionary<string,string>(){
            {"PCFG0",""},{"PCFG1",""},{"PCFG2",""},{"NONE3",""},{"NONE4",""},{"NONE5",""},{"NONE6",""},
			{"NONE7",""},
		};
        public Dictionary<string,string> ADCON1_BITS_COMMENTS_FALSE = new Dictionary<string,string>(){
            {"PCFG0",""},{"PCFG1",""},{"PCFG2",""},{"NONE3",""},{"NONE4",""},{"NONE5",""},{"NONE6",""},{"NONE7",""},
		};


        public string ADCON1_CODE()
        {
            return "ADCON1 = ";
        }


        public string ADCON1_COMMENT()
        {
            return FS + "ADCON1: A/D Control Register" + CRLF;
        }


        /// <summary>
        /// For example, ADCON1 = 6 sets PCFG1 and PCFG2 and leaves PCFG0 clear, which builds
        /// 'True_True_False' and so the all-digital description.
        /// </summary>
        public string ADCON1_PCFG2_PCFG1_PCFG0_COMMENT()
        {

            string registerText = "";
            string CON1 = "";
            bool _PCFG2 = false;
            bool _PCFG1 = false;
            bool _PCFG0 = false;


            if (ADCON1_BITS.TryGetValue("PCFG2", out _PCFG2))
            {
                _PCFG2 = ADCON1_BITS["PCFG2"];
            }
            if (ADCON1_BITS.TryGetValue("PCFG1", out _PCFG1))
            {
                _PCFG1 = ADCON1_BITS["PCFG1"];
            }
            if (ADCON1_BITS.TryGetValue("PCFG0", out _PCFG0))
            {
                _PCFG0 = ADCON1_BITS["PCFG0"];
            }

            CON1 = _PCFG2.ToString() + "_" + _PCFG1.ToString() + "_" + _PCFG0.ToString();
            if (ADCON1_PCFG2_PCFG1_PCFG0.ContainsKey(CON1))
            {
                registerText = FS + ADCON1_PCFG2_PCFG1_PCFG0[CON1] + CRLF;
            }

            return registerText;
        }

        /// <summary>
        /// The setter splits the value into ADCON1_BITS just as the ADCON0 setter does.
        /// </summary>
        public int ADCON1
        {
            get{ return _ADCON1; }
            set{ 
				_ADCON1 = value;
            ADCON1_BITS_SET(value); 
			}
        }


        /// <summary>
        /// Mirrors ADCON0_BITS_SET. For value 6: 6&amp;1 is 0, so PCFG0 is false; 6&amp;2 is 2, so
        /// PCFG1 is true; 6&amp;4 is 4, so PCFG2 is true.
        /// </summary>
        void ADCON1_BITS_SET(int value)
        {
            int bit = 1;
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

        /// <summary>
        /// Mirrors ADCON0_BIT_SET. For example, setting PCFG2 true on a register of 0 gives 4.
        /// </summary>
        public void ADCON1_BIT_SET(string bitName, bool state)
        {
            int bit = 1;
            for (int i = 0; i < ADCON1_BITS.Count; i++)
            {
                if (bitName == ADCON1_BITS.ElementAt(i).Key)
                {
                    if (state)
                    {
                        _ADCON1 |= bit;
                    }
                    else
                    {
                        _ADCON1 &= ~bit;
                    }
                }
                bit <<= 1;
            }
            ADCON1_BITS[bitName] = state;
        }

        public string ADCON1_BIT_COMMENT(string bitNameDescription)
        {
            string registerText = "";
            if (ADCON1_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {

                registerText = FS + ADCON1_BITS_COMMENTS[bitNameDescription] + CRLF;

            }
            return registerText;
        }

        /// <summary>
        /// Every ADCON1 set and clear text is empty, so any known name returns just '//' and a line
        /// break.
        /// </summary>
        public string ADCON1_COMMENT(string bitNameState)
        {

            string registerText = "";
            if (ADCON1_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                bool state;
                ADCON1_BITS.TryGetValue(bitNameState, out state);
                if (state)
                {
                    registerText = FS + ADCON1_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                }
                else
                {
                    registerText = FS + ADCON1_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
                }
            }
            return registerText;
        }

        public string ADCON1_CODE(string bitNameState)
        {

            string registerText = "";
            if (ADCON1_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (ADCON1_BITS[bitNameState])
                {
                    registerText = bitNameState + " = 1;" + CRLF;
                }
                else
                {
                    registerText = bitNameState + " = 0;" + CRLF;
                }
            }
            return registerText;
        }

        /// <summary>
        /// When this is not empty, it replaces the PCFG table description in both listings.
        /// </summary>
        public string portConfigurationDisplay = "";
        /// <summary>
        /// Builds the A/D setup listing and stores it in ADC_V4_CODE. When byteBit is true the
        /// listing uses whole-register assignments formatted by CodeConversion.CodeType; when false
        /// it uses one assignment per bit. The bit-by-bit text is built in every call, while the
        /// whole-register text is assembled only when byteBit is true.
        /// </summary>
        public void Calculate_ADC_V4(bool byteBit)
        {
            string com1 = "///////////// A/D /////////////" + CRLF;
            string com2 = com1;


            //-------- WORK IN MEMORY 
            ADCON0_BIT_SET("ADON", true);
            // Both bits are set before any text is built, so every later read shows ADON and
            // GO/DONE as 1; these changes stay in _ADCON0 after the call.
            ADCON0_BIT_SET("GODONE", true);

            // The PCFG0 description also serves PCFG1 and PCFG2, since all three share the same
            // text.
            com1 += ADCON1_BIT_COMMENT("PCFG0");
            if (portConfigurationDisplay != "")
            {
                com1 +=  FS + portConfigurationDisplay + CRLF;
            }
            else
            {
                com1 += ADCON1_PCFG2_PCFG1_PCFG0_COMMENT();
            }
            // Port configuration bits come first, from low to high, then the clock and channel
            // fields.
            com1 += ADCON1_CODE("PCFG0");
            com1 += ADCON1_CODE("PCFG1");
            com1 += ADCON1_CODE("PCFG2");
            com1 += ADCON0_ADCS1_ADCS0_COMMENT();
            com1 += ADCON0_CODE("ADCS0");
            com1 += ADCON0_CODE("ADCS1");
            com1 += ADCON0_CHS2_CHS1_CHS0_COMMENT();
            com1 += ADCON0_CODE("CHS0");
            com1 += ADCON0_CODE("CHS1");
            com1 += ADCON0_CODE("CHS2");
            // ADON is written before GODONE, with an acquisition-wait note between them, because
            // setting GODONE starts the conversion.
            com1 += CRLF + ADCON0_BIT_COMMENT("ADON") + ADCON0_COMMENT("ADON") + ADCON0_CODE("ADON");
            com1 += CRLF + "//NOTE : Wait the required acquisition time" + CRLF;
            com1 += ADCON0_BIT_COMMENT("GODONE") + ADCON0_COMMENT("GODONE") + ADCON0_CODE("GODONE");

            com1 += "//NOTE : Wait for A/D conversion to complete!" + CRLF;
            com1 += "//       By Polling for the GODONE bit to be cleared" + CRLF;
            com1 += "//       or Waiting for the A/D interrupt" + CRLF;
            com1 += ADRES_COMMENT();
            com1 += "//X = ADRES;" + CRLF;

            if (byteBit == true)
            {
                // GO/DONE is cleared before the whole ADCON0 value is formatted, so that
                // assignment turns the converter on without starting a conversion. For example,
                // with only ADON and GODONE set, ADCON0 formats as 1 rather than 5.
                ADCON0_BIT_SET("GODONE", false);
                com2 += ADCON1_COMMENT();
                if (portConfigurationDisplay != "")
                {
                    com2 =com2 + FS + portConfigurationDisplay + CRLF;
                }
                else
                {
                    com2 += ADCON1_PCFG2_PCFG1_PCFG0_COMMENT();
                }
                com2 = com2 + ADCON1_CODE() + CodeConversion.CodeType(ADCON1)  ;
                com2 = com2 + CRLF + ADCON0_COMMENT();
                com2 += ADCON0_ADCS1_ADCS0_COMMENT();
                com2 += ADCON0_CHS2_CHS1_CHS0_COMMENT();
                // Adds the ADON on/off text ahead of the whole-register assignment; the separate
                // clock and channel descriptions above describe the same byte.
                com2 = com2 + ADCON0_COMMENT("ADON") + ADCON0_CODE()+ CodeConversion.CodeType(ADCON0) ;
                com2 = com2 + CRLF + "//NOTE : Wait the required acquisition time" + CRLF;
                // GO/DONE is set again so the following line reads 'GODONE = 1;' and _ADCON0 ends
                // in the same state as after the bit listing.
                ADCON0_BIT_SET("GODONE", true);
                com2 += ADCON0_BIT_COMMENT("GODONE") + ADCON0_COMMENT("GODONE") + ADCON0_CODE("GODONE");
                com2 += "//NOTE : Wait for A/D conversion to complete!" + CRLF;
                com2 += "//       By Polling for the GODONE bit to be cleared" + CRLF;
                com2 += "//       or Waiting for the A/D interrupt" + CRLF;
                com2 += ADRES_COMMENT();
                com2 = com2 + "//X = ADRES;" + CRLF;
                ADC_V4_CODE = com2;
            }
            else
            {
                // Without byteBit, the bit-by-bit listing is the result.
                ADC_V4_CODE = com1;
            }
        }
    }
}
