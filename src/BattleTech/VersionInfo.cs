using System.Reflection;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// The build's version, taken from the game assembly (its informational version, else its
    /// version number).
    /// </summary>
    public static class VersionInfo
    {
        public static string ProductVersion
        {
            get
            {
                Assembly assembly = typeof(VersionInfo).Assembly;
                AssemblyInformationalVersionAttribute info = (AssemblyInformationalVersionAttribute)System.Attribute.GetCustomAttribute(assembly, typeof(AssemblyInformationalVersionAttribute));
                if (info != null && !string.IsNullOrEmpty(info.InformationalVersion))
                {
                    return info.InformationalVersion;
                }
                return assembly.GetName().Version.ToString();
            }
        }

        /// <summary>
        /// E.g. "Game v1.2.0.0".
        /// </summary>
        public static string GetFormattedName()
        {
            return typeof(VersionInfo).Assembly.GetName().Name + " v" + ProductVersion;
        }

        /// <summary>
        /// Puts the formatted version and the platform on the system clipboard, for bug reports.
        /// </summary>
        public static void PutBuildInfoIntoClipboard()
        {
            GUIUtility.systemCopyBuffer = GetFormattedName() + " (" + Application.platform + ")";
        }
    }
}
