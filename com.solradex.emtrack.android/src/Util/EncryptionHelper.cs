/*
 * Keeps settings values (the SSO authority URL and client id) encrypted in the shared preferences.
 * An RSA key pair, created once, is kept as a file named after the key alias in the app's files
 * folder. Encrypt gives base64 text; Decrypt throws on text it did not make (callers then use the
 * value as it is).
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Android.Content;

namespace com.solradex.emtrack.android.Util
{
    public class EncryptionHelper
    {
        private readonly string keyFile;

        public EncryptionHelper(Context context, string keyAlias)
        {
            keyFile = Path.Combine(context.FilesDir.AbsolutePath, keyAlias + ".key");
        }

        public void CreateKeyPair()
        {
            if (File.Exists(keyFile))
                return;

            using (RSA rsa = RSA.Create(2048))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(keyFile));
                File.WriteAllText(keyFile, rsa.ExportRSAPrivateKeyPem());
            }
        }

        public string Encrypt(string plainText)
        {
            using (RSA rsa = LoadKey())
            {
                return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(plainText), RSAEncryptionPadding.OaepSHA256));
            }
        }

        public string Decrypt(string encryptedText)
        {
            using (RSA rsa = LoadKey())
            {
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(encryptedText), RSAEncryptionPadding.OaepSHA256));
            }
        }

        private RSA LoadKey()
        {
            RSA rsa = RSA.Create();
            rsa.ImportFromPem(File.ReadAllText(keyFile));
            return rsa;
        }
    }
}
