#nullable enable
#pragma warning disable CA1416 // Windows-only APIs (WinForms designer attributes)
#pragma warning disable IL2026 // Trimming warnings acceptable in this context
#pragma warning disable IL3050 // AOT warnings acceptable in this context

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
using CronExpressionDescriptor;
using ContentAlignment = System.Drawing.ContentAlignment;
using Label = System.Windows.Forms.Label;
using Timer = System.Windows.Forms.Timer;

namespace SOLMEVIO.Tools;

/// <summary>
/// A visual control for building and editing CRON expressions.
/// </summary>
public partial class CronExpressionControl : UserControl
{
    #region Layout Settings

    /// <summary>Gets or sets the X position of the 'Specific month' radio button on the Month tab.</summary>
    [Browsable(true), Category("Layout"), Description("X position of the 'Specific month' radio button on the Month tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int MonthSpecificRadioX
    {
        // The getter returns the stored setting, not the radio button's current location, so a
        // child moved by other code still reads back the stored value. Because serialization is
        // Hidden, the designer writes nothing for this property into the form's generated code,
        // and the value is kept only in LayoutSettings.
        get => LayoutSettings.MonthSpecificRadioX;
        set
        {
            // The setting is stored before the null test, so it is kept even when
            // monthSpecificRadio is null and no control is moved.
            LayoutSettings.MonthSpecificRadioX = value;
            // Point is a value type, so Location.X cannot be assigned on its own. A new Point is
            // built that keeps the current Y. For example, a value of 120 with the radio at (16,
            // 8) moves it to (120, 8).
            if (monthSpecificRadio != null)
                monthSpecificRadio.Location = new Point(value, monthSpecificRadio.Location.Y);
        }
    }

    /// <summary>Gets or sets the X position of the 'Range' radio button on the Month tab.</summary>
    [Browsable(true), Category("Layout"), Description("X position of the 'Range' radio button on the Month tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int MonthRangeRadioX
    {
        // Like every property in this file, it reads from LayoutSettings and is hidden from
        // designer serialization.
        get => LayoutSettings.MonthRangeRadioX;
        set
        {
            // The setting is stored first, so a null monthRangeRadio still leaves the new value in
            // LayoutSettings.
            LayoutSettings.MonthRangeRadioX = value;
            if (monthRangeRadio != null)
                monthRangeRadio.Location = new Point(value, monthRangeRadio.Location.Y);
        }
    }

    /// <summary>Gets or sets the width of the interval NumericUpDown control on the Month tab.</summary>
    [Browsable(true), Category("Layout"), Description("Width of the interval NumericUpDown control on the Month tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int MonthIntervalNumericWidth
    {
        get => LayoutSettings.MonthIntervalNumericWidth;
        // The setting is stored before SetWidth is called, so LayoutSettings holds the new width
        // whatever SetWidth does with the control.
        set { LayoutSettings.MonthIntervalNumericWidth = value; SetWidth(monthIntervalNumeric, value); }
    }

    /// <summary>Gets or sets the width of the interval ComboBox control on the Month tab.</summary>
    [Browsable(true), Category("Layout"), Description("Width of the interval ComboBox control on the Month tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int MonthIntervalComboWidth
    {
        get => LayoutSettings.MonthIntervalComboWidth;
        set { LayoutSettings.MonthIntervalComboWidth = value; SetWidth(monthIntervalCombo, value); }
    }

    /// <summary>Gets or sets the width of the range start ComboBox control on the Month tab.</summary>
    [Browsable(true), Category("Layout"), Description("Width of the range start ComboBox control on the Month tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int MonthRangeStartComboWidth
    {
        get => LayoutSettings.MonthRangeStartComboWidth;
        set { LayoutSettings.MonthRangeStartComboWidth = value; SetWidth(monthRangeStartCombo, value); }
    }

    /// <summary>Gets or sets the width of the range end ComboBox control on the Month tab.</summary>
    [Browsable(true), Category("Layout"), Description("Width of the range end ComboBox control on the Month tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int MonthRangeEndComboWidth
    {
        get => LayoutSettings.MonthRangeEndComboWidth;
        set { LayoutSettings.MonthRangeEndComboWidth = value; SetWidth(monthRangeEndCombo, value); }
    }

    #endregion

    #region Year Tab Layout

    /// <summary>Gets or sets the X position of the interval NumericUpDown control on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("X position of the interval NumericUpDown control on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearIntervalNumericX
    {
        get => LayoutSettings.YearIntervalNumericX;
        // Only X changes here, and the control keeps its Y. YearIntervalNumericY moves the same
        // control on the other axis, so either property can be set first.
        set { LayoutSettings.YearIntervalNumericX = value; if (yearIntervalNumeric != null) yearIntervalNumeric.Location = new Point(value, yearIntervalNumeric.Location.Y); }
    }

    /// <summary>Gets or sets the X position of the interval label on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("X position of the interval label on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearIntervalLabelX
    {
        get => LayoutSettings.YearIntervalLabelX;
        // The label is passed by its name string, not by a field. In the shown calls, the values
        // after the name are X, Y and width in that order, and only the slot being set is
        // non-null.
        set { LayoutSettings.YearIntervalLabelX = value; PlaceYearTabLabel("lblYearInterval", value, null, null, null); }
    }

    /// <summary>Gets or sets the width of the interval label on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("Width of the interval label on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearIntervalLabelWidth
    {
        get => LayoutSettings.YearIntervalLabelWidth;
        // This is the same label as YearIntervalLabelX, but the value goes in the width slot, the
        // fourth argument.
        set { LayoutSettings.YearIntervalLabelWidth = value; PlaceYearTabLabel("lblYearInterval", null, null, value, null); }
    }

    /// <summary>Gets or sets the X position of the interval start NumericUpDown control on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("X position of the interval start NumericUpDown control on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearIntervalStartNumericX
    {
        get => LayoutSettings.YearIntervalStartNumericX;
        // Only X changes, and the interval start control keeps its current Y.
        set { LayoutSettings.YearIntervalStartNumericX = value; if (yearIntervalStartNumeric != null) yearIntervalStartNumeric.Location = new Point(value, yearIntervalStartNumeric.Location.Y); }
    }

    /// <summary>Gets or sets the X position of the CheckedListBox on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("X position of the CheckedListBox on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearSpecificListX
    {
        get => LayoutSettings.YearSpecificListX;
        // Only X changes. The list's Y, width and height each have their own setter, and each
        // touches a single value.
        set { LayoutSettings.YearSpecificListX = value; if (yearSpecificList != null) yearSpecificList.Location = new Point(value, yearSpecificList.Location.Y); }
    }

    /// <summary>Gets or sets the width of the CheckedListBox on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("Width of the CheckedListBox on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearSpecificListWidth
    {
        get => LayoutSettings.YearSpecificListWidth;
        // Only the width changes. YearSpecificListHeight sets the other dimension through
        // SetHeight.
        set { LayoutSettings.YearSpecificListWidth = value; SetWidth(yearSpecificList, value); }
    }

    /// <summary>Gets or sets the height of the CheckedListBox on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("Height of the CheckedListBox on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearSpecificListHeight
    {
        get => LayoutSettings.YearSpecificListHeight;
        set { LayoutSettings.YearSpecificListHeight = value; SetHeight(yearSpecificList, value); }
    }

    /// <summary>Gets or sets the column width for items in the CheckedListBox on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("Column width for items in the CheckedListBox on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearColumnWidth
    {
        get => LayoutSettings.YearColumnWidth;
        // Only the stored value changes. This setter moves and resizes no child control.
        set { LayoutSettings.YearColumnWidth = value; }
    }

    /// <summary>Gets or sets the X position of the range start NumericUpDown control on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("X position of the range start NumericUpDown control on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearRangeStartNumericX
    {
        get => LayoutSettings.YearRangeStartNumericX;
        // Only X changes, and the range start control keeps its Y.
        set { LayoutSettings.YearRangeStartNumericX = value; if (yearRangeStartNumeric != null) yearRangeStartNumeric.Location = new Point(value, yearRangeStartNumeric.Location.Y); }
    }

    /// <summary>Gets or sets the X position of the range 'and' label on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("X position of the range 'and' label on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearRangeAndLabelX
    {
        get => LayoutSettings.YearRangeAndLabelX;
        // This addresses the label named "lblYearRangeAnd". The value goes in the X slot, and the
        // Y and width slots stay null.
        set { LayoutSettings.YearRangeAndLabelX = value; PlaceYearTabLabel("lblYearRangeAnd", value, null, null, null); }
    }

    /// <summary>Gets or sets the width of the range 'and' label on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("Width of the range 'and' label on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearRangeAndLabelWidth
    {
        get => LayoutSettings.YearRangeAndLabelWidth;
        // The value goes in the width slot for "lblYearRangeAnd".
        set { LayoutSettings.YearRangeAndLabelWidth = value; PlaceYearTabLabel("lblYearRangeAnd", null, null, value, null); }
    }

    /// <summary>Gets or sets the X position of the range end NumericUpDown control on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("X position of the range end NumericUpDown control on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearRangeEndNumericX
    {
        get => LayoutSettings.YearRangeEndNumericX;
        // Only X changes, and the range end control keeps its Y.
        set { LayoutSettings.YearRangeEndNumericX = value; if (yearRangeEndNumeric != null) yearRangeEndNumeric.Location = new Point(value, yearRangeEndNumeric.Location.Y); }
    }

    /// <summary>Gets or sets the Y position of the 'Any year' radio button on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("Y position of the 'Any year' radio button on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearAnyRadioY
    {
        get => LayoutSettings.YearAnyRadioY;
        // Only Y changes, and a new Point keeps the current X. For example, a value of 40 with the
        // radio at (10, 12) gives (10, 40).
        set { LayoutSettings.YearAnyRadioY = value; if (yearAnyRadio != null) yearAnyRadio.Location = new Point(yearAnyRadio.Location.X, value); }
    }

    /// <summary>Gets or sets the Y position of the 'Interval' radio button on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("Y position of the 'Interval' radio button on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearIntervalRadioY
    {
        get => LayoutSettings.YearIntervalRadioY;
        set { LayoutSettings.YearIntervalRadioY = value; if (yearIntervalRadio != null) yearIntervalRadio.Location = new Point(yearIntervalRadio.Location.X, value); }
    }

    /// <summary>Gets or sets the Y position of the interval NumericUpDown control on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("Y position of the interval NumericUpDown control on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearIntervalNumericY
    {
        get => LayoutSettings.YearIntervalNumericY;
        set { LayoutSettings.YearIntervalNumericY = value; if (yearIntervalNumeric != null) yearIntervalNumeric.Location = new Point(yearIntervalNumeric.Location.X, value); }
    }

    /// <summary>Gets or sets the Y position of the interval label on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("Y position of the interval label on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearIntervalLabelY
    {
        get => LayoutSettings.YearIntervalLabelY;
        // The value goes in the Y slot, the third argument, for "lblYearInterval".
        set { LayoutSettings.YearIntervalLabelY = value; PlaceYearTabLabel("lblYearInterval", null, value, null, null); }
    }

    /// <summary>Gets or sets the Y position of the interval start NumericUpDown control on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("Y position of the interval start NumericUpDown control on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearIntervalStartNumericY
    {
        get => LayoutSettings.YearIntervalStartNumericY;
        set { LayoutSettings.YearIntervalStartNumericY = value; if (yearIntervalStartNumeric != null) yearIntervalStartNumeric.Location = new Point(yearIntervalStartNumeric.Location.X, value); }
    }

    /// <summary>Gets or sets the Y position of the 'Specific year' radio button on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("Y position of the 'Specific year' radio button on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearSpecificRadioY
    {
        get => LayoutSettings.YearSpecificRadioY;
        set { LayoutSettings.YearSpecificRadioY = value; if (yearSpecificRadio != null) yearSpecificRadio.Location = new Point(yearSpecificRadio.Location.X, value); }
    }

    /// <summary>Gets or sets the Y position of the CheckedListBox on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("Y position of the CheckedListBox on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearSpecificListY
    {
        get => LayoutSettings.YearSpecificListY;
        set { LayoutSettings.YearSpecificListY = value; if (yearSpecificList != null) yearSpecificList.Location = new Point(yearSpecificList.Location.X, value); }
    }

    /// <summary>Gets or sets the Y position of the 'Range' radio button on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("Y position of the 'Range' radio button on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearRangeRadioY
    {
        get => LayoutSettings.YearRangeRadioY;
        set { LayoutSettings.YearRangeRadioY = value; if (yearRangeRadio != null) yearRangeRadio.Location = new Point(yearRangeRadio.Location.X, value); }
    }

    /// <summary>Gets or sets the Y position of the range start NumericUpDown control on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("Y position of the range start NumericUpDown control on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearRangeStartNumericY
    {
        get => LayoutSettings.YearRangeStartNumericY;
        set { LayoutSettings.YearRangeStartNumericY = value; if (yearRangeStartNumeric != null) yearRangeStartNumeric.Location = new Point(yearRangeStartNumeric.Location.X, value); }
    }

    /// <summary>Gets or sets the Y position of the range 'and' label on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("Y position of the range 'and' label on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearRangeAndLabelY
    {
        get => LayoutSettings.YearRangeAndLabelY;
        // The value goes in the Y slot for "lblYearRangeAnd".
        set { LayoutSettings.YearRangeAndLabelY = value; PlaceYearTabLabel("lblYearRangeAnd", null, value, null, null); }
    }

    /// <summary>Gets or sets the Y position of the range end NumericUpDown control on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("Y position of the range end NumericUpDown control on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearRangeEndNumericY
    {
        get => LayoutSettings.YearRangeEndNumericY;
        set { LayoutSettings.YearRangeEndNumericY = value; if (yearRangeEndNumeric != null) yearRangeEndNumeric.Location = new Point(yearRangeEndNumeric.Location.X, value); }
    }

    /// <summary>Gets or sets the width of the 'Any year' radio button on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("Width of the 'Any year' radio button on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearAnyRadioWidth
    {
        get => LayoutSettings.YearAnyRadioWidth;
        set { LayoutSettings.YearAnyRadioWidth = value; SetWidth(yearAnyRadio, value); }
    }

    /// <summary>Gets or sets the width of the 'Interval' radio button on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("Width of the 'Interval' radio button on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearIntervalRadioWidth
    {
        get => LayoutSettings.YearIntervalRadioWidth;
        set { LayoutSettings.YearIntervalRadioWidth = value; SetWidth(yearIntervalRadio, value); }
    }

    /// <summary>Gets or sets the width of the 'Specific year' radio button on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("Width of the 'Specific year' radio button on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearSpecificRadioWidth
    {
        get => LayoutSettings.YearSpecificRadioWidth;
        set { LayoutSettings.YearSpecificRadioWidth = value; SetWidth(yearSpecificRadio, value); }
    }

    /// <summary>Gets or sets the width of the 'Range' radio button on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("Width of the 'Range' radio button on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearRangeRadioWidth
    {
        // The backing setting is named YearRangeRadioButtonWidth, not YearRangeRadioWidth. Unlike
        // the other year settings, the property and setting names differ, which matters when
        // searching LayoutSettings.
        get => LayoutSettings.YearRangeRadioButtonWidth;
        set { LayoutSettings.YearRangeRadioButtonWidth = value; SetWidth(yearRangeRadio, value); }
    }

    /// <summary>Gets or sets the X position of the 'Any year' radio button on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("X position of the 'Any year' radio button on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearAnyRadioX
    {
        get => LayoutSettings.YearAnyRadioX;
        // Only X changes, and the 'Any year' radio keeps its Y. YearAnyRadioY sets the other axis.
        set { LayoutSettings.YearAnyRadioX = value; if (yearAnyRadio != null) yearAnyRadio.Location = new Point(value, yearAnyRadio.Location.Y); }
    }

    /// <summary>Gets or sets the X position of the 'Interval' radio button on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("X position of the 'Interval' radio button on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearIntervalRadioX
    {
        get => LayoutSettings.YearIntervalRadioX;
        set { LayoutSettings.YearIntervalRadioX = value; if (yearIntervalRadio != null) yearIntervalRadio.Location = new Point(value, yearIntervalRadio.Location.Y); }
    }

    /// <summary>Gets or sets the X position of the 'Specific year' radio button on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("X position of the 'Specific year' radio button on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearSpecificRadioX
    {
        get => LayoutSettings.YearSpecificRadioX;
        set { LayoutSettings.YearSpecificRadioX = value; if (yearSpecificRadio != null) yearSpecificRadio.Location = new Point(value, yearSpecificRadio.Location.Y); }
    }

    /// <summary>Gets or sets the X position of the 'Range' radio button on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("X position of the 'Range' radio button on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearRangeRadioX
    {
        get => LayoutSettings.YearRangeRadioX;
        set { LayoutSettings.YearRangeRadioX = value; if (yearRangeRadio != null) yearRangeRadio.Location = new Point(value, yearRangeRadio.Location.Y); }
    }

    /// <summary>Gets or sets the width of the interval NumericUpDown control on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("Width of the interval NumericUpDown control on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearIntervalNumericWidth
    {
        get => LayoutSettings.YearIntervalNumericWidth;
        set { LayoutSettings.YearIntervalNumericWidth = value; SetWidth(yearIntervalNumeric, value); }
    }

    /// <summary>Gets or sets the width of the interval start NumericUpDown control on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("Width of the interval start NumericUpDown control on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearIntervalStartNumericWidth
    {
        get => LayoutSettings.YearIntervalStartNumericWidth;
        set { LayoutSettings.YearIntervalStartNumericWidth = value; SetWidth(yearIntervalStartNumeric, value); }
    }

    /// <summary>Gets or sets the width of the range start NumericUpDown control on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("Width of the range start NumericUpDown control on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearRangeStartNumericWidth
    {
        get => LayoutSettings.YearRangeStartNumericWidth;
        set { LayoutSettings.YearRangeStartNumericWidth = value; SetWidth(yearRangeStartNumeric, value); }
    }

    /// <summary>Gets or sets the width of the range end NumericUpDown control on the Year tab.</summary>
    [Browsable(true), Category("Layout"), Description("Width of the range end NumericUpDown control on the Year tab.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int YearRangeEndNumericWidth
    {
        get => LayoutSettings.YearRangeEndNumericWidth;
        set { LayoutSettings.YearRangeEndNumericWidth = value; SetWidth(yearRangeEndNumeric, value); }
    }

    #endregion

    #region Format Label Layout

    /// <summary>Gets or sets the X position of the Format label.</summary>
    [Browsable(true), Category("Layout"), Description("X position of the Format label.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int FormatLabelX
    {
        get => LayoutSettings.FormatLabelX;
        set
        {
            // The setting is stored first, so it is kept even when formatLabel is null.
            LayoutSettings.FormatLabelX = value;
            // Location is rebuilt because Point is a value type, and the current Y is kept.
            if (formatLabel != null)
                formatLabel.Location = new Point(value, formatLabel.Location.Y);
        }
    }

    /// <summary>Gets or sets the Y position of the Format label.</summary>
    [Browsable(true), Category("Layout"), Description("Y position of the Format label.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int FormatLabelY
    {
        get => LayoutSettings.FormatLabelY;
        set
        {
            // The setting is stored first, and only Y changes on the label.
            LayoutSettings.FormatLabelY = value;
            if (formatLabel != null)
                formatLabel.Location = new Point(formatLabel.Location.X, value);
        }
    }

    /// <summary>Gets or sets the width of the Format label.</summary>
    [Browsable(true), Category("Layout"), Description("Width of the Format label.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int FormatLabelWidth
    {
        get => LayoutSettings.FormatLabelWidth;
        set
        {
            // The setting is stored before the null test, so a null formatLabel still records the
            // width.
            LayoutSettings.FormatLabelWidth = value;
            // Size is a value type, so a new Size is built that keeps the current height. For
            // example, a width of 200 on a 180×23 label gives 200×23.
            if (formatLabel != null)
                formatLabel.Size = new Size(value, formatLabel.Size.Height);
        }
    }

    /// <summary>Gets or sets the height of the Format label.</summary>
    [Browsable(true), Category("Layout"), Description("Height of the Format label.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int FormatLabelHeight
    {
        get => LayoutSettings.FormatLabelHeight;
        set
        {
            // The setting is stored first. The label then gets a new Size that keeps its current
            // width and changes only the height.
            LayoutSettings.FormatLabelHeight = value;
            if (formatLabel != null)
                formatLabel.Size = new Size(formatLabel.Size.Width, value);
        }
    }

    #endregion
}
