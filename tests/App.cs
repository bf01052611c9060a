/*
 * Starts the program once on demand and lets tests drive it from their own thread. Main launches
 * MainForm on a background STA thread and blocks until the form is shown. Do, and every helper
 * built on it, marshals a step onto that thread with Invoke. A timer on the same thread polls open
 * forms every 50 ms, reading private fields of the WinForms implementation by reflection. The
 * assembly attribute runs tests one at a time, because they all share this single form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SelraRex;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Diviner.Tests
{
    /// <summary>
    /// Starts the program once, as Program.Main does, on a UI thread of its own, and runs each
    /// test step there. Message boxes are answered as a user would, and their texts are kept.
    /// </summary>
    public static class App
    {
        /// <summary>
        /// Assigned on the UI thread inside Start and read only after ready is signalled.
        /// </summary>
        static MainForm main;
        static readonly object starting = new object();
        public static readonly List<string> Messages = new List<string>();
        /// <summary>
        /// The result given to every message box the timer finds. A test sets it before a step that
        /// raises a dialog.
        /// </summary>
        public static DialogResult Answer = DialogResult.OK;
        /// <summary>The file name typed into the next save dialog, which is then accepted.</summary>
        public static string SaveAs;
        /// <summary>The vendor's site stand-in (stubs/site/serve.py) is reached through this proxy.</summary>
        public const int SitePort = 18080;
        static System.Windows.Forms.Timer answering;

        public static MainForm Main
        {
            get
            {
                // The lock lets only the first caller start the program; later callers wait and
                // then get the same form.
                lock (starting) { if (main == null) Start(); }
                return main;
            }
        }

        static void Start()
        {
            // Relative paths the program opens resolve against the test output folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // Sends the program's web requests through a proxy on SitePort on the local machine.
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + SitePort);
            var ready = new ManualResetEventSlim();
            Exception failure = null;
            var ui = new Thread(() =>
            {
                try
                {
                    FormSplash.ShowSplash();
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    main = new MainForm();
                    // Created on the UI thread, so AnswerDialogs runs there and can touch forms
                    // directly.
                    answering = new System.Windows.Forms.Timer { Interval = 50 };
                    answering.Tick += AnswerDialogs;
                    answering.Start();
                    main.Shown += delegate { ready.Set(); };
                }
                catch (Exception e) { failure = e; ready.Set(); }
                // Application.Run blocks this thread for the life of the form and pumps the
                // messages that Invoke relies on.
                if (failure == null) Application.Run(main);
            });
            // WinForms needs a single-threaded apartment. A background thread does not keep the
            // test process alive.
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            ready.Wait();
            if (failure != null) throw failure;
        }

        static void AnswerDialogs(object sender, EventArgs e)
        {
            const BindingFlags hidden = BindingFlags.NonPublic | BindingFlags.Instance;
            // Copied to a list because answering a dialog can close it and change OpenForms during
            // the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                var owner = f.GetType().GetField("owner", hidden);
                var dialog = owner == null ? null : owner.GetValue(f) as FileDialog;
                if (dialog != null && SaveAs != null)
                {
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", hidden).GetValue(dialog)).Text = SaveAs;
                    // SaveAs is used once: it is cleared before Save is clicked, so a later dialog
                    // is not filled until a test sets it again.
                    SaveAs = null;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", hidden).GetValue(dialog)).PerformClick();
                }
                if (f.GetType().Name != "MessageBoxForm") continue;
                var text = f.GetType().GetField("msgbox_text", hidden);
                // Falls back to the form's caption when the text field is absent.
                Messages.Add(text != null ? (string)text.GetValue(f) : f.Text);
                // Setting DialogResult closes the modal box with that answer.
                f.DialogResult = Answer;
            }
        }

        /// <summary>
        /// Invoke blocks until the step finishes on the UI thread and rethrows its exceptions to
        /// the test.
        /// </summary>
        public static void Do(Action action) { Main.Invoke(action); }

        public static T Do<T>(Func<T> func) { return (T)Main.Invoke(func); }

        public static T Find<T>(Control root, string name) where T : Control
        {
            // Searches all descendants; Single throws unless exactly one control has the name.
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>Types a model's name in the search box and an oscillator frequency in MHz.</summary>
        public static void Model(string search, string mhz)
        {
            Do(() =>
            {
                Find<TextBox>(Main, "textBoxSearchModel").Text = search;
                Main.textBoxInputOscillatorFrequency.Text = mhz;
            });
        }

        /// <summary>Selects a module in the module window and returns its control.</summary>
        public static Control Module(string module)
        {
            return Do(() =>
            {
                Main.moduleForm.listBoxSelectModule.SelectedItem = module;
                // Expects the properties panel to hold exactly one control, the selected module's.
                return Main.moduleForm.panelModuleProperties.Controls.Cast<Control>().Single();
            });
        }

        public static void Set(Control root, string name, string text) { Do(() => { Find<Control>(root, name).Text = text; }); }

        public static void Click(Control root, string name) { Do(() => { Find<Button>(root, name).PerformClick(); }); }

        public static string Code { get { return Do(() => Main.moduleForm.richTextBoxCodeGenerated.Text); } }
    }
}
