using System.Reflection;

namespace TelteFen.Tools;

/// <summary>
/// Which form of a version number to report.
/// </summary>
public enum VersionType
{
    /// <summary>
    /// All four parts: major.minor.build.revision
    /// </summary>
    Full
}

/// <summary>
/// Small helpers about the running application.
/// </summary>
public static class Util
{
    /// <summary>
    /// The running application's version, read from its entry assembly.
    /// </summary>
    public static string GetAppVersionNumber(VersionType versionType)
    {
        var version = (Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly()).GetName().Version;
        return version.ToString();
    }
}
