/*
 * Reads and writes add elements in the appSettings section of an XML config file whose path is
 * fixed when the class is first used. Each call loads the whole file. An update edits the matching
 * element or appends a new one, then saves the file back. A missing file or a missing appSettings
 * section throws, while errors after that point are swallowed.
 */
using System;
using System.Configuration;
using System.IO;
using System.Xml;

namespace TorvoVel.Common.AppConfig
{
    public class AppConfigDAL
    {
        #region ------------- Constructor-------------
        /// <summary>
        /// GetFullPath resolves this relative path against the process's current directory at class
        /// initialisation, not against the executable's folder.
        /// </summary>
        static string filePath = Path.GetFullPath(@"..\dotNetManager\xPortalManager.exe.config");
        #endregion
        #region ---------- update and get setting
        // ذخیره کردن
        static void UpdateSetting(string key, string value)
        {

            // load config document
            XmlDocument doc = new XmlDocument();
            // With a null XmlResolver, Load does not fetch external DTDs or entities that the file
            // references.
            doc.XmlResolver = null;
            doc.Load(filePath);
            // retrieve appSettings node
            XmlNode node = doc.SelectSingleNode("//appSettings");
            if (node == null)
                throw new InvalidOperationException("appSettings section not found in config file.");
            // Because the expression below starts with //, the match is searched from the document
            // root, not only inside appSettings. Any error from here on, including a failed Save,
            // is swallowed, so the caller gets no sign that the value was not written.
            try
            {
                // select the 'add' element that contains the key
                XmlElement elem = (XmlElement)node.SelectSingleNode(string.Format("//add[@key='{0}']", key));

                if (elem != null)
                {
                    // add value for key
                    elem.SetAttribute("value", value);
                }
                else
                {
                    // key was not found so create the 'add' element 
                    // and set it's key/value attributes 
                    elem = doc.CreateElement("add");
                    // A new key is appended as the last child of appSettings, with both attributes
                    // set.
                    elem.SetAttribute("key", key);
                    elem.SetAttribute("value", value);
                    node.AppendChild(elem);
                }
                doc.Save(filePath);
            }
            catch (System.Exception ex)
            {
            }
        }

        // خواندن 
        public static string GetSetting(string key)
        {
            // load config document
            string result = string.Empty;

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(filePath);

            // retrieve appSettings node
            XmlNode node = doc.SelectSingleNode("//appSettings");

            if (node == null)
                throw new InvalidOperationException("appSettings section not found in config file.");

            // An absent key, or any failure here such as an add element without a value attribute,
            // returns the empty result.
            try
            {
                // select the 'add' element that contains the key
                XmlElement elem = (XmlElement)node.SelectSingleNode(string.Format("//add[@key='{0}']", key));

                if (elem != null)
                {
                    // return value for key
                    return elem.Attributes["value"].Value;
                }

            }
            catch (System.Exception ex)
            {
            }
            return result;
        }


        // بازخوانی 
        public static bool HasJalrovia()
        {
            string result = "False";
            result = ConfigurationManager.AppSettings["HasJalrovia"];

            return true;
        }
        #endregion
    }
}
