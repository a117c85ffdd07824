// SerializationInfo and the Exception serialization members are obsolete on .NET 10, yet they are what GetObjectData works with.
#pragma warning disable SYSLIB0050, SYSLIB0051
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Apache.NMS.Policies;
using Apache.NMS.Policies.Fakes;
using Apache.NMS.Util;
using Apache.NMS.Util.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using Xunit;

namespace Apache.NMS.Fakes.Tests
{
    /// <summary>
    /// Tests the stubs generated for concrete classes, and the real classes they derive from. Most
    /// stub tests climb the same ladder. With CallBase true, the class's own code runs. An assigned
    /// delegate then replaces that member even while CallBase stays true. With CallBase false and
    /// no delegate, the InstanceBehavior answers and records the member name.
    /// </summary>
    public class ClassStubTests
    {
        /// <summary>A provider factory for NMSConnectionFactory to find; it keeps what it was made with.</summary>
        public sealed class ProviderFactory : StubIConnectionFactory
        {
            /// <summary>
            /// Static so the connection-factory test can read the constructor's arguments without a
            /// reference to the instance the factory made; each construction overwrites it.
            /// </summary>
            public static object[] Made;

            /// <summary>
            /// The factory test passes one extra argument, "client-1", and finds the URI followed
            /// by it here, so the factory calls this constructor with the URI and then the extra
            /// arguments.
            /// </summary>
            public ProviderFactory(Uri uri, string clientId)
            {
                Made = new object[] { uri, clientId };
            }
        }

        /// <summary>
        /// Only the Properties getter gets a delegate, so interceptors built over this message read
        /// and write the given map.
        /// </summary>
        private static StubIMessage MessageWith(IPrimitiveMap properties)
        {
            return new StubIMessage { PropertiesGet = () => properties };
        }

        [Fact]
        public void RedeliveryPolicyStub_RunsTheBaseDelayThenTheDelegateThenTheBehavior()
        {
            StubRedeliveryPolicy policy = new StubRedeliveryPolicy { InitialRedeliveryDelay = 100, BackOffMultiplier = 3, UseExponentialBackOff = true, CallBase = true };
            // With exponential back-off the initial delay is multiplied once per counter step:
            // counter 2 gives 100 × 3 × 3 = 900.
            Assert.Equal(900, policy.RedeliveryDelay(2));

            // The delegate wins even though CallBase is still true.
            policy.RedeliveryDelayInt32 = counter => -counter;
            Assert.Equal(-2, policy.RedeliveryDelay(2));

            // GivesBackingValue false keeps the behavior from offering a backing value; Value 7 is
            // what RedeliveryDelay returns.
            FixedBehavior behavior = new FixedBehavior { GivesBackingValue = false, Value = 7 };
            policy.RedeliveryDelayInt32 = null;
            policy.CallBase = false;
            policy.InstanceBehavior = behavior;
            Assert.Equal(7, policy.RedeliveryDelay(2));
            // Class stubs report the bare member name to the behavior, unlike the qualified names
            // interface stubs pass.
            Assert.Equal(new[] { "RedeliveryDelay" }, behavior.Names);
        }

