using System;
using System.Linq;
using System.Text;
using System.Security;
using System.IO;
using System.Security.Cryptography;


namespace Selrodex.Utility
{
   /// <summary>
   /// Useful Utility methods for Encryption and Encoding
   /// </summary>
  public static class SecurityUtilities
  {    

    const int COPY_STREAM_BLOCK_SIZE = 4096;
    

    public enum EMasterEncryptionKey : ushort
    {
            NONE,
            PRE_VERSION_5,
            VERSION_5
    }

        public static string FileEncryptionKey1 { get; set; }
        public static string FileEncryptionKey2 { get; set; }

        #region Public Methods

        #region AES (same as Rjindael but with fixed 128-bit block size)
        /// <summary>
        /// Method to Decrypt an arbitrary length string using AES encryption with a specified Key.
        /// </summary>
        /// <param name="cipherText">Encrypted string</param>
        /// <param name="Key">string key from which we create the byte array key</param>
        /// <returns>Returns the decrypted string</returns>
        public static string DecryptAes(string cipherText, string Key)
        {
            // Convert back from Base-64
            byte[] CipherDataIn = Convert.FromBase64String(cipherText);
            // Decrypt the data                 
            byte[] Data = DecryptByteArrayAes(CipherDataIn, Key);
            // Convert to string.
            return Encoding.Unicode.GetString(Data, 0, Data.Length);
        }

        /// <summary>
        /// Method to Decrypt a cipher byte array using AES with a specified Key.
        /// </summary>
        /// <param name="cipherData">Byte array representation of a Cryptostream</param>
        /// <param name="Key">string key from which we create the byte array key</param>
        /// <returns>Returns the decrypted byte array</returns>
        public static byte[] DecryptByteArrayAes(byte[] cipherData, string Key)
        {
            byte[] rgbKey = GetByteArray(Key);
            return DecryptByteArrayAes(cipherData, TransformKeySha256(ref rgbKey, 32), TransformKeySha256(ref rgbKey, 16));
        }
        /// <summary>
        /// Method to Decrypt a string using the first file encryption key.
        /// </summary>
        /// <param name="cipherText">Encrypted string</param>
        /// <returns>Returns the cipherText decrypted with the first file encryption key.</returns>
        public static string MasterDecryptAes(string cipherText)
        {
            return DecryptAes(cipherText, FileEncryptionKey1);
        }

        public static bool MasterDecryptXmlAes(Stream streamIn, Stream streamOut)
        {
            if (DecryptXmlAes(streamIn, streamOut, FileEncryptionKey1) == false)
            {
                    streamIn.Seek(0, SeekOrigin.Begin);
                if (DecryptXmlAes(streamIn, streamOut, FileEncryptionKey2) == false)
                {
                    throw new Exception("MasterDecrypt failed to decrypt XML document");
                }
                return false; // decrypted with the second key
            }
            return true; // decrypted with the first key
        }


        public static void MasterDecryptStreamAes(Stream streamIn, Stream streamOut, bool useOldKey)
        {
            DecryptStreamAes(streamIn, streamOut, useOldKey ? FileEncryptionKey1 : FileEncryptionKey2);
        }


        /// <summary>
        /// Method to Encrypt an arbitrary length string using AES encryption with a specified Key.
        /// </summary>
        /// <param name="clearText">Clear text stirng to encrypt</param>
        /// <param name="Key">string key from which we create the byte array key</param>
        /// <returns>Returns the Base-64 encoded cipherText</returns>
        public static string EncryptAes(string clearText, string Key)
        {
            // Convert our cleartext to a byte array.
            byte[] dataIn = Encoding.Unicode.GetBytes(clearText);
            // Encrypt the data                 
            byte[] clearData = EncryptByteArrayAes(dataIn, Key);
            // Convert to Base-64 string.
            return Convert.ToBase64String(clearData);
        }

        /// <summary>
        /// Method to Encrypt a byte array using AES encryption with a specified Key.
        /// </summary>
        /// <param name="clearData">Clear data we would like to encrypt</param>
        /// <param name="Key">string key from which we create the byte array key</param>
        /// <returns>Returns the encrypted byte array</returns>
        public static byte[] EncryptByteArrayAes(byte[] clearData, string Key)
        {
            byte[] rgbKey = GetByteArray(Key);
            return EncryptByteArrayAes(clearData, TransformKeySha256(ref rgbKey, 32), TransformKeySha256(ref rgbKey, 16));
        }
        /// <summary>
        /// Method to Encrypt an arbitrary length string using AES encryption with the first file encryption key.
        /// </summary>
        /// <param name="clear">Clear text string</param>
        /// <returns>Returns the clear text encrypted with the first file encryption key.</returns>
        public static string MasterEncryptAes(string clear)
        {
            return EncryptAes(clear, FileEncryptionKey1);
        }
        public static bool MasterEncryptStreamAes(Stream streamIn, Stream streamOut, bool useOldKey = false)
        {
            EncryptStreamAes(streamIn, streamOut, useOldKey ? FileEncryptionKey1 : FileEncryptionKey2);
            return useOldKey;
        }
        public static bool MasterEncryptFileAes(string fileIn, string fileOut, bool useOldKey = false)
        {
            EncryptFileAes(fileIn, fileOut, useOldKey ? FileEncryptionKey1 : FileEncryptionKey2);
            return useOldKey;
        }
        public static bool MasterEncryptStreamToFileAes(Stream streamIn, string fileOut, bool useOldKey = false)
        {
            EncryptStreamToFileAes(streamIn, fileOut, useOldKey ? FileEncryptionKey1 : FileEncryptionKey2);
            return useOldKey;
        }

