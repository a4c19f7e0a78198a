/*
 * Fixes the generic derive-bytes class to HMACSHA384, which gives 48-byte blocks. Both
 * constructors pass the password, salt and iterations unchanged to the base.
 */
using System.Security.Cryptography;

namespace Welrizo.Common.Cryptography
{
    public class HMACSHA384DeriveBytes : HMACDeriveBytes<HMACSHA384>
    {

        public HMACSHA384DeriveBytes(byte[] password, byte[] salt, int iterations)
            : base(password, salt, iterations)
        {
        }


        public HMACSHA384DeriveBytes(string password, byte[] salt, int iterations)
            : base(password, salt, iterations)
        {
        }

    }
}
