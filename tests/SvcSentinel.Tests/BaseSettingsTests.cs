/*
 * Checks the static BaseSettings setters through their SettingUpdated_EventHandler event. Each
 * setter is expected to store its value and raise exactly one event carrying the caller's form
 * name and a WhatChanged key from StringTable. Some setters go further: SetUpdateVersion decides
 * whether an update is available, and SetProgBarCurrentValue raises the maximum and emits an extra
 * event. BaseSettings is process-wide, so each test first sets the values it later reads.
 */
using System.Drawing;
using Strings;
using TelteFen.Tools;
using TelteFen.Tools.Models_Enums;
using Xunit;

namespace SvcSentinel.Tests;

public class BaseSettingsTests
{
    /// <summary>
    /// Subscribes only for the duration of act; the finally unsubscribes even when act throws, so
    /// no handler stays attached to the static event and records events from later tests.
    /// </summary>
    private static List<BaseSettings.TelteFen_EventArgs> Capture(Action act)
    {
        var seen = new List<BaseSettings.TelteFen_EventArgs>();
        BaseSettings.SettingsUpdateHandler handler = (_, e) => seen.Add(e);
        BaseSettings.SettingUpdated_EventHandler += handler;
        try { act(); }
        finally { BaseSettings.SettingUpdated_EventHandler -= handler; }
        return seen;
    }

    /// <summary>
    /// Assert.Single fails on zero events or on more than one, so this also proves the setter
    /// raised no extra event.
    /// </summary>
    private static void AssertOne(List<BaseSettings.TelteFen_EventArgs> seen, string whatChanged)
    {
        var e = Assert.Single(seen);
        Assert.Equal("MainForm", e.FormName);
        Assert.Equal(whatChanged, e.WhatChanged);
    }

    [Fact]
    public void Setters_StoreTheValueAndNameWhatChanged()
    {
        // SetAppVersion also sets UpdateVersion to the same value, as the second assertion shows.
        AssertOne(Capture(() => BaseSettings.SetAppVersion("1.2.3", "MainForm")), StringTable.GetSegment2());
        Assert.Equal("1.2.3", BaseSettings.AppVersion);
        Assert.Equal("1.2.3", BaseSettings.UpdateVersion);

        AssertOne(Capture(() => BaseSettings.SetLoggingLevel(eNums.LoggingLevel.Warning, "MainForm")), StringTable.GetSegment3());
        Assert.Equal(eNums.LoggingLevel.Warning, BaseSettings.LoggingLevel);

        var seen = Capture(() => BaseSettings.SetStatusMessage("busy", "MainForm"));
        AssertOne(seen, StringTable.GetSegment4());
        Assert.Equal("busy", seen[0].Message);
        Assert.Equal("busy", BaseSettings.StatusMessage);

        AssertOne(Capture(() => BaseSettings.SetProgBarMaxValue(40, "MainForm")), StringTable.GetSegment5());
        Assert.Equal(40, BaseSettings.ProgBarMaxValue);

        AssertOne(Capture(() => BaseSettings.SetUserName("ann", "MainForm")), StringTable.GetSegment8());
        Assert.Equal("ann", BaseSettings.UserName);

        AssertOne(Capture(() => BaseSettings.SetLoggingDir("/var/log/x", "MainForm")), StringTable.GetSegment9());
        Assert.Equal("/var/log/x", BaseSettings.LoggingDir);

        // SetUpdateAvailable raises no event at all, unlike the other setters here.
        Assert.Empty(Capture(() => BaseSettings.SetUpdateAvailable(false)));
        Assert.False(BaseSettings.UpdateAvailable);
    }

