using System;
using System.Collections.Generic;
using System.Linq;

namespace SelraRex
{
    /// <summary>
    /// Models T3CON, TMR3H and TMR3L to generate Timer3 setup text. The calculation reads Timer1
    /// state through MainForm.SP.timer1_v0, so that object must exist before Calculate_TIMER3_V3
    /// runs.
    /// </summary>
    public class TIMER3_V3//this timer is the "Timer1/2/3" register type, which all share similar architecture and available options
    {
        private string CRLF = "\r\n";//shorcut for carriage-return-line-end and semi colone & carriage-return-line-end  
        private string SCCRLF = ";\r\n";
        private string FS = "//";//shorcut for "   //"before text until the end of the line for assembly commenting   
        public string TIMER3_V3_CODE = "";//this will contain the generated code corresponding to this module
        
        public Dictionary<string, string> T3CON_T3ECCP1_T3CCP1 = new Dictionary<string, string> { 
   {"True_True","Timer3 is the capture/compare clock source for both CCP modules"},
   {"True_False","Timer3 is the capture/compare clock source for both CCP modules"},  
   {"False_True","Timer1:Timer3 is the capture or compare clock source for CCP1:ECCP1 respectively"},  
   {"False_False","Timer1 is the capture/compare clock source for both CCP modules"} };

        public Dictionary<string, string> T3CON_T3CKPS1_T3CKPS0= new Dictionary<string, string> {
        {"True_True","1:8 Prescale value"},{"True_False","1:4 Prescale value"},
        {"False_True","1:2 Prescale value"},{"False_False","1:1 Prescale value"} };

