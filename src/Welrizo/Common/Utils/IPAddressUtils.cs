/*
 * Converts IPv4 address strings to 32-bit integers and four-byte arrays back to dotted strings.
 */
using System;
using System.Net;

namespace Welrizo.Common.Utils
{
    public static class IPAddressUtils
    {
        public static int StringToInt32(string ipAddress)
        {
            return BitConverter.ToInt32(IPAddress.Parse(ipAddress).GetAddressBytes(), 0);
        }

        public static int HostToNetworkOrderToInt32(string ipAddress)
        {
            return IPAddress.HostToNetworkOrder(StringToInt32(ipAddress));
        }

        public static UInt32 StringToUInt32(string ipAddress)
        {
            return (UInt32)StringToInt32(ipAddress);
        }

        public static UInt32 HostToNetworkOrderToUInt32(string ipAddress)
        {
            return (UInt32)IPAddress.HostToNetworkOrder(StringToInt32(ipAddress));
        }

        /// <summary>
        /// Anything other than exactly four bytes, including null, returns null.
        /// </summary>
        public static string ByteArrayToString(byte[] ipAddress)
        {
            if (ipAddress != null && ipAddress.Length == 4)
            {
                return String.Format("{0}.{1}.{2}.{3}", ipAddress[0], ipAddress[1], ipAddress[2], ipAddress[3]);
            }
            return null;
        }
    }
}
