/*
 * A Windows Forms activation dialog that checks a license key and an activation key against each
 * other, using MainEncrypt for the hardware-derived installation code, the key transform and
 * registry access. The constructor fills the read-only installation code box from hardware and
 * prefills both key boxes from the registry. Activate checks the 27-character dashed format,
 * derives the expected activation key from the license key and, on a match, writes all values to
 * the registry. Closing and Exit only hide the form, so the same instance stays alive. Buy picks a
 * web page from timersDestructor and the user's answer, and three standalone transforms turn input
 * strings into 27-character dashed keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Diagnostics;
using Microsoft.Win32;
using EntityDATA.Properties;

namespace EntityDATA
{
    public partial class RegistrationKeyForm : Form
    {
        /// <summary>
        /// One MainEncrypt per form supplies the hardware ID, the key transforms and the registry
        /// reads and writes used below.
        /// </summary>
        private MainEncrypt mainEncrypt = new MainEncrypt();
        /// <summary>
        /// Public and empty by default; Buy treats any value other than "_TIMER0_V2" as unlicensed.
        /// </summary>
        public string timersDestructor = "";

        public RegistrationKeyForm()
        {
            // Must run first: the text boxes assigned below are created here and are null before
            // it.
            InitializeComponent();

            // GetDAF_IDs pads or cuts to exactly 24 characters, so the code shown is 27 characters
            // with dashes at 6, 13 and 20, which fits the box's MaxLength of 27.
            string parametersHardwareCPU = mainEncrypt.GetDAF_IDs();
            textBoxInstallationCode.Text = mainEncrypt.DeEncryptDAFtestZeroPiont(parametersHardwareCPU);

            // Each read has its own try, so a failure on the license value still lets the
            // activation value load; on an exception the box keeps its empty text.
            try
            {
                textBoxLicenseKey.Text = mainEncrypt.getRegistryData("LicenseKey");
            }
            catch { }

            try
            {
                textBoxActivationKey.Text = mainEncrypt.getRegistryData("ActivationKey");
            }
            catch { }

        }

        #region exit program


        /// <summary>
        /// Hides instead of closing, so the form and its field values survive for the next Show.
        /// </summary>
        private void buttonDAF_Exit_Click(object sender, EventArgs e)
        {
            this.Hide();
        }
        #endregion

        #region registration/activation

        /// <summary>
        /// The class allows digits, letters, hyphen, period and backspace; any other key press is
        /// marked Handled so the box never receives it.
        /// </summary>
        private void textBoxActivationKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allow only key symbols
            if (!Regex.IsMatch(e.KeyChar.ToString(), @"^[0-9a-zA-Z-.\b]$"))
            {
                e.Handled = true;
            }
        }



        /// <summary>
        /// Same filter as the activation key box.
        /// </summary>
        private void textBoxLicenseKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allow only key symbols
            if (!Regex.IsMatch(e.KeyChar.ToString(), @"^[0-9a-zA-Z-.\b]$"))
            {
                e.Handled = true;
            }
        }

        private void pictureBoxHelpIcon_Click(object sender, EventArgs e)
        {
            Process myProcess = new Process();
            myProcess.EnableRaisingEvents = false;
            // A web address as FileName is opened by the shell in the default browser.
            myProcess.StartInfo.FileName = "http://www.lumoralabs.example";
            myProcess.Start();

        }

        private void buttonDAF_Activate_Click(object sender, EventArgs e)
        {
            // Read values from the Textboxes and save them as strings !
            string dafInstallationCode = mainEncrypt.GetDAF_IDs();
            // The installation code is rebuilt from hardware here rather than read from the box,
            // so what gets stored always matches this machine.
            string dafActivation_ID_Code = String.Empty;
            dafActivation_ID_Code = mainEncrypt.DeEncryptDAFtestZeroPiont(dafInstallationCode);
            string dafLicenseParam = textBoxLicenseKey.Text;
            string dafActivationKey = textBoxActivationKey.Text;

            // Runs before the length check; for bad input DeEncryptDAFtest_1 returns short error
            // strings, which cannot equal an activation key that passes the 27-character test
            // below.
            string DeCrEntactDAFlicCH_Key = mainEncrypt.DeEncryptDAFtest_1(dafLicenseParam);

            // Length must be checked before indexing: the dash test reads index 20, which needs at
            // least 21 characters.
            if ((dafActivationKey.Length != 27) | (dafLicenseParam.Length != 27))
            {
                textBoxActivationKey.Text = "<Please enter exact parameters>";
                textBoxLicenseKey.Text = "<Please enter exact parameters>";
                return;
            }
            char[] toEncryptArray = dafLicenseParam.ToCharArray();
            char[] toEncryptArrayDAFic = dafActivationKey.ToCharArray();
            // These positions are where the Insert calls at 18, 12 and 6 leave the dashes.
            if (toEncryptArray[6] != '-' | toEncryptArray[13] != '-' | toEncryptArray[20] != '-' |
                toEncryptArrayDAFic[6] != '-' | toEncryptArrayDAFic[13] != '-' | toEncryptArrayDAFic[20] != '-')
            {
                textBoxActivationKey.Text = "<Please enter exact parameters>";
                textBoxLicenseKey.Text = "<Please enter exact parameters>";
                return;
            }


            // Same test DAF_Params applies on the next start: DeEncryptDAFtest_1 of the stored
            // license key must equal the stored activation key.
            if (dafActivationKey == DeCrEntactDAFlicCH_Key)
            {

                mainEncrypt.setRegistryData("SupportSite", "www.LumoraLabs.example");
                mainEncrypt.setRegistryData("InstallationCode", dafActivation_ID_Code);
                mainEncrypt.setRegistryData("LicenseKey", textBoxLicenseKey.Text);
                mainEncrypt.setRegistryData("ActivationKey", textBoxActivationKey.Text);
                mainEncrypt.setRegistryData("Program", "Lumora - PIC® Configuration Tool");

                // FormClosing cancels this and hides the form, so execution continues to the
                // message box.
                this.Close();

                DialogResult result = MessageBox.Show("                      Thank you for your purchase! \n" +
                                                      "Please restart the program to finish the license registration process!",
                    "Dear customer",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1);

                // A box with only an OK button returns OK when dismissed, so Application.Exit is
                // called then.
                if (result == DialogResult.OK)
                {
                    Application.Exit();
                }
                return;
            }
            // Reached only when the keys differ, since a match returns above.
            if (dafActivationKey != DeCrEntactDAFlicCH_Key)
            {
                textBoxActivationKey.Text = "<Please enter exact parameters>";
                textBoxLicenseKey.Text = "<Please enter exact parameters>";
                return;
            }

        }

        /// <summary>
        /// Input is cut or padded with 'A' to 24 characters; the checks use the original length, so
        /// a 30-character input is cut once and never padded.
        /// </summary>
        public string EncryptDAF(string toEncrypt)
        {
            if (toEncrypt == String.Empty)
            { return "ERROR"; }

            int keyLenght = toEncrypt.Length;

            // !Fill With A -->
            if (keyLenght != 24)
            {
                // If the number is too large - cut 24 - symbols
                if (keyLenght >= 25)
                {
                    toEncrypt = toEncrypt.Remove(24);
                }
                // If the number is too small - add more A's - until it reaches 24 - symbols
                if (keyLenght <= 23)
                {
                    toEncrypt = toEncrypt.PadRight(24, 'A');
                }
            }

            // Change them to a char array
            char[] toEncryptArray = toEncrypt.ToCharArray();

            // Shuffel them
            char place;
            int arrayLength = toEncryptArray.Length - 1;

            // With 24 characters, i runs 0 to 7 and swaps i with 23 − 2i: 0↔23, 1↔21, up to 7↔9.
            for (int i = 0; toEncryptArray.Length / 3 > i; i++)
            {
                place = toEncryptArray[i];
                toEncryptArray[i] = toEncryptArray[arrayLength - (i * 2)];
                toEncryptArray[arrayLength - (i * 2)] = place;
            }

            // Change all 'A'
            for (int i = 0; toEncryptArray.Length - 1 > i; i++)
            {
                // Index 23 is never tested; an 'A' at i = 5 becomes code 87 − 5 = 82.
                if (toEncryptArray[i] == 'A')
                { toEncryptArray[i] = Convert.ToChar(87 - i); }
            }

            // Produce the EntityDataRegistrationKey !
            string toReturn = new string(toEncryptArray);
            // Inserting from the highest position first keeps lower positions fixed, so the dashes
            // land at 6, 13 and 20 in a 27-character result.
            toReturn = toReturn.Insert(18, "-");
            toReturn = toReturn.Insert(12, "-");
            toReturn = toReturn.Insert(6, "-");

            return toReturn;
        }

        /// <summary>
        /// Returns "ERROR" for empty input; otherwise swaps and replaces characters in a doubled
        /// copy and keeps only the first 24 before adding dashes.
        /// </summary>
        public string DeEncryptDAF(string toEncrypt)
        {
            if (toEncrypt == String.Empty)
            { return "ERROR"; }

            toEncrypt = toEncrypt.Replace("-", "F");
            // A 27-character key doubles to 54 characters, enough for the swap indices and for
            // Remove(24) below, which needs at least 24.
            toEncrypt = toEncrypt + toEncrypt; // Need it this way!

            // Change them to a char array
            char[] toEncryptArray = toEncrypt.ToCharArray();

            // Shuffel them
            char place;
            int arrayLength = toEncryptArray.Length;
            int situation = 8;

            // Because situation falls by one as i rises, the partner index is 54 − 2i − (8 − i) =
            // 46 − i, so i = 0 swaps with 46 and i = 17 with 29.
            for (int i = 0; toEncryptArray.Length / 3 > i; i++)
            {
                place = toEncryptArray[i];
                toEncryptArray[i] = toEncryptArray[arrayLength - (i * 2) - situation];
                toEncryptArray[arrayLength - (i * 2) - situation] = place;
                situation--;
            }

            // Change all 'C', 'A' and 'F'
            situation = 0;
            for (int i = 0; toEncryptArray.Length - 1 > i; i++)
            {
                // situation equals i + 1. The 'F' test runs after the 'C'/'A' test, so at i = 4 a
                // 'C' becomes code 65 + 5 = 70, matches 'F', and is replaced again by 87 − 4 = 83.
                situation++;
                if (toEncryptArray[i] == 'C' | toEncryptArray[i] == 'A')
                { toEncryptArray[i] = Convert.ToChar(65 + situation); }

                if (toEncryptArray[i] == 'F')
                { toEncryptArray[i] = Convert.ToChar(87 - i); }
            }

            // Produce the Activation Code
            string toReturn = new string(toEncryptArray);
            toReturn = toReturn.Remove(24);
            toReturn = toReturn.Insert(18, "-");
            toReturn = toReturn.Insert(12, "-");
            toReturn = toReturn.Insert(6, "-");

            return toReturn;
        }

        /// <summary>
        /// Returns "ERROR" if any argument is empty; the dashes in each input are first replaced by
        /// a different letter.
        /// </summary>
        public string HardEncryptDAF(string toEncrypt, string ActivatorEncrypt, string CodeEncrypt)
        {
            if ((toEncrypt == String.Empty) | (ActivatorEncrypt == String.Empty) | (CodeEncrypt == String.Empty))
            { return "ERROR"; }

            toEncrypt = toEncrypt.Replace("-", "F");
            ActivatorEncrypt = ActivatorEncrypt.Replace("-", "U");
            CodeEncrypt = CodeEncrypt.Replace("-", "K");
            int keyLenght = toEncrypt.Length;

            // Change them to char arrays
            char[] toEncryptArray = toEncrypt.ToCharArray();
            char[] ActivatorEncryptArray = ActivatorEncrypt.ToCharArray();
            char[] CodeEncryptArray = CodeEncrypt.ToCharArray();

            // Fills pairs and skips every third slot: with length 27, i = 0 takes CodeEncrypt[26]
            // and toEncrypt[26], i = 3 fills slots 3 and 4 from index 23, and slots 2, 5, 8 keep
            // ActivatorEncrypt's own characters.
            for (int i = 0; ActivatorEncryptArray.Length - 5 > i; i += 2)
            {
                ActivatorEncryptArray[i] = CodeEncryptArray[keyLenght - i - 1];
                i++;
                ActivatorEncryptArray[i] = toEncryptArray[keyLenght - i];
            }

            // Shuffel them
            char place;
            int arrayLength = ActivatorEncryptArray.Length;
            int situation = 8;

            // For 27 characters the partner is 27 − 2i − (8 − i) = 19 − i, so 0↔19 through 8↔11.
            for (int i = 0; ActivatorEncryptArray.Length / 3 > i; i++)
            {
                place = ActivatorEncryptArray[i];
                ActivatorEncryptArray[i] = ActivatorEncryptArray[arrayLength - (i * 2) - situation];
                ActivatorEncryptArray[arrayLength - (i * 2) - situation] = place;
                situation--;
            }

            // Change all 'C', 'A' and 'F'
            situation = 0;
            for (int i = 0; ActivatorEncryptArray.Length - 1 > i; i++)
            {
                situation++;
                if (ActivatorEncryptArray[i] == 'C' | ActivatorEncryptArray[i] == 'A')
                { ActivatorEncryptArray[i] = Convert.ToChar(65 + situation); }

                if (ActivatorEncryptArray[i] == 'F')
                { ActivatorEncryptArray[i] = Convert.ToChar(87 - i); }
            }

            // Produce the Activation Code
            string toReturn = new string(ActivatorEncryptArray);
            // Drops the last three of 27 characters before the dashes go back in.
            toReturn = toReturn.Remove(24);
            toReturn = toReturn.Insert(18, "-");
            toReturn = toReturn.Insert(12, "-");
            toReturn = toReturn.Insert(6, "-");

            return toReturn;
        }



        /// <summary>
        /// Asks a Yes/No question and opens a page chosen from that answer and timersDestructor.
        /// </summary>
        private void buttonDAF_BUY_Click(object sender, EventArgs e)
        {
            string buttonBuyCheck = timersDestructor;
            string containMessageBoxCaption = "";

            string retainStringV0 = "https://www.paypal.com/cgi-bin/webscr?cmd=_xclick&item_name=Lumora - PIC(R) Configuration Bits Tool" +
                    "&item_number=" + textBoxInstallationCode.Text.ToString() +
                    "&business=YOUR_PAYPAL_MERCHANT_ID&" +
                    "lc=US&" +
                    "currency_code=USD&" +
                    "amount=50.00&" +
                    "no_shipping=1&" +
                    "no_note=1&" +
                    "on0=Version&" +
                    "os0=Home&" +
                    "image_url=http://www.lumoralabs.example/images/Logos_and_Other/Lumora.Labs.150.50.png" +
                    "&return=http://www.lumoralabs.example/thankyou.php";

            string retainStringDownload = "http://lumoralabs.example/index.php?option=com_content&view=article&id=10";

            string finalURL;
            string showMessageBoxContent = "You about to purchase license for current Installation Code :\r\n" +
                                           "           " + textBoxInstallationCode.Text + "\r\n" +
                                           "If you need license for different Installation Code, press \"No\"!";

            // "_TIMER0_V2" is the value DAF_Params returns when both registry checks pass.
            if (buttonBuyCheck == "_TIMER0_V2")
            {
                showMessageBoxContent = "                    THIS COPY IS LICENSED\r\n" +
                                        "If you need license for different Installation Code, press \"Yes\"!";
            }

            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult result;

            // Displays the MessageBox.
            result = MessageBox.Show(this, showMessageBoxContent, containMessageBoxCaption,
                buttons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            // Licensed: Yes opens the download page, No opens nothing. Otherwise Yes opens the
            // payment link carrying the installation code and No opens the download page.
            if (result == DialogResult.Yes)
            {
                if (buttonBuyCheck == "_TIMER0_V2")
                { finalURL = retainStringDownload; }
                else
                { finalURL = retainStringV0; }
            }
            else
            {
                if (buttonBuyCheck == "_TIMER0_V2")
                { finalURL = ""; }
                else
                { finalURL = retainStringDownload; }
            }

            if (finalURL != "")
            {
                try
                {
                    Process myProcess = new Process();
                    myProcess.EnableRaisingEvents = false;
                    myProcess.StartInfo.FileName = finalURL;
                    myProcess.Start();
                }
                catch (System.ComponentModel.Win32Exception noBrowser)
                {
                    // Only this error code is shown; other Win32Exception codes pass silently.
                    if (noBrowser.ErrorCode == -2147467259)
                        MessageBox.Show(noBrowser.Message);
                }
                catch (System.Exception other)
                {
                    MessageBox.Show(other.Message);
                }
            }
        }
        #endregion

        #region form on-closing-event

        private void RegistrationKeyForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close request is cancelled, whatever its source, and the form is hidden
            // instead.
            e.Cancel = true; 
            this.Hide();
        }
        #endregion
    }
}
