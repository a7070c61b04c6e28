/*
 * Exposes images and a message text as static properties: most images are fetched by name through
 * GetBitmap on every read, two always return null, and the message text is fixed English in code.
 */
namespace TorvoVel.Properties
{
    internal partial class Resources
    {
        /// <summary>
        /// The name passed to GetBitmap matches the property name exactly.
        /// </summary>
        internal static global::System.Drawing.Bitmap Hourglass2D { get { return GetBitmap("Hourglass2D"); } }

        internal static global::System.Drawing.Bitmap beltPaper_IMG_1_Images_Btn_Box1_48_48_20121227102148 { get { return GetBitmap("beltPaper_IMG_1_Images_Btn_Box1_48_48_20121227102148"); } }

        internal static global::System.Drawing.Bitmap icon { get { return GetBitmap("icon"); } }

        internal static global::System.Drawing.Bitmap start_button_export { get { return GetBitmap("start_button_export"); } }

        internal static global::System.Drawing.Bitmap Close_16x16 { get { return GetBitmap("Close_16x16"); } }

        // The project holds no image files for these buttons, so they show no image.
        internal static global::System.Drawing.Bitmap Deactive_user16x16 { get { return null; } }

        internal static global::System.Drawing.Bitmap Active_user16x16 { get { return null; } }

        // Message texts the Cntrls name.
        internal static string msg_SuccessfullyDone { get { return "Successfully done."; } }
    }
}