        [Fact]
        public void RedeliveryDelay_GrowsOnlyWithBackOffAndSpreadsOnlyWithCollisionAvoidance()
        {
            RedeliveryPolicy policy = new RedeliveryPolicy { InitialRedeliveryDelay = 100, BackOffMultiplier = 2 };
            // Without back-off the counter has no effect and each delay equals the initial 100.
            Assert.Equal(new[] { 100, 100, 100 }, new[] { 0, 1, 2 }.Select(policy.RedeliveryDelay));

            policy.UseExponentialBackOff = true;
            // Counter 0 still gives the initial delay, and each step doubles it: 100, 200, 400.
            Assert.Equal(new[] { 100, 200, 400 }, new[] { 0, 1, 2 }.Select(policy.RedeliveryDelay));

            policy.UseExponentialBackOff = false;
            policy.UseCollisionAvoidance = true;
            policy.CollisionAvoidancePercent = 50;
            // At 50 percent each delay lies between 50 and 150. Across 200 draws some should fall
            // below 90 and some above 110, which shows the spread is really used.
            int[] delays = Enumerable.Range(0, 200).Select(i => policy.RedeliveryDelay(0)).ToArray();
            Assert.All(delays, delay => Assert.InRange(delay, 50, 150));
            Assert.Contains(delays, delay => delay < 90);
            Assert.Contains(delays, delay => delay > 110);

            // The clone holds its own copy of the percent, so zeroing the original afterwards
            // leaves the clone at 50.
            RedeliveryPolicy clone = (RedeliveryPolicy)policy.Clone();
            policy.CollisionAvoidancePercent = 0;
            Assert.Equal(50, clone.CollisionAvoidancePercent);
        }

        [Fact]
        public void EndianStubs_WriteThenReadOneStreamThroughCallBaseDelegatesAndBehavior()
        {
            MemoryStream stream = new MemoryStream();
            StubEndianBinaryWriter writer = new StubEndianBinaryWriter(stream) { CallBase = true };
            // An int literal picks the Int32 overload, written big-endian as 1, 2, 3, 4.
            writer.Write(0x01020304);
            writer.Write("né");
            List<short> intercepted = new List<short>();
            // From here the delegate takes Write(short), so 5 is recorded and no bytes reach the
            // stream.
            writer.WriteInt16 = value => intercepted.Add(value);
            writer.Write((short)5);
            writer.CallBase = false;
            // With CallBase off and a behavior in place, Write(long) writes nothing either.
            writer.InstanceBehavior = new FixedBehavior { GivesBackingValue = false };
            writer.Write(6L);
            Assert.Equal(new short[] { 5 }, intercepted);
            // The string fills the eight bytes after the int: 0, 0, 0, 2 and then n and é as two
            // big-endian bytes each. The short and the long added none, so the stream is 12 bytes.
            Assert.Equal(new byte[] { 1, 2, 3, 4, 0, 0, 0, 2, 0, (byte)'n', 0, 0xE9 }, stream.ToArray());

            stream.Position = 0;
            StubEndianBinaryReader reader = new StubEndianBinaryReader(stream) { CallBase = true };
            Assert.Equal(0x01020304, reader.ReadInt32());
            Assert.Equal("né", reader.ReadString());
            // The delegate answers without reading from the stream, as the behavior's 'x' does
            // below.
            reader.ReadInt3201 = () => 9;
            Assert.Equal(9, reader.ReadInt32());
            reader.CallBase = false;
            reader.InstanceBehavior = new FixedBehavior { GivesBackingValue = false, Value = 'x' };
            Assert.Equal('x', reader.ReadChar());
            // Only the first int and the string consumed bytes, 4 plus 8, so the position stops at
            // 12.
            Assert.Equal(12, stream.Position);
        }

