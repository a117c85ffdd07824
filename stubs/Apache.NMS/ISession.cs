// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
using System;

namespace Apache.NMS
{
    public interface ISession : IDisposable
    {
        IMessageProducer CreateProducer();
        IMessageProducer CreateProducer(IDestination destination);
        IMessageConsumer CreateConsumer(IDestination destination);
        IMessageConsumer CreateConsumer(IDestination destination, string selector);
        IMessageConsumer CreateConsumer(IDestination destination, string selector, bool noLocal);
        IMessageConsumer CreateDurableConsumer(ITopic destination, string name, string selector, bool noLocal);
        void DeleteDurableConsumer(string name);
        IQueueBrowser CreateBrowser(IQueue queue);
        IQueueBrowser CreateBrowser(IQueue queue, string selector);
        IQueue GetQueue(string name);
        ITopic GetTopic(string name);
        ITemporaryQueue CreateTemporaryQueue();
        ITemporaryTopic CreateTemporaryTopic();
        void DeleteDestination(IDestination destination);
        IMessage CreateMessage();
        ITextMessage CreateTextMessage();
        ITextMessage CreateTextMessage(string text);
        IMapMessage CreateMapMessage();
        IObjectMessage CreateObjectMessage(object body);
        IBytesMessage CreateBytesMessage();
        IBytesMessage CreateBytesMessage(byte[] body);
        IStreamMessage CreateStreamMessage();
        void Close();
        void Recover();
        void Commit();
        void Rollback();
        event SessionTxEventDelegate TransactionStartedListener;
        event SessionTxEventDelegate TransactionCommittedListener;
        event SessionTxEventDelegate TransactionRolledBackListener;
        ConsumerTransformerDelegate ConsumerTransformer { get; set; }
        ProducerTransformerDelegate ProducerTransformer { get; set; }
        TimeSpan RequestTimeout { get; set; }
        bool Transacted { get; }
        AcknowledgementMode AcknowledgementMode { get; }
    }
}
