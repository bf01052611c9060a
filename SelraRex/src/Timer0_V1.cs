using System;
using System.Collections.Generic;
using System.Linq;

namespace SelraRex
{
    /// <summary>
    /// Models OPTION and TMR0. The bit number of each OPTION name is its position in OPTION_BITS:
    /// PS0 to PS2 are bits 0 to 2, PSA is bit 3, T0SE bit 4 and T0CS bit 5, and NONE6 and NONE7
    /// fill bits 6 and 7. Both bit loops walk the entries by index, so the order of that
    /// initializer is the register layout.
    /// </summary>
    public class TIMER0_V1//this timer is the "Timer0" register type
    {
        private string CRLF = "\r\n";//shorcut for carriage-return-line-end and semi colone & carriage-return-line-end  
        private string FS = "//";//shorcut for "   //"before text until the end of the line for assembly commenting   
        public string TIMER0_V1_CODE = "";//this will contain the generated code corresponding to this module
        /// <summary>
        /// located "TMR0 - Holding Register for the 8-Bit Timer0 Count" registers
        /// </summary>
        private int _TMR0 = 0;
        /// <summary>
        /// clears this class
        /// </summary>
        public void TIMER0_V1_CLEAR()
        {
            _TMR0 = 0;
            _OPTION = 0;
            INSCOPE = false;
        }
        /// <summary>
        /// generates code for interface window
        /// </summary>
        /// <returns></returns>
        public string TMR0_CODE()
        {
            return "TMR0 = ";
        }
        /// <summary>
        /// generates comment for interface window
        /// </summary>
        /// <returns></returns>
        public string TMR0_COMMENT()
        {
            return (FS + "TMR0: Timer0 - 8-bit real-time clock/counter" + CRLF);
        }

        /// <summary>
        /// wolk with this to manipulate the matching register
        /// </summary>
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