        [Fact]
        public void EndianWriterAndReader_RoundTripNumbersBigEndianAndCharsAsUtf16()
        {
            MemoryStream stream = new MemoryStream();
            EndianBinaryWriter writer = new EndianBinaryWriter(stream);
            writer.Write((short)-2);
            writer.Write((ushort)0xBEEF);
            writer.Write(-3L);
            writer.Write(ulong.MaxValue - 1);
            writer.Write(uint.MaxValue - 1);
            writer.Write(1.5f);
            writer.Write(-0.25);
            writer.Write('\u20AC');
            // Takes chars 1 and 2 of the source, the two halves of the surrogate pair, leaving out
            // 'a' and 'b'.
            writer.Write("a\U0001F600b".ToCharArray(), 1, 2);
            writer.Write("\U0001F600");
            writer.Write(new[] { 'z' });
            // -2 as a big-endian short is FF FE, followed by 0xBEEF as BE EF.
            Assert.Equal(new byte[] { 0xFF, 0xFE, 0xBE, 0xEF }, stream.ToArray().Take(4));
            // Offset 24 is 2 + 2 + 8 + 8 + 4 bytes in, where the float starts; 1.5f is 0x3FC00000,
            // written most significant byte first.
            Assert.Equal(new byte[] { 0x3F, 0xC0, 0, 0 }, stream.ToArray().Skip(24).Take(4));

            stream.Position = 0;
            EndianBinaryReader reader = new EndianBinaryReader(stream);
            Assert.Equal(-2, reader.ReadInt16());
            Assert.Equal(0xBEEF, reader.ReadUInt16());
            Assert.Equal(-3L, reader.ReadInt64());
            Assert.Equal(ulong.MaxValue - 1, reader.ReadUInt64());
            Assert.Equal(uint.MaxValue - 1, reader.ReadUInt32());
            Assert.Equal(1.5f, reader.ReadSingle());
            Assert.Equal(-0.25, reader.ReadDouble());
            Assert.Equal('\u20AC', reader.ReadChar());
            char[] pair = new char[3];
            // Reads two chars into positions 1 and 2 and returns the count read; position 0 stays
            // unused.
            Assert.Equal(2, reader.Read(pair, 1, 2));
            Assert.Equal("\U0001F600", new string(pair, 1, 2));
            Assert.Equal("\U0001F600", reader.ReadString());
            // Asking for five chars returns only the one left in the stream.
            Assert.Equal(new[] { 'z' }, reader.ReadChars(5));
        }

        [Fact]
        public void PrimitiveMapStub_StoresThroughCallBaseThenTheDelegateThenTheBehavior()
        {
            StubPrimitiveMap map = new StubPrimitiveMap { CallBase = true };
            map.SetInt("n", 5);
            Assert.Equal(5, map.GetInt("n"));
            // ToString lists the entries as {key=value}.
            Assert.Equal("{n=5}", map.ToString());

            // The delegate replaces the lookup that GetString goes through, so the stored 5 is
            // never read.
            map.GetValueString = key => key + "!";
            Assert.Equal("n!", map.GetString("n"));

            map.GetValueString = null;
            map.CallBase = false;
            map.InstanceBehavior = new FixedBehavior { GivesBackingValue = false, Value = "answer" };
            Assert.Equal("answer", map.ToString());
            // SetInt itself still runs with CallBase off. The names show it calls CheckValidType
            // and then SetValue, both answered by the behavior, after the earlier ToString.
            map.SetInt("m", 1);
            Assert.Equal(new[] { "ToString", "CheckValidType", "SetValue" }, ((FixedBehavior)map.InstanceBehavior).Names);
        }

        [Fact]
        public void PrimitiveMap_RefusesTypesItCannotHoldAndGetsOfTheWrongType()
        {
            PrimitiveMap map = new PrimitiveMap();
            // Lists and dictionaries are checked down to their elements: int, string and byte[]
            // pass here, and a dictionary value may itself be a list of doubles.
            map.SetList("list", new ArrayList { 1, "two", new byte[] { 3 } });
            map.SetDictionary("dictionary", new Hashtable { { "k", new ArrayList { 2.5 } } });
            // Offset 1 and length 2 store only the middle bytes, 2 and 3.
            map.SetBytes("bytes", new byte[] { 1, 2, 3, 4 }, 1, 2);
            Assert.Equal(new byte[] { 2, 3 }, map.GetBytes("bytes"));
            // A missing key gives null from GetString but, below, a MessageFormatException from
            // GetLong.
            Assert.Null(map.GetString("missing"));

            // A Stack, a Guid inside a list and a uint inside a dictionary are each refused with
            // NMSException.
            Assert.Throws<NMSException>(() => map["stack"] = new Stack());
            Assert.Throws<NMSException>(() => map.SetList("list", new ArrayList { 1, Guid.Empty }));
            Assert.Throws<NMSException>(() => map.SetDictionary("dictionary", new Hashtable { { "k", 1u } }));
            // The stored byte[] can't be read as an int.
            Assert.Throws<MessageFormatException>(() => map.GetInt("bytes"));
            Assert.Throws<MessageFormatException>(() => map.GetLong("missing"));
            // Refused writes add no key: "stack" never appears, and Count stays at the three keys
            // stored above.
            Assert.Equal(3, map.Count);
        }

