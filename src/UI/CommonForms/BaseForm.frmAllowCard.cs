namespace TorvoVel.UI.CommonForms
{
    public partial class BaseForm
    {
        /// <summary>
        /// This client's settings (device set, grid fonts), shared by every screen.
        /// </summary>
        protected TorvoVel.Common.BaseClient BaseClient
        {
            get { return TorvoVel.Common.BaseClient.Default; }
        }
    }
}
