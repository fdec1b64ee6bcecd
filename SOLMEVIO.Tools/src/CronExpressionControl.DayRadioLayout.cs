using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SOLMEVIO.Tools;

/// <summary>
/// Represents a flexible custom UserControl for building and editing CRON (Time)
/// expressions, supporting distinct string formats for Quartz and Hangfire environments.
/// </summary>
public partial class CronExpressionControl : UserControl
{
    #region Day Tab Layout Properties

    /// <summary>
    /// Gets or sets the Y position of the day-of-month interval ComboBox.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("Y position of the day-of-month interval ComboBox on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DayIntervalDayOfMonthComboY
    {
        // DesignerSerializationVisibility.Hidden keeps the designer from writing this property
        // into generated code. The getter returns the stored setting, not the control's Location,
        // so the two can differ if something else moves the control.
        get => LayoutSettings.DayIntervalDayOfMonthComboY;
        // The setter does no range check. Any int, including a negative one, is stored and applied
        // as given.
        set
        {
            // The setting is written before the control is touched, so the getter reports the new
            // value even when the combo box does not exist yet and nothing moves on screen.
            LayoutSettings.DayIntervalDayOfMonthComboY = value;
            // This runs only when the combo box exists. X is read from the control's current
            // Location, not from LayoutSettings, so only Y changes. For example, a combo at (120,
            // 40) given the value 65 ends at (120, 65).
            if (dayIntervalDayOfMonthCombo is not null)
                dayIntervalDayOfMonthCombo.Location = new Point(dayIntervalDayOfMonthCombo.Location.X, value);
        }
    }

    /// <summary>
    /// Gets or sets the Y position of the day-of-month interval end label.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("Y position of the day-of-month interval end label on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DayIntervalDayOfMonthEndLabelY
    {
        get => LayoutSettings.DayIntervalDayOfMonthEndLabelY;
        set
        {
            LayoutSettings.DayIntervalDayOfMonthEndLabelY = value;
            // The label is addressed by this name string, so it has to match the Name the label
            // was given. Only the Y argument is passed; the other three are null.
            PositionDayTabLabel("lblDayIntervalDomEnd", null, value, null, null);
        }
    }

    /// <summary>
    /// Gets or sets the Y position of the "Specific weekday" radio button.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("Y position of the 'Specific weekday' radio button on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DaySpecificDayOfWeekRadioY
    {
        get => LayoutSettings.DaySpecificDayOfWeekRadioY;
        set
        {
            LayoutSettings.DaySpecificDayOfWeekRadioY = value;
            // The "Specific weekday" Y, X and width properties all act on daySpecificDayOfWeekRadio. The
            // list of weekdays beside it is dayOfWeekList and has its own Y property.
            if (daySpecificDayOfWeekRadio is not null)
                daySpecificDayOfWeekRadio.Location = new Point(daySpecificDayOfWeekRadio.Location.X, value);
        }
    }

    /// <summary>
    /// Gets or sets the Y position of the day-of-week CheckedListBox.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("Y position of the day-of-week CheckedListBox on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DaySpecificDayOfWeekListY
    {
        get => LayoutSettings.DaySpecificDayOfWeekListY;
        set
        {
            LayoutSettings.DaySpecificDayOfWeekListY = value;
            if (dayOfWeekList is not null)
                dayOfWeekList.Location = new Point(dayOfWeekList.Location.X, value);
        }
    }

    /// <summary>
    /// Gets or sets the Y position of the "Specific day of month" radio button.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("Y position of the 'Specific day of month' radio button on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DaySpecificDayOfMonthRadioY
    {
        get => LayoutSettings.DaySpecificDayOfMonthRadioY;
        set
        {
            LayoutSettings.DaySpecificDayOfMonthRadioY = value;
            // The "Specific day of month" option is daySpecificDayOfMonthRadio. Its list is
            // dayOfMonthList, which is moved separately by DaySpecificDayOfMonthListY.
            if (daySpecificDayOfMonthRadio is not null)
                daySpecificDayOfMonthRadio.Location = new Point(daySpecificDayOfMonthRadio.Location.X, value);
        }
    }

