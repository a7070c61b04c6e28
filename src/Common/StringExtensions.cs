namespace TorvoVel.BLL.Global
{
    public static class StringExtensions
    {
        /// <summary>The value as one trimmed string; null gives "".</summary>
        public static string ToSingleString(this object value)
        {
            return value == null ? string.Empty : value.ToString().Trim();
        }
    }
}
