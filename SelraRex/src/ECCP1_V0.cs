/*
 * Models an enhanced capture/compare/PWM module's registers (CCP1CON, PWM1CON, ECCP1AS and the
 * CCPR1L/CCPR1H pair) and turns their values into text made of register assignments and // comment
 * lines. Each of the three control registers is held both as an int and as a name-to-bool bit
 * dictionary: the int property setters split a value into the dictionary, and the *_BIT_SET
 * methods write one named bit back into the int. Lookup tables keyed by strings such as
 * "True_False" map groups of bits to descriptions. A caller sets the registers and the
 * compareFrequency, pwmPeriod, pwmDutyCycle and pwmDeadBandDelay fields, then calls
 * Calculate_ECCP1_V0. That method picks capture, compare or PWM output from the low nibble of
 * CCP1CON and stores either a whole-byte listing or a per-bit listing in ECCP1_V0_CODE.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace SelraRex
    {
    /// <summary>
    /// Each control register is held twice, as a private int and as a public *_BITS dictionary. The
    /// two agree while writes go through the int property or the matching *_BIT_SET method. Writing
    /// a *_BITS dictionary directly changes only the dictionary.
    /// </summary>
    public class ECCP1_V0
        {
        /// <summary>
        /// Line terminator appended to generated lines. FS is the prefix that turns a text into a
        /// comment line, so the helper methods return FS + text + CRLF.
        /// </summary>
        private string CRLF = "\r\n";
        private string SCCRLF = ";" + "\r\n";
        private string FS = "//";

        public double MainOSC;

        public bool INSCOPE;
        /// <summary>
        /// Result of the last Calculate_ECCP1_V0 call. It stays empty until that method runs, and
        /// each call replaces it wholesale.
        /// </summary>
        public string ECCP1_V0_CODE = "";

        /// <summary>
        /// Backing values for the register properties. The three control registers also have bit
        /// dictionaries below; CCPR1L and CCPR1H do not.
        /// </summary>
        private int _CCP1CON;
        private int _PWM1CON;
        private int _ECCP1AS;
        private int _CCPR1L;
        private int _CCPR1H;

        /// <summary>
        /// Resets the register ints and INSCOPE by writing the backing fields directly, not through
        /// the property setters. The *_BITS dictionaries therefore keep their previous states until
        /// a register property is assigned again.
        /// </summary>
        public void ECCP1_V0_CLEAR()
            {
            _CCP1CON = 0x00;
            _PWM1CON = 0x00;
            _ECCP1AS = 0x00;
            _CCPR1L = 0x00;
            _CCPR1H = 0x00;
            INSCOPE = false;
            }

        //CCP1CON: ECCP CONTROL REGISTER
        public string CCP1CON_CODE()
            {
            // Start of a whole-register assignment. Callers complete it by appending the value
            // rendered by CodeConversion.CodeType.
            return "CCP1CON = ";
            }

        public string CCP1CON_COMMENT()
            {
            return FS + "CCP1CON: ECCP CONTROL REGISTER" + CRLF;
            }

        /// <summary>
        /// Keys join CCP1M3..CCP1M0 from high to low bit with underscores, using bool.ToString, so
        /// mode value 0x6 (binary 0110) becomes "False_True_True_False". All sixteen combinations
        /// are listed, so a key built from four bools is always found.
        /// </summary>
        public Dictionary<string, string> CCP1CON_CCP1M3_CCP1M2_CCP1M1_CCP1M0 = new Dictionary<string, string>()
            {
            {"True_True_True_True","PWM mode, P1A, P1C active-low; P1B, P1D active-low"},
            {"True_True_True_False","PWM mode, P1A, P1C active-low; P1B, P1D active-high"},
            {"True_True_False_True","PWM mode, P1A, P1C active-high; P1B, P1D active-low"},
            {"True_True_False_False","PWM mode, P1A, P1C active-high; P1B, P1D active-high"},
            {"True_False_True_True","Compare mode, trigger special event (ECCP resets Timer1 or Timer3, sets CCP1IF bit)"},
            {"True_False_True_False","Compare mode, generate software interrupt only; CCP1 pin reverts to I/O state"},
            {"True_False_False_True","Compare mode, initialize CCP1 pin high; clear output on compare match (set CCP1IF)"},
            {"True_False_False_False","Compare mode, initialize CCP1 pin low; set output on compare match (set CCP1IF)"},
            {"False_True_True_True","Capture mode, every 16th rising edge"},
            {"False_True_True_False","Capture mode, every 4th rising edge"},
            {"False_True_False_True","Capture mode, every rising edge"},
            {"False_True_False_False","Capture mode, every falling edge"},
            {"False_False_True_True","Capture mode"},
            {"False_False_True_False","Compare mode, toggle output on match"},
            {"False_False_False_True","Reserved"},
            {"False_False_False_False","Capture/Compare/PWM off (resets ECCP module)"},
            };
        /// <summary>
        /// Reads the four mode bits from CCP1CON_BITS, builds the key and returns the matching
        /// description as one comment line. A bit missing from the dictionary counts as false,
        /// because TryGetValue leaves the out variable false on a miss.
        /// </summary>
        public string CCP1CON_CCP1M3_CCP1M2_CCP1M1_CCP1M0_COMMENT()
            {
            string strCCP1CONCCP1M3CCP1M2CCP1M1CCP1M0COMMENT = "";
            string strCCP1CON_CCP1M3CCP1M2CCP1M1CCP1M0 = "";
            bool CCP1CONCCP1M3 = false;
            bool CCP1CONCCP1M2 = false;
            bool CCP1CONCCP1M1 = false;
            bool CCP1CONCCP1M0 = false;
            if (CCP1CON_BITS.TryGetValue("CCP1M3", out CCP1CONCCP1M3))
                {
                CCP1CONCCP1M3 = CCP1CON_BITS["CCP1M3"];
                }
            if (CCP1CON_BITS.TryGetValue("CCP1M2", out CCP1CONCCP1M2))
                {
                CCP1CONCCP1M2 = CCP1CON_BITS["CCP1M2"];
                }
            if (CCP1CON_BITS.TryGetValue("CCP1M1", out CCP1CONCCP1M1))
                {
                CCP1CONCCP1M1 = CCP1CON_BITS["CCP1M1"];
                }
            if (CCP1CON_BITS.TryGetValue("CCP1M0", out CCP1CONCCP1M0))
                {
                CCP1CONCCP1M0 = CCP1CON_BITS["CCP1M0"];
                }
            // For CCP1CON = 0x8C the low nibble is 1100, giving "True_True_False_False", which
            // maps to the active-high PWM description.
            strCCP1CON_CCP1M3CCP1M2CCP1M1CCP1M0 = CCP1CONCCP1M3 + "_" + CCP1CONCCP1M2 + "_" + CCP1CONCCP1M1 + "_" + CCP1CONCCP1M0;
            // A key not in the table yields an empty string, not an empty comment line.
            if (CCP1CON_CCP1M3_CCP1M2_CCP1M1_CCP1M0.ContainsKey(strCCP1CON_CCP1M3CCP1M2CCP1M1CCP1M0))
                {
                strCCP1CONCCP1M3CCP1M2CCP1M1CCP1M0COMMENT = FS + CCP1CON_CCP1M3_CCP1M2_CCP1M1_CCP1M0[strCCP1CON_CCP1M3CCP1M2CCP1M1CCP1M0] + CRLF;
                }
            return strCCP1CONCCP1M3CCP1M2CCP1M1CCP1M0COMMENT;
            }
        /// <summary>
        /// Keys are P1M1 then P1M0. For CCP1CON = 0x8C bit 7 is set and bit 6 is clear, giving
        /// "True_False", which maps to half-bridge output.
        /// </summary>
        public Dictionary<string, string> CCP1CON_P1M1_P1M0 = new Dictionary<string, string>()
            {
            {"True_True","Full-bridge output reverse, P1B modulated; P1C active; P1A, P1D inactive"},
            {"True_False","Half-bridge output, P1A, P1B modulated with dead-band control; P1C, P1D assigned as port pins"},
            {"False_True","Full-bridge output forward, P1D modulated; P1A active; P1B, P1C inactive"},
            {"False_False","Single output, P1A modulated; P1B, P1C, P1D assigned as port pins"},
            };
        /// <summary>
        /// Same pattern as the mode lookup, applied to the two output-configuration bits.
        /// </summary>
        public string CCP1CON_P1M1_P1M0_COMMENT()
            {
            string strCCP1CONP1M1P1M0COMMENT = "";
            string strCCP1CON_P1M1P1M0 = "";
            bool CCP1CONP1M1 = false;
            bool CCP1CONP1M0 = false;
            if (CCP1CON_BITS.TryGetValue("P1M1", out CCP1CONP1M1))
                {
                CCP1CONP1M1 = CCP1CON_BITS["P1M1"];
                }
            if (CCP1CON_BITS.TryGetValue("P1M0", out CCP1CONP1M0))
                {
                CCP1CONP1M0 = CCP1CON_BITS["P1M0"];
                }
            strCCP1CON_P1M1P1M0 = CCP1CONP1M1 + "_" + CCP1CONP1M0;
            if (CCP1CON_P1M1_P1M0.ContainsKey(strCCP1CON_P1M1P1M0))
                {
                strCCP1CONP1M1P1M0COMMENT = FS + CCP1CON_P1M1_P1M0[strCCP1CON_P1M1P1M0] + CRLF;
                }
            return strCCP1CONP1M1P1M0COMMENT;
            }

        /// <summary>
        /// Every description here is empty, so a match produces a bare // line.
        /// </summary>
        public Dictionary<string, string> CCP1CON_DC1B1_DC1B0 = new Dictionary<string, string>()
            {
            {"True_True",""},
            {"True_False",""},
            {"False_True",""},
            {"False_False",""},
            };
        /// <summary>
        /// Builds the DC1B1_DC1B0 key the same way as the other lookups. With the empty table
        /// above, any key that is found returns "//" plus CRLF.
        /// </summary>
        public string CCP1CON_DC1B1_DC1B0_COMMENT()
            {
            string strCCP1CONDC1B1DC1B0COMMENT = "";
            string strCCP1_DC1B1DC1B0 = "";
            bool CCP1CONDC1B1 = false;
            bool CCP1CONDC1B0 = false;
            if (CCP1CON_BITS.TryGetValue("DC1B1", out CCP1CONDC1B1))
                {
                CCP1CONDC1B1 = CCP1CON_BITS["DC1B1"];
                }
            if (CCP1CON_BITS.TryGetValue("DC1B0", out CCP1CONDC1B0))
                {
                CCP1CONDC1B0 = CCP1CON_BITS["DC1B0"];
                }
            strCCP1_DC1B1DC1B0 = CCP1CONDC1B1 + "_" + CCP1CONDC1B0;
            if (CCP1CON_DC1B1_DC1B0.ContainsKey(strCCP1_DC1B1DC1B0))
                {
                strCCP1CONDC1B1DC1B0COMMENT = FS + CCP1CON_DC1B1_DC1B0[strCCP1_DC1B1DC1B0] + CRLF;
                }
            return strCCP1CONDC1B1DC1B0COMMENT;
            }
        /// <summary>
        /// Assigning stores the int as given and refreshes all eight CCP1CON_BITS entries from it.
        /// Bits above bit 7 stay in the int but have no dictionary entry.
        /// </summary>
        public int CCP1CON
            {
            get { return _CCP1CON; }
            set
                {
                _CCP1CON = value;
                // Compare and set the bits
                CCP1CON_BITS_SET(value);
                }
            }
        /// <summary>
        /// Walks the dictionary in enumeration order with a one-bit mask that doubles on each step,
        /// so the first entry gets bit 0 and the eighth gets bit 7. Example: 0x8C sets CCP1M2,
        /// CCP1M3 and P1M1 true and the other five false.
        /// </summary>
        private void CCP1CON_BITS_SET(int value)
            {
            int BitValue = 1;
            for (int pj = 0; pj < CCP1CON_BITS.Count; pj++)
                {
                string CCP1CONBitName = CCP1CON_BITS.ElementAt(pj).Key;
                // The masked value equals the mask only when that single bit is set.
                if (BitValue == (value & BitValue))
                    {
                    CCP1CON_BITS[CCP1CONBitName] = true;
                    }
                else
                    {
                    CCP1CON_BITS[CCP1CONBitName] = false;
                    }
                BitValue <<= 1;
                }
            }
        /// <summary>
        /// Sets or clears one named bit in the int without going through the setter, then records
        /// the state in the dictionary. The bit position comes from the name's place in the
        /// dictionary. For "P1M1" (eighth entry) the mask reaches 0x80, so state true ORs 0x80 into
        /// _CCP1CON.
        /// </summary>
        public void CCP1CON_BIT_SET(string bitName, bool state)
            {
            int BitValue = 1;
            for (int pj = 0; pj < CCP1CON_BITS.Count; pj++)
                {
                if (bitName == CCP1CON_BITS.ElementAt(pj).Key)
                    {
                    // Clearing uses the inverted mask, so the other bits are kept. A name that
                    // matches no key leaves the int unchanged.
                    if (state) { _CCP1CON |= BitValue; }
                    else { _CCP1CON &= ~BitValue; }
                    }
                BitValue <<= 1;
                }
            CCP1CON_BITS[bitName] = state;
            }
        /// <summary>
        /// Entry order is the register layout, bit 0 first: CCP1M0..CCP1M3 in bits 0-3, DC1B0/DC1B1
        /// in bits 4-5, and P1M0/P1M1 in bits 6-7. Reordering or inserting entries shifts every bit
        /// position used by CCP1CON_BITS_SET and CCP1CON_BIT_SET.
        /// </summary>
        public Dictionary<string, bool> CCP1CON_BITS = new Dictionary<string, bool>
        (){{"CCP1M0",false},
           {"CCP1M1",false},
           {"CCP1M2",false},
           {"CCP1M3",false},
           {"DC1B0",false},
           {"DC1B1",false},
           {"P1M0",false},
           {"P1M1",false},
           };
        /// <summary>
        /// Field-level descriptions keyed by bit name; the bits of one field share a text. These
        /// keys also serve as the list of accepted names for the CCP1CON_COMMENT and CCP1CON_CODE
        /// overloads.
        /// </summary>
        public Dictionary<string, string> CCP1CON_BITS_COMMENTS = new Dictionary<string, string>
        (){{"CCP1M0","Enhanced CCP Mode Select bits"},
           {"CCP1M1","Enhanced CCP Mode Select bits"},
           {"CCP1M2","Enhanced CCP Mode Select bits"},
           {"CCP1M3","Enhanced CCP Mode Select bits"},
           {"DC1B0","PWM Duty Cycle bit 0"},
           {"DC1B1","PWM Duty Cycle bit 1"},
           {"P1M0","Enhanced PWM Output Configuration bits"},
           {"P1M1","Enhanced PWM Output Configuration bits"},
           };
        /// <summary>
        /// Returns the field description as a comment line, or an empty string for an unknown name.
        /// </summary>
        public string CCP1CON_BIT_COMMENT(string bitNameDescription)
            {
            string strCCP1CONBITCOMMENT = "";

            if (CCP1CON_BITS_COMMENTS.ContainsKey(bitNameDescription))
                {
                strCCP1CONBITCOMMENT = FS + CCP1CON_BITS_COMMENTS[bitNameDescription] + CRLF;
                }
            return strCCP1CONBITCOMMENT;
            }
        /// <summary>
        /// State-specific texts for CCP1CON bits. Every value is empty, so CCP1CON_COMMENT(string)
        /// yields a bare // line for any known bit.
        /// </summary>
        public Dictionary<string, string> CCP1CON_BITS_COMMENTS_TRUE = new Dictionary<string, string>
        (){{"CCP1M0",""},
           {"CCP1M1",""},
           {"CCP1M2",""},
           {"CCP1M3",""},
           {"DC1B0",""},
           {"DC1B1",""},
           {"P1M0",""},
           {"P1M1",""},
           };
        public Dictionary<string, string> CCP1CON_BITS_COMMENTS_FALSE = new Dictionary<string, string>
        (){{"CCP1M0",""},
           {"CCP1M1",""},
           {"CCP1M2",""},
           {"CCP1M3",""},
           {"DC1B0",""},
           {"DC1B1",""},
           {"P1M0",""},
           {"P1M1",""},
           };
        /// <summary>
        /// Chooses the TRUE or FALSE text for a bit according to its current dictionary state. The
        /// name is checked against CCP1CON_BITS_COMMENTS, but the TRUE/FALSE tables are indexed
        /// directly, so all three dictionaries must share the same keys.
        /// </summary>
        public string CCP1CON_COMMENT(string bitNameState)
            {
            string strCCP1CONCOMMENT = "";

            if (CCP1CON_BITS_COMMENTS.ContainsKey(bitNameState))
                {
                bool StateValue;
                // A name missing from CCP1CON_BITS reads as false here.
                CCP1CON_BITS.TryGetValue(bitNameState, out StateValue);
                if (StateValue)
                    {
                    strCCP1CONCOMMENT = FS + CCP1CON_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                    }
                else
                    {
                    strCCP1CONCOMMENT = FS + CCP1CON_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
                    }
                }
            return strCCP1CONCOMMENT;
            }
        /// <summary>
        /// Emits one bit assignment, for example "P1M1 = 1;" plus CRLF when P1M1 is set; unknown
        /// names give an empty string. Unlike CCP1CON_COMMENT, this indexes CCP1CON_BITS directly,
        /// so the name must also be a key there or the lookup throws.
        /// </summary>
        public string CCP1CON_CODE(string bitNameState)
            {
            string strCCP1CONCODE = "";
            if (CCP1CON_BITS_COMMENTS.ContainsKey(bitNameState))
                {
                if (CCP1CON_BITS[bitNameState])
                    {
                    strCCP1CONCODE = bitNameState + " = 1;" + CRLF;
                    }
                else
                    {
                    strCCP1CONCODE = bitNameState + " = 0;" + CRLF;
                    }
                }
            return strCCP1CONCODE;
            }

        //PWM1CON : PWM DEAD-BAND DELAY REGISTER
        public string PWM1CON_CODE()
            {
            return "PWM1CON = ";
            }
        public string PWM1CON_COMMENT()
            {
            return FS + "PWM1CON: PWM DEAD-BAND DELAY REGISTER" + CRLF;
            }

        /// <summary>
        /// Same split as CCP1CON: the int is kept as given and its low eight bits are copied into
        /// PWM1CON_BITS.
        /// </summary>
        public int PWM1CON
            {
            get { return _PWM1CON; }
            set
                {
                _PWM1CON = value;
                // Compare and set the bits
                PWM1CON_BITS_SET(value);

                }
            }
        /// <summary>
        /// Bit n goes to the nth PWM1CON_BITS entry; for example, 0x85 sets PDC0, PDC2 and PRSEN.
        /// </summary>
        private void PWM1CON_BITS_SET(int value)
            {
            int BitValue = 1;
            for (int pj = 0; pj < PWM1CON_BITS.Count; pj++)
                {
                string PWM1CONBitName = PWM1CON_BITS.ElementAt(pj).Key;
                if (BitValue == (value & BitValue))
                    {
                    PWM1CON_BITS[PWM1CONBitName] = true;
                    }
                else
                    {
                    PWM1CON_BITS[PWM1CONBitName] = false;
                    }
                BitValue <<= 1;
                }
            }
        /// <summary>
        /// Counterpart of CCP1CON_BIT_SET for PWM1CON. It edits the int by mask at the name's
        /// position, then stores the state.
        /// </summary>
        public void PWM1CON_BIT_SET(string bitName, bool state)
            {
            int BitValue = 1;
            for (int pj = 0; pj < PWM1CON_BITS.Count; pj++)
                {
                if (bitName == PWM1CON_BITS.ElementAt(pj).Key)
                    {
                    if (state) { _PWM1CON |= BitValue; }
                    else { _PWM1CON &= ~BitValue; }
                    }
                BitValue <<= 1;
                }
            PWM1CON_BITS[bitName] = state;
            }
        /// <summary>
        /// PDC0..PDC6 occupy bits 0-6 and PRSEN occupies bit 7, so the seven PDC bits together hold
        /// a delay count of 0-127.
        /// </summary>
        public Dictionary<string, bool> PWM1CON_BITS = new Dictionary<string, bool>
        (){
           {"PDC0",false},
           {"PDC1",false},
           {"PDC2",false},
           {"PDC3",false},
           {"PDC4",false},
           {"PDC5",false},
           {"PDC6",false},
           {"PRSEN",false},
           };
        public Dictionary<string, string> PWM1CON_BITS_COMMENTS = new Dictionary<string, string>
        (){
           {"PDC0","PWM Delay Count bits"},
           {"PDC1","PWM Delay Count bits"},
           {"PDC2","PWM Delay Count bits"},
           {"PDC3","PWM Delay Count bits"},
           {"PDC4","PWM Delay Count bits"},
           {"PDC5","PWM Delay Count bits"},
           {"PDC6","PWM Delay Count bits"},
           {"PRSEN","PWM Restart Enable bit"},
           };
        public string PWM1CON_BIT_COMMENT(string bitNameDescription)
            {
            string strPWM1CONBITCOMMENT = "";

            if (PWM1CON_BITS_COMMENTS.ContainsKey(bitNameDescription))
                {
                strPWM1CONBITCOMMENT = FS + PWM1CON_BITS_COMMENTS[bitNameDescription] + CRLF;
                }
            return strPWM1CONBITCOMMENT;
            }
        /// <summary>
        /// Only PRSEN has state texts; the PDC entries produce bare // lines.
        /// </summary>
        public Dictionary<string, string> PWM1CON_BITS_COMMENTS_TRUE = new Dictionary<string, string>
        (){
           {"PDC0",""},
           {"PDC1",""},
           {"PDC2",""},
           {"PDC3",""},
           {"PDC4",""},
           {"PDC5",""},
           {"PDC6",""},
           {"PRSEN","Upon auto-shutdown, the ECCPASE bit clears automatically once the shutdown event goes away; the PWM restarts automatically"},
           };
        public Dictionary<string, string> PWM1CON_BITS_COMMENTS_FALSE = new Dictionary<string, string>
        (){
           {"PDC0",""},
           {"PDC1",""},
           {"PDC2",""},
           {"PDC3",""},
           {"PDC4",""},
           {"PDC5",""},
           {"PDC6",""},
           {"PRSEN","Upon auto-shutdown, ECCPASE must be cleared in software to restart the PWM"},
           };
        /// <summary>
        /// Same selection as CCP1CON_COMMENT. With PRSEN set (for example PWM1CON = 0x80) it
        /// returns the automatic-restart text; otherwise it returns the software-clear text.
        /// </summary>
        public string PWM1CON_COMMENT(string bitNameState)
            {
            string strPWM1CONCOMMENT = "";

            if (PWM1CON_BITS_COMMENTS.ContainsKey(bitNameState))
                {
                bool StateValue;
                PWM1CON_BITS.TryGetValue(bitNameState, out StateValue);
                if (StateValue)
                    {
                    strPWM1CONCOMMENT = FS + PWM1CON_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                    }
                else
                    {
                    strPWM1CONCOMMENT = FS + PWM1CON_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
                    }
                }
            return strPWM1CONCOMMENT;
            }
        /// <summary>
        /// Writes "PDCn = 0;" or "PDCn = 1;" from the current PWM1CON_BITS state. Names outside
        /// PWM1CON_BITS_COMMENTS give an empty string.
        /// </summary>
        public string PWM1CON_CODE(string bitNameState)
            {
            string strPWM1CONCODE = "";
            if (PWM1CON_BITS_COMMENTS.ContainsKey(bitNameState))
                {
                if (PWM1CON_BITS[bitNameState])
                    {
                    strPWM1CONCODE = bitNameState + " = 1;" + CRLF;
                    }
                else
                    {
                    strPWM1CONCODE = bitNameState + " = 0;" + CRLF;
                    }
                }
            return strPWM1CONCODE;
            }



        //ECCP1AS : ECCP AUTO-SHUTDOWN CONTROL REGISTER
        public string ECCP1AS_CODE()
            {
            return "ECCP1AS = ";
            }
        public string ECCP1AS_COMMENT()
            {
            return FS + "ECCP1AS: ECCP AUTO-SHUTDOWN CONTROL REGISTER" + CRLF;
            }

        /// <summary>
        /// Keys are ECCPAS2_ECCPAS1_ECCPAS0, and all eight combinations are listed.
        /// </summary>
        public Dictionary<string, string> ECCP1AS_ECCPAS2_ECCPAS1_ECCPAS0 = new Dictionary<string, string>()
            {
            {"True_True_True","FLT0 or Comparator 1 or Comparator 2"},
            {"True_True_False","FLT0 or Comparator 2"},
            {"True_False_True","FLT0 or Comparator 1"},
            {"True_False_False","FLT0"},
            {"False_True_True","Either Comparator 1 or 2"},
            {"False_True_False","Comparator 2 output"},
            {"False_False_True","Comparator 1 output"},
            {"False_False_False","Auto-shutdown is disabled"},
            };
        /// <summary>
        /// Reads the three source-select bits (bits 4-6 of ECCP1AS) and returns the source
        /// description. For ECCP1AS = 0x1A only ECCPAS0 of the three is set, giving
        /// "False_False_True", which maps to Comparator 1 output.
        /// </summary>
        public string ECCP1AS_ECCPAS2_ECCPAS1_ECCPAS0_COMMENT()
            {
            string strECCP1ASECCPAS2ECCPAS1ECCPAS0COMMENT = "";
            string strECCP1AS_ECCPAS2ECCPAS1ECCPAS0 = "";
            bool ECCP1ASECCPAS2 = false;
            bool ECCP1ASECCPAS1 = false;
            bool ECCP1ASECCPAS0 = false;
            if (ECCP1AS_BITS.TryGetValue("ECCPAS2", out ECCP1ASECCPAS2))
                {
                ECCP1ASECCPAS2 = ECCP1AS_BITS["ECCPAS2"];
                }
            if (ECCP1AS_BITS.TryGetValue("ECCPAS1", out ECCP1ASECCPAS1))
                {
                ECCP1ASECCPAS1 = ECCP1AS_BITS["ECCPAS1"];
                }
            if (ECCP1AS_BITS.TryGetValue("ECCPAS0", out ECCP1ASECCPAS0))
                {
                ECCP1ASECCPAS0 = ECCP1AS_BITS["ECCPAS0"];
                }
            strECCP1AS_ECCPAS2ECCPAS1ECCPAS0 = ECCP1ASECCPAS2 + "_" + ECCP1ASECCPAS1 + "_" + ECCP1ASECCPAS0;
            if (ECCP1AS_ECCPAS2_ECCPAS1_ECCPAS0.ContainsKey(strECCP1AS_ECCPAS2ECCPAS1ECCPAS0))
                {
                strECCP1ASECCPAS2ECCPAS1ECCPAS0COMMENT = FS + ECCP1AS_ECCPAS2_ECCPAS1_ECCPAS0[strECCP1AS_ECCPAS2ECCPAS1ECCPAS0] + CRLF;
                }
            return strECCP1ASECCPAS2ECCPAS1ECCPAS0COMMENT;
            }

        /// <summary>
        /// Both keys with PSSBD1 set map to tri-state, so PSSBD0 only matters when PSSBD1 is clear.
        /// </summary>
        public Dictionary<string, string> ECCP1AS_PSSBD1_PSSBD0 = new Dictionary<string, string>()
            {
            {"True_True","Pins B and D tri-state"},
            {"True_False","Pins B and D tri-state"},
            {"False_True","Drive Pins B and D to '1'"},
            {"False_False","Drive Pins B and D to '0'"},
            };
        /// <summary>
        /// For ECCP1AS = 0x1A, PSSBD1 (bit 1) is set and PSSBD0 is clear, giving key "True_False",
        /// which maps to tri-state.
        /// </summary>
        public string ECCP1AS_PSSBD1_PSSBD0_COMMENT()
            {
            string strECCP1ASPSSBD1PSSBD0COMMENT = "";
            string strECCP1AS_PSSBD1PSSBD0 = "";
            bool ECCP1ASPSSBD1 = false;
            bool ECCP1ASPSSBD0 = false;
            if (ECCP1AS_BITS.TryGetValue("PSSBD1", out ECCP1ASPSSBD1))
                {
                ECCP1ASPSSBD1 = ECCP1AS_BITS["PSSBD1"];
                }
            if (ECCP1AS_BITS.TryGetValue("PSSBD0", out ECCP1ASPSSBD0))
                {
                ECCP1ASPSSBD0 = ECCP1AS_BITS["PSSBD0"];
                }
            strECCP1AS_PSSBD1PSSBD0 = ECCP1ASPSSBD1 + "_" + ECCP1ASPSSBD0;
            if (ECCP1AS_PSSBD1_PSSBD0.ContainsKey(strECCP1AS_PSSBD1PSSBD0))
                {
                strECCP1ASPSSBD1PSSBD0COMMENT = FS + ECCP1AS_PSSBD1_PSSBD0[strECCP1AS_PSSBD1PSSBD0] + CRLF;
                }
            return strECCP1ASPSSBD1PSSBD0COMMENT;
            }

        /// <summary>
        /// As with pins B and D, PSSAC1 set means tri-state whatever PSSAC0 holds.
        /// </summary>
        public Dictionary<string, string> ECCP1AS_PSSAC1_PSSAC0 = new Dictionary<string, string>()
            {
            {"True_True","Pins A and C are tri-state (40/44-pin devices); PWM output is tri-state (28-pin devices)"},
            {"True_False","Pins A and C are tri-state (40/44-pin devices); PWM output is tri-state (28-pin devices)"},
            {"False_True","Drive Pins A and C to '1'"},
            {"False_False","Drive Pins A and C to '0'"},
            };
        /// <summary>
        /// Uses bits 2 and 3. 0x1A has bit 3 set and bit 2 clear, so the key is "True_False".
        /// </summary>
        public string ECCP1AS_PSSAC1_PSSAC0_COMMENT()
            {
            string strECCP1ASPSSAC1PSSAC0COMMENT = "";
            string strECCP1AS_PSSAC1PSSAC0 = "";
            bool ECCP1ASPSSAC1 = false;
            bool ECCP1ASPSSAC0 = false;
            if (ECCP1AS_BITS.TryGetValue("PSSAC1", out ECCP1ASPSSAC1))
                {
                ECCP1ASPSSAC1 = ECCP1AS_BITS["PSSAC1"];
                }
            if (ECCP1AS_BITS.TryGetValue("PSSAC0", out ECCP1ASPSSAC0))
                {
                ECCP1ASPSSAC0 = ECCP1AS_BITS["PSSAC0"];
                }
            strECCP1AS_PSSAC1PSSAC0 = ECCP1ASPSSAC1 + "_" + ECCP1ASPSSAC0;
            if (ECCP1AS_PSSAC1_PSSAC0.ContainsKey(strECCP1AS_PSSAC1PSSAC0))
                {
                strECCP1ASPSSAC1PSSAC0COMMENT = FS + ECCP1AS_PSSAC1_PSSAC0[strECCP1AS_PSSAC1PSSAC0] + CRLF;
                }
            return strECCP1ASPSSAC1PSSAC0COMMENT;
            }

        /// <summary>
        /// Assigning stores the int and refreshes ECCP1AS_BITS from it in dictionary order.
        /// </summary>
        public int ECCP1AS
            {
            get { return _ECCP1AS; }
            set
                {
                _ECCP1AS = value;
                // Compare and set the bits
                ECCP1AS_BITS_SET(value);
                }
            }
        /// <summary>
        /// Same mask walk as for the other two registers, applied to ECCP1AS_BITS.
        /// </summary>
        private void ECCP1AS_BITS_SET(int value)
            {
            int BitValue = 1;
            for (int pj = 0; pj < ECCP1AS_BITS.Count; pj++)
                {
                string ECCP1ASBitName = ECCP1AS_BITS.ElementAt(pj).Key;
                if (BitValue == (value & BitValue))
                    {
                    ECCP1AS_BITS[ECCP1ASBitName] = true;
                    }
                else
                    {
                    ECCP1AS_BITS[ECCP1ASBitName] = false;
                    }
                BitValue <<= 1;
                }
            }
        /// <summary>
        /// Sets or clears one ECCP1AS bit in both the int and the dictionary. For example,
        /// "ECCPASE" is the eighth entry, so its mask is 0x80.
        /// </summary>
        public void ECCP1AS_BIT_SET(string bitName, bool state)
            {
            int BitValue = 1;
            for (int pj = 0; pj < ECCP1AS_BITS.Count; pj++)
                {
                if (bitName == ECCP1AS_BITS.ElementAt(pj).Key)
                    {
                    if (state) { _ECCP1AS |= BitValue; }
                    else { _ECCP1AS &= ~BitValue; }
                    }
                BitValue <<= 1;
                }
            ECCP1AS_BITS[bitName] = state;
            }
        /// <summary>
        /// Layout, bit 0 first: PSSBD0/PSSBD1 in bits 0-1, PSSAC0/PSSAC1 in bits 2-3,
        /// ECCPAS0..ECCPAS2 in bits 4-6, and ECCPASE in bit 7.
        /// </summary>
        public Dictionary<string, bool> ECCP1AS_BITS = new Dictionary<string, bool>
        (){{"PSSBD0",false},
           {"PSSBD1",false},
           {"PSSAC0",false},
           {"PSSAC1",false},
           {"ECCPAS0",false},
           {"ECCPAS1",false},
           {"ECCPAS2",false},
           {"ECCPASE",false},
           };
        public Dictionary<string, string> ECCP1AS_BITS_COMMENTS = new Dictionary<string, string>
        (){{"PSSBD0","Pins B and D Shutdown State Control bits"},
           {"PSSBD1","Pins B and D Shutdown State Control bits"},
           {"PSSAC0","Pins A and C Shutdown State Control bits"},
           {"PSSAC1","Pins A and C Shutdown State Control bits"},
           {"ECCPAS0","ECCP Auto-Shutdown Source Select bits"},
           {"ECCPAS1","ECCP Auto-Shutdown Source Select bits"},
           {"ECCPAS2","ECCP Auto-Shutdown Source Select bits"},
           {"ECCPASE","ECCP Auto-Shutdown Event Status bit"},
           };
        public string ECCP1AS_BIT_COMMENT(string bitNameDescription)
            {
            string strECCP1ASBITCOMMENT = "";

            if (ECCP1AS_BITS_COMMENTS.ContainsKey(bitNameDescription))
                {
                strECCP1ASBITCOMMENT = FS + ECCP1AS_BITS_COMMENTS[bitNameDescription] + CRLF;
                }
            return strECCP1ASBITCOMMENT;
            }
        /// <summary>
        /// Only ECCPASE has state texts; the other bits produce bare // lines.
        /// </summary>
        public Dictionary<string, string> ECCP1AS_BITS_COMMENTS_TRUE = new Dictionary<string, string>
        (){{"PSSBD0",""},
           {"PSSBD1",""},
           {"PSSAC0",""},
           {"PSSAC1",""},
           {"ECCPAS0",""},
           {"ECCPAS1",""},
           {"ECCPAS2",""},
           {"ECCPASE","A shutdown event has occurred; ECCP outputs are in shutdown state"},
           };
        public Dictionary<string, string> ECCP1AS_BITS_COMMENTS_FALSE = new Dictionary<string, string>
        (){{"PSSBD0",""},
           {"PSSBD1",""},
           {"PSSAC0",""},
           {"PSSAC1",""},
           {"ECCPAS0",""},
           {"ECCPAS1",""},
           {"ECCPAS2",""},
           {"ECCPASE","ECCP outputs are operating"},
           };
        /// <summary>
        /// Returns the shutdown-status text for ECCPASE according to its current state. Other known
        /// bits give a bare // line, and unknown names give an empty string.
        /// </summary>
        public string ECCP1AS_COMMENT(string bitNameState)
            {
            string strECCP1ASCOMMENT = "";

            if (ECCP1AS_BITS_COMMENTS.ContainsKey(bitNameState))
                {
                bool StateValue;
                ECCP1AS_BITS.TryGetValue(bitNameState, out StateValue);
                if (StateValue)
                    {
                    strECCP1ASCOMMENT = FS + ECCP1AS_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                    }
                else
                    {
                    strECCP1ASCOMMENT = FS + ECCP1AS_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
                    }
                }
            return strECCP1ASCOMMENT;
            }
        /// <summary>
        /// Same bit-assignment output as CCP1CON_CODE, for ECCP1AS bits.
        /// </summary>
        public string ECCP1AS_CODE(string bitNameState)
            {
            string strECCP1ASCODE = "";
            if (ECCP1AS_BITS_COMMENTS.ContainsKey(bitNameState))
                {
                if (ECCP1AS_BITS[bitNameState])
                    {
                    strECCP1ASCODE = bitNameState + " = 1;" + CRLF;
                    }
                else
                    {
                    strECCP1ASCODE = bitNameState + " = 0;" + CRLF;
                    }
                }
            return strECCP1ASCODE;
            }

        //CCPR1L: Capture/Compare/PWM Register 1 Low Byte
        public string CCPR1L_CODE()
            {
            return "CCPR1L = ";
            }
        public string CCPR1L_COMMENT()
            {
            return FS + "CCPR1L: Capture/Compare/PWM Register 1 Low Byte" + CRLF;
            }

        /// <summary>
        /// Plain stored value with no bit dictionary; Calculate_ECCP1_V0 passes it to
        /// CodeConversion.CodeType as is.
        /// </summary>
        public int CCPR1L
            {
            get { return _CCPR1L; }
            set { _CCPR1L = value; }
            }

        //CCPR1H: Capture/Compare/PWM Register 1 High Byte
        public string CCPR1H_CODE()
            {
            return "CCPR1H = ";
            }
        public string CCPR1H_COMMENT()
            {
            return FS + "CCPR1H: Capture/Compare/PWM Register 1 High Byte" + CRLF;
            }

        /// <summary>
        /// Plain stored value, handled the same way as CCPR1L.
        /// </summary>
        public int CCPR1H
            {
            get { return _CCPR1H; }
            set { _CCPR1H = value; }
            }

        /// <summary>
        /// Values shown in the generated comments. This class only formats them with two decimals
        /// and never computes them, so callers must set them before calling Calculate_ECCP1_V0.
        /// </summary>
        public double compareFrequency;
        public double pwmPeriod;
        public double pwmDutyCycle;
        public double pwmDeadBandDelay;

        /// <summary>
        /// Builds two listings side by side: strECCP1CODE spells out CCP1CON bit by bit, and
        /// strECCP1CODEBYTE assigns whole registers. Both start from the same lines. At one point
        /// in each branch the byte listing is copied from the bit listing and completed with a full
        /// CCP1CON assignment, after which the two diverge. byteBit true stores the byte listing;
        /// false stores the bit listing.
        /// </summary>
        public void Calculate_ECCP1_V0(bool byteBit)
            {
            // Banner line. It opens both listings because the byte listing is later copied from
            // this string.
            string strECCP1CODE = "//////////////" + "ECCP1" + "//////////////" + CRLF;
            string strECCP1CODEBYTE = "";

            // The low nibble is CCP1M3..CCP1M0; the register's other bits don't affect which
            // branch runs.
            int CCPMODE = _CCP1CON & 0x0F;
            // Values 3-7 are the capture settings in the mode table: 0011 is plain capture, and
            // 0100-0111 select the edge counts.
            if (CCPMODE == 3 || CCPMODE == 4 || CCPMODE == 5 || CCPMODE == 6 || CCPMODE == 7)//Capture Mode
                {
                strECCP1CODE += FS + "User is responsible for desired clock source definition " + CRLF;
                strECCP1CODE += CCP1CON_CCP1M3_CCP1M2_CCP1M1_CCP1M0_COMMENT();
                // The copy is taken after the shared header and mode comment but before the
                // per-bit lines, so the byte listing gets a single CCP1CON assignment instead.
                // Moving it later would put the per-bit lines into the byte listing too.
                strECCP1CODEBYTE = strECCP1CODE + CCP1CON_CODE() + CodeConversion.CodeType(CCP1CON);
                strECCP1CODE += CCP1CON_BIT_COMMENT("CCP1M0");
                strECCP1CODE += CCP1CON_CODE("CCP1M0");
                strECCP1CODE += CCP1CON_CODE("CCP1M1");
                strECCP1CODE += CCP1CON_CODE("CCP1M2");
                strECCP1CODE += CCP1CON_CODE("CCP1M3");
                // The capture read hints are added to each listing separately because the copy was
                // already taken. They are emitted as comment lines only.
                strECCP1CODE += FS + "On Capture event read register pair:" + CRLF;
                strECCP1CODE += CCPR1L_COMMENT() + FS + "X = CCPR1L;" + CRLF;
                strECCP1CODE += CCPR1H_COMMENT() + FS + "X = CCPR1H;" + CRLF;
                strECCP1CODEBYTE += FS + "On Capture event read register pair:" + CRLF;
                strECCP1CODEBYTE += CCPR1L_COMMENT() + FS + "X = CCPR1L;" + CRLF;
                strECCP1CODEBYTE += CCPR1H_COMMENT() + FS + "X = CCPR1H;" + CRLF;
                }
            else if (CCPMODE == 2 || CCPMODE == 8 || CCPMODE == 9 || CCPMODE == 10 || CCPMODE == 11)//Compare Mode
                {
                // Values 2 and 8-11 are the compare settings in the mode table.
                strECCP1CODE += FS + "Compare event Frequency : " + String.Format("{0:0.00}", compareFrequency) + "Hz" + CRLF;
                strECCP1CODE += CCP1CON_CCP1M3_CCP1M2_CCP1M1_CCP1M0_COMMENT();
                // The CCPR1L and CCPR1H assignments are added before the copy, so both listings
                // contain them.
                strECCP1CODE += CCPR1L_COMMENT() + CCPR1L_CODE() + CodeConversion.CodeType(CCPR1L);
                strECCP1CODE += CCPR1H_COMMENT() + CCPR1H_CODE() + CodeConversion.CodeType(CCPR1H);
                strECCP1CODEBYTE = strECCP1CODE + CCP1CON_CODE() + CodeConversion.CodeType(CCP1CON);
                strECCP1CODE += CCP1CON_BIT_COMMENT("CCP1M0");
                strECCP1CODE += CCP1CON_CODE("CCP1M0");
                strECCP1CODE += CCP1CON_CODE("CCP1M1");
                strECCP1CODE += CCP1CON_CODE("CCP1M2");
                strECCP1CODE += CCP1CON_CODE("CCP1M3");
                }
            else
                {
                // Every other value lands here: the PWM settings 12-15, and also 0 (module off)
                // and 1 (reserved).
                strECCP1CODE += FS + "PWM Period : " + String.Format("{0:0.00}", pwmPeriod) + "µs" + CRLF;
                strECCP1CODE += FS + "PWM Duty Cycle : " + String.Format("{0:0.00}", pwmDutyCycle) + "%" + CRLF;
                strECCP1CODE += CCP1CON_CCP1M3_CCP1M2_CCP1M1_CCP1M0_COMMENT();
                strECCP1CODE += CCP1CON_P1M1_P1M0_COMMENT();
                // Only CCPR1L is written in this branch. The copy for the byte listing follows it.
                strECCP1CODE += CCPR1L_COMMENT() + CCPR1L_CODE() + CodeConversion.CodeType(CCPR1L);
                // The byte listing here holds the banner, period, duty cycle, mode and
                // output-configuration comments and CCPR1L, followed by the whole CCP1CON.
                strECCP1CODEBYTE = strECCP1CODE + CCP1CON_CODE() + CodeConversion.CodeType(CCP1CON);
                strECCP1CODE += CCP1CON_CODE("DC1B0");
                strECCP1CODE += CCP1CON_CODE("DC1B1");
                strECCP1CODE += CCP1CON_BIT_COMMENT("P1M0");
                strECCP1CODE += CCP1CON_CODE("P1M0");
                strECCP1CODE += CCP1CON_CODE("P1M1");
                strECCP1CODE += CCP1CON_BIT_COMMENT("CCP1M0");
                strECCP1CODE += CCP1CON_CODE("CCP1M0");
                strECCP1CODE += CCP1CON_CODE("CCP1M1");
                strECCP1CODE += CCP1CON_CODE("CCP1M2");
                strECCP1CODE += CCP1CON_CODE("CCP1M3");
                // & binds tighter than &&, so this reads (P1M1 and not P1M0) && PWM1CON != 0:
                // half-bridge output (P1M1P1M0 = 10) with a nonzero PWM1CON. With CCP1CON = 0x8C
                // and PWM1CON = 0x05 the block runs and lists PDC0 = 1, PDC1 = 0, PDC2 = 1 and so
                // on.
                if (CCP1CON_BITS["P1M1"] & !CCP1CON_BITS["P1M0"] && PWM1CON != 0x00)
                    {
                    strECCP1CODE += PWM1CON_COMMENT();
                    strECCP1CODE += FS + "Dead-Band Delay is : " + String.Format("{0:0.00}", pwmDeadBandDelay) + "µs" + CRLF;
                    // The per-bit list stops at PDC6. PRSEN (bit 7) appears only inside the
                    // whole-byte value written below.
                    strECCP1CODE += PWM1CON_BIT_COMMENT("PDC0");
                    strECCP1CODE += PWM1CON_CODE("PDC0");
                    strECCP1CODE += PWM1CON_CODE("PDC1");
                    strECCP1CODE += PWM1CON_CODE("PDC2");
                    strECCP1CODE += PWM1CON_CODE("PDC3");
                    strECCP1CODE += PWM1CON_CODE("PDC4");
                    strECCP1CODE += PWM1CON_CODE("PDC5");
                    strECCP1CODE += PWM1CON_CODE("PDC6");
                    // The byte listing gets the dead-band comment and one PWM1CON assignment that
                    // holds all eight bits.
                    strECCP1CODEBYTE += PWM1CON_COMMENT();
                    strECCP1CODEBYTE += FS + "Dead-Band Delay is : " + String.Format("{0:0.00}", pwmDeadBandDelay) + "µs" + CRLF;
                    strECCP1CODEBYTE += PWM1CON_CODE() + CodeConversion.CodeType(PWM1CON);
                    }
                }
            // Only the chosen listing is kept in ECCP1_V0_CODE; the other is discarded.
            if (byteBit)
                {
                ECCP1_V0_CODE = strECCP1CODEBYTE;
                }
            else
                {
                ECCP1_V0_CODE = strECCP1CODE;
                }
            }
        }
    }