    /// <summary>
    /// Gets or sets the Y position of the day-of-month CheckedListBox.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("Y position of the day-of-month CheckedListBox on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DaySpecificDayOfMonthListY
    {
        get => LayoutSettings.DaySpecificDayOfMonthListY;
        set
        {
            LayoutSettings.DaySpecificDayOfMonthListY = value;
            if (dayOfMonthList is not null)
                dayOfMonthList.Location = new Point(dayOfMonthList.Location.X, value);
        }
    }

    /// <summary>
    /// Gets or sets the Y position of the "Last day of month" radio button.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("Y position of the 'Last day of month' radio button on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DayLastDayRadioY
    {
        get => LayoutSettings.DayLastDayRadioY;
        set
        {
            LayoutSettings.DayLastDayRadioY = value;
            // dayLastDayRadio is the "Last day of month" option. It is a different control from
            // dayLastWeekdayRadio and dayLastDayOfWeekRadio.
            if (dayLastDayRadio is not null)
                dayLastDayRadio.Location = new Point(dayLastDayRadio.Location.X, value);
        }
    }

    /// <summary>
    /// Gets or sets the Y position of the "Last weekday of month" radio button.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("Y position of the 'Last weekday of month' radio button on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DayLastWeekdayRadioY
    {
        get => LayoutSettings.DayLastWeekdayRadioY;
        set
        {
            LayoutSettings.DayLastWeekdayRadioY = value;
            if (dayLastWeekdayRadio is not null)
                dayLastWeekdayRadio.Location = new Point(dayLastWeekdayRadio.Location.X, value);
        }
    }

    /// <summary>
    /// Gets or sets the Y position of the "Last specific weekday" radio button.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("Y position of the 'Last specific weekday' radio button on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DayLastDayOfWeekRadioY
    {
        get => LayoutSettings.DayLastDayOfWeekRadioY;
        set
        {
            LayoutSettings.DayLastDayOfWeekRadioY = value;
            // Moving this radio button does not move its combo box or label. Each one has its own
            // Y property that must be set for the row to shift together.
            if (dayLastDayOfWeekRadio is not null)
                dayLastDayOfWeekRadio.Location = new Point(dayLastDayOfWeekRadio.Location.X, value);
        }
    }

    /// <summary>
    /// Gets or sets the Y position of the last day-of-week ComboBox.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("Y position of the last day-of-week ComboBox on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DayLastDayOfWeekComboY
    {
        get => LayoutSettings.DayLastDayOfWeekComboY;
        set
        {
            LayoutSettings.DayLastDayOfWeekComboY = value;
            if (dayLastDayOfWeekCombo is not null)
                dayLastDayOfWeekCombo.Location = new Point(dayLastDayOfWeekCombo.Location.X, value);
        }
    }

    /// <summary>
    /// Gets or sets the Y position of the last day-of-week label.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("Y position of the last day-of-week label on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DayLastDayOfWeekLabelY
    {
        get => LayoutSettings.DayLastDayOfWeekLabelY;
        set
        {
            // The setting is written before the lookup, so the new Y is kept even when the label
            // cannot be found.
            LayoutSettings.DayLastDayOfWeekLabelY = value;
            // Controls.Find with false searches only the direct children of dayTab, so a label
            // moved into a nested panel or group box is no longer found. If dayTab is null,
            // nothing matches, or the match is not a Label, the pattern test fails and only the
            // stored value changes, with no error raised.
            if (dayTab?.Controls.Find("lblDayLastDow", false).FirstOrDefault() is Label label)
                label.Location = new Point(label.Location.X, value);
        }
    }

    /// <summary>
    /// Gets or sets the Y position of the "Days before end of month" radio button.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("Y position of the 'Days before end of month' radio button on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DayBeforeEndMonthRadioY
    {
        get => LayoutSettings.DayBeforeEndMonthRadioY;
        set
        {
            LayoutSettings.DayBeforeEndMonthRadioY = value;
            if (dayBeforeEndMonthRadio is not null)
                dayBeforeEndMonthRadio.Location = new Point(dayBeforeEndMonthRadio.Location.X, value);
        }
    }

