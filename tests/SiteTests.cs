/*
 * Drives the running application's help tab and network features: the registration form, the about
 * box, datasheet downloads and the update check. Network tests start a Python script from the
 * stubs/site folder as a local web server on App.SitePort, wait until it accepts connections, and
 * kill it afterwards, so a later click in the same test meets no site. Results are read back from
 * controls, the registry, saved files and App.Messages. Messages are counted before and after a
 * click rather than cleared, because earlier entries stay in the list. Opened forms, the tab, the
 * server and App.Answer are closed, stopped or put back in finally blocks or right after use.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using SelraRex;
using Xunit;

namespace Diviner.Tests
{
    public class SiteTests
    {
        const string KeyName = "HKEY_CURRENT_USER\\Software\\SelraRex\\Diviner";
        const string Refusal = "<Please enter exact parameters>";

        /// <summary>
        /// Walks up from the test binaries' folder until one holds a stubs directory; the loop has
        /// no other stop.
        /// </summary>
        static string Site()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs"))) dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return Path.Combine(dir, "stubs", "site");
        }

        static Process Serve(string site)
        {
            // The script path is quoted so a folder with spaces stays one argument; the port
            // follows it as the next argument.
            var server = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(site, "serve.py") + "\" " + App.SitePort) { UseShellExecute = false });
            // Polls up to 100 times at 100 ms, about ten seconds, until a TCP connect succeeds; a
            // refused connection throws SocketException and the loop waits.
            for (int i = 0; i < 100; i++)
            {
                try { new TcpClient("127.0.0.1", App.SitePort).Close(); break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            // If the script has already exited, whatever answered the probe was not it, so the
            // test stops here with the port named.
            Assert.False(server.HasExited, "port " + App.SitePort + " is taken");
            return server;
        }

        /// <summary>
        /// WaitForExit after Kill makes sure the server is gone before the test goes on to checks
        /// that need no site to answer.
        /// </summary>
        static void Stop(Process server) { server.Kill(); server.WaitForExit(); }

        static void Tab(string page) { App.Do(() => { App.Find<TabControl>(App.Main, "tabControlMain").SelectedTab = App.Find<TabPage>(App.Main, page); }); }

        /// <summary>
        /// Counts exact matches only; callers compare the count before and after a click, because
        /// messages from earlier tests stay in the list.
        /// </summary>
        static int Seen(string message) { return App.Do(() => App.Messages.Count(m => m == message)); }

        [Fact]
        public void RegistrationShowsTheInstallationCodeAndRefusesWrongKeys()
        {
            // The stored keys are read first, so the end of the test can prove that refused
            // entries changed nothing.
            string licence = (string)Registry.GetValue(KeyName, "LicenseKey", null);
            string activation = (string)Registry.GetValue(KeyName, "ActivationKey", null);
            Tab("tabPageHelp");
            App.Click(App.Main, "buttonREGISTERAPP");
            // Single fails if the button opened no visible registration form, or more than one.
            Form form = App.Do(() => Application.OpenForms.Cast<Form>().Single(f => f.Name == "RegistrationKeyForm" && f.Visible));
            try
            {
                Assert.Equal((string)Registry.GetValue(KeyName, "InstallationCode", null), App.Do(() => App.Find<TextBox>(form, "textBoxInstallationCode").Text));
                // The entries are empty, three groups, a group of the wrong length, and four
                // six-character groups that are not a valid key; each must be refused.
                foreach (string key in new[] { "", "ABCDEF-GHIJKL-MNOPQR", "ABCDEF-GHIJKLMNOPQRS-TUVWXY", "ABCDEF-GHIJKL-MNOPQR-STUVWX" })
                {
                    App.Set(form, "textBoxLicenseKey", key);
                    App.Set(form, "textBoxActivationKey", key);
                    App.Click(form, "buttonDAF_Activate");
                    // A refusal replaces the text of both boxes with the Refusal prompt.
                    Assert.Equal(Refusal, App.Do(() => App.Find<TextBox>(form, "textBoxLicenseKey").Text));
                    Assert.Equal(Refusal, App.Do(() => App.Find<TextBox>(form, "textBoxActivationKey").Text));
                }
                Assert.Equal(licence, (string)Registry.GetValue(KeyName, "LicenseKey", null));
                Assert.Equal(activation, (string)Registry.GetValue(KeyName, "ActivationKey", null));
            }
            finally
            {
                // Hiding in finally keeps a failing run from leaving the form open for later
                // tests.
                App.Do(() => form.Hide());
                Tab("tabPageHome");
            }
        }

        [Fact]
        public void AboutShowsTheAssemblysProductVersionDescriptionAndCopyright()
        {
            Assembly program = typeof(MainForm).Assembly;
            Tab("tabPageHelp");
            App.Click(App.Main, "buttonABOUTAPP");
            // Reads every control's text and closes the form in one UI-thread call, so the form is
            // closed before any assertion can fail.
            string text = App.Do(() =>
            {
                ABOUT about = Application.OpenForms.OfType<ABOUT>().Single();
                string all = string.Join("|", about.Controls.Cast<Control>().Select(c => c.Text));
                about.Close();
                return all;
            });
            Tab("tabPageHome");

            // Expected values come from the program assembly's own attributes, so the test follows
            // them when they change.
            Assert.Contains(program.GetCustomAttribute<AssemblyProductAttribute>().Product, text);
            Assert.Contains(program.GetName().Version.ToString(), text);
            Assert.Contains(program.GetCustomAttribute<AssemblyDescriptionAttribute>().Description, text);
            Assert.Contains(program.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright, text);
        }

        [Fact]
        public void DatasheetIsSavedOnEachDownloadAndItsLackReported()
        {
            // The model found by "877" at 4 MHz is the one whose download must equal the stub
            // site's 39582b.pdf byte for byte.
            App.Model("877", "4");
            string site = Site(), served = Path.Combine(site, "Datasheet", "39582b.pdf");
            Process server = Serve(site);
            try
            {
                // Downloads twice, so a second download of the same sheet must also save a full
                // copy.
                for (int n = 1; n <= 2; n++)
                {
                    // A new temporary name each round keeps the first round's file from passing
                    // the second round.
                    string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
                    int seen = Seen("Download completed!");
                    App.SaveAs = file;
                    App.Click(App.Main, "buttonDownloadDataSheet");
                    // Waits up to 300 × 100 ms, about 30 seconds, for the completion count to rise
                    // above the count taken before the click.
                    for (int i = 0; i < 300 && Seen("Download completed!") == seen; i++) Thread.Sleep(100);
                    Assert.True(Seen("Download completed!") > seen, "download " + n);
                    Assert.Equal(File.ReadAllBytes(served), File.ReadAllBytes(file));
                    File.Delete(file);
                }
            }
            finally { Stop(server); }

            // With the server stopped, one click must add exactly one connection message, checked
            // at once without waiting.
            int failed = Seen("Check your internet connection!");
            App.SaveAs = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            App.Click(App.Main, "buttonDownloadDataSheet");
            Assert.Equal(failed + 1, Seen("Check your internet connection!"));
        }

        [Fact]
        public void UpdateCheckOffersOnlyANewerVersion()
        {
            // Builds a second site in a temporary folder from a copy of the server script and a
            // Programs/appCheck.xml naming version 9.9.9.9.
            string newer = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(newer, "Programs"));
            File.Copy(Path.Combine(Site(), "serve.py"), Path.Combine(newer, "serve.py"));
            File.WriteAllText(Path.Combine(newer, "Programs", "appCheck.xml"),
                "<AppVersion><version>9.9.9.9</version><revision> 9.9.9.9</revision></AppVersion>");
            // Any offer is answered No; the previous answer is restored in finally.
            DialogResult answer = App.Answer;
            App.Answer = DialogResult.No;
            try
            {
                // the shipped site names an older version than the assembly's; null: the site is down
                foreach (var site in new[] { Tuple.Create(newer, true), Tuple.Create(Site(), false), Tuple.Create((string)null, false) })
                {
                    // Only messages added after this count belong to the current round.
                    int seen = App.Do(() => App.Messages.Count);
                    // The null row starts no server, so the check meets no site at all.
                    Process server = site.Item1 == null ? null : Serve(site.Item1);
                    try { App.Do(() => App.Main.dbFamilyID.appCheck()); }
                    finally { if (server != null) Stop(server); }
                    // Distinct: the check the program runs one second after start may have met this site too
                    string[] offers = App.Do(() => App.Messages.Skip(seen).Where(m => m.StartsWith("New version is detected.")).Distinct().ToArray());
                    // Only the newer site yields an offer, exactly one, carrying its version; the
                    // shipped site and the down site yield none.
                    Assert.Equal(site.Item2 ? new[] { "New version is detected. 9.9.9.9" } : new string[0], offers);
                }
            }
            finally
            {
                App.Answer = answer;
                Directory.Delete(newer, true);
            }
        }
    }
}
