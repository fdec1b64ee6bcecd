

/*
 * Holds layout numbers shared by the whole process for the expression area of the CRON builder,
 * grouped by element: a format label and combo box, an expression label and text box, a parse
 * button, a description label and text box, and a tab control. Every property passes straight
 * through to a camelCase field of the same name, so reading the field directly and reading the
 * property always give the same value. The numbers are independent, so nothing here stops one
 * element from overlapping another.
 */
namespace SOLMEVIO.Tools
{
    /// <summary>
    /// User control for building CRON expressions with intuitive UI including
    /// month names (JAN-DEC) and day names (MON-SUN)
    /// </summary>
    public partial class CronExpressionControl : UserControl
    {
        public static partial class LayoutSettings
        {
            /// <summary>
            /// These properties are static, so a value set here applies to every
            /// CronExpressionControl in the process, not just one instance. Each getter and setter
            /// reads or writes its backing field directly with no range check, so zero,
            /// negative or oversized numbers are stored as given.
            /// </summary>
            public static int FormatLabelWidth { get => formatLabelWidth; set => formatLabelWidth = value; }
            /// <summary>
            /// The format label group exposes only a size here; it has no X or Y property, unlike
            /// the groups that follow.
            /// </summary>
            public static int FormatLabelHeight { get => formatLabelHeight; set => formatLabelHeight = value; }

            /// <summary>
            /// Each group from here on uses the same four-value pattern: X and Y for the position,
            /// then width and height for the size.
            /// </summary>
            public static int FormatComboX { get => formatComboX; set => formatComboX = value; }
            public static int FormatComboY { get => formatComboY; set => formatComboY = value; }
            public static int FormatComboWidth { get => formatComboWidth; set => formatComboWidth = value; }
            public static int FormatComboHeight { get => formatComboHeight; set => formatComboHeight = value; }

            /// <summary>
            /// Setting one coordinate, such as ExpressionLabelY, does not move the elements around
            /// it. The expression text box and parse button keep their own Y values, so rows that
            /// belong together must be updated together to stay aligned.
            /// </summary>
            public static int ExpressionLabelX { get => expressionLabelX; set => expressionLabelX = value; }
            public static int ExpressionLabelY { get => expressionLabelY; set => expressionLabelY = value; }
            public static int ExpressionLabelWidth { get => expressionLabelWidth; set => expressionLabelWidth = value; }
            public static int ExpressionLabelHeight { get => expressionLabelHeight; set => expressionLabelHeight = value; }

            public static int ExpressionTextBoxX { get => expressionTextBoxX; set => expressionTextBoxX = value; }
            public static int ExpressionTextBoxY { get => expressionTextBoxY; set => expressionTextBoxY = value; }
            public static int ExpressionTextBoxWidth { get => expressionTextBoxWidth; set => expressionTextBoxWidth = value; }
            public static int ExpressionTextBoxHeight { get => expressionTextBoxHeight; set => expressionTextBoxHeight = value; }

            public static int ParseButtonX { get => parseButtonX; set => parseButtonX = value; }
            public static int ParseButtonY { get => parseButtonY; set => parseButtonY = value; }
            public static int ParseButtonWidth { get => parseButtonWidth; set => parseButtonWidth = value; }
            public static int ParseButtonHeight { get => parseButtonHeight; set => parseButtonHeight = value; }

            /// <summary>
            /// The description pair has separate values for the label and its box, so each can be
            /// placed and sized without the other.
            /// </summary>
            public static int DescriptionLabelX { get => descriptionLabelX; set => descriptionLabelX = value; }
            public static int DescriptionLabelY { get => descriptionLabelY; set => descriptionLabelY = value; }
            public static int DescriptionLabelWidth { get => descriptionLabelWidth; set => descriptionLabelWidth = value; }
            public static int DescriptionLabelHeight { get => descriptionLabelHeight; set => descriptionLabelHeight = value; }

            public static int DescriptionTextBoxX { get => descriptionTextBoxX; set => descriptionTextBoxX = value; }
            public static int DescriptionTextBoxY { get => descriptionTextBoxY; set => descriptionTextBoxY = value; }
            public static int DescriptionTextBoxWidth { get => descriptionTextBoxWidth; set => descriptionTextBoxWidth = value; }
            public static int DescriptionTextBoxHeight { get => descriptionTextBoxHeight; set => descriptionTextBoxHeight = value; }

            /// <summary>
            /// Like the format label, the tab control group has only a width and a height here.
            /// </summary>
            public static int TabControlWidth { get => tabControlWidth; set => tabControlWidth = value; }
            public static int TabControlHeight { get => tabControlHeight; set => tabControlHeight = value; }
        }
    }
}
