namespace TelteFen.Tools.Models_Enums;

/// <summary>
/// Enumerations shared by the TelteFen tools.
/// </summary>
public class eNums
{
    /// <summary>
    /// Logging levels from the most verbose to none; BaseSettings picks its colours by these.
    /// </summary>
    public enum LoggingLevel
    {
        Debug,
        Information,
        Warning,
        Error,
        Fatal,
        Disabled
    }
}
