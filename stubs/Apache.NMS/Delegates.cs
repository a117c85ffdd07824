// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
using System;

namespace Apache.NMS
{
    public delegate void ExceptionListener(Exception exception);

    public delegate void ConnectionInterruptedListener();

    public delegate void ConnectionResumedListener();

    public delegate void MessageListener(IMessage message);

    public delegate void SessionTxEventDelegate(ISession session);

    public delegate IMessage ConsumerTransformerDelegate(ISession session, IMessageConsumer consumer, IMessage message);

    public delegate IMessage ProducerTransformerDelegate(ISession session, IMessageProducer producer, IMessage message);
}
