// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
using System;

namespace Apache.NMS
{
    public interface IConnection : IDisposable, IStartable, IStoppable
    {
        ISession CreateSession();
        ISession CreateSession(AcknowledgementMode acknowledgementMode);
        void Close();
        event ExceptionListener ExceptionListener;
        event ConnectionInterruptedListener ConnectionInterruptedListener;
        event ConnectionResumedListener ConnectionResumedListener;
        ConsumerTransformerDelegate ConsumerTransformer { get; set; }
        ProducerTransformerDelegate ProducerTransformer { get; set; }
        TimeSpan RequestTimeout { get; set; }
        AcknowledgementMode AcknowledgementMode { get; set; }
        string ClientId { get; set; }
        IRedeliveryPolicy RedeliveryPolicy { get; set; }
        IConnectionMetaData MetaData { get; }
        void PurgeTempDestinations();
    }
}
