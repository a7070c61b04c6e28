/*
 * Tests the start-up code in Program. ConvertBinaryToString turns space-separated 8-digit binary
 * groups back into text and returns an empty string for input it cannot read. Main, given a
 * configuration file it cannot decode, must show a message and never open the login form. The
 * thread-exception handler must show one message and append the exception to ErrorLog.Log. Each
 * test removes the files it creates.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TorvoVel.UI.Forms;
using Xunit;

namespace TorvoVel.Tests
{
    public class StartTests
    {
        [Fact]
        public void ConfigTextDecodesToTheConnectionString()
        {
            // Each character is written as its char code in base 2, padded to eight digits. For
            // example 'S' is 83, which gives "1010011" and then "01010011".
            string text = string.Join(" ", "Server=x;".Select(c => Convert.ToString(c, 2).PadLeft(8, '0')));
            Assert.Equal("Server=x;", Program.ConvertBinaryToString(text));
            // A seven-digit group and plain text both come back as an empty string rather than
            // throwing.
            Assert.Equal(string.Empty, Program.ConvertBinaryToString("0100100"));
            Assert.Equal(string.Empty, Program.ConvertBinaryToString("Server=x;"));
        }

        [Fact]
        public void MissingOrUndecodableConfigShowsTheErrorAndNoLogin()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Deleting ZaltaVel.CFG and writing undecodable text to TorvoVel.CFG leaves Main with
            // only a configuration it cannot read.
            File.Delete(Path.Combine(dir, "ZaltaVel.CFG"));
            File.WriteAllText(Path.Combine(dir, "TorvoVel.CFG"), "not binary text");
            bool loginOpened = false;
            try
            {
                var shown = Dialogs.Run(() =>
                {
                    // Idle fires while Main pumps messages, so the flag records whether a
                    // LoginForm was ever open at any point in the run.
                    Application.Idle += (s, e) => loginOpened |= Application.OpenForms.OfType<LoginForm>().Any();
                    typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
                });
                Assert.NotEmpty(shown);
                Assert.False(loginOpened);
            }
            finally
            {
                // Main's Application.Exit leaves a quit message that would end the next dialog.
                Application.DoEvents();
                File.Delete(Path.Combine(dir, "TorvoVel.CFG"));
            }
        }

        [Fact]
        public void AnExceptionLeftByAScreenIsShownAndLogged()
        {
            string log = Path.Combine(Application.StartupPath, "ErrorLog.Log");
            File.Delete(log);
            MethodInfo handler = typeof(Program).GetMethod("Application_ThreadException", BindingFlags.NonPublic | BindingFlags.Static);
            try
            {
                // The handler is static and private and is invoked with a null sender. It must
                // raise exactly one dialog.
                Assert.Single(Dialogs.Run(() => handler.Invoke(null, new object[] { null, new ThreadExceptionEventArgs(new InvalidOperationException("no device chosen")) })));
                // The log line holds the exception's type name followed by its message.
                Assert.Contains("InvalidOperationException: no device chosen", File.ReadAllText(log));
            }
            finally { File.Delete(log); }
        }
    }
}
