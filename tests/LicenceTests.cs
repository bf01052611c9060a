/*
 * Checks that an unlicensed machine gets "_TIMER0_V1" from the registration check. It also checks
 * that the check leaves two values in the current user's registry: a hyphenated installation code
 * of four six-character groups, and the string "null" as licence key.
 */
using Microsoft.Win32;
using Xunit;

namespace Diviner.Tests
{
    public class LicenceTests
    {
        const string KeyName = "HKEY_CURRENT_USER\\Software\\SelraRex\\Diviner";

        [Fact]
        public void UnregisteredMachineGetsTimersOnlyAndItsInstallationCodeIsStored()
        {
            Assert.Equal("_TIMER0_V1", new EntityDATA.EntityDATA().registr());

            string code = (string)Registry.GetValue(KeyName, "InstallationCode", null);
            Assert.Matches("^.{6}-.{6}-.{6}-.{6}$", code);
            Assert.Equal("null", (string)Registry.GetValue(KeyName, "LicenseKey", null));
        }
    }
}
