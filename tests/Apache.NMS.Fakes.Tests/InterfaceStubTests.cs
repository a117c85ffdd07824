/*
 * Tests the generated interface stubs and supplies two test doubles for their extension points,
 * used by both test classes. A stub member answers from its assigned delegate; with none, from the
 * stub's InstanceBehavior; and with neither, from StubBehaviors.Current. RecordingObserver logs
 * each call an observer is told of, before the delegate runs. FixedBehavior returns a set value or
 * throws while recording the member names it is asked for, and its TryGetValue decides whether a
 * property gets a backing field. Tests that change the shared StubBehaviors.Current or
 * StubObservers.Current put them back in finally blocks.
 */
using System;
using System.Collections.Generic;
using Apache.NMS;
using Apache.NMS.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using Xunit;

namespace Apache.NMS.Fakes.Tests
{
    /// <summary>Records the calls a stub reports: the stubbed type, the bound delegate and the arguments.</summary>
    public sealed class RecordingObserver : IStubObserver
    {
        /// <summary>
        /// Entries are kept in call order. Type is the interface declaring the member, such as
        /// IDisposable for Dispose, and Call is the delegate bound to that member.
        /// </summary>
        public readonly List<(Type Type, Delegate Call, object[] Args)> Calls = new List<(Type, Delegate, object[])>();

        /// <summary>
        /// Only adds the entry; it doesn't stop or change the call.
        /// </summary>
        public void Enter(Type stubbedType, Delegate stubCall, params object[] args)
        {
            Calls.Add((stubbedType, stubCall, args));
        }
    }

    /// <summary>A behaviour that a test sets: it returns a fixed result, or throws, and can refuse a backing value.</summary>
    public sealed class FixedBehavior : IStubBehavior
    {
        /// <summary>
        /// Result casts this to the requested type, so it must suit every member the behavior
        /// answers.
        /// </summary>
        public object Value;
        public bool Throws;
        /// <summary>
        /// True by default, so backing fields attach unless a test turns this off.
        /// </summary>
        public bool GivesBackingValue = true;
        public readonly List<string> Names = new List<string>();

        /// <summary>
        /// Goes through VoidResult first, so the name is recorded and Throws honoured before the
        /// cast.
        /// </summary>
        public TResult Result<TStub, TResult>(TStub target, string name) where TStub : IStub
        {
            VoidResult(target, name);
            return (TResult)Value;
        }

        public void VoidResult<TStub>(TStub target, string name) where TStub : IStub
        {
            // Interface stubs pass qualified names such as "Apache.NMS.IMessageProducer.Close";
            // class stubs pass bare ones.
            Names.Add(name);
            if (Throws)
            {
                throw new NotSupportedException(name);
            }
        }

        /// <summary>
        /// Ignores the name and sets the cast value whatever it returns; returning false makes the
        /// stub attach no backing field.
        /// </summary>
        public bool TryGetValue<TValue>(object name, out TValue value)
        {
            value = (TValue)Value;
            return GivesBackingValue;
        }
    }

    public class InterfaceStubTests
    {
        [Fact]
        public void DelegatesAnswerTheConnectionSide()
        {
            var session = new StubISession();
            var netTxSession = new StubINetTxSession();
            // The delegate sees the argument and answers only ClientAcknowledge with the session.
            var connection = new StubIConnection { CreateSessionAcknowledgementMode = mode => mode == AcknowledgementMode.ClientAcknowledge ? session : null };
            var netTxConnection = new StubINetTxConnection { CreateNetTxSessionBoolean = native => native ? netTxSession : null };
            // The connection comes back only when user and password join to "ab".
            var factory = new StubIConnectionFactory { CreateConnectionStringString = (user, password) => user + password == "ab" ? connection : null };
            var netTxFactory = new StubINetTxConnectionFactory { CreateNetTxConnection = () => netTxConnection };
            var metaData = new StubIConnectionMetaData { NMSMajorVersionGet = () => 2 };
            bool started = false, stopped = false;
            // IsStarted reads the flag that Start sets through the captured local.
            var startable = new StubIStartable { Start = () => started = true, IsStartedGet = () => started };
            var stoppable = new StubIStoppable { Stop = () => stopped = true };

            Assert.Same(connection, ((IConnectionFactory)factory).CreateConnection("a", "b"));
            Assert.Same(netTxConnection, ((INetTxConnectionFactory)netTxFactory).CreateNetTxConnection());
            Assert.Same(session, ((IConnection)connection).CreateSession(AcknowledgementMode.ClientAcknowledge));
            Assert.Same(netTxSession, ((INetTxConnection)netTxConnection).CreateNetTxSession(true));
            Assert.Equal(2, ((IConnectionMetaData)metaData).NMSMajorVersion);
            ((IStartable)startable).Start();
            ((IStoppable)stoppable).Stop();
            Assert.True(((IStartable)startable).IsStarted);
            Assert.True(stopped);
        }