    /// <summary>
    /// Gets or sets the Y position of the "Before end" NumericUpDown control.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("Y position of the 'Before end' NumericUpDown control on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DayBeforeEndMonthNumericY
    {
        get => LayoutSettings.DayBeforeEndMonthNumericY;
        set
        {
            LayoutSettings.DayBeforeEndMonthNumericY = value;
            if (dayBeforeEndMonthNumeric is not null)
            {
                // The NumericUpDown keeps its X. A negative Y is applied as given and places the
                // control partly or wholly above its parent's client area.
                dayBeforeEndMonthNumeric.Location = new Point(dayBeforeEndMonthNumeric.Location.X, value);
            }
        }
    }

    /// <summary>
    /// Gets or sets the Y position of the "Days before end of month" label.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("Y position of the 'Before end' label on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DayBeforeEndMonthLabelY
    {
        get => LayoutSettings.DayBeforeEndMonthLabelY;
        set
        {
            LayoutSettings.DayBeforeEndMonthLabelY = value;
            // lblDayBeforeEnd is the text beside the "Before end" NumericUpDown. Changing this Y
            // without DayBeforeEndMonthNumericY, or the reverse, separates the text from its
            // input.
            PositionDayTabLabel("lblDayBeforeEnd", null, value, null, null);
        }
    }

    /// <summary>
    /// Gets or sets the Y position of the "Nearest weekday" radio button.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("Y position of the 'Nearest weekday' radio button on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DayNearestWeekdayRadioY
    {
        get => LayoutSettings.DayNearestWeekdayRadioY;
        set
        {
            LayoutSettings.DayNearestWeekdayRadioY = value;
            if (dayNearestWeekdayRadio is not null)
                dayNearestWeekdayRadio.Location = new Point(dayNearestWeekdayRadio.Location.X, value);
        }
    }

    /// <summary>
    /// Gets or sets the Y position of the "Nearest weekday" NumericUpDown control.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("Y position of the 'Nearest weekday' NumericUpDown control on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DayNearestWeekdayNumericY
    {
        get => LayoutSettings.DayNearestWeekdayNumericY;
        set
        {
            LayoutSettings.DayNearestWeekdayNumericY = value;
            if (dayNearestWeekdayNumeric is not null)
            {
                dayNearestWeekdayNumeric.Location = new Point(dayNearestWeekdayNumeric.Location.X, value);
            }
        }
    }

    /// <summary>
    /// Gets or sets the Y position of the ordinal suffix label for nearest weekday.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("Y position of the nearest weekday ordinal suffix label on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DayNearestWeekdayOrdinalLabelY
    {
        get => LayoutSettings.DayNearestWeekdayOrdinalLabelY;
        set
        {
            LayoutSettings.DayNearestWeekdayOrdinalLabelY = value;
            // The nearest-weekday row has three separately placed parts: the NumericUpDown, this
            // ordinal label and lblDayNearestWeekday. All three Y values have to change for the
            // row to move as one.
            PositionDayTabLabel("lblDayNearestWeekdayOrdinal", null, value, null, null);
        }
    }

    /// <summary>
    /// Gets or sets the Y position of the "Nearest weekday" label.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("Y position of the nearest weekday label on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DayNearestWeekdayLabelY
    {
        get => LayoutSettings.DayNearestWeekdayLabelY;
        set
        {
            LayoutSettings.DayNearestWeekdayLabelY = value;
            // The name differs from the ordinal label's only by its suffix, so a mistyped string
            // here moves the wrong label.
            PositionDayTabLabel("lblDayNearestWeekday", null, value, null, null);
        }
    }

