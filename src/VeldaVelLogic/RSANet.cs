using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;
using VeldaVel.AutoUpdate;

namespace VeldaVelLogic
{
    // The encryption of the HTTP game requests and replies (types 0 and 1): AES-128-CBC with PKCS7
    // padding, a random IV in front of the cipher text, all as Base64. The key is the setting AesKey of
    // the client's settings file; the server stand-in has the same key in its own. Any other type is
    // plain text and passes unchanged.
    public class RSANet
    {
        private static string mKeyFile;
        private static byte[] mKey;

        private static Aes CreateAes()
        {
            string file = Path.Combine(Application.streamingAssetsPath, UpdateCfg.SETTINGS_FILE);
            if (mKeyFile != file)
            {
                SimpleIniFile ini = new SimpleIniFile();
                ini.Load(file);
                mKey = Encoding.UTF8.GetBytes(ini.GetString("AesKey", string.Empty));
                mKeyFile = file;
            }
            Aes aes = Aes.Create();
            aes.Key = mKey;
            return aes;
        }

        private static bool Encrypted(int type)
        {
            return type == 0 || type == 1;
        }

        public static string AESEncrypt(string text, int type)
        {
            if (!Encrypted(type))
            {
                return text;
            }
            using (Aes aes = CreateAes())
            {
                byte[] plain = Encoding.UTF8.GetBytes(text);
                byte[] cipher = aes.EncryptCbc(plain, aes.IV);
                byte[] all = new byte[aes.IV.Length + cipher.Length];
                aes.IV.CopyTo(all, 0);
                cipher.CopyTo(all, aes.IV.Length);
                return Convert.ToBase64String(all);
            }
        }

        // Text that is not cipher text of this key (a plain reply) passes unchanged.
        public static string AESDecrypt(string text, int type)
        {
            if (!Encrypted(type))
            {
                return text;
            }
            byte[] all;
            try
            {
                all = Convert.FromBase64String(text);
            }
            catch (FormatException)
            {
                return text;
            }
            using (Aes aes = CreateAes())
            {
                try
                {
                    return Encoding.UTF8.GetString(aes.DecryptCbc(new ReadOnlySpan<byte>(all, 16, all.Length - 16), new ReadOnlySpan<byte>(all, 0, 16)));
                }
                catch (Exception e) when (e is CryptographicException || e is ArgumentException)
                {
                    return text;
                }
            }
        }
    }
}
