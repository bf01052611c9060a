/*
 * Models a serial port's three 8-bit control registers (TXSTA, RCSTA, BAUDCON) and its two
 * baud-rate generator bytes, and turns their settings into text made of C-style assignments and
 * comment lines. Each control register is held twice: as an int and as a dictionary from bit name
 * to state. The int property setters rebuild the whole dictionary, and the *_BIT_SET methods
 * change one bit in both. Calculate_EUSART_V1 reads the bit flags, MainOSC and desiredBR, computes
 * the baud divisor, fills SPBRG/SPBRGH and stores the generated text in EUSART_V1_CODE. Callers
 * set the oscillator, the goal rate and the register bits before calling it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelraRex
{
    public class EUSART_V1
    {
        #region NECESSARY VARIABLES

        //Main oscillator frequency for speed calculation [Hz].
        public double MainOSC;
        public bool INSCOPE;
        /// <summary>
        /// Raw register values. For each control register, bit i of the int belongs to the i-th key
        /// listed in its bit dictionary, so the int and the dictionary stay in step only when they
        /// are changed through the property or the *_BIT_SET method.
        /// </summary>
        private int _TXSTA;
        private int _RCSTA;
        private int _BAUDCON;
        /// <summary>
        /// After a baud calculation these hold the divisor's high and low bytes. No bit dictionary
        /// backs them.
        /// </summary>
        private int _SPBRGH;
        private int _SPBRG;
        //Desired baud rate [bit/s].
        public double desiredBR;
        /// <summary>
        /// Rate the chosen divisor actually gives, in bit/s. It is computed with integer division,
        /// so any fraction is dropped.
        /// </summary>
        private int calculatedBR;
        /// <summary>
        /// Signed fraction (desired − calculated) / desired. A negative value means the calculated
        /// rate is above the goal.
        /// </summary>
        private double errorBR;
        /// <summary>
        /// Divisor value n that is split into SPBRG, and into SPBRGH in 16-bit mode.
        /// </summary>
        private int registersBR;
        /// <summary>
        /// Line ending that ends every generated line.
        /// </summary>
        string CRLF = "\r\n";
        string SCCRLF = ";\r\n";
        /// <summary>
        /// Prefix that makes generated text a C-style line comment.
        /// </summary>
        string FS = "//";
        //Generated code
        public string EUSART_V1_CODE = "";
        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// Writes the backing fields directly, so no property setter runs and the bit dictionaries
        /// keep their previous states. MainOSC, desiredBR, the baud results and EUSART_V1_CODE are
        /// left unchanged.
        /// </summary>
        public void EUSART_V1_CLEAR()
        {
            _TXSTA = 0;
            _RCSTA = 0;
            _BAUDCON = 0;

            _SPBRGH = 0;
            _SPBRG = 0;
            INSCOPE = false;
        }

        //Constructor
        public EUSART_V1()
        {
            
        }

        #endregion

        #region TXSTA
        //Dictionary contains all bits and their states (TRUE / false).
        public Dictionary<string, bool> TXSTA_BITS = new Dictionary<string, bool>()
        {
            {"TX9D", false},
            {"TRMT", false},
            {"BRGH", false},
            {"SENDB", false},
            {"SYNC", false},
            {"TXEN", false},
            {"TX9", false},
            {"CSRC", false}
        };

        //Dictionary contains comments for bit specific comment.
        public Dictionary<string, string> TXSTA_BITS_COMMENTS = new Dictionary<string, string>()
        {
            {"TX9D", "9th bit of Transmit Data"},
            {"TRMT", "Transmit Shift Register Status bit"},
            {"BRGH", "High Baud Rate Select bit"},
            {"SENDB", "Send Break Character bit"},
            {"SYNC", "EUSART Mode Select bit"},
            {"TXEN", "Transmit Enable bit"},
            {"TX9", "9-Bit Transmit Enable bit"},
            {"CSRC", "Clock Source Select bit"}
        };

        //Dictionary contains comments for bit specific state.
        public Dictionary<string, string> TXSTA_BITS_COMMENTS_TRUE = new Dictionary<string, string>()
        {
            {"TX9D", ""},
            {"TRMT", "TSR empty"},
            {"BRGH", "High speed"},
            {"SENDB", "Send Sync Break on next transmission (cleared by hardware upon completion)"},
            {"SYNC", "Synchronous mode"},
            {"TXEN", "Transmit enabled"},
            {"TX9", "Selects 9-bit transmission"},
            {"CSRC", "Master mode (clock generated internally from BRG)"}
        };

        //Dictionary contains comments for bit specific state.
        public Dictionary<string, string> TXSTA_BITS_COMMENTS_FALSE = new Dictionary<string, string>()
        {
            {"TX9D", ""},
            {"TRMT", "TSR full"},
            {"BRGH", "Low speed"},
            {"SENDB", "Sync Break transmission completed"},
            {"SYNC", "Asynchronous mode"},
            {"TXEN", "Transmit disabled"},
            {"TX9", "Selects 8-bit transmission"},
            {"CSRC", "Slave mode (clock from external source)"}
        };

        //Returns code "TXSTA = "
        public string TXSTA_CODE()
        {
            // Prefix for a whole-register assignment. Calculate_EUSART_V1 uses it only in byteBit
            // mode, where CodeConversion.CodeType(TXSTA) completes the line.
            return "TXSTA = ";
        }

        //Returns code "TXSTA register name"
        public string TXSTA_COMMENT()
        {
            // The parameterless overload gives the register's heading line. TXSTA_COMMENT(string)
            // instead describes one bit's state.
            return FS + "TXSTA: TRANSMIT STATUS AND CONTROL REGISTER" + CRLF;
        }

        //TXSTA register in hex value.
        public int TXSTA
        {
            get { return _TXSTA; }
            set
            {
                // The raw value is stored first, then every flag is rebuilt from it, so TXSTA_BITS
                // matches all eight low bits after an assignment. Bits above bit 7 stay in the int
                // but have no flag.
                _TXSTA = value;
                TXSTA_BITS_SET(value);                
            }
        }

        //Function updates each bit in dicitionary - TRUE/false
        private void TXSTA_BITS_SET(int value)
        {
            // A one-bit mask starts at bit 0 and moves up one bit per key while the keys are
            // walked in listed order, so the key at position i takes bit i. Example: 0x24 =
            // 0b00100100 sets BRGH (bit 2) and TXEN (bit 5) true and the other six flags false.
            int reg_value = 0b00000001;
            for (var bits = 0; bits < TXSTA_BITS.Count; bits++)
            {
                // ElementAt picks the key by position, and the position is what ties the key to
                // the mask.
                string key = TXSTA_BITS.ElementAt(bits).Key;
                // True only when that single bit is set in value.
                if (reg_value == (value & reg_value))
                {
                    TXSTA_BITS[key] = true;
                }

                else
                {
                    TXSTA_BITS[key] = false;
                }

                // Keeps the mask aligned with the key at the next position.
                reg_value <<= 1;
            }
        }

        //Function sets register value and state of single bit in dictionary.
        public void TXSTA_BIT_SET(string bitName, bool state)
        {
            // Finds bitName's position the same way TXSTA_BITS_SET does and sets or clears only
            // that bit of the raw value. Example: with _TXSTA = 0x24, setting SYNC (position 4)
            // true ORs in 0x10, giving 0x34.
            int reg_value = 0b00000001;
            for (var bits = 0; bits < TXSTA_BITS.Count; bits++)
            {
                if (bitName == TXSTA_BITS.ElementAt(bits).Key)
                {
                    if (state)
                    {
                        _TXSTA |= reg_value;
                    }

                    else
                    {
                        // ANDing with the inverted mask clears only this bit. Example: clearing
                        // TXEN from 0x34 ANDs with ~0x20, giving 0x14.
                        _TXSTA &= ~(reg_value);
                    }
                }
                reg_value <<= 1;
            }
            // Runs after the loop, so the flag matches the int. A name that is not a key matches
            // no position and leaves the int unchanged, and this line adds that name as a new
            // entry. A null name throws here.
            TXSTA_BITS[bitName] = state;
        }

        //Function returns description comment (written in dictionary)
        public string TXSTA_BIT_COMMENT(string bitNameDescription)
        {
            // Unknown names give an empty string, so callers can concatenate results without
            // checking.
            string comment = "";
                if (TXSTA_BITS_COMMENTS.ContainsKey(bitNameDescription))
                {
                    comment = FS + TXSTA_BITS_COMMENTS[bitNameDescription] + CRLF;
                }
            return comment;
        }

        //Function returns state comment (according to dictionary values - TRUE/false AND relevant comment)
        public string TXSTA_COMMENT(string bitNameState)
        {
            // Membership is checked in the description dictionary, then the bit's flag picks the
            // TRUE or FALSE text. For TX9D both texts are empty, so the result is only the comment
            // prefix and a line break.
            string comment = "";
            if (TXSTA_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                bool result;
                // If the key were missing from TXSTA_BITS, result would stay false and the FALSE
                // text would be chosen.
                TXSTA_BITS.TryGetValue(bitNameState, out result);
                if (result)
                {
                    comment = FS + TXSTA_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                }
                else
                {
                    comment = FS + TXSTA_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
                }
            }
            return comment;
        }

        /// <summary>
        /// Emits one bit assignment from the bit's current flag, e.g. "BRGH = 1;" plus a line
        /// break. Unknown names give an empty string. The parameterless overload gives the
        /// whole-register prefix instead.
        /// </summary>
        public string TXSTA_CODE(string bitNameState)
        {
            string code = "";
            if (TXSTA_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (TXSTA_BITS[bitNameState])
                {
                    code = bitNameState + " = 1;" + CRLF;
                }
                else
                {
                    code = bitNameState + " = 0;" + CRLF;
                }
            }
            return code;
        }

        #endregion

        #region RCSTA
        //Dictionary contains all bits and their states (TRUE / false).
        public Dictionary<string, bool> RCSTA_BITS = new Dictionary<string, bool>()
        {
            {"RX9D", false},
            {"OERR", false},
            {"FERR", false},
            {"ADDEN", false},
            {"CREN", false},
            {"SREN", false},
            {"RX9", false},
            {"SPEN", false}
        };

        //Dictionary contains comments for bit specific comment.
        public Dictionary<string, string> RCSTA_BITS_COMMENTS = new Dictionary<string, string>()
        {
            {"RX9D", "9th bit of Received Data"},
            {"OERR", "Overrun Error bit"},
            {"FERR", "Framing Error bit"},
            {"ADDEN", "Address Detect Enable bit"},
            {"CREN", "Continuous Receive Enable bit"},
            {"SREN", "Single Receive Enable bit (cleared after reception is complete)"},
            {"RX9", "9-Bit Receive Enable bit"},
            {"SPEN", "Serial Port Enable bit"}
        };

        //Dictionary contains comments for bit specific state.
        public Dictionary<string, string> RCSTA_BITS_COMMENTS_TRUE = new Dictionary<string, string>()
        {
            {"RX9D", ""},
            {"OERR", "Overrun error (can be cleared by clearing bit CREN)"},
            {"FERR", "Framing error (can be updated by reading RCREG register and receiving next valid byte)"},
            {"ADDEN", "Enables address detection, enables interrupt and loads the receive buffer when RSR<8> is set"},
            {"CREN", "Enables receiver"},
            {"SREN", "Enables single receive"},
            {"RX9", "Selects 9-bit reception"},
            {"SPEN", "Serial port enabled (configures RX/DT and TX/CK pins as serial port pins)"}
        };

        //Dictionary contains comments for bit specific state.
        public Dictionary<string, string> RCSTA_BITS_COMMENTS_FALSE = new Dictionary<string, string>()
        {
            {"RX9D", ""},
            {"OERR", "No overrun error"},
            {"FERR", "No framing error"},
            {"ADDEN", "Disables address detection, all bytes are received and ninth bit can be used as parity bit"},
            {"CREN", "Disables receiver"},
            {"SREN", "Disables single receive"},
            {"RX9", "Selects 8-bit reception"},
            {"SPEN", "Serial port disabled (held in Reset)"}
        };

        //Returns code "RCSTA = "
        public string RCSTA_CODE()
        {
            // Used only in byteBit mode, followed by the formatted RCSTA value.
            return "RCSTA = ";
        }

        //Returns code "RCSTA register name"
        public string RCSTA_COMMENT()
        {
            // Heading line for the whole register. The string overload describes a single bit.
            return FS + "RCSTA: RECEIVE STATUS AND CONTROL REGISTER" + CRLF;
        }

        //RCSTA register in hex value.
        public int RCSTA
        {
            get { return _RCSTA; }
            set
            {
                // Stores the raw value, then rebuilds every RCSTA flag from it.
                _RCSTA = value;
                RCSTA_BITS_SET(value);
            }
        }

        //Function updates each bit in dicitionary - TRUE/false
        private void RCSTA_BITS_SET(int value)
        {
            // Same walk as TXSTA_BITS_SET, with RX9D at bit 0 and SPEN at bit 7. Example: 0x90
            // sets SPEN (bit 7) and CREN (bit 4) and clears the rest.
            int reg_value = 0b00000001;
            for (var bits = 0; bits < RCSTA_BITS.Count; bits++)
            {
                string key = RCSTA_BITS.ElementAt(bits).Key;
                if (reg_value == (value & reg_value))
                {
                    RCSTA_BITS[key] = true;
                }

                else
                {
                    RCSTA_BITS[key] = false;
                }

                reg_value <<= 1;
            }
        }

        //Function sets register value and state of single bit in dictionary.
        public void RCSTA_BIT_SET(string bitName, bool state)
        {
            // Changes one bit of _RCSTA at the name's position. Example: setting SPEN true ORs in
            // 0x80, which Calculate_EUSART_V1 does before it generates any code.
            int reg_value = 0b00000001;
            for (var bits = 0; bits < RCSTA_BITS.Count; bits++)
            {
                if (bitName == RCSTA_BITS.ElementAt(bits).Key)
                {
                    if (state)
                    {
                        _RCSTA |= reg_value;
                    }

                    else
                    {
                        _RCSTA &= ~(reg_value);
                    }
                }
                reg_value <<= 1;
            }
            // Written after the loop so the flag matches the int. An unknown name leaves the int
            // unchanged and is added as a new entry.
            RCSTA_BITS[bitName] = state;
        }

        //Function returns description comment (written in dictionary)
        public string RCSTA_BIT_COMMENT(string bitNameDescription)
        {
            string comment = "";
            // Unknown names give an empty string.
            if (RCSTA_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                comment = FS + RCSTA_BITS_COMMENTS[bitNameDescription] + CRLF;
            }
            return comment;
        }

        //Function returns state comment (according to dictionary values - TRUE/false AND relevant comment)
        public string RCSTA_COMMENT(string bitNameState)
        {
            string comment = "";
            // The flag read from RCSTA_BITS chooses between the TRUE and FALSE texts. RX9D has
            // empty texts in both.
            if (RCSTA_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                bool result;
                RCSTA_BITS.TryGetValue(bitNameState, out result);
                if (result)
                {
                    comment = FS + RCSTA_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                }
                else
                {
                    comment = FS + RCSTA_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
                }
            }
            return comment;
        }

        public string RCSTA_CODE(string bitNameState)
        {
            string code = "";
            // Emits "NAME = 1;" or "NAME = 0;" from the current flag. Unknown names give an empty
            // string.
            if (RCSTA_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (RCSTA_BITS[bitNameState])
                {
                    code = bitNameState + " = 1;" + CRLF;
                }
                else
                {
                    code = bitNameState + " = 0;" + CRLF;
                }
            }
            return code;
        }

        #endregion

        #region BAUDCON
        //Dictionary contains all bits and their states (TRUE / false).
        public Dictionary<string, bool> BAUDCON_BITS = new Dictionary<string, bool>()
        {
            {"ABDEN", false},
            {"WUE", false},
            {"NONE2", false},
            {"BRG16", false},
            {"SCKP", false},
            {"NONE5", false},
            {"RCIDL", false},
            {"ABDOVF", false}
        };

        //Dictionary contains comments for bit specific comment.
        public Dictionary<string, string> BAUDCON_BITS_COMMENTS = new Dictionary<string, string>()
        {
            {"ABDEN", "Auto-Baud Detect Enable bit"},
            {"WUE", "Wake-up Enable bit"},
            {"NONE2", ""},
            {"BRG16", "16-Bit Baud Rate Register Enable bit"},
            {"SCKP", "Synchronous Clock Polarity Select bit"},
            {"NONE5", ""},
            {"RCIDL", "Receive Operation Idle Status bit"},
            {"ABDOVF", "Auto-Baud Acquisition Rollover Status bit"}
        };

        //Dictionary contains comments for bit specific state.
        public Dictionary<string, string> BAUDCON_BITS_COMMENTS_TRUE = new Dictionary<string, string>()
        {
            {"ABDEN", "Enable baud rate measurement on the next character"},
            {"WUE", "EUSART will continue to sample the RX pin - interrupt generated on falling edge; bit cleared in hardware on following rising edge"},
            {"NONE2", ""},
            {"BRG16", "16-bit Baud Rate Generator - SPBRGH and SPBRG"},
            {"SCKP", "Idle state for clock (CK) is a high level"},
            {"NONE5", ""},
            {"RCIDL", "Receive operation is Idle"},
            {"ABDOVF", "A BRG rollover has occurred during Auto-Baud Rate Detect mode (must be cleared in software)"}
        };

        //Dictionary contains comments for bit specific state.
        public Dictionary<string, string> BAUDCON_BITS_COMMENTS_FALSE = new Dictionary<string, string>()
        {
            {"ABDEN", "Baud rate measurement disabled or completed"},
            {"WUE", "RX pin not monitored or rising edge detected"},
            {"NONE2", ""},
            {"BRG16", "8-bit Baud Rate Generator - SPBRG only (Compatible mode), SPBRGH value ignored"},
            {"SCKP", "Idle state for clock (CK) is a low level"},
            {"NONE5", ""},
            {"RCIDL", "Receive operation is active"},
            {"ABDOVF", "No BRG rollover has occurred"}
        };

        //Returns code "BAUDCON = "
        public string BAUDCON_CODE()
        {
            // Used only in byteBit mode, followed by the formatted BAUDCON value.
            return "BAUDCON = ";
        }

        //Returns code "BAUDCON register name"
        public string BAUDCON_COMMENT()
        {
            // Heading line for the whole register.
            return FS + "BAUDCON: BAUD RATE CONTROL REGISTER" + CRLF;
        }

        //BAUDCON register in hex value.
        public int BAUDCON
        {
            get { return _BAUDCON; }
            set
            {
                // Stores the raw value, then rebuilds every BAUDCON flag, including the NONE2 and
                // NONE5 placeholders.
                _BAUDCON = value;
                BAUDCON_BITS_SET(value);
            }
        }

        //Function updates each bit in dicitionary - TRUE/false
        private void BAUDCON_BITS_SET(int value)
        {
            // NONE2 and NONE5 fill positions 2 and 5, so BRG16 lands on bit 3 and SCKP on bit 4.
            // Example: 0x08 sets only BRG16.
            int reg_value = 0b00000001;
            for (var bits = 0; bits < BAUDCON_BITS.Count; bits++)
            {
                string key = BAUDCON_BITS.ElementAt(bits).Key;
                if (reg_value == (value & reg_value))
                {
                    BAUDCON_BITS[key] = true;
                }

                else
                {
                    BAUDCON_BITS[key] = false;
                }

                reg_value <<= 1;
            }
        }

        //Function sets register value and state of single bit in dictionary.
        public void BAUDCON_BIT_SET(string bitName, bool state)
        {
            // Example: setting BRG16 true ORs in 0x08, which makes Calculate_EUSART_V1 split the
            // divisor over SPBRG and SPBRGH.
            int reg_value = 0b00000001;
            for (var bits = 0; bits < BAUDCON_BITS.Count; bits++)
            {
                if (bitName == BAUDCON_BITS.ElementAt(bits).Key)
                {
                    if (state)
                    {
                        _BAUDCON |= reg_value;
                    }

                    else
                    {
                        _BAUDCON &= ~(reg_value);
                    }
                }
                reg_value <<= 1;
            }
            // Keeps the flag in step with _BAUDCON. An unknown name leaves the int unchanged and
            // is added as a new entry.
            BAUDCON_BITS[bitName] = state;
        }

        //Function returns description comment (written in dictionary)
        public string BAUDCON_BIT_COMMENT(string bitNameDescription)
        {
            string comment = "";
            // NONE2 and NONE5 have empty descriptions, so they give only the prefix and a line
            // break.
            if (BAUDCON_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                comment = FS + BAUDCON_BITS_COMMENTS[bitNameDescription] + CRLF;
            }
            return comment;
        }

        //Function returns state comment (according to dictionary values - TRUE/false AND relevant comment)
        public string BAUDCON_COMMENT(string bitNameState)
        {
            string comment = "";
            // Picks the TRUE or FALSE text from the bit's flag. The placeholder bits have empty
            // texts in both states.
            if (BAUDCON_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                bool result;
                BAUDCON_BITS.TryGetValue(bitNameState, out result);
                if (result)
                {
                    comment = FS + BAUDCON_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                }
                else
                {
                    comment = FS + BAUDCON_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
                }
            }
            return comment;
        }

        public string BAUDCON_CODE(string bitNameState)
        {
            string code = "";
            // Emits a one-bit assignment from the current flag, or an empty string for an unknown
            // name.
            if (BAUDCON_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (BAUDCON_BITS[bitNameState])
                {
                    code = bitNameState + " = 1;" + CRLF;
                }
                else
                {
                    code = bitNameState + " = 0;" + CRLF;
                }
            }
            return code;
        }

        #endregion

        #region SPBRGH
        //Returns code "SPBRGH = "
        public string SPBRGH_CODE()
        {
            // Used only when BRG16 is set, before the formatted high byte.
            return "SPBRGH = ";
        }

        //Returns code "SPBRGH register name"
        public string SPBRGH_COMMENT()
        {
            return FS + "SPBRGH: EUSART Baud Rate Generator Register High Byte" + CRLF;
        }

        //SPBRGH register in hex value.
        public int SPBRGH
        {
            get { return _SPBRGH; }
            // Stored as given, with no masking. Calculate_EUSART_V1 masks to one byte before it
            // assigns.
            set { _SPBRGH = value; }
        }
        #endregion
        #region SPBRG

        //Returns code "SPBRG = "
        public string SPBRG_CODE()
        {
            // Used in both divisor widths, before the formatted low byte.
            return "SPBRG = ";
        }

        //Returns code "SPBRG register name"
        public string SPBRG_COMMENT()
        {
            return FS + "SPBRG: EUSART Baud Rate Generator Register Low Byte" + CRLF;
        }

        //SPBRG register in hex value.
        public int SPBRG
        {
            get { return _SPBRG; }
            // Stored as given, with no masking and no bit flags.
            set { _SPBRG = value; }
        }
        #endregion

        #region Calculate
        /// <summary>
        /// Generates the setup text into EUSART_V1_CODE and also changes state: it forces SPEN on
        /// and, outside synchronous slave mode, overwrites registersBR, calculatedBR, errorBR,
        /// SPBRG and, with BRG16 set, SPBRGH. With byteBit false the output is one line per
        /// relevant bit. With byteBit true it is the baud section followed by whole-register
        /// assignments.
        /// </summary>
        public void Calculate_EUSART_V1(bool byteBit)
        {
            // CODE gathers the per-bit output. CODE_HEADING receives a copy of CODE taken just
            // after the baud register lines and is the base of the byteBit output.
            string CODE = "/////////////EUSART/////////////"+CRLF;
            CODE += "//NOTE : Set TRISx RX and TX bits"+CRLF;
            string CODE_HEADING = "";

            // SPEN is forced on before any flag is read, so both outputs enable the port and RCSTA
            // keeps bit 7 set after the call.
            RCSTA_BIT_SET("SPEN", true);
            
            // Synchronous slave mode (SYNC set, CSRC clear) takes its clock from the CK pin, so no
            // divisor is computed. SPBRG, SPBRGH and the baud fields keep their earlier values,
            // and CODE_HEADING stays empty, so byteBit output then starts at the BAUDCON section
            // without the banner.
            if (TXSTA_BITS["SYNC"]&!TXSTA_BITS["CSRC"])
            {
                CODE += "//Shift clock is supplied externally at the CK pin\r\n";

            }
            else
            {
                calculatedBR = 0;
                errorBR = 0;
                registersBR = 0;
                // Caps the divisor at 255 when BRG16 is clear. With BRG16 set, the cap is
                // int.MaxValue.
                int maxBR = BAUDCON_BITS["BRG16"] ? int.MaxValue : 0xFF;

                // The three branches cover every combination, so exactly one runs. Asynchronous
                // with BRG16 and BRGH both clear divides by 64. Asynchronous with exactly one of
                // them set divides by 16. Synchronous mode, or asynchronous with both set, divides
                // by 4.
                if (!TXSTA_BITS["SYNC"]&(!BAUDCON_BITS["BRG16"]&!TXSTA_BITS["BRGH"]))
                {
                    // n = round(Fosc / (64·rate) − 1), clamped to 0..maxBR. Math.Round rounds
                    // midpoints to even. Example: at 16 MHz and 9600, 25.04 rounds to 25, and
                    // 16000000 / (64·26) = 9615 after integer division. The lower clamp keeps n +
                    // 1 at least 1, so the rate division never divides by zero.
                    registersBR = Math.Min(maxBR, Math.Max(0, (int)Math.Round(MainOSC / (64*desiredBR) - 1)));
                    calculatedBR = ((int)MainOSC/(64*(registersBR+1)));
                }
                else if (!TXSTA_BITS["SYNC"]&((BAUDCON_BITS["BRG16"] == TXSTA_BITS["BRGH"])==false))
                {
                    // Example: BRG16 clear, BRGH set, 16 MHz, 9600: 16000000 / 153600 − 1 = 103.17
                    // rounds to 103, and the rate back is 16000000 / 1664 = 9615.
                    registersBR = Math.Min(maxBR, Math.Max(0, (int)Math.Round(MainOSC / (16 * desiredBR) - 1)));
                    calculatedBR = ((int)MainOSC / (16 * (registersBR + 1)));
                }
                else if (TXSTA_BITS["SYNC"]|((!TXSTA_BITS["SYNC"])&(BAUDCON_BITS["BRG16"])&(TXSTA_BITS["BRGH"])))
                {
                    // Example: BRG16 and BRGH set, 16 MHz, 9600: 415.67 rounds to 416, and the
                    // rate back is 16000000 / 1668 = 9592. In synchronous mode with BRG16 clear, a
                    // result above 255 is clamped to 255.
                    registersBR = Math.Min(maxBR, Math.Max(0, (int)Math.Round(MainOSC / (4 * desiredBR) - 1)));
                    calculatedBR = ((int)MainOSC / (4 * (registersBR + 1)));
                }
                CODE += "//Goal Baud Rate " + (int)desiredBR + "[bit/s]\r\n";
                CODE += "//Calculated Baud Rate " + calculatedBR + "[bit/s]\r\n";
                // Example: goal 9600 and result 9615 give −0.0015625, printed as "-0.16%". The
                // format uses the current culture's decimal separator.
                errorBR = (desiredBR-calculatedBR)/desiredBR;
                CODE += "//Error " + string.Format("{0:0.00}%", (errorBR*100))+ "\r\n";


                // The divisor is split into bytes. Example: n = 416 gives SPBRG = 0xA0 (160) and
                // SPBRGH = 0x01.
                if (BAUDCON_BITS["BRG16"])
                {
                    SPBRG = (registersBR & 0xff);
                    CODE += SPBRG_COMMENT() + SPBRG_CODE() + CodeConversion.CodeType(SPBRG);
                    SPBRGH = ((registersBR >> 8) & 0xff);
                    CODE += SPBRGH_COMMENT() + SPBRGH_CODE() + CodeConversion.CodeType(SPBRGH);
                    // The copy is taken before the BRG16 bit line, so the byteBit output carries
                    // BRG16 only inside the whole BAUDCON value.
                    CODE_HEADING = CODE;
                    CODE += BAUDCON_COMMENT("BRG16") + BAUDCON_CODE("BRG16");
                }
                else
                {
                    // In 8-bit mode only the low byte is kept; the register value was already
                    // limited to 255 when it was calculated.
                    SPBRG = (registersBR & 0xff);
                    CODE += SPBRG_COMMENT() + SPBRG_CODE() + CodeConversion.CodeType(SPBRG);
                    // Same copy point in 8-bit mode: banner, baud results and the SPBRG line.
                    CODE_HEADING = CODE;
                    CODE += BAUDCON_COMMENT("BRG16") + BAUDCON_CODE("BRG16");
                }
                // The BRGH line is written only in asynchronous mode. The synchronous divisor
                // above ignores BRGH.
                if (!TXSTA_BITS["SYNC"])
                {
                    CODE += TXSTA_COMMENT("BRGH") + TXSTA_CODE("BRGH");
                }

                
                
            }

            // These lines are written in every mode: SPEN first, then SYNC, and in synchronous
            // mode also the clock source and clock polarity bits.
            CODE += RCSTA_COMMENT("SPEN") + RCSTA_CODE("SPEN");
            CODE += TXSTA_COMMENT("SYNC") + TXSTA_CODE("SYNC");
            if(TXSTA_BITS["SYNC"])
            {
                CODE += TXSTA_COMMENT("CSRC") + TXSTA_CODE("CSRC");
                CODE += BAUDCON_COMMENT("SCKP") + BAUDCON_CODE("SCKP");
            }
            //Transmission configuration
            if (TXSTA_BITS["TXEN"])
            {
                // The transmit section appears only when TXEN is set. TX9D and TXREG are written
                // as commented placeholders for the user to fill in.
                CODE += CRLF + "//Transmission configuration :" + CRLF;

                CODE += TXSTA_COMMENT("TXEN") + TXSTA_CODE("TXEN");
                CODE += TXSTA_COMMENT("TX9") + TXSTA_CODE("TX9");
                if (TXSTA_BITS["TX9"])
                {
                    CODE += "//Please define address/data bit or a parity bit for TX9D" + CRLF + "//TX9D = X;" + CRLF;
                }

                CODE += "//Place your value in TXREG: EUSART TRANSMIT REGISTER" + CRLF;
                CODE += "//TXREG = X;" + CRLF;

                // A SENDB line is written only in asynchronous mode with SENDB already set. A
                // clear SENDB writes nothing.
                if(!TXSTA_BITS["SYNC"] & TXSTA_BITS["SENDB"])
                {
                    CODE += TXSTA_COMMENT("SENDB") + TXSTA_CODE("SENDB");
                }



            }

            //Reception configuration
            if (RCSTA_BITS["CREN"] | RCSTA_BITS["SREN"])
            {
                // The receive section appears when CREN or SREN is set. Its CREN line comes last,
                // after RX9, ADDEN, WUE and SREN.
                CODE += CRLF + "//Reception configuration :" + CRLF;
                CODE += RCSTA_COMMENT("RX9") + RCSTA_CODE("RX9");
                if (RCSTA_BITS["RX9"])
                {
                    CODE += "//Please read RX9D after reception along with RCREG" + CRLF + "//X = RX9D;" + CRLF;

                    // ADDEN is written only when 9-bit reception, asynchronous mode and a set
                    // ADDEN all hold.
                    if ((!TXSTA_BITS["SYNC"] & RCSTA_BITS["ADDEN"]))
                    {
                        CODE += RCSTA_COMMENT("ADDEN") + RCSTA_CODE("ADDEN");
                    }
                }
                if(BAUDCON_BITS["WUE"])
                {
                    CODE += BAUDCON_COMMENT("WUE") + BAUDCON_CODE("WUE");
                }
                // With CREN set, the SREN line is left out.
                if(!RCSTA_BITS["CREN"])
                {
                    CODE += RCSTA_COMMENT("SREN") + RCSTA_CODE("SREN");
                }
                CODE += RCSTA_COMMENT("CREN") + RCSTA_CODE("CREN");

                CODE += "//Read your value from RCREG: EUSART RECEIVE REGISTER" + CRLF;
                CODE += "//X = RCREG;" + CRLF;
            }

            // Synchronous mode with both transmit and receive enabled gets a note that the two
            // directions take turns.
            if ((RCSTA_BITS["CREN"] | RCSTA_BITS["SREN"])&(TXSTA_BITS["TXEN"])&(TXSTA_BITS["SYNC"]))
            {
                CODE += CRLF + "//----NOTE : Configured as a half-duplex synchronous system!" + CRLF+ "//----Transmission and reception do not occur at the same time" + CRLF+ "//----Set / Clear CREN (RCSTA<4>) or SREN (RCSTA<5>) by demand" + CRLF;
            }

            // Starts from the CODE_HEADING copy and appends whole-register assignments for
            // BAUDCON, TXSTA and RCSTA in that order, each formatted by CodeConversion.CodeType,
            // plus the same placeholder hints. The RCSTA value already includes SPEN from the
            // start of the call. The per-bit CODE is discarded in this mode.
            if(byteBit)
            {
                CODE_HEADING += BAUDCON_COMMENT();
                CODE_HEADING += BAUDCON_CODE() + CodeConversion.CodeType(BAUDCON);

                CODE_HEADING += CRLF + TXSTA_COMMENT();
                CODE_HEADING += TXSTA_CODE() + CodeConversion.CodeType(TXSTA);
                // Here the TX9D hint depends only on TX9. The per-bit output writes it only inside
                // the TXEN section.
                if (TXSTA_BITS["TX9"])
                {
                    CODE_HEADING += "//Please define address/data bit or a parity bit for TX9D" + CRLF + "//TX9D = X;" + CRLF;
                }
                if (TXSTA_BITS["TXEN"])
                {
                    CODE_HEADING += "//Place your value in TXREG: EUSART TRANSMIT REGISTER" + CRLF;
                    CODE_HEADING += "//TXREG = X;" + CRLF;
                }

                CODE_HEADING += CRLF + RCSTA_COMMENT();
                CODE_HEADING += RCSTA_CODE() + CodeConversion.CodeType(RCSTA);
                if (RCSTA_BITS["RX9"])
                {
                    CODE_HEADING += "//Please read RX9D after reception along with RCREG" + CRLF + "//X = RX9D;" + CRLF;
                }
                // The RCREG hint appears under the same CREN-or-SREN condition as the per-bit
                // receive section.
                if (RCSTA_BITS["CREN"] | RCSTA_BITS["SREN"])
                {

                    CODE_HEADING += "//Read your value from RCREG: EUSART RECEIVE REGISTER" + CRLF;
                    CODE_HEADING += "//X = RCREG;" + CRLF;
                }

                if ((RCSTA_BITS["CREN"] | RCSTA_BITS["SREN"]) & (TXSTA_BITS["TXEN"]) & (TXSTA_BITS["SYNC"]))
                {
                    CODE_HEADING += CRLF + "//----NOTE : Configured as a half-duplex synchronous system!" + CRLF + "//----Transmission and reception do not occur at the same time" + CRLF + "//----Set / Clear CREN (RCSTA<4>) or SREN (RCSTA<5>) by demand" + CRLF;
                }

                EUSART_V1_CODE = CODE_HEADING;
                
            }
            else
            {
                // Without byteBit the stored result is the per-bit text, including the baud
                // comments, the byte lines and each bit line.
                EUSART_V1_CODE = CODE;
            }
            
        }
        #endregion
    }
}
