/*
 * Models the registers of a microcontroller serial port (EUSART2) and turns their settings into
 * C-like setup text with `//` explanations. Three control registers (TXSTA2, RCSTA2, BAUDCON2) are
 * each kept twice: as an integer and as a name-to-bool dictionary. Each key's position in its
 * dictionary initializer is its bit number. Setting a whole register through its property
 * refreshes the dictionary, while the *_BIT_SET methods update one bit in both views. Callers set
 * MainOSC, desiredBR and the bits, then call Calculate_EUSART2_V0. It reads those states, derives
 * the baud-rate divisor and SPBRG2/SPBRGH2, and stores the finished text in EUSART2_V0_CODE.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Resources;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using System.Linq;


using System.Security.AccessControl;
using EntityDATA;

namespace SelraRex
{
    public class EUSART2_V0
    {
        #region initial_value
        /// <summary>
        /// Text pieces reused by every generator method: CRLF ends each emitted line and FS starts
        /// a comment line in the output.
        /// </summary>
        string CRLF = "\r\n";
        string SCCRLF = ";\r\n";
        string FS = "//";
        #endregion

        #region parameters_value
        /// <summary>
        /// Clock frequency that the baud formulas divide; it must be set before
        /// Calculate_EUSART2_V0 runs.
        /// </summary>
        public double MainOSC;
        public bool INSCOPE;
        #endregion

        #region generated_code
        /// <summary>
        /// Result of the last Calculate_EUSART2_V0 call; each call replaces it completely.
        /// </summary>
        public string EUSART2_V0_CODE = "";

        /// <summary>
        /// Backing integer for TXSTA2; bit i corresponds to the i-th key of TXSTA2_BITS.
        /// </summary>
        private int _TXSTA2;

        private int _RCSTA2;

        private int _BAUDCON2;

        private int _SPBRGH2;

        private int _SPBRG2; 
        #endregion

        #region clear_register_value
        /// <summary>
        /// Zeroes the backing fields directly instead of going through the properties, so the bit
        /// dictionaries keep whatever states they held.
        /// </summary>
        public void EUSART2_V0_CLEAR()
        {
            _TXSTA2 = 0;

            _RCSTA2 = 0;

            _BAUDCON2 = 0;

            _SPBRGH2 = 0;

            _SPBRG2 = 0;

            INSCOPE = false;
        }
        #endregion

        #region TXSTA2_bits
        /// <summary>
        /// The key order is the bit order, from TX9D2 at bit 0 to CSRC2 at bit 7. Reordering or
        /// inserting keys changes which bit every name maps to in both TXSTA2_BITS_SET and
        /// TXSTA2_BIT_SET.
        /// </summary>
        public Dictionary<string, bool> TXSTA2_BITS = new Dictionary<string, bool>()
        {
            {"TX9D2", false},
            {"TRMT2", false},
            {"BRGH2", false},
            {"SENDB2", false},
            {"SYNC2", false},
            {"TXEN2", false},
            {"TX92", false},
            {"CSRC2", false}
        };

        /// <summary>
        /// Besides the descriptions, this dictionary's keys decide which names the comment and code
        /// helpers accept; any other name makes them return an empty string.
        /// </summary>
        public Dictionary<string, string> TXSTA2_BITS_COMMENTS = new Dictionary<string, string>()
        {
            {"TX9D2", "9th bit of Transmit Data"},
            {"TRMT2", "Transmit Shift Register Status bit"},
            {"BRGH2", "High Baud Rate Select bit"},
            {"SENDB2", "Send Break Character bit"},
            {"SYNC2", "EUSART2 Mode Select bit"},
            {"TXEN2", "Transmit Enable bit"},
            {"TX92", "9-Bit Transmit Enable bit"},
            {"CSRC2", "Clock Source Select bit"}
        };

        /// <summary>
        /// Wording used when a bit is set. An empty entry, as for TX9D2, still produces a bare `//`
        /// line.
        /// </summary>
        public Dictionary<string, string> TXSTA2_BITS_COMMENTS_TRUE = new Dictionary<string, string>()
        {
            {"TX9D2", ""},
            {"TRMT2", "TSR empty"},
            {"BRGH2", "High speed"},
            {"SENDB2", "Send Sync Break on next transmission (cleared by hardware upon completion)"},
            {"SYNC2", "Synchronous mode"},
            {"TXEN2", "Transmit enabled"},
            {"TX92", "Selects 9-bit transmission"},
            {"CSRC2", "Master mode (clock generated internally from BRG)"}
        };

        public Dictionary<string, string> TXSTA2_BITS_COMMENTS_FALSE = new Dictionary<string, string>()
        {
            {"TX9D2", ""},
            {"TRMT2", "TSR full"},
            {"BRGH2", "Low speed"},
            {"SENDB2", "Sync Break transmission completed"},
            {"SYNC2", "Asynchronous mode"},
            {"TXEN2", "Transmit disabled"},
            {"TX92", "Selects 8-bit transmission"},
            {"CSRC2", "Slave mode (clock from external source)"}
        };

        /// <summary>
        /// Only the left side of a whole-register assignment; callers append the formatted value
        /// after it.
        /// </summary>
        public string TXSTA2_CODE()
        {
            return "TXSTA2 = ";
        }

        public string TXSTA2_COMMENT()
        {
            return FS + "TXSTA2: TRANSMIT STATUS AND CONTROL REGISTER" + CRLF;
        }

        /// <summary>
        /// The setter decodes the new value into TXSTA2_BITS, so both views agree after any
        /// whole-register write.
        /// </summary>
        public int TXSTA2
        {
            get
            {
                return _TXSTA2;
            }
            set
            {
                _TXSTA2 = value;
                TXSTA2_BITS_SET(value);
            }
        }

        /// <summary>
        /// Walks the keys in order with a one-bit mask that doubles each pass. For example, 0x24
        /// sets BRGH2 (0x04) and TXEN2 (0x20) and clears the other six. Only as many low bits as
        /// there are keys are read, so bits above bit 7 are ignored.
        /// </summary>
        private void TXSTA2_BITS_SET(int value)
        {
            int v = 0x01;
            for (int i = 0; i < TXSTA2_BITS.Count; i++)
            {
                string Key = TXSTA2_BITS.ElementAt(i).Key;
                if (v == (value & v))
                {
                    TXSTA2_BITS[Key] = true;
                }
                else
                {
                    TXSTA2_BITS[Key] = false;
                }
                v = v << 1;
            }
        }

        /// <summary>
        /// Finds the key's index to get its mask, then ORs the mask in or clears it from the
        /// integer. For example, with _TXSTA2 = 0x20, setting BRGH2 true gives 0x24. A name that
        /// matches no key leaves the integer unchanged.
        /// </summary>
        public void TXSTA2_BIT_SET(string bitName, Boolean state)
        {
            int v = 0x01;
            for (int i = 0; i < TXSTA2_BITS.Count; i++)
            {
                if (bitName == TXSTA2_BITS.ElementAt(i).Key)
                {
                    if (state == true)
                    {
                        _TXSTA2 |= (v);
                    }
                    else
                    {
                        _TXSTA2 &= (~v);
                    }
                }
                v = v << 1;
            }
            // Updates the dictionary directly, so TXSTA2_BITS_SET does not have to re-decode the
            // whole register.
            TXSTA2_BITS[bitName] = state;
        }

        /// <summary>
        /// Returns the general description of one bit as a comment line, or "" when the name is not
        /// a known key.
        /// </summary>
        public string TXSTA2_BIT_COMMENT(string bitNameDescription)
        {
            string str = "";
            if (TXSTA2_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                str = FS + TXSTA2_BITS_COMMENTS[bitNameDescription] + CRLF;
            }
            return str;
        }

        /// <summary>
        /// Chooses the set or cleared wording from the bit's current dictionary state. For example,
        /// with BRGH2 true it returns `//High speed` plus CRLF.
        /// </summary>
        public string TXSTA2_COMMENT(string bitNameState)
        {
            string str = "";
            if (TXSTA2_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                Boolean state;
                TXSTA2_BITS.TryGetValue(bitNameState, out state);
                if (state == true)
                {
                    str = FS + TXSTA2_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                }
                else
                {
                    str = FS + TXSTA2_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
                }
            }
            return str;
        }

        /// <summary>
        /// Emits a single-bit assignment, such as `BRGH2 = 1;` plus CRLF, from the current
        /// dictionary state. Unknown names yield "".
        /// </summary>
        public string TXSTA2_CODE(string bitNameState)
        {
            string str = "";
            if (TXSTA2_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (TXSTA2_BITS[bitNameState] == true)
                {
                    str = bitNameState + " = 1;" + CRLF;
                }
                else
                {
                    str = bitNameState + " = 0;" + CRLF;
                }
            }
            return str;
        }
        #endregion

        #region RCSTA2_bits
        /// <summary>
        /// Bit order runs from RX9D2 at bit 0 to SPEN2 at bit 7. For example, 0x90 means CREN2 (bit
        /// 4) and SPEN2 (bit 7).
        /// </summary>
        public Dictionary<string, bool> RCSTA2_BITS = new Dictionary<string, bool>()
        {
            {"RX9D2", false},
            {"OERR2", false},
            {"FERR2", false},
            {"ADDEN2", false},
            {"CREN2", false},
            {"SREN2", false},
            {"RX92", false},
            {"SPEN2", false}
        };

        /// <summary>
        /// Doubles as the list of names that the RCSTA2 comment and code helpers accept.
        /// </summary>
        public Dictionary<string, string> RCSTA2_BITS_COMMENTS = new Dictionary<string, string>()
        {
            {"RX9D2", "9th bit of Received Data"},
            {"OERR2", "Overrun Error bit"},
            {"FERR2", "Framing Error bit"},
            {"ADDEN2", "Address Detect Enable bit"},
            {"CREN2", "Continuous Receive Enable bit"},
            {"SREN2", "Single Receive Enable bit (cleared after reception is complete)"},
            {"RX92", "9-Bit Receive Enable bit"},
            {"SPEN2", "Serial Port Enable bit"}
        };

        public Dictionary<string, string> RCSTA2_BITS_COMMENTS_TRUE = new Dictionary<string, string>()
        {
            {"RX9D2", ""},
            {"OERR2", "Overrun error (can be cleared by clearing bit CREN)"},
            {"FERR2", "Framing error (can be updated by reading RCREG2 register and receiving next valid byte)"},
            {"ADDEN2", "Enables address detection, enables interrupt and loads the receive buffer when RSR<8> is set"},
            {"CREN2", "Enables receiver"},
            {"SREN2", "Enables single receive"},
            {"RX92", "Selects 9-bit reception"},
            {"SPEN2", "Serial port enabled (configures RX2/DT2 and TX2/CK2 pins as serial port pins)"}
        };

        public Dictionary<string, string> RCSTA2_BITS_COMMENTS_FALSE = new Dictionary<string, string>()
        {
            {"RX9D2", ""},
            {"OERR2", "No overrun error"},
            {"FERR2", "No framing error"},
            {"ADDEN2", "Disables address detection, all bytes are received and ninth bit can be used as parity bit"},
            {"CREN2", "Disables receiver"},
            {"SREN2", "Disables single receive"},
            {"RX92", "Selects 8-bit reception"},
            {"SPEN2", "Serial port disabled (held in Reset)"}
        };

        public string RCSTA2_CODE()
        {
            return "RCSTA2 = ";
        }

        public string RCSTA2_COMMENT()
        {
            return FS + "RCSTA2: RECEIVE STATUS AND CONTROL REGISTER" + CRLF;
        }

        /// <summary>
        /// The setter re-decodes every RCSTA2_BITS entry from the written value.
        /// </summary>
        public int RCSTA2
        {
            get
            {
                return _RCSTA2;
            }
            set
            {
                _RCSTA2 = value;
                RCSTA2_BITS_SET(value);
            }
        }

        /// <summary>
        /// Same mask walk as TXSTA2_BITS_SET, applied to RCSTA2_BITS.
        /// </summary>
        private void RCSTA2_BITS_SET(int value)
        {
            int v = 0x01;
            for (int i = 0; i < RCSTA2_BITS.Count; i++)
            {
                string Key = RCSTA2_BITS.ElementAt(i).Key;
                if (v == (value & v))
                {
                    RCSTA2_BITS[Key] = true;
                }
                else
                {
                    RCSTA2_BITS[Key] = false;
                }
                v = v << 1;
            }
        }

        /// <summary>
        /// Same masking as TXSTA2_BIT_SET. Calculate_EUSART2_V0 uses it to force SPEN2 on in both
        /// the integer and the dictionary.
        /// </summary>
        public void RCSTA2_BIT_SET(string bitName, Boolean state)
        {
            int v = 0x01;
            for (int i = 0; i < RCSTA2_BITS.Count; i++)
            {
                if (bitName == RCSTA2_BITS.ElementAt(i).Key)
                {
                    if (state == true)
                    {
                        _RCSTA2 |= (v);
                    }
                    else
                    {
                        _RCSTA2 &= (~v);
                    }
                }
                v = v << 1;
            }
            RCSTA2_BITS[bitName] = state;
        }
        public string RCSTA2_BIT_COMMENT(string bitNameDescription)
        {
            string str = "";
            if (RCSTA2_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                str = FS + RCSTA2_BITS_COMMENTS[bitNameDescription] + CRLF;
            }
            return str;
        }

        /// <summary>
        /// Wording depends on the bit's current state in RCSTA2_BITS, so it must be called after
        /// the bits are set.
        /// </summary>
        public string RCSTA2_COMMENT(string bitNameState)
        {
            string str = "";
            if (RCSTA2_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                Boolean state;
                RCSTA2_BITS.TryGetValue(bitNameState, out state);
                if (state == true)
                {
                    str = FS + RCSTA2_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                }
                else
                {
                    str = FS + RCSTA2_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
                }
            }
            return str;
        }

        public string RCSTA2_CODE(string bitNameState)
        {
            string str = "";
            if (RCSTA2_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (RCSTA2_BITS[bitNameState] == true)
                {
                    str = bitNameState + " = 1;" + CRLF;
                }
                else
                {
                    str = bitNameState + " = 0;" + CRLF;
                }
            }
            return str;
        }
        #endregion

        #region BAUDCON2_bits
        /// <summary>
        /// Bit order runs from ABDEN2 at bit 0 to ABDOVF2 at bit 7. NONE2 holds bit 2, which keeps
        /// BRG162 at bit 3 and the later names in their positions; for example, 0x08 sets only
        /// BRG162.
        /// </summary>
        public Dictionary<string, bool> BAUDCON2_BITS = new Dictionary<string, bool>()
        {
            {"ABDEN2", false},
            {"WUE2", false},
            {"NONE2", false},
            {"BRG162", false},
            {"TXCKP2", false},
            {"RXDTP2", false},
            {"RCIDL2", false},
            {"ABDOVF2", false}
        };

        public Dictionary<string, string> BAUDCON2_BITS_COMMENTS = new Dictionary<string, string>()
        {
            {"ABDEN2", "Auto-Baud Detect Enable bit"},
            {"WUE2", "Wake-up Enable bit"},
            {"NONE2", ""},
            {"BRG162", "16-Bit Baud Rate Register Enable bit"},
            {"TXCKP2", "Clock and Data Polarity Select bit - Idle state"},
            {"RXDTP2", "Received Data Polarity Select bit"},
            {"RCIDL2", "Receive Operation Idle Status bit"},
            {"ABDOVF2", "Auto-Baud Acquisition Rollover Status bit"}
        };

        /// <summary>
        /// TXCKP2 has empty wording here, so Calculate_EUSART2_V0 writes its idle-level comment
        /// inline instead.
        /// </summary>
        public Dictionary<string, string> BAUDCON2_BITS_COMMENTS_TRUE = new Dictionary<string, string>()
        {
            {"ABDEN2", "Enable baud rate measurement on the next character"},
            {"WUE2", "EUSART2 will continue to sample the RX2 pin - interrupt generated on falling edge; bit cleared in hardware on following rising edge"},
            {"NONE2", ""},
            {"BRG162", "16-bit Baud Rate Generator - SPBRGH2 and SPBRG2"},
            {"TXCKP2", ""},
            {"RXDTP2", "RX2 data is inverted"},
            {"RCIDL2", "Receive operation is Idle"},
            {"ABDOVF2", "A BRG rollover has occurred during Auto-Baud Rate Detect mode (must be cleared in software)"}
        };

        public Dictionary<string, string> BAUDCON2_BITS_COMMENTS_FALSE = new Dictionary<string, string>()
        {
            {"ABDEN2", "Baud rate measurement disabled or completed"},
            {"WUE2", "RX2 pin not monitored or rising edge detected"},
            {"NONE2", ""},
            {"BRG162", "8-bit Baud Rate Generator - SPBRG2 only (Compatible mode), SPBRGH2 value ignored"},
            {"TXCKP2", ""},
            {"RXDTP2", "RX2 data is not inverted"},
            {"RCIDL2", "Receive operation is active"},
            {"ABDOVF2", "No BRG rollover has occurred"}
        };

        public string BAUDCON2_CODE()
        {
            return "BAUDCON2 = ";
        }

        public string BAUDCON2_COMMENT()
        {
            return FS + "BAUDCON2: BAUD RATE CONTROL REGISTER" + CRLF;
        }

        /// <summary>
        /// The setter keeps BAUDCON2_BITS in step with the integer.
        /// </summary>
        public int BAUDCON2
        {
            get
            {
                return _BAUDCON2;
            }
            set
            {
                _BAUDCON2 = value;
                BAUDCON2_BITS_SET(value);
            }
        }

        /// <summary>
        /// Same decoding as TXSTA2_BITS_SET, applied to BAUDCON2_BITS.
        /// </summary>
        private void BAUDCON2_BITS_SET(int value)
        {
            int v = 0x01;
            for (int i = 0; i < BAUDCON2_BITS.Count; i++)
            {
                string Key = BAUDCON2_BITS.ElementAt(i).Key;
                if (v == (value & v))
                {
                    BAUDCON2_BITS[Key] = true;
                }
                else
                {
                    BAUDCON2_BITS[Key] = false;
                }
                v = v << 1;
            }
        }

        /// <summary>
        /// Same masking as TXSTA2_BIT_SET, applied to _BAUDCON2.
        /// </summary>
        public void BAUDCON2_BIT_SET(string bitName, Boolean state)
        {
            int v = 0x01;
            for (int i = 0; i < BAUDCON2_BITS.Count; i++)
            {
                if (bitName == BAUDCON2_BITS.ElementAt(i).Key)
                {
                    if (state == true)
                    {
                        _BAUDCON2 |= (v);
                    }
                    else
                    {
                        _BAUDCON2 &= (~v);
                    }
                }
                v = v << 1;
            }
            BAUDCON2_BITS[bitName] = state;
        }
        public string BAUDCON2_BIT_COMMENT(string bitNameDescription)
        {
            string str = "";
            if (BAUDCON2_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                str = FS + BAUDCON2_BITS_COMMENTS[bitNameDescription] + CRLF;
            }
            return str;
        }

        /// <summary>
        /// Picks the set or cleared wording from BAUDCON2_BITS; NONE2 and TXCKP2 produce bare `//`
        /// lines.
        /// </summary>
        public string BAUDCON2_COMMENT(string bitNameState)
        {
            string str = "";
            if (BAUDCON2_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                Boolean state;
                BAUDCON2_BITS.TryGetValue(bitNameState, out state);
                if (state == true)
                {
                    str = FS + BAUDCON2_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                }
                else
                {
                    str = FS + BAUDCON2_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
                }
            }
            return str;
        }

        public string BAUDCON2_CODE(string bitNameState)
        {
            string str = "";
            if (BAUDCON2_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (BAUDCON2_BITS[bitNameState] == true)
                {
                    str = bitNameState + " = 1;" + CRLF;
                }
                else
                {
                    str = bitNameState + " = 0;" + CRLF;
                }
            }
            return str;

        }
        #endregion

        #region SPGHx2_bytes
        /// <summary>
        /// Unlike the control registers, the two baud-rate bytes are plain integers with no bit
        /// dictionary.
        /// </summary>
        public string SPBRGH2_CODE()
        {
            return "SPBRGH2 = ";
        }

        public string SPBRGH2_COMMENT()
        {
            return FS + "SPBRGH2: EUSART Baud Rate Generator Register High Byte" + CRLF;
        }

        /// <summary>
        /// Holds the high byte that Calculate_EUSART2_V0 derives; it is only assigned when BRG162
        /// is set.
        /// </summary>
        public int SPBRGH2
        {
            get
            {
                return _SPBRGH2;
            }
            set
            {
                _SPBRGH2 = value;
            }
        }

        public string SPBRG2_CODE()
        {
            return "SPBRG2 = ";
        }

        public string SPBRG2_COMMENT()
        {
            return FS + "SPBRG2: EUSART2 Baud Rate Generator Register Low Byte" + CRLF;
        }

        public int SPBRG2
        {
            get
            {
                return _SPBRG2;
            }
            set
            {
                _SPBRG2 = value;
            }
        }

        #endregion

        #region calculation_BR
        /// <summary>
        /// desiredBR is the caller's target rate; the three private fields are rebuilt by each
        /// calculation for the emitted information lines and byte values.
        /// </summary>
        public double desiredBR;
        private int calculatedBR;
        private double errorBR;
        private int registersBR;
        #endregion

        /// <summary>
        /// Builds the setup text from the current bit states. When byteBit is true, the output uses
        /// whole-register assignments; otherwise it uses one assignment per bit.
        /// </summary>
        public void Calculate_EUSART2_V0(bool byteBit)
        {
            // `up` collects the per-bit output; `down` later takes a snapshot of it as the start
            // of the whole-register output.
            string up = "/////////////EUSART/////////////" + CRLF;
            up += "//NOTE : Set TRISx RX2 and TX2 bits" + CRLF;
            string down = "";
            // Enables the serial port through RCSTA2_BIT_SET, so both output styles show SPEN2 as
            // set.
            RCSTA2_BIT_SET("SPEN2", true);

            // Synchronous mode with CSRC2 clear takes its clock from the CK2 pin, so no divisor is
            // computed and SPBRG2/SPBRGH2 are not emitted.
            if (TXSTA2_BITS["SYNC2"] & (!TXSTA2_BITS["CSRC2"]))
            {
                up += "//Shift clock is supplied externally at the CK2 pin" + CRLF;
            }
            else
            {
                // Clears results from any earlier call before the formulas refill them.
                calculatedBR = 0;
                errorBR = 0;
                registersBR = 0;
                // Without BRG162 the divisor must fit in SPBRG2 alone, so it is capped at 255;
                // with BRG162 it is not capped here.
                int maxBR = BAUDCON2_BITS["BRG162"] ? int.MaxValue : 0xFF;
                #region baud_rate_calculation

                //Calculation

                if (!TXSTA2_BITS["SYNC2"] & !BAUDCON2_BITS["BRG162"] & !TXSTA2_BITS["BRGH2"])
                {
                    // Asynchronous mode with BRG162 and BRGH2 both clear divides by 64. For
                    // example, with MainOSC 16000000 and a target of 9600: 16000000/(64*9600) - 1
                    // = 25.04, which rounds to 25. Results below 0 clamp to 0.
                    registersBR = Math.Min(maxBR, Math.Max(0, (int)Math.Round(MainOSC / (64 * desiredBR) - 1)));
                    // MainOSC is cast to int before dividing, so the division is integer and
                    // truncates. Continuing the example, 16000000/(64*26) gives 9615.
                    calculatedBR = (int)MainOSC / (64 * (registersBR + 1));
                }
                else if (!TXSTA2_BITS["SYNC2"] & (!(BAUDCON2_BITS["BRG162"] == TXSTA2_BITS["BRGH2"])))
                {
                    // Exactly one of BRG162 and BRGH2 set gives divisor 16. For example,
                    // 16000000/(16*9600) - 1 = 103.17 rounds to 103, and the rate comes out as
                    // 16000000/1664 = 9615.
                    registersBR = Math.Min(maxBR, Math.Max(0, (int)Math.Round(MainOSC / (16 * desiredBR) - 1)));
                    calculatedBR = (int)MainOSC / (16 * (registersBR + 1));
                }
                else if ((TXSTA2_BITS["SYNC2"]) | (!TXSTA2_BITS["SYNC2"] & BAUDCON2_BITS["BRG162"] & TXSTA2_BITS["BRGH2"]))
                {
                    // Synchronous master mode, or asynchronous mode with both BRG162 and BRGH2
                    // set, divides by 4. For example, 16000000/(4*9600) - 1 = 415.67 rounds to
                    // 416, and the rate comes out as 16000000/1668 = 9592.
                    registersBR = Math.Min(maxBR, Math.Max(0, (int)Math.Round(MainOSC / (4 * desiredBR) - 1)));
                    calculatedBR = (int)MainOSC / (4 * (registersBR + 1));
                }

                #endregion

                //Information
                up += "//Goal Baud Rate " + ((int)desiredBR).ToString() + "[bit/s]" + CRLF;
                up += "//Calculated Baud Rate " + calculatedBR.ToString() + "[bit/s]" + CRLF;
                // The error is positive when the achieved rate is below the target. For example,
                // 9592 against 9600 gives 0.00083, printed as 0.08%, while 9615 gives -0.16%.
                errorBR = (desiredBR - calculatedBR) / desiredBR;
                up += "//Error " + string.Format("{0:0.00}%", errorBR * 100) + CRLF;

                //Generation of code
                #region BAUDCON2_BRG162
                if (BAUDCON2_BITS["BRG162"])
                {
                    // Only the low eight bits reach SPBRG2. In 8-bit mode, the divisor is limited
                    // to 255 during the calculation, so the register matches calculatedBR.
                    SPBRG2 = registersBR & 0x00FF;
                    // The value text comes from CodeConversion.CodeType, which the byte-mode
                    // output also uses.
                    up += SPBRG2_COMMENT() + SPBRG2_CODE() + CodeConversion.CodeType(SPBRG2);
                    // The register value is split into bytes; for example, 416 (0x1A0) gives
                    // SPBRG2 0xA0 and SPBRGH2 1.
                    SPBRGH2 = (registersBR >> 8) & 0x00FF;
                    up += SPBRGH2_COMMENT() + SPBRGH2_CODE() + CodeConversion.CodeType(SPBRGH2);
                    // The snapshot is taken before the BRG162 bit line, so whole-register output
                    // sets BRG162 only through the BAUDCON2 value appended later.
                    down = up;
                    up += BAUDCON2_COMMENT("BRG162") + BAUDCON2_CODE("BRG162");
                }
                else
                {
                    // With BRG162 clear, the divisor is already capped at 255, so only SPBRG2 is
                    // emitted.
                    SPBRG2 = registersBR & 0x00FF;
                    up += SPBRG2_COMMENT() + SPBRG2_CODE() + CodeConversion.CodeType(SPBRG2);
                    down = up;
                    up += BAUDCON2_COMMENT("BRG162") + BAUDCON2_CODE("BRG162");
                }
                #endregion

                #region TXSTA2_BRGH2
                // BRGH2 is emitted only in asynchronous mode; in synchronous mode the divisor of 4
                // does not depend on it.
                if (!TXSTA2_BITS["SYNC2"])
                {
                    up += TXSTA2_COMMENT("BRGH2") + TXSTA2_CODE("BRGH2");
                }
                #endregion

            }

            #region TXSTA
            // From here on, lines go only to `up`; byte mode rebuilds the equivalent information
            // from whole register values.
            up += RCSTA2_COMMENT("SPEN2") + RCSTA2_CODE("SPEN2");
            up += TXSTA2_COMMENT("SYNC2") + TXSTA2_CODE("SYNC2");
            // TXCKP2 means clock idle level in synchronous mode and inverted TX2 idle level in
            // asynchronous mode, so the wording is chosen by SYNC2.
            if (TXSTA2_BITS["SYNC2"]==true)
            {
                up += TXSTA2_COMMENT("CSRC2") + TXSTA2_CODE("CSRC2");
                if (BAUDCON2_BITS["TXCKP2"] == true)
                {
                    up += FS + "Idle state for clock (CK2) is a high level" + CRLF;
                }
                else
                {
                    up += FS + "Idle state for clock (CK2) is a low level" + CRLF;
                }
            }
            else
            {
                if (BAUDCON2_BITS["TXCKP2"] == true)
                {
                    up += FS + "Idle state for transmit (TX2) is a low level" + CRLF;
                }
                else
                {
                    up += FS + "Idle state for transmit (TX2) is a high level" + CRLF;
                }
            }
            // TXCKP2's assignment is emitted in both modes, after the inline wording above.
            up += BAUDCON2_CODE("TXCKP2"); 
            #endregion

            #region transmission_configuration
            // The transmit block appears only when TXEN2 is set. SENDB2 is emitted only when it is
            // set and the mode is asynchronous.
            if (TXSTA2_BITS["TXEN2"] == true)
            {
                up += CRLF + "//Transmission configuration :" + CRLF;
                up += TXSTA2_COMMENT("TXEN2") + TXSTA2_CODE("TXEN2");
                up += TXSTA2_COMMENT("TX92") + TXSTA2_CODE("TX92");
                if (TXSTA2_BITS["TX92"] == true)
                {
                    up += "//Please define address/data bit or a parity bit for TX9D2" + CRLF + "//TX9D2 = X;" + CRLF;
                }
                up += "//Place your value in TXREG2: EUSART2 TRANSMIT REGISTER" + CRLF;
                up += "//TXREG2 = X;" + CRLF;
                if ((!TXSTA2_BITS["SYNC2"]) & TXSTA2_BITS["SENDB2"])
                {
                    up += TXSTA2_COMMENT("SENDB2") + TXSTA2_CODE("SENDB2");
                }
            } 
            #endregion

            #region reception_configuration
            // The receive block appears when either continuous or single receive is enabled.
            if (RCSTA2_BITS["CREN2"] | RCSTA2_BITS["SREN2"])
            {
                up += CRLF + "//Reception configuration :" + CRLF;
                up += RCSTA2_COMMENT("RX92") + RCSTA2_CODE("RX92");
                if (RCSTA2_BITS["RX92"] == true)
                {
                    up += "//Please read RX9D2 after reception along with RCREG2" + CRLF + "//X = RX9D2;" + CRLF;
                    // ADDEN2 is mentioned only for 9-bit asynchronous reception with address
                    // detection turned on.
                    if ((!TXSTA2_BITS["SYNC2"]) && (RCSTA2_BITS["ADDEN2"]))
                    {
                        up += RCSTA2_COMMENT("ADDEN2") + RCSTA2_CODE("ADDEN2");
                    }
                }
                if (BAUDCON2_BITS["RXDTP2"] == true)
                {
                    up += BAUDCON2_COMMENT("RXDTP2") + BAUDCON2_CODE("RXDTP2")
                        + "//Validate integrity of the data in RCREG2" + CRLF;
                }
                if (BAUDCON2_BITS["WUE2"] == true)
                {
                    up += BAUDCON2_COMMENT("WUE2") + BAUDCON2_CODE("WUE2");
                }
                // SREN2 is emitted only when CREN2 is clear; CREN2 is always emitted afterwards.
                if (!RCSTA2_BITS["CREN2"])
                {
                    up += RCSTA2_COMMENT("SREN2") + RCSTA2_CODE("SREN2");
                }
                up += RCSTA2_COMMENT("CREN2") + RCSTA2_CODE("CREN2");
                up += "//Read your value from RCREG2: EUSART2 RECEIVE REGISTER" + CRLF;
                up += "//X = RCREG2;" + CRLF;
            } 
            #endregion

            // Synchronous mode with both transmit and receive enabled gets a half-duplex note,
            // because the two directions share the link.
            if ((RCSTA2_BITS["CREN2"] | RCSTA2_BITS["SREN2"]) & TXSTA2_BITS["TXEN2"] & TXSTA2_BITS["SYNC2"])
            {
                up += CRLF + "//----NOTE : Configured as a half-duplex synchronous system!" +
                      CRLF + "//----Transmission and reception do not occur at the same time" +
                      CRLF + "//----Set / Clear CREN (RCSTA2<4>) or SREN (RCSTA2<5>) by demand" +
                      CRLF;
            }

            // Byte mode appends BAUDCON2, TXSTA2 and RCSTA2 as whole values after the baud-rate
            // snapshot, followed by the same usage reminders chosen by the same bit tests.
            if(byteBit==true)
            {
                down = down + BAUDCON2_COMMENT();
                down = down + BAUDCON2_CODE() + CodeConversion.CodeType(BAUDCON2);
                down = down + CRLF + TXSTA2_COMMENT();
                down = down + TXSTA2_CODE() + CodeConversion.CodeType(TXSTA2);
                if (TXSTA2_BITS["TX92"] == true)
                {
                    down += "//Please define address/data bit or a parity bit for TX9D2" +
                            CRLF + "//TX9D2 = X;" + CRLF;
                }
                if (TXSTA2_BITS["TXEN2"] == true)
                {
                    down = down + "//Place your value in TXREG2: EUSART2 TRANSMIT REGISTER" + CRLF;
                    down = down + "//TXREG2 = X;" + CRLF;
                }
                down = down + CRLF + RCSTA2_COMMENT();
                down = down + RCSTA2_CODE() + CodeConversion.CodeType(RCSTA2);
                if (RCSTA2_BITS["RX92"] == true)
                {
                    down += "//Please read RX9D2 after reception along with RCREG2" + CRLF + "//X = RX9D2;" + CRLF;
                }
                if (BAUDCON2_BITS["RXDTP2"] == true)
                {
                    down = down + "//Validate integrity of the data in RCREG2" + CRLF;
                }
                if (RCSTA2_BITS["CREN2"] | RCSTA2_BITS["SREN2"])
                {
                    down = down + "//Read your value from RCREG2: EUSART2 RECEIVE REGISTER" + CRLF;
                    down = down + "//X = RCREG2;" + CRLF;
                }
                if((RCSTA2_BITS["CREN2"] | RCSTA2_BITS["SREN2"]) & (TXSTA2_BITS["TXEN2"]) & (TXSTA2_BITS["SYNC2"]))
                {
                    down += CRLF + "//----NOTE : Configured as a half-duplex synchronous system!" +
                            CRLF + "//----Transmission and reception do not occur at the same time" +
                            CRLF + "//----Set / Clear CREN (RCSTA2<4>) or SREN (RCSTA2<5>) by demand" +
                            CRLF;
                }

                // Only one of the two texts is kept; `up` is discarded in byte mode.
                EUSART2_V0_CODE = down;
            }
            else
            {
                // Per-bit mode stores the full `up` text, including the lines that were built
                // after the `down` snapshot.
                EUSART2_V0_CODE = up;
            }
        }
    }
}
