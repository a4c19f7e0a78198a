/*
 * Three item states; an unset value defaults to Disabled, the first member.
 */
using System.Xml.Serialization;

namespace IISCrypto.Common.Models
{
    public enum CipherItemState
    {
        Disabled,
        Enabled,
        Unknown
    }
}
