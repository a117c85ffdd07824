// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
namespace Apache.NMS
{
    public enum AcknowledgementMode
    {
        AutoAcknowledge,
        DupsOkAcknowledge,
        ClientAcknowledge,
        Transactional,
        IndividualAcknowledge
    }

    public enum DestinationType
    {
        Queue,
        Topic,
        TemporaryQueue,
        TemporaryTopic
    }

    public enum MsgDeliveryMode
    {
        Persistent,
        NonPersistent
    }

    public enum MsgPriority
    {
        Lowest,
        VeryLow,
        Low,
        AboveLow,
        BelowNormal,
        Normal,
        AboveNormal,
        High,
        VeryHigh,
        Highest
    }
}
