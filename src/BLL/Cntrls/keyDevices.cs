/*
 * Holds a key string in strKey and turns it into bytes through DealDate. CreateKey decodes strKey
 * into a byte array and key ID, then decodes those again into date text. getArray turns a string
 * into one 1 or 0 byte per character, and falls back to decoding strKey when the length is wrong.
 * strKey must be set before CreateKey runs or that fallback is taken. EncryptDate, DecryptDate and
 * IsValidDate return fixed values.
 */
using System;
using System.Security.Cryptography;
using System.Web;
using System.Windows.Forms;
using Newtonsoft.Json;
using FarsiLibrary.Utils;
using FarsiLibrary;

using TorvoVel.DAL.LinQ;
using TorvoVel.DAL;
using TorvoVel.Common;
using TorvoVel.Common.PwEnums;

namespace TorvoVel.BLL.Cntrls
{
    public class keyDevices
    {
        private string _strKey;
        public string strKey
        {
            get{return _strKey;}
            set{_strKey=value;}
        }

        #region 1)Properties
        private Utilites _ut;
        public Utilites Ut
        {
            get { return _ut; }
            set { _ut = value; }
        }
        #endregion

        #region 2)Methods
        public byte[] CreateKey(out string date, out byte keyID)
        {
            byte[] b = new byte[8];
            // The eight-byte array is replaced by Decode's result, so its size does not limit what
            // is returned.
            b = DealDate.Decode(strKey, out keyID);
            date = DealDate.DeCode(b, keyID);
            return b;
        }

        public string[] getArray(string str, int length, out byte[] bArray, out byte keyID)
        {
            if (str.Length != length)
            {
                // Shows a message box naming the expected length, then fills bArray and keyID from
                // strKey and returns null.
                MessageBox.Show(String.Format("长度不是{0}！", length));
                bArray = DealDate.Decode(strKey, out keyID);
                return null;
            }
            string[] stra = new string[length];
            for (int i = 0; i < length; i++)
            {
                stra[i] = str.Substring(i, 1);
            }
            bArray = new byte[length];
            for (int i = 0; i < length; i++)
            {
                // Only the character "1" gives 1 and any other character gives 0, so "1021"
                // becomes {1, 0, 0, 1}.
                if (stra[i] == "1")
                {
                    bArray[i] = 1;
                }
                else
                {
                    bArray[i] = 0;
                }
            }
            // On success, keyID comes from ClsEnum.FixedString.KEY_ID and not from strKey.
            keyID = Convert.ToByte(ClsEnum.FixedString.KEY_ID);
            return stra;
        }
        public string EncryptDate()
        {
            return null;
        }

        public double DecryptDate(string activeDate)
        {
            return 0;
        }


        public bool IsValidDate(string dKeydevices)
        {
            return true;
        }
        #endregion
    }
}
