/*
 * Looks up error messages by name from an ErrorDictionary deserialized from an XML file.
 * GetErrorMessage(string) loads the default file lazily on its first call, and again whenever the
 * table is empty, then returns the stored text. The Exception, ErrorTypes and GetErrorMessages
 * overloads return fixed empty results.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace TorvoVel.ErrorHandling
{
    public class ErrorHandler : Component, IErrorHandler
    {
        #region Constructor

        public ErrorHandler()
        {
        }
        #endregion

        #region Fields

        /// <summary>
        /// Default source: ErrorMessages.xml in the folder of the running executable.
        /// </summary>
        private readonly string defaultAddress = System.IO.Path.GetDirectoryName(Application.ExecutablePath) +
                                                 "\\ErrorMessages.xml";
        private ErrorDictionary errors;

        #endregion

        #region Methods

        public void Load()
        {
            Load(defaultAddress);
        }

        public void Load(string ResourceFileName)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(ErrorDictionary));
            // Deserialize throws if the file is missing or its XML does not match ErrorDictionary,
            // and the exception reaches the caller.
            ErrorDictionary errors = (ErrorDictionary)serializer.Deserialize(new System.IO.StreamReader(ResourceFileName));

            this.errors = errors;
        }

        public string GetErrorMessage(string errorName)
        {
            string retValue = "";
            // A null table or a table with no entries triggers a reload, so an empty file is
            // re-read on every call.
            bool isLoad = errors == null;
            if (!isLoad)
                isLoad = errors.Count == 0;

            if (isLoad)
                Load();

            // For an unknown name, TryGetValue sets retValue to null, so the caller gets null
            // rather than "".
            errors.TryGetValue(errorName, out retValue);

            return retValue;
        }

        public string GetErrorMessage(Exception exception) { return ""; }

        public string GetErrorMessage(ErrorTypes errorType) { return ""; }

        public ErrorDictionary GetErrorMessages() { return new ErrorDictionary(); }

        #endregion

    }
}
