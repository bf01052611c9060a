/*
 * Models the TXSTA, RCSTA and SPBRG registers of a USART peripheral and generates commented setup
 * source text for them. Each status register is held twice, as an integer and as a name-to-bool
 * dictionary whose enumeration order gives bit positions 0 to 7. The integer property setters and
 * the single-bit setters keep those two forms in step. Callers set MainOSC, desiredBR and the
 * register bits, then call Calculate_USART_V0, which derives the baud rate register value, forces
 * SPEN on and assembles text from the per-bit comment and code helpers. The result is stored in
 * USART_V0_CODE, either as per-bit assignments or as whole-register assignments.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;


namespace SelraRex
{
    public class USART_V0
    {
        #region USART_V0 Peripheral Generator

        /// <summary>
        /// Line ending appended to every generated line, so the output always uses CR LF endings.
        /// </summary>
        private string CRLF = "\r\n";
        private string SCCRLF = ";\r\n";
        /// <summary>
        /// Prefix put before every comment line in the generated text.
        /// </summary>
        private string FS = "//";

        /// <summary>
        /// Oscillator value that each baud rate formula divides by a multiple of desiredBR.
        /// </summary>
        public double MainOSC = 0;
        public bool INSCOPE = false;

        /// <summary>
        /// Output of Calculate_USART_V0; it is replaced on every call and never appended to.
        /// </summary>
        public string USART_V0_CODE = "";

        /// <summary>
        /// Integer backing values for the registers; the properties below also refresh the bit
        /// dictionaries from them.
        /// </summary>
        private int _TXSTA;
        private int _RCSTA;

        private int _SPBRG;

        /// <summary>
        /// Target baud rate in bit/s, read only by Calculate_USART_V0.
        /// </summary>
        public double desiredBR = 0;
        /// <summary>
        /// Baud rate actually reached with the rounded register value, truncated to a whole number.
        /// </summary>
        private int calculatedBR = 0;
        /// <summary>
        /// Relative error as a fraction of desiredBR; it is printed multiplied by 100 as a
        /// percentage.
        /// </summary>
        private double errorBR = 0;
        /// <summary>
        /// Register value derived from the formulas, clamped to 0..255.
        /// </summary>
        private int registersBR = 0;

        /// <summary>
        /// Key order is the bit order: TX9D is bit 0 and CSRC is bit 7, because the loops below
        /// give the i-th key the mask 1 &lt;&lt; i.
        /// </summary>
        public Dictionary<string, bool> TXSTA_BITS = new Dictionary<string, bool>()
        {
            { "TX9D",    false },
            { "TRMT",    false },
            { "BRGH",    false },
            { "NONE3",   false },
            { "SYNC",    false },
            { "TXEN",    false },
            { "TX9",     false },
            { "CSRC",    false },
        };
        /// <summary>
        /// General description of each TXSTA bit, keyed like TXSTA_BITS; TXSTA_BIT_COMMENT reads
        /// it.
        /// </summary>
        public Dictionary<string, string> TXSTA_BITS_COMMENTS = new Dictionary<string, string>()
        {
            { "TX9D",    "9th bit of Transmit Data" },
            { "TRMT",    "Transmit Shift Register Status bit" },
            { "BRGH",    "High Baud Rate Select bit" },
            { "NONE3",   "" },
            { "SYNC",    "USART Mode Select bit" },
            { "TXEN",    "Transmit Enable bit" },
            { "TX9",     "9-Bit Transmit Enable bit" },
            { "CSRC",    "Clock Source Select bit" },
        };
        /// <summary>
        /// Per-bit text emitted when the bit is set; the FALSE table below holds the cleared-state
        /// text.
        /// </summary>
        public Dictionary<string, string> TXSTA_BITS_COMMENTS_TRUE = new Dictionary<string, string>()
        {
            { "TX9D",    "" },
            { "TRMT",    "TSR empty" },
            { "BRGH",    "High speed" },
            { "NONE3",   "" },
            { "SYNC",    "Synchronous mode" },
            { "TXEN",    "Transmit enabled" },
            { "TX9",     "Selects 9-bit transmission" },
            { "CSRC",    "Master mode (clock generated internally from BRG)" },
        };
        public Dictionary<string, string> TXSTA_BITS_COMMENTS_FALSE = new Dictionary<string, string>()
        {
            { "TX9D",    "" },
            { "TRMT",    "TSR full" },
            { "BRGH",    "Low speed" },
            { "NONE3",   "" },
            { "SYNC",    "Asynchronous mode" },
            { "TXEN",    "Transmit disabled" },
            { "TX9",     "Selects 8-bit transmission" },
            { "CSRC",    "Slave mode (clock from external source)" },
        };
        /// <summary>
        /// Same layout as TXSTA_BITS: RX9D is bit 0 and SPEN is bit 7, so CREN is bit 4 and SREN
        /// bit 5, as the generated half-duplex note states.
        /// </summary>
        public Dictionary<string, bool> RCSTA_BITS = new Dictionary<string, bool>()
        {
            { "RX9D",    false },
            { "OERR",    false },
            { "FERR",    false },
            { "ADDEN",   false },
            { "CREN",    false },
            { "SREN",    false },
            { "RX9",     false },
            { "SPEN",    false },
        };
        public Dictionary<string, string> RCSTA_BITS_COMMENTS = new Dictionary<string, string>()
        {
            { "RX9D",    "9th bit of Received Data" },
            { "OERR",    "Overrun Error bit" },
            { "FERR",    "Framing Error bit" },
            { "ADDEN",   "Address Detect Enable bit" },
            { "CREN",    "Continuous Receive Enable bit" },
            { "SREN",    "Single Receive Enable bit" },
            { "RX9",     "9-Bit Receive Enable bit" },
            { "SPEN",    "Serial Port Enable bit" },
        };
        public Dictionary<string, string> RCSTA_BITS_COMMENTS_TRUE = new Dictionary<string, string>()
        {
            { "RX9D",    "" },
            { "OERR",    "Overrun error (can be cleared by clearing bit CREN)" },
            { "FERR",    "Framing error (can be updated by reading RCREG register and receiving next valid byte)" },
            { "ADDEN",   "Enables address detection, enables interrupt and loads the receive buffer when RSR<8> is set" },
            { "CREN",    "Enables receiver" },
            { "SREN",    "Enables single receive" },
            { "RX9",     "Selects 9-bit reception" },
            { "SPEN",    "Serial port enabled (configures RX/DT and TX/CK pins as serial port pins)" },
        };
        public Dictionary<string, string> RCSTA_BITS_COMMENTS_FALSE = new Dictionary<string, string>()
        {
            { "RX9D",    "" },
            { "OERR",    "No overrun error" },
            { "FERR",    "No framing error" },
            { "ADDEN",   "Disables address detection, all bytes are received and ninth bit can be used as parity bit" },
            { "CREN",    "Disables receiver" },
            { "SREN",    "Disables single receive" },
            { "RX9",     "Selects 8-bit reception" },
            { "SPEN",    "Serial port disabled (held in Reset)" },
        };

        /// <summary>
        /// Writes the backing fields directly, so the bit dictionaries keep their earlier states
        /// until TXSTA or RCSTA is assigned again.
        /// </summary>
        public void USART_V0_CLEAR()
        {
            _TXSTA = 0;
            _RCSTA = 0;
            _SPBRG = 0;
            INSCOPE = false;
        }

        #region -->TXSTA - TXSTA Control Register

        /// <summary>
        /// Returns only the left-hand side; Calculate_USART_V0 appends the value formatted by
        /// CodeConversion.CodeType.
        /// </summary>
        public string TXSTA_CODE()
        {
            return "TXSTA = ";
        }

        public string TXSTA_COMMENT()
        {
            return FS + "TXSTA: TRANSMIT STATUS AND CONTROL REGISTER" + CRLF;
        }

        /// <summary>
        /// Assigning the whole register also rewrites every TXSTA_BITS entry, so both
        /// representations agree afterwards.
        /// </summary>
        public int TXSTA
        {
            get { return _TXSTA; }
            set
            {
                _TXSTA = value;
                TXSTA_BITS_SET(value);
            }
        }

        //Set individual bit states by number
        private void TXSTA_BITS_SET(int value)
        {
            // Mask for the current bit; it doubles on each pass, so key i is tested against 1 <<
            // i. Example: 0x24 sets BRGH (bit 2) and TXEN (bit 5) and clears the rest. Bits above
            // 7 stay in _TXSTA but map to no key.
            int numTest = 1;

            //even bit order, so even array order
            for (int o = 0; o < TXSTA_BITS.Count; o++)
            {
                string key = TXSTA_BITS.ElementAt(o).Key;

                if (numTest == (value & numTest))
                {
                    TXSTA_BITS[key] = true;
                }
                else
                {
                    TXSTA_BITS[key] = false;
                }
                numTest *= 2;
            }
        }

        /// <summary>
        /// Only the bit whose key matches bitName is changed in _TXSTA, and the other bits keep
        /// their values. An unknown name leaves _TXSTA unchanged, but the final dictionary write
        /// adds that name as a new key.
        /// </summary>
        public void TXSTA_BIT_SET(string bitName, bool state)
        {
            //Gets bit mask for corresponding all bit names and sets all TXSTA register bits

            //even bit order, so even array order
            int numTest = 1;
            for (int o = 0; o < TXSTA_BITS.Count; o++)
            {
                string key = TXSTA_BITS.ElementAt(o).Key;
                if (bitName == key)//Considers key from dictionary with corresponding bit name
                {
                    if (state)
                    {
                        _TXSTA |= numTest; //Sets corresponding bit      -> OR
                    }
                    else
                    {
                        _TXSTA &= ~numTest; //Clears corresponding bit   -> NEGATE, AND
                    }
                }

                numTest *= 2;
            }

            //Set dictionary specific bit value
            TXSTA_BITS[bitName] = state;
        }

        /// <summary>
        /// Returns an empty string for an unknown name, so callers can concatenate the result
        /// without checking.
        /// </summary>
        public string TXSTA_BIT_COMMENT(string bitNameDescription)
        {
            //Returns general comments
            string line = "";
            if (TXSTA_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                line = FS + TXSTA_BITS_COMMENTS[bitNameDescription] + CRLF;
            }

            return line;
        }

        /// <summary>
        /// Picks the TRUE or FALSE description from the current state in TXSTA_BITS; an unknown
        /// name yields an empty string.
        /// </summary>
        public string TXSTA_COMMENT(string bitNameState)
        {
            //Returns specific comments
            string line = "";
            if (TXSTA_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                bool bitState;
                TXSTA_BITS.TryGetValue(bitNameState, out bitState);
                if (bitState)
                {
                    line = FS + TXSTA_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                }
                else
                {
                    line = FS + TXSTA_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
                }
            }

            return line;
        }

        /// <summary>
        /// Emits a single-bit assignment such as "BRGH = 1;" from the dictionary state, not from
        /// _TXSTA.
        /// </summary>
        public string TXSTA_CODE(string bitNameState)
        {
            //Returns specific code
            string line = "";
            if (TXSTA_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (TXSTA_BITS[bitNameState])
                {
                    line = bitNameState + " = " + "1" + ";" + CRLF;
                }
                else
                {
                    line = bitNameState + " = " + "0" + ";" + CRLF;
                }
            }

            return line;
        }
        #endregion


        #region -->RCSTA - RCSTA Control Register

        public string RCSTA_CODE()
        {
            return "RCSTA = ";
        }

        public string RCSTA_COMMENT()
        {
            return FS + "RCSTA: RECEIVE STATUS AND CONTROL REGISTER" + CRLF;
        }

        /// <summary>
        /// Like TXSTA, a whole-register assignment refreshes every RCSTA_BITS entry. Example: 0x90
        /// sets SPEN (bit 7) and CREN (bit 4).
        /// </summary>
        public int RCSTA
        {
            get { return _RCSTA; }
            set
            {
                _RCSTA = value;
                RCSTA_BITS_SET(value);
            }
        }
        //Set individual bit states by number
        private void RCSTA_BITS_SET(int value)
        {
            // Same bit walk as TXSTA_BITS_SET, with key i tested against mask 1 << i.
            int numTest = 1;

            //even bit order, so even array order
            for (int o = 0; o < RCSTA_BITS.Count; o++)
            {
                string key = RCSTA_BITS.ElementAt(o).Key;

                if (numTest == (value & numTest))
                {
                    RCSTA_BITS[key] = true;
                }
                else
                {
                    RCSTA_BITS[key] = false;
                }
                numTest *= 2;
            }
        }

        /// <summary>
        /// Sets or clears only the matching RCSTA bit; Calculate_USART_V0 uses this to force SPEN
        /// on.
        /// </summary>
        public void RCSTA_BIT_SET(string bitName, bool state)
        {
            //Gets bit mask for corresponding all bit names and sets all RCSTA register bits

            //even bit order, so even array order
            int numTest = 1;
            for (int o = 0; o < RCSTA_BITS.Count; o++)
            {
                string key = RCSTA_BITS.ElementAt(o).Key;
                if (bitName == key)//Considers key from dictionary with corresponding bit name
                {
                    if (state)
                    {
                        _RCSTA |= numTest; //Sets corresponding bit      -> OR
                    }
                    else
                    {
                        _RCSTA &= ~numTest; //Clears corresponding bit   -> NEGATE, AND
                    }
                }

                numTest *= 2;
            }

            //Set dictionary specific bit value
            RCSTA_BITS[bitName] = state;
        }

        public string RCSTA_BIT_COMMENT(string bitNameDescription)
        {
            //Returns general comments
            string line = "";
            if (RCSTA_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                line = FS + RCSTA_BITS_COMMENTS[bitNameDescription] + CRLF;
            }

            return line;
        }

        /// <summary>
        /// Chooses the TRUE or FALSE description from RCSTA_BITS; names not in the comment table
        /// return an empty string.
        /// </summary>
        public string RCSTA_COMMENT(string bitNameState)
        {
            //Returns specific comments
            string line = "";
            if (RCSTA_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                bool bitState;
                RCSTA_BITS.TryGetValue(bitNameState, out bitState);
                if (bitState)
                {
                    line = FS + RCSTA_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                }
                else
                {
                    line = FS + RCSTA_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
                }
            }

            return line;
        }

        /// <summary>
        /// Emits a single-bit assignment such as "CREN = 1;" from the RCSTA_BITS state.
        /// </summary>
        public string RCSTA_CODE(string bitNameState)
        {
            //Returns specific code
            string line = "";
            if (RCSTA_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (RCSTA_BITS[bitNameState])
                {
                    line = bitNameState + " = " + "1" + ";" + CRLF;
                }
                else
                {
                    line = bitNameState + " = " + "0" + ";" + CRLF;
                }
            }

            return line;
        }
        #endregion


        #region -->SPBRG - Baud Rate Generator Register

        public string SPBRG_CODE()
        {
            return "SPBRG = ";
        }

        public string SPBRG_COMMENT()
        {
            return FS + "SPBRG: EUSART Baud Rate Generator Register Low Byte" + CRLF;
        }

        /// <summary>
        /// No masking happens here; Calculate_USART_V0 limits the value to the low byte before
        /// assigning it.
        /// </summary>
        public int SPBRG
        {
            get { return _SPBRG; }
            set
            {
                _SPBRG = value;
            }
        }
        #endregion


        #endregion

        #region USART_V0 : Generate

        /// <summary>
        /// Builds two texts. line holds per-bit assignments, and line2 holds whole-register
        /// assignments that begin from a copy of line taken after the SPBRG lines. byteBit chooses
        /// which one becomes USART_V0_CODE.
        /// </summary>
        public void Calculate_USART_V0(bool byteBit)
        {
            string line = "/////////////USART/////////////" + CRLF;
            line += "//NOTE : Set TRISx RX and TX bits" + CRLF;

            string line2 = "";

            // Runs before any text is built, so both TXSTA_BITS and _RCSTA show SPEN set in either
            // output form.
            RCSTA_BIT_SET("SPEN", true);//RC/TX set as serial port pins

            // In synchronous slave mode no baud rate is computed and line2 is never copied. The
            // whole-register output then starts directly at the TXSTA comment.
            if ((TXSTA_BITS["SYNC"]) && (!TXSTA_BITS["CSRC"])) //Slave mode
            {
                line += "//Clock is supplied externally at the CK pin" + CRLF;
            }
            else
            {
                // Cleared first so that a mode matching none of the branches below, SYNC and BRGH
                // both set, reports 0 and writes SPBRG as 0.
                calculatedBR = 0;    //REALISTIC desired baudrate
                errorBR = 0;         //Error in desired baudrate
                registersBR = 0;     //EUSART Baud Rate Generator Register value

                if (!(TXSTA_BITS["SYNC"])  && !(TXSTA_BITS["BRGH"])) //8bit Asynchronous LOW speed
                {
                    // Example: MainOSC 4000000 and desiredBR 9600 give 4000000/614400 - 1 = 5.51,
                    // which rounds to 6. The reached rate is 4000000/448 = 8928, so the error is
                    // 7.00%.
                    registersBR = Math.Min(0xFF, Math.Max(0, (int)Math.Round((((MainOSC) / (64 * desiredBR)) - 1))));
                    calculatedBR = (int)MainOSC / (64 * (registersBR + 1)); 
                }
                else if ((TXSTA_BITS["SYNC"]) && !(TXSTA_BITS["BRGH"]))//8bit Synchronous
                {
                    // Reached only in synchronous master mode, because slave mode was handled
                    // above; the divisor is 4 per count.
                    registersBR = Math.Min(0xFF, Math.Max(0, (int)Math.Round((((MainOSC) / (4 * desiredBR)) - 1))));
                    calculatedBR = (int)MainOSC / (4 * (registersBR + 1));
                }
                else if (!(TXSTA_BITS["SYNC"]) && (TXSTA_BITS["BRGH"]))//8bit Asynchronous HIGH speed
                {
                    // Example: 4000000/(16*9600) - 1 = 25.04 rounds to 25, and 4000000/416 gives
                    // 9615. The error then prints as -0.16%.
                    registersBR = Math.Min(0xFF, Math.Max(0, (int)Math.Round((((MainOSC) / (16 * desiredBR)) - 1))));
                    calculatedBR = (int)MainOSC / (16 * (registersBR + 1));
                }  

                line += "//Goal Baud Rate " +     ((int)desiredBR) +        "[bit/s]" + CRLF;
                line += "//Calculated Baud Rate " + calculatedBR +     "[bit/s]" + CRLF;
                // The fraction is negative when the reached rate is above the goal, as in the high
                // speed example.
                errorBR = ((desiredBR - calculatedBR) / desiredBR);

                line += "//Error " +                                        string.Format("{0:0.00}%", (errorBR * 100)) + CRLF;

                // The register value was kept within 0 to 255 when it was calculated.
                SPBRG = registersBR & 0x00FF;

                // This text ends up in both output forms, because line2 is copied from line right
                // after it.
                line += SPBRG_COMMENT() +
                        SPBRG_CODE() +
                        CodeConversion.CodeType(SPBRG);

                // The copy is taken before the BRGH bit line, so the whole-register form does not
                // also list BRGH separately.
                line2 = line;

                // BRGH is emitted only for asynchronous mode, matching the branches above where
                // only the asynchronous formulas read it.
                if (!(TXSTA_BITS["SYNC"]))
                {
                    line += TXSTA_COMMENT("BRGH") +
                            TXSTA_CODE("BRGH");
                }
            }

            // SYNC is always written, while CSRC follows only in synchronous mode.
            line += TXSTA_COMMENT("SYNC") +
                        TXSTA_CODE("SYNC");
            if (TXSTA_BITS["SYNC"])//Synchronous
            {
                line += TXSTA_COMMENT("CSRC") +
                        TXSTA_CODE("CSRC");
                // This bit has no effect when operating in Asynchronous mode.
            }

            // SPEN was forced on above, so this always emits the enabled description and "SPEN =
            // 1;".
            line += RCSTA_COMMENT("SPEN")+
                    RCSTA_CODE("SPEN");


            // The transmit block appears only when TXEN is set; TX9D is left for the user to fill
            // in.
            if (TXSTA_BITS["TXEN"])//Transmission enabled
            {

                line += CRLF + "//Transmission configuration :" + CRLF;
                line += TXSTA_COMMENT("TXEN") +
                        TXSTA_CODE("TXEN");

                line += TXSTA_COMMENT("TX9") +
                    TXSTA_CODE("TX9");

                if (TXSTA_BITS["TX9"])
                {
                    line += "//Please define address/data bit for TX9D" + CRLF +
                            "//TX9D = X;" + CRLF;
                }
                
                line += "//Place your value in TXREG: EUSART TRANSMIT REGISTER" + CRLF +
                        "//TXREG = X;" + CRLF;
            }

            // The reception block runs when either CREN or SREN is set. SREN is written only when
            // CREN is clear, as continuous reception takes over otherwise.
            if (RCSTA_BITS["CREN"] | RCSTA_BITS["SREN"])//Reception enabled
            {
                line += CRLF + "//Reception configuration :" + CRLF;
                line += RCSTA_COMMENT("RX9")+
                        RCSTA_CODE("RX9");

                if (RCSTA_BITS["RX9"])
                {
                    line += "//Please read RX9D after reception along with RCREG" + CRLF +
                            "//X = RX9D;" + CRLF;

                    // ADDEN is written only for asynchronous 9-bit reception with ADDEN set, so
                    // its cleared state never appears in per-bit output.
                    if ((!TXSTA_BITS["SYNC"]) && (RCSTA_BITS["ADDEN"]))//9Asynchronous bit
                    {
                        line += RCSTA_COMMENT("ADDEN") +
                            RCSTA_CODE("ADDEN");
                    }
                }

                // Example: with CREN and SREN both set, only the CREN line is emitted.
                if (!RCSTA_BITS["CREN"])
                {
                    line += RCSTA_COMMENT("SREN") +
                            RCSTA_CODE("SREN");
                }
                line += RCSTA_COMMENT("CREN") +
                        RCSTA_CODE("CREN");


                line += "//Read your value from RCREG: EUSART RECEIVE REGISTER" + CRLF +
                        "//X = RCREG;" + CRLF;
            }

            // Same condition as the matching block in the whole-register branch; both forms add
            // the half-duplex note for synchronous transmit and receive.
            if ((RCSTA_BITS["CREN"] | RCSTA_BITS["SREN"]) && (TXSTA_BITS["TXEN"]) && (TXSTA_BITS["SYNC"]))
            {
                line += CRLF +
                        "//----NOTE : Configured as a half-duplex synchronous system!" + CRLF +
                        "//----Transmission and reception do not occur at the same time" + CRLF +
                        "//----Set / Clear CREN (RCSTA<4>) or SREN (RCSTA<5>) by demand" + CRLF;
            }


            // In whole-register form the individual bit lines are replaced by one TXSTA assignment
            // and one RCSTA assignment, each formatted by CodeConversion.CodeType from the integer
            // value.
            if (byteBit)
            {
                // TXSTA here includes every bit set through the dictionary helpers, such as BRGH,
                // SYNC and TXEN, because TXSTA_BIT_SET updates _TXSTA too.
                line2 += CRLF + TXSTA_COMMENT();
                line2 += TXSTA_CODE() +
                         CodeConversion.CodeType(TXSTA);

                if (TXSTA_BITS["TX9"])
                {
                    line2 += "//Please define address/data bit for TX9D" + CRLF +
                            "//TX9D = X;" + CRLF;
                }

                if (TXSTA_BITS["TXEN"])
                {
                    line2 += "//Place your value in TXREG: EUSART TRANSMIT REGISTER" + CRLF +
                             "//TXREG = X;" + CRLF;
                }


                // RCSTA here already has bit 7 set from the SPEN call at the start of this method.
                line2 += CRLF + RCSTA_COMMENT();
                line2 += RCSTA_CODE() +
                         CodeConversion.CodeType(RCSTA);

                if (RCSTA_BITS["RX9"])
                {
                    line2 += "//Please read RX9D after reception along with RCREG" + CRLF +
                            "//X = RX9D;" + CRLF;
                }

                if (RCSTA_BITS["CREN"] | RCSTA_BITS["SREN"])
                {
                    line2 += "//Read your value from RCREG: EUSART RECEIVE REGISTER" + CRLF +
                             "//X = RCREG;" + CRLF;
                }

                if ((RCSTA_BITS["CREN"] | RCSTA_BITS["SREN"]) && (TXSTA_BITS["TXEN"]) && (TXSTA_BITS["SYNC"]))
                {
                    line2 += CRLF +
                            "//----NOTE : Configured as a half-duplex synchronous system!" + CRLF +
                            "//----Transmission and reception do not occur at the same time" + CRLF +
                            "//----Set / Clear CREN (RCSTA<4>) or SREN (RCSTA<5>) by demand" + CRLF;
                }

                // Stores the whole-register text; the else branch stores the per-bit text instead.
                USART_V0_CODE = line2;
            }
            else
            {
                USART_V0_CODE = line;
            }
        }
        #endregion
    }
}
