/*
 * Starts the Windows Forms app. It reads two config files beside the exe, decodes each from
 * binary-digit text into a connection string stored in Settings, then shows the login dialog. On
 * OK it runs the main form under the invariant culture. A missing file or empty decoded text shows
 * an error box and keeps the login from opening. Unhandled UI-thread exceptions go to the log file
 * and an error dialog.
 */
using System;
using System.Windows.Forms;
using TorvoVel.Properties;
using System.Threading;
using System.IO;
using TorvoVel.Common;
using TorvoVel.BLL;
using System.Globalization;
using System.Linq;
using System.Text;
using TorvoVel.UI.Forms;
using TorvoVel;
using TorvoVel.UI.CommonForms;

namespace TorvoVel
{
    static class Program
    {
        /// <summary>
        /// This file is decoded into ConnectionStringZaltaVel; FileName_Config1 feeds
        /// ConnectionStringTorvoVel.
        /// </summary>
        private const string FileName_Config = "ZaltaVel.CFG";
        private const string FileName_Config1 = "TorvoVel.CFG";
        public static string MessageCaption = string.Empty;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Hooked before any form exists, so UI-thread exceptions during login or in MainForm
            // reach this handler.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

            // Both start empty and stay empty on any failure, which the check before login relies
            // on.
            string karaConnection = string.Empty;
            string netConnection = string.Empty;

            if (!File.Exists(ConfigPath(FileName_Config)))
            {
                MessageBoxPwRD.Show(EnumMsg.Status.ok, "", "" + Environment.NewLine + "", EnumMsg.DilogResult.No, EnumMsg.MessageBoxPwIcon.Error);
                // With no message loop running yet, Application.Exit does not leave Main;
                // execution falls through to the second file and the final check.
                Application.Exit();
            }
            else
            {
                karaConnection = Common_F.ReadFrom_ConfigFile(ConfigPath(FileName_Config));
                // Decoding returns empty for malformed content as well as an empty file, so both
                // reach the error branch.
                karaConnection = ConvertBinaryToString(karaConnection);
                if (karaConnection != string.Empty)
                {
                    Settings.Default.ConnectionStringZaltaVel = karaConnection;
                }
                else
                {
                    MessageBoxPwRD.Show(EnumMsg.Status.ok, "", "" + Environment.NewLine, EnumMsg.DilogResult.No, EnumMsg.MessageBoxPwIcon.Error);
                    Application.Exit();
                }
            }

            if (!File.Exists(ConfigPath(FileName_Config1)))
            {
                MessageBoxPwRD.Show(EnumMsg.Status.ok, "", "" + Environment.NewLine + "", EnumMsg.DilogResult.No, EnumMsg.MessageBoxPwIcon.Error);
                Application.Exit();
            }
            else
            {
                netConnection = Common_F.ReadFrom_ConfigFile(ConfigPath(FileName_Config1));
                netConnection = ConvertBinaryToString(netConnection);
                if (netConnection != string.Empty)
                {
                    Settings.Default.ConnectionStringTorvoVel = netConnection;
                }
                else
                {
                    MessageBoxPwRD.Show(EnumMsg.Status.ok, "", "" + Environment.NewLine, EnumMsg.DilogResult.No, EnumMsg.MessageBoxPwIcon.Error);
                    Application.Exit();
                }
            }

            // This guard is what actually stops startup after a failure above: no form is shown
            // and Main returns.
            if (karaConnection != string.Empty && netConnection != string.Empty)
            {
                LoginForm loginForm = new LoginForm();
                loginForm.Text = "";
                if (loginForm.ShowDialog() == DialogResult.OK)
                {
                    // The culture changes only after a successful login, so LoginForm runs under
                    // the machine's default culture; CultureInfo("") is the invariant culture.
                    InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(new CultureInfo(""));
                    CultureInfo culture = new CultureInfo("");
                    Thread.CurrentThread.CurrentCulture = culture;
                    MainForm mainForm = new MainForm();
                    Application.Run(mainForm);
                    if (mainForm != null)
                    {
                        mainForm.Dispose();
                        mainForm = null;
                    }
                }
                // Reached on both OK and cancel; a form shown with ShowDialog is not disposed when
                // it closes.
                loginForm.Dispose();
            }
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Logged first, so the record exists whatever the error dialog then does.
            WritLogFile.WriteLog(e.Exception.ToString());
            DialogBox.ErrorHandling(e.Exception);
        }

        internal static string ConvertBinaryToString(string Config_Str)
        {
            // The file holds the text as groups of eight '0'/'1' digits, one group per character.
            string bits = string.Concat((Config_Str ?? string.Empty).Where(c => !char.IsWhiteSpace(c)));
            // Null, blank text, a bit count not divisible by eight, or any other character all
            // give empty. For example, "01000001 01000010" becomes 16 bits and decodes to "AB",
            // while the 7-bit "0100000" gives empty.
            if (bits.Length == 0 || bits.Length % 8 != 0 || bits.Any(c => c != '0' && c != '1'))
                return string.Empty;
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < bits.Length; i += 8)
                text.Append((char)Convert.ToByte(bits.Substring(i, 8), 2));
            return text.ToString();
        }

        /// <summary>
        /// The config files sit beside the exe.
        /// </summary>
        private static string ConfigPath(string fileName)
        {
            // BaseDirectory is used rather than the working directory, so a shortcut that starts
            // in another folder still finds the files.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
        }

        private static void ResetConnectionString()
        {
        }

        private static string GetDBDirectory()
        {
            return null;
        }

        public static void ResetConnectionString(string executablePath)
        {
        }

        public static string GetDBDirectory1(string executablePath)
        {
            return null;
        }
    }
}
