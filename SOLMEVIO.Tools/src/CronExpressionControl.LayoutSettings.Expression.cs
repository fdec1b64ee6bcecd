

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
            /// reads or writes its LayoutValue field directly with no range check, so zero,
            /// negative or oversized numbers are stored as given.
            /// </summary>
            public static int FormatLabelWidth { get => LayoutValue369; set => LayoutValue369 = value; }
            public static int FormatLabelHeight { get => LayoutValue370; set => LayoutValue370 = value; }

            /// <summary>
            /// Each control's X, Y, Width and Height map to four consecutive LayoutValue fields,
            /// here 371 through 374.
            /// </summary>
            public static int FormatComboX { get => LayoutValue371; set => LayoutValue371 = value; }
            public static int FormatComboY { get => LayoutValue372; set => LayoutValue372 = value; }
            public static int FormatComboWidth { get => LayoutValue373; set => LayoutValue373 = value; }
            public static int FormatComboHeight { get => LayoutValue374; set => LayoutValue374 = value; }

            public static int ExpressionLabelX { get => LayoutValue375; set => LayoutValue375 = value; }
            public static int ExpressionLabelY { get => LayoutValue376; set => LayoutValue376 = value; }
            public static int ExpressionLabelWidth { get => LayoutValue377; set => LayoutValue377 = value; }
            public static int ExpressionLabelHeight { get => LayoutValue378; set => LayoutValue378 = value; }

            /// <summary>
            /// Keep each property tied to its own field; pointing two properties at one field would
            /// make setting one silently move another control.
            /// </summary>
            public static int ExpressionTextBoxX { get => LayoutValue379; set => LayoutValue379 = value; }
            public static int ExpressionTextBoxY { get => LayoutValue380; set => LayoutValue380 = value; }
            public static int ExpressionTextBoxWidth { get => LayoutValue381; set => LayoutValue381 = value; }
            public static int ExpressionTextBoxHeight { get => LayoutValue382; set => LayoutValue382 = value; }

            public static int ParseButtonX { get => LayoutValue383; set => LayoutValue383 = value; }
            public static int ParseButtonY { get => LayoutValue384; set => LayoutValue384 = value; }
            public static int ParseButtonWidth { get => LayoutValue385; set => LayoutValue385 = value; }
            public static int ParseButtonHeight { get => LayoutValue386; set => LayoutValue386 = value; }

            public static int DescriptionLabelX { get => LayoutValue387; set => LayoutValue387 = value; }
            public static int DescriptionLabelY { get => LayoutValue388; set => LayoutValue388 = value; }
            public static int DescriptionLabelWidth { get => LayoutValue389; set => LayoutValue389 = value; }
            public static int DescriptionLabelHeight { get => LayoutValue390; set => LayoutValue390 = value; }

            public static int DescriptionTextBoxX { get => LayoutValue391; set => LayoutValue391 = value; }
            public static int DescriptionTextBoxY { get => LayoutValue392; set => LayoutValue392 = value; }
            public static int DescriptionTextBoxWidth { get => LayoutValue393; set => LayoutValue393 = value; }
            public static int DescriptionTextBoxHeight { get => LayoutValue394; set => LayoutValue394 = value; }

            public static int TabControlWidth { get => LayoutValue395; set => LayoutValue395 = value; }
            public static int TabControlHeight { get => LayoutValue396; set => LayoutValue396 = value; }
        }
    }
}