    /// <summary>
    /// Gets or sets the Y position of the "nth weekday of month" radio button.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("Y position of the 'Nth weekday of month' radio button on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DayNthDayOfMonthRadioY
    {
        get => LayoutSettings.DayNthDayOfMonthRadioY;
        set
        {
            LayoutSettings.DayNthDayOfMonthRadioY = value;
            if (dayNthDayOfMonthRadio is not null)
                dayNthDayOfMonthRadio.Location = new Point(dayNthDayOfMonthRadio.Location.X, value);
        }
    }

    /// <summary>
    /// Gets or sets the Y position of the NthDayOfMonth occurrence ComboBox.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("Y position of the Nth occurrence ComboBox on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DayNthDayOfMonthOccurrenceComboY
    {
        get => LayoutSettings.DayNthDayOfMonthOccurrenceComboY;
        set
        {
            LayoutSettings.DayNthDayOfMonthOccurrenceComboY = value;
            if (dayNthDayOfMonthOccurrenceCombo is not null)
                dayNthDayOfMonthOccurrenceCombo.Location = new Point(dayNthDayOfMonthOccurrenceCombo.Location.X, value);
        }
    }

    /// <summary>
    /// Gets or sets the Y position of the NthDayOfMonth weekday ComboBox.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("Y position of the Nth weekday ComboBox on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DayNthDayOfMonthDayComboY
    {
        get => LayoutSettings.DayNthDayOfMonthDayComboY;
        set
        {
            LayoutSettings.DayNthDayOfMonthDayComboY = value;
            if (dayNthDayOfMonthDayCombo is not null)
                dayNthDayOfMonthDayCombo.Location = new Point(dayNthDayOfMonthDayCombo.Location.X, value);
        }
    }

    /// <summary>
    /// Gets or sets the Y position of the "Nth occurrence" label.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("Y position of the Nth weekday label on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DayNthDayOfMonthLabelY
    {
        get => LayoutSettings.DayNthDayOfMonthLabelY;
        set
        {
            LayoutSettings.DayNthDayOfMonthLabelY = value;
            // The name looked up is "lblDayNthWeekday", even though this property is named for
            // NthDayOfMonth.
            PositionDayTabLabel("lblDayNthWeekday", null, value, null, null);
        }
    }

    // Width controls

    /// <summary>
    /// Gets or sets the width of the "Every day" radio button.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("Width of the 'Every day' radio button on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DayEveryDayRadioWidth
    {
        get => LayoutSettings.DayEveryDayRadioWidth;
        set
        {
            LayoutSettings.DayEveryDayRadioWidth = value;
            // The width setters change only Width and never Location. A wider radio button can
            // therefore overlap a control placed to its right.
            SetWidth(dayEveryDayRadio, value);
        }
    }

    /// <summary>
    /// Gets or sets the width of the "Every day of week" interval radio button.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("Width of the 'Every day of week' interval radio button on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DayIntervalDayOfWeekRadioWidth
    {
        get => LayoutSettings.DayIntervalDayOfWeekRadioWidth;
        set
        {
            LayoutSettings.DayIntervalDayOfWeekRadioWidth = value;
            SetWidth(dayIntervalDayOfWeekRadio, value);
        }
    }

    /// <summary>
    /// Gets or sets the width of the "Every n days of month" radio button.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("Width of the 'Every N days of month' radio button on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DayIntervalDayOfMonthRadioWidth
    {
        get => LayoutSettings.DayIntervalDayOfMonthRadioWidth;
        set
        {
            LayoutSettings.DayIntervalDayOfMonthRadioWidth = value;
            SetWidth(dayIntervalDayOfMonthRadio, value);
        }
    }

    /// <summary>
    /// Gets or sets the width of the "Specific weekday" radio button.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("Width of the 'Specific weekday' radio button on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DaySpecificDayOfWeekRadioWidth
    {
        get => LayoutSettings.DaySpecificDayOfWeekRadioWidth;
        set
        {
            LayoutSettings.DaySpecificDayOfWeekRadioWidth = value;
            // This is the same daySpecificDayOfWeekRadio used by DaySpecificDayOfWeekRadioY and
            // DaySpecificDayOfWeekRadioX.
            SetWidth(daySpecificDayOfWeekRadio, value);
        }
    }