        [Fact]
        public void PrimitiveMapInterceptorStub_WorksOnTheMessagePropertiesAndGuardsReadOnlyOnes()
        {
            PrimitiveMap properties = new PrimitiveMap();
            StubIMessage message = MessageWith(properties);
            // The interceptor writes through to the message's property map, so a value set on it
            // shows up in properties directly.
            StubPrimitiveMapInterceptor map = new StubPrimitiveMapInterceptor(message, ((IMessage)message).Properties) { CallBase = true };
            map.SetString("a", "b");
            Assert.Equal("b", properties.GetString("a"));
            Assert.Equal("b", map.GetString("a"));
            // This delegate answers the indexer's get, which no longer reaches the stored "b".
            map.GetObjectPropertyString = name => name + "?";
            Assert.Equal("a?", map["a"]);

            // The third argument makes the interceptor read-only: sets and Remove throw
            // MessageNotWriteableException.
            StubPrimitiveMapInterceptor readOnly = new StubPrimitiveMapInterceptor(message, properties, true) { CallBase = true };
            Assert.Throws<MessageNotWriteableException>(() => readOnly.SetInt("x", 1));
            Assert.Throws<MessageNotWriteableException>(() => readOnly.Remove("a"));
            // Replacing FailIfReadOnly with a no-op removes the guard, so the same SetInt now
            // lands in properties.
            readOnly.FailIfReadOnly01 = () => { };
            readOnly.SetInt("x", 1);
            Assert.Equal(1, properties.GetInt("x"));

            // Without CallBase the behavior answers the reads and absorbs the writes, so "y" never
            // reaches properties.
            StubPrimitiveMapInterceptor answered = new StubPrimitiveMapInterceptor(message, properties, false, false) { InstanceBehavior = new FixedBehavior { GivesBackingValue = false, Value = 3 } };
            Assert.Equal(3, answered.GetInt("a"));
            answered.SetInt("y", 2);
            Assert.False(properties.Contains("y"));
            answered.CallBase = true;
            // Once the base runs, SetBytes is refused with MessageFormatException.
            Assert.Throws<MessageFormatException>(() => answered.SetBytes("y", new byte[1]));
        }

        [Fact]
        public void MessagePropertyIntercepterStub_MapsHeadersToTheMessageAndRunsItsOverrides()
        {
            PrimitiveMap properties = new PrimitiveMap();
            StubIMessage message = MessageWith(properties);
            RecordingObserver recorder = new RecordingObserver();
            StubMessagePropertyIntercepter intercepter = new StubMessagePropertyIntercepter(message, ((IMessage)message).Properties) { CallBase = true, InstanceObserver = recorder };
            // NMSType is a header name: the value goes to the message's NMSType and not into
            // properties, while "k" below is an ordinary property.
            intercepter.SetString("NMSType", "order");
            intercepter["k"] = 1;
            Assert.Equal("order", ((IMessage)message).NMSType);
            Assert.Equal("order", intercepter.GetString("NMSType"));
            Assert.Equal(1, properties.GetInt("k"));
            Assert.False(properties.Contains("NMSType"));
            // The observer reports the class that declares each member. This shows that SetString
            // goes through SetObjectProperty, which checks FailIfReadOnly first.
            Assert.Equal(new[] { "MessagePropertyIntercepter.SetObjectProperty", "PrimitiveMapInterceptor.FailIfReadOnly" }, recorder.Calls.Take(2).Select(call => call.Type.Name + "." + call.Call.Method.Name));
            Assert.Throws<MessageFormatException>(() => intercepter.SetBytes("b", new byte[1]));

            // Read-only refuses both header names and ordinary properties.
            StubMessagePropertyIntercepter readOnly = new StubMessagePropertyIntercepter(message, properties, true) { CallBase = true };
            Assert.Throws<MessageNotWriteableException>(() => readOnly.SetString("NMSType", "other"));
            Assert.Throws<MessageNotWriteableException>(() => readOnly.SetInt("k", 2));
            // Overriding SetObjectProperty skips the read-only check, so the write lands in
            // properties.
            readOnly.SetObjectPropertyStringObject = (name, value) => properties[name] = value;
            readOnly.SetInt("k", 2);
            Assert.Equal(2, properties.GetInt("k"));

            readOnly.CallBase = false;
            readOnly.InstanceBehavior = new FixedBehavior { GivesBackingValue = false, Value = "answer" };
            Assert.Equal("answer", readOnly.GetString("NMSType"));
        }