        [Fact]
        public void DelegatesAnswerTheSessionSide()
        {
            var queue = new StubIQueue { QueueNameGet = () => "orders" };
            var producer = new StubIMessageProducer();
            var consumer = new StubIMessageConsumer();
            var browser = new StubIQueueBrowser { QueueGet = () => queue };
            IDestination sentTo = null;
            producer.SendIDestinationIMessage = (destination, message) => sentTo = destination;
            var message = new StubIMessage();
            // Receive answers only a five-second timeout.
            consumer.ReceiveTimeSpan = timeout => timeout.TotalSeconds == 5 ? message : null;
            var session = new StubISession
            {
                GetQueueString = name => name == "orders" ? queue : null,
                CreateProducerIDestination = destination => producer,
                CreateConsumerIDestinationString = (destination, selector) => selector == "x > 1" ? consumer : null,
                CreateBrowserIQueue = q => browser,
            };
            System.Transactions.Transaction enlisted = null;
            var netTxSession = new StubINetTxSession { EnlistTransaction = tx => enlisted = tx };

            ISession s = session;
            IQueue got = s.GetQueue("orders");
            // The producer's delegate captures the destination it was sent to.
            s.CreateProducer(got).Send(got, message);
            Assert.Same(queue, sentTo);
            Assert.Same(message, s.CreateConsumer(got, "x > 1").Receive(TimeSpan.FromSeconds(5)));
            Assert.Equal("orders", s.CreateBrowser(got).Queue.QueueName);
            // The using block disposes the transaction after the enlisted one is checked.
            using (var tx = new System.Transactions.CommittableTransaction())
            {
                ((INetTxSession)netTxSession).Enlist(tx);
                Assert.Same(tx, enlisted);
            }
        }

        [Fact]
        public void DelegatesAnswerTheDestinations()
        {
            bool deletedQueue = false, deletedTopic = false;
            // Only members given delegates are checked here.
            IDestination destination = new StubIDestination { DestinationTypeGet = () => DestinationType.Topic, IsTopicGet = () => true };
            IQueue queue = new StubIQueue { QueueNameGet = () => "q", IsQueueGet = () => true };
            ITopic topic = new StubITopic { TopicNameGet = () => "t" };
            ITemporaryQueue tempQueue = new StubITemporaryQueue { Delete = () => deletedQueue = true, IsTemporaryGet = () => true };
            ITemporaryTopic tempTopic = new StubITemporaryTopic { Delete = () => deletedTopic = true, TopicNameGet = () => "tt" };

            Assert.Equal(DestinationType.Topic, destination.DestinationType);
            Assert.True(destination.IsTopic);
            Assert.Equal("q", queue.QueueName);
            Assert.True(queue.IsQueue);
            Assert.Equal("t", topic.TopicName);
            Assert.True(tempQueue.IsTemporary);
            tempQueue.Delete();
            tempTopic.Delete();
            Assert.Equal("tt", tempTopic.TopicName);
            Assert.True(deletedQueue && deletedTopic);
        }

        [Fact]
        public void DelegatesAnswerTheMessages()
        {
            var values = new Dictionary<string, object>();
            // A dictionary backs the indexer and GetInt, and GetInt unboxes the stored int 3.
            IPrimitiveMap map = new StubIPrimitiveMap { ItemGetString = key => values[key], ItemSetStringObject = (key, value) => values[key] = value, GetIntString = key => (int)values[key] };
            map["count"] = 3;
            Assert.Equal(3, map["count"]);
            Assert.Equal(3, map.GetInt("count"));

            IMessage message = new StubIMessage { PropertiesGet = () => map };
            // The delegate writes 7 at index 0 and reports the requested length, 2, as read.
            IBytesMessage bytes = new StubIBytesMessage { ReadBytesByteArrayInt32 = (buffer, length) => { buffer[0] = 7; return length; } };
            IMapMessage mapMessage = new StubIMapMessage { BodyGet = () => map };
            var written = new List<object>();
            IStreamMessage stream = new StubIStreamMessage { WriteInt64Int64 = value => written.Add(value), ReadString = () => "s" };
            IObjectMessage objectMessage = new StubIObjectMessage { BodyGet = () => "body" };

            Assert.Same(map, message.Properties);
            var buffer = new byte[4];
            Assert.Equal(2, bytes.ReadBytes(buffer, 2));
            Assert.Equal(7, buffer[0]);
            Assert.Same(map, mapMessage.Body);
            stream.WriteInt64(9L);
            Assert.Equal(new object[] { 9L }, written);
            Assert.Equal("s", stream.ReadString());
            Assert.Equal("body", objectMessage.Body);
        }

