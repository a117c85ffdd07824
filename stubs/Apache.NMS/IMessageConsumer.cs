// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
using System;

namespace Apache.NMS
{
    public interface IMessageConsumer : IDisposable
    {
        IMessage Receive();
        IMessage Receive(TimeSpan timeout);
        IMessage ReceiveNoWait();
        event MessageListener Listener;
        void Close();
        ConsumerTransformerDelegate ConsumerTransformer { get; set; }
    }
}
