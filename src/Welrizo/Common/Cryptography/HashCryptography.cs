/*
 * One-shot hash and HMAC helpers: each call creates the algorithm object, hashes the whole buffer
 * and disposes the object, so nothing is shared between calls. Output size depends on the
 * algorithm: 16 bytes for MD5, 20 for SHA-1, 32 for SHA-256 and 64 for SHA-512, with the HMAC
 * variants returning 32 and 64 bytes.
 */
using System.Security.Cryptography;

namespace Welrizo.Common.Cryptography {
    public static class HashCryptography {
        public static byte[] ComputeMD5(byte[] buffer) {
            using (var md5 = MD5.Create()) {
                return md5.ComputeHash(buffer);
            }
        }
        public static byte[] ComputeSHA1(byte[] buffer) {
            using (var sha1 = new SHA1Managed()) {
                return sha1.ComputeHash(buffer);
            }
        }
        public static byte[] ComputeSHA256(byte[] buffer) {
            using (var sha256 = new SHA256Managed()) {
                return sha256.ComputeHash(buffer);
            }
        }
        public static byte[] ComputeSHA512(byte[] buffer) {
            using (var sha512 = new SHA512Managed()) {
                return sha512.ComputeHash(buffer);
            }
        }
        public static byte[] ComputeHMACSHA256(byte[] buffer, byte[] key) {
            using (var hmacsha256 = new HMACSHA256(key)) {
                return hmacsha256.ComputeHash(buffer);
            }
        }
        public static byte[] ComputeHMACSHA512(byte[] buffer, byte[] key) {
            using (var hmacsha512 = new HMACSHA512(key)) {
                return hmacsha512.ComputeHash(buffer);
            }
        }
    }
}
