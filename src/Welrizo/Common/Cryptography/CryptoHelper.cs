/*
 * Provides the crypto calls the program uses directly: random digit, password and token strings,
 * AES encryption with a framed output, and salted password hashing. EncryptToByteArray draws a
 * fresh IV and writes a length-prefixed frame that DecryptFromByteArray reads back in the same
 * order, so the two must change together. EncodePasswordToByteArray and
 * ValidatePasswordFromByteArray share one fixed field layout, and both must be given the same
 * rounds count.
 */
using Welrizo.Common.Utils;
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace Welrizo.Common.Cryptography {
    public class CryptoHelper {

        /// <summary>
        /// Password field layout is 16 salt bytes, 64 derived bytes and 48 random padding bytes,
        /// which adds up to the 128 bytes PasswordFieldLength requires (16 + 64 + 48 = 128).
        /// </summary>
        private const Int32 PasswordSaltLength = 16;
        private const Int32 PasswordOutputLength = 64;
        private const Int32 PasswordPaddingLength = 48;
        private const Int32 PasswordFieldLength = 128;

        private const string AllowedNumberChars = "0123456789";
        /// <summary>
        /// 62 characters, and GetRandomString picks each one by a random byte modulo 62, so byte 70
        /// gives index 8, 'i'.
        /// </summary>
        private const string AllowedPasswordChars = @"abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
        private const string AllowedTokenChars = @"abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";

        public static string GetRandomNumber(Int32 length) {
            return RandomCryptography.GetRandomString(AllowedNumberChars, length);
        }

        public static string GetRandomPassword(Int32 length) {
            return RandomCryptography.GetRandomString(AllowedPasswordChars, length);
        }

        public static string GetRandomToken(Int32 length) {
            return RandomCryptography.GetRandomString(AllowedTokenChars, length);
        }


        public static Byte[] GetRandomBytes(Int32 length) {
            return RandomCryptography.GetRandomBytes(length);
        }

        public static Byte[] Encrypt(Byte[] buffer, byte[] initializationVector, Byte[] key) {
            return AesCryptography.Encrypt(buffer, initializationVector, key);
        }

        public static Byte[] EncryptToByteArray(Byte[] buffer, Byte[] key) {
            // A new IV on each call means encrypting the same buffer twice gives different output.
            var initializationVector = RandomCryptography.GetRandomBytes(AesCryptography.InitializationVectorLength);
            var encryptedBuffer = Encrypt(buffer, initializationVector, key);
            // The frame is the 4-byte ciphertext length, then the IV, then the ciphertext, which
            // is the order DecryptFromByteArray reads them in.
            return ByteArrayUtils.CombineBytes(BitConverter.GetBytes(encryptedBuffer.Length), initializationVector, encryptedBuffer);

        }
        public static Byte[] EncryptToByteArrayAsUTF8(String buffer, Byte[] key) {
            return EncryptToByteArray(Encoding.UTF8.GetBytes(buffer), key);
        }

        public static Byte[] Decrypt(Byte[] buffer, byte[] initializationVector, Byte[] key) {
            return AesCryptography.Decrypt(buffer, initializationVector, key);
        }
        public static Byte[] DecryptFromByteArray(Byte[] buffer, Byte[] key) {
            using (var ms = new MemoryStream(buffer)) {
                using (var br = new BinaryReader(ms)) {
                    // The prefix says how many ciphertext bytes follow the IV, and bytes past that
                    // count are not read.
                    var length = br.ReadInt32();
                    var iv = br.ReadBytes(AesCryptography.InitializationVectorLength);
                    return CryptoHelper.Decrypt(br.ReadBytes(length), iv, key);
                }
            }
        }
        public static String DecryptFromByteArrayAsUTF8(Byte[] buffer, Byte[] key) {
            return Encoding.UTF8.GetString(DecryptFromByteArray(buffer, key));
        }
        public static Byte[] EncodePasswordToByteArray(String password, Int32 rounds) {
            var salt = GetRandomBytes(PasswordSaltLength);
            // Padding is random and is never checked on validation.
            var padding = GetRandomBytes(PasswordPaddingLength);
            var hash = DeriveBytesCryptography.GeBytesSHA512(password, salt, rounds, PasswordOutputLength);
            return ByteArrayUtils.CombineBytes(salt, hash, padding);
        }
        public static bool ValidatePasswordFromByteArray(Byte[] passwordField, String password, Int32 rounds) {
            // Fields shorter than 128 bytes fail before any derivation. Longer fields pass, and
            // bytes from offset 80 on are ignored.
            if (passwordField.Length < PasswordFieldLength) {
                return false;
            }

            var salt = new byte[PasswordSaltLength];
            var storedPassword = new byte[PasswordOutputLength];

            Buffer.BlockCopy(passwordField, 0, salt, 0, PasswordSaltLength);
            Buffer.BlockCopy(passwordField, PasswordSaltLength, storedPassword, 0, PasswordOutputLength);

            // Rederives the hash with the stored salt, so a match needs both the same password and
            // the same rounds that were used at encoding.
            var enteredPassword = DeriveBytesCryptography.GeBytesSHA512(password, salt, rounds, PasswordOutputLength);
            return storedPassword.SequenceEqual(enteredPassword);
        }
    }
}
