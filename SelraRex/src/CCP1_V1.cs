/*
 * Generates C setup text for the CCP1 capture/compare/PWM module from an integer CCP1CON value and
 * the CCPR1L and CCPR1H values. Each write to the register is mirrored into CCP1CON_BITS, a
 * name-to-bool table in which an entry's position stands for its bit number. Lookup tables keyed
 * by joined bool strings turn bit combinations into description lines. Calculate_CCP1_V1 reads the
 * mode bits, picks the capture, compare or PWM branch, builds a whole-register text and a
 * bit-by-bit text, and stores one of them in CCP1_V1_CODE. Set CCP1CON through its property or
 * CCP1CON_BIT_SET so the table and the integer agree, and fill in the frequency fields before
 * calculating.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SelraRex
{
    public class CCP1_V1
    {
        /// <summary>
        /// Notthing more than Value Labels for getting CCP1 calculs
        /// </summary>

        public double MainOSC = 0; //Necessary for all
        public bool INSCOPE = false; //Necessary for all

        /// <summary>
        /// Every generated comment line is built as FS + text + CRLF, so emitted lines start with
        /// "//" and end with a Windows line break.
        /// </summary>
        string CRLF = "\r\n"; //Helper for code generator
        string SCCRLF = ";\r\n"; //Helper for code generator
        string FS = "//"; //Helper for code generator
        /// <summary>
        /// Overwritten on each call to Calculate_CCP1_V1 with whichever of the two generated texts
        /// byteBit selects.
        /// </summary>
        public string CCP1_V1_CODE = ""; //Initial code


        private int _CCP1CON;
        private int _CCPR1L;
        private int _CCPR1H;

        /// <summary>
        /// These three values are only printed, with two decimals, into the compare and PWM header
        /// lines. Nothing in this class computes them, so they must be set before Calculate_CCP1_V1
        /// runs.
        /// </summary>
        public double compareFrequency;
        public double pwmPeriod;
        public double pwmDutyCycle;
        /// <summary>
        /// This Clear function is necessary for all Modules 
        /// </summary>
        public void CCP1_V1_CLEAR()
        {
            // Assigns the backing fields rather than the CCP1CON property, so CCP1CON_BITS keeps
            // its earlier entries until CCP1CON is next assigned. The three frequency fields are
            // also left as they were.
            _CCP1CON = 0;
            _CCPR1L = 0;
            _CCPR1H = 0;
            INSCOPE = false;

        }

        /////////////////
        //CCP1 Module //
        ////////////////

        /// <summary>
        /// CCP1 Module: CONTROL REGISTER
        /// </summary>
        public Dictionary<string, string> CCP1CON_DC1B1_DC1B0 = new Dictionary<string, string> {
            {"True_True","" },
            {"True_False","" },
            {"False_True","PWM mode" },
            {"False_False","PWM mode" },
        };

        /// <summary>
        /// Keys join CCP1M3, CCP1M2, CCP1M1 and CCP1M0 with bool.ToString(), in that order, so
        /// "True_False_True_True" is mode code 1011. All 16 combinations are present, so a lookup
        /// built from the four bits always finds a key.
        /// </summary>
        public Dictionary<string, string> CCP1CON_CCP1M3_CCP1M2_CCP1M1_CCP1M0 = new Dictionary<string, string> {
            {"True_True_True_True", "PWM mode"},
            {"True_True_True_False", "PWM mode"},
            {"True_True_False_True", "PWM mode"},
            {"True_True_False_False", "PWM mode"},

            {"True_False_True_True", "Compare mode, trigger special event; reset timer; CCP1IF bit is set"},
            {"True_False_True_False", "Compare mode, generate software interrupt on compare match (CCP1IF bit is set, CCP1 pin reflects I/O state)"},
            {"True_False_False_True", "Compare mode, initialize CCP1 pin high; on compare match, force CCP1 pin low (CCP1IF bit is set)"},
            {"True_False_False_False", "Compare mode, initialize CCP1 pin low; on compare match, force CCP1 pin high (CCP1IF bit is set)"},

            {"False_True_True_True", "Capture mode, every 16th rising edge"},
            {"False_True_True_False", "Capture mode, every 4th rising edge"},
            {"False_True_False_True", "Capture mode, every rising edge"},
            {"False_True_False_False", "Capture mode, every falling edge"},

            {"False_False_True_True", "Reserved"},
            {"False_False_True_False", "Compare mode, toggle output on match (CCP1IF bit is set)"},
            {"False_False_False_True", "Reserved"},
            {"False_False_False_False", "Capture/Compare/PWM disabled (resets CCP1 module)"},
        };

        /// <summary>
        /// This Dictionary is get and set CCP1CON Relevant Bits (bit 0 first)
        /// </summary>
        public Dictionary<string, bool> CCP1CON_BITS = new Dictionary<string, bool> {
            {"CCP1M0", false},
            {"CCP1M1", false},
            {"CCP1M2", false},
            {"CCP1M3", false},
            {"DC1B0", false},
            {"DC1B1", false},
            {"NONE6", false},
            {"NONE7", false}
        };

        /// <summary>
        /// Description of each bit
        /// </summary>
        public Dictionary<string, string> CCP1CON_BITS_COMMENTS = new Dictionary<string, string> {
             {"CCP1M0", "CCP1 Module Mode Select bits"},
            {"CCP1M1", "CCP1 Module Mode Select bits"},
            {"CCP1M2", "CCP1 Module Mode Select bits"},
            {"CCP1M3", "CCP1 Module Mode Select bits"},
            {"DC1B0", "PWM Duty Cycle Bit 0 for CCP1 Module"},
            {"DC1B1", "PWM Duty Cycle Bit 1 for CCP1 Module"},
            {"NONE6", ""},
            {"NONE7", ""}
        };

        /// <summary>
        /// Too if value equals to 1
        /// </summary>
        public Dictionary<string, string> CCP1CON_BITS_COMMENTS_TRUE = new Dictionary<string, string> {
            {"CCP1M0", ""},
            {"CCP1M1", ""},
            {"CCP1M2", ""},
            {"CCP1M3", ""},
            {"DC1B0", ""},
            {"DC1B1", ""},
            {"NONE6", ""},
            {"NONE7", ""}
        };

        /// <summary>
        /// Too if value equals to 0
        /// </summary>
        public Dictionary<string, string> CCP1CON_BITS_COMMENTS_FALSE = new Dictionary<string, string> {
            {"CCP1M0", ""},
            {"CCP1M1", ""},
            {"CCP1M2", ""},
            {"CCP1M3", ""},
            {"DC1B0", ""},
            {"DC1B1", ""},
            {"NONE6", ""},
            {"NONE7", ""}
        };

        public string CCP1CON_CODE()
        {
            return "CCP1CON = ";
        }

        public string CCP1CON_COMMENT()
        {
            return FS + "CCP1CON: CCP1 CONTROL REGISTER" + CRLF;
        }

        /// <summary>
        /// The key is DC1B1 then DC1B0. For example, DC1B1 clear and DC1B0 set gives "False_True"
        /// and the line "//PWM mode". Both keys starting with True map to empty text, which still
        /// yields a bare "//" line.
        /// </summary>
        public string CCP1CON_DC1B1_DC1B0_COMMENT() //DC1B1 : DC1B0
        {
            string result = "";
            string temp = "";
            bool bitState1 = false;
            bool bitState2 = false;
            // TryGetValue already fills the bool, and the indexer read repeats it. A missing key
            // leaves the bit reading as false.
            if (CCP1CON_BITS.TryGetValue("DC1B1", out bitState1))
            {
                bitState1 = CCP1CON_BITS["DC1B1"];
            }

            if (CCP1CON_BITS.TryGetValue("DC1B0", out bitState2))
            {
                bitState2 = CCP1CON_BITS["DC1B0"];
            }
            temp = bitState1.ToString() + "_" + bitState2.ToString();
            if (CCP1CON_DC1B1_DC1B0.ContainsKey(temp))
            {
                result = FS + CCP1CON_DC1B1_DC1B0[temp] + CRLF;
            }
            return result;
        }

        public string CCP1CON_CCP1M3_CCP1M2_CCP1M1_CCP1M0_COMMENT()
        {
            string result = "";
            string temp = "";
            bool bitState1 = false;
            bool bitState2 = false;
            bool bitState3 = false;
            bool bitState4 = false;
            if (CCP1CON_BITS.TryGetValue("CCP1M3", out bitState1))
            {
                bitState1 = CCP1CON_BITS["CCP1M3"];
            }

            if (CCP1CON_BITS.TryGetValue("CCP1M2", out bitState2))
            {
                bitState2 = CCP1CON_BITS["CCP1M2"];
            }

            if (CCP1CON_BITS.TryGetValue("CCP1M1", out bitState3))
            {
                bitState3 = CCP1CON_BITS["CCP1M1"];
            }

            if (CCP1CON_BITS.TryGetValue("CCP1M0", out bitState4))
            {
                bitState4 = CCP1CON_BITS["CCP1M0"];
            }

            // For CCP1CON = 0x0C, CCP1M3 and CCP1M2 are set and CCP1M1 and CCP1M0 are clear. That
            // gives "True_True_False_False", which is emitted as "//PWM mode".
            temp = bitState1.ToString() + "_" + bitState2.ToString() + "_" + bitState3.ToString() + "_" + bitState4.ToString();
            if (CCP1CON_CCP1M3_CCP1M2_CCP1M1_CCP1M0.ContainsKey(temp))
            {
                result = FS + CCP1CON_CCP1M3_CCP1M2_CCP1M1_CCP1M0[temp] + CRLF;
            }
            return result;
        }

        public int CCP1CON
        {
            get { return _CCP1CON; }
            // Assigning the whole register rewrites every entry of CCP1CON_BITS, so the table
            // matches the value right after the write.
            set { _CCP1CON = value; CCP1CON_BITS_SET(value); }
        }

        //Set CCP1CON Bits in Dictionary 
        private void CCP1CON_BITS_SET(int value)
        {
            // j walks 1, 2, 4 … 128 in step with the entry positions, so the i-th entry takes bit
            // i and bits above 7 are ignored. For 0x35 (0b00110101), CCP1M0, CCP1M2, DC1B0 and
            // DC1B1 become true and the rest false.
            int j = 1;
            for (int i = 0; i < CCP1CON_BITS.Count; i++)
            {
                // ElementAt(i) takes the entry's position as its bit number, which depends on the
                // dictionary enumerating entries in the order they were declared.
                string key = CCP1CON_BITS.ElementAt(i).Key;
                if (j == (value & j))
                {
                    CCP1CON_BITS[key] = true;
                }
                else
                {
                    CCP1CON_BITS[key] = false;
                }
                j = j << 1;
            }
        }

        //Set Bit and bool(true or false)
        public void CCP1CON_BIT_SET(string bitName, bool state)
        {
            // Changes one bit of the backing field without going through the CCP1CON setter. The
            // named entry is then updated on its own after the loop.
            int j = 1;
            for (int i = 0; i < CCP1CON_BITS.Count; i++)
            {
                if (bitName == CCP1CON_BITS.ElementAt(i).Key)
                {
                    if (state)
                        this._CCP1CON |= j;
                    else
                        this._CCP1CON &= ~j;
                }
                j = j << 1;

            }
            // An unknown name matches no position, so the register is unchanged. This indexer
            // assignment still adds it as a new entry, which later loops would treat as bit 8.
            CCP1CON_BITS[bitName] = state;

        }

        //Get CCP1CON bit comment by Name
        public string CCP1CON_BIT_COMMENT(string bitNameDescription)
        {
            string result = "";
            // An unknown name returns an empty string rather than throwing.
            if (CCP1CON_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                result = FS + CCP1CON_BITS_COMMENTS[bitNameDescription] + CRLF;
            }
            return result;
        }

        //Get CCP1CON bit value of comments
        public string CCP1CON_COMMENT(string bitNameState)
        {
            string result = "";
            // Membership is checked against CCP1CON_BITS_COMMENTS, then the text comes from the
            // TRUE or FALSE table. Every entry in those two tables is empty, so a known bit yields
            // a bare "//" line.
            if (CCP1CON_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                bool bitState = false;
                CCP1CON_BITS.TryGetValue(bitNameState, out bitState);
                if (bitState)
                    result = FS + CCP1CON_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                else
                    result = FS + CCP1CON_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
            }
            return result;
        }

        //Get CCP1CON's Bit Setting Code
        public string CCP1CON_CODE(string bitNameState)
        {
            string result = "";
            if (CCP1CON_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                // For example, with CCP1M2 set this returns "CCP1M2 = 1;" plus a line break. A
                // name missing from the comments table returns "".
                if (CCP1CON_BITS[bitNameState])
                    result = bitNameState + " = 1;" + CRLF;
                else
                    result = bitNameState + " = 0;" + CRLF;
            }
            return result;
        }

        /// <summary>
        /// CCPR1L: Capture/Compare/PWM Register 1 Low Byte
        /// </summary>
        public string CCPR1L_CODE()
        {
            return "CCPR1L = ";
        }

        public string CCPR1L_COMMENT()
        {
            return FS + "CCPR1L: Capture/Compare/PWM Register 1 Low Byte" + CRLF;
        }

        public int CCPR1L
        {
            get { return _CCPR1L; }
            set { _CCPR1L = value; }
        }

        /// <summary>
        /// CCPR1H: Capture/Compare/PWM Register 1 High Byte
        /// </summary>
        public string CCPR1H_CODE()
        {
            return "CCPR1H = ";
        }

        public string CCPR1H_COMMENT()
        {
            return FS + "CCPR1H: Capture/Compare/PWM Register 1 High Byte" + CRLF;
        }

        public int CCPR1H
        {
            get { return _CCPR1H; }
            set { _CCPR1H = value; }
        }

        //This function can be dedicated for each module
        public void Calculate_CCP1_V1(bool byteBit)
        {
            string code_rich_text = "//////////////CCP1//////////////" + CRLF;
            string code_onlycode_comments = "";
            // The mask keeps bits 1 to 3 and drops CCP1M0. For example, 0x0B (1011) becomes
            // 0b1010, which is 10 and selects compare. Mode codes 0100–0111 reach capture, 0010,
            // 0011 and 1000–1011 reach compare, and 0000, 0001 and 11xx fall through to PWM.
            int modeBits = _CCP1CON & 0b1110; // 14
            code_rich_text = code_rich_text + CCP1CON_CCP1M3_CCP1M2_CCP1M1_CCP1M0_COMMENT();
            if (modeBits == 0b100 || modeBits == 0b101 || modeBits == 0b110 || modeBits == 0b111) // if Capture read CCPR1L and CCPR1H
            {
                code_rich_text = code_rich_text + FS + "User is responsible for desired clock source definition " + CRLF;
                code_rich_text = code_rich_text + CCP1CON_COMMENT();
                // The whole-register text takes a copy of everything built so far at this point.
                // This has to happen before the per-bit lines are appended, or the byte output
                // would also carry them.
                code_onlycode_comments = code_rich_text + CCP1CON_CODE() + CodeConversion.CodeType(_CCP1CON) ;
                code_rich_text = code_rich_text + CCP1CON_CODE("CCP1M0");
                code_rich_text = code_rich_text + CCP1CON_CODE("CCP1M1");
                code_rich_text = code_rich_text + CCP1CON_CODE("CCP1M2");
                code_rich_text = code_rich_text + CCP1CON_CODE("CCP1M3");
                // The register reads are emitted as commented-out lines ("//X = CCPR1L;"), so they
                // show as guidance in the output and do not compile into code.
                code_rich_text = code_rich_text + FS + "On Capture event read register pair:" + CRLF;
                code_rich_text = code_rich_text + CCPR1L_COMMENT()+FS+ "X = CCPR1L;" + CRLF;
                code_rich_text = code_rich_text + CCPR1H_COMMENT() + FS + "X = CCPR1H;" + CRLF;
                
                // The byte text was copied before the read hints were added, so the same hint
                // lines are appended to it separately.
                code_onlycode_comments = code_onlycode_comments + FS + "On Capture event read register pair:" + CRLF;
                code_onlycode_comments = code_onlycode_comments + CCPR1L_COMMENT() + FS + "X = CCPR1L;" + CRLF;
                code_onlycode_comments = code_onlycode_comments + CCPR1H_COMMENT() + FS + "X = CCPR1H;" + CRLF;



            }
            else if (modeBits == 0b10 || modeBits == 0b1000 || modeBits == 0b1001 || modeBits == 0b1010 || modeBits == 0b1011)//Compare
            {
                // The CCPR1L and CCPR1H assignments are appended before the copy, so both output
                // texts carry them.
                code_rich_text = code_rich_text + FS + "Compare event Frequency : " + string.Format("{0:0.00}", compareFrequency) + "Hz" + CRLF;
                //CCPR1L
                code_rich_text = code_rich_text + CCPR1L_COMMENT() + CCPR1L_CODE() + CodeConversion.CodeType(_CCPR1L);
                //CCPR1H
                code_rich_text = code_rich_text + CCPR1H_COMMENT() + CCPR1H_CODE() + CodeConversion.CodeType(_CCPR1H);
                code_rich_text = code_rich_text + CCP1CON_COMMENT();
                code_onlycode_comments = code_rich_text + CCP1CON_CODE( )+ CodeConversion.CodeType(_CCP1CON) ;
                code_rich_text = code_rich_text + CCP1CON_CODE("CCP1M0");
                code_rich_text = code_rich_text + CCP1CON_CODE("CCP1M1");
                code_rich_text = code_rich_text + CCP1CON_CODE("CCP1M2");
                code_rich_text = code_rich_text + CCP1CON_CODE("CCP1M3");
            }
            else // All the rest is PWM
            {
                // Only CCPR1L is emitted here. The DC1B0 and DC1B1 lines appear only in the
                // bit-by-bit text. In the byte text those bits are already part of the single
                // CCP1CON value.
                code_rich_text = code_rich_text + FS + "PWM Period : " + string.Format("{0:0.00}", pwmPeriod) + "µs" + CRLF;
                code_rich_text = code_rich_text + FS + "PWM Duty Cycle : " + string.Format("{0:0.00}", pwmDutyCycle) + "%" + CRLF;
                //CCPR1L
                code_rich_text = code_rich_text + CCPR1L_COMMENT() + CCPR1L_CODE() + CodeConversion.CodeType(_CCPR1L);
                code_rich_text = code_rich_text + CCP1CON_COMMENT();
                code_onlycode_comments = code_rich_text + CCP1CON_CODE() + CodeConversion.CodeType(_CCP1CON) ;
                code_rich_text = code_rich_text + CCP1CON_CODE("DC1B0");
                code_rich_text = code_rich_text + CCP1CON_CODE("DC1B1");
                code_rich_text = code_rich_text + CCP1CON_CODE("CCP1M0");
                code_rich_text = code_rich_text + CCP1CON_CODE("CCP1M1");
                code_rich_text = code_rich_text + CCP1CON_CODE("CCP1M2");
                code_rich_text = code_rich_text + CCP1CON_CODE("CCP1M3");
                
            }
            // When byteBit is true, the whole-register text is kept; otherwise the bit-by-bit text
            // is kept.
            if (byteBit)
                CCP1_V1_CODE = code_onlycode_comments;
            else
                CCP1_V1_CODE = code_rich_text;
        }
    }
}
