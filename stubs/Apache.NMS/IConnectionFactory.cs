// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
using System;

namespace Apache.NMS
{
    public interface IConnectionFactory
    {
        IConnection CreateConnection();
        IConnection CreateConnection(string userName, string password);
        Uri BrokerUri { get; set; }
        IRedeliveryPolicy RedeliveryPolicy { get; set; }
        ConsumerTransformerDelegate ConsumerTransformer { get; set; }
        ProducerTransformerDelegate ProducerTransformer { get; set; }
    }
}