        #endregion // AES


        #region SHA-256 Hash

        /// <summary>
        /// Method to create a SHA-256 hash of a string of data.
        /// </summary>
        /// <remarks>
        /// SHA-256 hash strings are bad to use as storage strings because they contain characters that are reserved and hence not allowed
        /// in Active Directory and .ini files.
        /// </remarks>
        /// <param name="data">Data string to hash</param>
        /// <returns>Returns the hashed string</returns>
        public static string CreateHashSha256(string data)
        {
            SHA256 crypt = SHA256.Create();
            return Convert.ToBase64String(crypt.ComputeHash(Encoding.UTF8.GetBytes(data)));
        }
        #endregion // SHA-256

        public static string CreateHashPasswordSha256(string password)
        {
            UTF8Encoding ue = new UTF8Encoding();
            byte[] bytes = ue.GetBytes(password);

            // hash bytes
            SHA256 sha = SHA256.Create();
            byte[] hashBytes = sha.ComputeHash(bytes);

            // Convert the hashed bytes back to a string (base 16)
            password = "";
                
            for (int i = 0; i < hashBytes.Length; i++)
            {
                password += Convert.ToString(hashBytes[i], 16).PadLeft(2, '0');
            }
            return password.PadLeft(32, '0');
        }

        public static bool PasswordPolicyCheck(string password, int minLength, int minCaps, int minNonAlpha,
            out bool minLengthPass, out bool minCapsPass, out bool minNonAlphaPass)
        {
            int numberCapital = 0;
            int numberNonAlpha = 0;
            if (minCaps > 0 || minNonAlpha > 0)
            {
                for (int i = 0; i < password.Length; i++)
                {
                    if (Char.IsUpper(password, i)) numberCapital++;
                    if (!Char.IsLetter(password, i)) numberNonAlpha++;
                }
            }

            minLengthPass = (minLength == 0 || (minLength > 0 && (password.Length >= minLength)));
            minCapsPass = (minCaps == 0 || (minCaps > 0 && (numberCapital >= minCaps)));
            minNonAlphaPass = (minNonAlpha == 0 || (minNonAlpha > 0 && (numberNonAlpha >= minNonAlpha)));

            return (minLengthPass && minCapsPass && minNonAlphaPass);
        }

        /// <summary>
        /// Method to copy from one stream to another
        /// </summary>
        /// <param name="streamSrc">Source stream</param>
        /// <param name="streamDst">Destination stream</param>
        public static void CopyStream(Stream streamSrc, Stream streamDst)
        {
            byte[] streamBlock = new byte[COPY_STREAM_BLOCK_SIZE];
            int bytesRead = 0;
            while (true)
            {
                bytesRead = streamSrc.Read(streamBlock, 0, COPY_STREAM_BLOCK_SIZE);
                if (bytesRead == 0) break;
                streamDst.Write(streamBlock, 0, bytesRead);
            }
        }

        #endregion // Public Methods

        #region Private Methods


        private static bool DecryptXmlAes(Stream streamIn, Stream streamOut, string key)
        {
            bool success = false;
            MemoryStream msRead = null;
            MemoryStream msOut = null;
            try
            {
                msRead = new MemoryStream();
                SecurityUtilities.CopyStream(streamIn, msRead);
                streamIn.Seek(0, SeekOrigin.Begin);

                msRead.Seek(0, SeekOrigin.Begin);

                msOut = new MemoryStream();
                SecurityUtilities.DecryptStreamAes(msRead, msOut, key);
                if (XmlUtility.IsXmlWellFormed(msOut))
                {
                    success = true;
                    msOut.WriteTo(streamOut);
                    streamOut.Seek(0, SeekOrigin.Begin);
                }
            }
            catch
            {
                ;
            }
            finally
            {
                if (null != msRead) msRead.Close();
                if (null != msOut) msOut.Close();
            }
            return success;
        }


