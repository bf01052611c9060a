/*
 * Models the enhanced capture/compare/PWM module's registers CCP1CON, ECCP1DEL and ECCP1AS, plus
 * the CCPR1L/CCPR1H pair, and turns their values into a text listing of C-style assignments with
 * // comment lines. Each register's property setter stores the integer and then decodes its low
 * eight bits into a name-to-bool dictionary. The BIT_SET methods go the other way: they patch one
 * bit of the integer and its dictionary entry together. Comment helpers join selected flags into
 * keys such as "True_False" and look them up in description tables. Calculate_ECCP1_V1 chooses
 * capture, compare or PWM text from CCP1CON's low four bits and stores the result in
 * ECCP1_V1_CODE.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelraRex
{
	public class ECCP1_V1
	{
		/// <summary>
		/// Line ending appended after every generated comment or assignment line.
		/// </summary>
		private string CRLF  = "\r\n";
		private string SCCRLF  =";\r\n";
		/// <summary>
		/// Prefix that turns a generated line into a // comment in the output listing.
		/// </summary>
		private string FS = "//";
		
		public double MainOSC;
		
		public bool INSCOPE;
		
		/// <summary>
		/// Raw register values; the bit dictionaries below mirror the first three and are kept in
		/// step only by the property setters and the BIT_SET methods.
		/// </summary>
		private int _CCP1CON,
					_ECCP1DEL,
					_ECCP1AS,
					_CCPR1L,
					_CCPR1H;
		
		/// <summary>
		/// Output of Calculate_ECCP1_V1: the byte-wise or the bit-wise listing, depending on its
		/// argument.
		/// </summary>
		public string ECCP1_V1_CODE = "";
		
		/// <summary>
		/// Set by the caller and only printed, with two decimals, into the compare-mode header
		/// line; formatting follows the current culture's decimal separator.
		/// </summary>
		public double compareFrequency;
		
		/// <summary>
		/// Printed as the "PWM Period" header in the PWM listing, e.g. 250 becomes "250.00µs".
		/// </summary>
		public double pwmPeriod;
		
		public double pwmDutyCycle;
		
		/// <summary>
		/// Printed only when the half-bridge dead-band section is emitted.
		/// </summary>
		public double pwmDeadBandDelay;
		
		/// <summary>
		/// Keyed by CCP1M3, CCP1M2, CCP1M1 and CCP1M0 (most significant first), each written as
		/// bool.ToString(), so the key text must match "True"/"False" exactly. For example, CCP1CON
		/// low nibble 0101 gives "False_True_False_True".
		/// </summary>
		public Dictionary<string, string> CCP1CON_CCP1M3_CCP1M2_CCP1M1_CCP1M0 =
			new Dictionary<string, string>() {
			{ "True_True_True_True" , "PWM mode, P1A, P1C active-low; P1B, P1D active-low"},
			{ "True_True_True_False" , "PWM mode, P1A, P1C active-low; P1B, P1D active-high"},
			{ "True_True_False_True" , "PWM mode, P1A, P1C active-high; P1B, P1D active-low"},
			{ "True_True_False_False" , "PWM mode, P1A, P1C active-high; P1B, P1D active-high"},
			{ "True_False_True_True" , "Compare mode, trigger special event (ECCP resets Timer1 or Timer3, sets CCP1IF bit)"},
			{ "True_False_True_False" , "Compare mode, generate software interrupt only; CCP1 pin reverts to I/O state"},
			{ "True_False_False_True" , "Compare mode, initialize CCP1 pin high; clear output on compare match (set CCP1IF)"},
			{ "True_False_False_False" , "Compare mode, initialize CCP1 pin low; set output on compare match (set CCP1IF)"},
			{ "False_True_True_True" , "Capture mode, every 16th rising edge"},
			{ "False_True_True_False" , "Capture mode, every 4th rising edge"},
			{ "False_True_False_True" , "Capture mode, every rising edge"},
			{ "False_True_False_False" , "Capture mode, every falling edge"},
			{ "False_False_True_True" , "Capture mode"},
			{ "False_False_True_False" , "Compare mode, toggle output on match"},
			{ "False_False_False_True" , "Reserved"},
			{ "False_False_False_False" , "Capture/Compare/PWM off (resets ECCP module)"}
		};
		
		/// <summary>
		/// Keyed by P1M1 then P1M0. It is only consulted in the PWM branch of Calculate_ECCP1_V1.
		/// </summary>
		public Dictionary<string, string> CCP1CON_P1M1_P1M0 =
			new Dictionary<string, string>() {
			{ "True_True" , "Full-bridge output reverse, P1B modulated; P1C active; P1A, P1D inactive"},
			{ "True_False" , "Half-bridge output, P1A, P1B modulated with dead-band control; P1C, P1D assigned as port pins"},
			{ "False_True" , "Full-bridge output forward, P1D modulated; P1A active; P1B, P1C inactive"},
			{ "False_False" , "Single output, P1A modulated; P1B, P1C, P1D assigned as port pins"}
		};
		
		public Dictionary<string, string> CCP1CON_DC1B1_DC1B0 =
			new Dictionary<string, string>() {
			{ "True_True" , ""},
			{ "True_False" , ""},
			{ "False_True" , ""},
			{ "False_False" , ""}
		};
		
		/// <summary>
		/// The enumeration position of each key is its bit weight in CCP1CON: the i-th key gets 1
		/// &lt;&lt; i. The keys are therefore listed from bit 0 (CCP1M0, weight 1) up to bit 7
		/// (P1M1, weight 128), and reordering them changes the decoding.
		/// </summary>
		public Dictionary<string, bool> CCP1CON_BITS = 
			new Dictionary<string, bool>() {
				{ "CCP1M0" , false},
				{ "CCP1M1" , false},
				{ "CCP1M2" , false},
				{ "CCP1M3" , false},
				{ "DC1B0" , false},
				{ "DC1B1" , false},
				{ "P1M0" , false},
				{ "P1M1" , false}
			};
		
		/// <summary>
		/// One description per bit. It is emitted by CCP1CON_BIT_COMMENT, and its keys also decide
		/// which names CCP1CON_COMMENT(string) and CCP1CON_CODE(string) accept.
		/// </summary>
		public Dictionary<string, string> CCP1CON_BITS_COMMENTS = 
			new Dictionary<string, string>() {
				{ "CCP1M0" , "Enhanced CCP Mode Select bits"},
				{ "CCP1M1" , "Enhanced CCP Mode Select bits"},
				{ "CCP1M2" , "Enhanced CCP Mode Select bits"},
				{ "CCP1M3" , "Enhanced CCP Mode Select bits"},
				{ "DC1B0" , "PWM Duty Cycle bit 0"},
				{ "DC1B1" , "PWM Duty Cycle bit 1"},
				{ "P1M0" , "Enhanced PWM Output Configuration bits"},
				{ "P1M1" , "Enhanced PWM Output Configuration bits"}
			};
		
		/// <summary>
		/// State texts chosen by CCP1CON_COMMENT(string) when the named bit is set; the FALSE table
		/// below is used when it is clear.
		/// </summary>
		public Dictionary<string, string> CCP1CON_BITS_COMMENTS_TRUE = 
			new Dictionary<string, string>() {
				{ "CCP1M0" , ""},
				{ "CCP1M1" , ""},
				{ "CCP1M2" , ""},
				{ "CCP1M3" , ""},
				{ "DC1B0" , ""},
				{ "DC1B1" , ""},
				{ "P1M0" , ""},
				{ "P1M1" , ""}
			};
		
		public Dictionary<string, string> CCP1CON_BITS_COMMENTS_FALSE = 
			new Dictionary<string, string>() {
				{ "CCP1M0" , ""},
				{ "CCP1M1" , ""},
				{ "CCP1M2" , ""},
				{ "CCP1M3" , ""},
				{ "DC1B0" , ""},
				{ "DC1B1" , ""},
				{ "P1M0" , ""},
				{ "P1M1" , ""}
			};
		
		/// <summary>
		/// Bit order for ECCP1DEL: P1DC0 through P1DC6 carry weights 1 to 64, and P1RSEN carries
		/// 128.
		/// </summary>
		public Dictionary<string, bool> ECCP1DEL_BITS = 
			new Dictionary<string, bool>() {
				{ "P1DC0" , false},
				{ "P1DC1" , false},
				{ "P1DC2" , false},
				{ "P1DC3" , false},
				{ "P1DC4" , false},
				{ "P1DC5" , false},
				{ "P1DC6" , false},
				{ "P1RSEN" , false}
			};
		
		public Dictionary<string, string> ECCP1DEL_BITS_COMMENTS = 
			new Dictionary<string, string>() {
				{ "P1DC0" , "PWM Delay Count bits"},
				{ "P1DC1" , "PWM Delay Count bits"},
				{ "P1DC2" , "PWM Delay Count bits"},
				{ "P1DC3" , "PWM Delay Count bits"},
				{ "P1DC4" , "PWM Delay Count bits"},
				{ "P1DC5" , "PWM Delay Count bits"},
				{ "P1DC6" , "PWM Delay Count bits"},
				{ "P1RSEN" , "PWM Restart Enable bit"}
			};
		
		/// <summary>
		/// Only P1RSEN has distinct set/clear texts here and in the FALSE table; the delay-count
		/// bits are described together through ECCP1DEL_BITS_COMMENTS.
		/// </summary>
		public Dictionary<string, string> ECCP1DEL_BITS_COMMENTS_TRUE = 
			new Dictionary<string, string>() {
				{ "P1DC0" , "" },
				{ "P1DC1" , "" },
				{ "P1DC2" , "" },
				{ "P1DC3" , "" },
				{ "P1DC4" , "" },
				{ "P1DC5" , "" },
				{ "P1DC6" , "" },
				{ "P1RSEN" , "Upon auto-shutdown, the ECCP1ASE bit clears automatically once the shutdown event goes away; the PWM restarts automatically"}
			};
		
		public Dictionary<string, string> ECCP1DEL_BITS_COMMENTS_FALSE = 
			new Dictionary<string, string>() {
				{ "P1DC0" , "" },
				{ "P1DC1" , "" },
				{ "P1DC2" , "" },
				{ "P1DC3" , "" },
				{ "P1DC4" , "" },
				{ "P1DC5" , "" },
				{ "P1DC6" , "" },
				{ "P1RSEN" , "Upon auto-shutdown, ECCP1ASE must be cleared in software to restart the PWM"}
			};
		
		/// <summary>
		/// Keyed by ECCP1AS2, ECCP1AS1 and ECCP1AS0 in that order, for example "True_False_False"
		/// for FLT0 only.
		/// </summary>
		public Dictionary<string, string> ECCP1AS_ECCP1AS2_ECCP1AS1_ECCP1AS0 =
			new Dictionary<string, string>() {
			{ "True_True_True" , "FLT0 or Comparator 1 or Comparator 2"},
			{ "True_True_False" , "FLT0 or Comparator 2"},
			{ "True_False_True" , "FLT0 or Comparator 1"},
			{ "True_False_False" , "FLT0"},
			{ "False_True_True" , "Either Comparator 1 or 2"},
			{ "False_True_False" , "Comparator 2 output"},
			{ "False_False_True" , "Comparator 1 output"},
			{ "False_False_False" , "Auto-shutdown is disabled"}
		};
		
		/// <summary>
		/// The two keys with PSS1BD1 set share one text, so PSS1BD0 only matters when PSS1BD1 is
		/// clear.
		/// </summary>
		public Dictionary<string, string> ECCP1AS_PSS1BD1_PSS1BD0 =
			new Dictionary<string, string>() {
			{ "True_True" , "Pins B and D tri-state"},
			{ "True_False" , "Pins B and D tri-state"},
			{ "False_True" , "Drive Pins B and D to '1'"},
			{ "False_False" , "Drive Pins B and D to '0'"}
		};
		
		public Dictionary<string, string> ECCP1AS_PSS1AC1_PSS1AC0 =
			new Dictionary<string, string>() {
			{ "True_True" , "Pins A and C are tri-state (40/44-pin devices); PWM output is tri-state (28-pin devices)"},
			{ "True_False" , "Pins A and C are tri-state (40/44-pin devices); PWM output is tri-state (28-pin devices)"},
			{ "False_True" , "Drive Pins A and C to '1'"},
			{ "False_False" , "Drive Pins A and C to '0'"}
		};
		
		/// <summary>
		/// Bit order for ECCP1AS: the PSS1BD pair at weights 1 and 2, the PSS1AC pair at 4 and 8,
		/// ECCP1AS0 to ECCP1AS2 at 16 to 64, and ECCP1ASE at 128.
		/// </summary>
		public Dictionary<string, bool> ECCP1AS_BITS = 
			new Dictionary<string, bool>() {
				{ "PSS1BD0" , false},
				{ "PSS1BD1" , false},
				{ "PSS1AC0" , false},
				{ "PSS1AC1" , false},
				{ "ECCP1AS0" , false},
				{ "ECCP1AS1" , false},
				{ "ECCP1AS2" , false},
				{ "ECCP1ASE" , false}
			};
		
		public Dictionary<string, string> ECCP1AS_BITS_COMMENTS = 
			new Dictionary<string, string>() {
				{ "PSS1BD0" , "Pins B and D Shutdown State Control bits"},
				{ "PSS1BD1" , "Pins B and D Shutdown State Control bits"},
				{ "PSS1AC0" , "Pins A and C Shutdown State Control bits"},
				{ "PSS1AC1" , "Pins A and C Shutdown State Control bits"},
				{ "ECCP1AS0" , "ECCP Auto-Shutdown Source Select bits"},
				{ "ECCP1AS1" , "ECCP Auto-Shutdown Source Select bits"},
				{ "ECCP1AS2" , "ECCP Auto-Shutdown Source Select bits"},
				{ "ECCP1ASE" , "ECCP Auto-Shutdown Event Status bit"}
			};
		
		public Dictionary<string, string> ECCP1AS_BITS_COMMENTS_TRUE = 
			new Dictionary<string, string>() {
				{ "PSS1BD0" , "" },
				{ "PSS1BD1" , "" },
				{ "PSS1AC0" , "" },
				{ "PSS1AC1" , "" },
				{ "ECCP1AS0" , "" },
				{ "ECCP1AS1" , "" },
				{ "ECCP1AS2" , "" },
				{ "ECCP1ASE" , "A shutdown event has occurred; ECCP outputs are in shutdown state"}
			};
		
		public Dictionary<string, string> ECCP1AS_BITS_COMMENTS_FALSE = 
			new Dictionary<string, string>() {
				{ "PSS1BD0" , "" },
				{ "PSS1BD1" , "" },
				{ "PSS1AC0" , "" },
				{ "PSS1AC1" , "" },
				{ "ECCP1AS0" , "" },
				{ "ECCP1AS1" , "" },
				{ "ECCP1AS2" , "" },
				{ "ECCP1ASE" , "ECCP outputs are operating"}
			};
		
		/// <summary>
		/// Zeroes the backing fields directly rather than through the setters, so the bit
		/// dictionaries keep their previous flags until a setter or a BIT_SET call runs.
		/// </summary>
		public void ECCP1_V1_CLEAR()
		{
			_CCP1CON = 0;
			_ECCP1DEL = 0;
			_ECCP1AS = 0;
			_CCPR1L = 0;
			_CCPR1H = 0;
			INSCOPE = false;
		}
		
		#region CCP1CON
		/// <summary>
		/// Returns only the assignment prefix; callers append the formatted value from
		/// CodeConversion.CodeType.
		/// </summary>
		public string CCP1CON_CODE()
		{
			return "CCP1CON = ";
		}
		public string CCP1CON_COMMENT()
		{
			return FS + "CCP1CON: ECCP CONTROL REGISTER" + CRLF;
		}
		/// <summary>
		/// Builds the mode description from the four CCP1M flags currently in CCP1CON_BITS, not
		/// from _CCP1CON.
		/// </summary>
		public string CCP1CON_CCP1M3_CCP1M2_CCP1M1_CCP1M0_COMMENT()
		{
			string str = "";
			string command = "";
			
			bool CCP1M3 = false;
			bool CCP1M2 = false;
			bool CCP1M1 = false;
			bool CCP1M0 = false;
			
			// A missing key leaves the flag at its initial false, so an absent bit reads as clear.
			if( CCP1CON_BITS.TryGetValue("CCP1M3", out CCP1M3))
				CCP1M3 = CCP1CON_BITS["CCP1M3"];
			if( CCP1CON_BITS.TryGetValue("CCP1M2", out CCP1M2))
				CCP1M2 = CCP1CON_BITS["CCP1M2"];
			if( CCP1CON_BITS.TryGetValue("CCP1M1", out CCP1M1))
				CCP1M1 = CCP1CON_BITS["CCP1M1"];
			if( CCP1CON_BITS.TryGetValue("CCP1M0", out CCP1M0))
				CCP1M0 = CCP1CON_BITS["CCP1M0"];
			
			// For CCP1CON = 0x8C the low nibble is 1100, giving "True_True_False_False" and the
			// text "PWM mode, P1A, P1C active-high; P1B, P1D active-high".
			command = CCP1M3.ToString() + "_" + 
					CCP1M2.ToString() + "_" +
					CCP1M1.ToString() + "_" +
					CCP1M0.ToString();
			
			// If no entry matches, an empty string is returned, so callers can append the result
			// unconditionally.
			if( CCP1CON_CCP1M3_CCP1M2_CCP1M1_CCP1M0.ContainsKey(command) )
				str = FS + CCP1CON_CCP1M3_CCP1M2_CCP1M1_CCP1M0[command] + CRLF;
			return str;
		}
		public string CCP1CON_P1M1_P1M0_COMMENT()
		{
			string str = "";
			string command = "";
			
			bool P1M1 = false;
			bool P1M0 = false;
			
			if( CCP1CON_BITS.TryGetValue("P1M1", out P1M1))
				P1M1 = CCP1CON_BITS["P1M1"];
			if( CCP1CON_BITS.TryGetValue("P1M0", out P1M0))
				P1M0 = CCP1CON_BITS["P1M0"];
			
			// For CCP1CON = 0x8C, P1M1 is set and P1M0 is clear, so the key is "True_False", the
			// half-bridge text.
			command = P1M1.ToString() + "_" + P1M0.ToString();
			
			if( CCP1CON_P1M1_P1M0.ContainsKey(command) )
				str = FS + CCP1CON_P1M1_P1M0[command] + CRLF;
			
			return str;
		}
		/// <summary>
		/// Uses the same key scheme as the two methods above, but reads DC1B1 and DC1B0.
		/// </summary>
		public string CCP1CON_DC1B1_DC1B0_COMMENT()
		{
			string str = "";
			string command = "";
			
			bool DC1B1 = false;
			bool DC1B0 = false;
			
			if( CCP1CON_BITS.TryGetValue("DC1B1", out DC1B1))
				DC1B1 = CCP1CON_BITS["DC1B1"];
			if( CCP1CON_BITS.TryGetValue("DC1B0", out DC1B0))
				DC1B0 = CCP1CON_BITS["DC1B0"];
			
			command = DC1B1.ToString() + "_" + DC1B0.ToString();
			
			if( CCP1CON_DC1B1_DC1B0.ContainsKey(command) )
				str = FS + CCP1CON_DC1B1_DC1B0[command] + CRLF;
			
			return str;
		}
		/// <summary>
		/// The setter overwrites every CCP1CON_BITS flag from the new value, so earlier BIT_SET
		/// changes are replaced, not merged.
		/// </summary>
		public int CCP1CON
		{
			get{ return _CCP1CON;}
			set{
				_CCP1CON = value;
				CCP1CON_BITS_SET(value);
			}
		}
		/// <summary>
		/// Walks a single-bit mask n = 1, 2, 4 … 128, one step per dictionary entry, and sets each
		/// flag from the matching bit of value. Bits above bit 7 are ignored. For example, 0x8C
		/// (140) sets CCP1M2 (4), CCP1M3 (8) and P1M1 (128) and clears the other five.
		/// </summary>
		private void CCP1CON_BITS_SET(int value)
		{
			int n = 1;
			for(int i = 0; i < CCP1CON_BITS.Count; i++)
			{
				String key = CCP1CON_BITS.ElementAt(i).Key;
				// True only when the masked bit is set, because value & n is either n or 0.
				if(n == (value & n))
					CCP1CON_BITS[key] = true;
				else
					CCP1CON_BITS[key] = false;
				n <<= 1;
			}
		}
		/// <summary>
		/// Finds the bit weight of bitName from its position in CCP1CON_BITS and changes only that
		/// bit of _CCP1CON. It writes the field rather than the property, so the other dictionary
		/// flags are not re-decoded.
		/// </summary>
		public void CCP1CON_BIT_SET(string bitName, bool state)
		{
			int n = 1;
			for(int i =0; i < CCP1CON_BITS.Count; i++)
			{
				if( bitName == CCP1CON_BITS.ElementAt(i).Key)
				{
					// OR sets the bit; AND with the complement clears it and leaves the other bits
					// unchanged. For example, clearing CCP1M2 in 0x8C gives 0x88.
					if(state)
						_CCP1CON |= n;
					else
						_CCP1CON &= ~n;
				}
				n <<= 1;
			}
			
			// The dictionary flag is written after the integer, so both views agree once the call
			// returns.
			CCP1CON_BITS[bitName] = state;
		}
		/// <summary>
		/// Returns the group description for a bit name, or an empty string if the name is unknown.
		/// </summary>
		public string CCP1CON_BIT_COMMENT(string bitNameDescription)
		{
			string str = "";
			if( CCP1CON_BITS_COMMENTS.ContainsKey(bitNameDescription) )
				str = FS + CCP1CON_BITS_COMMENTS[bitNameDescription] + CRLF;
			return str;
		}
		/// <summary>
		/// Picks the set or clear text for one bit from the flag stored in CCP1CON_BITS. Names are
		/// first checked against the description table, so an unknown name yields an empty string.
		/// </summary>
		public string CCP1CON_COMMENT(string bitNameState)
		{
			string str = "";
			if( CCP1CON_BITS_COMMENTS.ContainsKey(bitNameState) )
			{
				bool x;
				CCP1CON_BITS.TryGetValue(bitNameState, out x);
				if(x)
					str = FS + CCP1CON_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
				else 
					str = FS + CCP1CON_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
			}
			return str;
		}
		/// <summary>
		/// Emits one bit-wise assignment such as "CCP1M2 = 1;" from the current flag; an unknown
		/// name yields an empty string.
		/// </summary>
		public string CCP1CON_CODE(string bitNameState)
		{
			string str = "";
			if( CCP1CON_BITS_COMMENTS.ContainsKey(bitNameState) )
			{
				if(CCP1CON_BITS[bitNameState])
					str = bitNameState + " = 1;" + CRLF;
				else
					str = bitNameState + " = 0;" + CRLF;
			}
			return str;
		}
		#endregion

		#region ECCP1DEL
		public string ECCP1DEL_CODE()
		{
			return "ECCP1DEL = ";
		}
		public string ECCP1DEL_COMMENT()
		{
			return FS + "ECCP1DEL: PWM DEAD-BAND DELAY REGISTER" + CRLF;
		}
		/// <summary>
		/// Same pairing as CCP1CON: setting the property re-decodes all eight ECCP1DEL flags.
		/// </summary>
		public int ECCP1DEL
		{
			get{ return _ECCP1DEL;}
			set{
				_ECCP1DEL = value;
				ECCP1DEL_BITS_SET(value);
			}
		}
		/// <summary>
		/// Same mask walk as CCP1CON_BITS_SET. For example, 0x85 (133) sets P1DC0 (1), P1DC2 (4)
		/// and P1RSEN (128).
		/// </summary>
		private void ECCP1DEL_BITS_SET(int value)
		{
			int n = 1;
			for(int i = 0; i < ECCP1DEL_BITS.Count; i++)
			{
				String key = ECCP1DEL_BITS.ElementAt(i).Key;
				if(n == (value & n))
					ECCP1DEL_BITS[key] = true;
				else
					ECCP1DEL_BITS[key] = false;
				n <<= 1;
			}
		}
		/// <summary>
		/// Changes the single bit of _ECCP1DEL that matches the position of bitName in
		/// ECCP1DEL_BITS, then records the flag.
		/// </summary>
		public void ECCP1DEL_BIT_SET(string bitName, bool state)
		{
			int n = 1;
			for(int i =0; i < ECCP1DEL_BITS.Count; i++)
			{
				if( bitName == ECCP1DEL_BITS.ElementAt(i).Key)
				{
					if(state)
						_ECCP1DEL |= n;
					else
						_ECCP1DEL &= ~n;
				}
				n <<= 1;
			}
			
			ECCP1DEL_BITS[bitName] = state;
		}
		public string ECCP1DEL_BIT_COMMENT(string bitNameDescription)
		{
			string str = "";
			if( ECCP1DEL_BITS_COMMENTS.ContainsKey(bitNameDescription) )
				str = FS + ECCP1DEL_BITS_COMMENTS[bitNameDescription] + CRLF;
			return str;
		}
		/// <summary>
		/// Chooses the set or clear text from the stored ECCP1DEL flag; names outside the
		/// description table give an empty string.
		/// </summary>
		public string ECCP1DEL_COMMENT(string bitNameState)
		{
			string str = "";
			if( ECCP1DEL_BITS_COMMENTS.ContainsKey(bitNameState) )
			{
				bool x;
				ECCP1DEL_BITS.TryGetValue(bitNameState, out x);
				if(x)
					str = FS + ECCP1DEL_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
				else 
					str = FS + ECCP1DEL_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
			}
			return str;
		}
		/// <summary>
		/// Emits "P1DCn = 1;" or "= 0;" from the stored flag, as the CCP1CON version does.
		/// </summary>
		public string ECCP1DEL_CODE(string bitNameState)
		{
			string str = "";
			if( ECCP1DEL_BITS_COMMENTS.ContainsKey(bitNameState) )
			{
				if(ECCP1DEL_BITS[bitNameState])
					str = bitNameState + " = 1;" + CRLF;
				else
					str = bitNameState + " = 0;" + CRLF;
			}
			return str;
		}
		#endregion
		
		#region ECCP1AS - ECCP1Auto Shutdown control
		public string ECCP1AS_CODE()
		{
			return "ECCP1AS = ";
		}
		public string ECCP1AS_COMMENT()
		{
			return FS + "ECCP1AS: ECCP AUTO-SHUTDOWN CONTROL REGISTER" + CRLF;
		}
		/// <summary>
		/// Builds the shutdown-source key from ECCP1AS2..0. For example, ECCP1AS = 0x40 sets only
		/// ECCP1AS2 (weight 64), which gives "True_False_False".
		/// </summary>
		public string ECCP1AS_ECCP1AS2_ECCP1AS1_ECCP1AS0_COMMENT()
		{
			string str = "";
			string command = "";
			
			bool ECCP1AS_2 = false;
			bool ECCP1AS_1 = false;
			bool ECCP1AS_0 = false;
			
			if( ECCP1AS_BITS.TryGetValue("ECCP1AS2", out ECCP1AS_2))
				ECCP1AS_2 = ECCP1AS_BITS["ECCP1AS2"];
			if( ECCP1AS_BITS.TryGetValue("ECCP1AS1", out ECCP1AS_1))
				ECCP1AS_1 = ECCP1AS_BITS["ECCP1AS1"];
			if( ECCP1AS_BITS.TryGetValue("ECCP1AS0", out ECCP1AS_0))
				ECCP1AS_0 = ECCP1AS_BITS["ECCP1AS0"];
			
			command = ECCP1AS_2.ToString() + "_" + 
					ECCP1AS_1.ToString() + "_" +
					ECCP1AS_0.ToString();
			
			if( ECCP1AS_ECCP1AS2_ECCP1AS1_ECCP1AS0.ContainsKey(command) )
				str = FS + ECCP1AS_ECCP1AS2_ECCP1AS1_ECCP1AS0[command] + CRLF;
			return str;
		}
		/// <summary>
		/// Describes the B/D shutdown drive from PSS1BD1 and PSS1BD0 as held in ECCP1AS_BITS.
		/// </summary>
		public string ECCP1AS_PSS1BD1_PSS1BD0_COMMENT()
		{
			string str = "";
			string command = "";
			
			bool PSS1BD1 = false;
			bool PSS1BD0 = false;
			
			if( ECCP1AS_BITS.TryGetValue("PSS1BD1", out PSS1BD1))
				PSS1BD1 = ECCP1AS_BITS["PSS1BD1"];
			if( ECCP1AS_BITS.TryGetValue("PSS1BD0", out PSS1BD0))
				PSS1BD0 = ECCP1AS_BITS["PSS1BD0"];
			
			command = PSS1BD1.ToString() + "_" + PSS1BD0.ToString();
			
			if( ECCP1AS_PSS1BD1_PSS1BD0.ContainsKey(command) )
				str = FS + ECCP1AS_PSS1BD1_PSS1BD0[command] + CRLF;
			
			return str;
		}
		/// <summary>
		/// Describes the A/C shutdown drive the same way, from PSS1AC1 and PSS1AC0.
		/// </summary>
		public string ECCP1AS_PSS1AC1_PSS1AC0_COMMENT()
		{
			string str = "";
			string command = "";
			
			bool PSS1AC1 = false;
			bool PSS1AC0 = false;
			
			if( ECCP1AS_BITS.TryGetValue("PSS1AC1", out PSS1AC1))
				PSS1AC1 = ECCP1AS_BITS["PSS1AC1"];
			if( ECCP1AS_BITS.TryGetValue("PSS1AC0", out PSS1AC0))
				PSS1AC0 = ECCP1AS_BITS["PSS1AC0"];
			
			command = PSS1AC1.ToString() + "_" + PSS1AC0.ToString();
			
			if( ECCP1AS_PSS1AC1_PSS1AC0.ContainsKey(command) )
				str = FS + ECCP1AS_PSS1AC1_PSS1AC0[command] + CRLF;
			
			return str;
		}
		/// <summary>
		/// Setting the property re-decodes all eight ECCP1AS flags through ECCP1AS_BITS_SET.
		/// </summary>
		public int ECCP1AS
		{
			get{ return _ECCP1AS;}
			set{
				_ECCP1AS = value;
				ECCP1AS_BITS_SET(value);
			}
		}
		/// <summary>
		/// Same mask walk as the other registers; bit 7 (128) maps to ECCP1ASE.
		/// </summary>
		private void ECCP1AS_BITS_SET(int value)
		{
			int n = 1;
			for(int i = 0; i < ECCP1AS_BITS.Count; i++)
			{
				String key = ECCP1AS_BITS.ElementAt(i).Key;
				if(n == (value & n))
					ECCP1AS_BITS[key] = true;
				else
					ECCP1AS_BITS[key] = false;
				n <<= 1;
			}
		}
		/// <summary>
		/// Changes one bit of _ECCP1AS by its dictionary position and keeps ECCP1AS_BITS in step.
		/// </summary>
		public void ECCP1AS_BIT_SET(string bitName, bool state)
		{
			int n = 1;
			for(int i =0; i < ECCP1AS_BITS.Count; i++)
			{
				if( bitName == ECCP1AS_BITS.ElementAt(i).Key)
				{
					if(state)
						_ECCP1AS |= n;
					else
						_ECCP1AS &= ~n;
				}
				n <<= 1;
			}
			
			ECCP1AS_BITS[bitName] = state;
		}
		public string ECCP1AS_BIT_COMMENT(string bitNameDescription)
		{
			string str = "";
			if( ECCP1AS_BITS_COMMENTS.ContainsKey(bitNameDescription) )
				str = FS + ECCP1AS_BITS_COMMENTS[bitNameDescription] + CRLF;
			return str;
		}
		/// <summary>
		/// Set or clear text for one ECCP1AS bit, taken from the stored flag.
		/// </summary>
		public string ECCP1AS_COMMENT(string bitNameState)
		{
			string str = "";
			if( ECCP1AS_BITS_COMMENTS.ContainsKey(bitNameState) )
			{
				bool x;
				ECCP1AS_BITS.TryGetValue(bitNameState, out x);
				if(x)
					str = FS + ECCP1AS_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
				else 
					str = FS + ECCP1AS_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
			}
			return str;
		}
		public string ECCP1AS_CODE(string bitNameState)
		{
			string str = "";
			if( ECCP1AS_BITS_COMMENTS.ContainsKey(bitNameState) )
			{
				if(ECCP1AS_BITS[bitNameState])
					str = bitNameState + " = 1;" + CRLF;
				else
					str = bitNameState + " = 0;" + CRLF;
			}
			return str;
		}
		#endregion
		
		#region CCPR1L
		public string CCPR1L_CODE()
		{
			return "CCPR1L = ";
		}
		public string CCPR1L_COMMENT()
		{
			return FS+"CCPR1L: Capture/Compare/PWM Register 1 Low Byte" + CRLF;
		}
		/// <summary>
		/// Plain storage with no bit dictionary; the value is only formatted into the compare and
		/// PWM listings.
		/// </summary>
		public int CCPR1L
		{
			get{
				return _CCPR1L;
			}set{
				_CCPR1L = value;
			}
		}
		#endregion

		#region CCPR1H
		public string CCPR1H_CODE()
		{
			return "CCPR1H = ";
		}
		public string CCPR1H_COMMENT()
		{
			return FS+"CCPR1H: Capture/Compare/PWM Register 1 High Byte" + CRLF;
		}
		/// <summary>
		/// Plain storage, used like CCPR1L.
		/// </summary>
		public int CCPR1H
		{
			get{
				return _CCPR1H;
			}set{
				_CCPR1H = value;
			}
		}
		#endregion
		
		/// <summary>
		/// Builds both listings in one pass and keeps only the one selected by byteBit. It reads
		/// CCP1CON's bit dictionary, so the registers should be set through their properties or
		/// BIT_SET methods before this call.
		/// </summary>
		public void Calculate_ECCP1_V1(bool byteBit)
		{
			string ECCP_CODE = "//////////////ECCP1//////////////" + CRLF;
			string byteCode = "";
			
			// Keeps CCP1M3..CCP1M0. For example, 0x8C & 15 = 12, which is not in the capture or
			// compare sets, so it takes the PWM branch.
			int mask0 = (_CCP1CON &15);
			
			
			// Codes 3 to 7 produce the capture listing; for example, 0x05 is described as "every
			// rising edge".
			if( mask0 == 0x03  ||  //capture mode
				mask0 == 0x04  ||  //capture mode
				mask0 == 0x05  ||  //capture mode
				mask0 == 0x06  ||  //capture mode
				mask0 == 0x07 )  //capture mode
			{
				ECCP_CODE = ECCP_CODE + FS + "User is responsible for desired clock source definition " + CRLF;
				
				ECCP_CODE += CCP1CON_CCP1M3_CCP1M2_CCP1M1_CCP1M0_COMMENT();
				// byteCode holds the whole-byte listing and ECCP_CODE the bit-by-bit one. Each is a
				// snapshot of the shared header text at this point, so everything appended to
				// ECCP_CODE before this line shows up in both listings.
				byteCode = ECCP_CODE + CCP1CON_CODE() +
					CodeConversion.CodeType(CCP1CON);
				
				ECCP_CODE += CCP1CON_BIT_COMMENT("CCP1M0") ;
				ECCP_CODE += CCP1CON_CODE("CCP1M0");
				
				ECCP_CODE += CCP1CON_CODE("CCP1M1");
				
				ECCP_CODE += CCP1CON_CODE("CCP1M2");
				
				ECCP_CODE += CCP1CON_CODE("CCP1M3");
				
				ECCP_CODE = ECCP_CODE + FS + "On Capture event read register pair:" + CRLF
					+ CCPR1L_COMMENT() + FS + "X = CCPR1L;" + CRLF;
					
				ECCP_CODE = ECCP_CODE + CCPR1H_COMMENT() + FS + "X = CCPR1H;" + CRLF;
				
				// The capture read-out lines are added separately to byteCode, because byteCode was
				// split off before the per-bit lines and would not otherwise receive them.
				byteCode = byteCode + FS + "On Capture event read register pair:" + CRLF +
					CCPR1L_COMMENT() + FS +"X = CCPR1L;" + CRLF;
					
				byteCode = byteCode + CCPR1H_COMMENT() + FS + "X = CCPR1H;" + CRLF;
			} 
			else if( mask0 == 0x02 || //compare mode
					mask0 == 0x08 || //compare mode
					mask0 == 0x09 || //compare mode
					mask0 == 0x0A || //compare mode
					mask0 == 0x0B )  //compare mode
			{
				// Codes 2 and 8 to 11 produce the compare listing, which opens with
				// compareFrequency.
				ECCP_CODE = ECCP_CODE + FS + "Compare event Frequency : " + string.Format("{0:0.00}", compareFrequency) + "Hz" + CRLF;
				ECCP_CODE += CCP1CON_CCP1M3_CCP1M2_CCP1M1_CCP1M0_COMMENT();
				
				// The CCPR1L/H compare values are written before byteCode is copied off, so both
				// listings contain them.
				ECCP_CODE = ECCP_CODE + CCPR1L_COMMENT()+ CCPR1L_CODE() +
					CodeConversion.CodeType(CCPR1L);
					
				ECCP_CODE = ECCP_CODE + CCPR1H_COMMENT()+ CCPR1H_CODE() +
					CodeConversion.CodeType(CCPR1H);
					
				// The byte listing ends here with the whole CCP1CON value; the per-bit lines added
				// below go only to ECCP_CODE.
				byteCode = ECCP_CODE + CCP1CON_CODE() +
					CodeConversion.CodeType(CCP1CON);
				
				ECCP_CODE += CCP1CON_BIT_COMMENT("CCP1M0");
				ECCP_CODE += CCP1CON_CODE("CCP1M0");
				
				ECCP_CODE += CCP1CON_CODE("CCP1M1");
				
				ECCP_CODE += CCP1CON_CODE("CCP1M2");
				
				ECCP_CODE += CCP1CON_CODE("CCP1M3");
				
			}
			else
			{
				// All remaining codes, including 0, 1 and 12 to 15, produce the PWM listing.
				ECCP_CODE = ECCP_CODE + FS + "PWM Period : " + string.Format("{0:0.00}", pwmPeriod) + "µs" + CRLF;
				ECCP_CODE = ECCP_CODE + FS + "PWM Duty Cycle : " + string.Format("{0:0.00}", pwmDutyCycle) + "%" + CRLF;
				
				ECCP_CODE += CCP1CON_CCP1M3_CCP1M2_CCP1M1_CCP1M0_COMMENT();
				ECCP_CODE += CCP1CON_P1M1_P1M0_COMMENT();
				
				// Only CCPR1L is written in this branch.
				ECCP_CODE = ECCP_CODE + CCPR1L_COMMENT()+ CCPR1L_CODE() +
					CodeConversion.CodeType(CCPR1L);
				
				// byteCode is copied here, after the CCPR1L line and before the DC1B/P1M/CCP1M
				// per-bit lines.
				byteCode = ECCP_CODE + CCP1CON_CODE() +
					CodeConversion.CodeType(CCP1CON);
				
				// In the bit-wise listing, the duty-cycle low bits come first, then the P1M bits
				// and last the mode bits.
				ECCP_CODE += CCP1CON_CODE("DC1B0");
				
				ECCP_CODE += CCP1CON_CODE("DC1B1");
				
				ECCP_CODE += CCP1CON_BIT_COMMENT("P1M0");
				ECCP_CODE += CCP1CON_CODE("P1M0");
				
				ECCP_CODE += CCP1CON_CODE("P1M1");
				
				ECCP_CODE += CCP1CON_BIT_COMMENT("CCP1M0");
				ECCP_CODE += CCP1CON_CODE("CCP1M0");
				
				ECCP_CODE += CCP1CON_CODE("CCP1M1");
				
				ECCP_CODE += CCP1CON_CODE("CCP1M2");
				
				ECCP_CODE += CCP1CON_CODE("CCP1M3");
				
				
				// Parsed as (P1M1 & !P1M0) && ECCP1DEL != 0. The dead-band section is emitted only
				// for the half-bridge pattern 10 with a nonzero delay register; for example, 0x8C
				// with ECCP1DEL = 0 adds nothing.
				if(CCP1CON_BITS["P1M1"] & !CCP1CON_BITS["P1M0"] && ECCP1DEL != 0x00)  //half bridge
				{
					ECCP_CODE += ECCP1DEL_COMMENT();
					
					ECCP_CODE = ECCP_CODE + FS + "Dead-Band Delay is : " + string.Format("{0:0.00}", pwmDeadBandDelay) + "µs" + CRLF;
					
					// Only the delay-count bits are listed; the P1RSEN bit of ECCP1DEL is not
					// written in this section.
					ECCP_CODE += ECCP1DEL_BIT_COMMENT("P1DC0");
					ECCP_CODE += ECCP1DEL_CODE("P1DC0");
					
					ECCP_CODE += ECCP1DEL_CODE("P1DC1");
					
					ECCP_CODE += ECCP1DEL_CODE("P1DC2");
					
					ECCP_CODE += ECCP1DEL_CODE("P1DC3");
					
					ECCP_CODE += ECCP1DEL_CODE("P1DC4");
					
					ECCP_CODE += ECCP1DEL_CODE("P1DC5");
					
					ECCP_CODE += ECCP1DEL_CODE("P1DC6");
					
					// The delay register is appended to byteCode separately and as one value,
					// because byteCode was split off before this block.
					byteCode += ECCP1DEL_COMMENT();
					
					byteCode = byteCode + FS + "Dead-Band Delay is : " + string.Format("{0:0.00}", pwmDeadBandDelay) + "µs" + CRLF;
					
					byteCode = byteCode + ECCP1DEL_CODE() + 
						CodeConversion.CodeType(ECCP1DEL);
				}
			}
			
			
			
			// True selects the whole-byte listing, false the bit-by-bit listing; the listing not
			// chosen is discarded.
			if(byteBit){
				ECCP1_V1_CODE = byteCode;
			} else {
				ECCP1_V1_CODE = ECCP_CODE;
			}
		}
	}
}
