/*
 * Models the transmit, receive and baud-rate control registers of an EUSART serial port plus the
 * two baud-rate generator bytes, and turns their settings into C-style setup text with explanatory
 * // comments. Each control register is held twice: as an int backing field and as a name-to-bool
 * dictionary whose entry position is the bit number. Assigning the int property rewrites every
 * flag, while the *_BIT_SET methods change one flag and patch the int. Small helpers build single
 * lines: a register header, a "NAME = " prefix, a bit description, a state-dependent explanation,
 * or "BIT = 0/1;". Calculate_EUSART_V0 combines the flags with MainOSC and desiredBR, derives the
 * generator value and its error, and stores either a bit-by-bit listing or whole-register
 * assignments in EUSART_V0_CODE, so callers set those inputs first and read EUSART_V0_CODE
 * afterwards.
 */
using System;
using System.Windows.Forms;

using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;

using System.Runtime.CompilerServices;
using System.DirectoryServices;
 

namespace SelraRex{
public class EUSART_V0 {

	#region  Fields
		/// <summary>
		/// Line ending appended after every generated comment or statement.
		/// </summary>
		private string CRLF = "\r\n";
		/// <summary>
		/// Ends generated statements, so "//TXREG = X" becomes "//TXREG = X;" on its own line.
		/// </summary>
		private string SCCRLF = ";\r\n";
		/// <summary>
		/// Prefix that turns generated text into a comment line in the output code.
		/// </summary>
		private string FS = "//";
		/// <summary>
		/// Oscillator frequency used as the dividend in every baud-rate formula in
		/// Calculate_EUSART_V0.
		/// </summary>
		public double MainOSC;
		
		/// <summary>
		/// Holds the text produced by the most recent Calculate_EUSART_V0 call.
		/// </summary>
		public string EUSART_V0_CODE = "";
		
		/// <summary>
		/// Only EUSART_V0_CLEAR touches this in the code here, setting it to false.
		/// </summary>
		public bool INSCOPE ;
		#region  TXSTA/Transmit Status and Control
		private int _TXSTA ;
		/// <summary>
		/// The order of entries fixes the bit positions: with the keys as listed, TX9D is bit 0
		/// (value 1) and CSRC is bit 7 (value 128).
		/// </summary>
		public Dictionary<string, bool> TXSTA_BITS = new Dictionary<string, bool> {
                    {"TX9D",false},{"TRMT",false},{"BRGH",false},{"SENDB",false},{"SYNC",false},{"TXEN",false},{"TX9",false},{"CSRC",false}
		};
		/// <summary>
		/// Every TXSTA helper checks names against this dictionary, so it also defines which bit
		/// names are accepted.
		/// </summary>
		public Dictionary<string, string> TXSTA_BITS_COMMENTS = new Dictionary<string, string> {
                    {"TX9D","9th bit of Transmit Data"},{"TRMT","Transmit Shift Register Status bit"},{"BRGH","High Baud Rate Select bit"},{"SENDB","Send Break Character bit"},{"SYNC","EUSART Mode Select bit"},{"TXEN","Transmit Enable bit"},{"TX9","9-Bit Transmit Enable bit"},{"CSRC","Clock Source Select bit"}
		};
		/// <summary>
		/// Text used when the bit is 1; TX9D has no fixed meaning, so its entry is empty and only
		/// "//" plus a line ending is produced.
		/// </summary>
		public Dictionary<string, string> TXSTA_BITS_COMMENTS_TRUE = new Dictionary<string, string> {
                    {"TX9D",""},{"TRMT","TSR empty"},{"BRGH","High speed"},{"SENDB","Send Sync Break on next transmission (cleared by hardware upon completion)"},{"SYNC","Synchronous mode"},{"TXEN","Transmit enabled"},{"TX9","Selects 9-bit transmission"},{"CSRC","Master mode (clock generated internally from BRG)"}
		};
		public Dictionary<string, string> TXSTA_BITS_COMMENTS_FALSE = new Dictionary<string, string> {
                    {"TX9D",""},{"TRMT","TSR full"},{"BRGH","Low speed"},{"SENDB","Sync Break transmission completed"},{"SYNC","Asynchronous mode"},{"TXEN","Transmit disabled"},{"TX9","Selects 8-bit transmission"},{"CSRC","Slave mode (clock from external source)"}
		};

