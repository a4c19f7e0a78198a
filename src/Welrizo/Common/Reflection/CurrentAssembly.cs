using System;
using System.Reflection;

namespace Welrizo.Common.Reflection
{
    public static class CurrentAssembly
    {
        /// <summary>
        /// GetEntryAssembly can return null, for example when the process was started from
        /// unmanaged code, and then every member here throws NullReferenceException.
        /// </summary>
        private static readonly Assembly assembly = Assembly.GetEntryAssembly();

        /// <summary>
        /// inherit is false, so only attributes applied directly to the assembly count; when
        /// several of type T exist, the first one returned is used.
        /// </summary>
        public static T GetCustomAttribute<T>() where T : Attribute
        {
            object[] attr = assembly.GetCustomAttributes(typeof(T), false);

            if ((attr != null) && (attr.Length > 0))
            {
                return (T)attr[0];
            }
            else
            {
                return default(T);
            }
        }

        /// <summary>
        /// A missing attribute gives null here and 0 in the int overload, so a missing ProductId
        /// cannot be told apart from one set to 0.
        /// </summary>
        public static string GetCustomAttribute<T>(Func<T, string> getProperty) where T : Attribute
        {
            var attribute = GetCustomAttribute<T>();
            if (attribute != null)
                return getProperty(attribute);
            return null;
        }

        public static int GetCustomAttribute<T>(Func<T, int> getProperty) where T : Attribute
        {
            var attribute = GetCustomAttribute<T>();
            if (attribute != null)
                return getProperty(attribute);
            return 0;
        }

        public static Version Version
        {
            get { return assembly.GetName().Version; }
        }

        public static string VersionString
        {
            get { return string.Format("{0}.{1}", Version.Major, Version.Minor); }
        }

        public static string Title
        {
            get { return GetCustomAttribute<AssemblyTitleAttribute>(a => a.Title); }
        }

        public static string Description
        {
            get { return GetCustomAttribute<AssemblyDescriptionAttribute>(a => a.Description); }
        }

        public static string Product
        {
            get { return GetCustomAttribute<AssemblyProductAttribute>(a => a.Product); }
        }

        public static string Copyright
        {
            get { return GetCustomAttribute<AssemblyCopyrightAttribute>(a => a.Copyright); }
        }

        public static string Company
        {
            get { return GetCustomAttribute<AssemblyCompanyAttribute>(a => a.Company); }
        }

        public static string InformationalVersion
        {
            get { return GetCustomAttribute<AssemblyInformationalVersionAttribute>(a => a.InformationalVersion); }
        }

        public static int ProductId
        {
            get { return GetCustomAttribute<AssemblyProductIdAttribute>(a => a.ProductId); }
        }

        /// <summary>
        /// Empty for an assembly loaded from a byte array.
        /// </summary>
        public static string Location
        {
            get { return assembly.Location; }
        }
    }
}
