/*
 * Maps the running OS's major, minor and build numbers onto desktop and server Windows version
 * enums and checks whether the current version lies within a range. The two Get methods read
 * Environment.OSVersion on each call, and the class also stores both results in static fields when
 * first used; the OSVersionValid checks compare against those stored values. Both mappings read
 * the same numbers, so every machine gets a value in both enums regardless of edition, and the
 * caller chooses which enum applies.
 */
using System;

namespace Welrizo.Common.Utils
{
    /// <summary>
    /// Members ascend in release order and OSVersionValid compares them numerically; Unknown is 0
    /// and sorts below all others.
    /// </summary>
    public enum WindowsDesktopVersion
    {
        Unknown = 0,
        WindowsXP,
        WindowsXPx64,
        WindowsVista,
        Windows7,
        Windows8,
        Windows81,
        Windows10
    }

    /// <summary>
    /// Same ordering rule as the desktop enum: Unknown is 0 and later releases have higher values.
    /// </summary>
    public enum WindowsServerVersion
    {
        Unknown = 0,
        WindowsNT40,
        Windows2000,
        Windows2003,
        Windows2008,
        Windows2008R2,
        Windows2012,
        Windows2012R2,
        Windows2016,
        Windows2019
    }

    public static class EnvironmentUtils
    {
        /// <summary>
        /// Static initializers run once, before first use, so these hold the OS version seen at
        /// that moment.
        /// </summary>
        private static readonly WindowsDesktopVersion desktopVersion = GetWindowsDesktopVersion();

        private static readonly WindowsServerVersion serverVersion = GetWindowsServerVersion();

        /// <summary>
        /// On .NET Framework an application without a manifest declaring support for newer Windows
        /// can get a lower reported version, for example 6.2 on Windows 10, which maps to Windows8
        /// here.
        /// </summary>
        public static WindowsDesktopVersion GetWindowsDesktopVersion()
        {
            switch (Environment.OSVersion.Version.Major)
            {
                case 5:
                    switch (Environment.OSVersion.Version.Minor)
                    {
                        case 1:
                            return WindowsDesktopVersion.WindowsXP;
                        // The desktop side reads 5.2 as the x64 edition; the server mapping reads
                        // the same numbers as Windows2003.
                        case 2:
                            return WindowsDesktopVersion.WindowsXPx64;
                        default:
                            break;
                    }
                    break;
                case 6:
                    switch (Environment.OSVersion.Version.Minor)
                    {
                        case 0:
                            return WindowsDesktopVersion.WindowsVista;
                        case 1:
                            return WindowsDesktopVersion.Windows7;
                        case 2:
                            return WindowsDesktopVersion.Windows8;
                        case 3:
                            return WindowsDesktopVersion.Windows81;
                        default:
                            break;
                    }
                    break;
                // Only 10.0 maps to Windows10; any other minor under major 10 falls through to
                // Unknown.
                case 10:
                    if (Environment.OSVersion.Version.Minor == 0)
                        return WindowsDesktopVersion.Windows10;
                    break;
                default:
                    break;
            }
            return WindowsDesktopVersion.Unknown;
        }

        public static WindowsServerVersion GetWindowsServerVersion()
        {
            switch (Environment.OSVersion.Version.Major)
            {
                // Major 4 maps to NT 4.0 whatever its minor; 5.1 has no server case and gives
                // Unknown.
                case 4:
                    return WindowsServerVersion.WindowsNT40;
                case 5:
                    switch (Environment.OSVersion.Version.Minor)
                    {
                        case 0:
                            return WindowsServerVersion.Windows2000;
                        case 2:
                            return WindowsServerVersion.Windows2003;
                        default:
                            break;
                    }
                    break;
                case 6:
                    switch (Environment.OSVersion.Version.Minor)
                    {
                        case 0:
                            return WindowsServerVersion.Windows2008;
                        case 1:
                            return WindowsServerVersion.Windows2008R2;
                        case 2:
                            return WindowsServerVersion.Windows2012;
                        case 3:
                            return WindowsServerVersion.Windows2012R2;
                        default:
                            break;
                    }
                    break;
                case 10:
                    if (Environment.OSVersion.Version.Minor == 0)
                    {
                        // 2016 and 2019 share version 10.0, so the build number separates them:
                        // build 17763 or higher gives Windows2019, and build 17000, for example,
                        // gives Windows2016.
                        if (Environment.OSVersion.Version.Build >= 17763)
                        {
                            return WindowsServerVersion.Windows2019;
                        }
                        return WindowsServerVersion.Windows2016;
                    }
                    break;
                default:
                    break;
            }
            return WindowsServerVersion.Unknown;
        }

        /// <summary>
        /// True when the stored desktop version is at or above the minimum and, unless the maximum
        /// is Unknown (no upper bound), at or below the maximum. On Windows 7, (WindowsVista,
        /// Unknown) is true and (Windows8, Windows10) is false; a minimum of Unknown also accepts
        /// an unrecognized version.
        /// </summary>
        public static bool OSVersionValid(WindowsDesktopVersion minimumOSVersion, WindowsDesktopVersion maximumOSVersion)
        {
            if (desktopVersion >= minimumOSVersion)
            {
                if (maximumOSVersion == WindowsDesktopVersion.Unknown || desktopVersion <= maximumOSVersion)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same rule against the stored server version: on 6.1, which maps to Windows2008R2,
        /// (Windows2008, Windows2012) is true.
        /// </summary>
        public static bool OSVersionValid(WindowsServerVersion minimumOSVersion, WindowsServerVersion maximumOSVersion)
        {
            if (serverVersion >= minimumOSVersion)
            {
                if (maximumOSVersion == WindowsServerVersion.Unknown || serverVersion <= maximumOSVersion)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
