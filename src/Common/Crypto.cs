/*
 * Encrypts and decrypts strings with keys derived by PBKDF2 from a secret and one static salt that
 * every method shares. The static pair derives a 24-byte key from the shared secret and uses
 * RijndaelManaged only to hold that key. TripleDES in CBC mode with zero padding does the actual
 * cipher work, and the IV comes from the next 8 derived bytes. Encode instead uses AES with a
 * fixed passphrase, and GetHash returns a hex SHA digest. Because keys and IVs come from a fixed
 * derivation stream, encryption and decryption must read bytes in the same order.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace TorvoVel.Common
{
    public class Crypto
    {
        /// <summary>
        /// Encrypt a string using dual encryption method. Return a encrypted cipher Text
        /// </summary>
        /// <param name="plainText">String to be encrypted</param>
        /// <param name="sharedSecret">Encryptor pwd</param>
        /// <returns></returns>
        public static string EncryptStringAES(string plainText, string sharedSecret)
        {
            string outStr = null;                       // Encrypted string to return
            RijndaelManaged aesAlg = null;              // RijndaelManaged object used to encrypt the data.

            // Any exception in this block, for example from a null text or secret, makes the
            // method return null after the finally step clears aesAlg.
            try
            {
                // generate the key from the shared secret and the salt
                Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(sharedSecret, _salt);

                // Create a RijndaelManaged object
                aesAlg = new RijndaelManaged();
                // 192 bits gives a 24-byte key, which is also a valid three-key TripleDES length;
                // the RijndaelManaged object only carries this key to the TripleDES provider
                // below.
                aesAlg.KeySize = 192;
                // The first 24 bytes of the PBKDF2 stream become the key; DecryptStringAES reads
                // the same bytes in the same order, so swapping this read with the IV read would
                // make existing values undecryptable.
                aesAlg.Key = key.GetBytes(aesAlg.KeySize / 8);


                byte[] KeyArray = aesAlg.Key;
                UTF8Encoding encoding = new UTF8Encoding();
                // These are the UTF-8 bytes of the plain text, not yet encrypted.
                byte[] encryptedBytes = encoding.GetBytes(plainText);
                MemoryStream memStream = new MemoryStream();
                TripleDESCryptoServiceProvider algo = new TripleDESCryptoServiceProvider();
                algo.Key = KeyArray;
                // The TripleDES block size is 64 bits, so the next 8 derived bytes become the IV;
                // the IV is fixed per secret, so equal texts under one secret give equal output.
                algo.IV = key.GetBytes(algo.BlockSize / 8);
                algo.Mode = CipherMode.CBC;
                // Zero padding fills the last block with zero bytes: a 5-byte text becomes one
                // 8-byte block and 12 Base64 characters, while an 8-byte text gets no extra block.
                algo.Padding = PaddingMode.Zeros;
                CryptoStream crStream = new CryptoStream(memStream, algo.CreateEncryptor(), CryptoStreamMode.Write);
                crStream.Write(encryptedBytes, 0, encryptedBytes.Length);
                // FlushFinalBlock writes the padded last block into memStream, and the read below
                // must come after it or that block is missing.
                crStream.FlushFinalBlock();
                // Rewinds so that the whole cipher output is read back from the start.
                memStream.Position = 0;
                byte[] result = new byte[memStream.Length];
                memStream.Read(result, 0, result.Length);
                memStream.Close();
                crStream.Close();
                string encryptedValue = Convert.ToBase64String(result);

                return encryptedValue;
            }
            catch (Exception e)
            {                                           // just in case
            }
            finally
            {
                // Clear the RijndaelManaged object.
                if (aesAlg != null)
                    aesAlg.Clear();
            }

            return outStr;
        }

        /// <summary>
        /// Decrypt a string using dual encryption method. Return a DecryptedText
        /// </summary>
        /// <param name="cipherText">String to be decrypted</param>
        /// <param name="sharedSecret">Decryptor pwd</param>
        /// <returns></returns>
        public static string DecryptStringAES(string cipherText, string sharedSecret)
        {
            string outStr = null;                       // Decrypted string to return
            RijndaelManaged aesAlg = null;              // RijndaelManaged object used to decrypt the data.

            try
            {
                // generate the key from the shared secret and the salt
                Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(sharedSecret, _salt);

                byte[] bytes;
                // Text that is not valid Base64 throws here, and the method then returns null.
                bytes = Convert.FromBase64String(cipherText);

                // Create a RijndaelManaged object
                aesAlg = new RijndaelManaged();
                aesAlg.KeySize = 192;
                // The same derivation order as in encryption: the first 24 bytes form the key and
                // the next 8 form the IV.
                aesAlg.Key = key.GetBytes(aesAlg.KeySize / 8);

                byte[] KeyArray = aesAlg.Key;

                MemoryStream memStream = new MemoryStream();
                TripleDESCryptoServiceProvider algo = new TripleDESCryptoServiceProvider();
                algo.Key = KeyArray;
                algo.IV = key.GetBytes(algo.BlockSize / 8);
                algo.Mode = CipherMode.CBC;
                algo.Padding = PaddingMode.Zeros;
                CryptoStream crStream = new CryptoStream(memStream, algo.CreateDecryptor(), CryptoStreamMode.Write);
                crStream.Write(bytes, 0, bytes.Length);
                // Input whose length is not a multiple of 8 bytes fails here, which also ends in a
                // null result.
                crStream.FlushFinalBlock();
                memStream.Position = 0;
                byte[] result = new byte[memStream.Length];
                memStream.Read(result, 0, result.Length);
                memStream.Close();
                crStream.Close();

                // Zero padding is not stripped on decryption, so the zero bytes that filled the
                // last block remain as '\0' characters at the end of the string.
                outStr = System.Text.Encoding.ASCII.GetString(result);
            }
            catch (Exception e)
            {                                           // Just in case
            }
            finally
            {
                // Clear the RijndaelManaged object.
                if (aesAlg != null)
                    aesAlg.Clear();
            }

            return outStr;
        }


        /// <summary>
        /// Encrypts ASCII text with AES, using a 128-bit block, CBC mode and zero padding, under a
        /// key derived from a fixed passphrase literal and the shared salt, and returns the result
        /// as Base64.
        /// </summary>
        public string Encode(string text)
        {
            Rfc2898DeriveBytes rfc2898Derive = new Rfc2898DeriveBytes("PASSPHRASE_PLACEHOLDER", _salt);
            string plainText = string.Empty;
            // Reading these 8 bytes moves the derived stream forward, so the IV and key below come
            // from bytes 9–24 and 25–56 of the stream.
            var key = rfc2898Derive.GetBytes(8);
            try
            {
                // Characters outside ASCII are encoded as '?', so they cannot be recovered.
                var textBytes = System.Text.Encoding.ASCII.GetBytes(text);

                // Object initializers run in the order written, so the IV takes its bytes before
                // the key; a 32-byte key selects AES-256.
                var symmetricKey = new RijndaelManaged { IV = rfc2898Derive.GetBytes(16), Key = rfc2898Derive.GetBytes(32), Mode = CipherMode.CBC, Padding = PaddingMode.Zeros, BlockSize = 128, FeedbackSize = 128 };
                var encryptor = symmetricKey.CreateEncryptor();

                // TransformFinalBlock pads and encrypts the whole input in one call.
                var cipherTextBytes = encryptor.TransformFinalBlock(textBytes, 0, textBytes.Length);
                plainText = Convert.ToBase64String(cipherTextBytes);
            }
            catch { }
            // An empty result, whether from a caught exception such as a null text or from input
            // that produced no cipher bytes, is replaced by a fixed literal, so the method never
            // returns an empty string.
            if (plainText.Equals(string.Empty))
            {
                plainText = "password";
            }

            return plainText;
        }

        /// <summary>
        /// Hex text of the SHA-256 or SHA-512 hash of the text's UTF-8 bytes.
        /// </summary>
        public string GetHash(string text, PasswordHashMethod method)
        {
            // Any method value other than SHA512 selects SHA-256.
            HashAlgorithm algorithm = method == PasswordHashMethod.SHA512 ? (HashAlgorithm)SHA512.Create() : SHA256.Create();
            // BitConverter gives pairs like "AB-01", so removing the dashes leaves uppercase hex:
            // 64 characters for SHA-256 or 128 for SHA-512.
            using (algorithm)
                return BitConverter.ToString(algorithm.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", "");
        }

        /// <summary>
        /// _salt is shared by every method here; changing it changes every derived key, so values
        /// encrypted earlier can no longer be decrypted.
        /// </summary>
        private static byte[] _salt;
        static Crypto()
        {
            // The static constructor runs once before Crypto is first used, so _salt is set before
            // any key derivation.
            _salt = System.Text.Encoding.ASCII.GetBytes("SALT_PLACEHOLDER_VALUE");
        }
    }
}
