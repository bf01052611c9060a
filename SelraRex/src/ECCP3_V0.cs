/*
 * Models three control registers of an enhanced capture/compare/PWM unit plus a low/high register
 * pair, and turns their settings into source text stored in ECCP3_V0_CODE. CCP3CON, ECCP3DEL and
 * ECCP3AS each exist twice: as an int behind a property and as a name-to-bool dictionary. The
 * property setters and the *_BIT_SET methods keep those two forms in step. Lookup tables keyed by
 * joined True/False strings turn groups of bits into description lines, and the *_CODE and
 * *_COMMENT helpers build single lines prefixed by FS. Calculate_ECCP3_V0 reads the mode bits,
 * builds both a whole-register text and a per-bit text, and keeps one chosen by its argument, so
 * the registers and the frequency, period, duty and delay fields must be set before it is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace SelraRex
{
    public class ECCP3_V0
    {
        // Description: MainOSC is the frequency of the main oscillator.
        public double MainOSC;

        // Description: Marks whether this module is in scope.
        public bool INSCOPE;

        // Description: CCP3CON is a register for setting up and clearing the ECCP3 module.
        private int _CCP3CON;

        /// <summary>
        /// Raw ECCP3DEL value; the ECCP3DEL setter and ECCP3DEL_BIT_SET keep it in step with
        /// ECCP3DEL_BITS.
        /// </summary>
        private int _ECCP3DEL;

        /// <summary>
        /// Raw ECCP3AS value; the ECCP3AS setter and ECCP3AS_BIT_SET keep it in step with
        /// ECCP3AS_BITS.
        /// </summary>
        private int _ECCP3AS;

        /// <summary>
        /// Low byte of the capture/compare register pair. Unlike the three control registers it has
        /// no bit dictionary, and Calculate_ECCP3_V0 emits it whole in the Compare and PWM output.
        /// </summary>
        private int _CCPR3L;

        /// <summary>
        /// High byte of the pair; its value is emitted only in the Compare branch of
        /// Calculate_ECCP3_V0, and the Capture branch names it only inside comment lines.
        /// </summary>
        private int _CCPR3H;

        // Description: For Compare mode, the compare event frequency in hertz shown in the generated code
        public double compareFrequency;

        // Description: For PWM mode, the period shown in the generated code
        public double pwmPeriod;

        // Description: For PWM mode, the duty cycle shown in the generated code
        public double pwmDutyCycle;

        // Description: For PWM mode, the dead-band delay shown in the generated code
        public double pwmDeadBandDelay;

        /// <summary>
        /// Line ending appended to every generated line, giving CRLF breaks.
        /// </summary>
        private string CRLF = "\r\n";
        private string SCCRLF = ";\r\n";
        /// <summary>
        /// Prefix that turns a generated line into a // line comment in the emitted source; every
        /// description line goes through it.
        /// </summary>
        private string FS = "//";

        /// <summary>
        /// Result of the last Calculate_ECCP3_V0 call: either the whole-byte text or the per-bit
        /// text, chosen by its argument.
        /// </summary>
        public string ECCP3_V0_CODE = "";

        /// <summary>
        /// Mode descriptions for the low four bits of CCP3CON, keyed by CCP3M3, CCP3M2, CCP3M1 and
        /// CCP3M0 in that order, each written as bool.ToString() output and joined with
        /// underscores. For example, a register value of 12 (binary 1100) gives the key
        /// True_True_False_False. All sixteen combinations are present, so a key built from the bit
        /// dictionary always finds an entry.
        /// </summary>
        public Dictionary<string, string> CCP3CON_CCP3M3_CCP3M2_CCP3M1_CCP3M0 = new Dictionary<string, string>()
        {
            { "True_True_True_True", "PWM mode, P3A, P3C active-low; P3B, P3D active-low" },
            { "True_True_True_False", "PWM mode, P3A, P3C active-low; P3B, P3D active-high" },
            { "True_True_False_True", "PWM mode, P3A, P3C active-high; P3B, P3D active-low" },
            { "True_True_False_False", "PWM mode, P3A, P3C active-high; P3B, P3D active-high" },
            { "True_False_True_True", "Compare mode, trigger special event (CCP3 resets Timer1 or Timer3, sets CCP3IF bit)" },
            { "True_False_True_False", "Compare mode, generate software interrupt only; CCP3 pin reverts to I/O state" },
            { "True_False_False_True", "Compare mode, initialize CCP3 pin high; clear output on compare match (set CCP3IF)" },
            { "True_False_False_False", "Compare mode, initialize CCP3 pin low; set output on compare match (set CCP3IF)" },
            { "False_True_True_True", "Capture mode, every 16th rising edge" },
            { "False_True_True_False", "Capture mode, every 4th rising edge" },
            { "False_True_False_True", "Capture mode, every rising edge" },
            { "False_True_False_False", "Capture mode, every falling edge" },
            { "False_False_True_True", "Capture mode" },
            { "False_False_True_False", "Compare mode, toggle output on match" },
            { "False_False_False_True", "Reserved" },
            { "False_False_False_False", "Capture/Compare/PWM off (resets CCP3 module)" }
        };

        /// <summary>
        /// Output configuration descriptions keyed by P3M1 then P3M0. The True_False entry
        /// (half-bridge) is the configuration Calculate_ECCP3_V0 tests for before it emits
        /// dead-band delay code.
        /// </summary>
        public Dictionary<string, string> CCP3CON_P3M1_P3M0 = new Dictionary<string, string>()
        {
            { "True_True", "Full-bridge output reverse, P3B modulated; P3C active; P3A, P3D inactive" },
            { "True_False", "Half-bridge output, P3A, P3B modulated with dead-band control; P3C, P3D assigned as port pins" },
            { "False_True", "Full-bridge output forward, P3D modulated; P3A active; P3B, P3C inactive" },
            { "False_False", "Single output, P3A modulated; P3B, P3C, P3D assigned as port pins" }
        };

        /// <summary>
        /// Lookup for the two duty-cycle bits, keyed by DC3B1 then DC3B0 and read by
        /// CCP3CON_DC3B1_DC3B0_COMMENT.
        /// </summary>
        public Dictionary<string, string> CCP3CON_DC3B1_DC3B0 = new Dictionary<string, string>()
        {
            { "True_True", "" },
            { "True_False", "" },
            { "False_True", "" },
            { "False_False", "" }
        };

        /// <summary>
        /// Bit states of CCP3CON by name. The enumeration position of each key is its bit number,
        /// so CCP3M0 is bit 0 (weight 1) and P3M1 is bit 7 (weight 128). Reordering these entries
        /// changes how register values are decoded and encoded, because the code relies on the
        /// dictionary enumerating entries in the order they were added.
        /// </summary>
        public Dictionary<string, bool> CCP3CON_BITS = new Dictionary<string, bool>()
        {
            { "CCP3M0", false },
            { "CCP3M1", false },
            { "CCP3M2", false },
            { "CCP3M3", false },
            { "DC3B0", false },
            { "DC3B1", false },
            { "P3M0", false },
            { "P3M1", false }
        };

        /// <summary>
        /// Field description per bit; several bits share one text because together they form one
        /// field. Its key set is also the membership test in CCP3CON_COMMENT(string) and
        /// CCP3CON_CODE(string), so it must hold the same names as CCP3CON_BITS.
        /// </summary>
        public Dictionary<string, string> CCP3CON_BITS_COMMENTS = new Dictionary<string, string>()
        {
            { "CCP3M0", "Enhanced CCP3 Mode Select bits" },
            { "CCP3M1", "Enhanced CCP3 Mode Select bits" },
            { "CCP3M2", "Enhanced CCP3 Mode Select bits" },
            { "CCP3M3", "Enhanced CCP3 Mode Select bits" },
            { "DC3B0", "PWM Duty Cycle bit 0" },
            { "DC3B1", "PWM Duty Cycle bit 1" },
            { "P3M0", "Enhanced PWM Output Configuration bits" },
            { "P3M1", "Enhanced PWM Output Configuration bits" }
        };

        /// <summary>
        /// Text chosen by CCP3CON_COMMENT(string) when the named bit is set; the FALSE table is
        /// used when the bit is clear. Both tables are indexed without a check, so each needs every
        /// key of CCP3CON_BITS_COMMENTS.
        /// </summary>
        public Dictionary<string, string> CCP3CON_BITS_COMMENTS_TRUE = new Dictionary<string, string>()
        {
            { "CCP3M0", "" },
            { "CCP3M1", "" },
            { "CCP3M2", "" },
            { "CCP3M3", "" },
            { "DC3B0", "" },
            { "DC3B1", "" },
            { "P3M0", "" },
            { "P3M1", "" }
        };

        public Dictionary<string, string> CCP3CON_BITS_COMMENTS_FALSE = new Dictionary<string, string>()
        {
            { "CCP3M0", "" },
            { "CCP3M1", "" },
            { "CCP3M2", "" },
            { "CCP3M3", "" },
            { "DC3B0", "" },
            { "DC3B1", "" },
            { "P3M0", "" },
            { "P3M1", "" }
        };

        /// <summary>
        /// Bit states of ECCP3DEL. As with CCP3CON_BITS, entry order is bit order: the delay count
        /// P3DC0 to P3DC6 sits in bits 0 to 6 and P3RSEN in bit 7. For example, a value of 133
        /// (0x85) sets P3DC0, P3DC2 and P3RSEN.
        /// </summary>
        public Dictionary<string, bool> ECCP3DEL_BITS = new Dictionary<string, bool>()
        {
            { "P3DC0", false },
            { "P3DC1", false },
            { "P3DC2", false },
            { "P3DC3", false },
            { "P3DC4", false },
            { "P3DC5", false },
            { "P3DC6", false },
            { "P3RSEN", false }
        };

        public Dictionary<string, string> ECCP3DEL_BITS_COMMENTS = new Dictionary<string, string>()
        {
            { "P3DC0", "PWM Delay Count bits" },
            { "P3DC1", "PWM Delay Count bits" },
            { "P3DC2", "PWM Delay Count bits" },
            { "P3DC3", "PWM Delay Count bits" },
            { "P3DC4", "PWM Delay Count bits" },
            { "P3DC5", "PWM Delay Count bits" },
            { "P3DC6", "PWM Delay Count bits" },
            { "P3RSEN", "PWM Restart Enable bit" }
        };

        /// <summary>
        /// Text returned by ECCP3DEL_COMMENT(string) when the named bit is set; P3RSEN is the only
        /// entry with its own wording.
        /// </summary>
        public Dictionary<string, string> ECCP3DEL_BITS_COMMENTS_TRUE = new Dictionary<string, string>()
        {
            { "P3DC0", "" },
            { "P3DC1", "" },
            { "P3DC2", "" },
            { "P3DC3", "" },
            { "P3DC4", "" },
            { "P3DC5", "" },
            { "P3DC6", "" },
            { "P3RSEN", "Upon auto-shutdown, the ECCP3ASE bit clears automatically once the shutdown event goes away; the PWM restarts automatically" }
        };

        public Dictionary<string, string> ECCP3DEL_BITS_COMMENTS_FALSE = new Dictionary<string, string>()
        {
            { "P3DC0", "" },
            { "P3DC1", "" },
            { "P3DC2", "" },
            { "P3DC3", "" },
            { "P3DC4", "" },
            { "P3DC5", "" },
            { "P3DC6", "" },
            { "P3RSEN", "Upon auto-shutdown, ECCP3ASE must be cleared in software to restart the PWM" }
        };

        /// <summary>
        /// Auto-shutdown source descriptions keyed by ECCP3AS2, ECCP3AS1 and ECCP3AS0 in that
        /// order; all eight combinations are present. With ECCP3AS = 80 (0x50), bits 4 and 6 are
        /// set, so ECCP3AS0 and ECCP3AS2 are true and the key is True_False_True.
        /// </summary>
        public Dictionary<string, string> ECCP3AS_ECCP3AS2_ECCP3AS1_ECCP3AS0 = new Dictionary<string, string>()
        {
            { "True_True_True", "FLT0 or Comparator 1 or Comparator 2" },
            { "True_True_False", "FLT0 or Comparator 2" },
            { "True_False_True", "FLT0 or Comparator 1" },
            { "True_False_False", "FLT0" },
            { "False_True_True", "Either Comparator 1 or 2" },
            { "False_True_False", "Comparator 2 output" },
            { "False_False_True", "Comparator 1 output" },
            { "False_False_False", "Auto-shutdown is disabled" }
        };

        /// <summary>
        /// Shutdown pin states keyed by PSS3BD1 then PSS3BD0; both keys with PSS3BD1 set map to the
        /// same text.
        /// </summary>
        public Dictionary<string, string> ECCP3AS_PSS3BD1_PSS3BD0 = new Dictionary<string, string>()
        {
            { "True_True", "Pins B and D tri-state" },
            { "True_False", "Pins B and D tri-state" },
            { "False_True", "Drive Pins B and D to '1'" },
            { "False_False", "Drive Pins B and D to '0'" }
        };

        /// <summary>
        /// Same layout as the B/D table, keyed by PSS3AC1 then PSS3AC0.
        /// </summary>
        public Dictionary<string, string> ECCP3AS_PSS3AC1_PSS3AC0 = new Dictionary<string, string>()
        {
            { "True_True", "Pins A and C are tri-state (40/44-pin devices); PWM output is tri-state (28-pin devices)" },
            { "True_False", "Pins A and C are tri-state (40/44-pin devices); PWM output is tri-state (28-pin devices)" },
            { "False_True", "Drive Pins A and C to '1'" },
            { "False_False", "Drive Pins A and C to '0'" }
        };

        /// <summary>
        /// Bit states of ECCP3AS in bit order: PSS3BD0 and PSS3BD1 in bits 0-1, PSS3AC0 and PSS3AC1
        /// in bits 2-3, the source select bits in bits 4-6, and ECCP3ASE in bit 7.
        /// </summary>
        public Dictionary<string, bool> ECCP3AS_BITS = new Dictionary<string, bool>()
        {
            { "PSS3BD0", false },
            { "PSS3BD1", false },
            { "PSS3AC0", false },
            { "PSS3AC1", false },
            { "ECCP3AS0", false },
            { "ECCP3AS1", false },
            { "ECCP3AS2", false },
            { "ECCP3ASE", false }
        };

        public Dictionary<string, string> ECCP3AS_BITS_COMMENTS = new Dictionary<string, string>()
        {
            { "PSS3BD0", "Pins B and D Shutdown State Control bits" },
            { "PSS3BD1", "Pins B and D Shutdown State Control bits" },
            { "PSS3AC0", "Pins A and C Shutdown State Control bits" },
            { "PSS3AC1", "Pins A and C Shutdown State Control bits" },
            { "ECCP3AS0", "ECCP Auto-Shutdown Source Select bits" },
            { "ECCP3AS1", "ECCP Auto-Shutdown Source Select bits" },
            { "ECCP3AS2", "ECCP Auto-Shutdown Source Select bits" },
            { "ECCP3ASE", "ECCP Auto-Shutdown Event Status bit" }
        };

        public Dictionary<string, string> ECCP3AS_BITS_COMMENTS_TRUE = new Dictionary<string, string>()
        {
            { "PSS3BD0", "" },
            { "PSS3BD1", "" },
            { "PSS3AC0", "" },
            { "PSS3AC1", "" },
            { "ECCP3AS0", "" },
            { "ECCP3AS1", "" },
            { "ECCP3AS2", "" },
            { "ECCP3ASE", "A shutdown event has occurred; ECCP outputs are in shutdown state" }
        };

        public Dictionary<string, string> ECCP3AS_BITS_COMMENTS_FALSE = new Dictionary<string, string>()
        {
            { "PSS3BD0", "" },
            { "PSS3BD1", "" },
            { "PSS3AC0", "" },
            { "PSS3AC1", "" },
            { "ECCP3AS0", "" },
            { "ECCP3AS1", "" },
            { "ECCP3AS2", "" },
            { "ECCP3ASE", "ECCP outputs are operating" }
        };

        // Description: Set all internal registers to 0 and set INSCOPE to false.
        public void ECCP3_V0_CLEAR()
        {
            // Writes the backing fields directly instead of going through the properties. The
            // three bit dictionaries are therefore not reset here; they keep their previous states
            // until a setter or BIT_SET call updates them.
            _CCP3CON = 0;
            _ECCP3DEL = 0;
            _ECCP3AS = 0;
            _CCPR3L = 0;
            _CCPR3H = 0;
            INSCOPE = false;
        }

        // Description: CCP3CON definition code snippet
        public string CCP3CON_CODE()
        {
            // Only the left-hand side of a whole-register assignment; callers append the value
            // text returned by CodeConversion.CodeType.
            return "CCP3CON = ";
        }

        // Description: CCP3CON definition comment snippet
        public string CCP3CON_COMMENT()
        {
            return FS + "CCP3CON: CCP3 CONTROL REGISTER" + CRLF;
        }

        // Description: CCP3M3 CCP3M2 CCP3M1 CCP3M0 - Enhanced CCP3 Mode Select bits COMMENT
        public string CCP3CON_CCP3M3_CCP3M2_CCP3M1_CCP3M0_COMMENT()
        {
            string comment = "";
            string searchKey = "";
            bool CCP3M3 = false;
            bool CCP3M2 = false;
            bool CCP3M1 = false;
            bool CCP3M0 = false;

            // TryGetValue leaves the out variable false when the key is missing, so an absent bit
            // reads as clear; the indexer read inside the block repeats the same value.
            if (CCP3CON_BITS.TryGetValue("CCP3M3", out CCP3M3))
            {
                CCP3M3 = CCP3CON_BITS["CCP3M3"];
            }

            if (CCP3CON_BITS.TryGetValue("CCP3M2", out CCP3M2))
            {
                CCP3M2 = CCP3CON_BITS["CCP3M2"];
            }

            if (CCP3CON_BITS.TryGetValue("CCP3M1", out CCP3M1))
            {
                CCP3M1 = CCP3CON_BITS["CCP3M1"];
            }

            if (CCP3CON_BITS.TryGetValue("CCP3M0", out CCP3M0))
            {
                CCP3M0 = CCP3CON_BITS["CCP3M0"];
            }
            // bool.ToString() yields True or False, matching the table keys. For example, bits 0
            // and 1 set with bits 2 and 3 clear gives False_False_True_True, which is Capture
            // mode.
            searchKey = CCP3M3.ToString() + "_" + CCP3M2.ToString() + "_" + CCP3M1.ToString() + "_" + CCP3M0.ToString();

            // Without a matching entry, no line is emitted for this field.
            if (CCP3CON_CCP3M3_CCP3M2_CCP3M1_CCP3M0.ContainsKey(searchKey))
            {
                comment = FS + CCP3CON_CCP3M3_CCP3M2_CCP3M1_CCP3M0[searchKey] + CRLF;
            }

            return comment;
        }

        // Description: P3M1 P3M0 - Enhanced PWM Output Configuration bits COMMENT
        public string CCP3CON_P3M1_P3M0_COMMENT()
        {
            string comment = "";
            string searchKey = "";
            bool P3M1 = false;
            bool P3M0 = false;

            if (CCP3CON_BITS.TryGetValue("P3M1", out P3M1))
            {
                P3M1 = CCP3CON_BITS["P3M1"];
            }

            if (CCP3CON_BITS.TryGetValue("P3M0", out P3M0))
            {
                P3M0 = CCP3CON_BITS["P3M0"];
            }
            // P3M1 comes first in the key, so P3M1 set with P3M0 clear gives True_False, the
            // half-bridge entry.
            searchKey = P3M1.ToString() + "_" + P3M0.ToString();

            if (CCP3CON_P3M1_P3M0.ContainsKey(searchKey))
            {
                comment = FS + CCP3CON_P3M1_P3M0[searchKey] + CRLF;
            }

            return comment;
        }

        // Description: DC3B1 DC3B0 - PWM Duty Cycle bits COMMENT
        public string CCP3CON_DC3B1_DC3B0_COMMENT()
        {
            string comment = "";
            string searchKey = "";
            bool DC3B1 = false;
            bool DC3B0 = false;

            if (CCP3CON_BITS.TryGetValue("DC3B1", out DC3B1))
            {
                DC3B1 = CCP3CON_BITS["DC3B1"];
            }

            if (CCP3CON_BITS.TryGetValue("DC3B0", out DC3B0))
            {
                DC3B0 = CCP3CON_BITS["DC3B0"];
            }
            // Same key scheme for the two duty-cycle bits, with DC3B1 first.
            searchKey = DC3B1.ToString() + "_" + DC3B0.ToString();

            if (CCP3CON_DC3B1_DC3B0.ContainsKey(searchKey))
            {
                comment = FS + CCP3CON_DC3B1_DC3B0[searchKey] + CRLF;
            }

            return comment;
        }

        // Description: CCP3CON Encoding property
        public int CCP3CON
        {
            get { return _CCP3CON; }
            set
            {
                _CCP3CON = value;
                // Setting the property rewrites every entry of CCP3CON_BITS from the new value, so
                // any earlier per-bit changes are replaced.
                CCP3CON_BITS_SET(value);
            }
        }
        /// <summary>
        /// Decodes value into the bit dictionary. The mask starts at 1 and doubles per entry, and
        /// each entry becomes true when its mask bit is set. For value 5, the masks 1, 2 and 4 give
        /// CCP3M0 true, CCP3M1 false and CCP3M2 true, with the rest false. Only as many bits as the
        /// dictionary has entries are examined, so bit 8 and above of value are ignored.
        /// </summary>
        private void CCP3CON_BITS_SET(int value)
        {
            int shiftBit = 1;

            for (int i = 0; i < CCP3CON_BITS.Count; i++)
            {
                string searchKey = CCP3CON_BITS.ElementAt(i).Key;

                if (shiftBit == (value & shiftBit))
                {
                    CCP3CON_BITS[searchKey] = true;
                }
                else
                {
                    CCP3CON_BITS[searchKey] = false;
                }

                shiftBit <<= 1;
            }
        }

        // Description: CCP3CON BIT changes occur here
        public void CCP3CON_BIT_SET(string bitName, bool state)
        {
            // Finds the mask for bitName by walking the entries in order and doubling the mask at
            // each step. Setting P3M0 ORs in 64 and clearing it ANDs with ~64; the other bits of
            // _CCP3CON keep their values.
            int shiftBit = 1;
            for (int i = 0; i < CCP3CON_BITS.Count; i++)
            {
                if (bitName == CCP3CON_BITS.ElementAt(i).Key)
                {
                    if (state)
                    {
                        _CCP3CON |= shiftBit;
                    }
                    else
                    {
                        _CCP3CON &= ~shiftBit;
                    }
                }

                shiftBit <<= 1;  
            }
            // The dictionary is written after the loop whether or not the name matched. A name
            // that is not already a key changes no register bit, yet this indexer assignment adds
            // it as a new entry.
            CCP3CON_BITS[bitName] = state;
        }

        // Description: CCP3CON Get BIT Coment based upon Description
        public string CCP3CON_BIT_COMMENT(string bitNameDescription)
        {
            string output = "";
            // Unknown names produce no line instead of an exception.
            if (CCP3CON_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                output = FS + CCP3CON_BITS_COMMENTS[bitNameDescription] + CRLF;
            }
            return output;
        }

        // Description: CCP3CON Get BIT Coment based upon bit state - on or off
        public string CCP3CON_COMMENT(string bitNameState)
        {
            string output = "";
            bool state;

            // Existence is checked in the description table, then the state is read from the bit
            // dictionary; a name missing from the bit dictionary reads as false and takes the
            // FALSE text.
            if (CCP3CON_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                CCP3CON_BITS.TryGetValue(bitNameState, out state);
                if (state)
                {
                    output = FS + CCP3CON_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                }
                else
                {
                    output = FS + CCP3CON_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
                }
            }
            return output;
        }

        // Description: CCP3CON Get CODE snippets based on bit state - on or off
        public string CCP3CON_CODE(string bitNameState)
        {
            string output = "";

            // The guard uses the description table, but the state is read from CCP3CON_BITS
            // through the indexer, which throws KeyNotFoundException if the two tables differ in
            // keys.
            if (CCP3CON_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if(CCP3CON_BITS[bitNameState])
                {
                    // Emits a per-bit assignment such as CCP3M2 = 1; these lines make up the
                    // per-bit form of the generated code.
                    output = bitNameState + " = 1;" + CRLF;
                }
                else
                {
                    output = bitNameState + " = 0;" + CRLF;
                }
            }
            
            return output;
        }

        // Description: ECCP3DEL definition code snippet
        public string ECCP3DEL_CODE()
        {
            return "ECCP3DEL = ";
        }

        // Description: ECCP3DEL definition comment snippet
        public string ECCP3DEL_COMMENT()
        {
            return FS + "ECCP3DEL: PWM DEAD-BAND DELAY REGISTER" + CRLF;
        }

        /// <summary>
        /// Setting ECCP3DEL also decodes it into ECCP3DEL_BITS, replacing every entry.
        /// </summary>
        public int ECCP3DEL
        {
            get { return _ECCP3DEL; }
            set
            {
                _ECCP3DEL = value;
                ECCP3DEL_BITS_SET(value);
            }
        }
        /// <summary>
        /// Same decoding as CCP3CON_BITS_SET: the mask starts at 1 and doubles per entry, and an
        /// entry is true when its mask bit is set in value. With value 3, P3DC0 and P3DC1 become
        /// true.
        /// </summary>
        private void ECCP3DEL_BITS_SET(int value)
        {
            int shiftBit = 1;

            for (int i = 0; i < ECCP3DEL_BITS.Count; i++)
            {
                string searchKey = ECCP3DEL_BITS.ElementAt(i).Key;

                if (shiftBit == (value & shiftBit))
                {
                    ECCP3DEL_BITS[searchKey] = true;
                }
                else
                {
                    ECCP3DEL_BITS[searchKey] = false;
                }

                shiftBit <<= 1;
            }
        }


        // Description: ECCP3DEL BIT changes occur here
        public void ECCP3DEL_BIT_SET(string bitName, bool state)
        {
            // Finds the mask by entry position, as CCP3CON_BIT_SET does; P3RSEN, the eighth entry,
            // maps to 128.
            int shiftBit = 1;
            for (int i = 0; i < ECCP3DEL_BITS.Count; i++)
            {
                if (bitName == ECCP3DEL_BITS.ElementAt(i).Key)
                {
                    if (state)
                    {
                        _ECCP3DEL |= shiftBit;
                    }
                    else
                    {
                        _ECCP3DEL &= ~shiftBit;
                    }
                }

                shiftBit <<= 1;
            }
            // Written even when the name matched no entry, which adds it as a new key.
            ECCP3DEL_BITS[bitName] = state;
        }

        // Description: ECCP3DEL Get BIT Coment based upon Description
        public string ECCP3DEL_BIT_COMMENT(string bitNameDescription)
        {
            string output = "";
            if (ECCP3DEL_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                output = FS + ECCP3DEL_BITS_COMMENTS[bitNameDescription] + CRLF;
            }
            return output;
        }

        // Description: ECCP3DEL Get BIT Coment based upon bit state - on or off
        public string ECCP3DEL_COMMENT(string bitNameState)
        {
            string output = "";
            bool state;

            // Checked against the description table; TryGetValue leaves state false if the bit
            // dictionary lacks the name.
            if (ECCP3DEL_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                ECCP3DEL_BITS.TryGetValue(bitNameState, out state);
                if (state)
                {
                    output = FS + ECCP3DEL_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                }
                else
                {
                    output = FS + ECCP3DEL_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
                }
            }
            return output;
        }

        // Description: ECCP3DEL Get CODE snippets based on bit state - on or off
        public string ECCP3DEL_CODE(string bitNameState)
        {
            string output = "";

            if (ECCP3DEL_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                // Indexer read; it needs ECCP3DEL_BITS to hold every key that
                // ECCP3DEL_BITS_COMMENTS holds.
                if (ECCP3DEL_BITS[bitNameState])
                {
                    output = bitNameState + " = 1;" + CRLF;
                }
                else
                {
                   output = bitNameState + " = 0;" + CRLF;
                }
            }

            return output;
        }

        // Description: ECCP3AS definition code snippet
        public string ECCP3AS_CODE()
        {
            return "ECCP3AS = ";
        }

        // Description: ECCP3AS definition comment snippet
        public string ECCP3AS_COMMENT()
        {
            return FS + "ECCP3AS: ECCP3 AUTO-SHUTDOWN CONTROL REGISTER" + CRLF;
        }

        // Description: ECCP3AS2 ECCP3AS1 ECCP3AS0 - ECCP Auto-Shutdown Source Select bits COMMENT
        public string ECCP3AS_ECCP3AS2_ECCP3AS1_ECCP3AS0_COMMENT()
        {
            string comment = "";
            string searchKey = "";
            bool ECCP3AS2 = false;
            bool ECCP3AS1 = false;
            bool ECCP3AS0 = false;

            // As in the CCP3CON field methods, missing keys read as clear through TryGetValue's
            // default.
            if (ECCP3AS_BITS.TryGetValue("ECCP3AS2", out ECCP3AS2))
            {
                ECCP3AS2 = ECCP3AS_BITS["ECCP3AS2"];
            }

            if (ECCP3AS_BITS.TryGetValue("ECCP3AS1", out ECCP3AS1))
            {
                ECCP3AS1 = ECCP3AS_BITS["ECCP3AS1"];
            }

            if (ECCP3AS_BITS.TryGetValue("ECCP3AS0", out ECCP3AS0))
            {
                ECCP3AS0 = ECCP3AS_BITS["ECCP3AS0"];
            }
            // Key order is ECCP3AS2, ECCP3AS1, ECCP3AS0, and only the source select bits take
            // part. ECCP3ASE has its own set and clear texts through ECCP3AS_COMMENT(string).
            searchKey = ECCP3AS2.ToString() + "_" + ECCP3AS1.ToString() + "_" + ECCP3AS0.ToString();

            if (ECCP3AS_ECCP3AS2_ECCP3AS1_ECCP3AS0.ContainsKey(searchKey))
            {
                comment = FS + ECCP3AS_ECCP3AS2_ECCP3AS1_ECCP3AS0[searchKey] + CRLF;
            }

            return comment;
        }

        // Description: PSS3BD1 PSS3BD0 - Pins B and D Shutdown State Control bits COMMENT
        public string ECCP3AS_PSS3BD1_PSS3BD0_COMMENT()
        {
            string comment = "";
            string searchKey = "";
            bool PSS3BD1 = false;
            bool PSS3BD0 = false;

            if (ECCP3AS_BITS.TryGetValue("PSS3BD1", out PSS3BD1))
            {
                PSS3BD1 = ECCP3AS_BITS["PSS3BD1"];
            }

            if (ECCP3AS_BITS.TryGetValue("PSS3BD0", out PSS3BD0))
            {
                PSS3BD0 = ECCP3AS_BITS["PSS3BD0"];
            }
            // PSS3BD1 forms the first half of the key; values 2 and 3 in the low two bits of
            // ECCP3AS both give the tri-state text.
            searchKey = PSS3BD1.ToString() + "_" + PSS3BD0.ToString();

            if (ECCP3AS_PSS3BD1_PSS3BD0.ContainsKey(searchKey))
            {
                comment = FS + ECCP3AS_PSS3BD1_PSS3BD0[searchKey] + CRLF;
            }

            return comment;
        }

        // Description: PSS3AC1 PSS3AC0 - Pins A and C Shutdown State Control bits COMMENT
        public string ECCP3AS_PSS3AC1_PSS3AC0_COMMENT()
        {
            string comment = "";
            string searchKey = "";
            bool PSS3AC1 = false;
            bool PSS3AC0 = false;

            if (ECCP3AS_BITS.TryGetValue("PSS3AC1", out PSS3AC1))
            {
                PSS3AC1 = ECCP3AS_BITS["PSS3AC1"];
            }

            if (ECCP3AS_BITS.TryGetValue("PSS3AC0", out PSS3AC0))
            {
                PSS3AC0 = ECCP3AS_BITS["PSS3AC0"];
            }
            // PSS3AC1 and PSS3AC0 sit in bits 3 and 2 of ECCP3AS. A register value of 4 gives key
            // False_True, which drives pins A and C to 1.
            searchKey = PSS3AC1.ToString() + "_" + PSS3AC0.ToString();

            if (ECCP3AS_PSS3AC1_PSS3AC0.ContainsKey(searchKey))
            {
                comment = FS + ECCP3AS_PSS3AC1_PSS3AC0[searchKey] + CRLF;
            }

            return comment;
        }

        /// <summary>
        /// Setting ECCP3AS decodes all eight bits into ECCP3AS_BITS.
        /// </summary>
        public int ECCP3AS
        {
            get { return _ECCP3AS; }
            set
            {
                _ECCP3AS = value;
                ECCP3AS_BITS_SET(value);
            }
        }
        /// <summary>
        /// The mask doubles per entry. For example, value 128 sets only ECCP3ASE, the last entry,
        /// and clears the other seven.
        /// </summary>
        private void ECCP3AS_BITS_SET(int value)
        {
            int shiftBit = 1;

            for (int i = 0; i < ECCP3AS_BITS.Count; i++)
            {
                string searchKey = ECCP3AS_BITS.ElementAt(i).Key;

                if (shiftBit == (value & shiftBit))
                {
                    ECCP3AS_BITS[searchKey] = true;
                }
                else
                {
                    ECCP3AS_BITS[searchKey] = false;
                }

                shiftBit <<= 1;
            }
        }

        // Description: ECCP3AS BIT changes occur here
        public void ECCP3AS_BIT_SET(string bitName, bool state)
        {
            // Bit weight comes from the entry's position; for example, ECCP3AS0 is the fifth entry
            // and gets weight 16.
            int shiftBit = 1;
            for (int i = 0; i < ECCP3AS_BITS.Count; i++)
            {
                if (bitName == ECCP3AS_BITS.ElementAt(i).Key)
                {
                    if (state)
                    {
                        _ECCP3AS |= shiftBit;
                    }
                    else
                    {
                        _ECCP3AS &= ~shiftBit;
                    }
                }

                shiftBit <<= 1;
            }
            ECCP3AS_BITS[bitName] = state;
        }

        // Description: ECCP3AS Get BIT Coment based upon Description
        public string ECCP3AS_BIT_COMMENT(string bitNameDescription)
        {
            string output = "";
            if (ECCP3AS_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                output = FS + ECCP3AS_BITS_COMMENTS[bitNameDescription] + CRLF;
            }
            return output;
        }

        // Description: ECCP3AS Get BIT Coment based upon bit state - on or off
        public string ECCP3AS_COMMENT(string bitNameState)
        {
            string output = "";
            bool state;

            // ECCP3ASE is the only bit here with distinct set and clear texts.
            if (ECCP3AS_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                ECCP3AS_BITS.TryGetValue(bitNameState, out state);
                if (state)
                {
                    output = FS + ECCP3AS_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                }
                else
                {
                    output = FS + ECCP3AS_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
                }
            }
            return output;
        }

        // Description: ECCP3AS Get CODE snippets based on bit state - on or off
        public string ECCP3AS_CODE(string bitNameState)
        {
            string output = "";

            if (ECCP3AS_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (ECCP3AS_BITS[bitNameState])
                {
                    output = bitNameState + " = 1;" + CRLF;
                }
                else
                {
                   output = bitNameState + " = 0;" + CRLF;
                }
            }

            return output;
        }

        // Description: CCPR3L definition code snippet
        public string CCPR3L_CODE()
        {
            return "CCPR3L = ";
        }

        // Description: CCPR3L definition comment snippet
        public string CCPR3L_COMMENT()
        {
            return FS + "CCPR3L: Capture/Compare/PWM Register 3 Low Byte" + CRLF;
        }

        /// <summary>
        /// Plain stored value with no bit decoding; Calculate_ECCP3_V0 passes it to
        /// CodeConversion.CodeType when emitting compare or PWM code.
        /// </summary>
        public int CCPR3L
        {
            get { return _CCPR3L; }
            set { _CCPR3L = value; }
        }

        // Description: CCPR3H definition code snippet
        public string CCPR3H_CODE()
        {
            return "CCPR3H = ";
        }

        // Description: CCPR3H definition comment snippet
        public string CCPR3H_COMMENT()
        {
            return FS + "CCPR3H: Capture/Compare/PWM Register 3 High Byte" + CRLF;
        }

        /// <summary>
        /// Stored as is; only the Compare branch of Calculate_ECCP3_V0 emits its value.
        /// </summary>
        public int CCPR3H
        {
            get { return _CCPR3H; }
            set { _CCPR3H = value; }
        }


        /// <summary>
        /// Builds the generated text for the current register settings. Two strings grow side by
        /// side: temp_reg carries the description lines plus one assignment per bit. temp_byte is
        /// copied from temp_reg where the whole CCP3CON assignment belongs, and afterwards it
        /// receives only whole-register lines. When byteBit is true, temp_byte is stored in
        /// ECCP3_V0_CODE; when false, temp_reg is stored.
        /// </summary>
        public void Calculate_ECCP3_V0(bool byteBit)
        {
            // Both outputs start with this banner, because temp_byte is copied from temp_reg.
            string temp_reg = "//////////////ECCP3//////////////" + CRLF;
            string temp_byte = "";

            // Keeps only the four mode bits, CCP3M0 to CCP3M3, so the value is 0 to 15; the output
            // configuration and duty bits do not affect which branch is chosen.
            int modeBits = _CCP3CON & 0b001111;

            // Values 3 to 7 select Capture. For example, CCP3CON = 0x05 gives modeBits 5, capture
            // on every rising edge.
            if ((modeBits == 0b000011) | (modeBits == 0b000100) | (modeBits == 0b000101) | (modeBits == 0b000110) | (modeBits == 0b000111))
            {
                // The Capture branch emits no timing figures, only this note about the clock
                // source.
                temp_reg = temp_reg + FS + "User is responsible for desired clock source definition " + CRLF;

                temp_reg = temp_reg + CCP3CON_CCP3M3_CCP3M2_CCP3M1_CCP3M0_COMMENT();
                // temp_byte is forked here. It gets the banner, the note and the mode line
                // followed by the whole CCP3CON assignment, while temp_reg continues with the
                // per-bit form.
                temp_byte = temp_reg + CCP3CON_CODE() + CodeConversion.CodeType(_CCP3CON);

                // One field description covers all four mode bits, since they share a single text
                // in CCP3CON_BITS_COMMENTS.
                temp_reg = temp_reg + CCP3CON_BIT_COMMENT("CCP3M0");
                temp_reg = temp_reg + CCP3CON_CODE("CCP3M0");
                temp_reg = temp_reg + CCP3CON_CODE("CCP3M1");
                temp_reg = temp_reg + CCP3CON_CODE("CCP3M2");
                temp_reg = temp_reg + CCP3CON_CODE("CCP3M3");

                // Reading the capture result is written as commented-out lines, so nothing is
                // assigned to CCPR3L or CCPR3H in this mode; both outputs receive the same text.
                temp_reg = temp_reg + FS + "On Capture event read register pair:" + CRLF;
                temp_reg = temp_reg + CCPR3L_COMMENT() + FS + "X = CCPR3L;" + CRLF;
                temp_reg = temp_reg + CCPR3H_COMMENT() + FS + "X = CCPR3H;" + CRLF;

                temp_byte = temp_byte + FS + "On Capture event read register pair:" + CRLF;
                temp_byte = temp_byte + CCPR3L_COMMENT() + FS + "X = CCPR3L;" + CRLF;
                temp_byte = temp_byte + CCPR3H_COMMENT() + FS + "X = CCPR3H;" + CRLF;

            }
            else if ((modeBits == 0b000010) | (modeBits == 0b001000) | (modeBits == 0b001001) | (modeBits == 0b001010) | (modeBits == 0b001011))
            {
                // compare code generator
                temp_reg = temp_reg + FS + "Compare event Frequency : " + String.Format("{0:0.00}", compareFrequency) + "Hz" + CRLF;
                // Mode values 2 and 8 to 11 reach this branch; for example, 0x0B gives modeBits
                // 11, the special event trigger. In the generated text, the compare value pair is
                // written before CCP3CON.
                temp_reg = temp_reg + CCP3CON_CCP3M3_CCP3M2_CCP3M1_CCP3M0_COMMENT();
                temp_reg = temp_reg + CCPR3L_COMMENT() + CCPR3L_CODE() + CodeConversion.CodeType(_CCPR3L);
                temp_reg = temp_reg + CCPR3H_COMMENT() + CCPR3H_CODE() + CodeConversion.CodeType(_CCPR3H);

                // Forked after the CCPR3L and CCPR3H lines, so the whole-byte form carries the
                // frequency, the mode text and both value bytes, and ends with the CCP3CON
                // assignment.
                temp_byte = temp_reg + CCP3CON_CODE() + CodeConversion.CodeType(_CCP3CON);
                temp_reg = temp_reg + CCP3CON_BIT_COMMENT("CCP3M0");
                temp_reg = temp_reg + CCP3CON_CODE("CCP3M0");
                temp_reg = temp_reg + CCP3CON_CODE("CCP3M1");
                temp_reg = temp_reg + CCP3CON_CODE("CCP3M2");
                temp_reg = temp_reg + CCP3CON_CODE("CCP3M3");
            }
            else
            {
                // PWM code generator
                temp_reg = temp_reg + FS + "PWM Period : " + String.Format("{0:0.00}", pwmPeriod) + "µs" + CRLF;
                // Any modeBits not matched above reaches this branch, which covers 12 to 15 and
                // also 0 and 1. The period and duty lines take their figures from pwmPeriod and
                // pwmDutyCycle, formatted to two decimals.
                temp_reg = temp_reg + FS + "PWM Duty Cycle : " + String.Format("{0:0.00}", pwmDutyCycle) + "%" + CRLF;
                temp_reg = temp_reg + CCP3CON_CCP3M3_CCP3M2_CCP3M1_CCP3M0_COMMENT();
                // Adds the output configuration description, which only the PWM branch includes.
                temp_reg = temp_reg + CCP3CON_P3M1_P3M0_COMMENT();
                // Only CCPR3L is written here; the DC3B0 and DC3B1 lines follow in the per-bit
                // form.
                temp_reg = temp_reg + CCPR3L_COMMENT() + CCPR3L_CODE() + CodeConversion.CodeType(_CCPR3L);

                // Forked after CCPR3L, so the whole-byte form has the period, duty, mode and
                // configuration texts, then CCPR3L, then CCP3CON in one assignment.
                temp_byte = temp_reg + CCP3CON_CODE() + CodeConversion.CodeType(_CCP3CON);
                // The per-bit order is duty bits, then configuration bits, then mode bits, with
                // field descriptions added before the configuration and mode groups.
                temp_reg = temp_reg + CCP3CON_CODE("DC3B0");
                temp_reg = temp_reg + CCP3CON_CODE("DC3B1");
                temp_reg = temp_reg + CCP3CON_BIT_COMMENT("P3M0");
                temp_reg = temp_reg + CCP3CON_CODE("P3M0");
                temp_reg = temp_reg + CCP3CON_CODE("P3M1");
                temp_reg = temp_reg + CCP3CON_BIT_COMMENT("CCP3M0");
                temp_reg = temp_reg + CCP3CON_CODE("CCP3M0");
                temp_reg = temp_reg + CCP3CON_CODE("CCP3M1");
                temp_reg = temp_reg + CCP3CON_CODE("CCP3M2");
                temp_reg = temp_reg + CCP3CON_CODE("CCP3M3");

                // & binds tighter than &&, so this reads (P3M1 set and P3M0 clear) and ECCP3DEL
                // nonzero: only the half-bridge configuration with a nonzero delay gets dead-band
                // code. For example, CCP3CON = 0x8C with ECCP3DEL = 10 qualifies, while ECCP3DEL =
                // 0 skips the block.
                if (CCP3CON_BITS["P3M1"] & (!CCP3CON_BITS["P3M0"]) && _ECCP3DEL != 0)
                {
                    temp_reg = temp_reg + ECCP3DEL_COMMENT();
                    temp_reg = temp_reg + FS + "Dead-Band Delay is : " + String.Format("{0:0.00}", pwmDeadBandDelay) + "µs" + CRLF;
                    // The per-bit form writes the seven delay-count bits P3DC0 to P3DC6; P3RSEN
                    // has no line here.
                    temp_reg = temp_reg + ECCP3DEL_BIT_COMMENT("P3DC0");
                    temp_reg = temp_reg + ECCP3DEL_CODE("P3DC0");
                    temp_reg = temp_reg + ECCP3DEL_CODE("P3DC1");
                    temp_reg = temp_reg + ECCP3DEL_CODE("P3DC2");
                    temp_reg = temp_reg + ECCP3DEL_CODE("P3DC3");
                    temp_reg = temp_reg + ECCP3DEL_CODE("P3DC4");
                    temp_reg = temp_reg + ECCP3DEL_CODE("P3DC5");
                    temp_reg = temp_reg + ECCP3DEL_CODE("P3DC6");

                    // Appended to temp_byte after its fork, so the whole-byte form gets the delay
                    // comment, the delay figure and one ECCP3DEL assignment carrying all eight
                    // bits.
                    temp_byte = temp_byte + ECCP3DEL_COMMENT();
                    temp_byte = temp_byte + FS + "Dead-Band Delay is : " + String.Format("{0:0.00}", pwmDeadBandDelay) + "µs" + CRLF;
                    temp_byte = temp_byte + ECCP3DEL_CODE() + CodeConversion.CodeType(_ECCP3DEL);
                }
            }

            // Only one of the two built texts is kept, and each call overwrites ECCP3_V0_CODE.
            if (byteBit)
            {
                ECCP3_V0_CODE = temp_byte;
            }
            else
            {
                ECCP3_V0_CODE = temp_reg;
            }

        }
    }
}
