/*
 * Models a CCP2 capture/compare/PWM control register in two forms: an integer and a map of named
 * bit flags. It also turns the current settings into C source text. Assigning CCP2CON through its
 * property splits the value into the flags, and CCP2CON_BIT_SET changes one flag together with the
 * matching integer bit, so either path keeps the two forms in step. Lookup tables keyed by joined
 * bit states supply the mode and duty-cycle comment lines. Calculate_CCP2_V0 reads the stored
 * register, frequency and PWM values, builds a whole-byte version and a per-bit version of the
 * code, and leaves the chosen one in CCP2_V0_CODE.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace SelraRex
{
    public class CCP2_V0
    {
        private string CRLF = "\r\n"; // Carriage Return, Line Feed
        private string SCCRLF = ";\r\n"; // Semi-Colon,Carriage Return, Line Feed
        private string FS = "//"; // Forward Slash
        public double MainOSC = 0;
        public bool INSCOPE = false;
        private int _CCP2CON;
        private int _CCPR2L;
        private int _CCPR2H;
        /// <summary>
        /// Set by the caller before Calculate_CCP2_V0 and only printed, with two decimals, in the
        /// compare branch; for example 1234.5 becomes "1234.50Hz".
        /// </summary>
        public double compareFrequency;
        /// <summary>
        /// pwmPeriod in microseconds and pwmDutyCycle in percent are only formatted into the PWM
        /// branch's comment lines; nothing in this class computes them.
        /// </summary>
        public double pwmPeriod;
        public double pwmDutyCycle;
        #region CCP2_V0 ALL FIELDS PROPERTIES METHODS
        /// <summary>
        /// Writes the backing fields directly rather than through the properties, so CCP2CON_BITS
        /// keeps its previous flags until CCP2CON is assigned again.
        /// </summary>
        public void CCP2_V0_CLEAR()
        {
            _CCP2CON = 0;
            _CCPR2L = 0;
            _CCPR2H = 0;
            INSCOPE = false;
        }
        #region CCP2CON CCP2 CONTROL REGISTER FIELDS PROPERTIES METHODS
        public string CCP2CON_CODE()
        {
            return "CCP2CON = ";
        }
        public string CCP2CON_COMMENT()
        {
            return FS + "CCP2CON: " + "CCP2 CONTROL REGISTER" + CRLF;
        }
        /// <summary>
        /// Joins the DC2B1 and DC2B0 flags as "True"/"False" text in that order and looks the pair
        /// up in CCP2CON_DC2B1_DC2B0; a missing flag counts as false. Every possible pair is in the
        /// table, so a line is always returned, and the two pairs with DC2B1 set give a bare "//"
        /// line.
        /// </summary>
        public string CCP2CON_DC2B1_DC2B0_COMMENT()
        {
            string CCP2CON_commentDC1_DC0 = "";
            string CCP2CON_DC1_DC0 = "";
            bool ValDC0 = false;
            bool ValDC1 = false;
            if (CCP2CON_BITS.TryGetValue("DC2B1", out ValDC1)) ValDC1 = CCP2CON_BITS["DC2B1"];
            if (CCP2CON_BITS.TryGetValue("DC2B0", out ValDC0)) ValDC0 = CCP2CON_BITS["DC2B0"];
            CCP2CON_DC1_DC0 = ValDC1.ToString() + "_" + ValDC0.ToString();
            if (CCP2CON_DC2B1_DC2B0.ContainsKey(CCP2CON_DC1_DC0)) CCP2CON_commentDC1_DC0 = FS + CCP2CON_DC2B1_DC2B0[CCP2CON_DC1_DC0] + CRLF;
            return CCP2CON_commentDC1_DC0;
        }
        /// <summary>
        /// Keyed by the "DC2B1_DC2B0" state text built above; for example, DC2B1 false and DC2B0
        /// true gives "False_True".
        /// </summary>
        public Dictionary<string, string> CCP2CON_DC2B1_DC2B0 = new Dictionary<string, string>()
        {
        {"True_True", ""},
        {"True_False", ""},
        {"False_True", "PWM mode"},
        {"False_False", "PWM mode"}
        };
        /// <summary>
        /// Same scheme for the four mode bits, most significant first: CCP2CON = 0x0B sets CCP2M3,
        /// CCP2M1 and CCP2M0, which gives "True_False_True_True" and the special-event compare
        /// text.
        /// </summary>
        public string CCP2CON_CCP2M3_CCP2M2_CCP2M1_CCP2M0_COMMENT()
        {
            string CCP2CON_commentM3_M2_M1_M0 = "";
            string CCP2CON_M3_M2_M1_M0 = "";
            bool ValM0 = false;
            bool ValM1 = false;
            bool ValM2 = false;
            bool ValM3 = false;
            if (CCP2CON_BITS.TryGetValue("CCP2M3", out ValM3)) ValM3 = CCP2CON_BITS["CCP2M3"];
            if (CCP2CON_BITS.TryGetValue("CCP2M2", out ValM2)) ValM2 = CCP2CON_BITS["CCP2M2"];
            if (CCP2CON_BITS.TryGetValue("CCP2M1", out ValM1)) ValM1 = CCP2CON_BITS["CCP2M1"];
            if (CCP2CON_BITS.TryGetValue("CCP2M0", out ValM0)) ValM0 = CCP2CON_BITS["CCP2M0"];
            CCP2CON_M3_M2_M1_M0 = ValM3.ToString() + "_" + ValM2.ToString() + "_" + ValM1.ToString() + "_" + ValM0.ToString();
            if(CCP2CON_CCP2M3_CCP2M2_CCP2M1_CCP2M0.ContainsKey(CCP2CON_M3_M2_M1_M0))
            CCP2CON_commentM3_M2_M1_M0 = FS + CCP2CON_CCP2M3_CCP2M2_CCP2M1_CCP2M0[CCP2CON_M3_M2_M1_M0] + CRLF;
            return CCP2CON_commentM3_M2_M1_M0;
        }
        /// <summary>
        /// Covers all sixteen combinations of the four mode flags, so the lookup above finds an
        /// entry whenever it builds a key.
        /// </summary>
        public Dictionary<string, string> CCP2CON_CCP2M3_CCP2M2_CCP2M1_CCP2M0 = new Dictionary<string, string>()
        {
        {"True_True_True_True", "PWM mode"},
        {"True_True_True_False", "PWM mode"},
        {"True_True_False_True", "PWM mode"},
        {"True_True_False_False", "PWM mode"},
        {"True_False_True_True", "Compare mode, trigger special event; reset timer; CCP2 match starts A/D conversion (CCP2IF bit is set)"},
        {"True_False_True_False", "Compare mode, generate software interrupt on compare match (CCP2IF bit is set, CCP2 pin reflects I/O state)"},
        {"True_False_False_True", "Compare mode, initialize CCP2 pin high; on compare match, force CCP2 pin low (CCP2IF bit is set)"},
        {"True_False_False_False", "Compare mode, initialize CCP2 pin low; on compare match, force CCP2 pin high (CCP2IF bit is set)"},
        {"False_True_True_True", "Capture mode, every 16th rising edge"},
        {"False_True_True_False", "Capture mode, every 4th rising edge"},
        {"False_True_False_True", "Capture mode, every rising edge"},
        {"False_True_False_False", "Capture mode, every falling edge"},
        {"False_False_True_True", "Reserved"},
        {"False_False_True_False", "Compare mode, toggle output on match (CCP2IF bit is set)"},
        {"False_False_False_True", "Reserved"},
        {"False_False_False_False", "Capture/Compare/PWM disabled (resets CCP2 module)"}
        };
        /// <summary>
        /// Assigning the whole register also rewrites every entry of CCP2CON_BITS; reading just
        /// returns the stored integer.
        /// </summary>
        public int CCP2CON
        {
            get
            {
                return _CCP2CON;
            }
            set
            {
                _CCP2CON = value;
                CCP2CON_BITS_SET(value);
            }
        }
        private void CCP2CON_BITS_SET(int value)
        {
            int i = 1;
            for (int I = 0; I < CCP2CON_BITS.Count; I++)
            {
                // ElementAt enumerates the dictionary again on every pass, so which name gets
                // which bit rests on the dictionary's enumeration order matching the listed order.
                string s = (from x in CCP2CON_BITS select x).ElementAt(I).Key;
                if (i == (value & i)) CCP2CON_BITS[s] = true;
                else CCP2CON_BITS[s] = false;
                i <<= 1;
            }
        }
        /// <summary>
        /// Finds the position of bitName among the keys and sets or clears that bit of _CCP2CON
        /// without going through the property, so the other flags stay as they are. For example,
        /// CCP2CON_BIT_SET("DC2B1", true) on 0x0C uses mask 32 and gives 0x2C.
        /// </summary>
        public void CCP2CON_BIT_SET(string bitName, bool state)
        {
            int i = 1;
            for (int I = 0; I < CCP2CON_BITS.Count; I++)
            {
                if (bitName == (from x in CCP2CON_BITS select x).ElementAt(I).Key)
                {
                    if (state) _CCP2CON |= i;
                    else _CCP2CON &= ~i;
                }
                i <<= 1;
            }
            // This runs even when no key matched, so a name that is not already a key leaves the
            // integer unchanged but is stored as a new entry in the map.
            CCP2CON_BITS[bitName] = state;
        }
        // Look Up Key Words
        public Dictionary<string, string> CCP2CON_BITS_COMMENTS = new Dictionary<string, string>()
        {
        {"CCP2M0","CCP2 Module Mode Select bits"},
        {"CCP2M1","CCP2 Module Mode Select bits"},
        {"CCP2M2","CCP2 Module Mode Select bits"},
        {"CCP2M3","CCP2 Module Mode Select bits"},
        {"DC2B0","PWM Duty Cycle Bit 0 for CCP2 Module"},
        {"DC2B1","PWM Duty Cycle Bit 1 for CCP2 Module"},
        {"NONE6",""},
        {"NONE7",""}
        };
        public Dictionary<string, string> CCP2CON_BITS_COMMENTS_TRUE = new Dictionary<string, string>()
        {
        {"CCP2M0",""},
        {"CCP2M1",""},
        {"CCP2M2",""},
        {"CCP2M3",""},
        {"DC2B0",""},
        {"DC2B1",""},
        {"NONE6",""},
        {"NONE7",""}
        };
        public Dictionary<string, string> CCP2CON_BITS_COMMENTS_FALSE = new Dictionary<string, string>()
        {
        {"CCP2M0",""},
        {"CCP2M1",""},
        {"CCP2M2",""},
        {"CCP2M3",""},
        {"DC2B0",""},
        {"DC2B1",""},
        {"NONE6",""},
        {"NONE7",""}
        };
        /// <summary>
        /// Current state of each register bit, listed from bit 0 (CCP2M0) to bit 7 (NONE7); the
        /// position of a key is what ties it to its bit in the two methods above.
        /// </summary>
        public Dictionary<string, bool> CCP2CON_BITS = new Dictionary<string, bool>()
        {
            {"CCP2M0",false},
            {"CCP2M1",false},
            {"CCP2M2",false},
            {"CCP2M3",false},
            {"DC2B0",false},
            {"DC2B1",false},
            {"NONE6",false},
            {"NONE7",false}
        };
        /// <summary>
        /// Returns the fixed description of a bit as a comment line, or an empty string for a name
        /// not in CCP2CON_BITS_COMMENTS.
        /// </summary>
        public string CCP2CON_BIT_COMMENT(string bitNameDescription)
        {
            string CCP2CON_commentBit_TF = "";
            if (CCP2CON_BITS_COMMENTS.ContainsKey(bitNameDescription))
                CCP2CON_commentBit_TF = FS + CCP2CON_BITS_COMMENTS[bitNameDescription] + CRLF;
            return CCP2CON_commentBit_TF;
        }
        /// <summary>
        /// Chooses between the TRUE and FALSE text tables by the bit's current state. A name
        /// present in the description table but absent from CCP2CON_BITS reads as false. Every
        /// entry in both tables is empty, so a known name yields a bare "//" line.
        /// </summary>
        public string CCP2CON_COMMENT(string bitNameState)
        {
            string CCP2CON_commentBit_TF = "";
            bool BitValue;
            if (CCP2CON_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                CCP2CON_BITS.TryGetValue(bitNameState, out BitValue);
                if (BitValue)
                    CCP2CON_commentBit_TF = FS + CCP2CON_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                else
                    CCP2CON_commentBit_TF = FS + CCP2CON_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
            }
            return CCP2CON_commentBit_TF;
        }
        /// <summary>
        /// Emits one per-bit assignment such as "CCP2M2 = 1;" from the current flag; a name not in
        /// CCP2CON_BITS_COMMENTS gives an empty string.
        /// </summary>
        public string CCP2CON_CODE(string bitNameState)
        {
            string CCP2CON_code = "";
            if (CCP2CON_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (CCP2CON_BITS[bitNameState])
                    CCP2CON_code = bitNameState + " = 1;" + CRLF;
                else
                    CCP2CON_code = bitNameState + " = 0;" + CRLF;
            }
            return CCP2CON_code;
        }
        #endregion
        #region CCPRxL PERIOD 10 BIT FIELDS PROPERTIES METHODS
        public string CCPR2L_CODE()
        {
            return "CCPR2L = ";
        }
        public string CCPR2L_COMMENT()
        {
            return FS + "CCPR2L: " + "Capture/Compare/PWM Register 2 Low Byte" + CRLF;
        }
        /// <summary>
        /// Stores the value as given with no range check; CCPR2H below works the same way.
        /// </summary>
        public int CCPR2L
        {
            get
            {
                return _CCPR2L;
            }
            set
            {
                _CCPR2L = value;
            }
        }
        public string CCPR2H_CODE()
        {
            return "CCPR2H = ";
        }
        public string CCPR2H_COMMENT()
        {
            return FS + "CCPR2H: " + "Capture/Compare/PWM Register 2 High Byte" + CRLF;
        }
        public int CCPR2H
        {
            get
            {
                return _CCPR2H;
            }
            set
            {
                _CCPR2H = value;
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Builds two versions of the setup code from the current register value, and both start
        /// with the header and the mode comment. In each branch, the text gathered so far plus a
        /// whole-register "CCP2CON = " write is copied into the byte version. The per-bit
        /// assignments are then appended only to the bit version, and byteBit true selects the byte
        /// version.
        /// </summary>
        public void Calculate_CCP2_V0(bool byteBit)
        {
            string CCP2_V0_CODE_COMMENT = "//////////////CCP2//////////////" + CRLF;
            string CCP2_V0_CODE_NORMAL = "";
            // Keeps bits 1 to 3 only, dropping CCP2M0 and the duty-cycle bits, so ccpcon is an
            // even number from 0 to 14. For CCP2CON = 0x0B the mask gives 10, which takes the
            // compare branch.
            int ccpcon = _CCP2CON & 0b_0000_1110;
            /*The CCPx pin is configured as an output by clearing the 
             * corresponding TRIS bit.*/
            CCP2_V0_CODE_COMMENT += CCP2CON_CCP2M3_CCP2M2_CCP2M1_CCP2M0_COMMENT();
            // After the mask, 4 and 6 reach the capture branch, 2, 8 and 10 reach the compare
            // branch, and 0, 12 and 14 go to the default branch.
            switch (ccpcon)
            {
                case 4: // CAPTURE MODE
                case 5: // CAPTURE MODE
                case 6: // CAPTURE MODE
                case 7: // CAPTURE MODE
                    CCP2_V0_CODE_COMMENT += FS + "User is responsible for desired clock source definition " + CRLF;
                    CCP2_V0_CODE_COMMENT += CCP2CON_COMMENT();
                    // The byte version is copied here, before the per-bit lines, so it sets
                    // CCP2CON in a single assignment.
                    CCP2_V0_CODE_NORMAL = CCP2_V0_CODE_COMMENT + CCP2CON_CODE() +
                        CodeConversion.CodeType(CCP2CON);
                    CCP2_V0_CODE_COMMENT += CCP2CON_CODE("CCP2M0");
                    CCP2_V0_CODE_COMMENT += CCP2CON_CODE("CCP2M1");
                    CCP2_V0_CODE_COMMENT += CCP2CON_CODE("CCP2M2");
                    CCP2_V0_CODE_COMMENT += CCP2CON_CODE("CCP2M3");
                    // The capture read-out hints are appended to each version separately because
                    // the byte version was already copied above.
                    CCP2_V0_CODE_COMMENT += FS + "On Capture event read register pair:" + CRLF;
                    CCP2_V0_CODE_COMMENT = CCP2_V0_CODE_COMMENT + CCPR2L_COMMENT() + FS + "X = CCPR2L;" + CRLF;
                    CCP2_V0_CODE_COMMENT = CCP2_V0_CODE_COMMENT + CCPR2H_COMMENT() + FS + "X = CCPR2H;" + CRLF;
                    CCP2_V0_CODE_NORMAL += FS + "On Capture event read register pair:" + CRLF;
                    CCP2_V0_CODE_NORMAL = CCP2_V0_CODE_NORMAL + CCPR2L_COMMENT() + FS + "X = CCPR2L;" + CRLF;
                    CCP2_V0_CODE_NORMAL = CCP2_V0_CODE_NORMAL + CCPR2H_COMMENT() + FS + "X = CCPR2H;" + CRLF;
                    break;
                case 2: // COMPARE MODE
                case 8: // COMPARE MODE
                case 9: // COMPARE MODE
                case 10: // COMPARE MODE
                case 11: // COMPARE MODE
                    // In the compare branch the CCPR2L and CCPR2H writes come before the copy, so
                    // both versions set the compare value before CCP2CON.
                    CCP2_V0_CODE_COMMENT += FS + "Compare event Frequency : " + string.Format("{0:0.00}", compareFrequency) + "Hz" + CRLF;
                    CCP2_V0_CODE_COMMENT += CCPR2L_COMMENT() + CCPR2L_CODE() + CodeConversion.CodeType(CCPR2L);
                    CCP2_V0_CODE_COMMENT += CCPR2H_COMMENT() + CCPR2H_CODE() + CodeConversion.CodeType(CCPR2H);
                    CCP2_V0_CODE_COMMENT += CCP2CON_COMMENT();
                    CCP2_V0_CODE_NORMAL = CCP2_V0_CODE_COMMENT + CCP2CON_CODE() +
                        CodeConversion.CodeType(CCP2CON);
                    CCP2_V0_CODE_COMMENT += CCP2CON_CODE("CCP2M0");
                    CCP2_V0_CODE_COMMENT += CCP2CON_CODE("CCP2M1");
                    CCP2_V0_CODE_COMMENT += CCP2CON_CODE("CCP2M2");
                    CCP2_V0_CODE_COMMENT += CCP2CON_CODE("CCP2M3");
                    break;
                default: // PWM MODE
                    // The PWM branch writes only CCPR2L. The duty-cycle low bits go out as DC2B0
                    // and DC2B1 in the bit version, or inside the whole CCP2CON value in the byte
                    // version.
                    CCP2_V0_CODE_COMMENT += FS + "PWM Period : " + string.Format("{0:0.00}", pwmPeriod) + "µs" + CRLF;
                    CCP2_V0_CODE_COMMENT += FS + "PWM Duty Cycle : " + string.Format("{0:0.00}", pwmDutyCycle) + "%" + CRLF;
                    CCP2_V0_CODE_COMMENT += CCPR2L_COMMENT() + CCPR2L_CODE() + CodeConversion.CodeType(CCPR2L);
                    CCP2_V0_CODE_COMMENT += CCP2CON_COMMENT();
                    CCP2_V0_CODE_NORMAL = CCP2_V0_CODE_COMMENT + CCP2CON_CODE() +
                        CodeConversion.CodeType(CCP2CON);
                    CCP2_V0_CODE_COMMENT += CCP2CON_CODE("DC2B0");
                    CCP2_V0_CODE_COMMENT += CCP2CON_CODE("DC2B1");
                    CCP2_V0_CODE_COMMENT += CCP2CON_CODE("CCP2M0");
                    CCP2_V0_CODE_COMMENT += CCP2CON_CODE("CCP2M1");
                    CCP2_V0_CODE_COMMENT += CCP2CON_CODE("CCP2M2");
                    CCP2_V0_CODE_COMMENT += CCP2CON_CODE("CCP2M3");
                    break;
            }
            // Only this assignment publishes the result, so CCP2_V0_CODE stays empty until
            // Calculate_CCP2_V0 has run.
            if (byteBit) CCP2_V0_CODE = CCP2_V0_CODE_NORMAL;
            else CCP2_V0_CODE = CCP2_V0_CODE_COMMENT;
        }
        /// <summary>
        /// Holds the text from the latest Calculate_CCP2_V0 call; CCP2_V0_CLEAR does not reset it.
        /// </summary>
        public string CCP2_V0_CODE = "";
    }
}
