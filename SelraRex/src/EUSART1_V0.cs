/*
 * Models the five EUSART1 registers of a microcontroller serial port and turns their settings into
 * C-style initialisation text. TXSTA1, RCSTA1 and BAUDCON1 are each held twice: as an int backing
 * field and as a name-to-bool dictionary whose i-th key stands for bit i. The property setters and
 * the *_BIT_SET methods keep those two copies in step. Companion dictionaries give each bit a
 * description and a set/clear meaning, and the *_COMMENT and *_CODE helpers turn one bit into a
 * "//" comment line and a "NAME = 0/1;" line. Calculate_EUSART1_V0 reads the bit dictionaries,
 * MainOSC and desiredBR, computes the baud rate generator value, and stores the finished text in
 * EUSART1_V0_CODE, either bit by bit or as whole register values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelraRex
{
    /// <summary>
    /// Instances keep state between calls: set MainOSC, desiredBR and the register bits first, then
    /// call Calculate_EUSART1_V0 and read EUSART1_V0_CODE.
    /// </summary>
    public class EUSART1_V0
    {
        /// <summary>
        /// Oscillator frequency used by the baud rate formulas; it must be in the same time unit as
        /// desiredBR (for example Hz with bit/s), because the two are divided directly.
        /// </summary>
        public double MainOSC;
        /// <summary>
        /// Only cleared by EUSART1_V0_CLEAR in this class; nothing here reads it.
        /// </summary>
        public bool INSCOPE;

        #region "DECLARATIONS"

        /// <summary>
        /// Line ending appended after every generated comment and code line.
        /// </summary>
        string CRLF = "\r\n";
        string SCCRLF = ";\r\n";
        /// <summary>
        /// Prefix that turns a description into a C line comment in the generated text.
        /// </summary>
        string FS = "//";

        /// <summary>
        /// Backing integers for the register values; the three control registers are mirrored bit
        /// by bit in the matching *_BITS dictionaries, while the two baud bytes are not.
        /// </summary>
        private int _TXSTA1;
        private int _RCSTA1;
        private int _BAUDCON1;
        private int _SPBRGH1;
        private int _SPBRG1;

        /// <summary>
        /// Result of the last Calculate_EUSART1_V0 call; empty until that method has run.
        /// </summary>
        public string EUSART1_V0_CODE = "";
        /// <summary>
        /// Baud rate achieved by registersBR, truncated to a whole number by integer division.
        /// </summary>
        private int calculatedBR;
        /// <summary>
        /// Relative error, computed as desired minus achieved divided by desired, and printed as a
        /// percentage.
        /// </summary>
        private double errorBR;
        /// <summary>
        /// Unsplit baud rate generator value, before it is divided into SPBRG1 and SPBRGH1.
        /// </summary>
        private int registersBR;

        /// <summary>
        /// Bit states of TXSTA1 in bit order: the first key is bit 0 (TX9D1) and the last is bit 7
        /// (CSRC1). The setters and TXSTA1_BIT_SET map bits by position, so reordering or inserting
        /// keys changes which bit each name controls.
        /// </summary>
        public Dictionary<string, bool> TXSTA1_BITS = new Dictionary<string, bool>()
        {
            {"TX9D1", false},
            {"TRMT1", false},
            {"BRGH1", false},
            {"SENDB1", false},
            {"SYNC1", false},
            {"TXEN1", false},
            {"TX91", false},
            {"CSRC1", false}
        };

        /// <summary>
        /// Description for each TXSTA1 bit; the *_COMMENT and *_CODE helpers also check its keys to
        /// decide whether a bit name is known.
        /// </summary>
        public Dictionary<string, string> TXSTA1_BITS_COMMENTS = new Dictionary<string, string>()
        {
            {"TX9D1", "9th bit of Transmit Data"},
            {"TRMT1", "Transmit Shift Register Status bit"},
            {"BRGH1", "High Baud Rate Select bit"},
            {"SENDB1", "Send Break Character bit"},
            {"SYNC1", "EUSART1 Mode Select bit"},
            {"TXEN1", "Transmit Enable bit"},
            {"TX91", "9-Bit Transmit Enable bit"},
            {"CSRC1", "Clock Source Select bit"}
        };

        /// <summary>
        /// Meaning shown when a bit is set; the empty TX9D1 entry yields a bare "//" line.
        /// </summary>
        public Dictionary<string, string> TXSTA1_BITS_COMMENTS_TRUE = new Dictionary<string, string>()
        {
            {"TX9D1", ""},
            {"TRMT1", "TSR empty"},
            {"BRGH1", "High speed"},
            {"SENDB1", "Send Sync Break on next transmission (cleared by hardware upon completion)"},
            {"SYNC1", "Synchronous mode"},
            {"TXEN1", "Transmit enabled"},
            {"TX91", "Selects 9-bit transmission"},
            {"CSRC1", "Master mode (clock generated internally from BRG)"}
        };

        public Dictionary<string, string> TXSTA1_BITS_COMMENTS_FALSE = new Dictionary<string, string>()
        {
            {"TX9D1", ""},
            {"TRMT1", "TSR full"},
            {"BRGH1", "Low speed"},
            {"SENDB1", "Sync Break transmission completed"},
            {"SYNC1", "Asynchronous mode"},
            {"TXEN1", "Transmit disabled"},
            {"TX91", "Selects 8-bit transmission"},
            {"CSRC1", "Slave mode (clock from external source)"}
        };

        /// <summary>
        /// Bit states of RCSTA1, from bit 0 (RX9D1) through bit 7 (SPEN1); positions matter in the
        /// same way as for TXSTA1_BITS.
        /// </summary>
        public Dictionary<string, bool> RCSTA1_BITS = new Dictionary<string, bool>()
        {
            {"RX9D1", false},
            {"OERR1", false},
            {"FERR1", false},
            {"ADDEN1", false},
            {"CREN1", false},
            {"SREN1", false},
            {"RX91", false},
            {"SPEN1", false}
        };

        public Dictionary<string, string> RCSTA1_BITS_COMMENTS = new Dictionary<string, string>()
        {
            {"RX9D1", "9th bit of Received Data" },
            {"OERR1", "Overrun Error bit" },
            {"FERR1", "Framing Error bit" },
            {"ADDEN1", "Address Detect Enable bit" },
            {"CREN1", "Continuous Receive Enable bit" },
            {"SREN1", "Single Receive Enable bit (cleared after reception is complete)" },
            {"RX91", "9-Bit Receive Enable bit" },
            {"SPEN1", "Serial Port Enable bit" }
        };

        public Dictionary<string, string> RCSTA1_BITS_COMMENTS_TRUE = new Dictionary<string, string>()
        {
            {"RX9D1", "" },
            {"OERR1", "Overrun error (can be cleared by clearing bit CREN)" },
            {"FERR1", "Framing error (can be updated by reading RCREG1 register and receiving next valid byte)" },
            {"ADDEN1", "Enables address detection, enables interrupt and loads the receive buffer when RSR<8> is set" },
            {"CREN1", "Enables receiver" },
            {"SREN1", "Enables single receive" },
            {"RX91", "Selects 9-bit reception" },
            {"SPEN1", "Serial port enabled (configures RX1/DT1 and TX1/CK1 pins as serial port pins)" }
        };

        public Dictionary<string, string> RCSTA1_BITS_COMMENTS_FALSE = new Dictionary<string, string>()
        {
            {"RX9D1", "" },
            {"OERR1", "No overrun error" },
            {"FERR1", "No framing error" },
            {"ADDEN1", "Disables address detection, all bytes are received and ninth bit can be used as parity bit" },
            {"CREN1", "Disables receiver" },
            {"SREN1", "Disables single receive" },
            {"RX91", "Selects 8-bit reception" },
            {"SPEN1", "Serial port disabled (held in Reset)" }
        };

        /// <summary>
        /// Bit states of BAUDCON1, from bit 0 (ABDEN1) to bit 7 (ABDOVF1); NONE2 holds the place of
        /// bit 2 so that the later names keep their positions.
        /// </summary>
        public Dictionary<string, bool> BAUDCON1_BITS = new Dictionary<string, bool>()
        {
            {"ABDEN1", false},
            {"WUE1", false},
            {"NONE2", false},
            {"BRG161", false},
            {"TXCKP1", false},
            {"RXDTP1", false},
            {"RCIDL1", false},
            {"ABDOVF1", false}
        };

        public Dictionary<string, string> BAUDCON1_BITS_COMMENTS = new Dictionary<string, string>()
        {
            {"ABDEN1", "Auto-Baud Detect Enable bit"},
            {"WUE1", "Wake-up Enable bit"},
            {"NONE2", "" },
            {"BRG161", "16-Bit Baud Rate Register Enable bit"},
            {"TXCKP1", "Clock and Data Polarity Select bit - Idle state"},
            {"RXDTP1", "Received Data Polarity Select bit"},
            {"RCIDL1", "Receive Operation Idle Status bit"},
            {"ABDOVF1", "Auto-Baud Acquisition Rollover Status bit"}
        };

        /// <summary>
        /// TXCKP1 has no text here or in the false table because its meaning depends on SYNC1;
        /// Calculate_EUSART1_V0 writes that line itself.
        /// </summary>
        public Dictionary<string, string> BAUDCON1_BITS_COMMENTS_TRUE = new Dictionary<string, string>()
        {
            {"ABDEN1", "Enable baud rate measurement on the next character"},
            {"WUE1", "EUSART1 will continue to sample the RX1 pin - interrupt generated on falling edge; bit cleared in hardware on following rising edge"},
            {"NONE2", ""},
            {"BRG161", "16-bit Baud Rate Generator - SPBRGH1 and SPBRG1"},
            {"TXCKP1", ""},
            {"RXDTP1", "RX1 data is inverted"},
            {"RCIDL1", "Receive operation is Idle"},
            {"ABDOVF1", "A BRG rollover has occurred during Auto-Baud Rate Detect mode (must be cleared in software)"}
        };

        public Dictionary<string, string> BAUDCON1_BITS_COMMENTS_FALSE = new Dictionary<string, string>()
        {
            {"ABDEN1", "Baud rate measurement disabled or completed"},
            {"WUE1", "RX1 pin not monitored or rising edge detected"},
            {"NONE2", ""},
            {"BRG161", "8-bit Baud Rate Generator - SPBRG1 only (Compatible mode), SPBRGH1 value ignored"},
            {"TXCKP1", ""},
            {"RXDTP1", "RX1 data is not inverted"},
            {"RCIDL1", "Receive operation is active"},
            {"ABDOVF1", "No BRG rollover has occurred"}
        };

        /// <summary>
        /// Target baud rate in bit/s used by Calculate_EUSART1_V0; it is also the divisor of the
        /// error figure.
        /// </summary>
        public double desiredBR;

        #endregion

        #region "CLEAR VARIABLES"
        /// <summary>
        /// Zeroes the five register values and INSCOPE. The bit dictionaries, MainOSC, desiredBR
        /// and EUSART1_V0_CODE are left as they are, so the dictionaries can disagree with the
        /// zeroed integers until a register property is assigned again.
        /// </summary>
        public void EUSART1_V0_CLEAR()
        {
            _TXSTA1 = 0;
            _RCSTA1 = 0;
            _BAUDCON1 = 0;
            _SPBRGH1 = 0;
            _SPBRG1 = 0;
            INSCOPE = false;
        }
        #endregion


        #region "TXSTA register"
        /// <summary>
        /// Left-hand side of a whole-register assignment; the caller appends the value text.
        /// </summary>
        public string TXSTA1_CODE()
        {
            return "TXSTA1 = ";
        }

        public string TXSTA1_COMMENT()
        {
            return FS + "TXSTA1: TRANSMIT STATUS AND CONTROL REGISTER" + CRLF;
        }

        /// <summary>
        /// Assigning the whole register also rewrites all eight entries of TXSTA1_BITS, replacing
        /// any state set earlier through TXSTA1_BIT_SET.
        /// </summary>
        public int TXSTA1
        {
            get
            {
                return _TXSTA1;
            }
            set
            {
                _TXSTA1 = value;
                TXSTA1_BITS_SET(value);
            }
        }

        /// <summary>
        /// Walks the dictionary with a one-bit mask that doubles at each step, so key i takes bit i
        /// of value. Example: 0x24 (0b00100100) sets BRGH1 (bit 2) and TXEN1 (bit 5) and clears the
        /// rest. Bits above bit 7 are ignored because the loop stops after eight keys.
        /// </summary>
        private void TXSTA1_BITS_SET(int value)
        {
            int temp = 0b1;
            for (int i = 0; i < TXSTA1_BITS.Count; i++)
            {
                var kei = TXSTA1_BITS.ElementAt(i).Key;
                if (temp == (value & temp))
                {
                    TXSTA1_BITS[kei] = true;
                }
                else
                {
                    TXSTA1_BITS[kei] = false;
                }
                temp = temp << 1;
            }
        }

        /// <summary>
        /// Finds the position of bitName to build its mask, then ORs the mask into the backing
        /// field or ANDs it out. The other seven bits keep their values and the dictionary is not
        /// decoded again. Example: setting TXEN1 on 0x04 gives 0x24.
        /// </summary>
        public void TXSTA1_BIT_SET(string bitName, bool state)
        {
            int temp = 0b1;
            for (int i = 0; i < TXSTA1_BITS.Count; i++)
            {
                if (bitName == TXSTA1_BITS.ElementAt(i).Key)
                {
                    if (state) { _TXSTA1 = (_TXSTA1 | (temp)); }
                    else { _TXSTA1 = (_TXSTA1 & ~(temp)); }
                }
                temp = temp << 1;
            }
            TXSTA1_BITS[bitName] = state;
        }

        /// <summary>
        /// Returns the generic description line for a bit, or an empty string for an unknown name.
        /// </summary>
        public string TXSTA1_BIT_COMMENT(string bitNameDescription)
        {
            string stmp = "";
            if (TXSTA1_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                stmp = FS + TXSTA1_BITS_COMMENTS[bitNameDescription] + CRLF;
            }
            return stmp;
        }

        /// <summary>
        /// Picks the true or false meaning from the current bit state; an unknown name gives an
        /// empty string.
        /// </summary>
        public string TXSTA1_COMMENT(string bitNameState)
        {
            string stmp = "";
            if (TXSTA1_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                bool btmp;
                TXSTA1_BITS.TryGetValue(bitNameState, out btmp);
                if (btmp) { stmp = FS + TXSTA1_BITS_COMMENTS_TRUE[bitNameState] + CRLF; }
                else { stmp = FS + TXSTA1_BITS_COMMENTS_FALSE[bitNameState] + CRLF; }
            }
            return stmp;
        }

        /// <summary>
        /// Emits a single-bit assignment such as "BRGH1 = 1;" from the current state, or nothing
        /// for an unknown name.
        /// </summary>
        public string TXSTA1_CODE(string bitNameState)
        {
            string stmp = "";
            if (TXSTA1_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (TXSTA1_BITS[bitNameState]) { stmp = bitNameState + " = 1;" + CRLF; }
                else { stmp = bitNameState + " = 0;" + CRLF; }
            }
            return stmp;
        }
        #endregion
        
        #region "RCSTA register"
        public string RCSTA1_CODE()
        {
            return "RCSTA1 = ";
        }

        public string RCSTA1_COMMENT()
        {
            return FS + "RCSTA1: RECEIVE STATUS AND CONTROL REGISTER" + CRLF;
        }

        /// <summary>
        /// As with TXSTA1, assigning the whole value overwrites every RCSTA1_BITS entry.
        /// </summary>
        public int RCSTA1
        {
            get
            {
                return _RCSTA1;
            }
            set
            {
                _RCSTA1 = value;
                RCSTA1_BITS_SET(value);
            }
        }

        /// <summary>
        /// Uses the same bit-by-position decoding as TXSTA1_BITS_SET. Example: 0x90 sets CREN1 (bit
        /// 4) and SPEN1 (bit 7).
        /// </summary>
        private void RCSTA1_BITS_SET(int value)
        {
            int temp = 0b1;
            for (int i = 0; i < RCSTA1_BITS.Count; i++)
            {
                var kei = RCSTA1_BITS.ElementAt(i).Key;
                if (temp == (value & temp))
                {
                    RCSTA1_BITS[kei] = true;
                }
                else
                {
                    RCSTA1_BITS[kei] = false;
                }
                temp = temp << 1;
            }
        }

        /// <summary>
        /// Changes one RCSTA1 bit in both the backing field and the dictionary;
        /// Calculate_EUSART1_V0 uses it to force SPEN1 on.
        /// </summary>
        public void RCSTA1_BIT_SET(string bitName, bool state)
        {
            int temp = 0b1;
            for (int i = 0; i < RCSTA1_BITS.Count; i++)
            {
                if (bitName == RCSTA1_BITS.ElementAt(i).Key)
                {
                    if (state) { _RCSTA1 = (_RCSTA1 | (temp)); }
                    else { _RCSTA1 = (_RCSTA1 & ~(temp)); }
                }
                temp = temp << 1;
            }
            RCSTA1_BITS[bitName] = state;
        }

        public string RCSTA1_BIT_COMMENT(string bitNameDescription)
        {
            string stmp = "";
            if (RCSTA1_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                stmp = FS + RCSTA1_BITS_COMMENTS[bitNameDescription] + CRLF;
            }
            return stmp;
        }

        public string RCSTA1_COMMENT(string bitNameState)
        {
            string stmp = "";
            if (RCSTA1_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                bool btmp = false;
                RCSTA1_BITS.TryGetValue(bitNameState, out btmp);
                if (btmp) { stmp = FS + RCSTA1_BITS_COMMENTS_TRUE[bitNameState] + CRLF; }
                else { stmp = FS + RCSTA1_BITS_COMMENTS_FALSE[bitNameState] + CRLF; }
            }
            return stmp;
        }

        public string RCSTA1_CODE(string bitNameState)
        {
            string stmp = "";
            if (RCSTA1_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (RCSTA1_BITS[bitNameState]) { stmp = bitNameState + " = 1;" + CRLF; }
                else { stmp = bitNameState + " = 0;" + CRLF; }
            }
            return stmp;
        }
        #endregion

        #region "BAUDCON register"
        public string BAUDCON1_CODE()
        {
            return "BAUDCON1 = ";
        }

        public string BAUDCON1_COMMENT()
        {
            return FS + "BAUDCON1: BAUD RATE CONTROL REGISTER" + CRLF;
        }

        /// <summary>
        /// Writing BAUDCON1 decodes all eight flags again, including the NONE2 placeholder.
        /// </summary>
        public int BAUDCON1
        {
            get
            {
                return _BAUDCON1;
            }
            set
            {
                _BAUDCON1 = value;
                BAUDCON1_BITS_SET(value);
            }
        }

        /// <summary>
        /// Example: 0x08 sets only BRG161 (bit 3), which selects the 16-bit generator in the baud
        /// calculation.
        /// </summary>
        private void BAUDCON1_BITS_SET(int value)
        {
            int temp = 0b1;
            for (int i = 0; i < BAUDCON1_BITS.Count; i++)
            {
                var kei = BAUDCON1_BITS.ElementAt(i).Key;
                if (temp == (value & temp))
                {
                    BAUDCON1_BITS[kei] = true;
                }
                else
                {
                    BAUDCON1_BITS[kei] = false;
                }
                temp = temp << 1;
            }
        }

        /// <summary>
        /// Same masking as TXSTA1_BIT_SET; the mask position comes from where bitName sits among
        /// the BAUDCON1_BITS keys.
        /// </summary>
        public void BAUDCON1_BIT_SET(string bitName, bool state)
        {
            int temp = 0b1;
            for (int i = 0; i < BAUDCON1_BITS.Count; i++)
            {
                if (bitName == BAUDCON1_BITS.ElementAt(i).Key)
                {
                    if (state) { _BAUDCON1 = (_BAUDCON1 | (temp)); }
                    else { _BAUDCON1 = (_BAUDCON1 & ~(temp)); }
                }
                temp = temp << 1;
            }
            BAUDCON1_BITS[bitName] = state;
        }

        public string BAUDCON1_BIT_COMMENT(string bitNameDescription)
        {
            string stmp = "";
            if (BAUDCON1_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                stmp = FS + BAUDCON1_BITS_COMMENTS[bitNameDescription] + CRLF;
            }
            return stmp;
        }

        public string BAUDCON1_COMMENT(string bitNameState)
        {
            string stmp = "";
            if (BAUDCON1_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                bool btmp;
                BAUDCON1_BITS.TryGetValue(bitNameState, out btmp);
                if (btmp) { stmp = FS + BAUDCON1_BITS_COMMENTS_TRUE[bitNameState] + CRLF; }
                else { stmp = FS + BAUDCON1_BITS_COMMENTS_FALSE[bitNameState] + CRLF; }
            }
            return stmp;
        }

        public string BAUDCON1_CODE(string bitNameState)
        {
            string stmp = "";
            if (BAUDCON1_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (BAUDCON1_BITS[bitNameState]) { stmp = bitNameState + " = 1;" + CRLF; }
                else { stmp = bitNameState + " = 0;" + CRLF; }
            }
            return stmp;
        }
        #endregion

        #region "SPBRGH register"
        public string SPBRGH1_CODE()
        {
            return "SPBRGH1 = ";
        }

        public string SPBRGH1_COMMENT()
        {
            return FS + "SPBRGH1: EUSART Baud Rate Generator Register High Byte" + CRLF;
        }

        /// <summary>
        /// Plain storage with no bit dictionary; Calculate_EUSART1_V0 writes it only in 16-bit
        /// mode, so in 8-bit mode it keeps whatever value it held before.
        /// </summary>
        public int SPBRGH1
        {
            get
            {
                return _SPBRGH1;
            }
            set
            {
                _SPBRGH1 = value;
            }
        }
        #endregion

        #region "SPBRG register"
        public string SPBRG1_CODE()
        {
            return "SPBRG1 = ";
        }

        public string SPBRG1_COMMENT()
        {
            return FS + "SPBRG1: EUSART1 Baud Rate Generator Register Low Byte" + CRLF;
        }

        /// <summary>
        /// Low byte of the generator value, written by Calculate_EUSART1_V0 in both 8-bit and
        /// 16-bit mode.
        /// </summary>
        public int SPBRG1
        {
            get
            {
                return _SPBRG1;
            }
            set
            {
                _SPBRG1 = value;
            }
        }
        #endregion

        #region "CODE"

        /// <summary>
        /// Builds the configuration text from the current bit states. byteBit selects the output
        /// form: true gives whole-register assignments for BAUDCON1, TXSTA1 and RCSTA1, and false
        /// gives one assignment per relevant bit with its meaning. Both forms share the baud rate
        /// section, and the result replaces EUSART1_V0_CODE.
        /// </summary>
        public void Calculate_EUSART1_V0(bool byteBit)
        {
            string sTemp1 = "/////////////EUSART/////////////" + CRLF;
            sTemp1 += "//NOTE : Set TRISx RX1 and TX1 bits" + CRLF;
            // Snapshot of the text up to and including the baud register assignments, which
            // becomes the start of the byte-wise output. It stays empty in synchronous slave mode,
            // where no baud rate is calculated.
            string BaudRegs = "";

            // SPEN1 is forced on before anything is emitted, so both outputs show the serial port
            // enabled and the byte-wise RCSTA1 value always includes bit 7 (0x80).
            RCSTA1_BIT_SET("SPEN1", true);

            // Synchronous slave mode takes its clock from the CK1 pin, so no baud rate generator
            // value is calculated.
            if (TXSTA1_BITS["SYNC1"] & !TXSTA1_BITS["CSRC1"])
            {
                sTemp1 += "//Shift clock is supplied externally at the CK1 pin" + CRLF;
            }
            else
            {
                calculatedBR = 0;
                errorBR = 0.0;
                registersBR = 0;
                // Upper limit for the register value: 255 with the 8-bit generator, and
                // int.MaxValue with the 16-bit one.
                int maxBR = BAUDCON1_BITS["BRG161"] ? int.MaxValue : 0xFF;

                // Divisor 64 applies only to asynchronous mode with both BRG161 and BRGH1 clear.
                // Example: MainOSC 16000000 and desiredBR 9600 give 16000000/614400 - 1 = 25.04,
                // rounded to 25, and 16000000/(64*26) = 9615 bit/s by integer division.
                if (!TXSTA1_BITS["SYNC1"] & !BAUDCON1_BITS["BRG161"] & !TXSTA1_BITS["BRGH1"])
                {
                    // The quotient is rounded to the nearest integer (Math.Round's default sends
                    // exact halves to the even value), then clamped to the range 0 to maxBR.
                    registersBR = Math.Min(maxBR, Math.Max(0, (int)Math.Round(MainOSC / (64 * desiredBR) - 1)));
                    calculatedBR = (int)MainOSC / (64 * (registersBR + 1));
                }
                else if (!TXSTA1_BITS["SYNC1"] & (BAUDCON1_BITS["BRG161"] ^ TXSTA1_BITS["BRGH1"]))
                {
                    // Divisor 16 covers asynchronous mode with exactly one of BRG161 and BRGH1
                    // set, which the XOR above selects.
                    registersBR = Math.Min(maxBR, Math.Max(0, (int)Math.Round(MainOSC / (16 * desiredBR) - 1)));
                    calculatedBR = (int)MainOSC / (16 * (registersBR + 1));
                }
                else if (TXSTA1_BITS["SYNC1"] | (!TXSTA1_BITS["SYNC1"] & BAUDCON1_BITS["BRG161"] & TXSTA1_BITS["BRGH1"]))
                {
                    // Divisor 4 covers every synchronous case that reaches here, plus asynchronous
                    // mode with both bits set; the three branches together cover all combinations.
                    // Example: 16000000 with desiredBR 9600 gives 416.67 - 1 = 415.67, rounded to
                    // 416, and 16000000/(4*417) = 9592 bit/s.
                    registersBR = Math.Min(maxBR, Math.Max(0, (int)Math.Round(MainOSC / (4 * desiredBR) - 1)));
                    calculatedBR = (int)MainOSC / (4 * (registersBR + 1));
                }
                sTemp1 += "//Goal Baud Rate " + (int)desiredBR + "[bit/s]" + CRLF;
                sTemp1 += "//Calculated Baud Rate " + calculatedBR + "[bit/s]" + CRLF;
                // Positive when the achieved rate is below the target. For 9600 against 9615 the
                // error is -15/9600 = -0.0015625, printed as -0.16%.
                errorBR = (desiredBR - calculatedBR) / desiredBR;
                sTemp1 += "//Error " + string.Format("{0:0.00}%", (errorBR * 100)) + CRLF;

                if (BAUDCON1_BITS["BRG161"])
                {
                    // The 16-bit value is split into two bytes. Example: 416 (0x1A0) gives SPBRG1
                    // = 0xA0 (160) and SPBRGH1 = 0x01.
                    SPBRG1 = registersBR & 0xFF;
                    sTemp1 += SPBRG1_COMMENT() + SPBRG1_CODE() + CodeConversion.CodeType(SPBRG1);
                    SPBRGH1 = (registersBR >> 8) & 0xFF;
                    sTemp1 += SPBRGH1_COMMENT() + SPBRGH1_CODE() + CodeConversion.CodeType(SPBRGH1);
                    // The snapshot is taken before the BRG161 line because the byte-wise output
                    // reports that bit through the whole BAUDCON1 value instead.
                    BaudRegs = sTemp1;
                    sTemp1 += BAUDCON1_COMMENT("BRG161") + BAUDCON1_CODE("BRG161");
                }
                else
                {
                    // In 8-bit mode only the low byte is kept; the register value was already
                    // limited to 255 when it was calculated.
                    SPBRG1 = registersBR & 0xFF;
                    sTemp1 += SPBRG1_COMMENT() + SPBRG1_CODE() + CodeConversion.CodeType(SPBRG1);
                    BaudRegs = sTemp1;
                    sTemp1 += BAUDCON1_COMMENT("BRG161") + BAUDCON1_CODE("BRG161");
                }
                // BRGH1 matters only in asynchronous mode, so its line is left out for synchronous
                // operation.
                if (!TXSTA1_BITS["SYNC1"])
                {
                    sTemp1 += TXSTA1_COMMENT("BRGH1") + TXSTA1_CODE("BRGH1");
                }
            }

            // From here on, sTemp1 collects text for the bit-by-bit output only; the byte-wise
            // output is assembled separately further down.
            sTemp1 += RCSTA1_COMMENT("SPEN1") + RCSTA1_CODE("SPEN1");
            sTemp1 += TXSTA1_COMMENT("SYNC1") + TXSTA1_CODE("SYNC1");
            // TXCKP1 sets the clock idle level in synchronous mode and the transmit idle level in
            // asynchronous mode, with opposite meanings for a set bit, so the text is written here
            // rather than taken from the tables.
            if (TXSTA1_BITS["SYNC1"])
            {
                sTemp1 += TXSTA1_COMMENT("CSRC1") + TXSTA1_CODE("CSRC1");
                if (BAUDCON1_BITS["TXCKP1"]) { sTemp1 += FS + "Idle state for clock (CK1) is a high level" + CRLF; }
                else { sTemp1 += FS + "Idle state for clock (CK1) is a low level" + CRLF; }
            }
            else if (BAUDCON1_BITS["TXCKP1"]) { sTemp1 += FS + "Idle state for transmit (TX1) is a low level" + CRLF; }
            else { sTemp1 += FS + "Idle state for transmit (TX1) is a high level" + CRLF; }
            // The TXCKP1 assignment is emitted in every case, whatever the mode.
            sTemp1 += BAUDCON1_CODE("TXCKP1");

            // Transmit lines appear only when TXEN1 is set; SENDB1 is emitted only in asynchronous
            // mode and only when it is set.
            if (TXSTA1_BITS["TXEN1"])
            {
                sTemp1 += CRLF + "//Transmission configuration :" + CRLF;
                sTemp1 += TXSTA1_COMMENT("TXEN1") + TXSTA1_CODE("TXEN1");
                sTemp1 += TXSTA1_COMMENT("TX91") + TXSTA1_CODE("TX91");
                // With 9-bit transmission, the ninth bit value is left to the user as a commented
                // placeholder.
                if (TXSTA1_BITS["TX91"])
                {
                    sTemp1 += "//Please define address/data bit or a parity bit for TX9D1" + CRLF + "//TX9D1 = X;" + CRLF;
                }
                sTemp1 += "//Place your value in TXREG1: EUSART1 TRANSMIT REGISTER" + CRLF + "//TXREG1 = X;" + CRLF;
                if (!TXSTA1_BITS["SYNC1"] & TXSTA1_BITS["SENDB1"])
                {
                    sTemp1 += TXSTA1_COMMENT("SENDB1") + TXSTA1_CODE("SENDB1");
                }
            }

            // Reception lines appear when either continuous or single receive is on.
            if (RCSTA1_BITS["CREN1"] | RCSTA1_BITS["SREN1"])
            {
                sTemp1 += CRLF + "//Reception configuration :" + CRLF;
                sTemp1 += RCSTA1_COMMENT("RX91") + RCSTA1_CODE("RX91");
                if (RCSTA1_BITS["RX91"])
                {
                    sTemp1 += "//Please read RX9D1 after reception along with RCREG1" + CRLF + "//X = RX9D1;" + CRLF;
                    // ADDEN1 is written only for asynchronous 9-bit reception, and only when it is
                    // set.
                    if (!TXSTA1_BITS["SYNC1"] & RCSTA1_BITS["ADDEN1"])
                    {
                        sTemp1 += RCSTA1_COMMENT("ADDEN1") + RCSTA1_CODE("ADDEN1");
                    }
                }
                if (BAUDCON1_BITS["RXDTP1"]) { sTemp1 += BAUDCON1_COMMENT("RXDTP1") + BAUDCON1_CODE("RXDTP1") + "//Validate integrity of the data in RCREG1" + CRLF; }
                if (BAUDCON1_BITS["WUE1"]) { sTemp1 += BAUDCON1_COMMENT("WUE1") + BAUDCON1_CODE("WUE1"); }
                // SREN1 is written only when CREN1 is clear; CREN1 is always written, after the
                // other receive settings.
                if (!RCSTA1_BITS["CREN1"]) { sTemp1 += RCSTA1_COMMENT("SREN1") + RCSTA1_CODE("SREN1"); }
                sTemp1 += RCSTA1_COMMENT("CREN1") + RCSTA1_CODE("CREN1");
                sTemp1 += "//Read your value from RCREG1: EUSART1 RECEIVE REGISTER" + CRLF + "//X = RCREG1;" + CRLF;
            }

            // Synchronous mode with both transmit and receive enabled gets a half-duplex note.
            if ((RCSTA1_BITS["CREN1"] | RCSTA1_BITS["SREN1"]) & TXSTA1_BITS["TXEN1"] & TXSTA1_BITS["SYNC1"])
            {
                sTemp1 += CRLF + "//----NOTE : Configured as a half-duplex synchronous system!" + CRLF + "//----Transmission and reception do not occur at the same time" + CRLF + "//----Set / Clear CREN (RCSTA1<4>) or SREN (RCSTA1<5>) by demand" + CRLF;
            }

            // The byte-wise output starts from the baud snapshot and adds whole register values,
            // so the per-bit lines in sTemp1 are dropped; the user hint lines are added again
            // under the same bit conditions.
            if (byteBit)
            {
                // Registers are emitted in the order BAUDCON1, TXSTA1, RCSTA1, each value
                // formatted by CodeConversion.CodeType.
                BaudRegs += BAUDCON1_COMMENT();
                BaudRegs += BAUDCON1_CODE() + CodeConversion.CodeType(BAUDCON1);
                BaudRegs += CRLF + TXSTA1_COMMENT();
                BaudRegs += TXSTA1_CODE() + CodeConversion.CodeType(TXSTA1);
                if (TXSTA1_BITS["TX91"])
                {
                    BaudRegs += "//Please define address/data bit or a parity bit for TX9D1" + CRLF + "//TX9D1 = X;" + CRLF;
                }
                if (TXSTA1_BITS["TXEN1"])
                {
                    BaudRegs += "//Place your value in TXREG1: EUSART1 TRANSMIT REGISTER" + CRLF + "//TXREG1 = X;" + CRLF;
                }
                BaudRegs += CRLF + RCSTA1_COMMENT();
                BaudRegs += RCSTA1_CODE() + CodeConversion.CodeType(RCSTA1);
                if (RCSTA1_BITS["RX91"])
                {
                    BaudRegs += "//Please read RX9D1 after reception along with RCREG1" + CRLF + "//X = RX9D1;" + CRLF;
                }
                if (BAUDCON1_BITS["RXDTP1"]) { BaudRegs += "//Validate integrity of the data in RCREG1" + CRLF; }
                if (RCSTA1_BITS["CREN1"] | RCSTA1_BITS["SREN1"])
                {
                    BaudRegs += "//Read your value from RCREG1: EUSART1 RECEIVE REGISTER" + CRLF + "//X = RCREG1;" + CRLF;
                }
                if ((RCSTA1_BITS["CREN1"] | RCSTA1_BITS["SREN1"]) & TXSTA1_BITS["TXEN1"] & TXSTA1_BITS["SYNC1"])
                {
                    BaudRegs += CRLF + "//----NOTE : Configured as a half-duplex synchronous system!" + CRLF + "//----Transmission and reception do not occur at the same time" + CRLF + "//----Set / Clear CREN (RCSTA1<4>) or SREN (RCSTA1<5>) by demand" + CRLF;
                }
                // Either branch overwrites EUSART1_V0_CODE, so only the text from the latest call
                // is kept.
                EUSART1_V0_CODE = BaudRegs;
                return;
            }
            else
            {
                EUSART1_V0_CODE = sTemp1;
            }
        }
        #endregion

    }
}
