/*
 * String helpers for splitting, cutting and checking text, each an independent extension with its
 * own handling of null input and missing characters.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Welrizo.Common.Extensions
{
    public static class StringExtension
    {
        /// <summary>
        /// With "a:b:c" and ':' first is "a" and last is "c", and middle parts are dropped. Without
        /// a separator in the input last stays null; null input leaves both null.
        /// </summary>
        public static void TrySplit(this string input, char[] separator, out string first, out string last)
        {
            first = null;
            last = null;

            if (input != null)
            {
                string[] splitValues = input.Split(separator);

                first = splitValues[0];
                if (splitValues.Length > 1)
                {
                    last = splitValues[splitValues.Length - 1];
                }
            }
        }

        public static string ReturnNullIfNullOrEmpty(this string input)
        {
            if (String.IsNullOrEmpty(input))
            {
                return null;
            }

            return input;
        }

        /// <summary>
        /// Returns the text before the first occurrence: "ab:c" with ':' gives "ab". Because the
        /// test is index &gt; 0, a match at position 0 gives empty, as does no match.
        /// </summary>
        public static string SubstringFromFirstIndexOf(this string input, char value)
        {
            int index = input.IndexOf(value);
            if (index > 0)
            {
                return input.Substring(0, index);
            }
            return String.Empty;
        }

        /// <summary>
        /// Returns the text after the last occurrence: "a.b.c" with '.' gives "c"; a trailing
        /// separator or no match gives empty.
        /// </summary>
        public static string SubstringFromLastIndexOf(this string input, char value)
        {
            int index = input.LastIndexOf(value);
            if (index > -1)
            {
                return input.Substring(index + 1);
            }
            return String.Empty;
        }

        /// <summary>
        /// Null and empty are returned unchanged; a negative maxLength makes Substring throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string Truncate(this string input, int maxLength)
        {
            if (String.IsNullOrEmpty(input))
                return input;

            return input.Substring(0, Math.Min(input.Length, maxLength));
        }

        public static bool IsEmailAddress(this string input)
        {
            return Regex.IsMatch(input, @"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");
        }
    }
}
