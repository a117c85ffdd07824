// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
using System;

namespace Apache.NMS
{
    public interface IMessageProducer : IDisposable
    {
        void Send(IMessage message);
        void Send(IMessage message, MsgDeliveryMode deliveryMode, MsgPriority priority, TimeSpan timeToLive);
        void Send(IDestination destination, IMessage message);
        void Send(IDestination destination, IMessage message, MsgDeliveryMode deliveryMode, MsgPriority priority, TimeSpan timeToLive);
        void Close();
        ProducerTransformerDelegate ProducerTransformer { get; set; }
        MsgDeliveryMode DeliveryMode { get; set; }
        TimeSpan TimeToLive { get; set; }
        TimeSpan RequestTimeout { get; set; }
        MsgPriority Priority { get; set; }
        bool DisableMessageID { get; set; }
        bool DisableMessageTimestamp { get; set; }
        IMessage CreateMessage();
        ITextMessage CreateTextMessage();
        ITextMessage CreateTextMessage(string text);
        IMapMessage CreateMapMessage();
        IObjectMessage CreateObjectMessage(object body);
        IBytesMessage CreateBytesMessage();
        IBytesMessage CreateBytesMessage(byte[] body);
        IStreamMessage CreateStreamMessage();
    }
}