		#endregion
		#region  RCSTA/Receive Status and Control
		private int _RCSTA ;
		/// <summary>
		/// Positions give RX9D bit 0 through SPEN bit 7, so CREN is bit 4 and SREN bit 5, as the
		/// half-duplex note later states.
		/// </summary>
		public Dictionary<string, bool> RCSTA_BITS = new Dictionary<string, bool> {
                    {"RX9D",false},{"OERR",false},{"FERR",false},{"ADDEN",false},{"CREN",false},{"SREN",false},{"RX9",false},{"SPEN",false}
		};
		public Dictionary<string, string> RCSTA_BITS_COMMENTS = new Dictionary<string, string> {
                    {"RX9D","9th bit of Received Data"},{"OERR","Overrun Error bit"},{"FERR","Framing Error bit"},{"ADDEN","Address Detect Enable bit"},{"CREN","Continuous Receive Enable bit"},{"SREN","Single Receive Enable bit (cleared after reception is complete)"},{"RX9","9-Bit Receive Enable bit"},{"SPEN","Serial Port Enable bit"}
		};
		public Dictionary<string, string> RCSTA_BITS_COMMENTS_TRUE = new Dictionary<string, string> {
                    {"RX9D",""},{"OERR","Overrun error (can be cleared by clearing bit CREN)"},{"FERR","Framing error (can be updated by reading RCREG register and receiving next valid byte)"},{"ADDEN","Enables address detection, enables interrupt and loads the receive buffer when RSR<8> is set"},{"CREN","Enables receiver"},{"SREN","Enables single receive"},{"RX9","Selects 9-bit reception"},{"SPEN","Serial port enabled (configures RX/DT and TX/CK pins as serial port pins)"}
		};
		public Dictionary<string, string> RCSTA_BITS_COMMENTS_FALSE = new Dictionary<string, string> {
                    {"RX9D",""},{"OERR","No overrun error"},{"FERR","No framing error"},{"ADDEN","Disables address detection, all bytes are received and ninth bit can be used as parity bit"},{"CREN","Disables receiver"},{"SREN","Disables single receive"},{"RX9","Selects 8-bit reception"},{"SPEN","Serial port disabled (held in Reset)"}
		};

		#endregion
		#region  BAUDCON Baud Rate Control
		private int _BAUDCON ;
		/// <summary>
		/// NONE2 fills position 2 so that BRG16 falls on bit 3 and the bits after it keep their
		/// places.
		/// </summary>
		public Dictionary<string, bool> BAUDCON_BITS = new Dictionary<string, bool> {
                    {"ABDEN",false},{"WUE",false},{"NONE2",false},{"BRG16",false},{"TXCKP",false},{"RXDTP",false},{"RCIDL",false},{"ABDOVF",false}
		};
		public Dictionary<string, string> BAUDCON_BITS_COMMENTS = new Dictionary<string, string> {
                    {"ABDEN","Auto-Baud Detect Enable bit"},{"WUE","Wake-up Enable bit"},{"NONE2",""},{"BRG16","16-Bit Baud Rate Register Enable bit"},{"TXCKP","Clock and Data Polarity Select bit - Idle state"},{"RXDTP","Received Data Polarity Select bit"},{"RCIDL","Receive Operation Idle Status bit"},{"ABDOVF","Auto-Baud Acquisition Rollover Status bit"}
		};
		public Dictionary<string, string> BAUDCON_BITS_COMMENTS_TRUE = new Dictionary<string, string> {
                    {"ABDEN","Enable baud rate measurement on the next character"},{"WUE","EUSART will continue to sample the RX pin - interrupt generated on falling edge; bit cleared in hardware on following rising edge"},{"NONE2",""},{"BRG16","16-bit Baud Rate Generator - SPBRGH and SPBRG"},{"TXCKP",""},{"RXDTP","RX data is inverted"},{"RCIDL","Receive operation is Idle"},{"ABDOVF","A BRG rollover has occurred during Auto-Baud Rate Detect mode (must be cleared in software)"}
		};
		public Dictionary<string, string> BAUDCON_BITS_COMMENTS_FALSE = new Dictionary<string, string> {
                    {"ABDEN","Baud rate measurement disabled or completed"},{"WUE","RX pin not monitored or rising edge detected"},{"NONE2",""},{"BRG16","8-bit Baud Rate Generator - SPBRG only (Compatible mode), SPBRGH value ignored"},{"TXCKP",""},{"RXDTP","RX data is not inverted"},{"RCIDL","Receive operation is active"},{"ABDOVF","No BRG rollover has occurred"}
		};
		private int _SPBRGH ;
		private int _SPBRG ;
		/// <summary>
		/// Target baud rate in bit/s, read by Calculate_EUSART_V0.
		/// </summary>
		public double desiredBR ;
		/// <summary>
		/// Baud rate actually produced by registersBR, truncated to a whole number.
		/// </summary>
		private int calculatedBR ;
		/// <summary>
		/// Relative difference (desired minus calculated) / desired; it is negative when the real
		/// rate is faster.
		/// </summary>
		private double errorBR ;
		/// <summary>
		/// Generator value before it is split into SPBRG and, in 16-bit mode, SPBRGH.
		/// </summary>
		private int registersBR ;
		#endregion

