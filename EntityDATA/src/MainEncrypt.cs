using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.Win32;


namespace EntityDATA
{
    /// <summary>
    /// Builds and checks the 27-char 6-6-6-6 codes kept under the current user's registry key. The
    /// installation code comes from hardware, the license key from the installation code, and the
    /// activation key from the license.
    /// </summary>
    class MainEncrypt
    {
        const string userRoot = "HKEY_CURRENT_USER\\Software";
        const string subkey = "SelraRex\\Diviner";
        /// <summary>
        /// Full key path with the hive name first, as Registry.GetValue and SetValue expect.
        /// </summary>
        const string keyName = userRoot + "\\" + subkey;

        // Object variables for the Properties
        private string stringtextBoxInstallationCode = string.Empty;
        private string stringtextBoxLicenseKey = string.Empty;
        private string stringtextBoxActivationKey = string.Empty;
        public string timersConstructor = "";

        /// <summary>
        /// Null input, a length other than 27, or dashes away from 6, 13 and 20 return fixed error
        /// strings. Otherwise the result has the same 27-char dashed shape.
        /// </summary>
        public string DeEncryptDAFtest(string toEncrypt)
        {
            // Make sure there something to work with
            if (toEncrypt == null)
            {
                return "contact-admin";
            }

            // Just exit if the parameter is the wrong size !
            if (toEncrypt.Length != 27)
            { return "error-recieved"; }

            char[] toEncryptArray = toEncrypt.ToCharArray();

            //just exit if the dash is not in the right place!
            if (toEncryptArray[6] != '-' | toEncryptArray[13] != '-' | toEncryptArray[20] != '-')
            { return "report-error"; }

            // Split on '-'
            string[] getFourParts = toEncrypt.Split(new char[] { '-' });

            // Shuffel them
            toEncrypt = getFourParts[1] + getFourParts[2] + getFourParts[3] + getFourParts[0];

            // Change them to a char array
            toEncryptArray = toEncrypt.ToCharArray();
            // The array now holds groups two, three, four and then one, 24 chars in all.
            int arrayLength = toEncryptArray.Length;
            int i = 0;
            char place;
            int x = 1;

            // 24 / 4 - 1 = 5, so positions 0-4 swap with 23, 21, 19, 17 and 15. The pairs never
            // overlap, so the order of the swaps does not matter.
            while ((toEncryptArray.Length / 4 - 1) > i)
            {
                // Reverse some characters
                place = toEncryptArray[i];
                toEncryptArray[i] = toEncryptArray[arrayLength - (i * 2) - 1];
                toEncryptArray[arrayLength - (i * 2) - 1] = place;
                i++;
                x++;
            }

            // Flipp some place !
            for (int tempInt = 0; tempInt < 3; tempInt++)
            {
                // Reverses the first six characters: 0 with 5, 1 with 4, 2 with 3.
                place = toEncryptArray[tempInt];
                toEncryptArray[tempInt] = toEncryptArray[5 - tempInt];
                toEncryptArray[5 - tempInt] = place;
            }

            // Move the first two out and put the code of the first one last !
            int k = toEncryptArray[0];
            // k is the char code, so 'A' gives "65". Letters and digits give two or three digits
            // and only the first two are used, so 'z' (122) gives '1' and '2'.
            string c = k.ToString();
            // Shifts everything left by two and drops the first two characters, which frees
            // positions 22 and 23 for the code digits.
            Array.ConstrainedCopy(toEncryptArray, 2, toEncryptArray, 0, toEncryptArray.Length - 2);
            toEncryptArray[22] = c[0];
            toEncryptArray[23] = c[1];


            // Put the code of the first one first !
            k = toEncryptArray[0];
            // This reads the first character after the shift, not the one encoded above.
            c = k.ToString();
            toEncryptArray[0] = c[0];
            toEncryptArray[1] = c[1];

            // Reverse the middle part of the array
            for (int u = 2; u <5; u++)
            {
                // Swaps 2 with 9, 3 with 8 and 4 with 7.
                place = toEncryptArray[u];
                toEncryptArray[u] = toEncryptArray[11 - u];
                toEncryptArray[11 - u] = place;
            }

            // Produce the Activation Code
            string toReturn = new string(toEncryptArray);
            // Dashes go in from the right, so each index still refers to the undashed string: 18,
            // then 12, then 6 gives the 6-6-6-6 layout.
            toReturn = toReturn.Insert(18, "-");
            toReturn = toReturn.Insert(12, "-");
            toReturn = toReturn.Insert(6, "-");

            return toReturn;
        }