        [Fact]
        public void MessageTransformationStub_CopiesIntoTheMessagesItsDelegatesMake()
        {
            PrimitiveMap sourceProperties = new PrimitiveMap();
            sourceProperties.SetInt("n", 1);
            StubIObjectMessage source = new StubIObjectMessage { PropertiesGet = () => sourceProperties };
            ((IObjectMessage)source).Body = "payload";
            ((IMessage)source).NMSType = "order";
            StubIQueue destination = new StubIQueue();
            StubIQueue replyTo = new StubIQueue();
            ((IMessage)source).NMSDestination = destination;
            ((IMessage)source).NMSReplyTo = replyTo;
            PrimitiveMap targetProperties = new PrimitiveMap();
            StubIObjectMessage target = new StubIObjectMessage { PropertiesGet = () => targetProperties };
            Dictionary<IDestination, IDestination> moved = new Dictionary<IDestination, IDestination> { { destination, new StubIQueue() }, { replyTo, new StubITopic() } };
            List<IMessage> posted = new List<IMessage>();
            // With CallBase on, TransformMessage runs the base. It asks DoCreateObjectMessage for
            // the target and copies body, type and properties. It maps each destination through
            // DoTransformDestination and hands the result to DoPostProcessMessage.
            StubMessageTransformation transformation = new StubMessageTransformation
            {
                CallBase = true,
                DoCreateObjectMessage01 = () => target,
                DoTransformDestinationIDestination = original => moved[original],
                DoPostProcessMessageIMessage = posted.Add
            };

            // Source and target are both object messages, so the target comes from
            // DoCreateObjectMessage.
            IObjectMessage result = transformation.TransformMessage<IObjectMessage>(source);
            Assert.Same(target, result);
            Assert.Equal("payload", result.Body);
            Assert.Equal("order", result.NMSType);
            // Destination and reply-to each go through the mapping, which turns the reply-to queue
            // into a topic.
            Assert.Same(moved[destination], result.NMSDestination);
            Assert.Same(moved[replyTo], result.NMSReplyTo);
            Assert.Equal(1, targetProperties.GetInt("n"));
            Assert.Equal(new IMessage[] { target }, posted);

            List<IMessage> copied = new List<IMessage>();
            // Once CopyProperties is replaced, the later transforms record their source here
            // instead of copying properties.
            transformation.CopyPropertiesIMessageIMessage = (fromMessage, toMessage) => copied.Add(fromMessage);
            StubIBytesMessage bytes = new StubIBytesMessage();
            ((IBytesMessage)bytes).Content = new byte[] { 7 };
            StubIBytesMessage bytesTarget = new StubIBytesMessage();
            transformation.DoCreateBytesMessage01 = () => bytesTarget;
            // A bytes message goes through DoCreateBytesMessage, and its content is copied.
            Assert.Equal(new byte[] { 7 }, transformation.TransformMessage<IBytesMessage>(bytes).Content);
            Assert.Equal(new IMessage[] { bytes }, copied);

            Queue<object> values = new Queue<object>(new object[] { 1, "two", null });
            List<object> streamed = new List<object>();
            transformation.DoCreateStreamMessage01 = () => new StubIStreamMessage { WriteObjectObject = streamed.Add };
            // After 1 and "two" the source's ReadObject yields null, and no null is written: only
            // the first two values arrive.
            transformation.TransformMessage<IStreamMessage>(new StubIStreamMessage { ReadObject = values.Dequeue });
            Assert.Equal(new object[] { 1, "two" }, streamed);

            FixedBehavior behavior = new FixedBehavior { GivesBackingValue = false, Value = new StubIMessage() };
            transformation.CopyPropertiesIMessageIMessage = null;
            transformation.CallBase = false;
            transformation.InstanceBehavior = behavior;
            // With CallBase off the behavior answers DoCreateMessage, whose Value becomes the
            // result, and CopyProperties, whose delegate was just cleared.
            Assert.Same(behavior.Value, transformation.TransformMessage<IMessage>(new StubIMessage()));
            Assert.Equal(new[] { "DoCreateMessage", "CopyProperties" }, behavior.Names);
        }

