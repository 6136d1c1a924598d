/*
 * Encrypts and decrypts strings and XML-serializable objects with AES and passes the ciphertext
 * around as standard Base64 text. The string overloads stream UTF-8 text through
 * EncryptStringToBytes_Aes and DecryptStringFromBytes_Aes. The generic overloads first turn an
 * object into XML bytes with ObjectToXmlSerializerByte, then transform those bytes in a single
 * TransformFinalBlock call. Overloads that take no key arguments all share the static key and iv
 * fields, so their output decodes only with those same values. Every public entry point swallows
 * exceptions and returns an empty string or default(T) instead of throwing.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace gClassSystemModel
{
    /// <summary>
    /// 類別AesBase64Url 加解密文字。
    /// </summary>
    public static class AesBase64Url
    {
        #region Standard

        /// <summary>
        /// Shared by every keyless overload in both the string and generic regions; AES accepts
        /// only 16, 24 or 32 byte keys, and any other length makes the Key setter throw, which the
        /// callers turn into an empty result.
        /// </summary>
        private static readonly byte[] key = Encoding.ASCII.GetBytes("PLACEHOLDER_KEY_"); // 密钥，16位
        /// <summary>
        /// AES needs exactly a 16-byte IV, so any other length here makes every keyless overload
        /// fail and return empty output.
        /// </summary>
        private static readonly byte[] iv = Encoding.ASCII.GetBytes("PLACEHOLDER_IV__"); // 初始化向量，16位

        /// <summary>
        /// AES加密
        /// </summary>
        /// <param name="original">原始数据String</param>
        /// <returns></returns>
        public static string AesEncode(string original)
        {
            try
            {
                // Empty input returns "" before any crypto work, and a null original throws on
                // Length and is also turned into "" by the catch, so callers cannot tell empty
                // input from a failure.
                if (original.Length == 0) { return ""; }
                byte[] encrypted;
                // This instance only carries key and iv into EncryptStringToBytes_Aes, which
                // builds its own Aes object; an invalid key or IV length fails here first.
                using (Aes aesAlg = Aes.Create())
                {
                    aesAlg.IV = iv;
                    aesAlg.Key = key;
                    encrypted = EncryptStringToBytes_Aes(original, aesAlg.Key, aesAlg.IV);
                    // Example: "abc" is 3 UTF-8 bytes, padded by the default PKCS7 scheme to one
                    // 16-byte block, which Base64 turns into 24 characters ending in "=="; a
                    // 16-byte input gains a whole padding block, giving 32 bytes and 44
                    // characters.
                    return Convert.ToBase64String(encrypted);
                }
            }
            catch { return ""; }
        }

        /// <summary>
        /// AES加密
        /// </summary>
        /// <param name="Key"></param>
        /// <param name="Iv"></param>
        /// <param name="original">原始数据String</param>
        /// <returns></returns>
        public static string AesEncode(byte[] Key, byte[] Iv, string original)
        {
            try
            {
                // Same flow as the keyless overload, but Key must be 16, 24 or 32 bytes and Iv 16
                // bytes; other lengths throw when assigned below and yield "".
                if (original.Length == 0) { return ""; }
                byte[] encrypted;
                using (Aes aesAlg = Aes.Create())
                {
                    aesAlg.IV = Iv;
                    aesAlg.Key = Key;
                    encrypted = EncryptStringToBytes_Aes(original, aesAlg.Key, aesAlg.IV);
                    return Convert.ToBase64String(encrypted);
                }
            }
            catch { return ""; }
        }

        /// <summary>
        /// AES解密
        /// </summary>
        /// <param name="finalStr">finalStr</param>
        /// <returns>解密后的字符串</returns>
        public static string AesDecode(string finalStr)
        {
            try
            {
                using (Aes aesAlg = Aes.Create())
                {
                    aesAlg.IV = iv;
                    aesAlg.Key = key;
                    // FromBase64String rejects malformed text, and decrypting with another key or
                    // IV normally fails the padding check; both exceptions land in the catch and
                    // return "", as does an empty finalStr, which DecryptStringFromBytes_Aes
                    // refuses.
                    return DecryptStringFromBytes_Aes(Convert.FromBase64String(finalStr), aesAlg.Key, aesAlg.IV);
                }
            }
            catch { return ""; }
        }
        /// <summary>
        /// AES解密
        /// </summary>
        /// <param name="Key"></param>
        /// <param name="Iv"></param>
        /// <param name="finalStr">finalStr</param>
        /// <returns>解密后的字符串</returns>
        public static string AesDecode(byte[] Key, byte[] Iv, string finalStr)
        {
            try
            {
                using (Aes aesAlg = Aes.Create())
                {
                    // Key and Iv must match the values used by the encoding overload exactly, or
                    // the catch returns "".
                    aesAlg.IV = Iv;
                    aesAlg.Key = Key;
                    return DecryptStringFromBytes_Aes(Convert.FromBase64String(finalStr), aesAlg.Key, aesAlg.IV);
                }
            }
            catch { return ""; }
        }

        /// <summary>
        /// AES的字符串加密後到bytes數組
        /// </summary>
        /// <param name="plainText">原文字串</param>
        /// <param name="Key">key</param>
        /// <param name="IV">初始化向量</param>
        /// <returns></returns>
        private static byte[] EncryptStringToBytes_Aes(string plainText, byte[] Key, byte[] IV)
        {
            // Both public callers return early on empty text, so this guard only fires on a direct
            // call; null and empty both map to ArgumentNullException.
            if (plainText == null || plainText.Length <= 0) { throw new ArgumentNullException("plainText"); }
            if (Key == null || Key.Length == 0) { throw new ArgumentNullException("Key"); }
            if (IV == null || IV.Length == 0) { throw new ArgumentNullException("IV"); }
            byte[] encrypted;
            using (Aes aesAlg = Aes.Create())
            {
                aesAlg.Key = Key;
                aesAlg.IV = IV;
                ICryptoTransform encryptor = aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV);
                using (MemoryStream msEncrypt = new MemoryStream())
                {
                    using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                    {
                        using (StreamWriter swEncrypt = new StreamWriter(csEncrypt))
                        {
                            swEncrypt.Write(plainText);
                        }
                        // Disposing the StreamWriter also disposes the CryptoStream, which writes
                        // the final padded block; ToArray must come after that block closes or the
                        // last block is lost.
                        encrypted = msEncrypt.ToArray();
                    }
                }
            }
            return encrypted;
        }
        /// <summary>
        /// AES的字符串解密後到正常字串
        /// </summary>
        /// <param name="cipherText"></param>
        /// <param name="Key"></param>
        /// <param name="IV"></param>
        /// <returns></returns>
        private static string DecryptStringFromBytes_Aes(byte[] cipherText, byte[] Key, byte[] IV)
        {
            // An empty Base64 string decodes to an empty array and is rejected here, which the
            // public callers turn into an empty result.
            if (cipherText == null || cipherText.Length == 0) { throw new ArgumentNullException("cipherText"); }
            if (Key == null || Key.Length == 0) { throw new ArgumentNullException("Key"); }
            if (IV == null || IV.Length == 0) { throw new ArgumentNullException("IV"); }

            string plainText = null;
            using (Aes aesAlg = Aes.Create())
            {
                aesAlg.Key = Key;
                aesAlg.IV = IV;
                ICryptoTransform decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);
                using (MemoryStream msDecrypt = new MemoryStream(cipherText))
                {
                    using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
                    {
                        using (StreamReader srDecrypt = new StreamReader(csDecrypt))
                        {
                            // ReadToEnd decodes the plaintext as UTF-8 by default, matching the
                            // StreamWriter on the encrypt side.
                            plainText = srDecrypt.ReadToEnd();
                        }
                    }
                }
            }
            return plainText;
        }

        #endregion Standard

        #region Class2String
        /// <summary>
        /// 檢查是否為基本64碼
        /// </summary>
        /// <param name="base64"></param>
        /// <returns></returns>
        public static bool IsAesBase64(this string base64)
        {
            // 檢查是否為 null、空字串或只有空白字元
            if (string.IsNullOrWhiteSpace(base64)) { return false; }
            // Base64 編碼的長度必須是 4 的倍數
            if (base64.Length % 4 != 0) { return false; }
            // AesDecode catches its own exceptions and returns "", so text that passes the length
            // test but is not Base64, or was not encrypted with the shared key, ends in the length
            // check; "abcd" decodes to 3 bytes, too short for a block, and gives false.
            try
            {
                // 嘗試解密，解不出內容代表不是本類別產生的 Base64
                return AesDecode(base64).Length > 0;
            }
            catch (FormatException)
            {
                // 如果丟出 FormatException，代表不是 Base64 字元
                return false;
            }
        }

        /// <summary>
        /// aes編碼對象以bytes
        /// </summary>
        public static string AesEncode<T>(T t)
        {
            try
            {
                // A null t returns "" here, before serialization would throw on GetType.
                if (t == null) { return ""; }
                // A type that XmlSerializer cannot handle throws here, and the catch returns "".
                var dataBytes = ObjectToXmlSerializerByte(t);//物件轉字串字節
                using (AesCryptoServiceProvider p = new AesCryptoServiceProvider())
                {
                    p.IV = iv;
                    p.Key = key;
                    var encryptor = p.CreateEncryptor();
                    // The whole XML buffer is padded and encrypted in one call with the shared key
                    // and iv; AesDecode<T> reverses exactly these steps.
                    byte[] retbyt = encryptor.TransformFinalBlock(dataBytes, 0, dataBytes.Length);
                    return Convert.ToBase64String(retbyt);
                }
            }
            catch { return ""; }
        }
        /// <summary>
        /// 對象Aes解密
        /// </summary>
        /// <typeparam name="T">t</typeparam>
        /// <param name="finalStr"></param>
        /// <returns></returns>
        public static T AesDecode<T>(string finalStr)
        {
            try
            {
                // Any failure, whether bad Base64, a wrong key or XML that does not fit T, returns
                // default(T), which is null for reference types.
                using (AesCryptoServiceProvider p = new AesCryptoServiceProvider())
                {
                    p.IV = iv;
                    p.Key = key;
                    var decryptor = p.CreateDecryptor();
                    byte[] byt = Convert.FromBase64String(finalStr);
                    byte[] retStrBytes = decryptor.TransformFinalBlock(byt, 0, byt.Length);
                    return retStrBytes.XmlSerializerByteToT<T>();
                }
            }
            catch { return default(T); }
        }
        #endregion

        #region 基本物件轉換

        /// <summary>
        /// 物件到XML的二進位數據
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static byte[] ObjectToXmlSerializerByte(this Object model)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // The runtime type of model is used rather than a declared type, so a derived
                // instance is written as its own type; a null model throws on GetType.
                XmlSerializer xmlSerializer = new XmlSerializer(model.GetType());
                xmlSerializer.Serialize(ms, model);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// XML的二進位轉object
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static Object XmlSerializerByteToObject(this byte[] model)
        {
            using (MemoryStream ms = new MemoryStream(model))
            {
                XmlSerializer xmlSerializer = new XmlSerializer(model.GetType());
                return xmlSerializer.Deserialize(ms);
            }
        }
        /// <summary>
        ///  XML的二進位轉T
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static T XmlSerializerByteToT<T>(this byte[] model)
        {
            // The bytes must hold XML for T's root element; XML that does not match makes
            // XmlSerializer throw InvalidOperationException.
            using (MemoryStream ms = new MemoryStream(model)) { return (T)new XmlSerializer(typeof(T)).Deserialize(ms); }
        }
        /// <summary>
        /// 更改objec為你想要輸出類別
        /// </summary>
        /// <typeparam name="T">T</typeparam>
        /// <param name="obj">object</param>
        public static T ObjectToT<T>(this object obj)
        {
            // An obj that already is a T, including a boxed value type, is returned unchanged.
            if (obj is T)
            {
                return (T)obj;
            }

            try
            {
                
                // Otherwise it converts through IConvertible, e.g. the string "12" to int gives
                // 12; only InvalidCastException, such as a null obj with a value-type T, becomes
                // default(T), while FormatException or OverflowException, such as "abc" to int,
                // reaches the caller.
                return (T)Convert.ChangeType(obj, typeof(T));

            }
            catch (InvalidCastException)
            {
                return default(T);
            }
        }
        #endregion

    }
}