        private int _OPTION = 0;
        /// <summary>
        /// generates code for interface window
        /// </summary>
        /// <returns></returns>
        public string OPTION_CODE()
        {
            return "OPTION = ";
        }
        /// <summary>
        /// generates comment for interface window
        /// </summary>
        /// <returns></returns>
        public string OPTION_COMMENT()
        {
            return (FS + "OPTION: CONTROL REGISTER" + CRLF);
        }
        /// <summary>
        /// generates comments specific for OPTION
        /// </summary>
        /// <returns></returns>
        public string OPTION_PS2_PS1_PS0_COMMENT()
        {
            string output = "";
            string lookupKey = "";
            bool PS2 = false;
            bool PS1 = false;
            bool PS0 = false;
            if (OPTION_BITS.TryGetValue("PS2", out PS2))//
                PS2 = OPTION_BITS["PS2"];
            if (OPTION_BITS.TryGetValue("PS1", out PS1))//
                PS1 = OPTION_BITS["PS1"];
            if (OPTION_BITS.TryGetValue("PS0", out PS0))//
                PS0 = OPTION_BITS["PS0"];
            // bool.ToString gives "True" or "False", so the key has the form PS2_PS1_PS0, high bit
            // first, as in the prescaler table.
            lookupKey = PS2.ToString() + "_" + PS1.ToString() + "_" + PS0.ToString();
            if (OPTION_PS2_PS1_PS0.ContainsKey(lookupKey))
                output = FS + OPTION_PS2_PS1_PS0[lookupKey] + CRLF;
            return output;
        }
        /// <summary>
        /// Defines the prescaler values associated with the selected bits in the option register
        /// </summary>
        public Dictionary<string, string> OPTION_PS2_PS1_PS0 = new Dictionary<string, string> {
        {"True_True_True","1 : 256  Selected Prescaler Rate"},{"True_True_False","1 : 128  Selected Prescaler Rate"},
        {"True_False_True","1 : 64  Selected Prescaler Rate"},{"True_False_False","1 : 32 Selected Prescaler Rate"},
        {"False_True_True","1 : 16 Selected Prescaler Rate"},{"False_True_False","1 : 8  Selected Prescaler Rate"},
        {"False_False_True","1 : 4  Selected Prescaler Rate"},{"False_False_False","1 : 2  Selected Prescaler Rate"} };
        /// <summary>
        /// Defines the bits used in the control register
        /// </summary>
        public Dictionary<string, bool>/*<bit name, state>*/ OPTION_BITS = new Dictionary<string, bool>{//general control
            {"PS0",false},{"PS1",false},{"PS2",false},{"PSA",false},
            {"T0SE",false},{"T0CS",false},{"NONE6",false},{"NONE7",false}};
        /// <summary>
        /// defines the text contents for each bit in the option_register named by the bit string
        /// </summary>
        public Dictionary<string, string>/*<bit name,state name>*/ OPTION_BITS_COMMENTS = new Dictionary<string, string>{//descirption of what the bit name does
            {"PS0",""},{"PS1",""},{"PS2",""},
            {"PSA","Prescaler Assignment bit"},{"T0SE","Timer0 Source Edge Select bit"},{"T0CS","Timer0 Clock Source Select bit"},
            {"NONE6",""},{"NONE7",""} };
        /// <summary>
        /// defines the text contents for each bit in the option_register named by the bit string associated with the true state
        /// </summary>
        public Dictionary<string, string>/*<bit name,state name>*/ OPTION_BITS_COMMENTS_TRUE = new Dictionary<string, string>{//what the device does when the bit is true (or when applicable)
            {"PS0",""},{"PS1",""},{"PS2",""},
            {"PSA","Prescaler assigned to the WDT"},{"T0SE","Increment on high-to-low transition on the T0CKI pin"},{"T0CS","Transition on T0CKI pin (overrides TRIS on the T0CKI pin)"},
            {"NONE6",""},{"NONE7",""} };    
        /// <summary>
        /// defines the text contents for each bit in the option_register named by the bit string associated with the false state
        /// </summary>
        public Dictionary<string, string>/*<bit name,state name>*/ OPTION_BITS_COMMENTS_FALSE = new Dictionary<string, string>{//what the device does when the bit is false
            {"PS0",""},{"PS1",""},{"PS2",""},
            {"PSA","Prescaler assigned to Timer0"},{"T0SE","Increment on low-to-high transition on the T0CKI pin"},{"T0CS","Transition on internal instruction cycle clock, FOSC/4"},
            {"NONE6",""},{"NONE7",""} };  

