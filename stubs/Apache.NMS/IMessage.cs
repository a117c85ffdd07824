// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
using System;

namespace Apache.NMS
{
    public interface IMessage
    {
        void Acknowledge();
        void ClearBody();
        void ClearProperties();
        IPrimitiveMap Properties { get; }
        string NMSCorrelationID { get; set; }
        IDestination NMSDestination { get; set; }
        TimeSpan NMSTimeToLive { get; set; }
        string NMSMessageId { get; set; }
        MsgDeliveryMode NMSDeliveryMode { get; set; }
        MsgPriority NMSPriority { get; set; }
        bool NMSRedelivered { get; set; }
        IDestination NMSReplyTo { get; set; }
        DateTime NMSTimestamp { get; set; }
        string NMSType { get; set; }
    }
}
