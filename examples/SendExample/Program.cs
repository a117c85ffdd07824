/*
 * Runs OrderSender.Send against fakes instead of a broker. Main wires a stub factory, connection,
 * session, producer and bytes message through their delegate fields, so Send travels from the
 * factory to the connection, session and producer and gets back the one message stub. Only the
 * factory, connection, session and producer stubs have CallRecorder as observer, so the message
 * and queue calls never appear in its list. A shim fixes the DateUtils stamp inside a ShimContext,
 * and Main then prints the recorded calls and what the stubs captured.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Apache.NMS;
using Apache.NMS.Fakes;
using Apache.NMS.Util;
using Apache.NMS.Util.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace SendExample
{
    /// <summary>The code under test: sends one order as a bytes message to a queue, stamped with the time it was sent.</summary>
    public static class OrderSender
    {
        /// <summary>
        /// Opens a connection and an auto-acknowledge session, binds a producer to the named queue
        /// and sends the order as UTF-8 bytes. With queue "orders" and a stamp of 1700000000000,
        /// the correlation id reads "orders@1700000000000".
        /// </summary>
        public static long Send(IConnectionFactory factory, string queueName, string order)
        {
            IConnection connection = factory.CreateConnection();
            connection.Start();
            ISession session = connection.CreateSession(AcknowledgementMode.AutoAcknowledge);
            IMessageProducer producer = session.CreateProducer(session.GetQueue(queueName));
            IBytesMessage message = session.CreateBytesMessage(Encoding.UTF8.GetBytes(order));
            message.NMSCorrelationID = queueName + "@" + DateUtils.ToJavaTimeUtc(DateTime.UtcNow);
            producer.Send(message);
            // Read after Send. Under Main's stubs it is the length of the captured content, which
            // is 20 for the default order.
            return message.BodyLength;
        }
    }

    /// <summary>Records each call that a stub reports.</summary>
    public sealed class CallRecorder : IStubObserver
    {
        public readonly List<string> Calls = new List<string>();

        public void Enter(Type stubbedType, Delegate stubCall, params object[] args)
        {
            // The stubs implement interface methods explicitly, so the delegate names look like
            // "Apache.NMS.IStoppable.Stop". Keeping the text after the last dot gives entries such
            // as "IConnection.CreateSession(AutoAcknowledge)".
            Calls.Add(stubbedType.Name + "." + stubCall.Method.Name.Substring(stubCall.Method.Name.LastIndexOf('.') + 1) + "(" + string.Join(", ", args) + ")");
        }
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            string queueName = args.Length > 0 ? args[0] : "orders";
            string order = args.Length > 1 ? args[1] : "order 42: 3 x widget";
            CallRecorder recorder = new CallRecorder();

            StubIBytesMessage message = new StubIBytesMessage();
            // Backs NMSCorrelationID with a field, so the id Send sets can be read back at the
            // end.
            message.AttachBackingFieldToNMSCorrelationID();
            byte[] content = null;
            message.ContentSetByteArray = value => content = value;
            // Throws if read before Content is set. CreateBytesMessageByteArray sets Content
            // before Send ever reads BodyLength.
            message.BodyLengthGet = () => content.Length;
            IMessage sent = null;
            StubIMessageProducer producer = new StubIMessageProducer { InstanceObserver = recorder };
            producer.SendIMessage = m => sent = m;
            StubISession session = new StubISession { InstanceObserver = recorder };
            // Each call returns a new queue stub whose QueueName is the name that was asked for.
            session.GetQueueString = name => new StubIQueue { QueueNameGet = () => name };
            session.CreateProducerIDestination = destination => producer;
            // The cast reaches the explicitly implemented Content setter, which runs
            // ContentSetByteArray and fills content. Every call returns the same message object.
            session.CreateBytesMessageByteArray = body => { ((IBytesMessage)message).Content = body; return message; };
            StubIConnection connection = new StubIConnection { InstanceObserver = recorder };
            connection.CreateSessionAcknowledgementMode = mode => session;
            StubIConnectionFactory factory = new StubIConnectionFactory { InstanceObserver = recorder };
            factory.CreateConnection = () => connection;

            // Declared outside the using block so the result outlives the shim context.
            long length;
            // Inside the context the shim detours the DateUtils.ToJavaTimeUtc call that stamps the message, so the stamp is fixed.
            using (ShimContext.Create())
            {
                // Any DateTime gives the same stamp, but only until the context is disposed.
                ShimDateUtils.ToJavaTimeUtcDateTime = now => 1700000000000L;
                length = OrderSender.Send(factory, queueName, order);
            }

            Console.WriteLine("Calls the observer recorded:");
            foreach (string call in recorder.Calls)
            {
                Console.WriteLine("  " + call);
            }
            // True when the producer received the very stub built above.
            Console.WriteLine("Sent the stubbed message: " + ReferenceEquals(sent, message));
            Console.WriteLine("Content the message got: " + Encoding.UTF8.GetString(content));
            Console.WriteLine("BodyLength the message returned: " + length);
            Console.WriteLine("Correlation id, stamped by the shimmed DateUtils: " + ((IMessage)message).NMSCorrelationID);
        }
    }
}
