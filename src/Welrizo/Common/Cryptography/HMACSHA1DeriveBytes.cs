/*
 * Fixes the generic derive-bytes class to HMACSHA1, which gives 20-byte blocks. Both constructors
 * pass the password, salt and iterations unchanged to the base.
 */
using System.Security.Cryptography;

namespace Welrizo.Common.Cryptography
{
    public class HMACSHA1DeriveBytes : HMACDeriveBytes<HMACSHA1>
    {

        public HMACSHA1DeriveBytes(byte[] password, byte[] salt, int iterations)
            : base(password, salt, iterations)
        {
        }


        public HMACSHA1DeriveBytes(string password, byte[] salt, int iterations)
            : base(password, salt, iterations)
        {
        }

    }
}
