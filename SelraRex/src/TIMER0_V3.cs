/*
 * Builds C-style setup text for an 8-bit timer/counter and stores it in TIMER0_V3_CODE. The inputs
 * are a clock frequency, a target frequency and the current OPTION bits. OPTION is held twice: as
 * the integer _OPTION and as named flags in OPTION_BITS. The OPTION setter and OPTION_BIT_SET keep
 * the two in step, and the comment and code helpers read only the flags. Calculate_TIMER0_V3 reads
 * T0CS and PSA, searches for a prescaler and preload, writes the chosen bits and TMR0 back through
 * those setters, then emits per-bit lines or whole-register lines, so T0CS, T0SE and PSA must be
 * set before it runs.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace SelraRex
{
    public class TIMER0_V3
    {
        public double MainOSC;
        /// <summary>
        /// Calculate_TIMER0_V3 sets this true only when a preload fits and never sets it false, so
        /// TIMER0_V3_CLEAR must run first to tell a failed run from a stale success.
        /// </summary>
        public bool INSCOPE = default(bool);
        private int _TMR0;
        private int _OPTION;
        public double ExternalOSC;
        /// <summary>
        /// A frequency in Hz, used as a divisor.
        /// </summary>
        public double desiredFrequency;
        //CLEAR TIMER!
        public void TIMER0_V3_CLEAR()
        {
            // Only the integers and INSCOPE are reset; OPTION_BITS keeps its old flags until
            // OPTION is next assigned, so the helpers may still report earlier bit states.
            _TMR0 = 0;
            _OPTION = 0;
            INSCOPE = false;
        }

        //TMR0 REGISTER
        string CRLF = "\r\n";
        string FS = "//"; //firstSpace
        public string TIMER0_V3_CODE = "";

        public string TMR0_CODE()
        {
            return "TMR0 = ";
        }

        public string TMR0_COMMENT()
        {
            return FS + "TMR0: Timer0 - 8-bit real-time clock/counter" + CRLF;
        }

        public int TMR0
        {
            get
            {
                return _TMR0;
            }

            set
            {
                _TMR0 = value;
            }
        }

        /// <summary>
        /// OPTION_PS2_PS1_PS0_COMMENT builds these keys from bool.ToString() of PS2, PS1 and PS0 in
        /// that order, so the capitalised True/False spelling must stay. The 3-bit value 000 means
        /// 1:2 and 111 means 1:256, matching the index into _prescaler in Calculate_TIMER0_V3.
        /// </summary>
        public Dictionary<string, string> OPTION_PS2_PS1_PS0 = new Dictionary<string, string>
            {
                { "True_True_True", "1 : 256  Selected Prescaler Rate"},
                {"True_True_False", "1 : 128  Selected Prescaler Rate" },
                {"True_False_True", "1 : 64  Selected Prescaler Rate" },
                {"True_False_False", "1 : 32 Selected Prescaler Rate" },
                {"False_True_True", "1 : 16 Selected Prescaler Rate" },
                {"False_True_False", "1 : 8  Selected Prescaler Rate" },
                {"False_False_True", "1 : 4  Selected Prescaler Rate" },
                {"False_False_False", "1 : 2  Selected Prescaler Rate" }
            };

        /// <summary>
        /// Key order is bit order: both bit helpers walk the keys with ElementAt and shift a mask
        /// once per key, so PS0 is bit 0, PSA bit 3, T0SE bit 4 and T0CS bit 5. Reordering keys
        /// changes what every bit name means.
        /// </summary>
        public Dictionary<string, bool> OPTION_BITS = new Dictionary<string, bool>
        {
            { "PS0", false},
            { "PS1", false},
            { "PS2", false},
            { "PSA", false},
            { "T0SE", false},
            { "T0CS", false},
            { "NONE6", false},
            { "NONE7", false}
        };

        public Dictionary<string, string> OPTION_BITS_COMMENTS = new Dictionary<string, string>
        {
            { "PS0", ""},
            { "PS1", ""},
            { "PS2", ""},
            { "PSA", "Prescaler Assignment bit" },
            { "T0SE", "Timer0 Source Edge Select bit"},
            { "T0CS", "Timer0 Clock Source Select bit"},
            { "NONE6", ""},
            { "NONE7", ""}
        };

        public Dictionary<string, string> OPTION_BITS_COMMENTS_TRUE = new Dictionary<string, string>
        {
            { "PS0", ""},
            { "PS1", ""},
            { "PS2", ""},
            { "PSA", "Prescaler assigned to the WDT"},
            { "T0SE", "Increment on high-to-low transition on the T0CKI pin"},
            { "T0CS", "Transition on T0CKI pin (overrides TRIS on the T0CKI pin)"},
            { "NONE6", ""},
            { "NONE7", ""}
        };

        public Dictionary<string, string> OPTION_BITS_COMMENTS_FALSE = new Dictionary<string, string>
        {
            { "PS0", ""},
            { "PS1", ""},
            { "PS2", ""},
            { "PSA", "Prescaler assigned to Timer0"},
            { "T0SE", "Increment on low-to-high transition on the T0CKI pin"},
            { "T0CS", "Transition on internal instruction cycle clock, FOSC/4"},
            { "NONE6", ""},
            { "NONE7", ""}
        };

        public string OPTION_CODE()
        {
            return "OPTION = ";
        }

        public string OPTION_COMMENT()
        {
            return FS + "OPTION: CONTROL REGISTER" + CRLF;
        }

        /// <summary>
        /// Joins the three prescaler flags as "PS2_PS1_PS0" and looks up the rate text; PS2 false,
        /// PS1 true and PS0 true give "False_True_True", the 1:16 entry. A flag missing from
        /// OPTION_BITS counts as false.
        /// </summary>
        public string OPTION_PS2_PS1_PS0_COMMENT()
        {
            string _temp = "";
            string _key = "";
            bool _PS2_Value = false;
            bool _PS1_Value = false;
            bool _PS0_Value = false;

            if (OPTION_BITS.TryGetValue("PS2", out _PS2_Value))
            {
                _PS2_Value = OPTION_BITS["PS2"];
            }
            if (OPTION_BITS.TryGetValue("PS1", out _PS1_Value))
            {
                _PS1_Value = OPTION_BITS["PS1"];
            }
            if (OPTION_BITS.TryGetValue("PS0", out _PS0_Value))
            {
                _PS0_Value = OPTION_BITS["PS0"];
            }

            _key = _PS2_Value.ToString() + "_" + _PS1_Value.ToString() + "_" + _PS0_Value.ToString();
            if(OPTION_PS2_PS1_PS0.ContainsKey(_key))
            {
                _temp = FS + OPTION_PS2_PS1_PS0[_key] + CRLF;
            }

            return _temp;
        }

        public int OPTION
        {
            get
            {
                return _OPTION;
            }

            set
            {
                _OPTION = value;
                // _OPTION is stored before the flags are rebuilt, so any assignment to OPTION,
                // such as the prescaler reset in Calculate_TIMER0_V3, also refreshes every
                // OPTION_BITS entry.
                OPTION_BITS_SET(value);
            }
        }

        private void OPTION_BITS_SET(int value)
        {
            // The mask starts at 1 and doubles per key, so only the low eight bits are read; for
            // value 0x23 the flags PS0, PS1 and T0CS become true and all others false.
            int _temp = 0x01; // mask bit

            for (int i = 0; i < OPTION_BITS.Count; i++)
            {
                string _tempKey = OPTION_BITS.ElementAt(i).Key; // get key
                if (_temp == (value & _temp))
                {
                    OPTION_BITS[_tempKey] = true;
                }
                else
                {
                    OPTION_BITS[_tempKey] = false;
                }

                _temp = _temp << 1;
            }
        }

        /// <summary>
        /// Updates one bit in both stores without the OPTION setter, so no other flag is
        /// re-derived. The mask comes from the key's position: PS1 uses 0x02 and T0CS 0x20.
        /// </summary>
        public void OPTION_BIT_SET(string name, bool state)
        {
            int _temp = 0x01; // mask bit

            for (int i = 0; i < OPTION_BITS.Count; i++)
            {
                string _tempKey = OPTION_BITS.ElementAt(i).Key; //get key 
                if (name == _tempKey)
                {
                    if (state) _OPTION = _OPTION | _temp; //set bit high
                    else _OPTION = _OPTION & ~_temp; //set bit low
                }
                _temp = _temp << 1;
            }

            OPTION_BITS[name] = state;
        }

        public string OPTION_BIT_COMMENT(string bitNameDescription) //Description comment, not code reference!
        {
            string _temp = "";
            if (OPTION_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                _temp = FS + OPTION_BITS_COMMENTS[bitNameDescription] + CRLF;
            }

            return _temp;
        } //Description comment, not code reference!

        /// <summary>
        /// Chooses the true or false description from the bit's current flag, so the bit must
        /// already hold its final state when this is called.
        /// </summary>
        public string OPTION_COMMENT(string bitNameState) // for bit information comments
        {
            string _temp = "";

            if (OPTION_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                bool _hitName = false;
                OPTION_BITS.TryGetValue(bitNameState, out _hitName);
                if (_hitName) _temp = FS + OPTION_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                else _temp = FS + OPTION_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
            }

            return _temp;
        } // for bit information comments

        public string OPTION_CODE(string bitNameState)
        {
            string _temp = "";

            if (OPTION_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (OPTION_BITS[bitNameState]) _temp = bitNameState + " = 1;" + CRLF;
                else _temp = bitNameState + " = 0;" + CRLF;
            }

            return _temp;
        }



        //GLOBAL TIMER0 CODE!
        public void Calculate_TIMER0_V3(bool byteBit)
        {
            // Both outputs start from the same header. _temp gathers per-bit lines while the
            // search runs; _bytetemp later gets whole-register lines. byteBit decides which one is
            // stored.
            string _temp = "/////////////TIMER0/////////////" + CRLF;
            string _bytetemp = _temp; //byte temporary value
            double _OSC = MainOSC; //setup weighted osc
            double _postLoad = 0;
            int[] _prescaler = new int[] {2, 4, 8, 16, 32, 64, 128, 256};
            int _bit0 = 0x01;
            int _bit1 = 0x02;
            int _bit2 = 0x04;

            // In counter mode the external frequency is counted directly. In timer mode MainOSC is
            // divided by four below, so 4,000,000 gives an _OSC of 1,000,000.
            if (OPTION_BITS["T0CS"]) //External CLK
            {
                _OSC = ExternalOSC;
                _temp += "// OSC Frequency on T0CKI : " + _OSC + "[Hz]" + CRLF;
                _temp += "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;
                _temp += "// Configured as counter!" + CRLF;
                _temp += "//The TRIS of the T0CKI pin is overridden" + CRLF;
                _temp += OPTION_COMMENT("T0CS") + OPTION_CODE("T0CS");
                _temp += OPTION_COMMENT("T0SE") + OPTION_CODE("T0SE");
            }
            else
            {
                _temp += "// OSC Frequency : " + _OSC + "[Hz]" + CRLF;
                _temp += "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;
                _temp += "// Configured as Timer!" + CRLF;
                _temp += OPTION_COMMENT("T0CS") + OPTION_CODE("T0CS");
                _OSC = _OSC / 4; //CLK/4 for timer mode!
            }

            _postLoad = 0;

            //ADD prescaler!
            OPTION_BIT_SET("PS0", false);
            // The prescaler flags are cleared before the search, so a run with no fit, or with PSA
            // set, does not keep the previous run's rate.
            OPTION_BIT_SET("PS1", false);
            OPTION_BIT_SET("PS2", false);

            if (!OPTION_BITS["PSA"])
            {
                for (int i = 0; i < _prescaler.Length; i++)
                {
                    // This is the count per period minus two, rounded. With _OSC 1,000,000 and
                    // 1000 Hz, rate 1:2 gives 498, which is above 256, so the loop moves on. Rate
                    // 1:4 gives 248, which fits, so TMR0 = 256 - 248 = 8 and i = 1, and only PS0
                    // is set.
                    _postLoad = _OSC / (_prescaler[i] * desiredFrequency) - 2;

                    _postLoad = Math.Round(_postLoad);
                    // The count only shrinks as the rate grows, so once it falls below 1 no larger
                    // rate can fit and the search ends without a result.
                    if (_postLoad < 1) break;
                    else if (_postLoad > 256) continue;
                    else
                    {
                        // The 0x30 mask keeps only T0SE and T0CS and clears PS0-PS2, PSA and bits
                        // 6 and 7; going through the setter re-derives OPTION_BITS.
                        OPTION = OPTION & 0x30;//reset Prescale Bits

                        // The register value is 256 minus the count, so a count of 256 loads 0 and
                        // a count of 1 loads 255.
                        _postLoad = 256 - _postLoad; //set TMR0 to the PostLoad

                        _temp += OPTION_COMMENT("PSA") + OPTION_CODE("PSA");
                        // The bits of index i become PS0, PS1 and PS2; index 3 (1:16) sets PS0 and
                        // PS1 and leaves PS2 clear.
                        if ((_bit0 & i) == 1) OPTION_BIT_SET("PS0", true); //set prescalerbit 0 if true
                        if ((_bit1 & i) >> 1 == 1) OPTION_BIT_SET("PS1", true); //set prescalerbit 1 if true
                        if ((_bit2 & i) >> 2 == 1) OPTION_BIT_SET("PS2", true); //set prescalerbit 2 if true

                        _temp += OPTION_PS2_PS1_PS0_COMMENT();
                        _temp += OPTION_CODE("PS0");
                        _temp += OPTION_CODE("PS1");
                        _temp += OPTION_CODE("PS2");

                        TMR0 = (int)_postLoad; //apply Postload value!
                        _temp += TMR0_COMMENT() + TMR0_CODE() + CodeConversion.CodeType(TMR0);

                        //All done! goto end of loop!
                        INSCOPE = true;
                        break;
                    }
                    
                }
            }
            else
            {
                // With no prescaler the count is taken on _OSC alone and checked against 1-256 in
                // one test. Out of range, only the clock lines are emitted and INSCOPE is left as
                // it was.
                _postLoad = _OSC / desiredFrequency - 2;

                _postLoad = Math.Round(_postLoad);

                if(!(_postLoad < 1 || _postLoad > 256))
                {
                    _temp += OPTION_COMMENT("PSA") + OPTION_CODE("PSA");
                    _postLoad = 256 - _postLoad; //set TMR0 to the PostLoad

                    TMR0 = (int)_postLoad; //apply Postload value!
                    _temp += TMR0_COMMENT() + TMR0_CODE() + CodeConversion.CodeType(TMR0);

                    INSCOPE = true;
                }
            }

            // The byte form prints the whole OPTION and TMR0 values that the search above
            // produced, so the search runs whatever byteBit is.
            if (byteBit)
            {
                if (OPTION_BITS["T0CS"]) //External CLK
                {
                    _OSC = ExternalOSC;
                    _bytetemp += "// OSC Frequency on T0CKI : " + _OSC + "[Hz]" + CRLF;
                    _bytetemp += "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;
                    _bytetemp += "// Configured as Counter!" + CRLF;
                    _bytetemp += "//The TRIS of the T0CKI pin is overridden" + CRLF;
                }
                else
                {
                    _OSC = MainOSC;
                    _bytetemp += "// OSC Frequency : " + _OSC + "[Hz]" + CRLF;
                    _bytetemp += "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;
                    _bytetemp += "// Configured as Timer!" + CRLF;
                }

                // The parameterless OPTION_COMMENT is the register heading, not the per-bit
                // description overload.
                _bytetemp += OPTION_COMMENT() + OPTION_CODE() + CodeConversion.CodeType(OPTION);
                _bytetemp += TMR0_COMMENT() + TMR0_CODE() + CodeConversion.CodeType(TMR0);

                TIMER0_V3_CODE = _bytetemp;
            }
            else
            {
                TIMER0_V3_CODE = _temp;
            }
        }


    }
}
