using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Welrizo.Common.Utils
{
    public static class EnumUtils
    {
        public static IEnumerable<T> GetValues<T>()
        {
            return Enum.GetValues(typeof(T)).Cast<T>();
        }

        /// <summary>
        /// A field with a DescriptionAttribute matches only by its description, never by its name;
        /// other fields match by name. Comparison is case-sensitive, and no match returns
        /// default(T), the zero value.
        /// </summary>
        public static T GetValueFromDescription<T>(string description)
        {
            // Loop the fields in T
            foreach (var field in typeof(T).GetFields())
            {
                // Try and get the DescriptionAttribute for the field
                DescriptionAttribute attribute = Attribute.GetCustomAttribute(field,
                    typeof(DescriptionAttribute)) as DescriptionAttribute;

                if (attribute != null)
                {
                    // We have a DescriptionAttribute, does it match?
                    if (attribute.Description == description)
                    {
                        // Yes it does
                        return (T)field.GetValue(null);
                    }
                }
                else
                {
                    // No DescriptionAttribute found, so compare names
                    if (field.Name == description)
                    {
                        // Yes it does
                        return (T)field.GetValue(null);
                    }
                }
            }

            // No match found for source; get default value
            return default(T);
        }

        /// <summary>
        /// Converts a string to an enum value
        /// </summary>
        /// <typeparam name="T">Default type of Enum</typeparam>
        /// <param name="value">Value to cast</param>
        public static T ToEnum<T>(string value) where T : struct, IConvertible
        {
            // Case-sensitive. Numeric strings and comma-separated names are also accepted, and
            // unknown names throw.
            return (T)Enum.Parse(typeof(T), value);
        }

        /// <summary>
        /// Converts an int to an enum value
        /// </summary>
        /// <typeparam name="T">Default type of Enum</typeparam>
        /// <param name="value">Value to cast</param>
        public static T ToEnum<T>(int value) where T : struct, IConvertible
        {
            // Unboxing succeeds only when T's underlying type is int. The value is not checked
            // against the defined members.
            return ((T)(object)value);
        }

        public static int ToInt<T>(string value) where T : struct, IConvertible
        {
            return Convert.ToInt32(ToEnum<T>(value));
        }
    }
}
