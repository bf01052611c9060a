/*
 * Models the CCP5 capture/compare/PWM module's three registers and turns their values into
 * generated source text. An integer written to CCP5CON is split into a name-to-bool map with one
 * entry per bit. Single bits written through CCP5CON_BIT_SET update both the integer and the map.
 * Lookup tables keyed by joined bit states supply the mode and duty-bit descriptions, and per-bit
 * tables supply bit comments. Calculate_CCP5_V0 reads the current register values and the
 * caller-set frequency, period and duty fields, picks capture, compare or PWM output from the mode
 * bits, and leaves the text in CCP5_V0_CODE, so the registers must be set before it runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;





namespace SelraRex
{
    public class CCP5_V0
    {
        #region "Constructors"

        
        public CCP5_V0()
        {

        }
        public double MainOSC = (0);


        #endregion







        #region "Universal Code"

        string CRLF = "\r\n";
        string SCCRLF = ";\r\n";
        /// <summary>
        /// FS is put in front of every descriptive line so that the generated text reads as
        /// comments in the target source.
        /// </summary>
        string FS = "//";


        #endregion

        #region "Variables Private"

      
        /// <summary>
        /// Holds the whole register value, while CCP5CON_BITS mirrors its low eight bits by name.
        /// </summary>
        int _CCP5CON;
        public bool INSCOPE = false;
        int _CCPR5L;
        int _CCPR5H;







        #endregion

        #region "Variables Public"
        #endregion

        #region "Methods"
        /// <summary>
        /// Zeroes the three register fields and the scope flag. It writes _CCP5CON directly, so
        /// CCP5CON_BITS keeps whatever states it held before.
        /// </summary>
        public void CCP5_V0_CLEAR()
        {
            _CCP5CON = 0;

            _CCPR5L = 0;
            _CCPR5H = 0;

            INSCOPE = false;
        }


        #endregion

        #region "Methods - PRIVATE"
        #endregion

        #region "Methods - Public"
        #endregion



        #region "CCP5CON : CCP5 CONTROL REGISTER "


        /// <summary>
        /// Returns only the left side of a whole-register assignment; the caller appends the
        /// formatted value.
        /// </summary>
        public string CCP5CON_CODE()
        {
            return "CCP5CON = ";
        }

        public string CCP5CON_COMMENT()
        {

            return FS + "CCP5CON: CCP5 CONTROL REGISTER" + CRLF;
        }



        /// <summary>
        /// Joins DC5B1 and DC5B0 as text, with DC5B1 first, and looks the result up in
        /// CCP5CON_DC5B1_DC5B0. A missing bit key leaves its out value false. For example, DC5B1
        /// false and DC5B0 true give "False_True", which yields a "PWM mode" line. A key absent
        /// from the table yields an empty string.
        /// </summary>
        public string CCP5CON_DC5B1_DC5B0_COMMENT()
        {
            var returnString = "";

            var bitPort_State = "";

            bool dc5b1, dc5b0;
            if (CCP5CON_BITS.TryGetValue("DC5B1", out dc5b1))
                dc5b1 = CCP5CON_BITS["DC5B1"];
            if (CCP5CON_BITS.TryGetValue("DC5B0", out dc5b0))
                dc5b0 = CCP5CON_BITS["DC5B0"];

            // bool.ToString gives "True"/"False", which must match the capitalisation of the keys
            // in CCP5CON_DC5B1_DC5B0.
            bitPort_State = dc5b1.ToString() + "_" + dc5b0.ToString();




            if (CCP5CON_DC5B1_DC5B0.ContainsKey(bitPort_State))
            {
                returnString = FS + CCP5CON_DC5B1_DC5B0[bitPort_State] + CRLF;
            }


            return returnString;
        }

        /// <summary>
        /// Builds the key from CCP5M3 down to CCP5M0, so CCP5M3 is the leftmost field. For example,
        /// CCP5CON = 0x06 sets CCP5M2 and CCP5M1, giving "False_True_True_False" and the line for
        /// capture on every 4th rising edge. The table holds all sixteen combinations, so every
        /// state returns a line.
        /// </summary>
        public string CCP5CON_CCP5M3_CCP5M2_CCP5M1_CCP5M0_COMMENT()
        {
            var returnString = "";

            var bitPort_State = "";
            bool ccp5m3, ccp5m2, ccp5m1, ccp5m0;

            if (CCP5CON_BITS.TryGetValue("CCP5M3", out ccp5m3))
                ccp5m3 = CCP5CON_BITS["CCP5M3"];
            if (CCP5CON_BITS.TryGetValue("CCP5M2", out ccp5m2))
                ccp5m2 = CCP5CON_BITS["CCP5M2"];
            if (CCP5CON_BITS.TryGetValue("CCP5M1", out ccp5m1))
                ccp5m1 = CCP5CON_BITS["CCP5M1"];
            if (CCP5CON_BITS.TryGetValue("CCP5M0", out ccp5m0))
                ccp5m0 = CCP5CON_BITS["CCP5M0"];


            bitPort_State = ccp5m3.ToString() + "_" + ccp5m2.ToString() + "_" + ccp5m1.ToString() + "_" + ccp5m0.ToString();




            if (CCP5CON_CCP5M3_CCP5M2_CCP5M1_CCP5M0.ContainsKey(bitPort_State))
            {
                returnString = FS + CCP5CON_CCP5M3_CCP5M2_CCP5M1_CCP5M0[bitPort_State] + CRLF;
            }


            return returnString;
        }





        /// <summary>
        /// Writing the property keeps the integer and the bit map in step; the getter returns the
        /// stored integer unchanged.
        /// </summary>
        public int CCP5CON
        {
            set
            {
                _CCP5CON = value;
                CCP5CON_BITS_SET(value);
            }
            get
            {
                return _CCP5CON;
            }
        }



        /// <summary>
        /// Walks the bit map in enumeration order and pairs the i-th key with bit i. With the keys
        /// enumerated as listed, CCP5M0 takes bit 0 and NONE7 takes bit 7. For example, a value of
        /// 0x3C sets CCP5M2, CCP5M3, DC5B0 and DC5B1 and clears the rest. Bits above bit 7 stay in
        /// _CCP5CON but have no entry in the map.
        /// </summary>
        void CCP5CON_BITS_SET(int value)
        {
            int bitVal = 0b_0000_0001;

            for (var i = 0; i < CCP5CON_BITS.Count; i++)
            {
                string bitname = CCP5CON_BITS.ElementAt(i).Key;


                // The test is true only when this single bit is set in value.
                if (bitVal == (value & bitVal))
                {
                    CCP5CON_BITS[bitname] = true;
                }
                else
                {
                    CCP5CON_BITS[bitname] = false;
                }


                bitVal <<= 1;

            }

        }

        /// <summary>
        /// Finds the position of bitName among the map's keys and sets or clears only that bit in
        /// _CCP5CON, then records the state in the map. For example, with _CCP5CON = 0x06, setting
        /// DC5B0 (position 4) to true gives 0x16.
        /// </summary>
        public void CCP5CON_BIT_SET(string bitName, bool state)
        {
            int bitVal = 0b_0000_0001;


            for (var i = 0; i < CCP5CON_BITS.Count; i++)
            {
                if (bitName == CCP5CON_BITS.ElementAt(i).Key)
                {
                    if (state == true)
                    {
                        _CCP5CON = (_CCP5CON | bitVal);
                    }
                    else
                    {
                        _CCP5CON = (_CCP5CON & ~bitVal);
                    }

                }

                bitVal <<= 1;

            }


            CCP5CON_BITS[bitName] = state;
        }

        /// <summary>
        /// Returns the fixed description of one bit as a comment line, or an empty string for a
        /// name that is not in CCP5CON_BITS_COMMENTS.
        /// </summary>
        public string CCP5CON_BIT_COMMENT(string bitNameDescription)
        {
            string str = "";

            if (CCP5CON_BITS_COMMENTS.ContainsKey(bitNameDescription))
            {
                str = FS + CCP5CON_BITS_COMMENTS[bitNameDescription] + CRLF;
            }


            return str;
        }

        /// <summary>
        /// Picks the TRUE or FALSE description that matches the bit's current state in
        /// CCP5CON_BITS. Membership in CCP5CON_BITS_COMMENTS decides whether anything is written,
        /// so an unknown name yields an empty string. A name missing from the bit map reads as
        /// false.
        /// </summary>
        public string CCP5CON_COMMENT(string bitNameState)
        {
            string str = "";

            if (CCP5CON_BITS_COMMENTS.ContainsKey(bitNameState))
            {

                CCP5CON_BITS.TryGetValue(bitNameState, out bool state);

                if (state == true)
                    str = FS + CCP5CON_BITS_COMMENTS_TRUE[bitNameState] + CRLF;
                else
                    str = FS + CCP5CON_BITS_COMMENTS_FALSE[bitNameState] + CRLF;
            }


            return str;
        }


        /// <summary>
        /// Emits one per-bit assignment such as "CCP5M1 = 1;" from the bit map's current state. A
        /// name outside CCP5CON_BITS_COMMENTS gives an empty string, so a misspelt name drops its
        /// line without any error.
        /// </summary>
        public string CCP5CON_CODE(string bitNameState)
        {
            string str = "";

            if (CCP5CON_BITS_COMMENTS.ContainsKey(bitNameState))
            {
                if (CCP5CON_BITS[bitNameState] == true)
                    str = bitNameState + " = 1;" + CRLF;
                else
                    str = bitNameState + " = 0;" + CRLF;
            }


            return str;
        }


        #endregion

        #region "CCPR5L : Capture/Compare/PWM Register 5 Low Byte "
        public string CCPR5L_CODE()
        {
            return "CCPR5L = ";
        }

        public string CCPR5L_COMMENT()
        {

            return FS + "CCPR5L: Capture/Compare/PWM Register 5 Low Byte" + CRLF;
        }

        /// <summary>
        /// The value is stored as given, with no check that keeps it to one byte.
        /// </summary>
        public int CCPR5L { get { return _CCPR5L; } set { _CCPR5L = value; } }



        #endregion

        #region "CCPR5H : Capture/Compare/PWM Register 5 High Byte "

        public string CCPR5H_CODE()
        {
            return "CCPR5H = ";
        }

        public string CCPR5H_COMMENT()
        {

            return FS + "CCPR5H: Capture/Compare/PWM Register 5 High Byte" + CRLF;
        }

        public int CCPR5H { get { return _CCPR5H; } set { _CCPR5H = value; } }



        #endregion

    





        #region "Dictionary Store Vars"




        /// <summary>
        /// Keyed as DC5B1_DC5B0 by CCP5CON_DC5B1_DC5B0_COMMENT, so the key text must match the
        /// output of bool.ToString exactly.
        /// </summary>
        public Dictionary<string, string> CCP5CON_DC5B1_DC5B0 = new Dictionary<string, string>
        {
             {"True_True","" }
             ,{"True_False","" }
             ,{"False_True","PWM mode" }
             ,{"False_False","PWM mode" }
         };
        /// <summary>
        /// Keyed with CCP5M3 first through CCP5M0 last, which is the order
        /// CCP5CON_CCP5M3_CCP5M2_CCP5M1_CCP5M0_COMMENT joins them in.
        /// </summary>
        public Dictionary<string, string> CCP5CON_CCP5M3_CCP5M2_CCP5M1_CCP5M0 = new Dictionary<string, string>
        {
             {"True_True_True_True","PWM mode" }
             ,{"True_True_True_False","PWM mode" }
             ,{"True_True_False_True","PWM mode" }
             ,{"True_True_False_False","PWM mode" }
             ,{"True_False_True_True","Compare mode, trigger special event; reset timer (CCP5IF bit is set)" }
             ,{"True_False_True_False","Compare mode, generate software interrupt on compare match (CCP5IF bit is set, CCP5 pin reflects I/O state)" }
             ,{"True_False_False_True","Compare mode, initialize CCP5 pin high; on compare match, force CCP5 pin low (CCP5IF bit is set)" }
             ,{"True_False_False_False","Compare mode, initialize CCP5 pin low; on compare match, force CCP5 pin high (CCP5IF bit is set)" }
             ,{"False_True_True_True","Capture mode, every 16th rising edge" }
             ,{"False_True_True_False","Capture mode, every 4th rising edge" }
             ,{"False_True_False_True","Capture mode, every rising edge" }
             ,{"False_True_False_False","Capture mode, every falling edge" }
             ,{"False_False_True_True","Reserved" }
             ,{"False_False_True_False","Compare mode, toggle output on match (CCP5IF bit is set)" }
             ,{"False_False_False_True","Reserved" }
             ,{"False_False_False_False","Capture/Compare/PWM disabled (resets CCP5 module)" }

         };
        /// <summary>
        /// The key order sets the bit positions for CCP5CON_BITS_SET and CCP5CON_BIT_SET: the first
        /// key is bit 0 and the last is bit 7. Reordering or inserting keys shifts every bit.
        /// </summary>
        public Dictionary<string, bool> CCP5CON_BITS = new Dictionary<string, bool>
        {
             {"CCP5M0",false }
             ,{"CCP5M1",false }
             ,{"CCP5M2",false }
             ,{"CCP5M3",false }
             ,{"DC5B0",false }
             ,{"DC5B1",false }
             ,{"NONE6",false }
             ,{"NONE7",false }
         };
        /// <summary>
        /// CCP5CON_COMMENT and CCP5CON_CODE check membership here before emitting anything, so a
        /// bit without an entry is never written out.
        /// </summary>
        public Dictionary<string, string> CCP5CON_BITS_COMMENTS = new Dictionary<string, string>
        {
             {"CCP5M0","CCP5 Module Mode Select bits" }
             ,{"CCP5M1","CCP5 Module Mode Select bits" }
             ,{"CCP5M2","CCP5 Module Mode Select bits" }
             ,{"CCP5M3","CCP5 Module Mode Select bits" }
             ,{"DC5B0","PWM Duty Cycle Bit 0 for CCP5 Module" }
             ,{"DC5B1","PWM Duty Cycle Bit 1 for CCP5 Module" }
             ,{"NONE6","" }
             ,{"NONE7","" }
         };
        /// <summary>
        /// This table needs the same keys as CCP5CON_BITS_COMMENTS, because CCP5CON_COMMENT indexes
        /// it directly after checking only that table.
        /// </summary>
        public Dictionary<string, string> CCP5CON_BITS_COMMENTS_TRUE = new Dictionary<string, string>
        {
              {"CCP5M0","" }
              ,{"CCP5M1","" }
              ,{"CCP5M2","" }
              ,{"CCP5M3","" }
              ,{"DC5B0","" }
              ,{"DC5B1","" }
              ,{"NONE6","" }
              ,{"NONE7","" }
         };
        public Dictionary<string, string> CCP5CON_BITS_COMMENTS_FALSE = new Dictionary<string, string>
        {
              {"CCP5M0","" }
              ,{"CCP5M1","" }
              ,{"CCP5M2","" }
              ,{"CCP5M3","" }
              ,{"DC5B0","" }
              ,{"DC5B1","" }
              ,{"NONE6","" }
              ,{"NONE7","" }
         };




        #endregion


        #region "Calculate_CCP5"


        #region "Variable Pass In"

        /// <summary>
        /// The caller sets these before Calculate_CCP5_V0, which only prints them in header
        /// comments to two decimals. For example, 1234.5 prints as "1234.50Hz".
        /// </summary>
        public double compareFrequency = (0);
        public double pwmPeriod = (0);
        public double pwmDutyCycle = (0);



        #endregion


        #region "EquationStore"







        #endregion



        #region "Main Calc and Code"
        /// <summary>
        /// Holds the last generated text. Calculate_CCP5_V0 clears it first and replaces it at the
        /// end.
        /// </summary>
        public string CCP5_V0_CODE = "";

        /// <summary>
        /// Builds two versions of the same output. CodeString writes CCP5CON one bit per line,
        /// while ByteCodeString copies CodeString up to that point and then assigns the whole
        /// register at once. It reads CCP5CON_BITS as they stand, so the register must be set
        /// through CCP5CON or CCP5CON_BIT_SET beforehand.
        /// </summary>
        public void Calculate_CCP5_V0(bool byteBit)
        {
            var CodeString = "";

            CCP5_V0_CODE = "";


            CodeString = "//////////////CCP5//////////////" + CRLF;

            var ByteCodeString = "";


            // Masking with 0b_0000_1110 drops bit 0 and bits 4-7, so the DC5B bits never affect
            // the branch. For example, 0x3D & 0x0E = 0x0C.
            int Mode_Select_bit = (_CCP5CON & 0b_0000_1110);

            // The mode comment comes from all four mode bits and is written before a branch is
            // chosen. Only even masked values reach the tests below: 0x04 and 0x06 take the
            // capture branch, 0x02, 0x08 and 0x0A take the compare branch, and 0x00, 0x0C and 0x0E
            // take the PWM branch.
            CodeString += CCP5CON_CCP5M3_CCP5M2_CCP5M1_CCP5M0_COMMENT();


            //capture mode 0x4, 0x5, 0x6, 0x7
            if (Mode_Select_bit == 0x04 | Mode_Select_bit == 0x05 | Mode_Select_bit == 0x06 | Mode_Select_bit == 0x07)
            {
                CodeString += FS + "User is responsible for desired clock source definition " + CRLF;

                CodeString += CCP5CON_COMMENT();

                // Taken before the per-bit lines are appended, so the byte version holds one
                // CCP5CON assignment instead of four bit lines. The capture-read lines are then
                // added to each string separately.
                ByteCodeString = CodeString + CCP5CON_CODE() + CodeConversion.CodeType(CCP5CON);
                CodeString += CCP5CON_CODE("CCP5M0");
                CodeString += CCP5CON_CODE("CCP5M1");
                CodeString += CCP5CON_CODE("CCP5M2");
                CodeString += CCP5CON_CODE("CCP5M3");




                // The register-pair reads are written as comments because the values exist only
                // after a capture at run time.
                CodeString += FS + "On Capture event read register pair:" + CRLF;
                CodeString += CCPR5L_COMMENT() + FS + "X = CCPR5L;" + CRLF;
                CodeString += CCPR5H_COMMENT() + FS + "X = CCPR5H;" + CRLF;


                ByteCodeString += FS + "On Capture event read register pair:" + CRLF;
                ByteCodeString += CCPR5L_COMMENT() + FS + "X = CCPR5L;" + CRLF;
                ByteCodeString += CCPR5H_COMMENT() + FS + "X = CCPR5H;" + CRLF;

            }

            //compare 2, 8, 9, 10, 11
            else if (Mode_Select_bit == 0x02 | Mode_Select_bit == 0x08 | Mode_Select_bit == 0x09 | Mode_Select_bit == 0x0A | Mode_Select_bit == 0x0B)
            {

                // In compare mode the CCPR5 pair is written from the values held in CCPR5L and
                // CCPR5H, ahead of CCP5CON.
                CodeString += FS + "Compare event Frequency : " + (String.Format("{0:0.00}", compareFrequency)) + "Hz" + CRLF;

                CodeString += CCPR5L_COMMENT() + CCPR5L_CODE() + CodeConversion.CodeType(CCPR5L);
                CodeString += CCPR5H_COMMENT() + CCPR5H_CODE() + CodeConversion.CodeType(CCPR5H);



                CodeString += CCP5CON_COMMENT();

                // As in capture mode, the byte version ends with the whole-register assignment and
                // gets no per-bit lines.
                ByteCodeString = CodeString + CCP5CON_CODE() + CodeConversion.CodeType(CCP5CON);
                CodeString += CCP5CON_CODE("CCP5M0");
                CodeString += CCP5CON_CODE("CCP5M1");
                CodeString += CCP5CON_CODE("CCP5M2");
                CodeString += CCP5CON_CODE("CCP5M3");





            }
            else
            {
                // Prints the period with a µs unit and the duty cycle as a percentage, both to two
                // decimals.
                CodeString += FS + "PWM Period : " + (String.Format("{0:0.00}", pwmPeriod)) + "µs" + CRLF;
                CodeString += FS + "PWM Duty Cycle : " + (String.Format("{0:0.00}", pwmDutyCycle)) + "%" + CRLF;


                // Only CCPR5L is emitted in this branch; the two low duty bits go out through
                // DC5B0 and DC5B1 below.
                CodeString += CCPR5L_COMMENT() + CCPR5L_CODE() + CodeConversion.CodeType(CCPR5L);



                CodeString += CCP5CON_COMMENT();

                // The byte form carries DC5B1:DC5B0 inside the CCP5CON value, so it needs no
                // separate duty-bit lines.
                ByteCodeString = CodeString + CCP5CON_CODE() + CodeConversion.CodeType(CCP5CON);
                // In the per-bit form, DC5B0 and DC5B1 are written before the mode bits.
                CodeString += CCP5CON_CODE("DC5B0");
                CodeString += CCP5CON_CODE("DC5B1");
                CodeString += CCP5CON_CODE("CCP5M0");
                CodeString += CCP5CON_CODE("CCP5M1");
                CodeString += CCP5CON_CODE("CCP5M2");
                CodeString += CCP5CON_CODE("CCP5M3");





            }






            // When byteBit is true the single-assignment form is kept; when it is false the
            // per-bit form is kept.
            if (byteBit)
                this.CCP5_V0_CODE = ByteCodeString;
            else
                this.CCP5_V0_CODE = CodeString;



        }

 

        #endregion

        #endregion

    }
}
