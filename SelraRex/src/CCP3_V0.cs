/*
 * Models the CCP3 control register and its CCPR3L/CCPR3H register pair, and turns their current
 * values into commented C-style setup text stored in CCP3_V0_CODE. A caller writes CCP3CON through
 * its property, which splits the value into the named flags of CCP3CON_BITS. Single flags can also
 * be changed by name through CCP3CON_BIT_SET, which keeps the integer in step. The description
 * methods look those flags up in string-keyed tables. Calculate_CCP3_V0 then picks a capture,
 * compare or PWM layout from the mode bits and builds either a whole-byte or a bit-by-bit listing.
 * compareFrequency, pwmPeriod and pwmDutyCycle are only printed by that method, so the caller sets
 * them before calling it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelraRex
{
    public class CCP3_V0
    {
        /// <summary>
        /// Line ending appended to every generated comment and assignment line, so the output
        /// always uses carriage-return plus line-feed breaks.
        /// </summary>
        private string CRLF = "\r\n";
        private string SCCRLF = ";\r\n";
        /// <summary>
        /// Prefix that turns a generated line into a comment in the emitted text; it goes before
        /// every description and before the sample capture read statements.
        /// </summary>
        private string FS = "//";
        /// <summary>
        /// Receives the finished listing from Calculate_CCP3_V0; it stays empty until that method
        /// runs and is overwritten on each run.
        /// </summary>
        public string CCP3_V0_CODE = "";
        public double MainOSC = 0.0;

        public bool INSCOPE = false;

        /// <summary>
        /// Raw CCP3CON value; both the property setter and CCP3CON_BIT_SET write it, and each keeps
        /// CCP3CON_BITS matching it.
        /// </summary>
        private int _CCP3CON = 0;
        private int _CCPR3L = 0;
        private int _CCPR3H = 0;

        /// <summary>
        /// Printed with two decimals in the compare layout only; nothing in this class computes it.
        /// </summary>
        public double compareFrequency = 0D;
        public double pwmPeriod = 0D;
        public double pwmDutyCycle = 0D;

        /// <summary>
        /// Writes the backing fields directly rather than through the properties, so CCP3CON_BITS
        /// is not touched here.
        /// </summary>
        public void CCP3_V0_CLEAR()
        {
            _CCP3CON = 0;
            _CCPR3L = 0;
            _CCPR3H = 0;
            INSCOPE = false;
        }

        /// <summary>
        /// Maps DC3B1 and DC3B0, joined as bool.ToString() text with DC3B1 first, to a description;
        /// both keys with DC3B1 set map to empty text, so their comment line is a bare //.
        /// </summary>
        public Dictionary<string, string> CCP3CON_DC3B1_DC3B0 = new Dictionary<string, string>()
        {
            {true.ToString() + "_" + true.ToString(), ""},
            {true.ToString() + "_" + false.ToString(), ""},
            {false.ToString() + "_" + true.ToString(), "PWM mode"},
            {false.ToString() + "_" + false.ToString(), "PWM mode"}
        };

        public string CCP3CON_CODE()
        {
            return "CCP3CON = ";
        }
        public string CCP3CON_COMMENT()
        {
            return FS + "CCP3CON: CCP3 CONTROL REGISTER" + CRLF;
        }

        /// <summary>
        /// Builds the DC3B1_DC3B0 key from the current flags and returns // plus the matching
        /// description and a line break; while the table keeps all four keys the result is never
        /// empty.
        /// </summary>
        public string CCP3CON_DC3B1_DC3B0_COMMENT()
        {
            string tc = "";
            string bitsKey = "";
            bool dc3b1 = false, dc3b0 = false;
            if (CCP3CON_BITS.TryGetValue("DC3B1", out dc3b1))
            {
                dc3b1 = CCP3CON_BITS["DC3B1"];
            }
            if (CCP3CON_BITS.TryGetValue("DC3B0", out dc3b0))
            {
                dc3b0 = CCP3CON_BITS["DC3B0"];
            }
            // With DC3B1 false and DC3B0 true the key is False_True, which yields //PWM mode.
            bitsKey = dc3b1.ToString() + "_" + dc3b0.ToString();
            if (CCP3CON_DC3B1_DC3B0.ContainsKey(bitsKey))
            {
                tc = FS + CCP3CON_DC3B1_DC3B0[bitsKey] + CRLF;
            }
            return tc;
        }
        /// <summary>
        /// Covers all sixteen combinations of CCP3M3 to CCP3M0, most significant bit first in the
        /// key, so any flag state finds a description.
        /// </summary>
        public Dictionary<string, string> CCP3CON_CCP3M3_CCP3M2_CCP3M1_CCP3M0 = new Dictionary<string, string>()
        {
            {true.ToString() + "_" + true.ToString() + "_" + true.ToString() + "_" + true.ToString(), "PWM mode"},
            {true.ToString() + "_" + true.ToString() + "_" + true.ToString() + "_" + false.ToString(), "PWM mode"},
            {true.ToString() + "_" + true.ToString() + "_" + false.ToString() + "_" + true.ToString(), "PWM mode"},
            {true.ToString() + "_" + true.ToString() + "_" + false.ToString() + "_" + false.ToString(), "PWM mode"},
            {true.ToString() + "_" + false.ToString() + "_" + true.ToString() + "_" + true.ToString(), "Compare mode, generate software interrupt on compare match (CCP3IF bit is set, CCP3 pin reflects I/O state)"},
            {true.ToString() + "_" + false.ToString() + "_" + true.ToString() + "_" + false.ToString(), "Compare mode, generate software interrupt on compare match (CCP3IF bit is set, CCP3 pin reflects I/O state)"},
            {true.ToString() + "_" + false.ToString() + "_" + false.ToString() + "_" + true.ToString(), "Compare mode, initialize CCP3 pin high; on compare match, force CCP3 pin low (CCP3IF bit is set)"},
            {true.ToString() + "_" + false.ToString() + "_" + false.ToString() + "_" + false.ToString(), "Compare mode, initialize CCP3 pin low; on compare match, force CCP3 pin high (CCP3IF bit is set)"},
            {false.ToString() + "_" + true.ToString() + "_" + true.ToString() + "_" + true.ToString(), "Capture mode, every 16th rising edge"},
            {false.ToString() + "_" + true.ToString() + "_" + true.ToString() + "_" + false.ToString(), "Capture mode, every 4th rising edge"},
            {false.ToString() + "_" + true.ToString() + "_" + false.ToString() + "_" + true.ToString(), "Capture mode, every rising edge"},
            {false.ToString() + "_" + true.ToString() + "_" + false.ToString() + "_" + false.ToString(), "Capture mode, every falling edge"},
            {false.ToString() + "_" + false.ToString() + "_" + true.ToString() + "_" + true.ToString(), "Reserved"},
            {false.ToString() + "_" + false.ToString() + "_" + true.ToString() + "_" + false.ToString(), "Compare mode, toggle output on match (CCP3IF bit is set)"},
            {false.ToString() + "_" + false.ToString() + "_" + false.ToString() + "_" + true.ToString(), "Reserved"},
            {false.ToString() + "_" + false.ToString() + "_" + false.ToString() + "_" + false.ToString(), "Capture/Compare/PWM disabled (resets CCP3 module)"}
        };
        /// <summary>
        /// Reads the four mode flags, treating a missing flag as false through TryGetValue, and
        /// returns // plus the mode description for that combination.
        /// </summary>
        public string CCP3CON_CCP3M3_CCP3M2_CCP3M1_CCP3M0_COMMENT()
        {
            string tc = "";
            string SF8code = "";
            bool ccp3m3 = false, ccp3m2 = false, ccp3m1 = false, ccp3m0 = false;
            if (CCP3CON_BITS.TryGetValue("CCP3M3", out ccp3m3))
            {
                ccp3m3 = CCP3CON_BITS["CCP3M3"];
            }
            if (CCP3CON_BITS.TryGetValue("CCP3M2", out ccp3m2))
            {
                ccp3m2 = CCP3CON_BITS["CCP3M2"];
            }
            if (CCP3CON_BITS.TryGetValue("CCP3M1", out ccp3m1))
            {
                ccp3m1 = CCP3CON_BITS["CCP3M1"];
            }
            if (CCP3CON_BITS.TryGetValue("CCP3M0", out ccp3m0))
            {
                ccp3m0 = CCP3CON_BITS["CCP3M0"];
            }
            // The last operand is a bool joined onto a string, which calls ToString implicitly and
            // gives the same True or False text. For CCP3CON = 0x0C the flags are M3 and M2 true,
            // M1 and M0 false, so the key is True_True_False_False and the result is //PWM mode.
            SF8code = ccp3m3.ToString() + "_" + ccp3m2.ToString() + "_" + ccp3m1.ToString() + "_" + ccp3m0;
            if (CCP3CON_CCP3M3_CCP3M2_CCP3M1_CCP3M0.ContainsKey(SF8code))
            {
                tc = FS + CCP3CON_CCP3M3_CCP3M2_CCP3M1_CCP3M0[SF8code] + CRLF;
            }
            return tc;
        }
        /// <summary>
        /// Assigning the register also rewrites every flag in CCP3CON_BITS, so the name-based
        /// lookups and code generators see the new value at once.
        /// </summary>
        public int CCP3CON
        {
            get
            {
                return _CCP3CON;
            }
            set
            {
                _CCP3CON = value;
                CCP3CON_BITS_SET(value);
            }
        }
        //Strictly used when setting CCP3CON
        private void CCP3CON_BITS_SET(int value)
        {
            int wv = 1;
            for (int i = 0; i < CCP3CON_BITS.Count; i++)
            {
                // ElementAt follows the dictionary's enumeration order, which for this table is
                // the initializer order, so CCP3M0 is bit 0 and NONE7 bit 7; reordering the
                // initializer moves the bit positions.
                string key = CCP3CON_BITS.ElementAt(i).Key;
                // (value & wv) equals wv only when that single bit is set in value.
                if (wv == (value & wv))
                    CCP3CON_BITS[key] = true;
                else
                    CCP3CON_BITS[key] = false;
                wv = wv << 1;
            }
        }
        //To Set bits using the name
        public void CCP3CON_BIT_SET(string bitName, bool state)
        {
            int wv = 1;
            for (int i = 0; i < CCP3CON_BITS.Count; i++)
            {
                string key = CCP3CON_BITS.ElementAt(i).Key;
                if (bitName == key)
                {
                    if (state)
                        _CCP3CON |= wv;
                    else
                        _CCP3CON &= ~wv;
                }
                wv = wv << 1;
            }
            CCP3CON_BITS[bitName] = state;
        }
        /// <summary>
        /// Current state of each CCP3CON bit by name; the entry order, low bit first, is the bit
        /// order that both mask loops above depend on.
        /// </summary>
        public Dictionary<string, bool> CCP3CON_BITS = new Dictionary<string, bool>()
        {
            {"CCP3M0", false},
            {"CCP3M1", false},
            {"CCP3M2", false},
            {"CCP3M3", false},
            {"DC3B0", false},
            {"DC3B1", false},
            {"NONE6", false},
            {"NONE7", false}
        };
        /// <summary>
        /// Per-bit descriptions; CCP3CON_COMMENT(string) and CCP3CON_CODE(string) also use these
        /// keys to decide whether a name is accepted.
        /// </summary>
        public Dictionary<string, string> CCP3CON_BITS_COMMENTS = new Dictionary<string, string>()
        {
            {"CCP3M0", "CCP3 Module Mode Select bits"},
            {"CCP3M1", "CCP3 Module Mode Select bits"},
            {"CCP3M2", "CCP3 Module Mode Select bits"},
            {"CCP3M3", "CCP3 Module Mode Select bits"},
            {"DC3B0", "PWM Duty Cycle Bit 0 for CCP3 Module"},
            {"DC3B1", "PWM Duty Cycle Bit 1 for CCP3 Module"},
            {"NONE6", ""},
            {"NONE7", ""}
        };
        /// <summary>
        /// Text chosen by CCP3CON_COMMENT(string) for a set flag, with its counterpart below used
        /// for a clear flag; every entry in both is empty, so that call yields a bare // line.
        /// </summary>
        public Dictionary<string, string> CCP3CON_BITS_COMMENTS_TRUE = new Dictionary<string, string>()
        {
            {"CCP3M0", ""},
            {"CCP3M1", ""},
            {"CCP3M2", ""},
            {"CCP3M3", ""},
            {"DC3B0", ""},
            {"DC3B1", ""},
            {"NONE6", ""},
            {"NONE7", ""}
        };
        public Dictionary<string, string> CCP3CON_BITS_COMMENTS_FALSE = new Dictionary<string, string>()
        {
            {"CCP3M0", ""},
            {"CCP3M1", ""},
            {"CCP3M2", ""},
            {"CCP3M3", ""},
            {"DC3B0", ""},
            {"DC3B1", ""},
            {"NONE6", ""},
            {"NONE7", ""}
        };

        /// <summary>
        /// Returns // plus the bit's description, or an empty string for a name the table lacks.
        /// </summary>
        public string CCP3CON_BIT_COMMENT(string bitNameDescription)
        {
            string tc = "";
            if (CCP3CON_BITS_COMMENTS.ContainsKey(bitNameDescription))
                tc = FS + CCP3CON_BITS_COMMENTS[bitNameDescription] + CRLF;
            return tc;
        }
        /// <summary>
        /// Chooses the set-state or clear-state text by the flag's current value; both state tables
        /// must hold every key of CCP3CON_BITS_COMMENTS, or their indexer throws
        /// KeyNotFoundException.
        /// </summary>
        public string CCP3CON_COMMENT(string bitNameState)
        {
            string tc = "";
            if (CCP3CON_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                bool state;
                // TryGetValue leaves state false when the name has no flag, which selects the
                // clear-state text.
                CCP3CON_BITS.TryGetValue(bitNameState, out state);
                if (state == true)
                    tc = FS + CCP3CON_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                else
                    tc = FS + CCP3CON_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
            }
            return tc;
        }
        /// <summary>
        /// Emits one bit assignment such as CCP3M2 = 1; from the flag's current value; a name
        /// missing from the description table yields an empty string.
        /// </summary>
        public string CCP3CON_CODE(string bitNameState)
        {
            string tc = "";
            if (CCP3CON_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (CCP3CON_BITS[bitNameState] == true)
                    tc = bitNameState + " = 1;" + CRLF;
                else
                    tc = bitNameState + " = 0;" + CRLF;
            }
            return tc;
        }


        public string CCPR3L_CODE()
        {
            return "CCPR3L = ";
        }
        public string CCPR3L_COMMENT()
        {
            return FS + "CCPR3L: Capture/Compare/PWM Register 3 Low Byte" + CRLF;
        }
        /// <summary>
        /// Plain storage with no bit splitting; the compare and PWM layouts print its value.
        /// </summary>
        public int CCPR3L
        {
            get { return _CCPR3L; }
            set { _CCPR3L = value; }
        }

        public string CCPR3H_CODE()
        {
            return "CCPR3H = ";
        }
        public string CCPR3H_COMMENT()
        {
            return FS + "CCPR3H: Capture/Compare/PWM Register 3 High Byte" + CRLF;
        }
        /// <summary>
        /// Only the compare layout prints this value; the capture layout merely names the register
        /// in a read hint.
        /// </summary>
        public int CCPR3H
        {
            get { return _CCPR3H; }
            set { _CCPR3H = value; }
        }
        //Capture Mode
        //Compare Mode
        //PWM Mode
        public void Calculate_CCP3_V0(bool byteBit)
        {
            string tc = "//////////////CCP3//////////////" + CRLF;
            string bt = "";
            // Mask 14 (binary 1110) keeps CCP3M1 to CCP3M3 and drops CCP3M0, so Select is always
            // even. For CCP3CON = 0x05, 5 & 14 = 4, which takes the capture layout. 0x0B gives 10,
            // which takes the compare layout. 0x0C gives 12 and falls to the PWM layout, as do 0
            // and 14.
            int Select = _CCP3CON & 14;
            tc += CCP3CON_CCP3M3_CCP3M2_CCP3M1_CCP3M0_COMMENT();
            if (Select == 4 | Select == 5 | Select == 6 | Select == 7)
            {
                tc = tc + FS + "User is responsible for desired clock source definition " + CRLF;
                tc += CCP3CON_COMMENT();
                // bt is copied after the register comment, so it carries the header and mode text
                // but none of the per-bit lines that follow.
                bt = tc + CCP3CON_CODE() + CodeConversion.CodeType(CCP3CON);
                tc += CCP3CON_CODE("CCP3M0");
                tc += CCP3CON_CODE("CCP3M1");
                tc += CCP3CON_CODE("CCP3M2");
                tc += CCP3CON_CODE("CCP3M3");
                // The read statements sit behind //, so they appear as hints rather than code;
                // they are appended to bt separately because bt was copied earlier.
                tc = tc + FS + "On Capture event read register pair:" + CRLF;
                tc = tc + CCPR3L_COMMENT() + FS + "X = CCPR3L;" + CRLF;
                tc = tc + CCPR3H_COMMENT() + FS + "X = CCPR3H;" + CRLF;
                bt = bt + FS + "On Capture event read register pair:" + CRLF;
                bt = bt + CCPR3L_COMMENT() + FS + "X = CCPR3L;" + CRLF;
                bt = bt + CCPR3H_COMMENT() + FS + "X = CCPR3H;" + CRLF;
            }
            else if (Select == 2 | Select == 8 | Select == 9 | Select == 10 | Select == 11)
            {
                // String.Format with 0.00 rounds to two decimals in the current culture, so 1234.5
                // prints as 1234.50, with a comma instead of the point under a comma-decimal
                // culture.
                tc = tc + FS + "Compare event Frequency : " + String.Format("{0:0.00}", compareFrequency) + "Hz" + CRLF;
                tc = tc + CCPR3L_COMMENT() + CCPR3L_CODE() + CodeConversion.CodeType(CCPR3L);
                tc = tc + CCPR3H_COMMENT() + CCPR3H_CODE() + CodeConversion.CodeType(CCPR3H);
                tc += CCP3CON_COMMENT();
                // Copied after the CCPR3L and CCPR3H assignments, so bt keeps the frequency line
                // and both register values.
                bt = tc + CCP3CON_CODE() + CodeConversion.CodeType(CCP3CON);
                tc += CCP3CON_CODE("CCP3M0");
                tc += CCP3CON_CODE("CCP3M1");
                tc += CCP3CON_CODE("CCP3M2");
                tc += CCP3CON_CODE("CCP3M3");
            }
            else
            {
                // pwmPeriod is labelled in microseconds and pwmDutyCycle in percent; both are
                // printed as given.
                tc = tc + FS + "PWM Period : " + String.Format("{0:0.00}", pwmPeriod) + "µs" + CRLF;
                tc = tc + FS + "PWM Duty Cycle : " + String.Format("{0:0.00}", pwmDutyCycle) + "%" + CRLF;
                tc = tc + CCPR3L_COMMENT() + CCPR3L_CODE() + CodeConversion.CodeType(CCPR3L);
                tc += CCP3CON_COMMENT();
                bt = tc + CCP3CON_CODE() + CodeConversion.CodeType(CCP3CON);
                // Only this layout lists the duty-cycle low bits, and it lists them before the
                // mode bits; CCPR3H is not printed here.
                tc += CCP3CON_CODE("DC3B0");
                tc += CCP3CON_CODE("DC3B1");
                tc += CCP3CON_CODE("CCP3M0");
                tc += CCP3CON_CODE("CCP3M1");
                tc += CCP3CON_CODE("CCP3M2");
                tc += CCP3CON_CODE("CCP3M3");
            }
            // Only the chosen listing is kept in CCP3_V0_CODE; the result is returned through that
            // field, not as a return value.
            if (byteBit == true)
                CCP3_V0_CODE = bt;
            else
                CCP3_V0_CODE = tc;
            return;
        }

    }
}