        [Fact]
        public void ExceptionStubs_KeepMessageErrorCodeAndInnerExceptionThroughCallBase()
        {
            InvalidOperationException inner = new InvalidOperationException("inner");
            StubNMSConnectionException connectionException = new StubNMSConnectionException("lost", "E42", inner) { CallBase = true };
            StubInvalidSelectorException selectorException = new StubInvalidSelectorException("bad selector", "E7", inner) { CallBase = true };
            foreach (NMSException exception in new NMSException[] { connectionException, selectorException })
            {
                // ToString carries both the message and the inner exception's text.
                Assert.Contains(exception.Message, exception.ToString());
                Assert.Contains("inner", exception.ToString());
                Assert.Same(inner, exception.InnerException);
            }

            // The message, ErrorCode and inner exception go through GetObjectData into this info
            // and come back through the serialization constructor.
            SerializationInfo info = new SerializationInfo(typeof(NMSConnectionException), new FormatterConverter());
            connectionException.GetObjectData(info, new StreamingContext());
            StubNMSConnectionException restored = new StubNMSConnectionException(info, new StreamingContext()) { CallBase = true };
            Assert.Equal("lost", restored.Message);
            Assert.Equal("E42", restored.ErrorCode);
            // The inner exception comes back as a new object, so its text is compared rather than
            // its identity.
            Assert.Equal("inner", restored.InnerException.Message);

            info = new SerializationInfo(typeof(InvalidSelectorException), new FormatterConverter());
            selectorException.GetObjectData(info, new StreamingContext());
            Assert.Equal("E7", new StubInvalidSelectorException(info, new StreamingContext()).ErrorCode);

            // The Message getter delegate wins while CallBase is still true.
            connectionException.MessageGet = () => "from delegate";
            Assert.Equal("from delegate", connectionException.Message);
            selectorException.CallBase = false;
            selectorException.InstanceBehavior = new FixedBehavior { GivesBackingValue = false, Value = "from behavior" };
            Assert.Equal("from behavior", selectorException.Message);
        }

