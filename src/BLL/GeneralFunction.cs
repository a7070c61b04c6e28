using System;

namespace TorvoVel.BLL
{
    /// <summary>Byte helpers for fingerprint files (GeneralOperationBll.GetProperticePersonFromfpFile).</summary>
    public static class GeneralFunction
    {
        /// <summary>The bytes written as hex text, two digits each; any other text throws FormatException.</summary>
        public static byte[] Hex2Binary(string hex)
        {
            if (hex.Length % 2 != 0)
                throw new FormatException("Hex text of odd length");
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return bytes;
        }
    }

    /// <summary>
    /// The first byte of an eight-byte block of a fingerprint file, read as the finger index or as
    /// the template's quality.
    /// </summary>
    public class Index
    {
        readonly byte[] bytes;

        public Index(byte[] bytes)
        {
            this.bytes = bytes;
        }

        public byte IndexOfFinger
        {
            get { return bytes[0]; }
        }

        public byte QualityOfFp
        {
            get { return bytes[0]; }
        }
    }
}
