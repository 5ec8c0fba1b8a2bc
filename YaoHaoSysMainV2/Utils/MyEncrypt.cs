/*
 * Converts strings to and from DES ciphertext written as hexadecimal text. Both directions use the
 * key and iv fields as UTF-8 bytes. DesString's output is DecryptString's input, so both must use
 * the same key and iv for a value to round-trip.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace YaoHaoSysMainV2.Utils

{
   /// <summary>
   /// 字符串加密
   /// </summary>
  public static class MyEncrypt
    {
        private static string key = "YOUR_DES_KEY";
        private static string iv = "YOUR_DES_IV";

      
        public static string DesString( string encryptString)
        {
            // Null or empty input returns an empty string instead of being encrypted.
            if (string.IsNullOrEmpty(encryptString)) return "";

            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] inputByteArray = Encoding.UTF8.GetBytes(encryptString);
            des.Key = Encoding.UTF8.GetBytes(key);
            des.IV = Encoding.UTF8.GetBytes(iv);
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // FlushFinalBlock writes the padded last block. DES works on 8-byte blocks, so a
            // 5-byte input yields 8 bytes, which is 16 hex characters.
            cs.FlushFinalBlock();

            StringBuilder sb = new StringBuilder();
            foreach (byte b in ms.ToArray())
            {
                // X2 writes each byte as two uppercase hex digits, so 10 becomes "0A".
                sb.AppendFormat("{0:X2}", b);
            }
            return sb.ToString();
        }

      
        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="pToDecrypt"></param>
        /// <returns></returns>
        public static string  DecryptString(string pToDecrypt) 
        {
            try
            {
                // Unlike DesString, empty input throws here rather than returning "".
                if (string.IsNullOrEmpty(pToDecrypt)) throw new NullReferenceException("获取不存在的值");
            
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();

                Byte[] inputByteArray = new byte[pToDecrypt.Length / 2];
                // Each pair of hex digits becomes one byte: "0AFF" gives 10 and 255. With an odd
                // length, the last character is ignored.
                for (int x = 0; x < pToDecrypt.Length / 2; x++)
                {
                    int i = (Convert.ToInt32(pToDecrypt.Substring(x * 2, 2), 16));
                    inputByteArray[x] = (byte)i;
                }
                des.Key = Encoding.UTF8.GetBytes(key);
                des.IV = Encoding.UTF8.GetBytes(iv);
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                cs.FlushFinalBlock();
                return System.Text.Encoding.UTF8.GetString(ms.ToArray());
            }
            catch (Exception)
            {
                
                throw;
            }

           
        }


    }
   
}