		#region  Subroutines/Functions
		
		/// <summary>
		/// Zeroes only the integer fields; the *_BITS dictionaries keep their old states until a
		/// register property is next assigned.
		/// </summary>
		public void EUSART_V0_CLEAR(){
			_TXSTA = 0;
			_RCSTA = 0;
			_BAUDCON = 0;
			_SPBRGH = 0;
			_SPBRG = 0;
			INSCOPE = false;
		}
		
		#region  TXSTA/Transmit Status and Control
		/// <summary>
		/// Only a prefix; callers append the formatted register value.
		/// </summary>
		public string TXSTA_CODE() {
			return "TXSTA = ";
		}
		public string TXSTA_COMMENT() {
			return FS + "TXSTA: TRANSMIT STATUS AND CONTROL REGISTER" + CRLF;
		}
		
		/// <summary>
		/// The setter keeps the int and TXSTA_BITS in step, so later name-based reads match the
		/// assigned value.
		/// </summary>
		public int TXSTA {
			get { return _TXSTA; }
			set {
				_TXSTA = value;
				TXSTA_BITS_SET(value);
			}
		}
		/// <summary>
		/// Walks the entries in order with a mask that doubles each step. Example: 36 (binary
		/// 00100100) sets BRGH (bit 2) and TXEN (bit 5) and clears the rest; bits above 7 remain in
		/// _TXSTA but have no entry.
		/// </summary>
		private void TXSTA_BITS_SET(int value) {
			int bit = 1;
			for (int i = 0; i <= (TXSTA_BITS.Count - 1); i++) {
				string name = TXSTA_BITS.ElementAt(i).Key;
				if (bit == (value & bit)) {
					TXSTA_BITS[name] = true;
				} else {
					TXSTA_BITS[name] = false;
				}
				bit = bit << 1;
			}
		}
		
		public void TXSTA_BIT_SET(string bitName, bool state) {
			int bit = 1;
			for (int i = 0; i <= (TXSTA_BITS.Count - 1); i++) {
				if (bitName == TXSTA_BITS.ElementAt(i).Key) {
					if (state) {
						_TXSTA = _TXSTA | bit;
					} else {
						_TXSTA = _TXSTA & ~bit;
					}
				}
				bit = bit << 1;
			}
			TXSTA_BITS[bitName] = state;
		}
		
		/// <summary>
		/// Returns "//description" for a known bit and an empty string otherwise, so callers can
		/// concatenate it without checks.
		/// </summary>
		public string TXSTA_BIT_COMMENT(string bitNameDescription) {
			string @return = "";
			if (TXSTA_BITS_COMMENTS.ContainsKey(bitNameDescription)) {
				@return = FS + TXSTA_BITS_COMMENTS[bitNameDescription] + CRLF;
			}
			return @return;
		}
		
