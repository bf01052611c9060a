/*
 * Builds setup text for a 16-bit timer from a clock frequency and a target frequency and stores it
 * in TIMER3_V5_CODE. T3CON is held both as the integer _T3CON and as named flags in T3CON_BITS,
 * kept in step by the T3CON setter and T3CON_BIT_SET; the comment and code helpers read only the
 * flags. Calculate_TIMER3_V5 takes its clock source from the Timer1 object reached through
 * MainForm.SP, so that object's T1OSCEN must be set before the call. It then sets the on, source
 * and 16-bit bits, searches four prescalers for a preload, splits the preload into TMR3H and
 * TMR3L, and emits per-bit or whole-register lines.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace SelraRex
{
    public class TIMER3_V5
    {
        public double MainOSC;
        /// <summary>
        /// Set true only after a preload fits and never cleared by Calculate_TIMER3_V5, so
        /// TIMER3_V5_CLEAR must come before each run for a failure to show.
        /// </summary>
        public bool INSCOPE = default(bool);
        private int _TMR3L;
        private int _TMR3H;
        private int _T3CON;
        public double ExternalOSC;
        /// <summary>
        /// A frequency in Hz. It is used as a divisor, so 0 makes every
        /// count Infinity, no prescaler fits and no preload is emitted.
        /// </summary>
        public double desiredFrequency;
        /// <summary>
        /// When true, the CCP routing comment and the T3CCP1/T3CCP2 lines are added from whatever
        /// flags are already set; the calculation never changes those two bits itself.
        /// </summary>
        public bool enableCCPAppend = false;
        //CLEAR TIMER!
        public void TIMER3_V5_CLEAR()
        {
            // T3CON_BITS is left as it was, so the flags can differ from the cleared _T3CON until
            // T3CON is assigned. Later T3CON_BIT_SET calls OR single bits into the zeroed integer.
            _TMR3L = 0;
            _TMR3H = 0;
            _T3CON = 0;
            INSCOPE = false;
        }

        //TMR3L Register
        string CRLF = "\r\n";
        /// <summary>
        /// Like CRLF and FS, this is a fixed fragment of the emitted text.
        /// </summary>
        string SCCRLF = ";\r\n";
        string FS = "//"; //firstSpace
        public string TIMER3_V5_CODE = "";

        public string TMR3L_CODE()
        {
            return "TMR3L = ";
        }

        public string TMR3L_COMMENT()
        {
            return FS + "TMR3L: Timer3 Register Low Byte" + CRLF;
        }

        public int TMR3L
        {
            get
            {
                return _TMR3L;
            }

            set
            {
                _TMR3L = value;
            }
        }

        public string TMR3H_CODE()
        {
            return "TMR3H = ";
        }

        public string TMR3H_COMMENT()
        {
            return FS + "TMR3H: Timer3 Register High Byte" + CRLF;
        }

        public int TMR3H
        {
            get
            {
                return _TMR3H;
            }

            set
            {
                _TMR3H = value;
            }
        }

        //T3CON REGISTER

        public Dictionary<string, string> T3CON_T3CKPS1_T3CKPS0 = new Dictionary <string, string>
            {
                { "True_True", "1:8 Prescale value"},
                {"True_False", "1:4 Prescale value" },
                {"False_True", "1:2 Prescale value" },
                {"False_False", "1:1 Prescale value" }
            };

        /// <summary>
        /// T3CON_T3CCP2_T3CCP1_COMMENT builds these keys as T3CCP2 then T3CCP1 from
        /// bool.ToString(), so the capitalised True/False spelling is required.
        /// </summary>
        public Dictionary<string, string> T3CON_T3CCP2_T3CCP1 = new Dictionary<string, string>
        {
            { "True_True", "Timer3 is the clock source for all CCP modules"},
            { "True_False", "Timer3 is the clock source for CCP3; Timer1 is the clock source for CCP1 & CCP2"},
            { "False_True", "Timer1 is the clock source for CCP1; Timer3 is the clock source for CCP2 & CCP3"},
            { "False_False", "Timer1 is the clock source for all CCP modules"}
        };

        /// <summary>
        /// Key order fixes bit positions, because the bit helpers shift a mask once per key: TMR3ON
        /// bit 0, TMR3CS bit 1, T3SYNC bit 2, T3CCP1 bit 3, T3CKPS0 bit 4, T3CKPS1 bit 5, T3CCP2
        /// bit 6 and T3RD16 bit 7. The 0xCF mask in Calculate_TIMER3_V5 relies on this order.
        /// </summary>
        public Dictionary<string, bool> T3CON_BITS = new Dictionary<string, bool> 
        {
            { "TMR3ON", false},
            { "TMR3CS", false},
            { "T3SYNC", false},
            { "T3CCP1", false},
            { "T3CKPS0", false},
            { "T3CKPS1", false},
            { "T3CCP2", false},
            { "T3RD16", false}
        };

        /// <summary>
        /// Besides the description text, this key set decides which names T3CON_COMMENT(string) and
        /// T3CON_CODE(string) accept; any other name produces no output.
        /// </summary>
        public Dictionary<string, string> T3CON_BITS_COMMENTS = new Dictionary<string, string>
        {
            { "TMR3ON", "Timer3 On bit"},
            { "TMR3CS", "Timer3 Clock Source Select bit"},
            { "T3SYNC", "Timer3 External Clock Input Synchronization Control bit"},
            { "T3CCP1", "Timer3 and Timer1 to CCPx Enable bits"},
            { "T3CKPS0", "Timer3 Input Clock Prescale Select bits"},
            { "T3CKPS1", "Timer3 Input Clock Prescale Select bits"},
            { "T3CCP2", "Timer3 and Timer1 to CCPx Enable bits"},
            { "T3RD16", "16-Bit Read/Write Mode Enable bit"}
        };

        public Dictionary<string, string> T3CON_BITS_COMMENTS_TRUE = new Dictionary<string, string>
        {
            { "TMR3ON", "Enables Timer3"},
            { "TMR3CS", "External clock input from Timer1 oscillator or T13CKI (on the rising edge after the first falling edge)"},
            { "T3SYNC", "Do not synchronize external clock input"},
            { "T3CCP1", ""},
            { "T3CKPS0", ""},
            { "T3CKPS1", ""},
            { "T3CCP2", ""},
            { "T3RD16", "Enables register read/write of Timer3 in one 16-bit operation"}
        };

        public Dictionary<string, string> T3CON_BITS_COMMENTS_FALSE = new Dictionary<string, string>
        {
            { "TMR3ON", "Stops Timer3"},
            { "TMR3CS", "Internal clock (FOSC/4)"},
            { "T3SYNC", "Synchronize external clock input"},
            { "T3CCP1", ""},
            { "T3CKPS0", ""},
            { "T3CKPS1", ""},
            { "T3CCP2", ""},
            { "T3RD16", "Enables register read/write of Timer3 in two 8-bit operations"}
        };

        public string T3CON_CODE()
        {
            return "T3CON = ";
        }

        public string T3CON_COMMENT()
        {
            return FS + "T3CON: CONTROL REGISTER" + CRLF;
        }

        /// <summary>
        /// Reads T3CCP2 and T3CCP1 and looks up the routing text; T3CCP2 true and T3CCP1 false give
        /// key "True_False", the CCP3-on-Timer3 entry. A missing flag counts as false.
        /// </summary>
        public string T3CON_T3CCP2_T3CCP1_COMMENT()
        {
            string _temp = "";
            string _key = "";
            bool _T3CCP2_Value = false;
            bool _T3CCP1_Value = false;

            if (T3CON_BITS.TryGetValue("T3CCP2", out _T3CCP2_Value))
            {
                _T3CCP2_Value = T3CON_BITS["T3CCP2"];
            }
            if (T3CON_BITS.TryGetValue("T3CCP1",out _T3CCP1_Value))
            {
                _T3CCP1_Value = T3CON_BITS["T3CCP1"];
            }

            _key = _T3CCP2_Value.ToString() + "_" + _T3CCP1_Value.ToString();
            if(T3CON_T3CCP2_T3CCP1.ContainsKey(_key))
            {
                _temp = FS + T3CON_T3CCP2_T3CCP1[_key] + CRLF;
            }

            return _temp;
        }

        /// <summary>
        /// The key order is T3CKPS1 then T3CKPS0: T3CKPS1 true and T3CKPS0 false give "True_False",
        /// the 1:4 line.
        /// </summary>
        public string T3CON_T3CKPS1_T3CKPS0_COMMENT()
        {
            string _temp = "";
            string _key = "";
            bool _T3CKPS1_Value = false;
            bool _T3CKPS0_Value = false;

            if(T3CON_BITS.TryGetValue("T3CKPS1", out _T3CKPS1_Value))
            {
                _T3CKPS1_Value = T3CON_BITS["T3CKPS1"];
            }
            if(T3CON_BITS.TryGetValue("T3CKPS0", out _T3CKPS0_Value))
            {
                _T3CKPS0_Value = T3CON_BITS["T3CKPS0"];
            }

            _key = _T3CKPS1_Value.ToString() + "_" + _T3CKPS0_Value.ToString();
            if(T3CON_T3CKPS1_T3CKPS0.ContainsKey(_key))
            {
                _temp = FS + T3CON_T3CKPS1_T3CKPS0[_key] + CRLF;
            }

            return _temp;
        }

        public int T3CON
        {
            get
            {
                return _T3CON;
            }

            set
            {
                _T3CON = value;
                // _T3CON is stored first and then every flag is rebuilt from it, so the prescaler
                // reset in Calculate_TIMER3_V5 also refreshes T3CON_BITS.
                T3CON_BITS_SET(value);
            }
        }

        private void T3CON_BITS_SET(int value)
        {
            // The mask starts at 1 and doubles per key, so only the low eight bits count; value
            // 0x85 makes TMR3ON, T3SYNC and T3RD16 true and all other flags false.
            int _temp = 0x01; // mask bit

            for (int i = 0; i < T3CON_BITS.Count; i++)
            {
                string _tempKey = T3CON_BITS.ElementAt(i).Key; // get key
                if (_temp == (value & _temp))
                {
                    T3CON_BITS[_tempKey] = true;
                }
                else
                {
                    T3CON_BITS[_tempKey] = false;
                }

                _temp = _temp << 1;
            }
        }

        /// <summary>
        /// Changes one bit in both stores without the T3CON setter, so other flags are not
        /// re-derived. The mask follows key position: TMR3CS uses 0x02 and T3RD16 0x80.
        /// </summary>
        public void T3CON_BIT_SET(string bitName, bool state)
        {
            int _temp = 0x01; // mask bit
            
            for (int i = 0; i < T3CON_BITS.Count; i++)
            {
                string _tempKey = T3CON_BITS.ElementAt(i).Key; //get key 
                if (bitName == _tempKey)
                {
                    if (state) _T3CON = _T3CON | _temp; //set bit high
                    else _T3CON = _T3CON & ~_temp; //set bit low
                }
                _temp = _temp << 1;
            }

            T3CON_BITS[bitName] = state;
        }

        public string T3CON_BIT_COMMENT(string bitNameDescription) //Description comment, not code reference!
        {
            string _temp = "";
            if(T3CON_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                _temp = FS + T3CON_BITS_COMMENTS[bitNameDescription] + CRLF;
            }
            
            return _temp;
        } //Description comment, not code reference!

        public string T3CON_COMMENT(string bitNameState) // for bit information comments
        {
            string _temp = "";

            if(T3CON_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                bool _hitName = false;
                T3CON_BITS.TryGetValue(bitNameState, out _hitName);
                // The chosen text reflects the flag at call time, which is why the calculation
                // sets each bit before emitting its comment.
                if (_hitName) _temp = FS + T3CON_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                else _temp = FS + T3CON_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
            }

            return _temp;
        } // for bit information comments

        public string T3CON_CODE(string bitNameState)
        {
            string _temp = "";

            if (T3CON_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (T3CON_BITS[bitNameState]) _temp = bitNameState + " = 1;" + CRLF;
                else _temp = bitNameState + " = 0;" + CRLF;
            }

            return _temp;
        }

        //GLOBAL TIMER3 CODE!
        public void Calculate_TIMER3_V5(bool byteBit)
        {
            // Both outputs share this header. _temp collects per-bit lines during the search;
            // _bytetemp later gets whole-register lines, and byteBit decides which is stored.
            string _temp = "/////////////TIMER3/////////////" + CRLF;
            string _bytetemp = _temp; //byte temporary value
            double _OSC = MainOSC; //setup weighted osc
            double _highByte = 0;
            double _postLoad = 0;
            // The index i is also the two-bit T3CKPS1:T3CKPS0 value written back, so the order
            // must match T3CON_T3CKPS1_T3CKPS0.
            int[] _prescaler = new int[] { 1, 2, 4, 8 };
            int _bit0 = 0x01;
            int _bit1 = 0x02;

            // The source choice reads Timer1's T1OSCEN flag, not this class's TMR3CS; TMR3CS is
            // then forced to match in each branch.
            if (MainForm.SP.timer1_v0.T1CON_BITS["T1OSCEN"]) //External CLK
            {
                _OSC = ExternalOSC;
                _temp += "// OSC Frequency on T1OSI & T1OSO/T13CKI pins : " + _OSC + "[Hz]" + CRLF;
                _temp += "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;
                _temp += "// Configured as counter!" + CRLF;

                T3CON_BIT_SET("TMR3ON", true);
                _temp += T3CON_COMMENT("TMR3ON") + T3CON_CODE("TMR3ON");
                _temp += MainForm.SP.timer1_v0.T1CON_COMMENT("T1OSCEN") + MainForm.SP.timer1_v0.T1CON_CODE("T1OSCEN");
                T3CON_BIT_SET("TMR3CS", true);
                _temp += T3CON_COMMENT("TMR3CS") + T3CON_CODE("TMR3CS");
                // T3SYNC is reported at its current state but not set here, so it stays whatever
                // the caller left it.
                _temp += T3CON_COMMENT("T3SYNC") + T3CON_CODE("T3SYNC");
                T3CON_BIT_SET("T3RD16", true);
                _temp += T3CON_COMMENT("T3RD16") + T3CON_CODE("T3RD16");
            }
            else
            {
                _OSC = MainOSC;
                _temp += "// OSC Frequency : " + _OSC + "[Hz]" + CRLF;
                _temp += "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;
                _temp += "// Configured as Timer!" + CRLF;

                T3CON_BIT_SET("TMR3ON", true);
                _temp += T3CON_COMMENT("TMR3ON") + T3CON_CODE("TMR3ON");
                T3CON_BIT_SET("TMR3CS", false);
                _temp += T3CON_COMMENT("TMR3CS") + T3CON_CODE("TMR3CS");
                T3CON_BIT_SET("T3RD16", true);
                _temp += T3CON_COMMENT("T3RD16") + T3CON_CODE("T3RD16");
                // Timer mode counts instruction cycles at a quarter of MainOSC: 8,000,000 Hz
                // becomes 2,000,000.
                _OSC = _OSC / 4; //CLK/4 for timer mode!
            }

            if (enableCCPAppend)
            {
                _temp += T3CON_T3CCP2_T3CCP1_COMMENT();
                _temp += T3CON_CODE("T3CCP1");
                _temp += T3CON_CODE("T3CCP2");
            }

            _highByte = 0;
            _postLoad = 0;

            // If no rate fits, TMR3ON, TMR3CS and T3RD16 stay set from above and the clock lines
            // are still emitted, but no preload or prescaler lines are written.
            for (int i = 0; i < _prescaler.Length; i++)
            {
                // This is the count per period at each rate. With _OSC 2,000,000 and 10 Hz, rate
                // 1:1 gives 200,000 and rate 1:2 gives 100,000, both above 65536, so the loop
                // moves on. Rate 1:4 gives 50,000, which fits with i = 2.
                _postLoad = _OSC / (_prescaler[i] * desiredFrequency);

                _postLoad = Math.Round(_postLoad);
                // The count only falls as the rate rises, so a count below 1 means no later rate
                // can fit either.
                if (_postLoad < 1) break;
                else if (_postLoad > 65536) continue;
                else
                {
                    // 0xCF clears only T3CKPS0 and T3CKPS1 and keeps the bits set earlier in this
                    // call; the setter then rebuilds T3CON_BITS.
                    T3CON = T3CON & 0xCF; //Reset Prescaler bits

                    // With i = 2 only T3CKPS1 is set, giving the "True_False" 1:4 comment.
                    if ((_bit0 & i) == 1) T3CON_BIT_SET("T3CKPS0", true); //set prescalerbit 0 if true
                    if ((_bit1 & i)>>1 == 1) T3CON_BIT_SET("T3CKPS1", true); //set prescalerbit 1 if true

                    _temp += T3CON_T3CKPS1_T3CKPS0_COMMENT();
                    _temp += T3CON_CODE("T3CKPS0");
                    _temp += T3CON_CODE("T3CKPS1");

                    // For a count of 50,000 the preload is 65536 - 50000 = 15536, which is 0x3CB0,
                    // so TMR3H gets 0x3C (60). A count of exactly 65536 loads 0 into both bytes.
                    _postLoad = 65536 - _postLoad;
                    _highByte = ((int)_postLoad >> 8) & 0xFF;
                    TMR3H = (int)_highByte; //apply preload value!

                    _temp += TMR3H_COMMENT() + TMR3H_CODE() + CodeConversion.CodeType(TMR3H);

                    // The low byte of 0x3CB0 is 0xB0 (176).
                    _postLoad = ((int)_postLoad & 0xFF);
                    TMR3L = (int)_postLoad; //apply Postload value!
                    _temp += TMR3L_COMMENT() + TMR3L_CODE() + CodeConversion.CodeType(TMR3L);

                    //All done! goto end of loop!
                    INSCOPE = true;
                    break;
                }
            }

            // The byte form prints the whole T3CON, TMR3H and TMR3L values from the search above;
            // in counter mode it also prints the Timer1 object's whole T1CON.
            if (byteBit)
            {
                if (MainForm.SP.timer1_v0.T1CON_BITS["T1OSCEN"]) //External CLK
                {
                    _OSC = ExternalOSC;
                    _bytetemp += "// OSC Frequency on T1OSI & T1OSO pins : " + _OSC + "[Hz]" + CRLF;
                    _bytetemp += "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;
                    _bytetemp += "// Configured as counter!" + CRLF;
                    
                    _bytetemp += MainForm.SP.timer1_v0.T1CON_COMMENT() + MainForm.SP.timer1_v0.T1CON_CODE() + CodeConversion.CodeType(MainForm.SP.timer1_v0.T1CON);
                }
                else
                {
                    _OSC = MainOSC;
                    _bytetemp += "// OSC Frequency : " + _OSC + "[Hz]" + CRLF;
                    _bytetemp += "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;
                    _bytetemp += "// Configured as Timer!" + CRLF;
                }

                if (enableCCPAppend)
                {
                    _bytetemp += T3CON_T3CCP2_T3CCP1_COMMENT();
                }

                // This T3CON value holds every bit set during this call, including TMR3ON, TMR3CS,
                // T3RD16 and the chosen prescaler bits.
                _bytetemp += T3CON_COMMENT() + T3CON_CODE() + CodeConversion.CodeType(T3CON);
                _bytetemp += TMR3H_COMMENT() + TMR3H_CODE() + CodeConversion.CodeType(TMR3H);
                _bytetemp += TMR3L_COMMENT() + TMR3L_CODE() + CodeConversion.CodeType(TMR3L);

                TIMER3_V5_CODE = _bytetemp;
            }
            else
            {
                TIMER3_V5_CODE = _temp;
            }
        }

    }
}
