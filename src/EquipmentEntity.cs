/*
 * Derives a stable device number from an area code, a device-kind flag and a device description,
 * and holds plain string properties for a device and its exam centre. GetEquipmentNo is the only
 * public way into the nested helper. It builds a helper set to key A and asks it for a salted MD5
 * hex digest of the description. It then places the first fifteen digest characters after a fixed
 * prefix. The helper and the key enum are private to this class.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace ElsaTor.Middleware
{
    public class EquipmentEntity
    {
        public string EquipmentNo { get; set; }
        public string ExamCenterID { get; set; }
        public string EquipmentType { get; set; }
        public string EquipmentName { get; set; }
        /// <summary>
        /// The same three inputs always yield the same number, so the description must be passed in
        /// identical form each time. The output is "HN", the area code, "Y" or "N", then 15
        /// uppercase hex digits. For area code "4101" with IsInteDevice true, that is "HN4101Y"
        /// plus 15 digits, 22 characters in all. A null AreaCode or EquipmentInfo is concatenated
        /// as empty rather than throwing.
        /// </summary>
        public static string GetEquipmentNo(string AreaCode, string EquipmentInfo, bool IsInteDevice)
        {
            // The hash below reads only the begin and end salt fields, so the key chosen here does
            // not change the result.
            var encryptionHelper = new EncryptionHelper(EncryptionKeyEnum.KeyA);
            string md5string = encryptionHelper.GetMd5String(EquipmentInfo);
            // Substring(0, 15) cannot run short, because the digest text is always 32 characters.
            return "HN" + AreaCode + (IsInteDevice ? "Y" : "N") + md5string.ToUpper().Substring(0, 15);
        }

        private class EncryptionHelper
        {
            /// <summary>
            /// a加密钥匙
            /// </summary>
            private string _encryptionKeyA = "<ENCRYPTION_KEY_A>";

            /// <summary>
            /// b加密钥匙
            /// </summary>
            private string _encryptionKeyB = "<ENCRYPTION_KEY_B>";

            /// <summary>
            /// Md5加密指定开始值
            /// </summary>
            private string _md5Begin = "<MD5_SALT_BEGIN>";

            /// <summary>
            /// Md5加密指定结束值
            /// </summary>
            private string _md5End = "<MD5_SALT_END>";

            /// <summary>
            /// Holds the key picked by InitKey. It starts empty and stays empty if InitKey receives
            /// a value outside the two enum members.
            /// </summary>
            private string _encryptionKey = string.Empty;

            /// <summary>
            /// Falls back to key A through InitKey's default parameter.
            /// </summary>
            public EncryptionHelper()
            {
                InitKey();
            }

            public EncryptionHelper(EncryptionKeyEnum key)
            {
                InitKey(key);
            }

            /// <summary>
            /// 初始化秘钥
            /// </summary>
            /// <param name="key">秘钥类型</param>
            private void InitKey(EncryptionKeyEnum key = EncryptionKeyEnum.KeyA)
            {
                switch (key)
                {
                    case EncryptionKeyEnum.KeyA: _encryptionKey = _encryptionKeyA; break;
                    case EncryptionKeyEnum.KeyB: _encryptionKey = _encryptionKeyB; break;
                }
            }

            /// <summary>
            /// 获取加密后的字符
            /// </summary>
            /// <param name="str">源字符</param>
            /// <returns>加密后的字符</returns>
            public string GetMd5String(string str)
            {
                // Wrapping the input between the begin and end values makes the digest differ from
                // a plain MD5 of the same text.
                str = _md5Begin + str + _md5End;
                MD5CryptoServiceProvider md5CryptoServiceProvider = new MD5CryptoServiceProvider();
                // Encoding.Unicode is UTF-16 little-endian, two bytes per character, so the same
                // text hashed under another encoding gives a different number.
                byte[] md5Bytes = Encoding.Unicode.GetBytes(str);
                byte[] md5Hash = md5CryptoServiceProvider.ComputeHash(md5Bytes);
                string tempStr = string.Empty;
                foreach (byte bt in md5Hash)
                {
                    // x2 writes each of the 16 hash bytes as two lowercase hex digits, giving 32
                    // characters, which the caller uppercases.
                    tempStr += bt.ToString("x2");
                }
                return tempStr;
            }

            /// <summary>
            /// 加密
            /// </summary>
            /// <param name="str">字符串</param>
            private string Encrypt(string str, string sKey)
            {
                DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
                byte[] bytes = Encoding.Default.GetBytes(str);
                provider.Key = Encoding.ASCII.GetBytes(sKey);
                provider.IV = Encoding.ASCII.GetBytes(sKey);
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                CryptoStream cryptoStream = new CryptoStream(ms, provider.CreateEncryptor(), CryptoStreamMode.Write);
                cryptoStream.Write(bytes, 0, bytes.Length);
                cryptoStream.FlushFinalBlock();
                StringBuilder builder = new StringBuilder();
                foreach (byte b in ms.ToArray())
                {
                    builder.AppendFormat("{0:X2}", b);
                }
                return builder.ToString();
            }

            /// <summary>
            /// 解密
            /// </summary>
            /// <param name="pToDecrypt">字符串</param>
            private string Decrypt(string pToDecrypt, string sKey)
            {
                DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
                byte[] buffer = new byte[pToDecrypt.Length / 2];
                for (int i = 0; i < (pToDecrypt.Length / 2); i++)
                {
                    buffer[i] = (byte)Convert.ToInt32(pToDecrypt.Substring(i * 2, 2), 0x10);
                }
                provider.Key = Encoding.ASCII.GetBytes(sKey);
                provider.IV = Encoding.ASCII.GetBytes(sKey);
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                CryptoStream cryptoStream = new CryptoStream(ms, provider.CreateDecryptor(), CryptoStreamMode.Write);
                cryptoStream.Write(buffer, 0, buffer.Length);
                cryptoStream.FlushFinalBlock();
                return Encoding.Default.GetString(ms.ToArray());
            }
        }
        /// <summary>
        /// Backed by explicit 0 and 1 values, which InitKey's switch maps to the two key fields.
        /// </summary>
        private enum EncryptionKeyEnum : int
        {
            /// <summary>
            /// Key A
            /// </summary>
            KeyA = 0,

            /// <summary>
            /// Key B
            /// </summary>
            KeyB = 1
        }
    }
}
