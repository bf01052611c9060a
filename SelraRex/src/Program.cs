/*
 * Checks that three required libraries are present in the working directory. If they are, it shows
 * a splash screen and runs MainForm as the application's window loop. If any is missing, it shows
 * a warning and exits without opening the main form.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Resources;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using Microsoft.Win32;


using System.Security.AccessControl;
using EntityDATA;


namespace SelraRex
{
    internal static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Relative paths are resolved against the current working directory, not necessarily
            // the executable's folder.
            if (File.Exists("EntityDATA.dll") && File.Exists("BASE.dll") && File.Exists("DBV.dll"))
            {
                FormSplash.ShowSplash();
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainForm());
            }
            else
            {
                MessageBox.Show("Program can not operate, missing files!" + "\n" + "Please reinstall!",
                                "Fatal error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning,
                                MessageBoxDefaultButton.Button1);

                // No message loop was started on this path, so Main returns right after the
                // warning is dismissed.
                Application.Exit();
            }            
        }
    }
}
