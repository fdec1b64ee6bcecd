using TelteFen.Tools.Models_Enums;
using Strings;
using System.Drawing;

#pragma warning disable CA1707 // Identifiers should not contain underscores

namespace TelteFen.Tools;

/// <summary>
/// Static holder for app-wide settings. Every setter that takes a form name raises
/// SettingUpdated_EventHandler after storing the new value, so handlers always read the updated
/// state through the getters.
/// </summary>
public class BaseSettings
{
    /// <summary>
    /// Version that is reported by the local
    /// database (UpdateEntry)
    /// </summary>
    public static string UpdateVersion
    { get { return _strUpdateVersion; } }
    /// <summary>
    /// Updates local updateVersion variable
    /// </summary>
    /// <param name="value">new version to set</param>
    public static void SetUpdateVersion(string value, string formName)
    {
        // The new version is stored even when no update is flagged, so UpdateVersion always
        // reflects the last value passed in.
        _strUpdateVersion = value;
        // An update is flagged only when the versions differ and both are longer than two
        // characters; the empty defaults never trigger it. The flag is never cleared here, so a
        // later matching version leaves it true until SetUpdateAvailable or SetAppVersion resets
        // the comparison.
        if (_strAppVersion != _strUpdateVersion)
            if (_strUpdateVersion.Length > 2 && _strAppVersion.Length > 2)
            {
                _bUpdateAvailable = true;

                // Two separate notifications are raised for a detected update; subscribers see
                // both in this order.
                OnSettingsUpdated(
                    new TelteFen_EventArgs(
                        formName,
                        StringTable.GetSegment0())
                );

                OnSettingsUpdated(
                    new TelteFen_EventArgs(
                        formName,
                        StringTable.GetSegment1())
                );
            }
    }

    /// <summary>
    /// Version that is reported by the current
    /// version of the app
    /// </summary>
    public static string AppVersion
    { get { return _strAppVersion; } }
    /// <summary>
    /// Update the app version that this application is (currently built to)
    /// </summary>
    /// <param name="value">new app version</param>
    public static void SetAppVersion(string value, string formName)
    {
        // Setting the app version also overwrites the update version, so the two compare equal
        // until SetUpdateVersion reports a different one. This does not touch _bUpdateAvailable.
        _strAppVersion = value;
        _strUpdateVersion = value;

        OnSettingsUpdated(
            new TelteFen_EventArgs(
                formName,
                StringTable.GetSegment2())
        );
    }

    /// <summary>
    /// Reports true / false whether the App is up to date
    /// or not, after the local database has been updated
    /// </summary>
    public static bool UpdateAvailable
    { get { return _bUpdateAvailable; } }
    /// <summary>
    /// Update whether an update is available
    /// </summary>
    /// <param name="value">new value</param>
    public static void SetUpdateAvailable(bool value)
    {
        // Unlike the other setters, this raises no notification.
        _bUpdateAvailable = value;
    }

    /// <summary>
    /// Reports current logging level
    /// </summary>
    public static eNums.LoggingLevel LoggingLevel
    { get { return _eLoggingLevel; } }
    /// <summary>
    /// Updates logging level
    /// </summary>
    /// <param name="value">new value</param>
    public static void SetLoggingLevel(eNums.LoggingLevel value, string formName)
    {
        _eLoggingLevel = value;
        OnSettingsUpdated(
            new TelteFen_EventArgs(
                formName,
                StringTable.GetSegment3())
        );
    }
    /// <summary>
    /// Background colour for the current logging level; any value not listed stays black.
    /// </summary>
    public static Color LoggingLevelColor_Back()
    {
        Color col = Color.Black;
        switch (_eLoggingLevel)
        {
            case eNums.LoggingLevel.Debug:
                col = Color.Green;
                break;
            case eNums.LoggingLevel.Information:
                col = Color.Yellow;
                break;
            case eNums.LoggingLevel.Warning:
                col = Color.Orange;
                break;
            case eNums.LoggingLevel.Error:
                col = Color.Violet;
                break;
            case eNums.LoggingLevel.Fatal:
                col = Color.Blue;
                break;
            case eNums.LoggingLevel.Disabled:
                col = Color.Black;
                break;
        }
        return col;
    }
    /// <summary>
    /// Foreground colour chosen to contrast with LoggingLevelColor_Back for the same level, e.g.
    /// white text on green for Debug; unlisted values stay black.
    /// </summary>
    public static Color LoggingLevelColor_Fore()
    {
        Color col = Color.Black;
        switch (_eLoggingLevel)
        {
            case eNums.LoggingLevel.Debug:
                col = Color.White;
                break;
            case eNums.LoggingLevel.Information:
                col = Color.Black;
                break;
            case eNums.LoggingLevel.Warning:
                col = Color.Black;
                break;
            case eNums.LoggingLevel.Error:
                col = Color.Black;
                break;
            case eNums.LoggingLevel.Fatal:
                col = Color.White;
                break;
            case eNums.LoggingLevel.Disabled:
                col = Color.White;
                break;
        }
        return col;
    }