        /// <summary>
        /// Method to Decrypt a stream using AES encryption with a specified Key.
        /// </summary>
        /// <param name="streamIn">Encrypted stream</param>
        /// <param name="streamOut">Stream that receives the decrypted data</param>
        /// <param name="Key">string key from which we create the byte array key</param>
        private static void DecryptStreamAes(Stream streamIn, Stream streamOut, string Key)
        {
            Aes aes = Aes.Create();
            byte[] rgbKey = GetByteArray(Key);
            aes.Key = TransformKeySha256(ref rgbKey, 32);
            aes.IV = TransformKeySha256(ref rgbKey, 16);

            // Run the data through Algorithm.
            CryptoStream decStream = new CryptoStream(streamIn, aes.CreateDecryptor(), CryptoStreamMode.Read);
            CopyStream(decStream, streamOut);
            streamOut.Flush();
            decStream.Close();
            aes.Clear();// Clear the aes class memory.
            streamOut.Seek(0, SeekOrigin.Begin);
        }


        /// <summary>
        /// Method to Decrypt an arbitrary length byte array using AES encryption with a specified Key.
        /// </summary>
        /// <param name="cipherData">Encrypted byte array</param>
        /// <param name="Key">SHA256 key byte array to decrypt the ciperData</param>
        /// <param name="IV">SHA256 byte array initialization vector</param>
        /// <returns>Returns the decrypted byte array</returns>
        private static byte[] DecryptByteArrayAes(byte[] cipherData, byte[] Key, byte[] IV)
        {
            try // have to catch exception if we use the wrong key
            {
                Aes aes = Aes.Create();
                aes.Key = Key;
                aes.IV = IV;

                MemoryStream ms = new MemoryStream();
                CryptoStream clearStream = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Write);
                clearStream.Write(cipherData, 0, cipherData.Length); // cipherData is the ciphered data
                clearStream.Close();
                byte[] data = ms.ToArray();
                ms.Close(); // Clear the streams and aes class memory.
                aes.Clear();
                return data;
            }
            catch
            {
                return new byte[0];
            }
        }

        /// <summary>
        /// Method to Encrypt an arbitrary length byte array using AES encryption with a specified Key.
        /// </summary>
        /// <param name="clearData">Byte array to encrypt</param>
        /// <param name="Key">SHA256 key byte array to encrypt the clear data</param>
        /// <param name="IV">SHA256 byte array initialization vector</param>
        /// <returns>Returns the encrypted byte array</returns>
        private static byte[] EncryptByteArrayAes(byte[] clearData, byte[] Key, byte[] IV)
        {

            try // have to catch exception if we use the wrong key
            {
                Aes aes = Aes.Create();
                aes.Key = Key;
                aes.IV = IV;

                // set up streams and encrypt
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write);
                cs.Write(clearData, 0, clearData.Length);
                cs.Close();
                byte[] cipherData = ms.ToArray(); // (encrypted) array to return

                // Clear the streams and Aes class.
                ms.Close();
                aes.Clear();

                // return encrypted value
                return cipherData;
            }
            catch
            {
                return new byte[0];
            }
        }


        /// <summary>
        /// Method to Encrypt a stream using AES encryption with a specified Key.
        /// </summary>
        /// <param name="streamIn">Clear data stream to encrypt</param>
        /// <param name="streamOut">Stream that receives the encrypted data</param>
        /// <param name="Key">string key from which we create the byte array key</param>
        private static void EncryptStreamAes(Stream streamIn, Stream streamOut, string Key)
        {
            Aes aes = Aes.Create();
            byte[] rgbKey = GetByteArray(Key);
            aes.Key = TransformKeySha256(ref rgbKey, 32);
            aes.IV = TransformKeySha256(ref rgbKey, 16);

            CryptoStream encStream = new CryptoStream(streamOut, aes.CreateEncryptor(), CryptoStreamMode.Write);
            streamIn.Seek(0, SeekOrigin.Begin);
            CopyStream(streamIn, encStream);
            encStream.Flush();
            aes.Clear(); // Clear 
            encStream.Close();
        }
        private static void EncryptFileAes(string fileIn, string fileOut, string Key)
        {
            FileStream fsIn = new FileStream(fileIn, FileMode.Open, FileAccess.Read);
            EncryptStreamToFileAes(fsIn, fileOut, Key);
            fsIn.Close();
        }
        private static void EncryptStreamToFileAes(Stream streamIn, string fileOut, string Key)
        {
            FileStream fsOut = new FileStream(fileOut, FileMode.Create, FileAccess.Write);
            EncryptStreamAes(streamIn, fsOut, Key);
        }


        private static byte[] GetByteArray(string key)
        {
            byte[] rgbKey = new byte[key.Length];
            for (int i = 0; i < key.Length; i++)
            {
                rgbKey[i] = (byte)key[i];
            }
            return rgbKey;
        }

        private static byte[] TransformKeySha256(ref byte[] key, int numBytes)
        {
            if (key == null) return new byte[0];
            SHA256 shaM = SHA256.Create();
            byte[] new_key = new byte[numBytes];
            int offset = 0;
            while (offset < numBytes)
            {
                for (int i = 0; i < 17; i++) key = shaM.ComputeHash(key);
                int numCopy = numBytes - offset;
                if (numCopy > key.Length)
                    numCopy = key.Length;
                Array.Copy(key, 0, new_key, offset, numCopy);
                offset += numCopy;
            }
            shaM.Clear();
            return new_key;
        }


        #endregion
    }

}