        /// <summary>
        /// Same checks and first three steps as DeEncryptDAFtest, then it writes char codes instead
        /// of shifting. A stored activation key must equal its output.
        /// </summary>
        public string DeEncryptDAFtest_1(string toEncrypt)
        {
            // Make sure there something to work with
            if (toEncrypt == null)
            {
                return "contact-admin";
            }

            // Just exit if the parameter is the wrong size !
            if (toEncrypt.Length != 27)
            { return "error-recieved"; }

            char[] toEncryptArray = toEncrypt.ToCharArray();

            //just exit if the dash is not in the right place!
            if (toEncryptArray[6] != '-' | toEncryptArray[13] != '-' | toEncryptArray[20] != '-')
            { return "report-error"; }

            // Split on '-'
            string[] getFourParts = toEncrypt.Split(new char[] { '-' });

            // Shuffel them
            toEncrypt = getFourParts[1] + getFourParts[2] + getFourParts[3] + getFourParts[0];

            // Change them to a char array
            toEncryptArray = toEncrypt.ToCharArray();
            int arrayLength = toEncryptArray.Length;
            int i = 0;
            char place;
            int x = 1;

            while ((toEncryptArray.Length / 4 - 1) > i)
            {
                // Reverse some characters
                place = toEncryptArray[i];
                toEncryptArray[i] = toEncryptArray[arrayLength - (i * 2) - 1];
                toEncryptArray[arrayLength - (i * 2) - 1] = place;
                i++;
                x++;
            }

            // Flipp some place !
            for (int tempInt = 0; tempInt < 3; tempInt++)
            {
                place = toEncryptArray[tempInt];
                toEncryptArray[tempInt] = toEncryptArray[5 - tempInt];
                toEncryptArray[5 - tempInt] = place;
            }

            // Reverse the middle part of the array
            for (int u = 2; u < 5; u++)
            {
                place = toEncryptArray[u];
                toEncryptArray[u] = toEncryptArray[11 - u];
                toEncryptArray[11 - u] = place;
            }

           
            // Put the code of the third one first !
            int k = toEncryptArray[2];
            // Index 2 is read after the middle swap, so it holds what was at 9 before that step.
            string c = k.ToString();
            toEncryptArray[0] = c[0];
            toEncryptArray[1] = c[1];

           
            // The code digits of index 6 go to the end in reverse order: 'A' (65) writes '5' at 22
            // and '6' at 23.
            k = toEncryptArray[6];
            c = k.ToString();
            toEncryptArray[22] = c[1];
            toEncryptArray[23] = c[0];
          
            // Produce the Activation Code
            string toReturn = new string(toEncryptArray);
            toReturn = toReturn.Insert(18, "-");
            toReturn = toReturn.Insert(12, "-");
            toReturn = toReturn.Insert(6, "-");

            return toReturn;
        }

        /// <summary>
        /// GetValue returns the "Not found" default when the value is missing, but null when the
        /// key itself does not exist. The cast throws if the stored value is not a string.
        /// </summary>
        public string getRegistryData(string valueName)
        {
            return (string)Registry.GetValue(keyName, valueName, "Not found");
        }