    /// <summary>
    /// Gets or sets the width of the "Specific day of month" radio button.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("Width of the 'Specific day of month' radio button on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DaySpecificDayOfMonthRadioWidth
    {
        get => LayoutSettings.DaySpecificDayOfMonthRadioWidth;
        set
        {
            LayoutSettings.DaySpecificDayOfMonthRadioWidth = value;
            // This is the same daySpecificDayOfMonthRadio moved by the "Specific day of month" Y and X
            // properties.
            SetWidth(daySpecificDayOfMonthRadio, value);
        }
    }

    /// <summary>
    /// Gets or sets the width of the "Last day of month" radio button.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("Width of the 'Last day of month' radio button on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DayLastDayRadioWidth
    {
        get => LayoutSettings.DayLastDayRadioWidth;
        set
        {
            LayoutSettings.DayLastDayRadioWidth = value;
            SetWidth(dayLastDayRadio, value);
        }
    }

    /// <summary>
    /// Gets or sets the width of the "Last weekday of month" radio button.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("Width of the 'Last weekday of month' radio button on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DayLastWeekdayRadioWidth
    {
        get => LayoutSettings.DayLastWeekdayRadioWidth;
        set
        {
            LayoutSettings.DayLastWeekdayRadioWidth = value;
            SetWidth(dayLastWeekdayRadio, value);
        }
    }

    /// <summary>
    /// Gets or sets the width of the "Last specific weekday" radio button.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("Width of the 'Last specific weekday' radio button on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DayLastDayOfWeekRadioWidth
    {
        get => LayoutSettings.DayLastDayOfWeekRadioWidth;
        set
        {
            LayoutSettings.DayLastDayOfWeekRadioWidth = value;
            SetWidth(dayLastDayOfWeekRadio, value);
        }
    }

    /// <summary>
    /// Gets or sets the width of the "Days before end of month" radio button.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("Width of the 'Days before end of month' radio button on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DayBeforeEndMonthRadioWidth
    {
        get => LayoutSettings.DayBeforeEndMonthRadioWidth;
        set
        {
            LayoutSettings.DayBeforeEndMonthRadioWidth = value;
            SetWidth(dayBeforeEndMonthRadio, value);
        }
    }

    /// <summary>
    /// Gets or sets the width of the "Nearest weekday" radio button.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("Width of the 'Nearest weekday' radio button on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DayNearestWeekdayRadioWidth
    {
        // The settings member is named DayNearestWeekdayRadioButtonWidth, not RadioWidth like this
        // property, so searching for the property name will not find where the value is kept.
        get => LayoutSettings.DayNearestWeekdayRadioButtonWidth;
        set
        {
            LayoutSettings.DayNearestWeekdayRadioButtonWidth = value;
            // The width is assigned only when the radio button exists. Otherwise only the stored
            // width changes.
            if (dayNearestWeekdayRadio is not null)
                dayNearestWeekdayRadio.Width = value;
        }
    }

    /// <summary>
    /// Gets or sets the width of the "Nth weekday of month" radio button.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("Width of the 'Nth weekday of month' radio button on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DayNthDayOfMonthRadioWidth
    {
        // Like the nearest-weekday width, the settings member uses the RadioButtonWidth name
        // rather than the property's RadioWidth.
        get => LayoutSettings.DayNthDayOfMonthRadioButtonWidth;
        set
        {
            LayoutSettings.DayNthDayOfMonthRadioButtonWidth = value;
            SetWidth(dayNthDayOfMonthRadio, value);
        }
    }

    /// <summary>
    /// Gets or sets the X position of the "Every day" radio button.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("X position of the 'Every day' radio button on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DayEveryDayRadioX
    {
        get => LayoutSettings.DayEveryDayRadioX;
        set
        {
            LayoutSettings.DayEveryDayRadioX = value;
            // The X setters keep the control's current Y, the mirror of the Y setters. X and Y for
            // one control can therefore be set in either order and give the same final Location.
            // For example, (10, 40) with X set to 25 becomes (25, 40).
            if (dayEveryDayRadio is not null)
                dayEveryDayRadio.Location = new Point(value, dayEveryDayRadio.Location.Y);
        }
    }