            /// <summary>
            /// wolk with this to manipulate the matching register
            /// </summary>
            public int OPTION
            {
                get
                {
                    return _OPTION;
                }
                set
                {
                    _OPTION = value;
                    // Writing the whole register also refreshes every named bit in OPTION_BITS.
                    OPTION_BITS_SET(value);
                }
            }
            /// <summary>
            /// set the value of the register using a bit pattern and looks up the matching bit names and sets their states
            /// </summary>
            /// <param name="value"></param>
            private void OPTION_BITS_SET(int value)
            {
                int patternCounter = 1;//start the counter at 0000 0001
                for (int i = 0; i < OPTION_BITS.Count; i++)//chcek all the bits in this register. max is OPTION_BITS.Count
                {
                    string bitName = OPTION_BITS.ElementAt(i).Key;//tuurns the dictionary index to string name
                    // Bit i of value goes to the i-th entry. Bits above bit 7 are ignored because
                    // there are eight entries.
                    if (patternCounter == (value & patternCounter))//calculates the value
                        OPTION_BITS[bitName] = true;// turns the bit hi
                    else
                        OPTION_BITS[bitName] = false;// turns the bit low
                    patternCounter <<= 1;// patternCounter=patternCounter shifted left by 1
                }
            }
            //change selected OPTION_BITS bits state
            /// <summary>
            /// set the state of the selected OPTION_BITS bits and updates the OPTION register
            /// </summary>
            /// <param name="name"></param>
            /// <param name="state"></param>
            public void OPTION_BIT_SET(string name, bool state)//this sets the states and also sets the register value from the states from the matching bit
            {
                int patternCounter = 1;//start the counter at 0000 0001
                for (int i = 0; i < OPTION_BITS.Count; i++)//chcek all the bits in this register. max is OPTION_BITS.Count
                {
                    // Only the matching bit of _OPTION changes; the others keep their value.
                    if (name == OPTION_BITS.ElementAt(i).Key)//if the element key matches the probided key
                    {
                        if (state == true)//user wants the bit hi
                            _OPTION |= patternCounter;// sets bit
                        else//user wants the bit low
                            _OPTION &= ~patternCounter;//clears bit
                    }
                    patternCounter <<= 1;// patternCounter=patternCounter shifted left by 1
                }
                OPTION_BITS[name] = state;
            }
            /// <summary>
            /// generates the description comment for the matching bit
            /// </summary>
            /// <param name="bitNameDescription">the bit name for the matching bit</param>
            public string OPTION_BIT_COMMENT(string bitNameDescription)//returns the description of the bit as a comment
            {
                string output = "";//default output
                if (OPTION_BITS_COMMENTS.ContainsKey(bitNameDescription))//if the bit descirption exists
                {
                    output = (FS + OPTION_BITS_COMMENTS[bitNameDescription] + CRLF);//gives descirption
                }
                return (output);
            }
            public string OPTION_COMMENT(string bitNameState)//returns the states of the bit as a comment
            {
                string output = "";//default output
                // The key is checked in OPTION_BITS_COMMENTS but the text comes from the TRUE and
                // FALSE tables. All three need the same keys, or the lookup throws.
                if (OPTION_BITS_COMMENTS.ContainsKey(bitNameState))//if the bit state exists
                {
                    bool curState;
                    OPTION_BITS.TryGetValue(bitNameState,out curState);// gets state of bit
                    if(curState)//comment for true state
                        output = (FS + OPTION_BITS_COMMENTS_TRUE[bitNameState] + CRLF);
                    else//ocmment for false state
                        output = (FS + OPTION_BITS_COMMENTS_FALSE[bitNameState] + CRLF);
                    
                }
                return (output);
            }
            /// <summary>
            /// generates code for controlling the register bits
            /// </summary>
            /// <param name="bitNameState"></param>
            /// <returns></returns>
            public string OPTION_CODE(string bitNameState)
            {
                string output = "";//default output
                // The key is checked in OPTION_BITS_COMMENTS but read from OPTION_BITS, so both
                // need the same keys.
                if (OPTION_BITS_COMMENTS.ContainsKey(bitNameState))
                {
                    if (OPTION_BITS[bitNameState])
                        output = (bitNameState + " = 1;" + CRLF);
                    else
                        output = (bitNameState + " = 0;" + CRLF);
                }
                return (output);
            }
        
