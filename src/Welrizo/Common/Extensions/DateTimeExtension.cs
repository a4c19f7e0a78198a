/*
 * Converts a DateTime to whole seconds since the Unix epoch, rounded to the nearest second,
 * ignoring Kind; null gives 0 and earlier times throw OverflowException.
 */
using System;

namespace Welrizo.Common.Extensions
{
    public static class DateTimeExtension
    {
        public static UInt32 ToUnixTime(this DateTime value)
        {
            return Convert.ToUInt32((value - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds);
        }

        public static UInt32 ToUnixTime(this DateTime? value)
        {
            if (value == null)
                return 0;

            return ToUnixTime(value.Value);
        }
    }
}
