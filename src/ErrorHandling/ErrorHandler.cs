/*
 * Declares error categories and a contract for loading messages from a named resource file and
 * returning a message for an error name.
 */
using System;
using System.Windows.Forms;
using System.Resources;

namespace TorvoVel.ErrorHandling
{
    public enum ErrorTypes
    {
        NullRefrence,
        ArgumentException,
        CustomeDataGridViewCaptionChecking
    }

    public interface IErrorHandler
    {
        void Load(string ResourceFileName);

        string GetErrorMessage(string errorName);
    }
}
