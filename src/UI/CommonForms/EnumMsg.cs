namespace TorvoVel.UI.CommonForms
{
    /// <summary>
    /// The choices MessageBoxPwRD takes.
    /// </summary>
    public static class EnumMsg
    {
        public enum Status { ok }

        public enum DilogResult { No }

        public enum MessageBoxPwIcon { Error }
    }
}
