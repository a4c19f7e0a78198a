/*
 * Reads attributes off an enum member by reflection, finding the member whose name equals the
 * value's ToString. GetDescriptionOfType uses GetAttributeOfType to return a
 * DescriptionAttribute's text, falling back to the member name or null.
 */
using System;
using System.ComponentModel;

namespace Welrizo.Common.Extensions
{
    public static class EnumExtensions
    {
        public static T GetAttributeOfType<T>(this Enum value)
            where T : System.Attribute
        {
            // A value that names no member, such as an undefined number or a combination of flags,
            // finds nothing, and indexing [0] throws IndexOutOfRangeException.
            object[] attributes = value.GetType().GetMember(value.ToString())[0].GetCustomAttributes(typeof(T), false);

            if (attributes.Length == 0)
            {
                return default(T);
            }

            return (T)attributes[0];
        }

        public static string GetDescriptionOfType(this Enum value, bool useEnumValueIfNotFound)
        {
            DescriptionAttribute attribute = value.GetAttributeOfType<DescriptionAttribute>();

            if (attribute != null)
            {
                return attribute.Description;
            }

            if (useEnumValueIfNotFound == true)
            {
                return value.ToString();
            }

            return null;
        }
    }
}