        /// <summary>
        /// The position of each name in this dictionary is its bit number in T3CON. TMR3ON is bit 0
        /// and T3RD16 is bit 7, so T3CKPS0 and T3CKPS1 are bits 4 and 5. Both bit loops walk the
        /// entries by index with ElementAt, so reordering, adding or removing an entry moves bits
        /// in the register value.
        /// </summary>
        public Dictionary<string, bool>/*<bit name, state>*/ T3CON_BITS = new Dictionary<string, bool>{//general control
            {"TMR3ON",false},{"TMR3CS",false},{"T3SYNC",false},
            {"T3CCP1",false},{"T3CKPS0",false},{"T3CKPS1",false},
            {"T3ECCP1",false},{"T3RD16",false} };
        public Dictionary<string, string>/*<bit name,state name>*/ T3CON_BITS_COMMENTS = new Dictionary<string, string>{//descirption of what the bit name does
            {"TMR3ON","Timer3 On bit"},{"TMR3CS","Timer3 Clock Source Select bit"},{"T3SYNC","Timer3 External Clock Input Synchronization Control bit"},
            {"T3CCP1","Timer3 and Timer1 to CCPx Enable bits"},{"T3CKPS0","Timer3 Input Clock Prescale Select bits"},{"T3CKPS1","Timer3 Input Clock Prescale Select bits"},
            {"T3ECCP1","Timer3 and Timer1 to CCPx Enable bits"},{"T3RD16","16-Bit Read/Write Mode Enable bit"} };    
        public Dictionary<string, string>/*<bit name,state name>*/ T3CON_BITS_COMMENTS_TRUE = new Dictionary<string, string>{//what the device does when the bit is true (or when applicable)
            {"TMR3ON","Enables Timer3"},{"TMR3CS","External clock input from Timer1 oscillator or T13CKI (on the rising edge after the first falling edge)"},{"T3SYNC","Do not synchronize external clock input"},
            {"T3CCP1",""},{"T3CKPS0",""},{"T3CKPS1",""},
            {"T3ECCP1",""},{"T3RD16","Enables register read/write of Timer3 in one 16-bit operation"} };    
        public Dictionary<string, string>/*<bit name,state name>*/ T3CON_BITS_COMMENTS_FALSE = new Dictionary<string, string>{//what the device does when the bit is false
            {"TMR3ON","Stops Timer3"},{"TMR3CS","Internal clock (FOSC/4)"},{"T3SYNC","Synchronize external clock input"},
            {"T3CCP1",""},{"T3CKPS0",""},{"T3CKPS1",""},
            {"T3ECCP1",""},{"T3RD16","Enables register read/write of Timer3 in two 8-bit operations"} };    
        /// <summary>
        /// located "TMR3L - Timer3 Register High Byte/Timer3 Register Low Byte" registers
        /// </summary>
        private int _TMR3L = 0;
        /// <summary>
        /// clears this class
        /// </summary>
        public void TIMER3_V3_CLEAR()
        {
            _TMR3L = 0;
            _TMR3H = 0;
            _T3CON = 0;
            INSCOPE = false;
        }
        /// <summary>
        /// generates code for interface window
        /// </summary>
        /// <returns></returns>
        public string TMR3L_CODE()
        {
            return "TMR3L = ";
        }
        /// <summary>
        /// generates comment for interface window
        /// </summary>
        /// <returns></returns>
        public string TMR3L_COMMENT()
        {
            return (FS + "TMR3L: Timer3 Register Low Byte" + CRLF);
        }
        /// <summary>
        /// wolk with this to manipulate the matching register
        /// </summary>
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
        /// <summary>
        /// located "TMR3H - Timer3 Register High Byte" registers
        /// </summary>
        private int _TMR3H = 0;
        /// <summary>
        /// generates code for interface window
        /// </summary>
        /// <returns></returns>
        public string TMR3H_CODE()
        {
            return "TMR3H = ";
        }
        /// <summary>
        /// generates comment for interface window
        /// </summary>
        /// <returns></returns>
        public string TMR3H_COMMENT()
        {
            return (FS + "TMR3H: Timer3 Register High Byte" + CRLF);
        }
        /// <summary>
        /// wolk with this to manipulate the matching register
        /// </summary>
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
        private int _T3CON = 0;
        /// <summary>
        /// generates code for interface window
        /// </summary>
        /// <returns></returns>
        public string T3CON_CODE()
        {
            return "T3CON = ";
        }
        /// <summary>
        /// generates comment for interface window
        /// </summary>
        /// <returns></returns>
        public string T3CON_COMMENT()
        {
            return (FS + "T3CON: CONTROL REGISTER" + CRLF);
        }
        /// <summary>
        /// generates comments specific for T3CON
        /// </summary>
        /// <returns></returns>
        public string T3CON_T3ECCP1_T3CCP1_COMMENT()
        {
            string output = "";
            string lookupKey = "";
            bool T3ECCP1 = false;
            bool T3CCP1 = false;
            if (T3CON_BITS.TryGetValue("T3ECCP1", out T3ECCP1))//
                T3ECCP1 = T3CON_BITS["T3ECCP1"];
            if (T3CON_BITS.TryGetValue("T3CCP1", out T3CCP1))//
                T3CCP1 = T3CON_BITS["T3CCP1"];
            // bool.ToString gives "True" or "False", so the key has the form T3ECCP1_T3CCP1 and
            // matches the table, with T3ECCP1 first.
            lookupKey = T3ECCP1.ToString() + "_" + T3CCP1.ToString();
            if (T3CON_T3ECCP1_T3CCP1.ContainsKey(lookupKey))
                output = FS + T3CON_T3ECCP1_T3CCP1[lookupKey] + CRLF;
            return output;
        }
        public string T3CON_T3CKPS1_T3CKPS0_COMMENT()
        {
            string output = "";
            string lookupKey = "";
            bool T3CKPS1 = false;
            bool T3CKPS0 = false;
            if (T3CON_BITS.TryGetValue("T3CKPS1", out T3CKPS1))//
                T3CKPS1 = T3CON_BITS["T3CKPS1"];
            if (T3CON_BITS.TryGetValue("T3CKPS0", out T3CKPS0))//
                T3CKPS0 = T3CON_BITS["T3CKPS0"];
            // The key order is T3CKPS1 then T3CKPS0, high bit first, as in the prescale table.
            lookupKey = T3CKPS1.ToString() + "_" + T3CKPS0.ToString();
            if (T3CON_T3CKPS1_T3CKPS0.ContainsKey(lookupKey))
                output = FS + T3CON_T3CKPS1_T3CKPS0[lookupKey] + CRLF;
            return output;
        }
        