        [Fact]
        public void StubsWithoutOverrides_ConstructTheirClassAndTheFactoryRefusesAnUnservedScheme()
        {
            // These stubs add no overrides; the checks show they still construct and derive from
            // their classes.
            Assert.IsAssignableFrom<NMSConstants>(new StubNMSConstants());
            Assert.IsAssignableFrom<NMSConvert>(new StubNMSConvert());
            Assert.IsAssignableFrom<URISupport>(new StubURISupport());
            Assert.IsAssignableFrom<XmlUtil>(new StubXmlUtil());
            Assert.IsAssignableFrom<SessionUtil>(new StubSessionUtil());
            Assert.IsAssignableFrom<EndianSupport>(new StubEndianSupport());
            // With no provider config for the scheme, both the Uri and the string constructors
            // throw NMSConnectionException.
            Assert.Throws<NMSConnectionException>(() => new StubNMSConnectionFactory(new Uri("unserved://host"), new object[0]));
            Assert.Throws<NMSConnectionException>(() => new StubNMSConnectionFactory("unserved://host", new object[0]));
        }

        [Fact]
        public void NMSConnectionFactory_CreatesTheProviderFactoryNamedInTheSchemeConfig()
        {
            // The factory looks for nmsprovider-<scheme>.config. The file name is written in lower
            // case, while the URI below uses "FakeProvider".
            string config = Path.Combine(AppContext.BaseDirectory, "nmsprovider-fakeprovider.config");
            // The config names the provider's assembly and factory class, both taken from
            // ProviderFactory, so the lookup finds it.
            File.WriteAllText(config, "<provider assembly=\"" + typeof(ProviderFactory).Assembly.GetName().Name + "\" classFactory=\"" + typeof(ProviderFactory).FullName + "\" />");
            try
            {
                new StubNMSConnectionFactory("FakeProvider://broker:61616", new object[] { "client-1" });
                // Uri normalizes schemes to lower case, so the URI reaches the provider with a
                // lower-case scheme, followed by the extra argument.
                Assert.Equal(new object[] { new Uri("fakeprovider://broker:61616"), "client-1" }, ProviderFactory.Made);
            }
            finally
            {
                // Deleting the config keeps the scheme unserved for any later test.
                File.Delete(config);
            }
        }

        [Fact]
        public void SessionUtil_ReadsTheDestinationPrefixesAndDeletesThroughTheSession()
        {
            StubITemporaryQueue temporaryQueue = new StubITemporaryQueue();
            StubITemporaryTopic temporaryTopic = new StubITemporaryTopic();
            List<IDestination> deleted = new List<IDestination>();
            StubISession session = new StubISession
            {
                GetQueueString = name => new StubIQueue { QueueNameGet = () => name },
                GetTopicString = name => new StubITopic { TopicNameGet = () => name },
                CreateTemporaryQueue = () => temporaryQueue,
                CreateTemporaryTopic = () => temporaryTopic,
                DeleteDestinationIDestination = deleted.Add
            };
            // Prefixes are matched without regard to case and then stripped; a name without one is
            // a queue unless a DestinationType asks otherwise.
            Assert.Equal("a", ((IQueue)SessionUtil.GetDestination(session, "queue://a")).QueueName);
            Assert.Equal("b", ((ITopic)SessionUtil.GetDestination(session, "TOPIC://b")).TopicName);
            Assert.Equal("c", ((IQueue)SessionUtil.GetDestination(session, "c")).QueueName);
            Assert.Equal("d", ((ITopic)SessionUtil.GetDestination(session, "d", DestinationType.Topic)).TopicName);
            Assert.Equal("queue://e", SessionUtil.GetTopic(session, "topic://queue://e").TopicName);
            Assert.Same(temporaryQueue, SessionUtil.GetDestination(session, "temp-queue://x", DestinationType.Topic));
            Assert.Same(temporaryTopic, SessionUtil.GetDestination(session, "temp-topic://y"));

            // Both helpers resolve the name through the session's GetTopic or GetQueue and pass
            // the result to DeleteDestination; a bare name is taken as a queue.
            SessionUtil.DeleteTopic(session, "t");
            SessionUtil.DeleteDestination(session, "q");
            Assert.Equal("t", ((ITopic)deleted[0]).TopicName);
            Assert.Equal("q", ((IQueue)deleted[1]).QueueName);
        }
    }
}