		/// <summary>
		/// Chooses the true or false explanation from the bit's current state; an unknown name
		/// gives an empty string.
		/// </summary>
		public string TXSTA_COMMENT(string bitNameState) {
			string @return = "";
			if (TXSTA_BITS_COMMENTS.ContainsKey(bitNameState)) {
				bool state;
				TXSTA_BITS.TryGetValue(bitNameState, out state);
				if (state) {
					@return = FS + TXSTA_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
				} else {
					@return = FS + TXSTA_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
				}
			}
			return @return;
		}
		
		/// <summary>
		/// Emits a statement such as "BRGH = 1;" from the current flag; an unknown name gives an
		/// empty string.
		/// </summary>
		public string TXSTA_CODE(string bitNameState) {
			string @return = "";
			if (TXSTA_BITS_COMMENTS.ContainsKey(bitNameState)) {
				if (TXSTA_BITS[bitNameState]) {
					@return = bitNameState + " = 1;" + CRLF;
				} else {
					@return = bitNameState + " = 0;" + CRLF;
				}
			}
			return @return;
		}
		#endregion
		
		
		#region  RCSTA/Receive Status and Control
		/// <summary>
		/// The RCSTA helpers below follow the same scheme as TXSTA, using RCSTA_BITS and its text
		/// dictionaries.
		/// </summary>
		public string RCSTA_CODE() {
			return "RCSTA = ";
		}
		public string RCSTA_COMMENT() {
			return FS + "RCSTA: RECEIVE STATUS AND CONTROL REGISTER" + CRLF;
		}
		
		public int RCSTA {
			get { return _RCSTA; }
			set {
				_RCSTA = value;
				RCSTA_BITS_SET(value);
			}
		}
		/// <summary>
		/// Same mask walk as TXSTA_BITS_SET; for example, 144 (0x90) sets CREN (bit 4) and SPEN
		/// (bit 7).
		/// </summary>
		private void RCSTA_BITS_SET(int value) {
			int bit = 1;
			for (int i = 0; i <= (RCSTA_BITS.Count - 1); i++) {
				string name = RCSTA_BITS.ElementAt(i).Key;
				if (bit == (value & bit)) {
					RCSTA_BITS[name] = true;
				} else {
					RCSTA_BITS[name] = false;
				}
				bit = bit << 1;
			}
		}
		
		public void RCSTA_BIT_SET(string bitName, bool state) {
			int bit = 1;
			for (int i = 0; i <= (RCSTA_BITS.Count - 1); i++) {
				if (bitName == RCSTA_BITS.ElementAt(i).Key) {
					if (state) {
						_RCSTA = _RCSTA | bit;
					} else {
						_RCSTA = _RCSTA & ~bit;
					}
				}
				bit = bit << 1;
			}
			RCSTA_BITS[bitName] = state;
		}
		
		public string RCSTA_BIT_COMMENT(string bitNameDescription) {
			string @return = "";
			if (RCSTA_BITS_COMMENTS.ContainsKey(bitNameDescription)) {
				@return = FS + RCSTA_BITS_COMMENTS[bitNameDescription] + CRLF;
			}
			return @return;
		}
		
		public string RCSTA_COMMENT(string bitNameState) {
			string @return = "";
			if (RCSTA_BITS_COMMENTS.ContainsKey(bitNameState)) {
				bool state;
				RCSTA_BITS.TryGetValue(bitNameState, out state);
				if (state) {
					@return = FS + RCSTA_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
				} else {
					@return = FS + RCSTA_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
				}
			}
			return @return;
		}
		
		public string RCSTA_CODE(string bitNameState) {
			string @return = "";
			if (RCSTA_BITS_COMMENTS.ContainsKey(bitNameState)) {
				if (RCSTA_BITS[bitNameState]) {
					@return = bitNameState + " = 1;" + CRLF;
				} else {
					@return = bitNameState + " = 0;" + CRLF;
				}
			}
			return @return;
		}
		#endregion
		
		
		#region  BAUDCON Baud Rate Control
		/// <summary>
		/// The BAUDCON helpers follow the same scheme, using BAUDCON_BITS and its text
		/// dictionaries.
		/// </summary>
		public string BAUDCON_CODE() {
			return "BAUDCON = ";
		}
		public string BAUDCON_COMMENT() {
			return FS + "BAUDCON: BAUD RATE CONTROL REGISTER" + CRLF;
		}
		
