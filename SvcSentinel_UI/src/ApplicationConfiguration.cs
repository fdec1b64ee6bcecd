namespace SvcSentinel_UI;

/// <summary>
/// What the .NET 6+ SDK generates for a Windows Forms program, written out for .NET Framework.
/// </summary>
internal static class ApplicationConfiguration
{
    public static void Initialize()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
    }
}