    /// <summary>
    /// Reports current status message
    /// </summary>
    public static string StatusMessage
    { get { return _strStatusMessage; } }
    /// <summary>
    /// Updates status message
    /// </summary>
    /// <param name="value">new value</param>
    public static void SetStatusMessage(string value, string formName)
    {
        _strStatusMessage = value;
        OnSettingsUpdated(
            new TelteFen_EventArgs(
                formName,
                StringTable.GetSegment4(),
                _strStatusMessage)
        );
    }

    /// <summary>
    /// Reports current progress bar max value
    /// </summary>
    public static int ProgBarMaxValue
    { get { return _prgMaxVal; } }
    /// <summary>
    /// Updates progress bar max value
    /// </summary>
    /// <param name="value">new value</param>
    public static void SetProgBarMaxValue(int value, string formName)
    {
        _prgMaxVal = value;

        OnSettingsUpdated(
            new TelteFen_EventArgs(
                formName,
                StringTable.GetSegment5(),
                _prgMaxVal.ToString())
        );
    }

    /// <summary>
    /// Reports current progress bar current value
    /// </summary>
    public static int ProgBarCurrentValue
    { get { return _prgCurrVal; } }
    /// <summary>
    /// Updates progress bar current value
    /// </summary>
    /// <param name="value">new value</param>
    public static void SetProgBarCurrentValue(int value, string formName)
    {
        // If the current value would exceed the maximum, the maximum is raised first to value + 1
        // so the bar never overflows. For example, max 10 and value 15 makes max 16. That raises
        // its own notification, under a fixed form name rather than the caller's, before the
        // current-value notification.
        if (_prgMaxVal < value)
        {
            SetProgBarMaxValue(value + 1, StringTable.GetSegment6());
        }

        // No lower bound is checked; zero or negative values are stored as given.
        _prgCurrVal = value;

        OnSettingsUpdated(
            new TelteFen_EventArgs(
                formName,
                StringTable.GetSegment7(),
                _prgCurrVal.ToString())
        );
    }

    /// <summary>
    /// Reports current user name
    /// </summary>
    public static string UserName
    { get { return _strUserName; } }
    /// <summary>
    /// Updates user name
    /// </summary>
    /// <param name="value">new value</param>
    public static void SetUserName(string value, string formName)
    {
        _strUserName = value;
        OnSettingsUpdated(
            new TelteFen_EventArgs(
                formName,
                StringTable.GetSegment8(),
                _strUserName)
        );
    }

    /// <summary>
    /// Reports current Log file directory
    /// </summary>
    public static string LoggingDir
    { get { return _strLogFileDirectory; } }
    /// <summary>
    /// Updates Log file directory
    /// </summary>
    /// <param name="value">new value</param>
    public static void SetLoggingDir(string value, string formName)
    {
        _strLogFileDirectory = value;
        OnSettingsUpdated(
            new TelteFen_EventArgs(
                formName,
                StringTable.GetSegment9(),
                _strLogFileDirectory)
        );
    }

    /// <summary>
    /// Private variables which are used to store local information
    /// about the stated of the application and application database
    /// </summary>
    #region private variables to store information about status of 
    // app and database

    private static string _strUpdateVersion = StringTable.GetEmptySegment();
    private static string _strAppVersion = StringTable.GetEmptySegment();
    private static bool _bUpdateAvailable = false;

