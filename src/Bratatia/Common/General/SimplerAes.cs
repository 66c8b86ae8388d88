/*
 * Encrypts and decrypts strings or byte arrays with AES, using one key and vector that every
 * instance shares. The constructor builds an encryptor and a decryptor once and keeps them for the
 * life of the instance. The string methods convert through UTF-8 and Base64 around the byte
 * methods, and all of these go through Transform. Dispose releases both transforms.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Bratatia.Common.General
{
    public class SimplerAes : IDisposable
    {

        private static readonly byte[] Key = new byte[32];

        private static readonly byte[] Vector = new byte[16];

        private readonly ICryptoTransform _encryptor;
        private readonly ICryptoTransform _decryptor;
        private readonly UTF8Encoding _encoder;

        public SimplerAes()
        {
            using (var aes = new AesCryptoServiceProvider())
            {
                _encryptor = aes.CreateEncryptor(Key, Vector);
                _decryptor = aes.CreateDecryptor(Key, Vector);
            }

            _encoder = new UTF8Encoding();
        }

        public string Encrypt(string unencrypted)
        {
            return Convert.ToBase64String(Encrypt(_encoder.GetBytes(unencrypted)));
        }

        /// <summary>
        /// The input must be Base64 text such as Encrypt returns; any other text makes
        /// Convert.FromBase64String throw FormatException.
        /// </summary>
        public string Decrypt(string encrypted)
        {
            return _encoder.GetString(Decrypt(Convert.FromBase64String(encrypted)));
        }

        public byte[] Encrypt(byte[] buffer)
        {
            return Transform(buffer, _encryptor);
        }

        public byte[] Decrypt(byte[] buffer)
        {
            return Transform(buffer, _decryptor);
        }

        private static byte[] Transform(byte[] buffer, ICryptoTransform transform)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                // Closing the CryptoStream at the end of this using block flushes the final padded
                // block. That is why ToArray is read only after the inner block ends;
                // MemoryStream.ToArray still works on a closed stream.
                using (CryptoStream cs = new CryptoStream(stream, transform, CryptoStreamMode.Write))
                {
                    cs.Write(buffer, 0, buffer.Length);
                }
                return stream.ToArray();
            }
        }

        public void Dispose()
        {
            _encryptor.Dispose();
            _decryptor.Dispose();
        }
    }
}
