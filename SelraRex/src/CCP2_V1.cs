/*
 * Keeps the CCP2CON, CCPR2L and CCPR2H values and renders them as C-style setup text with "//"
 * comment lines. CCP2CON exists both as an int and as the CCP2CON_BITS name-to-bool map. The
 * setter and CCP2CON_BIT_SET update both. The text lookups read the map, and Calculate_CCP2_V1
 * branches on the int. After the registers and the compareFrequency, pwmPeriod and pwmDutyCycle
 * figures are set, Calculate_CCP2_V1 fills CCP2_V1_CODE with either a single CCP2CON assignment or
 * per-bit assignments.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SelraRex;
using System.Linq;

namespace SelraRex
{
    public class CCP2_V1
    {
        public double MainOSC;
        public bool INSCOPE = false;

        /// <summary>
        /// Clears the backing fields directly, bypassing the CCP2CON setter, so the bit states in
        /// CCP2CON_BITS stay as they were until CCP2CON is assigned again or CCP2CON_BIT_SET runs.
        /// </summary>
        public void CCP2_V1_CLEAR()
        {
            _CCP2CON = 0;
            _CCPR2L = 0;
            _CCPR2H = 0;
            INSCOPE = false;
        }

        string CRLF = "\r\n";
        string SCCRLF = ";\r\n";
        string FS = "//";

        /// <summary>
        /// Holds only the latest Calculate_CCP2_V1 result; each call overwrites it.
        /// </summary>
        public string CCP2_V1_CODE = "";

        public string CCP2CON_CODE()
        {
            return "CCP2CON = ";
        }
        public string CCP2CON_COMMENT()
        {
            return FS + "CCP2CON: CCP2 CONTROL REGISTER" + CRLF;
        }

        public Dictionary<String, String> CCP2CON_DC2B1_DC2B0 = new Dictionary<string, string>()
        {
          {"True_True","" },
          {"True_False","" },
          {"False_True","PWM mode" },
          {"False_False","PWM mode" },
        };
        
        /// <summary>
        /// Looks up DC2B1 and DC2B0 in CCP2CON_BITS, treating an absent key as false, and
        /// concatenates them with "_" into a key. A hit returns "//" plus the text plus CRLF; a
        /// miss returns an empty string.
        /// </summary>
        public string CCP2CON_DC2B1_DC2B0_COMMENT()
        {
            string commentFinal = "";
            string testCase = "";

            bool CCP2CON_DC2B1 = false;
            if (CCP2CON_BITS.TryGetValue("DC2B1", out CCP2CON_DC2B1))
            {
                CCP2CON_DC2B1 = CCP2CON_BITS["DC2B1"];
            }

            bool CCP2CON_DC2B0 = false;
            if (CCP2CON_BITS.TryGetValue("DC2B0", out CCP2CON_DC2B0))
            {
                CCP2CON_DC2B0 = CCP2CON_BITS["DC2B0"];
            }
            // With DC2B1 = false and DC2B0 = true the key is "False_True", giving "//PWM mode".
            // bool.ToString() is culture-independent, so the keys always match this spelling.
            testCase = (CCP2CON_DC2B1.ToString() + "_" + CCP2CON_DC2B0.ToString());
            if (CCP2CON_DC2B1_DC2B0.ContainsKey(testCase))
            {
                commentFinal = FS + CCP2CON_DC2B1_DC2B0[testCase] + CRLF;
            }
            return commentFinal;
        }

        /// <summary>
        /// The key order is CCP2M3, CCP2M2, CCP2M1, CCP2M0. All 16 combinations are present, so an
        /// unmodified table always yields a mode line.
        /// </summary>
        public Dictionary<String, String> CCP2CON_CCP2M3_CCP2M2_CCP2M1_CCP2M0 = new Dictionary<string, string>()
        {
          { "True_True_True_True","PWM mode" },
          { "True_True_True_False","PWM mode" },
          { "True_True_False_True","PWM mode" },
          { "True_True_False_False","PWM mode" },
          { "True_False_True_True","Compare mode, trigger special event; reset timer; CCP2 match starts A/D conversion (CCP2IF bit is set)" },
          { "True_False_True_False","Compare mode, generate software interrupt on compare match (CCP2IF bit is set, CCP2 pin reflects I/O state)" },
          { "True_False_False_True", "Compare mode, initialize CCP2 pin high; on compare match, force CCP2 pin low (CCP2IF bit is set)" },
          { "True_False_False_False","Compare mode, initialize CCP2 pin low; on compare match, force CCP2 pin high (CCP2IF bit is set)" },
          { "False_True_True_True",  "Capture mode, every 16th rising edge" },
          { "False_True_True_False", "Capture mode, every 4th rising edge" },
          { "False_True_False_True",  "Capture mode, every rising edge" },
          { "False_True_False_False", "Capture mode, every falling edge" },
          { "False_False_True_True",  "Reserved" },
          { "False_False_True_False","Compare mode, toggle output on match (CCP2IF bit is set)" },
          { "False_False_False_True",  "Reserved" },
          { "False_False_False_False","Capture/Compare/PWM disabled (resets CCP2 module)" },
        };
        
        /// <summary>
        /// Derives the mode text from the four mode entries of CCP2CON_BITS, not from _CCP2CON. The
        /// two agree only if changes went through the setter or CCP2CON_BIT_SET.
        /// </summary>
        public string CCP2CON_CCP2M3_CCP2M2_CCP2M1_CCP2M0_COMMENT()
        {
            string commentFinal = "";
            string testCase = "";

            bool CCP2CON_CCP2M3 = false;
            if (CCP2CON_BITS.TryGetValue("CCP2M3", out CCP2CON_CCP2M3))
            {
                CCP2CON_CCP2M3 = CCP2CON_BITS["CCP2M3"];
            }
            bool CCP2CON_CCP2M2 = false;
            if (CCP2CON_BITS.TryGetValue("CCP2M2", out CCP2CON_CCP2M2))
            {
                CCP2CON_CCP2M2 = CCP2CON_BITS["CCP2M2"];
            }
            bool CCP2CON_CCP2M1 = false;
            if (CCP2CON_BITS.TryGetValue("CCP2M1", out CCP2CON_CCP2M1))
            {
                CCP2CON_CCP2M1 = CCP2CON_BITS["CCP2M1"];
            }
            bool CCP2CON_CCP2M0 = false;
            if (CCP2CON_BITS.TryGetValue("CCP2M0", out CCP2CON_CCP2M0))
            {
                CCP2CON_CCP2M0 = CCP2CON_BITS["CCP2M0"];
            }
            // CCP2CON = 0b00001011 sets CCP2M3, CCP2M1 and CCP2M0, giving "True_False_True_True",
            // the special-event line that mentions the A/D conversion.
            testCase = (CCP2CON_CCP2M3.ToString() + "_" + CCP2CON_CCP2M2.ToString() + "_" + CCP2CON_CCP2M1.ToString() + "_" + CCP2CON_CCP2M0.ToString());
            if (CCP2CON_CCP2M3_CCP2M2_CCP2M1_CCP2M0.ContainsKey(testCase))
            {
                commentFinal = FS + CCP2CON_CCP2M3_CCP2M2_CCP2M1_CCP2M0[testCase] + CRLF;
            }
            return commentFinal;
        }

        int _CCP2CON = 0;
        public int CCP2CON
        {
            get { return _CCP2CON; }
            set
            {
                _CCP2CON = value;
                CCP2CON_BITS_SET(value);
            }
        }
        /// <summary>
        /// Copies the int into the map entry by entry, relying on CCP2CON_BITS enumerating in
        /// initializer order. Bit i goes to entry i, so CCP2M0 takes bit 0 and NONE7 takes bit 7.
        /// Only Count bits are tested, so anything above bit 7 has no effect. Example: 0x1B
        /// (0b00011011) sets CCP2M0, CCP2M1, CCP2M3 and DC2B0.
        /// </summary>
        void CCP2CON_BITS_SET(int value)
        {
            int temp = 0b00000001;
            for (int i = 0; i < CCP2CON_BITS.Count; i++)
            {
                var item = CCP2CON_BITS.ElementAt(i);
                var itemKey = item.Key;
                if (temp == (value & temp))
                {
                    CCP2CON_BITS[itemKey] = true;
                }
                else
                {
                    CCP2CON_BITS[itemKey] = false;
                }
                temp = (temp << 1);
            }
        }
        /// <summary>
        /// Finds the name by walking the map with the same position-to-mask pairing, flips that bit
        /// in _CCP2CON, then records the state in the map. Example: with _CCP2CON = 0x3F, ("DC2B1",
        /// false) matches at index 5 with mask 0x20, giving 0x1F.
        /// </summary>
        public void CCP2CON_BIT_SET(string bitName, bool state)
        {
            int temp = 0b00000001;
            for (int i = 0; i < CCP2CON_BITS.Count; i++)
            {
                var item = CCP2CON_BITS.ElementAt(i);
                var itemKey = item.Key;
                if (bitName == itemKey)
                {
                    if (state == true)
                    {
                        _CCP2CON = (_CCP2CON | temp);
                    }
                    else
                    {
                        _CCP2CON = (_CCP2CON & ~temp);
                    }
                }
                temp = (temp << 1);
            }
            // An unknown name never matches above, so _CCP2CON is untouched, but this indexer adds
            // it as a new entry. Count grows, and later CCP2CON_BITS_SET calls also visit it.
            CCP2CON_BITS[bitName] = state;
        }
        /// <summary>
        /// Entry order defines the bit position used by both converters; moving or inserting a key
        /// re-maps the register bits.
        /// </summary>
        public Dictionary<String, bool> CCP2CON_BITS = new Dictionary<string, bool>()
        {
          { "CCP2M0" , false },
          { "CCP2M1" , false },
          { "CCP2M2" , false },
          { "CCP2M3" , false },
          { "DC2B0" , false },
          { "DC2B1" , false },
          { "NONE6" , false },
          { "NONE7" , false },
        };

        public string CCP2CON_BIT_COMMENT(string bitNameDescription)
        {
            string commentFinal = "";
            if (CCP2CON_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                commentFinal = FS + CCP2CON_BITS_COMMENTS[bitNameDescription] + CRLF;
            }
            return commentFinal;
        }

        /// <summary>
        /// Its keys gate CCP2CON_COMMENT(string) and CCP2CON_CODE(string), which then index
        /// CCP2CON_BITS and the TRUE/FALSE tables by the same name. Every one of those tables needs
        /// the same keys, or the indexers throw KeyNotFoundException.
        /// </summary>
        public Dictionary<String, String> CCP2CON_BITS_COMMENTS = new Dictionary<string, string>()
        {
          { "CCP2M0" , "CCP2 Module Mode Select bits" },
          { "CCP2M1" , "CCP2 Module Mode Select bits" },
          { "CCP2M2" , "CCP2 Module Mode Select bits" },
          { "CCP2M3" , "CCP2 Module Mode Select bits" },
          { "DC2B0" , "PWM Duty Cycle Bit 0 for CCP2 Module" },
          { "DC2B1" , "PWM Duty Cycle Bit 1 for CCP2 Module" },
          { "NONE6" , "" },
          { "NONE7" , "" },
        };
        /// <summary>
        /// Reads the bit's state from CCP2CON_BITS (absent means false) and returns the matching
        /// TRUE or FALSE table text as a comment line. Names unknown to CCP2CON_BITS_COMMENTS
        /// return an empty string.
        /// </summary>
        public string CCP2CON_COMMENT(string bitNameState)
        {
            string commentFinal = "";
            if (CCP2CON_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                bool tempBitNameState = false;
                CCP2CON_BITS.TryGetValue(bitNameState, out tempBitNameState);
                if (tempBitNameState)
                {
                    commentFinal = FS + CCP2CON_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                }
                else
                {
                    commentFinal = FS + CCP2CON_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
                }
            }
            return commentFinal;
        }
        public Dictionary<String, String> CCP2CON_BITS_COMMENTS_TRUE = new Dictionary<string, string>()
        {
          { "CCP2M0" , "" },
          { "CCP2M1" , "" },
          { "CCP2M2" , "" },
          { "CCP2M3" , "" },
          { "DC2B0" , "" },
          { "DC2B1" , "" },
          { "NONE6" , "" },
          { "NONE7" , "" },
        };
        public Dictionary<String, String> CCP2CON_BITS_COMMENTS_FALSE = new Dictionary<string, string>()
        {
          { "CCP2M0" , "" },
          { "CCP2M1" , "" },
          { "CCP2M2" , "" },
          { "CCP2M3" , "" },
          { "DC2B0" , "" },
          { "DC2B1" , "" },
          { "NONE6" , "" },
          { "NONE7" , "" },
        };
        /// <summary>
        /// Produces "NAME = 1;" or "NAME = 0;" from the map, for example "DC2B0 = 0;". Unknown
        /// names produce an empty string.
        /// </summary>
        public string CCP2CON_CODE(string bitNameState)
        {
            string commentFinal = "";
            if (CCP2CON_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (CCP2CON_BITS[bitNameState] == true)
                {
                    commentFinal = bitNameState + " = 1;" + CRLF;
                }
                else
                {
                    commentFinal = bitNameState + " = 0;" + CRLF;
                }
            }
            return commentFinal;
        }
        public string CCPR2L_CODE()
        {
            return "CCPR2L = ";
        }
        public string CCPR2L_COMMENT()
        {
            return FS + "CCPR2L: Capture/Compare/PWM Register 2 Low Byte" + CRLF;
        }
        int _CCPR2L = 0;
        public int CCPR2L
        {
            get { return _CCPR2L; }
            set { _CCPR2L = value; }
        }
        public string CCPR2H_CODE()
        {
            return "CCPR2H = ";
        }
        public string CCPR2H_COMMENT()
        {
            return FS + "CCPR2H: Capture/Compare/PWM Register 2 High Byte" + CRLF;
        }
        int _CCPR2H = 0;
        public int CCPR2H
        {
            get { return _CCPR2H; }
            set { _CCPR2H = value; }
        }

        /// <summary>
        /// Used only as printed figures in the generated comments, formatted to two decimals with
        /// the current culture's separator. Nothing in this class computes them.
        /// </summary>
        public double compareFrequency = 0;
        public double pwmPeriod = 0;
        public double pwmDutyCycle = 0;
        /// <summary>
        /// code collects per-bit assignments, codeBYTE collects one CCP2CON assignment, and byteBit
        /// decides which is stored. The mode comment always comes first, and the branch then
        /// follows from the mode bits of _CCP2CON.
        /// </summary>
        public void Calculate_CCP2_V1(bool byteBit)
        {
            string code = "//////////////CCP2//////////////" + CRLF;
            string codeBYTE = "";
            codeBYTE = "";
            // Masks bits 1 to 3, dropping CCP2M0. For example, 0x07 becomes 0b0110, 0x02 stays
            // 0b0010, and 0x0F becomes 0b1110.
            int CCP2MValue = (_CCP2CON & 0b00001110);
            code += CCP2CON_CCP2M3_CCP2M2_CCP2M1_CCP2M0_COMMENT();
            // Masked 0b0100 and 0b0110 enter the capture branch, for example CCP2CON = 0x07.
            // CCPR2L and CCPR2H only appear as commented reads.
            if (CCP2MValue == 0b0100 || CCP2MValue == 0b0101 || CCP2MValue == 0b0110 || CCP2MValue == 0b0111)
            {
                code += FS + "User is responsible for desired clock source definition " + CRLF;
                code += CCP2CON_COMMENT();
                // From here code and codeBYTE separate, so the capture-read lines below are
                // appended to each string separately.
                codeBYTE = code + CCP2CON_CODE() + CodeConversion.CodeType(CCP2CON);
                code += CCP2CON_CODE("CCP2M0");
                code += CCP2CON_CODE("CCP2M1");
                code += CCP2CON_CODE("CCP2M2");
                code += CCP2CON_CODE("CCP2M3");
                code += FS + "On Capture event read register pair:" + CRLF;
                code += CCPR2L_COMMENT() + FS + "X = CCPR2L;" + CRLF;
                code += CCPR2H_COMMENT() + FS + "X = CCPR2H;" + CRLF;
                codeBYTE += FS + "On Capture event read register pair:" + CRLF;
                codeBYTE += CCPR2L_COMMENT() + FS + "X = CCPR2L;" + CRLF;
                codeBYTE += CCPR2H_COMMENT() + FS + "X = CCPR2H;" + CRLF;
            }
            else if (CCP2MValue == 0b0010 || CCP2MValue == 0b1000 || CCP2MValue == 0b1001 || CCP2MValue == 0b1010 || CCP2MValue == 0b1011)
            {
                // Masked 0b0010, 0b1000 and 0b1010 enter here. Both outputs carry the
                // CCPR2L/CCPR2H assignments before CCP2CON, because codeBYTE is copied from code
                // after they are added.
                code += FS + "Compare event Frequency : " + string.Format("{0:0.00}", compareFrequency) + "Hz" + CRLF;
                code += CCPR2L_COMMENT() + CCPR2L_CODE() + CodeConversion.CodeType(CCPR2L);
                code += CCPR2H_COMMENT() + CCPR2H_CODE() + CodeConversion.CodeType(CCPR2H);
                code += CCP2CON_COMMENT();
                codeBYTE = code + CCP2CON_CODE() + CodeConversion.CodeType(CCP2CON);
                code += CCP2CON_CODE("CCP2M0");
                code += CCP2CON_CODE("CCP2M1");
                code += CCP2CON_CODE("CCP2M2");
                code += CCP2CON_CODE("CCP2M3");
            }
            else
            {
                // Masked 0b0000, 0b1100 and 0b1110 fall through here, for example CCP2CON = 0x0F.
                // Only CCPR2L is assigned, and the per-bit form puts DC2B0 and DC2B1 ahead of the
                // mode bits.
                code += FS + "PWM Period : " + string.Format("{0:0.00}", pwmPeriod) + "µs" + CRLF;
                code += FS + "PWM Duty Cycle : " + string.Format("{0:0.00}", pwmDutyCycle) + "%" + CRLF;
                code += CCPR2L_COMMENT() + CCPR2L_CODE() + CodeConversion.CodeType(CCPR2L);
                code += CCP2CON_COMMENT();
                codeBYTE = code + CCP2CON_CODE() + CodeConversion.CodeType(CCP2CON);
                code += CCP2CON_CODE("DC2B0");
                code += CCP2CON_CODE("DC2B1");
                code += CCP2CON_CODE("CCP2M0");
                code += CCP2CON_CODE("CCP2M1");
                code += CCP2CON_CODE("CCP2M2");
                code += CCP2CON_CODE("CCP2M3");
            }

            if (byteBit)
            {
                CCP2_V1_CODE = codeBYTE;
            }
            else
            {
                CCP2_V1_CODE = code;
            }
        }
    }
}