            /// <summary>
            /// wolk with this to manipulate the matching register
            /// </summary>
            public int T3CON
            {
                get
                {
                    return _T3CON;
                }
                set
                {
                    _T3CON = value;
                    // Writing the whole register also refreshes every named bit in T3CON_BITS, so
                    // the per-bit lookups stay in step with the value.
                    T3CON_BITS_SET(value);
                }
            }
        /// <summary>
            /// set the value of the register using a bit pattern and looks up the matching bit names and sets their states
            /// </summary>
            /// <param name="value"></param>
            private void T3CON_BITS_SET(int value)
            {
                // Bit i of value sets the i-th entry of T3CON_BITS. Bits above bit 7 are ignored
                // because the dictionary has eight entries.
                int patternCounter = 1;//start the counter at 0000 0001
                for (int i = 0; i < T3CON_BITS.Count; i++)//chcek all the bits in this register. max is T3CON_BITS.Count
                {
                    string bitName = T3CON_BITS.ElementAt(i).Key;//tuurns the dictionary index to string name
                    if (patternCounter == (value & patternCounter))//calculates the value
                        T3CON_BITS[bitName] = true;// turns the bit hi
                    else
                        T3CON_BITS[bitName] = false;// turns the bit low
                    patternCounter <<= 1;// patternCounter=patternCounter shifted left by 1
                }
            }
            //change selected T3CON_BITS bits state
            /// <summary>
            /// set the state of the selected T3CON_BITS bits and updates the T3CON register
            /// </summary>
            /// <param name="bitName"></param>
            /// <param name="state"></param>
            public void T3CON_BIT_SET(string bitName, bool state)//this sets the states and also sets the register value from the states from the matching bit
            {
                // Only the bit whose name matches is changed in _T3CON; the other bits keep their
                // value.
                int patternCounter = 1;//start the counter at 0000 0001
                for (int i = 0; i < T3CON_BITS.Count; i++)//chcek all the bits in this register. max is T3CON_BITS.Count
                {
                    if (bitName == T3CON_BITS.ElementAt(i).Key)//if the element key matches the probided key
                    {
                        if (state == true)//user wants the bit hi
                            _T3CON |= patternCounter;// sets bit
                        else//user wants the bit low
                            _T3CON &= ~patternCounter;//clears bit
                    }
                    patternCounter <<= 1;// patternCounter=patternCounter shifted left by 1
                }
                T3CON_BITS[bitName] = state;
            }
            /// <summary>
            /// generates the description comment for the matching bit
            /// </summary>
            /// <param name="bitNameDescription">the bit name for the matching bit</param>
            public string T3CON_BIT_COMMENT(string bitNameDescription)//returns the description of the bit as a comment
            {
                string output = "";//default output
                if (T3CON_BITS_COMMENTS.ContainsKey(bitNameDescription))//if the bit descirption exists
                {
                    output = (FS + T3CON_BITS_COMMENTS[bitNameDescription] + CRLF);//gives descirption
                }
                return (output);
            }
            public string T3CON_COMMENT(string bitNameState)//returns the states of the bit as a comment
            {
                string output = "";//default output
                // The key is checked in T3CON_BITS_COMMENTS but the text is read from the TRUE and
                // FALSE tables. All three must hold the same bit names, or the lookup throws.
                if (T3CON_BITS_COMMENTS.ContainsKey(bitNameState))//if the bit state exists
                {
                    bool curState;
                    T3CON_BITS.TryGetValue(bitNameState,out curState);// gets state of bit
                    if(curState)//comment for true state
                        output = (FS + T3CON_BITS_COMMENTS_TRUE[bitNameState] + CRLF);
                    else//ocmment for false state
                        output = (FS + T3CON_BITS_COMMENTS_FALSE[bitNameState] + CRLF);
                    
                }
                return (output);
            }
            /// <summary>
            /// generates code for controlling the register bits
            /// </summary>
            /// <param name="bitNameState"></param>
            /// <returns></returns>
            public string T3CON_CODE(string bitNameState)
            {
                string output = "";//default output
                // The key is checked against T3CON_BITS_COMMENTS but read from T3CON_BITS, so both
                // dictionaries need the same keys.
                if (T3CON_BITS_COMMENTS.ContainsKey(bitNameState))
                {
                    if (T3CON_BITS[bitNameState])
                        output = (bitNameState + " = 1;" + CRLF);
                    else
                        output = (bitNameState + " = 0;" + CRLF);
                }
                return (output);
            }
        