        [Fact]
        public void DelegatesAnswerThePolicyAndTheTrace()
        {
            var clone = new StubIRedeliveryPolicy();
            IRedeliveryPolicy policy = new StubIRedeliveryPolicy { RedeliveryDelayInt32 = count => count * 100, Clone = () => clone };
            var lines = new List<string>();
            ITrace trace = new StubITrace { WarnString = lines.Add, IsWarnEnabledGet = () => true };

            // 3 × 100 = 300.
            Assert.Equal(300, policy.RedeliveryDelay(3));
            // Clone is reached through ICloneable.
            Assert.Same(clone, ((ICloneable)policy).Clone());
            Assert.True(trace.IsWarnEnabled);
            trace.Warn("low disk");
            Assert.Equal(new[] { "low disk" }, lines);
        }

        [Fact]
        public void WithoutADelegateTheInstanceBehaviorAnswers()
        {
            var producer = new StubIMessageProducer();
            // With neither a delegate nor an InstanceBehavior the calls give defaults, null and
            // TimeSpan.Zero, and Close returns normally.
            Assert.Null(((IMessageProducer)producer).CreateMessage());
            Assert.Equal(TimeSpan.Zero, ((IMessageProducer)producer).RequestTimeout);
            ((IMessageProducer)producer).Close();

            var mapMessage = new StubIMapMessage();
            var behavior = new FixedBehavior { Value = mapMessage };
            producer.InstanceBehavior = behavior;
            Assert.Same(mapMessage, ((IMessageProducer)producer).CreateMapMessage());
            // From now on each call the behavior answers throws NotSupportedException carrying the
            // member's qualified name.
            behavior.Throws = true;
            var thrown = Assert.Throws<NotSupportedException>(() => ((IMessageProducer)producer).Close());
            Assert.Equal("Apache.NMS.IMessageProducer.Close", thrown.Message);
            // Names keeps each member in call order, including the one that threw.
            Assert.Equal(new[] { "Apache.NMS.IMessageProducer.CreateMapMessage", "Apache.NMS.IMessageProducer.Close" }, behavior.Names);
        }

        [Fact]
        public void StubBehaviorsCurrentAnswersStubsWithoutABehaviorOfTheirOwn()
        {
            // Current is shared by all stubs, so the old value is kept and restored.
            var before = StubBehaviors.Current;
            try
            {
                StubBehaviors.Current = new FixedBehavior { Value = "from current" };
                var destination = new StubIQueue();
                Assert.Equal("from current", ((IQueue)destination).QueueName);
                // An instance behavior takes precedence over Current; clearing it falls back to
                // Current again.
                destination.InstanceBehavior = new FixedBehavior { Value = "own" };
                Assert.Equal("own", ((IQueue)destination).QueueName);
                destination.InstanceBehavior = null;
                Assert.Equal("from current", ((IQueue)destination).QueueName);
            }
            finally
            {
                StubBehaviors.Current = before;
            }
        }

        [Fact]
        public void TheObserverSeesEachCallBeforeTheDelegateRuns()
        {
            var observer = new RecordingObserver();
            int seenBeforeDelegate = -1;
            var session = new StubISession { InstanceObserver = observer };
            // The delegate records how many calls the observer had when it ran; 1 shows its own
            // call was logged first.
            session.DeleteDurableConsumerString = name => { seenBeforeDelegate = observer.Calls.Count; throw new InvalidOperationException(name); };
            session.TransactedGet = () => true;

            Assert.Throws<InvalidOperationException>(() => ((ISession)session).DeleteDurableConsumer("sub"));
            Assert.Equal(1, seenBeforeDelegate);
            Assert.True(((ISession)session).Transacted);
            ((IDisposable)session).Dispose();

            // Dispose is reported under IDisposable, the interface that declares it.
            Assert.Equal(new[] { typeof(ISession), typeof(ISession), typeof(IDisposable) }, observer.Calls.ConvertAll(c => c.Type));
            Assert.Equal(new object[] { "sub" }, observer.Calls[0].Args);
            Assert.Empty(observer.Calls[1].Args);
            // The delegates are bound to the interface members, so calling them re-enters the stub.
            session.TransactedGet = () => false;
            // DynamicInvoke goes through the stub's getter, now answered false, and is logged as a
            // fourth call.
            Assert.False((bool)observer.Calls[1].Call.DynamicInvoke());
            Assert.Equal(4, observer.Calls.Count);
        }