    /// <summary>
    /// Logging starts at Debug until SetLoggingLevel is called.
    /// </summary>
    private static eNums.LoggingLevel _eLoggingLevel = eNums.LoggingLevel.Debug;

    private static string _strStatusMessage = StringTable.GetEmptySegment();
    private static int _prgMaxVal = 0;
    private static int _prgCurrVal = 0;

    private static string _strUserName = StringTable.GetEmptySegment();

    private static string _strLogFileDirectory = StringTable.GetEmptySegment();

    #endregion private variables to store information about status of 
    // app and database

    #region Event Handler implementation
    //
    // -- This is a series of classes and delegate definitions to
    // -- create a custom Event Handler and Event Args.
    //

    /// <summary>
    /// Delegate for handling settings update events.
    /// </summary>
    /// <param name="sender">Sender of the event.</param>
    /// <param name="e">Arguments of the event.</param>
    //
    public delegate void SettingsUpdateHandler(object sender, TelteFen_EventArgs e);

    /// <summary>
    /// Event data carrying a message and the time the args were created, unless a timestamp is
    /// passed explicitly.
    /// </summary>
    public class TimeStampedEventArgs : EventArgs
    {
        protected string _message;
        protected DateTime _timestamp;
        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }
        public DateTime TimeStamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }

        // -- Constructor with no params
        public TimeStampedEventArgs()
        {
            _message = StringTable.GetEmptySegment();
            // The timestamp is taken when the args object is built, not when handlers run.
            _timestamp = DateTime.Now;
        }

        // -- Constructor passing only the 
        // -- message (with a default value for timestamp)
        public TimeStampedEventArgs(string message) : this()
        {
            // Chains to the parameterless constructor first so the timestamp is set before the
            // message is replaced.
            _message = message;
        }

        // -- Constructor with all params
        public TimeStampedEventArgs(string message, DateTime timestamp) : this(message)
        {
            // Chains through the message constructor, which sets DateTime.Now first; the supplied
            // timestamp then overwrites it.
            _timestamp = timestamp;
        }
    }

    /// <summary>
    /// Class to define the event handling
    /// -- extends the base class, TimeStampedEventArgs to include
    /// -- the name of the form and what has changed.
    /// </summary>
    public class TelteFen_EventArgs : TimeStampedEventArgs
    {
        protected string _whatChanged;
        protected string _formName;

        public string WhatChanged
        {
            get { return _whatChanged; }
            set { _whatChanged = value; }
        }

        public string FormName
        {
            get { return _formName; }
            set { _formName = value; }
        }

        // -- Constructor with no params
        public TelteFen_EventArgs()
        {
            _whatChanged = StringTable.GetEmptySegment();
            _formName = StringTable.GetEmptySegment();
        }

        // -- Constructor passing the form name and
        // -- what changed (with default values for message and timestamp)
        public TelteFen_EventArgs(string formName, string whatChanged) : this()
        {
            _formName = formName;
            _whatChanged = whatChanged;
        }

        // -- Constructor passing the form name, what changed and the
        // -- message (with a default value for timestamp)
        public TelteFen_EventArgs(string formName, string whatChanged, string message) : base(message)
        {
            _formName = formName;
            _whatChanged = whatChanged;
        }

        // -- Constructor with all params
        public TelteFen_EventArgs(string formName, string whatChanged, string message, DateTime timestamp)
            : base(message, timestamp)
        {
            _formName = formName;
            _whatChanged = whatChanged;
        }
    }

    /// <summary>
    /// Event which is called when a setting has been updated.
    /// </summary>
    public static event SettingsUpdateHandler? SettingUpdated_EventHandler;

    /// <summary>
    /// Method to activate the event, passing the parameters to the handler.
    /// </summary>
    /// <param name="e">Arguments describing the setting that has changed.</param>
    public static void OnSettingsUpdated(TelteFen_EventArgs e)
    {
        // The delegate is copied to a local so that a handler unsubscribing on another thread
        // between the null check and the call cannot cause a null invocation.
        SettingsUpdateHandler? eh = SettingUpdated_EventHandler;
        if (eh != null)
        {
            // The sender is always null because the event is static; handlers must rely on
            // FormName to identify the source.
            eh(null, e);
        }
    }
    #endregion
}
