/*
 * Draws strong random bytes from a new RNGCryptoServiceProvider on each call, and either returns
 * them as they are or maps them onto a character set.
 */
using System.Security.Cryptography;

namespace Welrizo.Common.Cryptography {
    public static class RandomCryptography {
        public static string GetRandomString(string allowedChars, int length) {
            using (var rng = new RNGCryptoServiceProvider()) {
                var data = new byte[length];
                var result = new char[length];

                rng.GetBytes(data);
                for (var i = 0; i < length; i++) {
                    // Each random byte picks a character by modulo the set length, so with the ten
                    // digits, byte 237 gives index 7, '7'.
                    result[i] = allowedChars[data[i] % allowedChars.Length];
                }
                return new string(result);
            }
        }
        public static byte[] GetRandomBytes(int length) {
            using (var rng = new RNGCryptoServiceProvider()) {
                var buffer = new byte[length];
                rng.GetBytes(buffer);

                return buffer;
            }
        }
    }
}