    [Fact]
    public void SetUpdateVersion_FlagsOnlyDifferentVersionsLongerThanTwo()
    {
        // Establishes a known state, because AppVersion and UpdateAvailable persist from earlier
        // tests in the process.
        BaseSettings.SetAppVersion("1.0.0", "MainForm");
        BaseSettings.SetUpdateAvailable(false);

        // A version equal to AppVersion raises nothing. "2" is only one character long, so it also
        // raises nothing, yet it is still stored as UpdateVersion.
        Assert.Empty(Capture(() => BaseSettings.SetUpdateVersion("1.0.0", "MainForm")));
        Assert.Empty(Capture(() => BaseSettings.SetUpdateVersion("2", "MainForm")));
        Assert.False(BaseSettings.UpdateAvailable);
        Assert.Equal("2", BaseSettings.UpdateVersion);

        // "1.1.0" differs from "1.0.0" and both are longer than two characters, so UpdateAvailable
        // turns true and two events are raised in order, Segment0 and then Segment1.
        var seen = Capture(() => BaseSettings.SetUpdateVersion("1.1.0", "MainForm"));
        Assert.True(BaseSettings.UpdateAvailable);
        Assert.Equal(new[] { StringTable.GetSegment0(), StringTable.GetSegment1() }, seen.Select(e => e.WhatChanged));
        Assert.All(seen, e => Assert.Equal("MainForm", e.FormName));

        // With a two-character AppVersion ("ab"), even a different update version is not flagged.
        BaseSettings.SetAppVersion("ab", "MainForm");
        BaseSettings.SetUpdateAvailable(false);
        Assert.Empty(Capture(() => BaseSettings.SetUpdateVersion("1.1.0", "MainForm")));
        Assert.False(BaseSettings.UpdateAvailable);
    }

    [Fact]
    public void SetProgBarCurrentValue_RaisesTheMaximumPastALargerValue()
    {
        // Trace: the maximum is 10 and the current value is 15, so the maximum becomes 16, one
        // past the value. The first event carries a different form name from StringTable and the
        // message "16". The second event is the current-value event under the caller's name.
        BaseSettings.SetProgBarMaxValue(10, "MainForm");

        var seen = Capture(() => BaseSettings.SetProgBarCurrentValue(15, "MainForm"));

        Assert.Equal(16, BaseSettings.ProgBarMaxValue);
        Assert.Equal(15, BaseSettings.ProgBarCurrentValue);
        Assert.Equal(2, seen.Count);
        Assert.Equal(StringTable.GetSegment6(), seen[0].FormName);
        Assert.Equal(StringTable.GetSegment5(), seen[0].WhatChanged);
        Assert.Equal("16", seen[0].Message);
        Assert.Equal("MainForm", seen[1].FormName);
        Assert.Equal(StringTable.GetSegment7(), seen[1].WhatChanged);

        // A value below the maximum (3 < 16) leaves the maximum unchanged and raises only the
        // current-value event.
        AssertOne(Capture(() => BaseSettings.SetProgBarCurrentValue(3, "MainForm")), StringTable.GetSegment7());
        Assert.Equal(16, BaseSettings.ProgBarMaxValue);
    }

    [Theory]
    [InlineData(eNums.LoggingLevel.Debug, "Green", "White")]
    [InlineData(eNums.LoggingLevel.Information, "Yellow", "Black")]
    [InlineData(eNums.LoggingLevel.Warning, "Orange", "Black")]
    [InlineData(eNums.LoggingLevel.Error, "Violet", "Black")]
    [InlineData(eNums.LoggingLevel.Fatal, "Blue", "White")]
    [InlineData(eNums.LoggingLevel.Disabled, "Black", "White")]
    public void LoggingLevelColours(eNums.LoggingLevel level, string back, string fore)
    {
        // Both colour methods read the current LoggingLevel, so it must be set before they are
        // called.
        BaseSettings.SetLoggingLevel(level, "MainForm");

        Assert.Equal(Color.FromName(back), BaseSettings.LoggingLevelColor_Back());
        Assert.Equal(Color.FromName(fore), BaseSettings.LoggingLevelColor_Fore());
    }
}
