/*
 * Fixes the generic derive-bytes class to HMACSHA512, which gives 64-byte blocks. Both
 * constructors pass the password, salt and iterations unchanged to the base.
 */
using System.Security.Cryptography;

namespace Welrizo.Common.Cryptography
{
    public class HMACSHA512DeriveBytes : HMACDeriveBytes<HMACSHA512>
    {

        public HMACSHA512DeriveBytes(byte[] password, byte[] salt, int iterations)
            : base(password, salt, iterations)
        {
        }


        public HMACSHA512DeriveBytes(string password, byte[] salt, int iterations)
            : base(password, salt, iterations)
        {
        }

    }
}
