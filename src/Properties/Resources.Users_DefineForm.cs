namespace TorvoVel.Properties
{
    internal partial class Resources
    {
        // The project holds no image files for these buttons, so they show no image.
        internal static global::System.Drawing.Bitmap Deactive_user16x16 { get { return null; } }

        internal static global::System.Drawing.Bitmap Active_user16x16 { get { return null; } }
    }
}
