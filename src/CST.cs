/*
 * Encrypts text to Base64 with DES and decrypts it back, with key and IV strings from GetST and
 * GetUT. GetEV turns UTF-8 text into ciphertext and GetIV reverses it. Both return an empty string
 * on any exception, such as null input or bad Base64.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ST {
    public class CST {
        public static string GetEV(string sr) {
            try {
                byte[] array = Encoding.UTF8.GetBytes(sr);
                //密码
                string str = GetST("321", "ad", "ade");
                using (var des = new DESCryptoServiceProvider()) {
                    // DES needs an 8-byte key and IV, so the string must give exactly 8 ASCII
                    // bytes; otherwise the setter throws and the method returns "".
                    des.Key = Encoding.ASCII.GetBytes(str);
                    //IV对称算法的初始化向量
                    string str2 = GetUT("321", "ad", "ade");
                    des.IV = Encoding.ASCII.GetBytes(str2);
                    MemoryStream memoryStream = new MemoryStream();
                    using (var cryptoStream = new CryptoStream(memoryStream, des.CreateEncryptor(), CryptoStreamMode.Write)) {
                        cryptoStream.Write(array, 0, array.Length);
                        // With the default PKCS7 padding, "abc" (3 bytes) fills one 8-byte block,
                        // giving 12 Base64 characters, while 8 input bytes give 16 bytes and 24
                        // characters.
                        cryptoStream.FlushFinalBlock();
                        cryptoStream.Close();
                    }
                    // ToArray still works after the CryptoStream has closed the memory stream.
                    string result = Convert.ToBase64String(memoryStream.ToArray());
                    memoryStream.Close();
                    return result;
                }
            }
            catch {
                return "";
            }
        }


        public static string GetIV(string sr) {
            try {
                //将文本转换为字节数组
                byte[] array = Convert.FromBase64String(sr);
                using (var des = new DESCryptoServiceProvider()) {
                    //向量
                    string str = GetST("321", "ad", "ade");
                    // Here GetST gives the IV and GetUT the key, the reverse of GetEV, so round
                    // trips hold only while both return the same string.
                    des.IV = Encoding.ASCII.GetBytes(str);
                    //密码
                    string str2 = GetUT("321", "ad", "ade");
                    des.Key = Encoding.ASCII.GetBytes(str2);
                    MemoryStream memoryStream = new MemoryStream();
                    using (var cryptoStream = new CryptoStream(memoryStream, des.CreateDecryptor(), CryptoStreamMode.Write)) {
                        cryptoStream.Write(array, 0, array.Length);
                        cryptoStream.FlushFinalBlock();
                        cryptoStream.Close();
                    }
                    // An empty result may mean either a failure or ciphertext of empty text.
                    string result = Encoding.UTF8.GetString(memoryStream.ToArray());
                    memoryStream.Close();
                    return result;
                }
            }
            catch {
                return "";
            }
        }
		
        /// <summary>
        /// Ignores all three arguments and returns a fixed string.
        /// </summary>
        public static string GetST(string s1, string s2, string s3) {
            return "CHANGEME";
        }
        public static string GetUT(string s1, string s2, string s3) {
            return "CHANGEME";
        }
    }
}
