/*
 * Encrypts and decrypts data with AES, either a whole byte array in memory or one stream copied
 * into another. Every public Encrypt and Decrypt overload passes its arguments to one of the two
 * private Transform methods, and the overloads without a mode pass CBC. Each call builds a new
 * AesManaged with the caller's key, IV and mode, so no cipher state is shared between calls. A key
 * or IV of a length AES does not accept makes the AesManaged setters throw before anything is
 * transformed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;

namespace Welrizo.Common.Cryptography
{
    public static class AesCryptography
    {
        /// <summary>
        /// AES block size in bits.
        /// </summary>
        public const int BlockSize = 128;
        /// <summary>
        /// IV length in bytes, one AES block of 128 bits.
        /// </summary>
        public const int InitializationVectorLength = 16;

        private enum TransformType
        {
            Encrypt,
            Decrypt
        }

        /// <summary>
        /// Writes the whole buffer through a CryptoStream that feeds a MemoryStream, and returns
        /// that MemoryStream's contents. With the default PKCS7 padding, encrypting 20 bytes gives
        /// 32 bytes (two 16-byte blocks), encrypting exactly 16 gives 32 as well, and decrypting
        /// removes the padding again.
        /// </summary>
        private static byte[] Transform(byte[] buffer, byte[] initializationVector, byte[] key, CipherMode mode, TransformType transform)
        {
            byte[] transformedBytes = null;
            ICryptoTransform cryptoTransform = null;

            using (AesManaged aes = new AesManaged())
            {
                aes.Key = key;
                aes.IV = initializationVector;
                aes.Mode = mode;

                using (MemoryStream memoryStream = new MemoryStream())
                {
                    // The encryptor or decryptor is created after Key, IV and Mode are set because
                    // CreateEncryptor and CreateDecryptor take the values current at that moment.
                    switch (transform)
                    {
                        case TransformType.Encrypt: cryptoTransform = aes.CreateEncryptor(); break;
                        case TransformType.Decrypt: cryptoTransform = aes.CreateDecryptor(); break;
                    }

                    // Create the crypto stream
                    using (CryptoStream decryptionStream = new CryptoStream(memoryStream, cryptoTransform, CryptoStreamMode.Write))
                    {
                        // Write to the crypto stream
                        decryptionStream.Write(buffer, 0, buffer.Length);
                        // FlushFinalBlock writes the last block, adding padding on encrypt and
                        // checking and removing it on decrypt; without it the final block would be
                        // missing when ToArray reads the MemoryStream. On decrypt, a wrong key or
                        // corrupted data can surface here as a CryptographicException.
                        decryptionStream.FlushFinalBlock();

                        // Copy the memory stream to the buffer
                        transformedBytes = memoryStream.ToArray();

                        // Clear the AES
                        aes.Clear();
                    }
                }
            }

            return transformedBytes;
        }

        /// <summary>
        /// Streams the input through the transform straight into the caller's output instead of
        /// buffering it. Output must be writable. Disposing the CryptoStream also closes the output
        /// stream, so the caller cannot keep writing to it afterward.
        /// </summary>
        private static void Transform(Stream input, Stream output, byte[] initializationVector, byte[] key, CipherMode mode, TransformType transform)
        {
            ICryptoTransform cryptoTransform = null;

            using (AesManaged aes = new AesManaged())
            {
                aes.Key = key;
                aes.IV = initializationVector;
                aes.Mode = mode;

                switch (transform)
                {
                    case TransformType.Encrypt: cryptoTransform = aes.CreateEncryptor(); break;
                    case TransformType.Decrypt: cryptoTransform = aes.CreateDecryptor(); break;
                }

                using (CryptoStream decryptionStream = new CryptoStream(output, cryptoTransform, CryptoStreamMode.Write))
                {
                    // CopyTo reads from the input's current position to its end; an input already
                    // at its end still yields one padding block of 16 bytes on encrypt.
                    input.CopyTo(decryptionStream);
                    decryptionStream.FlushFinalBlock();

                    aes.Clear();
                }
            }
        }

        public static byte[] Encrypt(byte[] buffer, byte[] initializationVector, byte[] key, CipherMode mode)
        {
            return Transform(buffer, initializationVector, key, mode, TransformType.Encrypt);
        }

        /// <summary>
        /// Overloads without a mode use CBC, so data they encrypt must be decrypted with CBC and
        /// the same IV and key.
        /// </summary>
        public static byte[] Encrypt(byte[] buffer, byte[] initializationVector, byte[] key)
        {
            return Encrypt(buffer, initializationVector, key, CipherMode.CBC);
        }

        public static void Encrypt(Stream input, Stream output, byte[] initializationVector, byte[] key, CipherMode mode)
        {
            Transform(input, output, initializationVector, key, mode, TransformType.Encrypt);
        }

        public static void Encrypt(Stream input, Stream output, byte[] initializationVector, byte[] key)
        {
            Encrypt(input, output, initializationVector, key, CipherMode.CBC);
        }

        public static byte[] Decrypt(byte[] buffer, byte[] initializationVector, byte[] key, CipherMode mode)
        {
            return Transform(buffer, initializationVector, key, mode, TransformType.Decrypt);
        }

        public static byte[] Decrypt(byte[] buffer, byte[] initializationVector, byte[] key)
        {
            return Decrypt(buffer, initializationVector, key, CipherMode.CBC);
        }

        public static void Decrypt(Stream input, Stream output, byte[] initializationVector, byte[] key, CipherMode mode)
        {
            Transform(input, output, initializationVector, key, mode, TransformType.Decrypt);
        }

        public static void Decrypt(Stream input, Stream output, byte[] initializationVector, byte[] key)
        {
            Decrypt(input, output, initializationVector, key, CipherMode.CBC);
        }
    }
}
