/*
 * Generates C-style initialization text for an ECCP2 capture/compare/PWM peripheral from register
 * values held in this class. Each of the three control registers (CCP2CON, ECCP2DEL, ECCP2AS) is
 * kept both as an integer and as a name-to-bool dictionary of its eight bits. Assigning the
 * integer property splits it into the dictionary, and the BIT_SET methods patch one bit in both.
 * Lookup tables turn bit combinations into descriptive text, and small helpers format header,
 * description and "name = 0/1;" lines. Calculate_ECCP2_V0 reads the mode from the low nibble of
 * CCP2CON, assembles either a whole-register or a bit-by-bit listing, and stores it in
 * ECCP2_V0_CODE.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.DirectoryServices;

namespace SelraRex
{
    /// <summary>
    /// The caller sets register properties and the double-valued settings first, then calls
    /// Calculate_ECCP2_V0 and reads ECCP2_V0_CODE; nothing is generated until that call.
    /// </summary>
    public class ECCP2_V0
    {
        public double MainOSC;
        /// <summary>
        /// Only ECCP2_V0_CLEAR writes this flag in this class; it resets it to false.
        /// </summary>
        public bool INSCOPE;

        /// <summary>
        /// Backing value for CCP2CON. The property setter also refreshes CCP2CON_BITS, while
        /// CCP2CON_BIT_SET edits this field directly with a mask, so both paths keep the integer
        /// and the dictionary in step for the eight named bits.
        /// </summary>
        private int _CCP2CON;
        private int _ECCP2DEL;
        private int _ECCP2AS;
        private int _CCPR2L;
        private int _CCPR2H;
        /// <summary>
        /// These four values are only formatted into generated comment lines with two decimals,
        /// labelled Hz, µs, %, and µs in that order, so they must be computed and set before
        /// Calculate_ECCP2_V0 runs.
        /// </summary>
        public double compareFrequency;
        public double pwmPeriod;
        public double pwmDutyCycle;
        public double pwmDeadBandDelay;

        String CRLF = "\r\n";
        String SCCRLF = ";" + "\r\n";
        /// <summary>
        /// Prefix for every generated comment line, so descriptive text lands as line comments in
        /// the output.
        /// </summary>
        String FS = "//";

        #region "Base"
        /// <summary>
        /// Zeroes the backing fields directly instead of going through the properties, so the
        /// *_BITS dictionaries keep their previous states until the next property assignment or
        /// BIT_SET call.
        /// </summary>
        public void ECCP2_V0_CLEAR()
        {
            _CCP2CON = 0;
            _ECCP2DEL = 0;
            _ECCP2AS = 0;
            _CCPR2L = 0;
            _CCPR2H = 0;
            INSCOPE = false;
        }

        /// <summary>
        /// Holds the listing from the most recent Calculate_ECCP2_V0 call; it stays empty until the
        /// first call.
        /// </summary>
        public string ECCP2_V0_CODE = "";
        #endregion
        
        #region "Code Generation Functions"
        #region "CCP2CON"

        /// <summary>
        /// Keys are the four mode bits written high to low (CCP2M3 first) as bool.ToString() values
        /// joined by underscores, for example 0b1100 gives "True_True_False_False". All 16
        /// combinations are present, so the lookup in the matching _COMMENT method always finds a
        /// text.
        /// </summary>
        public Dictionary<string, string> CCP2CON_CCP2M3_CCP2M2_CCP2M1_CCP2M0 = new Dictionary<string, string>()
        {
            {"True_True_True_True", "PWM mode, P2A, P2C active-low; P2B, P2D active-low"},
            {"True_True_True_False", "PWM mode, P2A, P2C active-low; P2B, P2D active-high"},
            {"True_True_False_True", "PWM mode, P2A, P2C active-high; P2B, P2D active-low"},
            {"True_True_False_False", "PWM mode, P2A, P2C active-high; P2B, P2D active-high"},
            {"True_False_True_True", "Compare mode, trigger special event (ECCP resets Timer1 or Timer3, sets CCP2IF bit), starts A/D conversion if A/D module is enabled"},
            {"True_False_True_False", "Compare mode, generate software interrupt only; CCP2 pin reverts to I/O state"},
            {"True_False_False_True", "Compare mode, initialize CCP2 pin high; clear output on compare match (set CCP2IF)"},
            {"True_False_False_False", "Compare mode, initialize CCP2 pin low; set output on compare match (set CCP2IF)"},
            {"False_True_True_True", "Capture mode, every 16th rising edge"},
            {"False_True_True_False", "Capture mode, every 4th rising edge"},
            {"False_True_False_True", "Capture mode, every rising edge"},
            {"False_True_False_False", "Capture mode, every falling edge"},
            {"False_False_True_True", "Capture mode"},
            {"False_False_True_False", "Compare mode, toggle output on match"},
            {"False_False_False_True", "Reserved"},
            {"False_False_False_False", "Capture/Compare/PWM off (resets ECCP module)"}
        };

        /// <summary>
        /// Keyed P2M1 then P2M0 in the same "True"/"False" format; the four entries cover every
        /// combination of the two bits.
        /// </summary>
        public Dictionary<string, string> CCP2CON_P2M1_P2M0 = new Dictionary<string, string>()
        {
            {"True_True", "Full-bridge output reverse, P2B modulated; P2C active; P2A, P2D inactive"},
            {"True_False", "Half-bridge output, P2A, P2B modulated with dead-band control; P2C, P2D assigned as port pins"},
            {"False_True", "Full-bridge output forward, P2D modulated; P2A active; P2B, P2C inactive"},
            {"False_False", "Single output, P2A modulated; P2B, P2C, P2D assigned as port pins"}
        };

        /// <summary>
        /// All texts are empty, so CCP2CON_DC2B1_DC2B0_COMMENT yields a bare comment marker
        /// followed by a line break for any combination.
        /// </summary>
        public Dictionary<string, string> CCP2CON_DC2B1_DC2B0 = new Dictionary<string, string>()
        {
            {"True_True", ""},
            {"True_False", ""},
            {"False_True", ""},
            {"False_False", ""}
        };
        /// <summary>
        /// Returns only the left-hand side of the assignment; callers append the value through
        /// CodeConversion.CodeType.
        /// </summary>
        public string CCP2CON_CODE()
        {
            return "CCP2CON = ";
        }

        public string CCP2CON_COMMENT()
        {
            return FS + "CCP2CON: ECCP CONTROL REGISTER" + CRLF;
        }

        /// <summary>
        /// Builds the key from the current dictionary bits, not from _CCP2CON, so it reflects
        /// whichever of the property setter or CCP2CON_BIT_SET ran last.
        /// </summary>
        public string CCP2CON_CCP2M3_CCP2M2_CCP2M1_CCP2M0_COMMENT()
        {
            string OutString = "";
            string bitValStr = "";

            bool CCP2M3 = false;
            bool CCP2M2 = false;
            bool CCP2M1 = false;
            bool CCP2M0 = false;

            // If a key were missing, TryGetValue leaves the local false, so an absent bit reads as
            // 0 in the combination string.
            if (CCP2CON_BITS.TryGetValue("CCP2M3", out CCP2M3))
            {
                CCP2M3 = CCP2CON_BITS["CCP2M3"];
            }

            if (CCP2CON_BITS.TryGetValue("CCP2M2", out CCP2M2))
            {
                CCP2M2 = CCP2CON_BITS["CCP2M2"];
            }

            if (CCP2CON_BITS.TryGetValue("CCP2M1", out CCP2M1))
            {
                CCP2M1 = CCP2CON_BITS["CCP2M1"];
            }

            if (CCP2CON_BITS.TryGetValue("CCP2M0", out CCP2M0))
            {
                CCP2M0 = CCP2CON_BITS["CCP2M0"];
            }

            // Example: CCP2CON = 0x0C sets CCP2M3 and CCP2M2, giving "True_True_False_False",
            // which maps to PWM with all outputs active-high.
            bitValStr = CCP2M3.ToString() + "_" + CCP2M2.ToString() + "_" + CCP2M1.ToString() + "_" + CCP2M0.ToString();

            // When no entry matches, the method returns an empty string and the caller appends
            // nothing.
            if (CCP2CON_CCP2M3_CCP2M2_CCP2M1_CCP2M0.ContainsKey(bitValStr))
            {
                OutString = FS + CCP2CON_CCP2M3_CCP2M2_CCP2M1_CCP2M0[bitValStr] + CRLF;
            }

            return OutString;
        }
        /// <summary>
        /// Same pattern as the mode comment, for the two output-configuration bits; bit 7 (P2M1)
        /// comes first in the key.
        /// </summary>
        public string CCP2CON_P2M1_P2M0_COMMENT()
        {
            string OutString = "";
            string bitValStr = "";

            bool P2M1 = false;
            bool P2M0 = false;

            if (CCP2CON_BITS.TryGetValue("P2M1", out P2M1))
            {
                P2M1 = CCP2CON_BITS["P2M1"];
            }

            if (CCP2CON_BITS.TryGetValue("P2M0", out P2M0))
            {
                P2M0 = CCP2CON_BITS["P2M0"];
            }

            // Example: P2M1 set and P2M0 clear gives "True_False", the half-bridge entry, which is
            // also the case that enables the dead-band block in Calculate_ECCP2_V0.
            bitValStr = P2M1.ToString() + "_" + P2M0.ToString();

            if (CCP2CON_P2M1_P2M0.ContainsKey(bitValStr))
            {
                OutString = FS + CCP2CON_P2M1_P2M0[bitValStr] + CRLF;
            }

            return OutString;
        }

        /// <summary>
        /// Same lookup for the two low duty-cycle bits; because every table text is empty, the
        /// result is always a marker-only comment line.
        /// </summary>
        public string CCP2CON_DC2B1_DC2B0_COMMENT()
        {
            string OutString = "";
            string bitValStr = "";

            bool DC2B1 = false;
            bool DC2B0 = false;

            if (CCP2CON_BITS.TryGetValue("DC2B1", out DC2B1))
            {
                DC2B1 = CCP2CON_BITS["DC2B1"];
            }

            if (CCP2CON_BITS.TryGetValue("DC2B0", out DC2B0))
            {
                DC2B0 = CCP2CON_BITS["DC2B0"];
            }

            bitValStr = DC2B1.ToString() + "_" + DC2B0.ToString();

            if (CCP2CON_DC2B1_DC2B0.ContainsKey(bitValStr))
            {
                OutString = FS + CCP2CON_DC2B1_DC2B0[bitValStr] + CRLF;
            }

            return OutString;
        }

        /// <summary>
        /// Insertion order defines the bit positions used by CCP2CON_BITS_SET and CCP2CON_BIT_SET:
        /// CCP2M0 is bit 0 through CCP2M3 at bit 3, DC2B0 is bit 4, DC2B1 bit 5, P2M0 bit 6 and
        /// P2M1 bit 7. Reordering these entries changes the mapping.
        /// </summary>
        public Dictionary<string, bool> CCP2CON_BITS = new Dictionary<string, bool>()
        {
                {"CCP2M0", false},
                {"CCP2M1", false},
                {"CCP2M2", false},
                {"CCP2M3", false},
                {"DC2B0", false},
                {"DC2B1", false},
                {"P2M0", false},
                {"P2M1", false}
        };


        /// <summary>
        /// The setter stores the whole int, bits above 7 included, while the dictionary only
        /// mirrors bits 0 to 7.
        /// </summary>
        public int CCP2CON
        {
            get
            {
                return this._CCP2CON;
            }
            set
            {
                this._CCP2CON = value;
                // Without this refresh, the per-bit output and every combination comment would
                // still describe the old value.
                CCP2CON_BITS_SET(value);
            }
        }

        //Each bit must be initialized after setting
        //CCP2CON to write file correctly.
        void CCP2CON_BITS_SET(int value)
        {
            // Single-bit mask that walks from bit 0 upward in step with the dictionary's key
            // order.
            int tempBit = 1;

            // ElementAt(itemInd) relies on the dictionary enumerating keys in the order they were
            // added, so index n pairs with bit n; the loop runs Count (eight) times.
            for (int itemInd = 0; itemInd < CCP2CON_BITS.Count; itemInd++)
            {
                String key = CCP2CON_BITS.ElementAt(itemInd).Key;

                // Example: value 0x8C (binary 1000 1100) sets CCP2M2, CCP2M3 and P2M1 to true and
                // every other key to false.
                if (tempBit == (value & tempBit))
                {
                    CCP2CON_BITS[key] = true;
                }
                else
                {
                    CCP2CON_BITS[key] = false;
                }

                tempBit <<= 1;
            }
        }

        /// <summary>
        /// Finds the bit position of bitName by walking keys with the same shifting mask, then sets
        /// or clears that single bit in _CCP2CON without touching the others. bitName must be one
        /// of the eight keys for the integer to change.
        /// </summary>
        public void CCP2CON_BIT_SET(string bitName, bool state)
        {
            int tempBit = 1;
            for (int itemInd = 0; itemInd < CCP2CON_BITS.Count; itemInd++)
            {
                String key = CCP2CON_BITS.ElementAt(itemInd).Key;
                // The loop keeps shifting after a match so the mask stays aligned with each key's
                // position.
                if (bitName == key)
                {
                    if (state)
                    {
                        _CCP2CON = _CCP2CON | tempBit;
                    }
                    else
                    {
                        // ~tempBit has every bit set except the target one, so the AND clears only
                        // that bit.
                        _CCP2CON = _CCP2CON & (~tempBit);
                    }
                }

                tempBit <<= 1;
            }
            // Writes the dictionary after the integer so that both sides agree on the bit when the
            // method returns.
            CCP2CON_BITS[bitName] = state;
        }

        /// <summary>
        /// Returns the generic register-field description for one bit name as a comment line, or an
        /// empty string for an unknown name.
        /// </summary>
        public String CCP2CON_BIT_COMMENT(String bitNameDescription)
        {
            String OutString = "";

            if (CCP2CON_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                OutString = FS + CCP2CON_BITS_COMMENTS[bitNameDescription] + CRLF;
            }
            return OutString;
        }

        /// <summary>
        /// Overload of the no-argument header method: it picks the TRUE or FALSE text for the named
        /// bit's current state. For this register all those texts are empty, so a known name
        /// produces a marker-only line.
        /// </summary>
        public String CCP2CON_COMMENT(String bitNameState)
        {
            String OutString = "";

            if (CCP2CON_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                bool tempBool;
                // CCP2CON_BITS_COMMENTS acts as the name check; TryGetValue then reads the state
                // from the bits dictionary, whose keys match.
                CCP2CON_BITS.TryGetValue(bitNameState, out tempBool);
                if (tempBool)
                {
                    OutString = FS + CCP2CON_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                }
                else
                {
                    OutString = FS + CCP2CON_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
                }
            }

            return OutString;
        }

        /// <summary>
        /// Emits "NAME = 1;" or "NAME = 0;" for one bit, which is the per-bit form used when
        /// Calculate_ECCP2_V0 runs with byteBit false.
        /// </summary>
        public String CCP2CON_CODE(String bitNameState)
        {
            String OutString = "";

            if (CCP2CON_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                // The indexer throws for a name missing from CCP2CON_BITS, but the guard above
                // only admits names from the comments table, which has the same eight keys.
                if (CCP2CON_BITS[bitNameState])
                {
                    OutString = bitNameState + " = 1;" + CRLF;
                }
                else
                {
                    OutString = bitNameState + " = 0;" + CRLF;
                }
            }
            return OutString;
        }

        /// <summary>
        /// Several bits of one field share the same text, so callers print the description once for
        /// the first bit of a field and then list the remaining bits without it.
        /// </summary>
        public Dictionary<string, string> CCP2CON_BITS_COMMENTS = new Dictionary<string, string>()
        {
                {"CCP2M0", "Enhanced CCP Mode Select bits"},
                {"CCP2M1", "Enhanced CCP Mode Select bits"},
                {"CCP2M2", "Enhanced CCP Mode Select bits"},
                {"CCP2M3", "Enhanced CCP Mode Select bits"},
                {"DC2B0", "PWM Duty Cycle bit 0"},
                {"DC2B1", "PWM Duty Cycle bit 1"},
                {"P2M0", "Enhanced PWM Output Configuration bits"},
                {"P2M1", "Enhanced PWM Output Configuration bits"}
        };
        /// <summary>
        /// The TRUE and FALSE tables must hold every key of CCP2CON_BITS_COMMENTS, since
        /// CCP2CON_COMMENT indexes them directly once that name passes its check.
        /// </summary>
        public Dictionary<string, string> CCP2CON_BITS_COMMENTS_TRUE = new Dictionary<string, string>()
        {
                {"CCP2M0", ""},
                {"CCP2M1", ""},
                {"CCP2M2", ""},
                {"CCP2M3", ""},
                {"DC2B0", ""},
                {"DC2B1", ""},
                {"P2M0", ""},
                {"P2M1", ""}
        };

        public Dictionary<string, string> CCP2CON_BITS_COMMENTS_FALSE = new Dictionary<string, string>()
        {
                {"CCP2M0", ""},
                {"CCP2M1", ""},
                {"CCP2M2", ""},
                {"CCP2M3", ""},
                {"DC2B0", ""},
                {"DC2B1", ""},
                {"P2M0", ""},
                {"P2M1", ""}
        };
        #endregion

        #region "ECCP2DEL"

        /// <summary>
        /// Same header and left-hand-side helpers as for CCP2CON, for the dead-band delay register.
        /// </summary>
        public string ECCP2DEL_CODE()
        {
            return "ECCP2DEL = ";
        }

        public string ECCP2DEL_COMMENT()
        {
            return FS + "ECCP2DEL: PWM DEAD-BAND DELAY REGISTER" + CRLF;
        }

        /// <summary>
        /// Bit positions follow insertion order: P2DC0 to P2DC6 are bits 0 to 6, forming the delay
        /// count, and P2RSEN is bit 7.
        /// </summary>
        public Dictionary<string, bool> ECCP2DEL_BITS = new Dictionary<string, bool>()
        {
                {"P2DC0", false},
                {"P2DC1", false},
                {"P2DC2", false},
                {"P2DC3", false},
                {"P2DC4", false},
                {"P2DC5", false},
                {"P2DC6", false},
                {"P2RSEN", false}
        };


        /// <summary>
        /// Assigning the whole register value refreshes ECCP2DEL_BITS. Calculate_ECCP2_V0 also
        /// reads this property to decide whether a dead-band section is emitted at all.
        /// </summary>
        public int ECCP2DEL
        {
            get
            {
                return this._ECCP2DEL;
            }
            set
            {
                this._ECCP2DEL = value;
                ECCP2DEL_BITS_SET(value);
            }
        }

        //Each bit must be initialized after setting
        //ECCP2DEL to write file correctly.
        void ECCP2DEL_BITS_SET(int value)
        {
            // Same mask walk as CCP2CON_BITS_SET. Example: value 0x85 sets P2DC0, P2DC2 and
            // P2RSEN.
            int tempBit = 1;

            for (int itemInd = 0; itemInd < ECCP2DEL_BITS.Count; itemInd++)
            {
                String key = ECCP2DEL_BITS.ElementAt(itemInd).Key;

                if (tempBit == (value & tempBit))
                {
                    ECCP2DEL_BITS[key] = true;
                }
                else
                {
                    ECCP2DEL_BITS[key] = false;
                }

                tempBit <<= 1;
            }
        }

        /// <summary>
        /// Single-bit update of _ECCP2DEL and the dictionary, with the same key-position search as
        /// CCP2CON_BIT_SET.
        /// </summary>
        public void ECCP2DEL_BIT_SET(string bitName, bool state)
        {
            int tempBit = 1;
            for (int itemInd = 0; itemInd < ECCP2DEL_BITS.Count; itemInd++)
            {
                String key = ECCP2DEL_BITS.ElementAt(itemInd).Key;
                if (bitName == key)
                {
                    if (state)
                    {
                        _ECCP2DEL = _ECCP2DEL | tempBit;
                    }
                    else
                    {
                        _ECCP2DEL = _ECCP2DEL & (~tempBit);
                    }
                }

                tempBit <<= 1;
            }
            ECCP2DEL_BITS[bitName] = state;
        }

        public String ECCP2DEL_BIT_COMMENT(String bitNameDescription)
        {
            String OutString = "";

            if (ECCP2DEL_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                OutString = FS + ECCP2DEL_BITS_COMMENTS[bitNameDescription] + CRLF;
            }
            return OutString;
        }

        /// <summary>
        /// Only P2RSEN has non-empty state texts, so this method yields meaningful output for that
        /// bit alone.
        /// </summary>
        public String ECCP2DEL_COMMENT(String bitNameState)
        {
            String OutString = "";

            if (ECCP2DEL_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                bool tempBool;
                ECCP2DEL_BITS.TryGetValue(bitNameState, out tempBool);
                if (tempBool)
                {
                    OutString = FS + ECCP2DEL_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                }
                else
                {
                    OutString = FS + ECCP2DEL_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
                }
            }

            return OutString;
        }

        public String ECCP2DEL_CODE(String bitNameState)
        {
            String OutString = "";

            // Guarded by the comments table, whose keys match ECCP2DEL_BITS, so the indexer lookup
            // below finds every admitted name.
            if (ECCP2DEL_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (ECCP2DEL_BITS[bitNameState])
                {
                    OutString = bitNameState + " = 1;" + CRLF;
                }
                else
                {
                    OutString = bitNameState + " = 0;" + CRLF;
                }
            }
            return OutString;
        }

        public Dictionary<string, string> ECCP2DEL_BITS_COMMENTS = new Dictionary<string, string>()
        {
                {"P2DC0", "PWM Delay Count bits"},
                {"P2DC1", "PWM Delay Count bits"},
                {"P2DC2", "PWM Delay Count bits"},
                {"P2DC3", "PWM Delay Count bits"},
                {"P2DC4", "PWM Delay Count bits"},
                {"P2DC5", "PWM Delay Count bits"},
                {"P2DC6", "PWM Delay Count bits"},
                {"P2RSEN", "PWM Restart Enable bit"}
        };
        /// <summary>
        /// Per-state texts are filled in for the restart-enable bit only; the delay-count bits
        /// describe a number rather than an on/off meaning.
        /// </summary>
        public Dictionary<string, string> ECCP2DEL_BITS_COMMENTS_TRUE = new Dictionary<string, string>()
        {
                {"P2DC0", ""},
                {"P2DC1", ""},
                {"P2DC2", ""},
                {"P2DC3", ""},
                {"P2DC4", ""},
                {"P2DC5", ""},
                {"P2DC6", ""},
                {"P2RSEN", "Upon auto-shutdown, the ECCP2ASE bit clears automatically once the shutdown event goes away; the PWM restarts automatically"}
        };

        public Dictionary<string, string> ECCP2DEL_BITS_COMMENTS_FALSE = new Dictionary<string, string>()
        {
                {"P2DC0", ""},
                {"P2DC1", ""},
                {"P2DC2", ""},
                {"P2DC3", ""},
                {"P2DC4", ""},
                {"P2DC5", ""},
                {"P2DC6", ""},
                {"P2RSEN", "Upon auto-shutdown, ECCP2ASE must be cleared in software to restart the PWM"}
        };

        #endregion

        #region "ECCP2AS"
        /// <summary>
        /// Header and left-hand-side helpers for the auto-shutdown control register.
        /// </summary>
        public string ECCP2AS_CODE()
        {
            return "ECCP2AS = ";
        }

        public string ECCP2AS_COMMENT()
        {
            return FS + "ECCP2AS: ENHANCED CCP AUTO-SHUTDOWN CONTROL REGISTER" + CRLF;
        }

        /// <summary>
        /// Keyed ECCP2AS2 first (bit 6) down to ECCP2AS0 (bit 4); all eight three-bit combinations
        /// are present.
        /// </summary>
        public Dictionary<string, string> ECCP2AS_ECCP2AS2_ECCP2AS1_ECCP2AS0 = new Dictionary<string, string>()
        {
            {"True_True_True", "FLT0 or Comparator 1 or Comparator 2"},
            {"True_True_False", "FLT0 or Comparator 2"},
            {"True_False_True", "FLT0 or Comparator 1"},
            {"True_False_False", "FLT0"},
            {"False_True_True", "Either Comparator 1 or 2"},
            {"False_True_False", "Comparator 2 output"},
            {"False_False_True", "Comparator 1 output"},
            {"False_False_False", "Auto-shutdown is disabled"}
        };

        /// <summary>
        /// Both combinations with the high bit set map to tri-state, so the low bit has no effect
        /// on the text when PSS2BD1 is true.
        /// </summary>
        public Dictionary<string, string> ECCP2AS_PSS2BD1_PSS2BD0 = new Dictionary<string, string>()
        {
            {"True_True", "Pins B and D tri-state"},
            {"True_False", "Pins B and D tri-state"},
            {"False_True", "Drive Pins B and D to '1'"},
            {"False_False", "Drive Pins B and D to '0'"}
        };

        /// <summary>
        /// As with pins B and D, a set high bit means tri-state whatever the low bit is.
        /// </summary>
        public Dictionary<string, string> ECCP2AS_PSS2AC1_PSS2AC0 = new Dictionary<string, string>()
        {
            {"True_True", "Pins A and C are tri-state (40/44-pin devices); PWM output is tri-state (28-pin devices)"},
            {"True_False", "Pins A and C are tri-state (40/44-pin devices); PWM output is tri-state (28-pin devices)"},
            {"False_True", "Drive Pins A and C to '1'"},
            {"False_False", "Drive Pins A and C to '0'"}
        };
        /// <summary>
        /// Reads the three source-select bits from ECCP2AS_BITS, missing keys defaulting to false,
        /// and looks up the combined key.
        /// </summary>
        public string ECCP2AS_ECCP2AS2_ECCP2AS1_ECCP2AS0_COMMENT()
        {
            string OutString = "";
            string bitValStr = "";

            bool ECCP2AS2 = false;
            bool ECCP2AS1 = false;
            bool ECCP2AS0 = false;

            if (ECCP2AS_BITS.TryGetValue("ECCP2AS2", out ECCP2AS2))
            {
                ECCP2AS2 = ECCP2AS_BITS["ECCP2AS2"];
            }

            if (ECCP2AS_BITS.TryGetValue("ECCP2AS1", out ECCP2AS1))
            {
                ECCP2AS1 = ECCP2AS_BITS["ECCP2AS1"];
            }

            if (ECCP2AS_BITS.TryGetValue("ECCP2AS0", out ECCP2AS0))
            {
                ECCP2AS0 = ECCP2AS_BITS["ECCP2AS0"];
            }

            // Example: ECCP2AS = 0x50 sets bits 6 and 4, giving "True_False_True", which maps to
            // FLT0 or Comparator 1.
            bitValStr = ECCP2AS2.ToString() + "_" + ECCP2AS1.ToString() + "_" + ECCP2AS0.ToString();

            if (ECCP2AS_ECCP2AS2_ECCP2AS1_ECCP2AS0.ContainsKey(bitValStr))
            {
                OutString = FS + ECCP2AS_ECCP2AS2_ECCP2AS1_ECCP2AS0[bitValStr] + CRLF;
            }

            return OutString;
        }
        /// <summary>
        /// Same two-bit lookup for the B/D shutdown state, built from bits 1 and 0.
        /// </summary>
        public string ECCP2AS_PSS2BD1_PSS2BD0_COMMENT()
        {
            string OutString = "";
            string bitValStr = "";

            bool PSS2BD1 = false;
            bool PSS2BD0 = false;

            if (ECCP2AS_BITS.TryGetValue("PSS2BD1", out PSS2BD1))
            {
                PSS2BD1 = ECCP2AS_BITS["PSS2BD1"];
            }

            if (ECCP2AS_BITS.TryGetValue("PSS2BD0", out PSS2BD0))
            {
                PSS2BD0 = ECCP2AS_BITS["PSS2BD0"];
            }

            bitValStr = PSS2BD1.ToString() + "_" + PSS2BD0.ToString();

            if (ECCP2AS_PSS2BD1_PSS2BD0.ContainsKey(bitValStr))
            {
                OutString = FS + ECCP2AS_PSS2BD1_PSS2BD0[bitValStr] + CRLF;
            }

            return OutString;
        }

        /// <summary>
        /// Same two-bit lookup for the A/C shutdown state, built from bits 3 and 2.
        /// </summary>
        public string ECCP2AS_PSS2AC1_PSS2AC0_COMMENT()
        {
            string OutString = "";
            string bitValStr = "";

            bool PSS2AC1 = false;
            bool PSS2AC0 = false;

            if (ECCP2AS_BITS.TryGetValue("PSS2AC1", out PSS2AC1))
            {
                PSS2AC1 = ECCP2AS_BITS["PSS2AC1"];
            }

            if (ECCP2AS_BITS.TryGetValue("PSS2AC0", out PSS2AC0))
            {
                PSS2AC0 = ECCP2AS_BITS["PSS2AC0"];
            }

            bitValStr = PSS2AC1.ToString() + "_" + PSS2AC0.ToString();

            if (ECCP2AS_PSS2AC1_PSS2AC0.ContainsKey(bitValStr))
            {
                OutString = FS + ECCP2AS_PSS2AC1_PSS2AC0[bitValStr] + CRLF;
            }

            return OutString;
        }
        /// <summary>
        /// Positions by insertion order: PSS2BD0 bit 0, PSS2BD1 bit 1, PSS2AC0 bit 2, PSS2AC1 bit
        /// 3, ECCP2AS0 to ECCP2AS2 bits 4 to 6, and ECCP2ASE bit 7.
        /// </summary>
        public Dictionary<string, bool> ECCP2AS_BITS = new Dictionary<string, bool>()
        {
                {"PSS2BD0", false},
                {"PSS2BD1", false},
                {"PSS2AC0", false},
                {"PSS2AC1", false},
                {"ECCP2AS0", false},
                {"ECCP2AS1", false},
                {"ECCP2AS2", false},
                {"ECCP2ASE", false}
        };


        /// <summary>
        /// Assigning the whole value refreshes ECCP2AS_BITS so the three shutdown comment lookups
        /// describe it.
        /// </summary>
        public int ECCP2AS
        {
            get
            {
                return this._ECCP2AS;
            }
            set
            {
                this._ECCP2AS = value;
                ECCP2AS_BITS_SET(value);
            }
        }

        //Each bit must be initialized after setting
        //ECCP2AS to write file correctly.
        void ECCP2AS_BITS_SET(int value)
        {
            // Same mask walk as the other *_BITS_SET methods. Example: 0x8A sets PSS2BD1, PSS2AC1
            // and ECCP2ASE.
            int tempBit = 1;

            for (int itemInd = 0; itemInd < ECCP2AS_BITS.Count; itemInd++)
            {
                String key = ECCP2AS_BITS.ElementAt(itemInd).Key;

                if (tempBit == (value & tempBit))
                {
                    ECCP2AS_BITS[key] = true;
                }
                else
                {
                    ECCP2AS_BITS[key] = false;
                }

                tempBit <<= 1;
            }
        }

        /// <summary>
        /// Single-bit update of _ECCP2AS and the dictionary; bitName must be one of the eight keys
        /// for the integer to change.
        /// </summary>
        public void ECCP2AS_BIT_SET(string bitName, bool state)
        {
            int tempBit = 1;
            for (int itemInd = 0; itemInd < ECCP2AS_BITS.Count; itemInd++)
            {
                String key = ECCP2AS_BITS.ElementAt(itemInd).Key;
                if (bitName == key)
                {
                    if (state)
                    {
                        _ECCP2AS = _ECCP2AS | tempBit;
                    }
                    else
                    {
                        _ECCP2AS = _ECCP2AS & (~tempBit);
                    }
                }

                tempBit <<= 1;
            }
            ECCP2AS_BITS[bitName] = state;
        }

        public String ECCP2AS_BIT_COMMENT(String bitNameDescription)
        {
            String OutString = "";

            if (ECCP2AS_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                OutString = FS + ECCP2AS_BITS_COMMENTS[bitNameDescription] + CRLF;
            }
            return OutString;
        }

        /// <summary>
        /// Only ECCP2ASE has state texts here; they report whether a shutdown event is active.
        /// </summary>
        public String ECCP2AS_COMMENT(String bitNameState)
        {
            String OutString = "";

            if (ECCP2AS_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                bool tempBool;
                ECCP2AS_BITS.TryGetValue(bitNameState, out tempBool);
                if (tempBool)
                {
                    OutString = FS + ECCP2AS_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                }
                else
                {
                    OutString = FS + ECCP2AS_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
                }
            }

            return OutString;
        }

        /// <summary>
        /// Per-bit assignment line for this register, guarded by the comments table like the other
        /// registers.
        /// </summary>
        public String ECCP2AS_CODE(String bitNameState)
        {
            String OutString = "";

            if (ECCP2AS_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (ECCP2AS_BITS[bitNameState])
                {
                    OutString = bitNameState + " = 1;" + CRLF;
                }
                else
                {
                    OutString = bitNameState + " = 0;" + CRLF;
                }
            }
            return OutString;
        }

        public Dictionary<string, string> ECCP2AS_BITS_COMMENTS = new Dictionary<string, string>()
        {
                {"PSS2BD0", "Pins B and D Shutdown State Control bits"},
                {"PSS2BD1", "Pins B and D Shutdown State Control bits"},
                {"PSS2AC0", "Pins A and C Shutdown State Control bits"},
                {"PSS2AC1", "Pins A and C Shutdown State Control bits"},
                {"ECCP2AS0", "ECCP Auto-Shutdown Source Select bits"},
                {"ECCP2AS1", "ECCP Auto-Shutdown Source Select bits"},
                {"ECCP2AS2", "ECCP Auto-Shutdown Source Select bits"},
                {"ECCP2ASE", "ECCP Auto-Shutdown Event Status bit"}
        };
        /// <summary>
        /// Every key needs an entry in both state tables, because ECCP2AS_COMMENT indexes them
        /// without a presence check.
        /// </summary>
        public Dictionary<string, string> ECCP2AS_BITS_COMMENTS_TRUE = new Dictionary<string, string>()
        {
                {"PSS2BD0", ""},
                {"PSS2BD1", ""},
                {"PSS2AC0", ""},
                {"PSS2AC1", ""},
                {"ECCP2AS0", ""},
                {"ECCP2AS1", ""},
                {"ECCP2AS2", ""},
                {"ECCP2ASE", "A shutdown event has occurred; ECCP outputs are in shutdown state"}
        };

        public Dictionary<string, string> ECCP2AS_BITS_COMMENTS_FALSE = new Dictionary<string, string>()
        {
                {"PSS2BD0", ""},
                {"PSS2BD1", ""},
                {"PSS2AC0", ""},
                {"PSS2AC1", ""},
                {"ECCP2AS0", ""},
                {"ECCP2AS1", ""},
                {"ECCP2AS2", ""},
                {"ECCP2ASE", "ECCP outputs are operating"}
        };
        #endregion

        #region "CCPR2L"
        /// <summary>
        /// CCPR2L and CCPR2H have no bit dictionaries; they are written as whole values only.
        /// </summary>
        public string CCPR2L_CODE()
        {
            return "CCPR2L = ";
        }

        public string CCPR2L_COMMENT()
        {
            return FS + "CCPR2L: Capture/Compare/PWM Register 1 Low Byte" + CRLF;
        }

        /// <summary>
        /// Plain stored value with no side effects; in compare and PWM modes it is written out as a
        /// whole byte assignment.
        /// </summary>
        public int CCPR2L
        {
            get
            {
                return this._CCPR2L;
            }
            set
            {
                this._CCPR2L = value;
            }
        }
        #endregion

        #region "CCPR2H"
        public string CCPR2H_CODE()
        {
            return "CCPR2H = ";
        }

        public string CCPR2H_COMMENT()
        {
            return FS + "CCPR2H: Capture/Compare/PWM Register 1 High Byte" + CRLF;
        }

        public int CCPR2H
        {
            get
            {
                return this._CCPR2H;
            }
            set
            {
                this._CCPR2H = value;
            }
        }

        #endregion 
        #endregion

        /// <summary>
        /// Builds two alternative listings in parallel: CodeString writes CCP2CON as one value,
        /// while OutString spells out each bit as its own assignment. byteBit true stores
        /// CodeString and false stores OutString. The branch is chosen from the mode nibble of the
        /// stored integer.
        /// </summary>
        public void Calculate_ECCP2_V0(bool byteBit)
        {
            string OutString = "//////////////ECCP2//////////////" + CRLF;
            string CodeString = "";

            // Only bits 0 to 3 select the mode. Example: _CCP2CON = 0x8C gives 12, which falls
            // through to the PWM branch.
            int CCP2M_value = (_CCP2CON & 0x0F);

            // Values 3 to 7 are the capture entries of the mode table (3 plain capture, 4 falling
            // edge, 5 rising edge, 6 every 4th, 7 every 16th).
            if (CCP2M_value == 3 || CCP2M_value == 4 || CCP2M_value == 5
                || CCP2M_value == 6 || CCP2M_value == 7)
            {
                //CCP2CON
                OutString += FS + "User is responsible for desired clock source definition " + CRLF;

                OutString += CCP2CON_CCP2M3_CCP2M2_CCP2M1_CCP2M0_COMMENT();

                // CodeString starts as a copy of the text built so far, so the header and mode
                // comment appear in both listings before they diverge.
                CodeString = OutString + CCP2CON_CODE() + CodeConversion.CodeType(this.CCP2CON);

                // The field description is printed once before the first mode bit; the other three
                // bits follow without repeating it.
                OutString += CCP2CON_BIT_COMMENT("CCP2M0");
                OutString += CCP2CON_CODE("CCP2M0");

                OutString += CCP2CON_CODE("CCP2M1");

                OutString += CCP2CON_CODE("CCP2M2");

                OutString += CCP2CON_CODE("CCP2M3");

                //CCPR2 READ
                OutString += FS + "On Capture event read register pair:" + CRLF;
                // Capture results are read by user code at run time, so these read statements are
                // emitted as comments rather than as assignments.
                OutString += CCPR2L_COMMENT() + FS + "X = CCPR2L;" + CRLF;  
                OutString += CCPR2H_COMMENT() + FS + "X = CCPR2H;" + CRLF;

                CodeString += FS + "On Capture event read register pair:" + CRLF;
                CodeString += CCPR2L_COMMENT() + FS + "X = CCPR2L;" + CRLF;
                CodeString += CCPR2H_COMMENT() + FS + "X = CCPR2H;" + CRLF;

            }
            else if (CCP2M_value == 2 || CCP2M_value == 8 || CCP2M_value == 9
                || CCP2M_value == 10 || CCP2M_value == 11) // Compare
            {
                // Values 2 and 8 to 11 are the compare entries of the mode table; compareFrequency
                // is only reported here, not used to compute any register value.
                OutString += FS + "Compare event Frequency : " + String.Format("{0:0.00}",compareFrequency) + "Hz" + CRLF;

                //CCPCON
                OutString += CCP2CON_CCP2M3_CCP2M2_CCP2M1_CCP2M0_COMMENT();

                //CCPR2
                OutString += CCPR2L_COMMENT() + CCPR2L_CODE() + CodeConversion.CodeType(this.CCPR2L);
                // CCPR2L and CCPR2H are written before the snapshot below, so both listings
                // contain these whole-byte assignments.
                OutString += CCPR2H_COMMENT() + CCPR2H_CODE() + CodeConversion.CodeType(this.CCPR2H);

                // From here only OutString grows, so the bit lines below appear only in the
                // per-bit listing.
                CodeString = OutString + CCP2CON_CODE() + CodeConversion.CodeType(this.CCP2CON);

                OutString += CCP2CON_BIT_COMMENT("CCP2M0");
                OutString += CCP2CON_CODE("CCP2M0");

                OutString += CCP2CON_CODE("CCP2M1");

                OutString += CCP2CON_CODE("CCP2M2");

                OutString += CCP2CON_CODE("CCP2M3");

            }
            else // PWM
            {
                // Every mode value not matched above, namely 0, 1 and 12 to 15, takes this branch.
                OutString += FS + "PWM Period : " + String.Format("{0:0.00}",pwmPeriod) + "µs" + CRLF;
                OutString += FS + "PWM Duty Cycle : " + String.Format("{0:0.00}", pwmDutyCycle) + "%" + CRLF;

                //CCPCON
                OutString += CCP2CON_CCP2M3_CCP2M2_CCP2M1_CCP2M0_COMMENT();
                OutString += CCP2CON_P2M1_P2M0_COMMENT();

                //CCPR2
                OutString += CCPR2L_COMMENT() + CCPR2L_CODE() + CodeConversion.CodeType(this.CCPR2L);

                // CCPR2L is included in both listings; the duty-cycle low bits DC2B0 and DC2B1
                // reach CodeString only through the whole CCP2CON value.
                CodeString = OutString + CCP2CON_CODE() + CodeConversion.CodeType(this.CCP2CON);
                
                // DC2B0 and DC2B1 are listed without a description line, unlike the P2M and CCP2M
                // groups below.
                OutString += CCP2CON_CODE("DC2B0");
                OutString += CCP2CON_CODE("DC2B1");

                OutString += CCP2CON_BIT_COMMENT("P2M0");
                OutString += CCP2CON_CODE("P2M0");
                OutString += CCP2CON_CODE("P2M1");

                OutString += CCP2CON_BIT_COMMENT("CCP2M0");
                OutString += CCP2CON_CODE("CCP2M0");

                OutString += CCP2CON_CODE("CCP2M1");
                OutString += CCP2CON_CODE("CCP2M2");
                OutString += CCP2CON_CODE("CCP2M3");
                
                // P2M1 set with P2M0 clear is the half-bridge entry of CCP2CON_P2M1_P2M0, the only
                // output mode here with dead-band control. A zero delay register skips the block.
                // The bool & evaluates both sides, which is harmless here.
                if ((CCP2CON_BITS["P2M1"] & (!CCP2CON_BITS["P2M0"])) && ECCP2DEL != 0)
                {
                    OutString += ECCP2DEL_COMMENT();
                    OutString += FS + "Dead-Band Delay is : " + String.Format("{0:0.00}", pwmDeadBandDelay) + "µs" + CRLF;
                    // Only the seven delay-count bits are listed; P2RSEN (bit 7) is carried only
                    // by the whole-register value in CodeString.
                    OutString += ECCP2DEL_BIT_COMMENT("P2DC0");
                    OutString += ECCP2DEL_CODE("P2DC0");
                    OutString += ECCP2DEL_CODE("P2DC1");
                    OutString += ECCP2DEL_CODE("P2DC2");
                    OutString += ECCP2DEL_CODE("P2DC3");
                    OutString += ECCP2DEL_CODE("P2DC4");
                    OutString += ECCP2DEL_CODE("P2DC5");
                    OutString += ECCP2DEL_CODE("P2DC6");

                    CodeString += ECCP2DEL_COMMENT();
                    CodeString += FS + "Dead-Band Delay is : " + String.Format("{0:0.00}", pwmDeadBandDelay) + "µs" + CRLF;
                    // The byte listing writes the full ECCP2DEL value, P2RSEN included.
                    CodeString += ECCP2DEL_CODE() + CodeConversion.CodeType(this.ECCP2DEL);

                }
            }

            // Both strings were fully built; this choice only decides which one the caller sees in
            // ECCP2_V0_CODE.
            if (byteBit)
            {
                ECCP2_V0_CODE = CodeString;
            }
            else
            {
                ECCP2_V0_CODE = OutString;
            }
        }
    }

}
