/*
 * Wraps the HMAC derive-bytes classes for SHA-1, SHA-256 and SHA-512. Each call builds one from
 * the password, salt and rounds, takes cb bytes, then disposes it, which zeroes its copies of the
 * password and salt.
 */
using System.Security.Cryptography;

namespace Welrizo.Common.Cryptography {
    public static class DeriveBytesCryptography {
        public static byte[] GetBytesSHA1(string password, byte[] salt, int rounds, int cb) {
            using (var rfc2898 = new HMACSHA1DeriveBytes(password, salt, rounds)) {
                return rfc2898.GetBytes(cb);
            }
        }
        public static byte[] GetBytesSHA256(string password, byte[] salt, int rounds, int cb) {
            using (var rfc2898 = new HMACSHA256DeriveBytes(password, salt, rounds)) {
                return rfc2898.GetBytes(cb);
            }
        }
        public static byte[] GeBytesSHA512(string password, byte[] salt, int rounds, int cb) {
            using (var rfc2898 = new HMACSHA512DeriveBytes(password, salt, rounds)) {
                return rfc2898.GetBytes(cb);
            }
        }
    }
}
