namespace TorvoVel.DAL.RabbitMQModel
{
    /// <summary>
    /// Broker names of the Jalrovia personnel events: one topic exchange and four durable queues.
    /// The queue names are the ones RabbitMQBll.Receive switches on; each queue is bound with a
    /// routing key of the same name under "jalrovia.".
    /// </summary>
    public static class PublishInfo
    {
        public const string EXCHANGE = "jalrovia";

        public const string INSERT_PERSONNEL_QUEUE = "insert_personnel";
        public const string UPDATE_PERSONNEL_QUEUE = "update_personnel";
        public const string UPDATE_CARD_PERSONNEL_QUEUE = "update_card_personnel";
        public const string DELETE_PERSONNEL_QUEUE = "delete_personnel";

        public const string ROUTING_KEY_JALROVIA_INSERT_PERSONNEL = "jalrovia.insert_personnel";
        public const string ROUTING_KEY_JALROVIA_UPDATE_PERSONNEL = "jalrovia.update_personnel";
        public const string ROUTING_KEY_JALROVIA_UPDATE_CARD_PERSONNEL = "jalrovia.update_card_personnel";
        public const string ROUTING_KEY_JALROVIA_DELETE_PERSONNEL = "jalrovia.delete_personnel";
    }
}
