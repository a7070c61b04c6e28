namespace TorvoVel.Properties
{
    internal partial class Resources
    {
        internal static global::System.Drawing.Bitmap Hourglass2D { get { return GetBitmap("Hourglass2D"); } }

        internal static global::System.Drawing.Bitmap beltPaper_IMG_1_Images_Btn_Box1_48_48_20121227102148 { get { return GetBitmap("beltPaper_IMG_1_Images_Btn_Box1_48_48_20121227102148"); } }

        internal static global::System.Drawing.Bitmap icon { get { return GetBitmap("icon"); } }

        internal static global::System.Drawing.Bitmap start_button_export { get { return GetBitmap("start_button_export"); } }

        internal static global::System.Drawing.Bitmap Close_16x16 { get { return GetBitmap("Close_16x16"); } }
    }
}