    /// <summary>
    /// Gets or sets the X position of the "Every day of week" interval radio button.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("X position of the 'Every day of week' interval radio button on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DayIntervalDayOfWeekRadioX
    {
        get => LayoutSettings.DayIntervalDayOfWeekRadioX;
        set
        {
            LayoutSettings.DayIntervalDayOfWeekRadioX = value;
            // The stored X is kept even when the radio button is null. The getter then still
            // returns it, although the control was never moved.
            if (dayIntervalDayOfWeekRadio is not null)
                dayIntervalDayOfWeekRadio.Location = new Point(value, dayIntervalDayOfWeekRadio.Location.Y);
        }
    }

    /// <summary>
    /// Gets or sets the X position of the "Every n days of month" radio button.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("X position of the 'Every N days of month' radio button on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DayIntervalDayOfMonthRadioX
    {
        get => LayoutSettings.DayIntervalDayOfMonthRadioX;
        set
        {
            LayoutSettings.DayIntervalDayOfMonthRadioX = value;
            if (dayIntervalDayOfMonthRadio is not null)
                dayIntervalDayOfMonthRadio.Location = new Point(value, dayIntervalDayOfMonthRadio.Location.Y);
        }
    }

    /// <summary>
    /// Gets or sets the X position of the "Specific weekday" radio button.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("X position of the 'Specific weekday' radio button on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DaySpecificDayOfWeekRadioX
    {
        get => LayoutSettings.DaySpecificDayOfWeekRadioX;
        set
        {
            LayoutSettings.DaySpecificDayOfWeekRadioX = value;
            // This shares daySpecificDayOfWeekRadio with DaySpecificDayOfWeekRadioY. The two setters each
            // replace one coordinate of the current Location.
            if (daySpecificDayOfWeekRadio is not null)
                daySpecificDayOfWeekRadio.Location = new Point(value, daySpecificDayOfWeekRadio.Location.Y);
        }
    }

    /// <summary>
    /// Gets or sets the X position of the "Specific day of month" radio button.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("X position of the 'Specific day of month' radio button on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DaySpecificDayOfMonthRadioX
    {
        get => LayoutSettings.DaySpecificDayOfMonthRadioX;
        set
        {
            LayoutSettings.DaySpecificDayOfMonthRadioX = value;
            if (daySpecificDayOfMonthRadio is not null)
                daySpecificDayOfMonthRadio.Location = new Point(value, daySpecificDayOfMonthRadio.Location.Y);
        }
    }

    /// <summary>
    /// Gets or sets the X position of the "Last day of month" radio button.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("X position of the 'Last day of month' radio button on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DayLastDayRadioX
    {
        get => LayoutSettings.DayLastDayRadioX;
        set
        {
            LayoutSettings.DayLastDayRadioX = value;
            // Only X changes. The Y kept is whatever dayLastDayRadio has now, which may have been set
            // by DayLastDayRadioY or by the designer.
            if (dayLastDayRadio is not null)
                dayLastDayRadio.Location = new Point(value, dayLastDayRadio.Location.Y);
        }
    }

    /// <summary>
    /// Gets or sets the X position of the "Last weekday of month" radio button.
    /// </summary>
    [Browsable(true)]
    [Category("Layout")]
    [Description("X position of the 'Last weekday of month' radio button on the Day tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int DayLastWeekdayRadioX
    {
        get => LayoutSettings.DayLastWeekdayRadioX;
        set
        {
            LayoutSettings.DayLastWeekdayRadioX = value;
            if (dayLastWeekdayRadio is not null)
                dayLastWeekdayRadio.Location = new Point(value, dayLastWeekdayRadio.Location.Y);
        }
    }

    #endregion
}
