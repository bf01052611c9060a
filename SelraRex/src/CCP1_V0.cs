/*
 * Models the CCP1CON, CCPR1L and CCPR1H registers and turns their values into C-style setup text
 * with "//" comment lines. CCP1CON is held twice: as an int and as the CCP1CON_BITS name-to-bool
 * map. The property setter and CCP1CON_BIT_SET keep the two in step. The comment lookups read the
 * map, while the mode switch in Calculate_CCP1_V0 reads the int. Callers set the registers and the
 * compareFrequency, pwmPeriod and pwmDutyCycle figures, then call Calculate_CCP1_V0, which stores
 * either a whole-register or a per-bit version in CCP1_V0_CODE.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SelraRex;
using System.Linq;

namespace SelraRex
{
    public class CCP1_V0
    {
        public double MainOSC;
        public bool INSCOPE = false;

        /// <summary>
        /// Writes the backing fields directly rather than through the CCP1CON setter, so
        /// CCP1CON_BITS keeps its previous states until CCP1CON is next assigned or CCP1CON_BIT_SET
        /// is called.
        /// </summary>
        public void CCP1_V0_CLEAR()
        {
            _CCP1CON = 0;
            _CCPR1L = 0;
            _CCPR1H = 0;
            INSCOPE = false;
        }

        string CRLF = "\r\n";
        string SCCRLF = ";\r\n";
        string FS = "//";

        /// <summary>
        /// Replaced, not appended to, by each Calculate_CCP1_V0 call; empty until the first call.
        /// </summary>
        public string CCP1_V0_CODE = "";

        public string CCP1CON_CODE()
        {
            return "CCP1CON = ";
        }
        public string CCP1CON_COMMENT()
        {
            return FS + "CCP1CON: CCP1 CONTROL REGISTER" + CRLF;
        }

        public Dictionary<String, String> CCP1CON_DC1B1_DC1B0 = new Dictionary<string, string>()
        {
          {"True_True","" },
          {"True_False","" },
          {"False_True","PWM mode" },
          {"False_False","PWM mode" },
        };

        /// <summary>
        /// Reads DC1B1 and DC1B0 from CCP1CON_BITS (a missing key counts as false) and joins them,
        /// DC1B1 first, into a table key. It returns "//" plus the table text plus CRLF, or an
        /// empty string when the key is not in the table.
        /// </summary>
        public string CCP1CON_DC1B1_DC1B0_COMMENT()
        {
            string commentFinal = "";
            string testCase = "";

            bool CCP1CON_DC1B1 = false;
            if (CCP1CON_BITS.TryGetValue("DC1B1", out CCP1CON_DC1B1))
            {
                CCP1CON_DC1B1 = CCP1CON_BITS["DC1B1"];
            }

            bool CCP1CON_DC1B0 = false;
            if (CCP1CON_BITS.TryGetValue("DC1B0", out CCP1CON_DC1B0))
            {
                CCP1CON_DC1B0 = CCP1CON_BITS["DC1B0"];
            }
            // For example, DC1B1 = true and DC1B0 = false gives "True_False"; bool.ToString()
            // yields "True"/"False" in every culture, matching the table keys.
            testCase = (CCP1CON_DC1B1.ToString() + "_" + CCP1CON_DC1B0.ToString());
            if (CCP1CON_DC1B1_DC1B0.ContainsKey(testCase))
            {
                commentFinal = FS + CCP1CON_DC1B1_DC1B0[testCase] + CRLF;
            }
            return commentFinal;
        }

        /// <summary>
        /// Keyed by CCP1M3, CCP1M2, CCP1M1 and CCP1M0 in that order. All 16 combinations are
        /// listed, so while the table is unchanged the lookup below always finds a line.
        /// </summary>
        public Dictionary<String, String> CCP1CON_CCP1M3_CCP1M2_CCP1M1_CCP1M0 = new Dictionary<string, string>()
        {
          { "True_True_True_True","PWM mode" },
          { "True_True_True_False","PWM mode" },
          { "True_True_False_True","PWM mode" },
          { "True_True_False_False","PWM mode" },
          { "True_False_True_True","Compare mode, trigger special event; reset timer; CCP1IF bit is set" },
          { "True_False_True_False","Compare mode, generate software interrupt on compare match (CCP1IF bit is set, CCP1 pin reflects I/O state)" },
          { "True_False_False_True", "Compare mode, initialize CCP1 pin high; on compare match, force CCP1 pin low (CCP1IF bit is set)" },
          { "True_False_False_False","Compare mode, initialize CCP1 pin low; on compare match, force CCP1 pin high (CCP1IF bit is set)" },
          { "False_True_True_True",  "Capture mode, every 16th rising edge" },
          { "False_True_True_False", "Capture mode, every 4th rising edge" },
          { "False_True_False_True",  "Capture mode, every rising edge" },
          { "False_True_False_False", "Capture mode, every falling edge" },
          { "False_False_True_True",  "Reserved" },
          { "False_False_True_False","Compare mode, toggle output on match (CCP1IF bit is set)" },
          { "False_False_False_True",  "Reserved" },
          { "False_False_False_False","Capture/Compare/PWM disabled (resets CCP1 module)" },
        };
        
        /// <summary>
        /// Uses the same key scheme over the four mode bits. It reads CCP1CON_BITS, not _CCP1CON,
        /// so it reflects the register only when the value went in through the setter or
        /// CCP1CON_BIT_SET.
        /// </summary>
        public string CCP1CON_CCP1M3_CCP1M2_CCP1M1_CCP1M0_COMMENT()
        {
            string commentFinal = "";
            string testCase = "";

            bool CCP1CON_CCP1M3 = false;
            if (CCP1CON_BITS.TryGetValue("CCP1M3", out CCP1CON_CCP1M3))
            {
                CCP1CON_CCP1M3 = CCP1CON_BITS["CCP1M3"];
            }
            bool CCP1CON_CCP1M2 = false;
            if (CCP1CON_BITS.TryGetValue("CCP1M2", out CCP1CON_CCP1M2))
            {
                CCP1CON_CCP1M2 = CCP1CON_BITS["CCP1M2"];
            }
            bool CCP1CON_CCP1M1 = false;
            if (CCP1CON_BITS.TryGetValue("CCP1M1", out CCP1CON_CCP1M1))
            {
                CCP1CON_CCP1M1 = CCP1CON_BITS["CCP1M1"];
            }
            bool CCP1CON_CCP1M0 = false;
            if (CCP1CON_BITS.TryGetValue("CCP1M0", out CCP1CON_CCP1M0))
            {
                CCP1CON_CCP1M0 = CCP1CON_BITS["CCP1M0"];
            }
            // CCP1CON = 0b00001001 leaves CCP1M3 and CCP1M0 set, giving "True_False_False_True",
            // the pin-high/force-low compare line.
            testCase = (CCP1CON_CCP1M3.ToString() + "_" + CCP1CON_CCP1M2.ToString() + "_" + CCP1CON_CCP1M1.ToString() + "_" + CCP1CON_CCP1M0.ToString());
            if (CCP1CON_CCP1M3_CCP1M2_CCP1M1_CCP1M0.ContainsKey(testCase))
            {
                commentFinal = FS + CCP1CON_CCP1M3_CCP1M2_CCP1M1_CCP1M0[testCase] + CRLF;
            }
            return commentFinal;
        }

        int _CCP1CON = 0;
        public int CCP1CON
        {
            get { return _CCP1CON; }
            set
            {
                _CCP1CON = value;
                CCP1CON_BITS_SET(value);
            }
        }
        /// <summary>
        /// Maps the int onto the map by position, relying on CCP1CON_BITS enumerating in
        /// initializer order: entry i gets bit i, so CCP1M0 is bit 0 and NONE7 is bit 7. Only Count
        /// bits are read, so bits above 7 are ignored. Example: 0x2C (0b00101100) sets CCP1M2,
        /// CCP1M3 and DC1B1 and clears the rest.
        /// </summary>
        void CCP1CON_BITS_SET(int value)
        {
            int temp = 0b00000001;
            for (int i = 0; i < CCP1CON_BITS.Count; i++)
            {
                var item = CCP1CON_BITS.ElementAt(i);
                var itemKey = item.Key;
                if (temp == (value & temp))
                {
                    CCP1CON_BITS[itemKey] = true;
                }
                else
                {
                    CCP1CON_BITS[itemKey] = false;
                }
                temp = (temp << 1);
            }
        }
        /// <summary>
        /// Walks the map with the same position-to-mask pairing, sets or clears the matching mask
        /// bit in _CCP1CON, then stores the state in the map. Example: with _CCP1CON = 0x0C,
        /// ("DC1B0", true) matches at index 4 with mask 0x10, giving 0x1C.
        /// </summary>
        public void CCP1CON_BIT_SET(string bitName, bool state)
        {
            int temp = 0b00000001;
            for (int i = 0; i < CCP1CON_BITS.Count; i++)
            {
                var item = CCP1CON_BITS.ElementAt(i);
                var itemKey = item.Key;
                if (bitName == itemKey)
                {
                    if (state == true)
                    {
                        _CCP1CON = (_CCP1CON | temp);
                    }
                    else
                    {
                        _CCP1CON = (_CCP1CON & ~temp);
                    }
                }
                temp = (temp << 1);
            }
            // A name that is not already a key leaves _CCP1CON unchanged but is added here, so
            // Count grows and later CCP1CON_BITS_SET calls walk that extra entry too.
            CCP1CON_BITS[bitName] = state;
        }
        /// <summary>
        /// Key order is bit order for CCP1CON_BITS_SET and CCP1CON_BIT_SET, so reordering or
        /// inserting keys changes which register bit each name stands for.
        /// </summary>
        public Dictionary<String, bool> CCP1CON_BITS = new Dictionary<string, bool>()
        {
          { "CCP1M0" , false },
          { "CCP1M1" , false },
          { "CCP1M2" , false },
          { "CCP1M3" , false },
          { "DC1B0" , false },
          { "DC1B1" , false },
          { "NONE6" , false },
          { "NONE7" , false },
        };

        public string CCP1CON_BIT_COMMENT(string bitNameDescription)
        {
            string commentFinal = "";
            if (CCP1CON_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                commentFinal = FS + CCP1CON_BITS_COMMENTS[bitNameDescription] + CRLF;
            }
            return commentFinal;
        }

        /// <summary>
        /// Its key set is also the guard that CCP1CON_COMMENT(string) and CCP1CON_CODE(string)
        /// check before indexing CCP1CON_BITS and the TRUE/FALSE tables by that name, so those
        /// tables must carry the same keys or the indexers throw KeyNotFoundException.
        /// </summary>
        public Dictionary<String, String> CCP1CON_BITS_COMMENTS = new Dictionary<string, string>()
        {
          { "CCP1M0" , "CCP1 Module Mode Select bits" },
          { "CCP1M1" , "CCP1 Module Mode Select bits" },
          { "CCP1M2" , "CCP1 Module Mode Select bits" },
          { "CCP1M3" , "CCP1 Module Mode Select bits" },
          { "DC1B0" , "PWM Duty Cycle Bit 0 for CCP1 Module" },
          { "DC1B1" , "PWM Duty Cycle Bit 1 for CCP1 Module" },
          { "NONE6" , "" },
          { "NONE7" , "" },
        };
        /// <summary>
        /// Chooses the TRUE or FALSE table by the bit's current state in CCP1CON_BITS and returns
        /// that text as a comment line. Names outside CCP1CON_BITS_COMMENTS give an empty string.
        /// </summary>
        public string CCP1CON_COMMENT(string bitNameState)
        {
            string commentFinal = "";
            if (CCP1CON_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                bool tempBitNameState = false;
                CCP1CON_BITS.TryGetValue(bitNameState, out tempBitNameState);
                if (tempBitNameState)
                {
                    commentFinal = FS + CCP1CON_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                }
                else
                {
                    commentFinal = FS + CCP1CON_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
                }
            }
            return commentFinal;
        }
        public Dictionary<String, String> CCP1CON_BITS_COMMENTS_TRUE = new Dictionary<string, string>()
        {
          { "CCP1M0" , "" },
          { "CCP1M1" , "" },
          { "CCP1M2" , "" },
          { "CCP1M3" , "" },
          { "DC1B0" , "" },
          { "DC1B1" , "" },
          { "NONE6" , "" },
          { "NONE7" , "" },
        };
        public Dictionary<String, String> CCP1CON_BITS_COMMENTS_FALSE = new Dictionary<string, string>()
        {
          { "CCP1M0" , "" },
          { "CCP1M1" , "" },
          { "CCP1M2" , "" },
          { "CCP1M3" , "" },
          { "DC1B0" , "" },
          { "DC1B1" , "" },
          { "NONE6" , "" },
          { "NONE7" , "" },
        };
        /// <summary>
        /// Emits a per-bit assignment such as "CCP1M2 = 1;" from the map, or an empty string for an
        /// unknown name.
        /// </summary>
        public string CCP1CON_CODE(string bitNameState)
        {
            string commentFinal = "";
            if (CCP1CON_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (CCP1CON_BITS[bitNameState] == true)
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
        public string CCPR1L_CODE()
        {
            return "CCPR1L = ";
        }
        public string CCPR1L_COMMENT()
        {
            return FS + "CCPR1L: Capture/Compare/PWM Register 1 Low Byte" + CRLF;
        }
        int _CCPR1L = 0;
        public int CCPR1L
        {
            get { return _CCPR1L; }
            set { _CCPR1L = value; }
        }
        public string CCPR1H_CODE()
        {
            return "CCPR1H = ";
        }
        public string CCPR1H_COMMENT()
        {
            return FS + "CCPR1H: Capture/Compare/PWM Register 1 High Byte" + CRLF;
        }
        int _CCPR1H = 0;
        public int CCPR1H
        {
            get { return _CCPR1H; }
            set { _CCPR1H = value; }
        }

        /// <summary>
        /// These are only printed in the generated comments and are not computed here.
        /// string.Format with "0.00" uses the current culture's decimal separator.
        /// </summary>
        public double compareFrequency = 0;
        public double pwmPeriod = 0;
        public double pwmDutyCycle = 0;
        /// <summary>
        /// Builds two strings side by side: code ends in per-bit assignments, and codeBYTE ends in
        /// one CCP1CON assignment. byteBit picks which one is kept. The mode comment is added
        /// first, and the branch then comes from the mode bits of _CCP1CON.
        /// </summary>
        public void Calculate_CCP1_V0(bool byteBit)
        {
            string code = "//////////////CCP1//////////////" + CRLF;
            string codeBYTE = "";
            codeBYTE = "";
            // Keeps bits 1 to 3 and clears CCP1M0. For example, 0x05 masks to 0b0100, 0x0B to
            // 0b1010 and 0x0C to 0b1100.
            int CCP1MValue = (_CCP1CON & 0b00001110);
            code += CCP1CON_CCP1M3_CCP1M2_CCP1M1_CCP1M0_COMMENT();
            // Masked 0b0100 and 0b0110 land here, for example CCP1CON = 0x05. No CCPR1 writes are
            // emitted, only commented reads of the capture result.
            if (CCP1MValue == 0b0100 || CCP1MValue == 0b0101 || CCP1MValue == 0b0110 || CCP1MValue == 0b0111)
            {
                code += FS + "User is responsible for desired clock source definition " + CRLF;
                code += CCP1CON_COMMENT();
                // Snapshot of everything so far plus the whole-register line. After this the
                // strings diverge, so shared trailing lines must be appended to both, as done
                // below.
                codeBYTE = code + CCP1CON_CODE() + CodeConversion.CodeType(CCP1CON);
                code += CCP1CON_CODE("CCP1M0");
                code += CCP1CON_CODE("CCP1M1");
                code += CCP1CON_CODE("CCP1M2");
                code += CCP1CON_CODE("CCP1M3");
                code += FS + "On Capture event read register pair:" + CRLF;
                code += CCPR1L_COMMENT() + FS + "X = CCPR1L;" + CRLF;
                code += CCPR1H_COMMENT() + FS + "X = CCPR1H;" + CRLF;
                codeBYTE += FS + "On Capture event read register pair:" + CRLF;
                codeBYTE += CCPR1L_COMMENT() + FS + "X = CCPR1L;" + CRLF;
                codeBYTE += CCPR1H_COMMENT() + FS + "X = CCPR1H;" + CRLF;
            }
            else if (CCP1MValue == 0b0010 || CCP1MValue == 0b1000 || CCP1MValue == 0b1001 || CCP1MValue == 0b1010 || CCP1MValue == 0b1011)
            {
                // Masked 0b0010, 0b1000 and 0b1010 reach this branch. The CCPR1L/CCPR1H
                // assignments precede CCP1CON in both outputs because codeBYTE copies code after
                // them.
                code += FS + "Compare event Frequency : " + string.Format("{0:0.00}", compareFrequency) + "Hz" + CRLF;
                code += CCPR1L_COMMENT() + CCPR1L_CODE() + CodeConversion.CodeType(CCPR1L);
                code += CCPR1H_COMMENT() + CCPR1H_CODE() + CodeConversion.CodeType(CCPR1H);
                code += CCP1CON_COMMENT();
                codeBYTE = code + CCP1CON_CODE() + CodeConversion.CodeType(CCP1CON);
                code += CCP1CON_CODE("CCP1M0");
                code += CCP1CON_CODE("CCP1M1");
                code += CCP1CON_CODE("CCP1M2");
                code += CCP1CON_CODE("CCP1M3");
            }
            else
            {
                // Masked 0b0000, 0b1100 and 0b1110 fall through to here. Only CCPR1L is written,
                // and the per-bit form lists DC1B0 and DC1B1 before the mode bits.
                code += FS + "PWM Period : " + string.Format("{0:0.00}", pwmPeriod) + "µs" + CRLF;
                code += FS + "PWM Duty Cycle : " + string.Format("{0:0.00}", pwmDutyCycle) + "%" + CRLF;
                code += CCPR1L_COMMENT() + CCPR1L_CODE() + CodeConversion.CodeType(CCPR1L);
                code += CCP1CON_COMMENT();
                codeBYTE = code + CCP1CON_CODE() + CodeConversion.CodeType(CCP1CON);
                code += CCP1CON_CODE("DC1B0");
                code += CCP1CON_CODE("DC1B1");
                code += CCP1CON_CODE("CCP1M0");
                code += CCP1CON_CODE("CCP1M1");
                code += CCP1CON_CODE("CCP1M2");
                code += CCP1CON_CODE("CCP1M3");
            }

            if (byteBit)
            {
                CCP1_V0_CODE = codeBYTE;
            }
            else
            {
                CCP1_V0_CODE = code;
            }
        }
    }
}
