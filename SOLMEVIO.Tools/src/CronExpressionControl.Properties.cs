/*
 * Exposes the sizes and positions of this control's child controls as Layout properties in the
 * designer, each backed by a member of LayoutSettings with the same name. Each getter returns the
 * stored setting, never the live control's current size or position. Each setter stores the new
 * value in LayoutSettings. Apart from SecondsColumnWidth, it then applies the value to the live
 * control: sizes go through SetWidth or SetHeight; radio, numeric and list coordinates go into a
 * new Location that keeps the other axis; labels are addressed by name through
 * PlaceSecondsTabLabel, PositionMinutesTabLabel, PositionHoursTabLabel or PositionDayTabLabel. The
 * closing region applies the same pattern to the tab control and to the row heights on the
 * Minutes, Hours and Day tabs.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Runtime.Versioning;

namespace SOLMEVIO.Tools
{
    public partial class CronExpressionControl
    {
        /// <summary>
        /// Every property in this file carries the same four attributes. Browsable(true) and
        /// Category("Layout") put it in the property grid's Layout group, with the Description text
        /// shown as help. DesignerSerializationVisibility.Hidden stops the designer from writing
        /// the value into generated initialization code, so what the grid sets is kept only through
        /// LayoutSettings.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Numeric input width for Seconds tab range end control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsRangeEndNumericWidth
        {
            // The getter reads LayoutSettings, not secondsRangeEndNumeric.Width. If the control's
            // width is changed some other way, this property still reports the last number stored
            // here.
            get => LayoutSettings.SecondsRangeEndNumericWidth;
            // No range check is made on the value: zero, negative or very large widths are stored
            // and passed on unchanged.
            set
            {
                // The setting is written before the control is touched, so the stored value is
                // kept even when applying it to the control has no visible effect.
                LayoutSettings.SecondsRangeEndNumericWidth = value;
                // The field and the width go straight to SetWidth. Unlike the X and Y setters
                // further down, this line has no null check of its own, so a null field is left
                // for SetWidth to handle.
                SetWidth(secondsRangeEndNumeric, value);
            }
        }

        /// <summary>
        /// This is the height counterpart of SecondsRangeEndNumericWidth. It uses the same
        /// store-then-apply sequence on the same numeric control, through SetHeight instead of
        /// SetWidth.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Numeric input height for Seconds tab range end control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsRangeEndNumericHeight
        {
            // Returns the stored height rather than secondsRangeEndNumeric.Height. The two can
            // differ if something else resizes the control.
            get => LayoutSettings.SecondsRangeEndNumericHeight;
            set
            {
                // The new height is stored first, so LayoutSettings keeps the value whatever
                // SetHeight then does with it.
                LayoutSettings.SecondsRangeEndNumericHeight = value;
                // The same field as the width setter above, so width and height of the range end
                // numeric can be set independently and in either order.
                SetHeight(secondsRangeEndNumeric, value);
            }
        }

        /// <summary>
        /// This is the first of four radio-height properties for the Seconds tab (Every, Interval,
        /// Specific, Range). Each one pairs one LayoutSettings member with one radio field.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Seconds tab 'Every' radio.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsEveryRadioHeight
        {
            // The getter reads only the stored setting. For example, after SecondsEveryRadioHeight
            // = 24 it returns 24 even if the radio has since been resized by other code.
            get => LayoutSettings.SecondsEveryRadioHeight;
            set
            {
                // The height is stored first and then applied, the same order as every other sized
                // property in this file.
                LayoutSettings.SecondsEveryRadioHeight = value;
                // secondsEveryRadio is also the target of SecondsEveryRadioWidth,
                // SecondsEveryRadioX and SecondsEveryRadioY. Together these four fix its whole
                // bounds.
                SetHeight(secondsEveryRadio, value);
            }
        }

        /// <summary>
        /// This sets the height of the Interval radio only. The interval numeric and start numeric
        /// beside it are positioned by their own X and Y properties.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Seconds tab 'Interval' radio.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsIntervalRadioHeight
        {
            // Returns LayoutSettings.SecondsIntervalRadioHeight as stored; nothing is read back
            // from secondsIntervalRadio.
            get => LayoutSettings.SecondsIntervalRadioHeight;
            set
            {
                // The value is stored without clamping, so a height of 0 is kept and passed to
                // SetHeight as is.
                LayoutSettings.SecondsIntervalRadioHeight = value;
                // The call works on the same field that SecondsIntervalRadioWidth,
                // SecondsIntervalRadioX and SecondsIntervalRadioY write to.
                SetHeight(secondsIntervalRadio, value);
            }
        }

        /// <summary>
        /// This sets the height of the Specific radio. The CheckedListBox that goes with it has its
        /// own SecondsSpecificListHeight property.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Seconds tab 'Specific' radio.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsSpecificRadioHeight
        {
            // The getter returns the stored setting, not secondsSpecificRadio.Height.
            get => LayoutSettings.SecondsSpecificRadioHeight;
            set
            {
                // The store comes first; LayoutSettings holds the value whatever happens in the
                // SetHeight call below.
                LayoutSettings.SecondsSpecificRadioHeight = value;
                // This only changes the radio's height. Its X and Y come from
                // SecondsSpecificRadioX and SecondsSpecificRadioY.
                SetHeight(secondsSpecificRadio, value);
            }
        }

        /// <summary>
        /// This sets the height of the Range radio. The start and end numerics and the 'and' label
        /// on the same row are sized by separate properties.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Seconds tab 'Range' radio.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsRangeRadioHeight
        {
            // Reads LayoutSettings.SecondsRangeRadioHeight; the radio itself is not consulted.
            get => LayoutSettings.SecondsRangeRadioHeight;
            set
            {
                // The value is stored first and then applied, without any bounds check.
                LayoutSettings.SecondsRangeRadioHeight = value;
                // This is the last radio-height setter for the Seconds tab. All four pass their
                // own radio field to SetHeight in the same way.
                SetHeight(secondsRangeRadio, value);
            }
        }

        /// <summary>
        /// Labels on the Seconds tab are handled by name rather than by a field. This property
        /// always addresses "lblSecondInterval", the same name used by SecondsIntervalLabelX,
        /// SecondsIntervalLabelY and SecondsIntervalLabelWidth.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Seconds tab interval label.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsIntervalLabelHeight
        {
            // The getter returns the stored height, not the height of the label that
            // PlaceSecondsTabLabel finds.
            get => LayoutSettings.SecondsIntervalLabelHeight;
            set
            {
                // The store comes before the placement call, so the setting is updated even when
                // the call changes nothing on screen.
                LayoutSettings.SecondsIntervalLabelHeight = value;
                // Across this file the four nullable slots after the name are filled in the order
                // X, Y, width, height. A height of 18 becomes
                // PlaceSecondsTabLabel("lblSecondInterval", null, null, null, 18), with null in
                // the X, Y and width slots.
                PlaceSecondsTabLabel("lblSecondInterval", null, null, null, value);
            }
        }

        /// <summary>
        /// Despite its name, this property drives the label named "lblSecondRangeAnd".
        /// SecondsRangeAndLabelHeight drives the same label.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height for the Seconds tab range label.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsRangeLabelHeight
        {
            // Returns LayoutSettings.SecondsRangeLabelHeight, which is stored separately from
            // SecondsRangeAndLabelHeight even though both size the same label.
            get => LayoutSettings.SecondsRangeLabelHeight;
            set
            {
                // The stored value belongs to this property alone; setting
                // SecondsRangeAndLabelHeight later does not change it.
                LayoutSettings.SecondsRangeLabelHeight = value;
                // Because SecondsRangeAndLabelHeight also passes its value in the height slot for
                // "lblSecondRangeAnd", the label ends up with the height from whichever of the two
                // setters ran last.
                PlaceSecondsTabLabel("lblSecondRangeAnd", null, null, null, value);
            }
        }

        /// <summary>
        /// This is the first of four radio-width properties on the Seconds tab. It mirrors the
        /// height group above, using the same four radio fields.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the 'Every second' radio button on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsEveryRadioWidth
        {
            // The getter reports the stored width, not secondsEveryRadio.Width.
            get => LayoutSettings.SecondsEveryRadioWidth;
            set
            {
                // The value is stored unchecked, so a width of 0 or below reaches SetWidth as
                // given.
                LayoutSettings.SecondsEveryRadioWidth = value;
                // The field is passed to SetWidth with no null check here; the X and Y setters, by
                // contrast, test the field before writing Location.
                SetWidth(secondsEveryRadio, value);
            }
        }

        /// <summary>
        /// This sets the width of the Interval radio. The numerics that follow it on the same row
        /// are moved by their own X properties, not by this width.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the 'Interval' radio button on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsIntervalRadioWidth
        {
            // Returns the stored setting; nothing is read from secondsIntervalRadio.
            get => LayoutSettings.SecondsIntervalRadioWidth;
            set
            {
                // Stored first, then applied, in the same order as the other width setters.
                LayoutSettings.SecondsIntervalRadioWidth = value;
                // This width change does not move the interval numeric next to the radio. That
                // numeric keeps whatever X it already had.
                SetWidth(secondsIntervalRadio, value);
            }
        }

        /// <summary>
        /// This sets the width of the Specific radio on the Seconds tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the 'Specific second' radio button on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsSpecificRadioWidth
        {
            // The getter reads LayoutSettings.SecondsSpecificRadioWidth only.
            get => LayoutSettings.SecondsSpecificRadioWidth;
            set
            {
                // The setting is updated before SetWidth runs.
                LayoutSettings.SecondsSpecificRadioWidth = value;
                // Only the radio is resized; the CheckedListBox has its own width through
                // SecondsSpecificListWidth.
                SetWidth(secondsSpecificRadio, value);
            }
        }

        /// <summary>
        /// This sets the width of the Range radio on the Seconds tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the 'Range' radio button on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsRangeRadioWidth
        {
            // Returns the stored width rather than querying secondsRangeRadio.
            get => LayoutSettings.SecondsRangeRadioWidth;
            set
            {
                // The stored value is kept even if the control call below changes nothing.
                LayoutSettings.SecondsRangeRadioWidth = value;
                // Resizing the radio does not shift secondsRangeStartNumeric; that numeric is
                // placed by SecondsRangeStartNumericX.
                SetWidth(secondsRangeRadio, value);
            }
        }

        /// <summary>
        /// This is the first of the coordinate properties. Each moves one control along one axis
        /// and leaves the other axis where it is.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the 'Every second' radio button on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsEveryRadioX
        {
            // The getter returns the stored X, which can differ from secondsEveryRadio.Location.X
            // if the radio was moved some other way.
            get => LayoutSettings.SecondsEveryRadioX;
            set
            {
                // Storing first means a null radio field still leaves the new X in LayoutSettings,
                // ready for whatever reads that setting later.
                LayoutSettings.SecondsEveryRadioX = value;
                // Location is a Point struct returned by value, so its X cannot be assigned in
                // place; a new Point is built that keeps the current Y. For example, a radio at
                // (12, 30) set to 40 moves to (40, 30). When the field is null, nothing is moved.
                if (secondsEveryRadio != null) secondsEveryRadio.Location = new System.Drawing.Point(value, secondsEveryRadio.Location.Y);
            }
        }

        /// <summary>
        /// This sets the X of the Interval radio, following the same single-axis pattern.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the 'Interval' radio button on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsIntervalRadioX
        {
            // Reads the stored X only.
            get => LayoutSettings.SecondsIntervalRadioX;
            set
            {
                // The value is stored before the null test, so it is kept whether or not the radio
                // exists.
                LayoutSettings.SecondsIntervalRadioX = value;
                // The current Y is read back from the control so that only the horizontal position
                // changes. For example, (8, 60) with value 20 becomes (20, 60).
                if (secondsIntervalRadio != null) secondsIntervalRadio.Location = new System.Drawing.Point(value, secondsIntervalRadio.Location.Y);
            }
        }

        /// <summary>
        /// This sets the X of the Specific radio on the Seconds tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the 'Specific second' radio button on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsSpecificRadioX
        {
            // Returns LayoutSettings.SecondsSpecificRadioX, not the live Location.X.
            get => LayoutSettings.SecondsSpecificRadioX;
            set
            {
                // The store runs even when secondsSpecificRadio is null.
                LayoutSettings.SecondsSpecificRadioX = value;
                // Only X changes; the CheckedListBox is moved separately by SecondsSpecificListX,
                // so moving the radio does not carry the list with it.
                if (secondsSpecificRadio != null) secondsSpecificRadio.Location = new System.Drawing.Point(value, secondsSpecificRadio.Location.Y);
            }
        }

        /// <summary>
        /// This sets the X of the Range radio.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the 'Range' radio button on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsRangeRadioX
        {
            // The getter reports the stored setting.
            get => LayoutSettings.SecondsRangeRadioX;
            set
            {
                // Stored unconditionally, before the null test.
                LayoutSettings.SecondsRangeRadioX = value;
                // This keeps the radio's Y and replaces only X. The numerics and label on the
                // range row stay where they are.
                if (secondsRangeRadio != null) secondsRangeRadio.Location = new System.Drawing.Point(value, secondsRangeRadio.Location.Y);
            }
        }

        /// <summary>
        /// This sets the X of the interval NumericUpDown on the Seconds tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the interval NumericUpDown control on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsIntervalNumericX
        {
            // Returns the stored X, not secondsIntervalNumeric.Location.X.
            get => LayoutSettings.SecondsIntervalNumericX;
            set
            {
                // The value is stored before checking the field.
                LayoutSettings.SecondsIntervalNumericX = value;
                // When the numeric is present, it keeps its Y and takes the new X. When the field
                // is null, only the stored value changes.
                if (secondsIntervalNumeric != null) secondsIntervalNumeric.Location = new System.Drawing.Point(value, secondsIntervalNumeric.Location.Y);
            }
        }

        /// <summary>
        /// This moves "lblSecondInterval" horizontally. It is the same label that
        /// SecondsIntervalLabelY, Width and Height address.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the interval label on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsIntervalLabelX
        {
            // The getter reads the stored X; the label itself is not consulted.
            get => LayoutSettings.SecondsIntervalLabelX;
            set
            {
                // The setting is updated before the label is looked up by name.
                LayoutSettings.SecondsIntervalLabelX = value;
                // The X value goes in the first nullable slot, with Y, width and height left null.
                // For example, 90 becomes PlaceSecondsTabLabel("lblSecondInterval", 90, null,
                // null, null).
                PlaceSecondsTabLabel("lblSecondInterval", value, null, null, null);
            }
        }

        /// <summary>
        /// This sets the width of "lblSecondInterval".
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the interval label on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsIntervalLabelWidth
        {
            // Returns LayoutSettings.SecondsIntervalLabelWidth as stored.
            get => LayoutSettings.SecondsIntervalLabelWidth;
            set
            {
                // The value is stored first and is not validated.
                LayoutSettings.SecondsIntervalLabelWidth = value;
                // Width occupies the third nullable slot, so the call carries null for X, Y and
                // height.
                PlaceSecondsTabLabel("lblSecondInterval", null, null, value, null);
            }
        }

        /// <summary>
        /// This sets the X of the interval start NumericUpDown on the Seconds tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the interval start NumericUpDown control on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsIntervalStartNumericX
        {
            // The getter returns the stored setting.
            get => LayoutSettings.SecondsIntervalStartNumericX;
            set
            {
                // Stored before the null test on the field.
                LayoutSettings.SecondsIntervalStartNumericX = value;
                // This keeps the control's current Y. For example, (150, 58) with value 170
                // becomes (170, 58).
                if (secondsIntervalStartNumeric != null) secondsIntervalStartNumeric.Location = new System.Drawing.Point(value, secondsIntervalStartNumeric.Location.Y);
            }
        }

        /// <summary>
        /// This sets the X of the CheckedListBox used with the Specific radio.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the CheckedListBox on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsSpecificListX
        {
            // Returns the stored X rather than the list's Location.X.
            get => LayoutSettings.SecondsSpecificListX;
            set
            {
                // The new X is stored whether or not the list field is set.
                LayoutSettings.SecondsSpecificListX = value;
                // Moving the list does not move secondsSpecificRadio; the two are positioned
                // independently.
                if (secondsSpecificList != null) secondsSpecificList.Location = new System.Drawing.Point(value, secondsSpecificList.Location.Y);
            }
        }

        /// <summary>
        /// This sets the width of the Specific CheckedListBox. It is separate from
        /// SecondsColumnWidth, which this setter does not touch.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the CheckedListBox on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsSpecificListWidth
        {
            // The getter reads the stored width only.
            get => LayoutSettings.SecondsSpecificListWidth;
            set
            {
                // Stored first, then passed to SetWidth.
                LayoutSettings.SecondsSpecificListWidth = value;
                // The list field goes to SetWidth with no local null check.
                SetWidth(secondsSpecificList, value);
            }
        }

        /// <summary>
        /// This sets the height of the Specific CheckedListBox.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the CheckedListBox on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsSpecificListHeight
        {
            // Returns the stored height, not secondsSpecificList.Height.
            get => LayoutSettings.SecondsSpecificListHeight;
            set
            {
                // The value is stored unchecked.
                LayoutSettings.SecondsSpecificListHeight = value;
                // Only the list's height changes here; its position comes from
                // SecondsSpecificListX and SecondsSpecificListY.
                SetHeight(secondsSpecificList, value);
            }
        }

        /// <summary>
        /// Unlike every other property in this file, this one has a setter that does not touch any
        /// control.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Column width for items in the CheckedListBox on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsColumnWidth
        {
            get => LayoutSettings.SecondsColumnWidth;
            // The setter only writes LayoutSettings.SecondsColumnWidth. Setting it therefore
            // changes nothing on screen by itself; the value matters only where that setting is
            // read.
            set => LayoutSettings.SecondsColumnWidth = value;
        }

        /// <summary>
        /// This sets the X of the range start NumericUpDown on the Seconds tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the range start NumericUpDown control on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsRangeStartNumericX
        {
            // The getter returns the stored X.
            get => LayoutSettings.SecondsRangeStartNumericX;
            set
            {
                // The new X is stored before the field is checked.
                LayoutSettings.SecondsRangeStartNumericX = value;
                // This keeps the current Y and replaces X. The end numeric and the 'and' label are
                // not moved along with it.
                if (secondsRangeStartNumeric != null) secondsRangeStartNumeric.Location = new System.Drawing.Point(value, secondsRangeStartNumeric.Location.Y);
            }
        }

        /// <summary>
        /// This moves "lblSecondRangeAnd" horizontally. SecondsRangeLabelX moves the same label.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the range 'and' label on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsRangeAndLabelX
        {
            // Reads LayoutSettings.SecondsRangeAndLabelX, which is stored apart from
            // SecondsRangeLabelX.
            get => LayoutSettings.SecondsRangeAndLabelX;
            set
            {
                // Only this property's setting is updated; SecondsRangeLabelX keeps its own stored
                // value.
                LayoutSettings.SecondsRangeAndLabelX = value;
                // This passes X in the first slot for "lblSecondRangeAnd", so it overrides any X
                // applied earlier through SecondsRangeLabelX, and the reverse is also true.
                PlaceSecondsTabLabel("lblSecondRangeAnd", value, null, null, null);
            }
        }

        /// <summary>
        /// This property also targets "lblSecondRangeAnd", so it and SecondsRangeAndLabelX both set
        /// that label's X.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the range label on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsRangeLabelX
        {
            // Returns this property's own stored X, which may not match the label's actual X if
            // SecondsRangeAndLabelX was set afterwards.
            get => LayoutSettings.SecondsRangeLabelX;
            set
            {
                // The stored value is kept independently of SecondsRangeAndLabelX.
                LayoutSettings.SecondsRangeLabelX = value;
                // The call is the same as the one in SecondsRangeAndLabelX apart from the value.
                // For example, setting this to 200 and then SecondsRangeAndLabelX to 210 leaves
                // the label at X 210.
                PlaceSecondsTabLabel("lblSecondRangeAnd", value, null, null, null);
            }
        }

        /// <summary>
        /// This sets the width of "lblSecondRangeAnd". SecondsRangeAndLabelWidth sets the same
        /// label's width.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the range label on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsRangeLabelWidth
        {
            // The getter reads this property's own stored width.
            get => LayoutSettings.SecondsRangeLabelWidth;
            set
            {
                // The store affects only LayoutSettings.SecondsRangeLabelWidth.
                LayoutSettings.SecondsRangeLabelWidth = value;
                // The width goes in the third slot. The label ends up with the width from
                // whichever of this and SecondsRangeAndLabelWidth ran last.
                PlaceSecondsTabLabel("lblSecondRangeAnd", null, null, value, null);
            }
        }

        /// <summary>
        /// This is the 'and' label width; it addresses the same label name as
        /// SecondsRangeLabelWidth.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the range 'and' label on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsRangeAndLabelWidth
        {
            // Returns the stored value for this property only.
            get => LayoutSettings.SecondsRangeAndLabelWidth;
            set
            {
                // Stored without checks.
                LayoutSettings.SecondsRangeAndLabelWidth = value;
                // This is the same call shape as SecondsRangeLabelWidth, so the later of the two
                // setters decides the label's width.
                PlaceSecondsTabLabel("lblSecondRangeAnd", null, null, value, null);
            }
        }

        /// <summary>
        /// This sets the height of "lblSecondRangeAnd", shared with SecondsRangeLabelHeight.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the range 'and' label on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsRangeAndLabelHeight
        {
            // The getter reports this property's own stored height.
            get => LayoutSettings.SecondsRangeAndLabelHeight;
            set
            {
                // The store touches only this setting.
                LayoutSettings.SecondsRangeAndLabelHeight = value;
                // Height goes in the fourth slot, with null for X, Y and width.
                PlaceSecondsTabLabel("lblSecondRangeAnd", null, null, null, value);
            }
        }

        /// <summary>
        /// This sets the X of the range end NumericUpDown on the Seconds tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("X position of the range end NumericUpDown control on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsRangeEndNumericX
        {
            // Returns the stored X.
            get => LayoutSettings.SecondsRangeEndNumericX;
            set
            {
                // Stored before the null test.
                LayoutSettings.SecondsRangeEndNumericX = value;
                // This keeps the current Y. For example, (260, 120) with value 280 becomes (280,
                // 120).
                if (secondsRangeEndNumeric != null) secondsRangeEndNumeric.Location = new System.Drawing.Point(value, secondsRangeEndNumeric.Location.Y);
            }
        }

        /// <summary>
        /// This is the first of the Y properties. They mirror the X group, replacing Y and keeping
        /// the current X.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the 'Every second' radio button on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsEveryRadioY
        {
            // The getter returns the stored Y, not secondsEveryRadio.Location.Y.
            get => LayoutSettings.SecondsEveryRadioY;
            set
            {
                // The value is kept in LayoutSettings even when the radio field is null.
                LayoutSettings.SecondsEveryRadioY = value;
                // A new Point keeps the current X. For example, a radio at (12, 30) set to 10
                // moves to (12, 10).
                if (secondsEveryRadio != null) secondsEveryRadio.Location = new System.Drawing.Point(secondsEveryRadio.Location.X, value);
            }
        }

        /// <summary>
        /// This sets the Y of the Interval radio.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the 'Interval' radio button on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsIntervalRadioY
        {
            // Reads the stored setting only.
            get => LayoutSettings.SecondsIntervalRadioY;
            set
            {
                // Stored before the null test.
                LayoutSettings.SecondsIntervalRadioY = value;
                // Only the radio moves vertically; the interval numeric, label and start numeric
                // on the same row each have their own Y property.
                if (secondsIntervalRadio != null) secondsIntervalRadio.Location = new System.Drawing.Point(secondsIntervalRadio.Location.X, value);
            }
        }

        /// <summary>
        /// This sets the Y of the interval NumericUpDown.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the interval NumericUpDown control on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsIntervalNumericY
        {
            // Returns the stored Y.
            get => LayoutSettings.SecondsIntervalNumericY;
            set
            {
                // Stored unconditionally.
                LayoutSettings.SecondsIntervalNumericY = value;
                // This keeps X and replaces Y, and is skipped when the field is null.
                if (secondsIntervalNumeric != null) secondsIntervalNumeric.Location = new System.Drawing.Point(secondsIntervalNumeric.Location.X, value);
            }
        }

        /// <summary>
        /// This moves "lblSecondInterval" vertically.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the interval label on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsIntervalLabelY
        {
            // The getter reads the stored Y.
            get => LayoutSettings.SecondsIntervalLabelY;
            set
            {
                // The setting is updated before the label is looked up.
                LayoutSettings.SecondsIntervalLabelY = value;
                // Y goes in the second slot, with null for X, width and height.
                PlaceSecondsTabLabel("lblSecondInterval", null, value, null, null);
            }
        }

        /// <summary>
        /// This sets the Y of the interval start NumericUpDown.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the interval start NumericUpDown control on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsIntervalStartNumericY
        {
            // Returns the stored setting.
            get => LayoutSettings.SecondsIntervalStartNumericY;
            set
            {
                // Stored before the field check.
                LayoutSettings.SecondsIntervalStartNumericY = value;
                // This keeps the current X and replaces Y.
                if (secondsIntervalStartNumeric != null) secondsIntervalStartNumeric.Location = new System.Drawing.Point(secondsIntervalStartNumeric.Location.X, value);
            }
        }

        /// <summary>
        /// This sets the Y of the Specific radio.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the 'Specific second' radio button on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsSpecificRadioY
        {
            // Reads the stored Y only.
            get => LayoutSettings.SecondsSpecificRadioY;
            set
            {
                // The value is kept even if the radio field is null.
                LayoutSettings.SecondsSpecificRadioY = value;
                // The CheckedListBox is not moved with the radio; SecondsSpecificListY places it.
                if (secondsSpecificRadio != null) secondsSpecificRadio.Location = new System.Drawing.Point(secondsSpecificRadio.Location.X, value);
            }
        }

        /// <summary>
        /// This sets the Y of the Specific CheckedListBox.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the CheckedListBox on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsSpecificListY
        {
            // Returns the stored Y.
            get => LayoutSettings.SecondsSpecificListY;
            set
            {
                // Stored before the null test.
                LayoutSettings.SecondsSpecificListY = value;
                // This keeps X and replaces Y. Together with SecondsSpecificListHeight, it decides
                // where the list's bottom edge lands.
                if (secondsSpecificList != null) secondsSpecificList.Location = new System.Drawing.Point(secondsSpecificList.Location.X, value);
            }
        }

        /// <summary>
        /// This sets the Y of the Range radio.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the 'Range' radio button on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsRangeRadioY
        {
            // The getter reads the stored setting.
            get => LayoutSettings.SecondsRangeRadioY;
            set
            {
                // Stored unconditionally.
                LayoutSettings.SecondsRangeRadioY = value;
                // Only the radio moves; the range numerics and label each have their own Y
                // property.
                if (secondsRangeRadio != null) secondsRangeRadio.Location = new System.Drawing.Point(secondsRangeRadio.Location.X, value);
            }
        }

        /// <summary>
        /// This sets the Y of the range start NumericUpDown.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the range start NumericUpDown control on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsRangeStartNumericY
        {
            // Returns the stored Y.
            get => LayoutSettings.SecondsRangeStartNumericY;
            set
            {
                // Stored before the field check.
                LayoutSettings.SecondsRangeStartNumericY = value;
                // This keeps X and replaces Y.
                if (secondsRangeStartNumeric != null) secondsRangeStartNumeric.Location = new System.Drawing.Point(secondsRangeStartNumeric.Location.X, value);
            }
        }

        /// <summary>
        /// This moves "lblSecondRangeAnd" vertically. SecondsRangeLabelY moves the same label.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the range 'and' label on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsRangeAndLabelY
        {
            // Returns this property's own stored Y.
            get => LayoutSettings.SecondsRangeAndLabelY;
            set
            {
                // Only this setting is written; SecondsRangeLabelY keeps its own value.
                LayoutSettings.SecondsRangeAndLabelY = value;
                // Y goes in the second slot. The later of this and SecondsRangeLabelY decides the
                // label's vertical position.
                PlaceSecondsTabLabel("lblSecondRangeAnd", null, value, null, null);
            }
        }

        /// <summary>
        /// This also targets "lblSecondRangeAnd", sharing that label's Y with
        /// SecondsRangeAndLabelY.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the range label on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsRangeLabelY
        {
            // The getter may differ from the label's actual Y if SecondsRangeAndLabelY was set
            // afterwards.
            get => LayoutSettings.SecondsRangeLabelY;
            set
            {
                // Stored independently of SecondsRangeAndLabelY.
                LayoutSettings.SecondsRangeLabelY = value;
                // This is the same call as in SecondsRangeAndLabelY apart from the value.
                PlaceSecondsTabLabel("lblSecondRangeAnd", null, value, null, null);
            }
        }

        /// <summary>
        /// This sets the Y of the range end NumericUpDown, the last coordinate property for the
        /// Seconds tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Y position of the range end NumericUpDown control on the Seconds tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SecondsRangeEndNumericY
        {
            // Returns the stored Y.
            get => LayoutSettings.SecondsRangeEndNumericY;
            set
            {
                // Stored before the null test.
                LayoutSettings.SecondsRangeEndNumericY = value;
                // This keeps the current X. For example, (260, 120) with value 140 becomes (260,
                // 140); when the field is null, only the stored value changes.
                if (secondsRangeEndNumeric != null) secondsRangeEndNumeric.Location = new System.Drawing.Point(secondsRangeEndNumeric.Location.X, value);
            }
        }

        #region Tab control and Minutes, Hours and Day row heights

        /// <summary>
        /// Gets or sets the width of the tab control that holds the field tabs.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Width of the tab control that holds the field tabs.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int TabControlWidth { get => LayoutSettings.TabControlWidth; set { LayoutSettings.TabControlWidth = value; SetWidth(mainTabControl, value); } }

        /// <summary>
        /// Gets or sets the height of the tab control that holds the field tabs.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the tab control that holds the field tabs.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int TabControlHeight { get => LayoutSettings.TabControlHeight; set { LayoutSettings.TabControlHeight = value; SetHeight(mainTabControl, value); } }

        /// <summary>
        /// Gets or sets the height of the every radio on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the every radio on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesEveryRadioHeight { get => LayoutSettings.MinutesEveryRadioHeight; set { LayoutSettings.MinutesEveryRadioHeight = value; SetHeight(minutesEveryRadio, value); } }

        /// <summary>
        /// Gets or sets the height of the interval radio on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the interval radio on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesIntervalRadioHeight { get => LayoutSettings.MinutesIntervalRadioHeight; set { LayoutSettings.MinutesIntervalRadioHeight = value; SetHeight(minutesIntervalRadio, value); } }

        /// <summary>
        /// Gets or sets the height of the interval numeric on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the interval numeric on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesIntervalNumericHeight { get => LayoutSettings.MinutesIntervalNumericHeight; set { LayoutSettings.MinutesIntervalNumericHeight = value; SetHeight(minutesIntervalNumeric, value); } }

        /// <summary>
        /// Gets or sets the height of the interval label on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the interval label on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesIntervalLabelHeight { get => LayoutSettings.MinutesIntervalLabelHeight; set { LayoutSettings.MinutesIntervalLabelHeight = value; PositionMinutesTabLabel("lblMinuteInterval", null, null, null, value); } }

        /// <summary>
        /// Gets or sets the height of the interval start numeric on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the interval start numeric on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesIntervalStartNumericHeight { get => LayoutSettings.MinutesIntervalStartNumericHeight; set { LayoutSettings.MinutesIntervalStartNumericHeight = value; SetHeight(minutesIntervalStartNumeric, value); } }

        /// <summary>
        /// Gets or sets the height of the specific radio on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the specific radio on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesSpecificRadioHeight { get => LayoutSettings.MinutesSpecificRadioHeight; set { LayoutSettings.MinutesSpecificRadioHeight = value; SetHeight(minutesSpecificRadio, value); } }

        /// <summary>
        /// Gets or sets the height of the range radio on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the range radio on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesRangeRadioHeight { get => LayoutSettings.MinutesRangeRadioHeight; set { LayoutSettings.MinutesRangeRadioHeight = value; SetHeight(minutesRangeRadio, value); } }

        /// <summary>
        /// Gets or sets the height of the range label on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the range label on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesRangeLabelHeight { get => LayoutSettings.MinutesRangeLabelHeight; set { LayoutSettings.MinutesRangeLabelHeight = value; PositionMinutesTabLabel("lblMinuteRangeAnd", null, null, null, value); } }

        /// <summary>
        /// Gets or sets the height of the range start numeric on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the range start numeric on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesRangeStartNumericHeight { get => LayoutSettings.MinutesRangeStartNumericHeight; set { LayoutSettings.MinutesRangeStartNumericHeight = value; SetHeight(minutesRangeStartNumeric, value); } }

        /// <summary>
        /// Gets or sets the height of the range end numeric on the Minutes tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the range end numeric on the Minutes tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinutesRangeEndNumericHeight { get => LayoutSettings.MinutesRangeEndNumericHeight; set { LayoutSettings.MinutesRangeEndNumericHeight = value; SetHeight(minutesRangeEndNumeric, value); } }

        /// <summary>
        /// Gets or sets the height of the every radio on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the every radio on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursEveryRadioHeight { get => LayoutSettings.HoursEveryRadioHeight; set { LayoutSettings.HoursEveryRadioHeight = value; SetHeight(hoursEveryRadio, value); } }

        /// <summary>
        /// Gets or sets the height of the interval radio on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the interval radio on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursIntervalRadioHeight { get => LayoutSettings.HoursIntervalRadioHeight; set { LayoutSettings.HoursIntervalRadioHeight = value; SetHeight(hoursIntervalRadio, value); } }

        /// <summary>
        /// Gets or sets the height of the interval numeric on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the interval numeric on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursIntervalNumericHeight { get => LayoutSettings.HoursIntervalNumericHeight; set { LayoutSettings.HoursIntervalNumericHeight = value; SetHeight(hoursIntervalNumeric, value); } }

        /// <summary>
        /// Gets or sets the height of the interval label on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the interval label on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursIntervalLabelHeight { get => LayoutSettings.HoursIntervalLabelHeight; set { LayoutSettings.HoursIntervalLabelHeight = value; PositionHoursTabLabel("lblHourInterval", null, null, null, value); } }

        /// <summary>
        /// Gets or sets the height of the interval start numeric on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the interval start numeric on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursIntervalStartNumericHeight { get => LayoutSettings.HoursIntervalStartNumericHeight; set { LayoutSettings.HoursIntervalStartNumericHeight = value; SetHeight(hoursIntervalStartNumeric, value); } }

        /// <summary>
        /// Gets or sets the height of the interval start 12-hour label on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the interval start 12-hour label on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursIntervalStart12HourLabelHeight { get => LayoutSettings.HoursIntervalStart12HourLabelHeight; set { LayoutSettings.HoursIntervalStart12HourLabelHeight = value; SetHeight(hoursIntervalStart12HourLabel, value); } }

        /// <summary>
        /// Gets or sets the height of the specific radio on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the specific radio on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursSpecificRadioHeight { get => LayoutSettings.HoursSpecificRadioHeight; set { LayoutSettings.HoursSpecificRadioHeight = value; SetHeight(hoursSpecificRadio, value); } }

        /// <summary>
        /// Gets or sets the height of the range radio on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the range radio on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursRangeRadioHeight { get => LayoutSettings.HoursRangeRadioHeight; set { LayoutSettings.HoursRangeRadioHeight = value; SetHeight(hoursRangeRadio, value); } }

        /// <summary>
        /// Gets or sets the height of the range label on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the range label on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursRangeLabelHeight { get => LayoutSettings.HoursRangeLabelHeight; set { LayoutSettings.HoursRangeLabelHeight = value; PositionHoursTabLabel("lblHourRangeAnd", null, null, null, value); } }

        /// <summary>
        /// Gets or sets the height of the range start numeric on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the range start numeric on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursRangeStartNumericHeight { get => LayoutSettings.HoursRangeStartNumericHeight; set { LayoutSettings.HoursRangeStartNumericHeight = value; SetHeight(hoursRangeStartNumeric, value); } }

        /// <summary>
        /// Gets or sets the height of the range end numeric on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the range end numeric on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursRangeEndNumericHeight { get => LayoutSettings.HoursRangeEndNumericHeight; set { LayoutSettings.HoursRangeEndNumericHeight = value; SetHeight(hoursRangeEndNumeric, value); } }

        /// <summary>
        /// Gets or sets the height of the range start 12-hour label on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the range start 12-hour label on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursRangeStart12HourLabelHeight { get => LayoutSettings.HoursRangeStart12HourLabelHeight; set { LayoutSettings.HoursRangeStart12HourLabelHeight = value; SetHeight(hoursRangeStart12HourLabel, value); } }

        /// <summary>
        /// Gets or sets the height of the range end 12-hour label on the Hours tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the range end 12-hour label on the Hours tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HoursRangeEnd12HourLabelHeight { get => LayoutSettings.HoursRangeEnd12HourLabelHeight; set { LayoutSettings.HoursRangeEnd12HourLabelHeight = value; SetHeight(hoursRangeEnd12HourLabel, value); } }

        /// <summary>
        /// Gets or sets the height of the every day radio on the Day tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the every day radio on the Day tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayEveryDayRadioHeight { get => LayoutSettings.DayEveryDayRadioHeight; set { LayoutSettings.DayEveryDayRadioHeight = value; SetHeight(dayEveryDayRadio, value); } }

        /// <summary>
        /// Gets or sets the height of the interval day of week radio on the Day tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the interval day of week radio on the Day tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayIntervalDayOfWeekRadioHeight { get => LayoutSettings.DayIntervalDayOfWeekRadioHeight; set { LayoutSettings.DayIntervalDayOfWeekRadioHeight = value; SetHeight(dayIntervalDayOfWeekRadio, value); } }

        /// <summary>
        /// Gets or sets the height of the interval day of week numeric on the Day tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the interval day of week numeric on the Day tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayIntervalDayOfWeekNumericHeight { get => LayoutSettings.DayIntervalDayOfWeekNumericHeight; set { LayoutSettings.DayIntervalDayOfWeekNumericHeight = value; SetHeight(dayIntervalDayOfWeekNumeric, value); } }

        /// <summary>
        /// Gets or sets the height of the interval day of week label on the Day tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the interval day of week label on the Day tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayIntervalDayOfWeekLabelHeight { get => LayoutSettings.DayIntervalDayOfWeekLabelHeight; set { LayoutSettings.DayIntervalDayOfWeekLabelHeight = value; PositionDayTabLabel("lblDayInterval", null, null, null, value); } }

        /// <summary>
        /// Gets or sets the height of the interval day of week combo on the Day tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the interval day of week combo on the Day tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayIntervalDayOfWeekComboHeight { get => LayoutSettings.DayIntervalDayOfWeekComboHeight; set { LayoutSettings.DayIntervalDayOfWeekComboHeight = value; SetHeight(dayIntervalDayOfWeekCombo, value); } }

        /// <summary>
        /// Gets or sets the height of the interval day of month radio on the Day tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the interval day of month radio on the Day tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayIntervalDayOfMonthRadioHeight { get => LayoutSettings.DayIntervalDayOfMonthRadioHeight; set { LayoutSettings.DayIntervalDayOfMonthRadioHeight = value; SetHeight(dayIntervalDayOfMonthRadio, value); } }

        /// <summary>
        /// Gets or sets the height of the interval day of month numeric on the Day tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the interval day of month numeric on the Day tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayIntervalDayOfMonthNumericHeight { get => LayoutSettings.DayIntervalDayOfMonthNumericHeight; set { LayoutSettings.DayIntervalDayOfMonthNumericHeight = value; SetHeight(dayIntervalDayOfMonthNumeric, value); } }

        /// <summary>
        /// Gets or sets the height of the interval day of month label on the Day tab.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Height of the interval day of month label on the Day tab.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DayIntervalDayOfMonthLabelHeight { get => LayoutSettings.DayIntervalDayOfMonthLabelHeight; set { LayoutSettings.DayIntervalDayOfMonthLabelHeight = value; PositionDayTabLabel("lblDayIntervalDom", null, null, null, value); } }

        #endregion
    }
}
