using System.Drawing;

namespace AV
{
    /// <summary>
    /// The colours of the user interface, one light theme for every screen and popup (010 uses it
    /// too). Text is dark on the light page backgrounds; links and titles are blue.
    /// </summary>
    public static class Skin
    {
        public static Color GlobalTextColor { get { return Color.FromArgb(45, 52, 64); } }

        public static Color PopupsTextColor { get { return Color.FromArgb(196, 32, 32); } }

        public static Color LinksTextColor { get { return Color.FromArgb(0, 102, 204); } }

        public static Color DescriptionTextBoxColor { get { return Color.FromArgb(30, 30, 30); } }

        public static Color ApEnabled { get { return Color.FromArgb(0, 150, 60); } }

        public static Color ApDisabled { get { return Color.FromArgb(210, 40, 40); } }

        public static Color ScanTypeDrop { get { return Color.FromArgb(96, 112, 136); } }

        public static Color PopRegisterActivate { get { return Color.White; } }

        /// <summary>
        /// Left, center and right alignments of a ContentAlignment become Near, Center and Far.
        /// </summary>
        public static StringAlignment ConvertContentAlignmentToHorizontalStringAlignment(ContentAlignment alignment)
        {
            if ((alignment & (ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft)) != 0)
                return StringAlignment.Near;
            if ((alignment & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
                return StringAlignment.Far;
            return StringAlignment.Center;
        }

        /// <summary>
        /// Top, middle and bottom alignments of a ContentAlignment become Near, Center and Far.
        /// </summary>
        public static StringAlignment ConvertContentAlignmentToVerticalStringAlignment(ContentAlignment alignment)
        {
            if ((alignment & (ContentAlignment.TopLeft | ContentAlignment.TopCenter | ContentAlignment.TopRight)) != 0)
                return StringAlignment.Near;
            if ((alignment & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0)
                return StringAlignment.Far;
            return StringAlignment.Center;
        }

        /// <summary>
        /// Text drawn on the image buttons.
        /// </summary>
        public static class Button
        {
            public static Color TextColor { get { return Color.FromArgb(45, 52, 64); } }

            public static Color PressedTextColor { get { return Color.Black; } }

            public static Color DisabledTextColor { get { return Color.FromArgb(150, 150, 150); } }

            public static Color HoverTextColor { get { return Color.FromArgb(0, 102, 204); } }
        }

        /// <summary>
        /// Text of the small grey dialog buttons (Yes, No, OK, Cancel...).
        /// </summary>
        public static class TabSettingsButton
        {
            public static Color TabSettingsColor { get { return Color.FromArgb(45, 52, 64); } }

            public static Color TabSettingsColorDisabled { get { return Color.FromArgb(150, 150, 150); } }
        }
    }
}