		public int BAUDCON {
			get { return _BAUDCON; }
			set {
				_BAUDCON = value;
				BAUDCON_BITS_SET(value);
			}
		}
		/// <summary>
		/// Example: 8 sets only BRG16, because NONE2 takes position 2.
		/// </summary>
		private void BAUDCON_BITS_SET(int value) {
			int bit = 1;
			for (int i = 0; i <= (BAUDCON_BITS.Count - 1); i++) {
				string name = BAUDCON_BITS.ElementAt(i).Key;
				if (bit == (value & bit)) {
					BAUDCON_BITS[name] = true;
				} else {
					BAUDCON_BITS[name] = false;
				}
				bit = bit << 1;
			}
		}
		
		public void BAUDCON_BIT_SET(string bitName, bool state) {
			int bit = 1;
			for (int i = 0; i <= (BAUDCON_BITS.Count - 1); i++) {
				if (bitName == BAUDCON_BITS.ElementAt(i).Key) {
					if (state) {
						_BAUDCON = _BAUDCON | bit;
					} else {
						_BAUDCON = _BAUDCON & ~bit;
					}
				}
				bit = bit << 1;
			}
			BAUDCON_BITS[bitName] = state;
		}
		
		public string BAUDCON_BIT_COMMENT(string bitNameDescription) {
			string @return = "";
			if (BAUDCON_BITS_COMMENTS.ContainsKey(bitNameDescription)) {
				@return = FS + BAUDCON_BITS_COMMENTS[bitNameDescription] + CRLF;
			}
			return @return;
		}
		
		public string BAUDCON_COMMENT(string bitNameState) {
			string @return = "";
			if (BAUDCON_BITS_COMMENTS.ContainsKey(bitNameState)) {
				bool state;
				BAUDCON_BITS.TryGetValue(bitNameState, out state);
				if (state) {
					@return = FS + BAUDCON_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
				} else {
					@return = FS + BAUDCON_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
				}
			}
			return @return;
		}
		
		public string BAUDCON_CODE(string bitNameState) {
			string @return = "";
			if (BAUDCON_BITS_COMMENTS.ContainsKey(bitNameState)) {
				if (BAUDCON_BITS[bitNameState]) {
					@return = bitNameState + " = 1;" + CRLF;
				} else {
					@return = bitNameState + " = 0;" + CRLF;
				}
			}
			return @return;
		}
		
		/// <summary>
		/// The generator bytes are plain integers with no per-bit dictionaries.
		/// </summary>
		public string SPBRGH_CODE() {
			return "SPBRGH = ";
		}
		public string SPBRGH_COMMENT() {
			return FS + "SPBRGH: EUSART Baud Rate Generator Register High Byte" + CRLF;
		}
		
		public int SPBRGH {
			get { return _SPBRGH; }
			set { _SPBRGH = value; }
		}
		#endregion
		public string SPBRG_CODE() {
			return "SPBRG = ";
		}
		public string SPBRG_COMMENT() {
			return FS + "SPBRG: EUSART Baud Rate Generator Register Low Byte" + CRLF;
		}
		
