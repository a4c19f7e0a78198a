/*
 * Swaps a 32-bit unsigned value between network (big-endian) and host byte order by casting it
 * through the signed IPAddress helpers, and reads a value as seconds since the Unix epoch.
 */
using System;
using System.Net;

namespace Welrizo.Common.Extensions
{
    public static class UInt32Extension
    {
        public static UInt32 NetworkToHostOrder(this UInt32 value)
        {
            return (UInt32)IPAddress.NetworkToHostOrder((int)value);
        }

        public static UInt32 HostToNetworkOrder(this UInt32 value)
        {
            return (UInt32)IPAddress.HostToNetworkOrder((int)value);
        }

        public static DateTime ToDateTime(this UInt32 value)
        {
            return new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(value);
        }
    }
}