        public double MainOSC = 0.0; //main crystal oscillator output = M/2
        public bool INSCOPE = false;// true when find a setting covering teh requireed timing calculation
        public double ExternalOSC = 0.0; //crystal oscillator output = E/1
        public double desiredFrequency=0.0;//target frequency in Hz, not a time
        /// <summary>
        /// generates registry code, comments and puts the contents on the calculator window
        /// </summary>
        public void Calculate_TIMER0_V1(bool byteBit)
        {
            string codeLine =//setup comment
            "/////////////TIMER0/////////////" + CRLF;//setup comment
            string codeLineWithRegisterCode = codeLine;//needs copy for emitting register code
            double timerClock = MainOSC;//clock frequency feeding the timer
            double timerCount = 0.0;//timerClock-timerCount=the clock counts
            int[] predividerList = {2,4,8,16,32,64,128,256};//possible prescaler values
            int bit0 = 1;
            int bit1 = 2;
            int bit2 = 4;
            // T0CS is read before the mask below, which keeps that bit, so the mode chosen here
            // matches the OPTION value emitted later.
            if (OPTION_BITS["T0CS"])//timer 0 clock source select. yes = counts using the external oscilator, no = it counts using the main crystal oscillator
            {
                // In counter mode the T0CKI frequency is counted directly, with no divide by 4.
                timerClock = ExternalOSC;//external clocking signals = kHz or MHz not Hz, insteads of the crystal cock
                codeLine += "// OSC Frequency on T0CKI : " + timerClock.ToString() + "[Hz]" + CRLF;//the frequency we input
                codeLine += "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;//the desired freqyency for what we want
                codeLine += "// Configured as counter!" + CRLF;//tells the user what we configured the device for, a counter or timer
                codeLine += "//The TRIS of the T0CKI pin is overridden" + CRLF;
                codeLine += OPTION_COMMENT("T0CS") + OPTION_CODE("T0CS");
                codeLine += OPTION_COMMENT("T0SE") + OPTION_CODE("T0SE");
            }
            else
            {
                codeLine += "// OSC Frequency : " + timerClock.ToString() + "[Hz]" + CRLF;//the crystal frequency, this shows the 
                codeLine += "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;//the desired freqyency for what we want
                codeLine += "// Configured as Timer!" + CRLF;//tells the user what we configured the device for, a counter or timer
                codeLine += OPTION_COMMENT("T0CS") + OPTION_CODE("T0CS");//
                // Timer mode counts instruction cycles, one per four oscillator clocks.
                timerClock /= 4;//the real update speed = Frosc/4 = Hz/4
            }
            timerCount = 0.0;//counter starts at 0000 0000 but we actually want 1111 1111 + 0000 0001 = 0 0000 0000
            
            //assumes always using the built in prescaler that can be assigned to the WDT 
            //in here we reassign it to use 
            //basically the prescaler unit is only available to be used by the timer0 or the wdt
            OPTION &= 0x38; //0011 1000  clears the prescaler bits PS2:PS0 and the unused top bits
            // The mask just above keeps PSA, T0SE and T0CS (bits 3 to 5) and goes through the
            // OPTION setter. So the PSA value read here is still the caller's choice, and the PS
            // bits read false before the loop sets them.
            if (OPTION_BITS["PSA"] == false)//check if it assigns the prescaler to the timer0
            {
                for (int i = 0; i < predividerList.Length; i++)//does the freqnecy loops for each prescaler value in predividerList using the timer0
                {
                    // This is the counts per period for this prescaler, less 2, then rounded.
                    // Example: MainOSC 4,000,000 gives 1,000,000 after the divide by 4. At 1000
                    // Hz, prescale 2 gives 498, which is too many, and prescale 4 gives 248, which
                    // fits.
                    timerCount = timerClock / (predividerList[i] * desiredFrequency)-2;//change iin frequency（xtal/4）
                    timerCount = Math.Round(timerCount);//round to little glitches
                    // Larger prescalers only lower the count. Once it rounds below 1 nothing later
                    // can fit, so the search ends with INSCOPE and TMR0 unchanged.
                    if (timerCount < 1)//if timerCount becomes less than 1 (becomes 0 or neg), we know the settings u7se are wrong and break out of the loop, so we are getting faster than the main clock we are using
                        break;
                    // 256 itself is accepted and loads TMR0 with 0, the full 8-bit period. If
                    // desiredFrequency is zero the quotient is infinite, so every prescaler is
                    // skipped.
                    if (timerCount > 256 )//if timerCounter is literalyl bigger than the Max count for tiemr 0
                    {
                        continue;//icrement through the loop
                    }
                    else//timerCount is less than the Max count for the timer0
					{
						// Timer0 counts up and overflows at 256, so the load value is the
						// remainder: 256 - 248 = 8 in the example.
						timerCount = 256 - timerCount;//it counts up from the big number so we work it out now
                        codeLine += OPTION_COMMENT("PSA") + OPTION_CODE("PSA");
                        // Index i is the PS2:PS0 pattern. i = 0 gives 000 for 1:2 and i = 7 gives
                        // 111 for 1:256, matching OPTION_PS2_PS1_PS0, so predividerList must stay
                        // in this order. In the example above, i = 1 sets only PS0.
                        if (bit0 == (i & bit0))
                            OPTION_BIT_SET("PS0", true);
                        if ((bit1 & i) >> 1 == 1)//if the bit in i is HI and then PS1 matching bit high
                            OPTION_BIT_SET("PS1", true);
                        if ((bit2 & i) >> 2 == 1)//if the bit in i is HI and then PS2 matching bit high
                            OPTION_BIT_SET("PS2", true);
                        codeLine += OPTION_PS2_PS1_PS0_COMMENT();
                        codeLine += OPTION_CODE("PS0");
                        codeLine += OPTION_CODE("PS1");
                        codeLine += OPTION_CODE("PS2");
                        TMR0 = (int)timerCount;
                        codeLine += TMR0_COMMENT() + TMR0_CODE() + CodeConversion.CodeType(TMR0);//output the result
                        // INSCOPE is only set true here; a call that finds no fit leaves it as it
                        // was, and only TIMER0_V1_CLEAR resets it.
                        INSCOPE = true;
                        break;//bust out the loop so we dont work out the register list again
					}
                }
            }
            else//fast as you like, equivilent to now
            {
                // With PSA set, the prescaler is assigned to the watchdog. The timer clock is used
                // undivided, and only the same count less 2 is checked.
                timerCount = timerClock / (desiredFrequency) - 2;//change iin frequency（xtal/4）
                timerCount = Math.Round(timerCount);//round to little glitches
                // A count outside 1 to 256 writes nothing: TMR0, the code text and INSCOPE stay as
                // they were.
                if ((timerCount < 1) | (timerCount > 256))//if timerCount becomes less than 1 (becomes 0 or neg), we know the settings u7se are wrong and break out of the loop, so we are getting faster than the main clock we are using
                {
                }
                else//timerCount is less than the Max count for the timer0
                {
                    codeLine += OPTION_COMMENT("PSA") + OPTION_CODE("PSA");
                    timerCount = 256 - timerCount;//it counts up from the big number so we work it out now
                    TMR0 = (int)timerCount;
                    codeLine += TMR0_COMMENT() + TMR0_CODE() + CodeConversion.CodeType(TMR0);//output the result
                    INSCOPE = true;
                }
            }
            // The register-value output reuses OPTION and TMR0 as left by the calculation above,
            // so that calculation must run first.
            if (byteBit)//byte bit
            {
                if (OPTION_BITS["T0CS"])//timer 0 clock source select. yes = counts using the external oscilator, no = it counts using the main crystal oscillator
                {
                    timerClock = ExternalOSC;//external clocking signals = kHz or MHz not Hz, insteads of the crystal cock
                    codeLineWithRegisterCode += "// OSC Frequency on T0CKI : " + timerClock.ToString() + "[Hz]" + CRLF;//the frequency we input
                    codeLineWithRegisterCode += "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;//the desired freqyency for what we want
                    codeLineWithRegisterCode += "// Configured as Counter!" + CRLF;//tells the user what we configured the device for, a counter or timer
                    codeLineWithRegisterCode += "//The TRIS of the T0CKI pin is overridden" + CRLF;
                }
                else
                {
                    timerClock = MainOSC;
                    codeLineWithRegisterCode += "// OSC Frequency : " + timerClock.ToString() + "[Hz]" + CRLF;//the crystal frequency, this shows the 
                    codeLineWithRegisterCode += "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;//the desired freqyency for what we want
                    codeLineWithRegisterCode += "// Configured as Timer!" + CRLF;//tells the user what we configured the device for, a counter or timer
                }
                codeLineWithRegisterCode += OPTION_COMMENT() + OPTION_CODE() + CodeConversion.CodeType(OPTION);
                codeLineWithRegisterCode += TMR0_COMMENT() + TMR0_CODE() + CodeConversion.CodeType(TMR0);
                TIMER0_V1_CODE = codeLineWithRegisterCode;//not calc ultor
            }
            else//normal
                TIMER0_V1_CODE = codeLine;//not calc ultor
        }
    }
}