        /// <summary>
        /// Works out the license state, keeps it in timersConstructor and returns it. "_TIMER0_V2"
        /// means the activation key fits the license and the license fits this machine;
        /// "_TIMER0_V0" means only the first holds; "_TIMER0_V1" means neither.
        /// </summary>
        public string DAF_Params()
        {
            // Verify if License is Activated
            string dafParamers = GetDAF_IDs();
            string dafActivationCode = String.Empty;
            string dafAtivLicParam = String.Empty;

            // The expected license is derived from the installation code, which is derived from
            // the hardware IDs.
            dafActivationCode = DeEncryptDAFtestZeroPiont(dafParamers);
            dafAtivLicParam = DeEncryptDAFtest(dafActivationCode);
            DeEncryptDAFtest_1(dafAtivLicParam);

            // Get parameters for License and Activation Key
            string dafLicenseParam = getRegistryData("LicenseKey");
            string dafActivationKey = getRegistryData("ActivationKey");


            // Empty values get random keys so they do not match
            if (dafLicenseParam == "")
            { dafLicenseParam = RandomString(24, false); }

            if (dafActivationKey == "")
            { dafActivationKey = RandomString(24, false); }

            // A random or malformed license turns into one of the fixed error strings here.
            string dafComparisonKEY = String.Empty;
            dafComparisonKEY = DeEncryptDAFtest_1(dafLicenseParam);
            if (dafComparisonKEY == dafActivationKey)
            {
                // if the Installation Code is the same and Activation Code is correct
                if (dafAtivLicParam == dafLicenseParam)
                {

                    timersConstructor = "_TIMER0_V2"; //v2
                    return "_TIMER0_V2"; //v2
                }
                {
                    // Reached only when the pair matches but the license belongs to another
                    // installation code.
                    timersConstructor = "_TIMER0_V0"; //v0
                    return "_TIMER0_V0"; //v0
                }
            }
            else
            {
                // If the codes do not match the activation will not occur
                setRegistryData("InstallationCode", dafActivationCode);
                // The stored pair becomes the literal "null", which fails the check again on every
                // run until a new pair is saved. The installation code is refreshed from the
                // current hardware.
                setRegistryData("LicenseKey", "null");
                setRegistryData("ActivationKey", "null");

                timersConstructor = "_TIMER0_V1"; //v1
                return "_TIMER0_V1"; //v1

            }
        }

        /// <summary>
        /// SetValue creates the key if it is missing, and every value is written as a registry
        /// string.
        /// </summary>
        public void setRegistryData(string valueName, string objectValue)
        {
            Registry.SetValue(keyName, valueName, objectValue, RegistryValueKind.String);
        }

        private string RandomString(int size, bool lowerCase)
        {
            StringBuilder strB = new StringBuilder();
            Random random = new Random();

            for (int i = 0; i < size; i++)
            {
                // 26 * NextDouble() + 65 lies in [65, 91), so the floor is 65..90, uppercase 'A'
                // to 'Z'.
                char ch = Convert.ToChar(Convert.ToInt32(Math.Floor(26 * random.NextDouble() + 65)));
                strB.Append(ch);
            }

            if (lowerCase)
                return strB.ToString().ToLower();
            return strB.ToString();
        }

