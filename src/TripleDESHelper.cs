using System;
using System.Security.Cryptography;
using System.Text;

namespace 中控国密CPU卡密钥管理软件
{
    /// <summary>
    /// Encodes the stored record fields with Triple DES under one fixed key and IV, so the same
    /// text always gives the same code: queries and deletes compare encoded values.
    /// </summary>
    public class TripleDESHelper
    {
        private static readonly byte[] mKey = Encoding.ASCII.GetBytes("CPUCardRecordTripleDESKy");
        private static readonly byte[] mIV = Encoding.ASCII.GetBytes("CPUCardV");

        private static byte[] Transform(byte[] data, bool encrypt)
        {
            using (TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider())
            using (ICryptoTransform transform = encrypt ? des.CreateEncryptor(mKey, mIV) : des.CreateDecryptor(mKey, mIV))
            {
                return transform.TransformFinalBlock(data, 0, data.Length);
            }
        }

        /// <summary>
        /// 加密：UTF-8 文本加密后转为 Base64
        /// </summary>
        public static string EncodeString(string text)
        {
            return Convert.ToBase64String(Transform(Encoding.UTF8.GetBytes(text), true));
        }

        /// <summary>
        /// 解密：Base64 密文解密为 UTF-8 文本
        /// </summary>
        public static string DecodeString(string code)
        {
            return Encoding.UTF8.GetString(Transform(Convert.FromBase64String(code), false));
        }
    }
}
