/*
 * Static forms of the Unix-time conversions: DateTime to whole seconds since the epoch (null gives
 * 0, earlier times throw OverflowException), and seconds back to a DateTime whose Kind is
 * Unspecified.
 */
using System;

namespace Welrizo.Common.Utils
{
    public static class DateTimeUtils
    {
        public static UInt32 ConvertToUnixTime(DateTime value)
        {
            return Convert.ToUInt32((value - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds);
        }

        public static UInt32 ConvertToUnixTime(DateTime? value)
        {
            if (value == null)
                return 0;

            return ConvertToUnixTime(value.Value);
        }

        public static DateTime ConvertToDateTime(UInt32 value)
        {
            return new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(value);
        }
    }
}