        /// <summary>
        /// Turns the hardware string into the 27-char installation code. Null and empty map to
        /// fixed codes, other lengths are cut or padded to 24, and exactly 24 passes unchanged.
        /// </summary>
        public string DeEncryptDAFtestZeroPiont(string toEncrypt)
        {

            if (toEncrypt == null) { return "8PECCR-E4CQ71-WO1G05-264T33"; }
            if (toEncrypt == String.Empty) { return "YB7PLU-06CQ09-AONDSK-285TK2"; }

            // If the number is too large - cut 24 - symbols
            if (toEncrypt.Length >= 25)
            {
                toEncrypt = toEncrypt.Remove(24);
            }
            // If the number is too small - add more character numbers until is reaches 24 - symbols
            if (toEncrypt.Length <= 23)
            {
                // The filler is appended and the whole is cut to 24, so a 10-char input keeps the
                // first 14 filler characters.
                toEncrypt += "LVD62GQLWZ4SQJYLWWELC8OX";
                toEncrypt = toEncrypt.Remove(24);
            }

            // Change them to a char array
            char[] toEncryptArray = toEncrypt.ToCharArray();

            // Shuffel them
            char place;

            int arrayLength = toEncryptArray.Length;
            int i = 0;
            int x = 1;

            // 24 / 3 - 1 = 7, so positions 0-6 swap with 23, 21, 19, 17, 15, 13 and 11.
            while ((toEncryptArray.Length / 3 - 1) > i)
            {
                // Reverse some characters
                place = toEncryptArray[i];
                toEncryptArray[i] = toEncryptArray[arrayLength - (i * 2) - 1];
                toEncryptArray[arrayLength - (i * 2) - 1] = place;

                i++;
                x++;
            }


            // replace all "0"
            int p = 0;
            int y = 0;
            // The last position, 23, is never examined.
            while (toEncryptArray.Length - 1 > p)
            {
                // This gives char 87 - p, from 'W' at p = 0 down to 'A' at p = 22. At p = 17 it
                // gives 'F' (70), which the next check then turns into a digit.
                if (toEncryptArray[p] == '0' | toEncryptArray[p] == 'A' | toEncryptArray[p] == 'B')
                { toEncryptArray[p] = Convert.ToChar(87 - p); }


                // Each 'F' becomes '0' plus the counter y, so the first three become '0', '1' and
                // '2'.
                if (toEncryptArray[p] == 'F' | toEncryptArray[p] == '0')
                {
                    toEncryptArray[p] = Convert.ToChar(48 + y);
                    if (y >= 10) { y = 0; }
                    y++;
                }
                p++;
            }



            // Produce the Installation Code
            string toReturn = new string(toEncryptArray);
            toReturn = toReturn.Insert(18, "-");
            toReturn = toReturn.Insert(12, "-");
            toReturn = toReturn.Insert(6, "-");

            return toReturn;
        }

        /// <summary>
        /// Volume serial plus processor ID, forced to exactly 24 characters. If both lookups fail,
        /// "ERRORERROR" is 10 chars and takes 14 filler characters.
        /// </summary>
        public string GetDAF_IDs()
        {
            //This function will return string based on Volume Serial number 
            // for hard disk drive and Processor ID

            string hardwareCodeID = String.Empty;

            hardwareCodeID = ReturnHardDiskID() + ReturnProcessorID();


            if (hardwareCodeID.Length != 24)
            {
                // If the number is too large - cut 24 - symbols
                if (hardwareCodeID.Length >= 25)
                {
                    hardwareCodeID = hardwareCodeID.Remove(24);
                }
                // If the number is too small - add more character numbers until is reaches 24 - symbols
                if (hardwareCodeID.Length <= 23)
                {
                    hardwareCodeID += "9SJ4WG7IDDLWNQPW4DS5UYG6";
                    hardwareCodeID = hardwareCodeID.Remove(24);
                }
            }
            return hardwareCodeID;
        }

        private string ReturnHardDiskID()
        {
            // Uses the first logical disk whose VolumeSerialNumber converts to a non-empty string.
            // A null serial converts to empty and is skipped, and "ERROR" comes back when no disk
            // has one.
            using (System.Management.ManagementClass mc = new System.Management.ManagementClass("Win32_LogicalDisk"))
            {
                System.Management.ManagementObjectCollection moc = mc.GetInstances();
                string diskSerial = string.Empty;

                foreach (System.Management.ManagementObject mo in moc)
                {
                    diskSerial = Convert.ToString(mo["VolumeSerialNumber"]);
                    if (diskSerial != string.Empty) return diskSerial;
                }
                return diskSerial = "ERROR";
            }
        }

        /// <summary>
        /// Uses the first processor with a non-empty ProcessorId, or returns "ERROR".
        /// </summary>
        private static string ReturnProcessorID()
        {
            //unique id for processor 
            using (System.Management.ManagementClass mc = new System.Management.ManagementClass("Win32_Processor"))
            {
                System.Management.ManagementObjectCollection moc = mc.GetInstances();
                string diskSerialProcessorID = string.Empty;

                foreach (System.Management.ManagementObject mo in moc)
                {
                    diskSerialProcessorID = Convert.ToString(mo["ProcessorId"]);
                    if (diskSerialProcessorID != string.Empty) return diskSerialProcessorID;
                }
                return diskSerialProcessorID = "ERROR";
            }
        }



    }
}
