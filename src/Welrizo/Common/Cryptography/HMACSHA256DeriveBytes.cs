/*
 * Fixes the generic derive-bytes class to HMACSHA256, which gives 32-byte blocks. Both
 * constructors pass the password, salt and iterations unchanged to the base.
 */
using System.Security.Cryptography;

namespace Welrizo.Common.Cryptography
{
    public class HMACSHA256DeriveBytes : HMACDeriveBytes<HMACSHA256>
    {

        public HMACSHA256DeriveBytes(byte[] password, byte[] salt, int iterations)
            : base(password, salt, iterations)
        {
        }


        public HMACSHA256DeriveBytes(string password, byte[] salt, int iterations)
            : base(password, salt, iterations)
        {
        }

    }
}
