/*
 * Derives key bytes from a password and salt using the PBKDF2 block scheme, with the HMAC
 * algorithm set by the type parameter. The constructor copies the password and salt into the
 * instance. GetBytes keys a fresh HMAC with the copied password on each call. Dispose zeroes both
 * copies, so GetBytes must be called before Dispose.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Welrizo.Common.Cryptography {
    public class HMACDeriveBytes<T> : IDisposable where T : HMAC, new() {
        private byte[] password;
        private byte[] salt;
        private int iterations;

        public HMACDeriveBytes(byte[] password, byte[] salt, int iterations) {
            if (password == null) {
                throw new ArgumentNullException("password");
            }
            if (salt == null) {
                throw new ArgumentNullException("salt");
            }

            // The copies mean later changes to the caller's arrays don't affect derivation, and
            // Dispose clears only this instance's data.
            this.password = new byte[password.Length];
            password.CopyTo(this.password, 0);
            this.salt = new byte[salt.Length];
            salt.CopyTo(this.salt, 0);
            this.iterations = iterations;

        }
        public void Dispose() {
            Array.Clear(password, 0, password.Length);
            Array.Clear(salt, 0, salt.Length);
            iterations = 0;
        }

        public HMACDeriveBytes(string password, byte[] salt, int iterations)
        : this(Encoding.UTF8.GetBytes(password), salt, iterations) {
        }

        public byte[] GetBytes(int cb) {
            using (HMAC hmac = new T()) {
                hmac.Key = password;
                // Block size in bytes, rounding up a bit count that isn't a multiple of 8. For
                // HMACSHA512 this is 512 / 8 = 64.
                var hashLength = hmac.HashSize / 8;
                if ((hmac.HashSize & 7) != 0) {
                    hashLength++;
                }
                if (cb > 4294967295L * hashLength || cb < 0) {
                    throw new ArgumentOutOfRangeException("cb");
                }
                // Rounds up to whole blocks: cb = 100 with 32-byte HMACSHA256 gives 3 full blocks
                // plus a remainder of 4, so 4 blocks.
                var blockCount = cb / hashLength;
                if (cb % hashLength != 0) {
                    blockCount++;
                }
                var saltAndIndex = new byte[salt.Length + 4];
                Buffer.BlockCopy(salt, 0, saltAndIndex, 0, salt.Length);

                using (MemoryStream memoryStream = new MemoryStream()) {

                    for (var i = 0; i < blockCount; i++) {
                        // Appends the 1-based block number after the salt as a 4-byte big-endian
                        // integer, so the first block gets 00 00 00 01.
                        saltAndIndex[salt.Length] = (byte)((((i + 1) >> 24) & 0xFF));
                        saltAndIndex[salt.Length + 1] = (byte)((((i + 1) >> 16) & 0xFF));
                        saltAndIndex[salt.Length + 2] = (byte)((((i + 1) >> 8) & 0xFF));
                        saltAndIndex[salt.Length + 3] = (byte)(((i + 1) & 0xFF));

                        var hash = hmac.ComputeHash(saltAndIndex);
                        // block shares hash's buffer only until hash is reassigned at the first
                        // iteration; from then on block accumulates the XOR.
                        var block = hash;
                        // When iterations is 1 or less this loop doesn't run, and the block is
                        // just the first HMAC.
                        for (var j = 1; j < iterations; j++) {
                            hash = hmac.ComputeHash(hash);

                            for (var k = 0; k < block.Length; k++) {
                                block[k] ^= hash[k];
                            }

                        }
                        memoryStream.Write(block, 0, block.Length);
                    }
                    var result = new byte[cb];
                    memoryStream.Position = 0L;
                    // Copies only the first cb bytes, so in the cb = 100 example the last 28 of
                    // the 128 generated bytes are dropped.
                    memoryStream.Read(result, 0, cb);
                    return result;

                }
            }
        }
    }
}
