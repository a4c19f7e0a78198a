/*
 * RSA encryption using keys taken from X.509 certificates. Encrypt needs only the public key in
 * the certificate bytes, while Decrypt loads a password-protected certificate to reach its private
 * key.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace Welrizo.Common.Cryptography {
    public static class RSACryptography {
        public static byte[] Decrypt(byte[] buffer, byte[] certificate, string password) {
            var cert = new X509Certificate2(certificate, password);
            var key = cert.PrivateKey as RSACryptoServiceProvider;
            using (key) {
                // Passing true selects OAEP padding, so the data must have been encrypted with
                // OAEP, as Encrypt does.
                return key.Decrypt(buffer, true);
            }
        }
        public static byte[] Encrypt(byte[] buffer, byte[] certificate) {
            var cert = new X509Certificate2(certificate);
            var key = cert.PublicKey.Key as RSACryptoServiceProvider;
            using (key) {
                return key.Encrypt(buffer, true);
            }
        }
    }
}
