namespace TorvoVel.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("TorvoVel.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        private static global::System.Drawing.Bitmap GetBitmap(string name)
        {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject(name, resourceCulture);
        }

        internal static global::System.Drawing.Bitmap _01 { get { return GetBitmap("_01"); } }

        internal static global::System.Drawing.Bitmap btnCancel { get { return GetBitmap("btnCancel"); } }

        internal static global::System.Drawing.Bitmap Cancel { get { return GetBitmap("Cancel"); } }

        internal static global::System.Drawing.Bitmap close { get { return GetBitmap("close"); } }

        internal static global::System.Drawing.Bitmap Delete_32x32 { get { return GetBitmap("Delete_32x32"); } }

        internal static global::System.Drawing.Bitmap delete_all_participants { get { return GetBitmap("delete_all_participants"); } }

        internal static global::System.Drawing.Bitmap delete_m { get { return GetBitmap("delete_m"); } }

        internal static global::System.Drawing.Bitmap eraser { get { return GetBitmap("eraser"); } }

        internal static global::System.Drawing.Bitmap fingerprint_1 { get { return GetBitmap("fingerprint_1"); } }

        internal static global::System.Drawing.Bitmap flash_disk { get { return GetBitmap("flash_disk"); } }

        internal static global::System.Drawing.Bitmap FNG1 { get { return GetBitmap("FNG1"); } }

        internal static global::System.Drawing.Bitmap FNG2 { get { return GetBitmap("FNG2"); } }

        internal static global::System.Drawing.Bitmap people { get { return GetBitmap("people"); } }

        internal static global::System.Drawing.Bitmap PWCom { get { return GetBitmap("PWCom"); } }

        internal static global::System.Drawing.Bitmap pww { get { return GetBitmap("pww"); } }

        internal static global::System.Drawing.Bitmap pww1 { get { return GetBitmap("pww1"); } }

        internal static global::System.Drawing.Bitmap ReceiveFace { get { return GetBitmap("ReceiveFace"); } }

        internal static global::System.Drawing.Bitmap RecievedFng { get { return GetBitmap("RecievedFng"); } }

        internal static global::System.Drawing.Bitmap sendFace { get { return GetBitmap("sendFace"); } }

        internal static global::System.Drawing.Bitmap SendFng { get { return GetBitmap("SendFng"); } }

        internal static global::System.Drawing.Bitmap system_software_update1 { get { return GetBitmap("system_software_update1"); } }

        internal static global::System.Drawing.Bitmap undo { get { return GetBitmap("undo"); } }

        internal static global::System.Drawing.Bitmap Untitled_1 { get { return GetBitmap("Untitled_1"); } }

        internal static global::System.Drawing.Bitmap Untitled_4 { get { return GetBitmap("Untitled_4"); } }

        internal static global::System.Drawing.Bitmap Untitled_4___Copy { get { return GetBitmap("Untitled_4___Copy"); } }

        internal static global::System.Drawing.Bitmap usb_24 { get { return GetBitmap("usb_24"); } }

        internal static global::System.Drawing.Bitmap user_male_delete { get { return GetBitmap("user_male_delete"); } }

        internal static global::System.Drawing.Bitmap user_male_go { get { return GetBitmap("user_male_go"); } }

        internal static global::System.Drawing.Bitmap users_male { get { return GetBitmap("users_male"); } }

        internal static global::System.Drawing.Bitmap users_male_TorvoVel { get { return GetBitmap("users_male_TorvoVel"); } }
    }
}
