/*
 * Turns strings into DES-encrypted Base64 text and back, with one shared static byte array serving
 * as both key and IV. Encrypt writes the text through a CryptoStream into memory, Base64-encodes
 * the bytes and replaces each '+' with "%2B". Decrypt trims the input, strips double quotes and
 * reads the plaintext back; on failure it turns "%2B" back into '+' and retries once.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace VeldeNo
{
    public class DesCrypt
    {
        /// <summary>
        /// Used as both key and IV by both methods, so changing it makes earlier ciphertext
        /// unreadable.
        /// </summary>
        private static byte[] bytes =
            ASCIIEncoding.ASCII.GetBytes("CHANGEME");

        public static string Decrypt(string cryptedString)
        {
            cryptedString = cryptedString.Trim();
            cryptedString = cryptedString.Replace("\"","");
            try
            {
                // Input that was empty, or only quotes and whitespace, throws here; the catch
                // below then returns "".
                if (String.IsNullOrEmpty(cryptedString))
                {
                    throw new ArgumentNullException
                         ("The string which needs to be decrypted can not be null.");
                }
                DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
                MemoryStream memoryStream = new MemoryStream
                        (Convert.FromBase64String(cryptedString));
                CryptoStream cryptoStream = new CryptoStream(memoryStream,
                    cryptoProvider.CreateDecryptor(bytes, bytes), CryptoStreamMode.Read);
                StreamReader reader = new StreamReader(cryptoStream);
                return reader.ReadToEnd();
            }
            catch (Exception)
            {
                // '%' is not valid Base64, so Encrypt's output fails the first pass. The recursive
                // call has no "%2B" left, so a second failure returns "".
                if (cryptedString.Contains("%2B"))
                {
                    cryptedString = cryptedString.Replace("%2B", "+");
                    return Decrypt(cryptedString);
                }
                else
                {
                    return "";
                }
            }
        }

        public static string Encrypt(string originalString)
        {
            if (String.IsNullOrEmpty(originalString))
            {
                throw new ArgumentNullException
                       ("The string which needs to be encrypted can not be null.");
            }
            DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream,
                cryptoProvider.CreateEncryptor(bytes, bytes), CryptoStreamMode.Write);
            StreamWriter writer = new StreamWriter(cryptoStream);
            writer.Write(originalString);
            writer.Flush();
            cryptoStream.FlushFinalBlock();
            writer.Flush();
            // GetBuffer can be longer than the written data, so only Length bytes are encoded.
            string outString = Convert.ToBase64String(memoryStream.GetBuffer(), 0, (int)memoryStream.Length);
            outString = outString.Replace("+", "%2B");
            return outString;
        }
	}
}