        public double MainOSC = 0.0; //main crystal oscillator output = M/2
        public bool INSCOPE = false;// true when find a setting covering teh requireed timing calculation
        public double ExternalOSC = 0.0; //crystal oscillator output = E/1
        public double desiredFrequency = 0.0;//target frequency in Hz, not a time
        public bool enableCCPAppend = false;//true when the capture/compare source bits are appended
        /// <summary>
        /// generates registry code, comments and puts the contents on the calculator window
        /// </summary>
        public void Calculate_TIMER3_V3(bool byteBit)
        {
            string codeLine =//setup comment
                "/////////////TIMER3/////////////" + CRLF;
            string codeLineWithRegisterCode = codeLine;//needs copy for emitting register code
            double timerClock = 0.0;//clock frequency feeding the timer
            double timerCount = 0.0;//timerClock-timerCount=the clock counts
            double registerByte = 0.0;//high or low byte of the start count
            int[] predividerList = { 1, 2, 4, 8 };//possible prescaler values
            int bit0 = 1;
            int bit1 = 2;
            // Counter or timer mode is chosen by the T1OSCEN bit of the shared Timer1 object, not
            // by any Timer3 bit. In counter mode the external frequency is counted directly, with
            // no divide by 4.
            if (MainForm.SP.timer1_v0.T1CON_BITS["T1OSCEN"])//if the timer 1 event counter is selected
            {
                timerClock = ExternalOSC;//we count the external clock signals on the t3cki pin = kHz or MHz not Hz, insteads of the crystal cock

                codeLine += "// OSC Frequency on T1OSI & T1OSO/T13CKI pins : " + timerClock.ToString() + "[Hz]" + CRLF;//the frequency we input
                codeLine += "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;//the desired freqyency for what we want
                codeLine += "// Configured as counter!" + CRLF;//tells the user what we configured the device for, a counter or timer
                // Each bit is set before its comment and code are emitted, because those read the
                // current state in T3CON_BITS.
                T3CON_BIT_SET("TMR3ON", true);//run timer
                codeLine += T3CON_COMMENT("TMR3ON") + T3CON_CODE("TMR3ON");//for T3CON
                codeLine += MainForm.SP.timer1_v0.T1CON_COMMENT("T1OSCEN") + MainForm.SP.timer1_v0.T1CON_CODE("T1OSCEN");
                T3CON_BIT_SET("TMR3CS", true);//use external clock
                codeLine += T3CON_COMMENT("TMR3CS") + T3CON_CODE("TMR3CS");
                // T3SYNC is not changed here; the emitted line shows whatever state it already
                // holds.
                codeLine += T3CON_COMMENT("T3SYNC") + T3CON_CODE("T3SYNC");
                T3CON_BIT_SET("T3RD16", true);//16 bit on timer3 low and timer3 high byte
                codeLine += T3CON_COMMENT("T3RD16") + T3CON_CODE("T3RD16");

            }
            else//if the timer1 event counter is NOT selected = use the timer3 as a timer
            {
                timerClock = MainOSC;//crystal OSC settings
                codeLine += "// OSC Frequency : " + timerClock.ToString() + "[Hz]" + CRLF;//the crystal frequency, this shows the 
                codeLine += "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;//the desired freqyency for what we want
                codeLine += "// Configured as Timer!" + CRLF;//tells the user what we configured the device for, a counter or timer
                T3CON_BIT_SET("TMR3ON", true);//run timer
                codeLine += T3CON_COMMENT("TMR3ON") + T3CON_CODE("TMR3ON");
                T3CON_BIT_SET("TMR3CS", false);//use internal clock
                codeLine += T3CON_COMMENT("TMR3CS") + T3CON_CODE("TMR3CS");//uses fosc/4
                T3CON_BIT_SET("T3RD16", true);//16 bit
                codeLine += T3CON_COMMENT("T3RD16") + T3CON_CODE("T3RD16");
                // Timer mode counts instruction cycles, one per four oscillator clocks, so a 4 MHz
                // oscillator feeds the timer 1 MHz.
                timerClock /= 4;//the real update speed = Frosc/4 = Hz/4
            }
            //is enabling the capture/compare ?
            if (enableCCPAppend)
            {
                codeLine += T3CON_T3ECCP1_T3CCP1_COMMENT();
                // T3CCP1 and T3ECCP1 are emitted as they stand; this method never changes them.
                codeLine += T3CON_CODE("T3CCP1");
                codeLine += T3CON_CODE("T3ECCP1");
            }

            timerCount = 0.0;//counter starts at 0000 0000 but we actually want 1111 1111 + 0000 0001 = 0 0000 0000
            for (int i = 0; i < predividerList.Length; i++)//does the freqnecy loops for each prescaler value in predividerList using Timer 1,2,3
            {
                
                // This is the number of counts needed per period for this prescaler. Example:
                // MainOSC 4,000,000 gives 1,000,000 after the divide by 4. At 10 Hz, prescale 1
                // needs 100,000 counts, which is too many, and prescale 2 needs 50,000, which
                // fits.
                timerCount = timerClock / (predividerList[i] * desiredFrequency);//change iin frequency（xtal/4）
                timerCount = Math.Round(timerCount);//round to little glitches
                // A larger prescaler only gives fewer counts. Once the count rounds below 1 no
                // later entry can fit, so the search stops with INSCOPE and the registers
                // unchanged.
                if (timerCount < 1)//if timerCount becomes less than 1 (becomes 0 or neg), we know the settings u7se are wrong and break out of the loop, so we are getting faster than the main clock we are using
                {
                    break;
                }
                // 65536 itself is accepted because it gives a start count of 0, a full 16-bit
                // period. If desiredFrequency is zero the quotient is infinite, every prescaler is
                // skipped and no register is written.
                if (timerCount > 65536)//if timerCounter is literalyl bigger than the Max count for 1,2,3, try the next prescaler
                {
                    continue;//icrement through the loop
                }
                else//timerCount is less than the Max count for 1,2,3, so we can use the calculated result now and not bother trying bigger predividerList[i] values as they'll also be done
                {
                    // 0xCF clears bits 4 and 5, which are T3CKPS0 and T3CKPS1. The write goes
                    // through the T3CON setter, so T3CON_BITS is refreshed and both prescaler bits
                    // read false before the index bits below set them.
                    T3CON &= 0xCF; //1100 1111 clears high and low bits
                    // The prescaler index doubles as the bit pattern. i = 0, 1, 2, 3 gives
                    // T3CKPS1:T3CKPS0 = 00, 01, 10, 11, which the prescale table labels 1:1, 1:2,
                    // 1:4 and 1:8. predividerList must stay in this order for that to hold.
                    if (bit0 == (i & bit0))//compare bit 0 in i with bit 0 in bit0 = is true, when lowest bit is high. bit0 gets cleared on the T3CON &= 0xCF command
                        T3CON_BIT_SET("T3CKPS0", true);//do the T3CPKS0&1 for the current high bits for bit 0 and 1 in i
                    if ((bit1 & i) >> 1 == 1)//if the bit in i is HI and the matching bit high we are using counts 4 = equivilent for is 2&8
                        T3CON_BIT_SET("T3CKPS1", true);//do the T3CPKS0&1 for the current high bits for bit 0 and 1 in i
                    codeLine += T3CON_T3CKPS1_T3CKPS0_COMMENT();
                    codeLine += T3CON_CODE("T3CKPS0");
                    codeLine += T3CON_CODE("T3CKPS1");
                    // The timer counts up from the loaded value and overflows at 65536, so the
                    // start count is the remainder. Example: 65536 - 50000 = 15536 = 0x3CB0,
                    // giving TMR3H = 0x3C (60) and TMR3L = 0xB0 (176).
                    timerCount = 65536.0 - timerCount;//it counts up from timerCount so we do counter - predividercalc = so it reaches target in theory = 
                    registerByte = ((int)timerCount >> 8) & 0xFF;//masks all bits off apart from left-most register bits (11111111 00000000) and removes the empty bits to make the numbers like the prescaler value say like 3 not 768 = but it isnt but works in binary like this!
                    TMR3H = (int)registerByte;
                    codeLine += TMR3H_COMMENT() + TMR3H_CODE() + CodeConversion.CodeType(TMR3H);//output the result

                    registerByte = (int)timerCount & 0xFF;//does as above but we dont need to shift right as TMR3L is low
                    TMR3L = (int)registerByte;
                    codeLine += TMR3L_COMMENT() + TMR3L_CODE() + CodeConversion.CodeType(TMR3L);

                    // INSCOPE is only ever set true here. A later call that finds no prescaler
                    // leaves it as it was, and only TIMER3_V3_CLEAR resets it.
                    INSCOPE = true;
                    break;//bust out the loop so we dont work out the register list again
                }
            }//loop end

            // The register-value output reuses the T3CON, TMR3H and TMR3L values left by the
            // search above, so that search must run first. T3CON also keeps any bits set by
            // earlier calls.
            if (byteBit)//byte bit
            {
                if (MainForm.SP.timer1_v0.T1CON_BITS["T1OSCEN"])//if the timer 1 event counter is selected
                {
                    timerClock = ExternalOSC;
                    codeLineWithRegisterCode += "// OSC Frequency on T1OSI & T1OSO pins : " + timerClock.ToString() + "[Hz]" + CRLF;//the frequency we input
                    codeLineWithRegisterCode += "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;//the desired freqyency for what we want
                    codeLineWithRegisterCode += "// Configured as counter!" + CRLF;//tells the user what we configured the device for, a counter or timer
                    codeLineWithRegisterCode += MainForm.SP.timer1_v0.T1CON_COMMENT() + MainForm.SP.timer1_v0.T1CON_CODE() + CodeConversion.CodeType(MainForm.SP.timer1_v0.T1CON);
                }
                else//normal crystal oscilator
                {
                    timerClock = MainOSC;
                    codeLineWithRegisterCode += "// OSC Frequency : " + timerClock.ToString() + "[Hz]" + CRLF;//the crystal frequency, this shows the 
                    codeLineWithRegisterCode += "// Selected Frequency : " + desiredFrequency.ToString("#.###") + "[Hz]" + CRLF;//the desired freqyency for what we want
                    codeLineWithRegisterCode += "// Configured as Timer!" + CRLF;//tells the user what we configured the device for, a counter or timer
                }
                if (enableCCPAppend)
                    codeLineWithRegisterCode += T3CON_T3ECCP1_T3CCP1_COMMENT();
                codeLineWithRegisterCode += T3CON_COMMENT() + T3CON_CODE() + CodeConversion.CodeType(T3CON);
                codeLineWithRegisterCode += TMR3H_COMMENT() + TMR3H_CODE() + CodeConversion.CodeType(TMR3H);
                codeLineWithRegisterCode += TMR3L_COMMENT() + TMR3L_CODE() + CodeConversion.CodeType(TMR3L);
                TIMER3_V3_CODE = codeLineWithRegisterCode;//not calc ultor
            }
            else//normal
                TIMER3_V3_CODE = codeLine;//not calc ultor
        }
    }
}
