namespace TorvoVel.Common
{
    partial class Utilities
    {
        private MessageUtils messageUtils;

        public MessageUtils MessageUtils
        {
            get { return messageUtils ?? (messageUtils = new MessageUtils()); }
        }
    }
}