        [Fact]
        public void StubObserversCurrentSeesStubsWithoutAnObserverOfTheirOwn()
        {
            var observer = new RecordingObserver();
            try
            {
                StubObservers.Current = observer;
                ((IPrimitiveMap)new StubIPrimitiveMap())["key"] = 1;
            }
            finally
            {
                // Reset to null rather than to a saved value.
                StubObservers.Current = null;
            }
            var (type, call, args) = Assert.Single(observer.Calls);
            Assert.Equal(typeof(IPrimitiveMap), type);
            Assert.Equal(new object[] { "key", 1 }, args);
            // The name is matched by its end, since the bound method may carry the interface's
            // name in front.
            Assert.EndsWith("set_Item", call.Method.Name);
        }

        [Fact]
        public void BackingFieldsStorePropertiesAndKeepAssignedDelegates()
        {
            var connection = new StubIConnection();
            // Once attached, the setter stores the value and the getter returns it.
            connection.AttachBackingFieldToClientId();
            ((IConnection)connection).ClientId = "client-1";
            Assert.Equal("client-1", ((IConnection)connection).ClientId);

            // Producers attach on their first get or set.
            IMessageProducer producer = new StubIMessageProducer();
            producer.TimeToLive = TimeSpan.FromMinutes(1);
            Assert.Equal(TimeSpan.FromMinutes(1), producer.TimeToLive);

            var message = new StubIMessage { NMSTypeGet = () => "fixed" };
            // Attaching keeps an assigned getter delegate, so the set value is stored but "fixed"
            // is still read.
            message.AttachBackingFieldToNMSType();
            ((IMessage)message).NMSType = "other";
            Assert.Equal("fixed", ((IMessage)message).NMSType);
        }

        [Fact]
        public void NoBackingFieldIsAttachedWhenTheBehaviorGivesNoValue()
        {
            var behavior = new FixedBehavior { Value = MsgDeliveryMode.Persistent, GivesBackingValue = false };
            // TryGetValue returns false, so no field attaches: the set goes to the behavior, and
            // the get returns its Persistent value.
            var producer = new StubIMessageProducer { InstanceBehavior = behavior };
            ((IMessageProducer)producer).DeliveryMode = MsgDeliveryMode.NonPersistent;
            Assert.Equal(MsgDeliveryMode.Persistent, ((IMessageProducer)producer).DeliveryMode);
            // The getter delegate stays unset when no field attaches.
            Assert.Null(producer.DeliveryModeGet);
            Assert.Equal(new[] { "Apache.NMS.IMessageProducer.set_DeliveryMode", "Apache.NMS.IMessageProducer.get_DeliveryMode" }, behavior.Names);
        }

        [Fact]
        public void EventHandlersLandInThePublicEventFields()
        {
            var connection = new StubIConnection();
            Exception raised = null;
            ExceptionListener handler = e => raised = e;
            ((IConnection)connection).ExceptionListener += handler;
            // Adding a handler stores it in the public ExceptionListenerEvent field, and invoking
            // the field runs it.
            connection.ExceptionListenerEvent(new InvalidOperationException("lost"));
            Assert.Equal("lost", raised.Message);
            ((IConnection)connection).ExceptionListener -= handler;
            // Removing the only handler leaves the field null.
            Assert.Null(connection.ExceptionListenerEvent);

            var consumer = new StubIMessageConsumer();
            var received = new List<IMessage>();
            ((IMessageConsumer)consumer).Listener += received.Add;
            var message = new StubIMessage();
            consumer.ListenerEvent(message);
            Assert.Same(message, Assert.Single(received));

            var session = new StubISession();
            ISession committed = null;
            ((ISession)session).TransactionCommittedListener += s => committed = s;
            session.TransactionCommittedListenerEvent(session);
            Assert.Same(session, committed);
            // An event that was never subscribed leaves its field null.
            Assert.Null(session.TransactionStartedListenerEvent);
        }
    }
}