		public int SPBRG {
			get { return _SPBRG; }
			set { _SPBRG = value; }
		}
		/// <summary>
		/// byteBit true stores whole-register assignments (BAUDCON, TXSTA, RCSTA); false stores a
		/// bit-by-bit listing. Both outputs start with the same header and generator-byte lines.
		/// </summary>
		public void Calculate_EUSART_V0(bool byteBit) {
			string CODETEMP = "/////////////EUSART/////////////" + CRLF;
			CODETEMP += "//NOTE : Set TRISx RX and TX bits" + CRLF;
			string BAUDCON_BYTE = "";
			// Forces SPEN on before anything is written, so both the RCSTA value and the "SPEN =
			// 1;" line include it.
			RCSTA_BIT_SET("SPEN", true);
				// A synchronous slave takes its clock from the CK pin, so no generator value is
				// computed. In that case BAUDCON_BYTE stays empty and the whole-register output
				// has no header or baud lines.
				if (TXSTA_BITS["SYNC"] & !TXSTA_BITS["CSRC"]) {
					CODETEMP += "//Shift clock is supplied externally at the CK pin" + CRLF;
				} else {
					calculatedBR = 0;
					errorBR = 0;
					registersBR = 0;
					// Ceiling for the clamp below: one byte in 8-bit mode, unbounded above in
					// 16-bit mode.
					int maxBR = BAUDCON_BITS["BRG16"] ? int.MaxValue : 0xFF;
					// Asynchronous with both BRG16 and BRGH clear uses divisor 64. Example:
					// MainOSC 16000000 and desiredBR 9600 give 16000000/614400 - 1 = 25.04,
					// rounded to 25, so calculatedBR = 16000000/1664 = 9615.
					if (!TXSTA_BITS["SYNC"] & !BAUDCON_BITS["BRG16"] & !TXSTA_BITS["BRGH"]) {
						// MainOSC and desiredBR must be positive; the result is kept within the
						// register range. Math.Round rounds halves to even, so 25.5
						// becomes 26 and 24.5 becomes 24.
						registersBR = Math.Min(maxBR, Math.Max(0, (int) Math.Round((MainOSC / (64 * desiredBR)) - 1)));
						// The cast applies to MainOSC alone, so the division is integer division
						// and truncates.
						calculatedBR = (int) MainOSC / (64 * (registersBR + 1));
					}
					else if (!TXSTA_BITS["SYNC"] & !(BAUDCON_BITS["BRG16"] == TXSTA_BITS["BRGH"])) {
						registersBR = Math.Min(maxBR, Math.Max(0, (int) Math.Round((MainOSC / (16 * desiredBR)) - 1)));
						calculatedBR = (int) MainOSC / (16 * (registersBR + 1));
					}
					else if (TXSTA_BITS["SYNC"] || (!TXSTA_BITS["SYNC"] & BAUDCON_BITS["BRG16"] & TXSTA_BITS["BRGH"])) {
						registersBR = Math.Min(maxBR, Math.Max(0, (int) Math.Round((MainOSC / (4 * desiredBR)) - 1)));
						calculatedBR = (int) MainOSC / (4 * (registersBR + 1));
					}
					CODETEMP = CODETEMP + "//Goal Baud Rate " + (int) desiredBR + "[bit/s]" + CRLF;
					CODETEMP = CODETEMP + "//Calculated Baud Rate " + calculatedBR + "[bit/s]" + CRLF;
					// For the 9600 example: (9600 - 9615)/9600 = -0.0015625, which is printed as
					// "-0.16%".
					errorBR = (desiredBR - calculatedBR) / desiredBR;
					CODETEMP = CODETEMP + "//Error " + string.Format("{0:0.00}%", errorBR * 100) + CRLF;
					// In 16-bit mode the value is split into a low byte (SPBRG) and the next byte
					// up (SPBRGH); for example, 1000 becomes 0xE8 and 0x03.
					if (BAUDCON_BITS["BRG16"]) {
						SPBRG = registersBR & (0xFF) ;
						CODETEMP = CODETEMP + SPBRG_COMMENT() + SPBRG_CODE() + CodeConversion.CodeType(SPBRG);
						SPBRGH = registersBR >> 8 & (0xFF) ; 
						CODETEMP = CODETEMP + SPBRGH_COMMENT() + SPBRGH_CODE() + CodeConversion.CodeType(SPBRGH);
						// Snapshot of the header and generator-byte lines, taken before any bit
						// lines, which the whole-register output continues from.
						BAUDCON_BYTE = CODETEMP;
						CODETEMP = CODETEMP + BAUDCON_COMMENT("BRG16") + BAUDCON_CODE("BRG16");
					} else {
						SPBRG = registersBR & (0xFF) ; 
						CODETEMP = CODETEMP + SPBRG_COMMENT() + SPBRG_CODE() + CodeConversion.CodeType(SPBRG);
						BAUDCON_BYTE = CODETEMP;
						CODETEMP = CODETEMP + BAUDCON_COMMENT("BRG16") + BAUDCON_CODE("BRG16");
					}
					// BRGH only affects asynchronous rates, so it is listed only in that mode.
					if (!TXSTA_BITS["SYNC"]) {
						CODETEMP = CODETEMP + TXSTA_COMMENT("BRGH") + TXSTA_CODE("BRGH");
					}
				}
				CODETEMP = CODETEMP + RCSTA_COMMENT("SPEN") + RCSTA_CODE("SPEN");
				CODETEMP = CODETEMP + TXSTA_COMMENT("SYNC") + TXSTA_CODE("SYNC");
				// TXCKP means opposite idle levels in the two modes: in synchronous mode, set
				// means the CK pin idles high; in asynchronous mode, set means the TX pin idles
				// low.
				if (TXSTA_BITS["SYNC"]) {
					CODETEMP = CODETEMP + TXSTA_COMMENT("CSRC") + TXSTA_CODE("CSRC");
					if (BAUDCON_BITS["TXCKP"]) {
						CODETEMP = CODETEMP + FS + "Idle state for clock (CK) is a high level" + CRLF;
					} else {
						CODETEMP = CODETEMP + FS + "Idle state for clock (CK) is a low level" + CRLF;
					}
				} else if (BAUDCON_BITS["TXCKP"]) {
					CODETEMP = CODETEMP + FS + "Idle state for transmit (TX) is a low level" + CRLF;
				} else {
					CODETEMP = CODETEMP + FS + "Idle state for transmit (TX) is a high level" + CRLF;
				}
			// The TXCKP line is emitted even when the baud calculation was skipped.
			CODETEMP += BAUDCON_CODE("TXCKP");
				// The transmit block appears only when TXEN is set; the TXREG lines are commented
				// placeholders for the user's code.
				if (TXSTA_BITS["TXEN"]) {
				CODETEMP = CODETEMP + CRLF + "//Transmission configuration :" + CRLF;
					CODETEMP = CODETEMP + TXSTA_COMMENT("TXEN") + TXSTA_CODE("TXEN");
					CODETEMP = CODETEMP + TXSTA_COMMENT("TX9") + TXSTA_CODE("TX9");
					if (TXSTA_BITS["TX9"]) {
						CODETEMP = CODETEMP + "//Please define address/data bit or a parity bit for TX9D" + CRLF + "//TX9D = X" + SCCRLF;
					}
					CODETEMP = CODETEMP + "//Place your value in TXREG: EUSART TRANSMIT REGISTER" + CRLF;
					CODETEMP = CODETEMP + "//TXREG = X" + SCCRLF;
					// A break character is listed only for asynchronous mode and only when SENDB
					// is already set.
					if (!TXSTA_BITS["SYNC"] & TXSTA_BITS["SENDB"]){
						CODETEMP = CODETEMP + TXSTA_COMMENT("SENDB") + TXSTA_CODE("SENDB");
					}
				}
				// The receive block appears when either continuous or single receive is enabled.
				if (RCSTA_BITS["CREN"] | RCSTA_BITS["SREN"]) {
					CODETEMP = CODETEMP + CRLF + "//Reception configuration :" + CRLF;
					CODETEMP = CODETEMP + RCSTA_COMMENT("RX9") + RCSTA_CODE("RX9");
					if (RCSTA_BITS["RX9"]) {
						CODETEMP = CODETEMP + "//Please read RX9D after reception along with RCREG" + CRLF + "//X = RX9D" + SCCRLF;
						// Address detection is listed only for asynchronous 9-bit reception.
						if (!TXSTA_BITS["SYNC"] & RCSTA_BITS["ADDEN"]) {
							CODETEMP = CODETEMP + RCSTA_COMMENT("ADDEN") + RCSTA_CODE("ADDEN");
						}
					}
					if (BAUDCON_BITS["RXDTP"]) {
						CODETEMP = CODETEMP + BAUDCON_COMMENT("RXDTP") + BAUDCON_CODE("RXDTP") + "//Validate integrity of the data in RCREG" + CRLF;
					}
					if (BAUDCON_BITS["WUE"]) {
						CODETEMP = CODETEMP + BAUDCON_COMMENT("WUE") + BAUDCON_CODE("WUE");
					}
					// SREN is listed only when CREN is off, since CREN alone then decides
					// reception.
					if (!RCSTA_BITS["CREN"]) {
						CODETEMP = CODETEMP + RCSTA_COMMENT("SREN") + RCSTA_CODE("SREN");
					}
					CODETEMP = CODETEMP + RCSTA_COMMENT("CREN") + RCSTA_CODE("CREN");
					CODETEMP = CODETEMP + "//Read your value from RCREG: EUSART RECEIVE REGISTER" + CRLF;
					CODETEMP = CODETEMP + "//X = RCREG" + SCCRLF;
				}
				// Synchronous mode with both directions enabled gets the half-duplex reminder.
				if ((RCSTA_BITS["CREN"] | RCSTA_BITS["SREN"]) & TXSTA_BITS["TXEN"] & TXSTA_BITS["SYNC"]) {
					CODETEMP = CODETEMP + CRLF+"//----NOTE : Configured as a half-duplex synchronous system!"+CRLF+
						"//----Transmission and reception do not occur at the same time"+CRLF+
						"//----Set / Clear CREN (RCSTA<4>) or SREN (RCSTA<5>) by demand"+CRLF;
				}
			// Builds on the snapshot: each register is written as one assignment of its full int
			// value, followed by the same usage hints in condensed form.
			if (byteBit) {
				BAUDCON_BYTE = BAUDCON_BYTE+BAUDCON_COMMENT();
				BAUDCON_BYTE = BAUDCON_BYTE + BAUDCON_CODE()+CodeConversion.CodeType(BAUDCON);
				BAUDCON_BYTE = BAUDCON_BYTE+CRLF+TXSTA_COMMENT();
				BAUDCON_BYTE = BAUDCON_BYTE+TXSTA_CODE()+CodeConversion.CodeType(TXSTA);
				if (TXSTA_BITS["TX9"]) {
					BAUDCON_BYTE = BAUDCON_BYTE+"//Please define address/data bit or a parity bit for TX9D"+CRLF+"//TX9D = X"+SCCRLF;
				}
				if (TXSTA_BITS["TXEN"]) {
					BAUDCON_BYTE = BAUDCON_BYTE+"//Place your value in TXREG: EUSART TRANSMIT REGISTER"+CRLF;
					BAUDCON_BYTE = BAUDCON_BYTE+"//TXREG = X" + SCCRLF;
				}
				BAUDCON_BYTE = BAUDCON_BYTE+CRLF+RCSTA_COMMENT();
				BAUDCON_BYTE = BAUDCON_BYTE+RCSTA_CODE()+CodeConversion.CodeType(RCSTA);
				if (RCSTA_BITS["RX9"]) {
					BAUDCON_BYTE = BAUDCON_BYTE+"//Please read RX9D after reception along with RCREG" + CRLF+"//X = RX9D" + SCCRLF;
				}
				if (BAUDCON_BITS["RXDTP"]) {
					BAUDCON_BYTE = BAUDCON_BYTE+"//Validate integrity of the data in RCREG" + CRLF;
				}
				if ((RCSTA_BITS["CREN"] | RCSTA_BITS["SREN"])) {
					BAUDCON_BYTE = BAUDCON_BYTE+"//Read your value from RCREG: EUSART RECEIVE REGISTER" + CRLF;
					BAUDCON_BYTE = BAUDCON_BYTE+"//X = RCREG" + SCCRLF;
				}
				if ((RCSTA_BITS["CREN"] | RCSTA_BITS["SREN"]) & TXSTA_BITS["TXEN"] & TXSTA_BITS["SYNC"]) {
					BAUDCON_BYTE = BAUDCON_BYTE+CRLF+"//----NOTE : Configured as a half-duplex synchronous system!"+CRLF+
					"//----Transmission and reception do not occur at the same time"+CRLF+
					"//----Set / Clear CREN (RCSTA<4>) or SREN (RCSTA<5>) by demand"+CRLF;
				}
				// Returns early so the bit-by-bit text is not written over the whole-register
				// result.
				EUSART_V0_CODE = BAUDCON_BYTE;
				return;
			}
				// Reached only when byteBit is false.
				EUSART_V0_CODE = CODETEMP;
		}
		#endregion
		#endregion
		
		
	}
}
