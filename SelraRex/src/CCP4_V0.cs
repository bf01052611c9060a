/*
 * Holds the CCP4 control register and its CCPR4L/CCPR4H pair, and writes their state out as
 * commented C-style setup text in CCP4_V0_CODE. Writing CCP4CON through its property fills the
 * named flags of CCP4CON_BITS bit by bit. CCP4CON_BIT_SET goes the other way, changing one flag by
 * name and patching the matching bit of the integer. Calculate_CCP4_V0 reads the mode bits, picks
 * a capture, compare or PWM layout, and keeps either the whole-byte or the per-bit form of the
 * output. The frequency, period and duty-cycle fields are only printed there, so they must be
 * filled in first.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelraRex
{
    public class CCP4_V0
    {
        /// <summary>
        /// Every generated line ends with this carriage-return plus line-feed pair.
        /// </summary>
        private string CRLF = "\r\n";
        private string SCCRLF = ";\r\n";
        /// <summary>
        /// Marks generated description lines and sample read statements as comments in the emitted
        /// text.
        /// </summary>
        private string FS = "//";
        /// <summary>
        /// Holds the listing from the latest Calculate_CCP4_V0 call; it is empty before the first
        /// call.
        /// </summary>
        public string CCP4_V0_CODE = "";
        public double MainOSC = 0.0;

        public bool INSCOPE = false;

        /// <summary>
        /// Backing value of CCP4CON; the property setter and CCP4CON_BIT_SET both keep it in step
        /// with CCP4CON_BITS.
        /// </summary>
        private int _CCP4CON = 0;
        private int _CCPR4L = 0;
        private int _CCPR4H = 0;

        /// <summary>
        /// These three values are printed in the compare or PWM layout with two decimals; this
        /// class never calculates them.
        /// </summary>
        public double compareFrequency = 0D;
        public double pwmPeriod = 0D;
        public double pwmDutyCycle = 0D;

        /// <summary>
        /// Resets the backing fields without going through the properties, so CCP4CON_BITS is left
        /// unchanged here.
        /// </summary>
        public void CCP4_V0_CLEAR()
        {
            _CCP4CON = 0;
            _CCPR4L = 0;
            _CCPR4H = 0;
            INSCOPE = false;
        }

        /// <summary>
        /// Keys are built from bool.ToString(), so a key reads like "False_True" (DC4B1 first, then
        /// DC4B0). Lookups must build their key the same way, or they will never match.
        /// </summary>
        public Dictionary<string, string> CCP4CON_DC4B1_DC4B0 = new Dictionary<string, string>()
        {
            {true.ToString() + "_" + true.ToString(), ""},
            {true.ToString() + "_" + false.ToString(), ""},
            {false.ToString() + "_" + true.ToString(), "PWM mode"},
            {false.ToString() + "_" + false.ToString(), "PWM mode"}
        };
        public string CCP4CON_CODE()
        {
            return "CCP4CON = ";
        }
        public string CCP4CON_COMMENT()
        {
            return FS + "CCP4CON: CCP4 CONTROL REGISTER" + CRLF;
        }
        /// <summary>
        /// Reads DC4B1 and DC4B0 from CCP4CON_BITS and returns "//" plus the matching description.
        /// A missing flag counts as false, so the key always lands in the table.
        /// </summary>
        public string CCP4CON_DC4B1_DC4B0_COMMENT()
        {
            string tc = "";
            string SD5code = "";
            bool dc4b1 = false, dc4b0 = false;
            if (CCP4CON_BITS.TryGetValue("DC4B1", out dc4b1))
            {
                dc4b1 = CCP4CON_BITS["DC4B1"];
            }
            if (CCP4CON_BITS.TryGetValue("DC4B0", out dc4b0))
            {
                dc4b0 = CCP4CON_BITS["DC4B0"];
            }
            // The order is DC4B1 then DC4B0, matching the table. For example, DC4B1 false and
            // DC4B0 true gives "False_True", which maps to "PWM mode".
            SD5code = dc4b1.ToString() + "_" + dc4b0.ToString();
            if (CCP4CON_DC4B1_DC4B0.ContainsKey(SD5code))
            {
                tc = FS + CCP4CON_DC4B1_DC4B0[SD5code] + CRLF;
            }
            return tc;
        }
        /// <summary>
        /// All sixteen CCP4M3 to CCP4M0 combinations appear, most significant bit first. The key
        /// True_False_True_True (0x0B) maps to the special event trigger text, so every flag state
        /// has a description.
        /// </summary>
        public Dictionary<string, string> CCP4CON_CCP4M3_CCP4M2_CCP4M1_CCP4M0 = new Dictionary<string, string>()
        {
            {true.ToString() + "_" + true.ToString() + "_" + true.ToString() + "_" + true.ToString(), "PWM mode"},
            {true.ToString() + "_" + true.ToString() + "_" + true.ToString() + "_" + false.ToString(), "PWM mode"},
            {true.ToString() + "_" + true.ToString() + "_" + false.ToString() + "_" + true.ToString(), "PWM mode"},
            {true.ToString() + "_" + true.ToString() + "_" + false.ToString() + "_" + false.ToString(), "PWM mode"},
            {true.ToString() + "_" + false.ToString() + "_" + true.ToString() + "_" + true.ToString(), "Compare mode, trigger special event; reset timer (CCP4IF bit is set)"},
            {true.ToString() + "_" + false.ToString() + "_" + true.ToString() + "_" + false.ToString(), "Compare mode, generate software interrupt on compare match (CCP4IF bit is set, CCP4 pin reflects I/O state)"},
            {true.ToString() + "_" + false.ToString() + "_" + false.ToString() + "_" + true.ToString(), "Compare mode, initialize CCP4 pin high; on compare match, force CCP4 pin low (CCP4IF bit is set)"},
            {true.ToString() + "_" + false.ToString() + "_" + false.ToString() + "_" + false.ToString(), "Compare mode, initialize CCP4 pin low; on compare match, force CCP4 pin high (CCP4IF bit is set)"},
            {false.ToString() + "_" + true.ToString() + "_" + true.ToString() + "_" + true.ToString(), "Capture mode, every 16th rising edge"},
            {false.ToString() + "_" + true.ToString() + "_" + true.ToString() + "_" + false.ToString(), "Capture mode, every 4th rising edge"},
            {false.ToString() + "_" + true.ToString() + "_" + false.ToString() + "_" + true.ToString(), "Capture mode, every rising edge"},
            {false.ToString() + "_" + true.ToString() + "_" + false.ToString() + "_" + false.ToString(), "Capture mode, every falling edge"},
            {false.ToString() + "_" + false.ToString() + "_" + true.ToString() + "_" + true.ToString(), "Reserved"},
            {false.ToString() + "_" + false.ToString() + "_" + true.ToString() + "_" + false.ToString(), "Compare mode, toggle output on match (CCP4IF bit is set)"},
            {false.ToString() + "_" + false.ToString() + "_" + false.ToString() + "_" + true.ToString(), "Reserved"},
            {false.ToString() + "_" + false.ToString() + "_" + false.ToString() + "_" + false.ToString(), "Capture/Compare/PWM disabled (resets CCP4 module)"}
        };
        /// <summary>
        /// Gathers the four mode flags, with TryGetValue leaving any missing one false, and returns
        /// // plus the description for that combination.
        /// </summary>
        public string CCP4CON_CCP4M3_CCP4M2_CCP4M1_CCP4M0_COMMENT()
        {
            string tc = "";
            string bitsKey = "";
            bool ccp4m3 = false, ccp4m2 = false, ccp4m1 = false, ccp4m0 = false;
            if (CCP4CON_BITS.TryGetValue("CCP4M3", out ccp4m3))
            {
                ccp4m3 = CCP4CON_BITS["CCP4M3"];
            }
            if (CCP4CON_BITS.TryGetValue("CCP4M2", out ccp4m2))
            {
                ccp4m2 = CCP4CON_BITS["CCP4M2"];
            }
            if (CCP4CON_BITS.TryGetValue("CCP4M1", out ccp4m1))
            {
                ccp4m1 = CCP4CON_BITS["CCP4M1"];
            }
            if (CCP4CON_BITS.TryGetValue("CCP4M0", out ccp4m0))
            {
                ccp4m0 = CCP4CON_BITS["CCP4M0"];
            }
            // ccp4m0 is joined without an explicit ToString, but string concatenation converts it
            // to the same True or False text. CCP4CON = 0x0B gives True_False_True_True and the
            // special event trigger description.
            bitsKey = ccp4m3.ToString() + "_" + ccp4m2.ToString() + "_" + ccp4m1.ToString() + "_" + ccp4m0;
            if (CCP4CON_CCP4M3_CCP4M2_CCP4M1_CCP4M0.ContainsKey(bitsKey))
            {
                tc = FS + CCP4CON_CCP4M3_CCP4M2_CCP4M1_CCP4M0[bitsKey] + CRLF;
            }
            return tc;
        }
        /// <summary>
        /// The setter stores the value and then splits it into CCP4CON_BITS, so name-based lookups
        /// match the new register value immediately.
        /// </summary>
        public int CCP4CON
        {
            get
            {
                return _CCP4CON;
            }
            set
            {
                _CCP4CON = value;
                CCP4CON_BITS_SET(value);
            }
        }
        //Strictly used when setting CCP4CON
        private void CCP4CON_BITS_SET(int value)
        {
            int wv = 1;
            for (int i = 0; i < CCP4CON_BITS.Count; i++)
            {
                // Bit positions come from the dictionary's enumeration order, which for this table
                // is the initializer order; reordering the initializer changes which name each bit
                // maps to.
                string key = CCP4CON_BITS.ElementAt(i).Key;
                // True only when the single bit held in wv is set in value.
                if (wv == (value & wv))
                    CCP4CON_BITS[key] = true;
                else
                    CCP4CON_BITS[key] = false;
                wv = wv << 1;
            }
        }
        //To Set bits using the name
        public void CCP4CON_BIT_SET(string bitName, bool state)
        {
            int wv = 1;
            for (int i = 0; i < CCP4CON_BITS.Count; i++)
            {
                string key = CCP4CON_BITS.ElementAt(i).Key;
                if (bitName == key)
                {
                    if (state)
                        _CCP4CON |= wv;
                    else
                        _CCP4CON &= ~wv;
                }
                wv = wv << 1;
            }
            CCP4CON_BITS[bitName] = state;
        }
        /// <summary>
        /// Named state of each CCP4CON bit, low bit first; both mask loops rely on this order.
        /// </summary>
        public Dictionary<string, bool> CCP4CON_BITS = new Dictionary<string, bool>()
        {
            {"CCP4M0", false},
            {"CCP4M1", false},
            {"CCP4M2", false},
            {"CCP4M3", false},
            {"DC4B0", false},
            {"DC4B1", false},
            {"NONE6", false},
            {"NONE7", false}
        };
        /// <summary>
        /// Bit descriptions; the name-based comment and code methods also treat a name as valid
        /// only when it is a key here.
        /// </summary>
        public Dictionary<string, string> CCP4CON_BITS_COMMENTS = new Dictionary<string, string>()
        {
            {"CCP4M0", "CCP4 Module Mode Select bits"},
            {"CCP4M1", "CCP4 Module Mode Select bits"},
            {"CCP4M2", "CCP4 Module Mode Select bits"},
            {"CCP4M3", "CCP4 Module Mode Select bits"},
            {"DC4B0", "PWM Duty Cycle Bit 0 for CCP4 Module"},
            {"DC4B1", "PWM Duty Cycle Bit 1 for CCP4 Module"},
            {"NONE6", ""},
            {"NONE7", ""}
        };
        /// <summary>
        /// Every entry is empty, as it is in the clear-state table below, so
        /// CCP4CON_COMMENT(string) returns just // and a line break for a known name.
        /// </summary>
        public Dictionary<string, string> CCP4CON_BITS_COMMENTS_TRUE = new Dictionary<string, string>()
        {
            {"CCP4M0", ""},
            {"CCP4M1", ""},
            {"CCP4M2", ""},
            {"CCP4M3", ""},
            {"DC4B0", ""},
            {"DC4B1", ""},
            {"NONE6", ""},
            {"NONE7", ""}
        };
        public Dictionary<string, string> CCP4CON_BITS_COMMENTS_FALSE = new Dictionary<string, string>()
        {
            {"CCP4M0", ""},
            {"CCP4M1", ""},
            {"CCP4M2", ""},
            {"CCP4M3", ""},
            {"DC4B0", ""},
            {"DC4B1", ""},
            {"NONE6", ""},
            {"NONE7", ""}
        };

        /// <summary>
        /// Yields // plus the bit description, or an empty string when the name is not in the
        /// table.
        /// </summary>
        public string CCP4CON_BIT_COMMENT(string bitNameDescription)
        {
            string tc = "";
            if (CCP4CON_BITS_COMMENTS.ContainsKey(bitNameDescription))
                tc = FS + CCP4CON_BITS_COMMENTS[bitNameDescription] + CRLF;
            return tc;
        }
        /// <summary>
        /// Uses the flag's current value to choose between the set-state and clear-state tables;
        /// both must contain every key of CCP4CON_BITS_COMMENTS, since their indexer throws on a
        /// missing key.
        /// </summary>
        public string CCP4CON_COMMENT(string bitNameState)
        {
            string tc = "";
            if (CCP4CON_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                bool state;
                // A name with no flag leaves state false, so the clear-state text is used.
                CCP4CON_BITS.TryGetValue(bitNameState, out state);
                if (state == true)
                    tc = FS + CCP4CON_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                else
                    tc = FS + CCP4CON_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
            }
            return tc;
        }
        /// <summary>
        /// Produces a line such as DC4B1 = 0; from the current flag; names not in the description
        /// table give an empty string.
        /// </summary>
        public string CCP4CON_CODE(string bitNameState)
        {
            string tc = "";
            if (CCP4CON_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (CCP4CON_BITS[bitNameState] == true)
                    tc = bitNameState + " = 1;" + CRLF;
                else
                    tc = bitNameState + " = 0;" + CRLF;
            }
            return tc;
        }



        public string CCPR4L_CODE()
        {
            return "CCPR4L = ";
        }
        public string CCPR4L_COMMENT()
        {
            return FS + "CCPR4L: Capture/Compare/PWM Register 4 Low Byte" + CRLF;
        }
        /// <summary>
        /// Stored as given; the compare and PWM layouts print it.
        /// </summary>
        public int CCPR4L
        {
            get { return _CCPR4L; }
            set { _CCPR4L = value; }
        }

        public string CCPR4H_CODE()
        {
            return "CCPR4H = ";
        }
        public string CCPR4H_COMMENT()
        {
            return FS + "CCPR4H: Capture/Compare/PWM Register 4 High Byte" + CRLF;
        }
        /// <summary>
        /// Printed only in the compare layout; the capture layout shows it only inside a commented
        /// read hint.
        /// </summary>
        public int CCPR4H
        {
            get { return _CCPR4H; }
            set { _CCPR4H = value; }
        }
        //Capture Mode
        //Compare Mode
        //PWM Mode
        public void Calculate_CCP4_V0(bool byteBit)
        {
            string tc = "//////////////CCP4//////////////" + CRLF;
            string bt = "";
            // AND with 14 keeps CCP4M1 to CCP4M3 only, so Select is even. 0x07 gives 6, which
            // takes the capture layout. 0x08 gives 8, which takes the compare layout. 0x0F gives
            // 14 and falls to the PWM layout, as do 0 and 12.
            int Select = _CCP4CON & 14;
            tc += CCP4CON_CCP4M3_CCP4M2_CCP4M1_CCP4M0_COMMENT();
            if (Select == 4 | Select == 5 | Select == 6 | Select == 7)
            {
                tc = tc + FS + "User is responsible for desired clock source definition " + CRLF;
                tc += CCP4CON_COMMENT();
                // bt is copied here, so the per-bit assignment lines added to tc next are not in
                // it.
                bt = tc + CCP4CON_CODE() + CodeConversion.CodeType(CCP4CON);
                tc += CCP4CON_CODE("CCP4M0");
                tc += CCP4CON_CODE("CCP4M1");
                tc += CCP4CON_CODE("CCP4M2");
                tc += CCP4CON_CODE("CCP4M3");
                // These reads are written behind // as hints; they are added to bt separately
                // because bt was copied before them.
                tc = tc + FS + "On Capture event read register pair:" + CRLF;
                tc = tc + CCPR4L_COMMENT() + FS + "X = CCPR4L;" + CRLF;
                tc = tc + CCPR4H_COMMENT() + FS + "X = CCPR4H;" + CRLF;
                bt = bt + FS + "On Capture event read register pair:" + CRLF;
                bt = bt + CCPR4L_COMMENT() + FS + "X = CCPR4L;" + CRLF;
                bt = bt + CCPR4H_COMMENT() + FS + "X = CCPR4H;" + CRLF;
            }
            else if (Select == 2 | Select == 8 | Select == 9 | Select == 10 | Select == 11)
            {
                // The frequency is formatted to two decimals in the current culture before Hz is
                // appended.
                tc = tc + FS + "Compare event Frequency : " + String.Format("{0:0.00}", compareFrequency) + "Hz" + CRLF;
                tc = tc + CCPR4L_COMMENT() + CCPR4L_CODE() + CodeConversion.CodeType(CCPR4L);
                tc = tc + CCPR4H_COMMENT() + CCPR4H_CODE() + CodeConversion.CodeType(CCPR4H);
                tc += CCP4CON_COMMENT();
                // The copy is taken after both CCPR4 assignments, so bt keeps the frequency line
                // and the register values.
                bt = tc + CCP4CON_CODE() + CodeConversion.CodeType(CCP4CON);
                tc += CCP4CON_CODE("CCP4M0");
                tc += CCP4CON_CODE("CCP4M1");
                tc += CCP4CON_CODE("CCP4M2");
                tc += CCP4CON_CODE("CCP4M3");
            }
            else
            {
                // pwmPeriod is labelled in microseconds and pwmDutyCycle in percent; neither is
                // converted here.
                tc = tc + FS + "PWM Period : " + String.Format("{0:0.00}", pwmPeriod) + "µs" + CRLF;
                tc = tc + FS + "PWM Duty Cycle : " + String.Format("{0:0.00}", pwmDutyCycle) + "%" + CRLF;
                tc = tc + CCPR4L_COMMENT() + CCPR4L_CODE() + CodeConversion.CodeType(CCPR4L);
                tc += CCP4CON_COMMENT();
                bt = tc + CCP4CON_CODE() + CodeConversion.CodeType(CCP4CON);
                // The duty-cycle low bits come first and appear only in this layout; CCPR4H is not
                // printed here.
                tc += CCP4CON_CODE("DC4B0");
                tc += CCP4CON_CODE("DC4B1");
                tc += CCP4CON_CODE("CCP4M0");
                tc += CCP4CON_CODE("CCP4M1");
                tc += CCP4CON_CODE("CCP4M2");
                tc += CCP4CON_CODE("CCP4M3");
            }
            // The listing not chosen is discarded; callers read the result from CCP4_V0_CODE.
            if (byteBit == true)
                CCP4_V0_CODE = bt;
            else
                CCP4_V0_CODE = tc;
            return;
        }

    }
}
