// GetObjectData and SerializationInfo are obsolete on .NET 10, yet they are what Bind(ISerializable) detours.
#pragma warning disable SYSLIB0050, SYSLIB0051
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Apache.NMS.Policies;
using Apache.NMS.Policies.Fakes;
using Apache.NMS.Util;
using Apache.NMS.Util.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Xunit;

namespace Apache.NMS.Fakes.Tests
{
    /// <summary>
    /// Each test sets Fakes shims inside a ShimContext, checks that the detoured NMS members answer
    /// from the delegates, and then checks after the context is disposed that the real code answers
    /// again. Tests run one at a time because the shims and the behavior settings act on the whole
    /// process.
    /// </summary>
    public class ShimTests
    {
        /// <summary>Adds the key "bound" to each GetObjectData it is asked for, and records that key once per call.</summary>
        private sealed class SerializableTarget : ISerializable
        {
            /// <summary>
            /// Gets one entry for each GetObjectData call forwarded to this target, so its count
            /// shows how many bound exceptions reached it.
            /// </summary>
            public readonly List<string> Keys = new List<string>();

            public void GetObjectData(SerializationInfo info, StreamingContext context)
            {
                info.AddValue("bound", true);
                Keys.Add("bound");
            }
        }

        /// <summary>
        /// Fills a new SerializationInfo for the exception's runtime type. A bound exception's
        /// forwarded call leaves a "bound" entry in it, and an unbound one leaves none, so
        /// GetBoolean("bound") throws SerializationException for an unbound exception.
        /// </summary>
        private static SerializationInfo DataOf(Exception exception)
        {
            var info = new SerializationInfo(exception.GetType(), new FormatterConverter());
            exception.GetObjectData(info, new StreamingContext());
            return info;
        }

        /// <summary>
        /// Static detours replace a method for every caller while the context is open; the same
        /// calls made after disposal must give the real results.
        /// </summary>
        [Fact]
        public void StaticDetoursAnswerInsideTheContextOnly()
        {
            var session = new StubISession();
            var queue = new StubIQueue();
            var wrapped = new NMSException("wrapped");
            // Both stub messages give an empty PrimitiveMap for Properties; only from has an
            // NMSType.
            var from = new StubIMessage { NMSTypeGet = () => "from", PropertiesGet = () => new PrimitiveMap() };
            var to = new StubIMessage { PropertiesGet = () => new PrimitiveMap() };
            string copiedType = null;
            // Records what is written to to's NMSType, so copiedType shows which copy ran:
            // "shimmed" from the detour, "from" from the real method.
            to.NMSTypeSetString = type => copiedType = type;
            using (ShimContext.Create())
            {
                // Returns the year instead of a millisecond count, so the UTC epoch gives 1970
                // here while the real conversion gives 0.
                ShimDateUtils.ToJavaTimeDateTime = date => date.Year;
                ShimNMSConvert.ToAcknowledgementModeString = text => AcknowledgementMode.Transactional;
                ShimNMSExceptionSupport.CreateStringException = (message, cause) => wrapped;
                // Answers queue only for "orders" and null for any other name, without calling the
                // session.
                ShimSessionUtil.GetDestinationISessionString = (s, name) => name == "orders" ? queue : null;
                ShimMessageTransformation.CopyNMSMessagePropertiesIMessageIMessage = (a, b) => copiedType = "shimmed";

                Assert.Equal(1970, DateUtils.ToJavaTime(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)));
                // The real parse maps "ClientAcknowledge" to ClientAcknowledge, so getting
                // Transactional proves the detour answered.
                Assert.Equal(AcknowledgementMode.Transactional, NMSConvert.ToAcknowledgementMode("ClientAcknowledge"));
                Assert.Same(wrapped, NMSExceptionSupport.Create("m", new Exception()));
                Assert.Same(queue, SessionUtil.GetDestination(session, "orders"));
                // The detour overwrites copiedType with "shimmed", so the real copy did not run.
                MessageTransformation.CopyNMSMessageProperties(from, to);
                Assert.Equal("shimmed", copiedType);
            }

            // With the detours gone, the UTC epoch converts to 0 milliseconds.
            Assert.Equal(0, DateUtils.ToJavaTimeUtc(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)));
            Assert.Equal(AcknowledgementMode.ClientAcknowledge, NMSConvert.ToAcknowledgementMode("ClientAcknowledge"));
            Assert.Equal("m", NMSExceptionSupport.Create("m", new Exception()).Message);
            // After disposal, GetDestination takes the real path, and the stub session has to
            // supply GetQueue; getting queue back shows that the real method reached it for
            // "orders".
            session.GetQueueString = name => queue;
            Assert.Same(queue, SessionUtil.GetDestination(session, "orders"));
            MessageTransformation.CopyNMSMessageProperties(from, to);
            Assert.Equal("from", copiedType);
        }

        /// <summary>
        /// An instance shim built around an object detours members of that object alone, and only
        /// until the context is disposed.
        /// </summary>
        [Fact]
        public void InstanceDetoursAnswerForTheirOwnInstanceOnly()
        {
            // Both policies start with the same delay, so any difference between them comes from
            // the shim.
            var policy = new RedeliveryPolicy { InitialRedeliveryDelay = 10 };
            var other = new RedeliveryPolicy { InitialRedeliveryDelay = 10 };
            var clone = new RedeliveryPolicy();
            // Starts at 2. The real countDown after the context takes it to 1, which shows the
            // countDown shimmed inside the context never touched the count.
            var latch = new CountDownLatch(2);
            int countedDown = 0;
            // CallBase makes the stub run the class's own members, which lets the instance shim on
            // this object answer them.
            var transformation = new StubMessageTransformation { CallBase = true };
            var message = new StubIMessage();
            var made = new StubIMessage();
            IMessage copiedFrom = null;
            using (ShimContext.Create())
            {
                // The shim object is not kept; its delegates stay attached to policy until the
                // context is disposed.
                new ShimRedeliveryPolicy(policy)
                {
                    // The setter writes to countedDown, and the delay is the counter times 7, so
                    // RedeliveryDelay(3) gives 21.
                    InitialRedeliveryDelayGet = () => 99,
                    MaximumRedeliveriesSetInt32 = value => countedDown = value,
                    RedeliveryDelayInt32 = counter => counter * 7,
                    Clone = () => clone,
                };
                // countDown only increments countedDown, so the latch's own count stays 2.
                new ShimCountDownLatch(latch) { countDown = () => countedDown++, RemainingGet = () => -1 };
                var shimTransformation = new ShimMessageTransformation(transformation) { CopyPropertiesIMessageIMessage = (a, b) => copiedFrom = a };
                // A generic member is detoured through a method call for one type argument, here
                // TransformMessage<IMessage>.
                shimTransformation.TransformMessageOf1IMessage<IMessage>(m => made);

                Assert.Equal(99, policy.InitialRedeliveryDelay);
                policy.MaximumRedeliveries = 4;
                Assert.Equal(4, countedDown);
                Assert.Equal(21, policy.RedeliveryDelay(3));
                Assert.Same(clone, policy.Clone());
                latch.countDown();
                Assert.Equal(-1, latch.Remaining);
                // Reaches the shimmed CopyProperties, which records the source message instead of
                // copying.
                transformation.CopyProperties(message, made);
                Assert.Same(message, copiedFrom);
                Assert.Same(made, transformation.TransformMessage<IMessage>(message));

                // The unshimmed policy gives its real values for the delay and the clone.
                Assert.Equal(10, other.InitialRedeliveryDelay);
                Assert.Equal(10, other.RedeliveryDelay(3));
                Assert.NotSame(clone, other.Clone());
                // A latch created inside the context is not shimmed; its real countDown takes 1 to
                // 0.
                var otherLatch = new CountDownLatch(1);
                otherLatch.countDown();
                Assert.Equal(0, otherLatch.Remaining);
            }

            Assert.Equal(10, policy.InitialRedeliveryDelay);
            latch.countDown();
            Assert.Equal(1, latch.Remaining);
        }

        /// <summary>
        /// An AllInstances delegate answers for any instance that has no delegate of its own and
        /// gets that instance as its first argument.
        /// </summary>
        [Fact]
        public void AllInstancesDetoursAnswerForEveryInstanceButOneWithItsOwn()
        {
            var policy = new RedeliveryPolicy();
            var own = new RedeliveryPolicy();
            var made = new StubIMessage();
            using (ShimContext.Create())
            {
                // Uses the instance argument to answer counter for policy and -counter for any
                // other instance, so 3 gives 3 or -3.
                ShimRedeliveryPolicy.AllInstances.RedeliveryDelayInt32 = (p, counter) => p == policy ? counter : -counter;
                ShimRedeliveryPolicy.AllInstances.UseExponentialBackOffGet = p => true;
                // An instance delegate on own takes precedence over the AllInstances one, so own
                // answers 1000.
                new ShimRedeliveryPolicy(own) { RedeliveryDelayInt32 = counter => 1000 };
                ShimCountDownLatch.AllInstances.AsyncWaitHandleGet = l => null;
                // Answers true only for a zero timeout.
                ShimCountDownLatch.AllInstances.awaitTimeSpan = (l, timeout) => timeout == TimeSpan.Zero;
                ShimMessageTransformation.AllInstances.TransformMessageOf1IMessage<IMessage>((t, m) => made);
                // Throws for every instance, so the CallBase stub below must reach this delegate.
                ShimMessageTransformation.AllInstances.CopyPropertiesIMessageIMessage = (t, a, b) => throw new InvalidOperationException();

                Assert.Equal(3, policy.RedeliveryDelay(3));
                Assert.Equal(-3, new RedeliveryPolicy().RedeliveryDelay(3));
                Assert.Equal(1000, own.RedeliveryDelay(3));
                Assert.True(new RedeliveryPolicy().UseExponentialBackOff);
                var latch = new CountDownLatch(5);
                Assert.Null(latch.AsyncWaitHandle);
                Assert.True(latch.await(TimeSpan.Zero));
                // A stub created inside the context still gets the AllInstances answer for the
                // generic member.
                Assert.Same(made, new StubMessageTransformation().TransformMessage<IMessage>(new StubIMessage()));
                Assert.Throws<InvalidOperationException>(() => new StubMessageTransformation { CallBase = true }.CopyProperties(made, made));
            }

            // Back to the real delay, which is 1000 for a default policy at counter 3.
            Assert.Equal(1000, policy.RedeliveryDelay(3));
            // The real await with a zero timeout on a count of 5 returns false.
            Assert.False(new CountDownLatch(5).await(TimeSpan.Zero));
        }

        /// <summary>
        /// A constructor detour gets the object under construction first, then the constructor's
        /// arguments, and runs in place of the real constructor body.
        /// </summary>
        [Fact]
        public void ConstructorDetoursSeeTheNewExceptionAndItsArguments()
        {
            var seen = new List<object>();
            using (ShimContext.Create())
            {
                ShimIllegalStateException.Constructor = e => seen.Add(e);
                ShimInvalidClientIDException.ConstructorString = (e, message) => seen.Add(message);
                ShimInvalidDestinationException.ConstructorStringException = (e, message, inner) => seen.Add(inner.Message);
                ShimInvalidSelectorException.ConstructorStringString = (e, message, code) => seen.Add(code);
                ShimMessageEOFException.ConstructorStringStringException = (e, message, code, inner) => seen.Add(message + code + inner.Message);
                // Reads the entry that the test adds to info before calling the constructor.
                ShimMessageFormatException.ConstructorSerializationInfoStreamingContext = (e, info, context) => seen.Add(info.GetString("k"));
                ShimMessageNotReadableException.ConstructorString = (e, message) => seen.Add(e.GetType().Name + message);
                ShimMessageNotWriteableException.ConstructorString = (e, message) => seen.Add(e.GetType().Name + message);
                ShimNMSConnectionException.ConstructorStringString = (e, message, code) => seen.Add(message + code);
                ShimTransactionRolledBackException.ConstructorString = (e, message) => seen.Add(e.GetType().Name + message);
                ShimCountDownLatch.ConstructorInt32 = (latch, count) => seen.Add(count);

                var illegalState = new IllegalStateException();
                new InvalidClientIDException("client");
                new InvalidDestinationException("m", new Exception("inner"));
                var selectorException = new InvalidSelectorException("m", "code");
                new MessageEOFException("a", "b", new Exception("c"));
                var info = new SerializationInfo(typeof(MessageFormatException), new FormatterConverter());
                info.AddValue("k", "from info");
                // The serialization constructor is not public, so it is found and invoked through
                // reflection with info and a default StreamingContext.
                typeof(MessageFormatException).GetConstructor(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, new[] { typeof(SerializationInfo), typeof(StreamingContext) }).Invoke(new object[] { info, new StreamingContext() });
                new MessageNotReadableException("!");
                new MessageNotWriteableException("!");
                new NMSConnectionException("m", "c");
                new TransactionRolledBackException("!");
                var latch = new CountDownLatch(3);

                // The entries follow the order of construction. For example, "abc" is message "a",
                // code "b" and inner message "c", and the type names show that the first argument
                // is the new object.
                Assert.Equal(new object[] { illegalState, "client", "inner", "code", "abc", "from info", "MessageNotReadableException!", "MessageNotWriteableException!", "mc", "TransactionRolledBackException!", 3 }, seen);
                // The real constructors did not run.
                Assert.Null(selectorException.ErrorCode);
                // The real constructor would have set the count to 3; with its body replaced, the
                // count stays 0.
                Assert.Equal(0, latch.Remaining);
            }

            // After disposal, the real constructors set the code and the count.
            Assert.Equal("code", new InvalidSelectorException("m", "code").ErrorCode);
            Assert.Equal(3, new CountDownLatch(3).Remaining);
        }

        /// <summary>
        /// Bind forwards the members of an interface for one shimmed instance to another object
        /// that implements it.
        /// </summary>
        [Fact]
        public void BindRunsTheInterfaceMembersOfOneInstanceOnTheTarget()
        {
            // One exception of each type, all with message "m".
            var exceptions = new Exception[]
            {
                new IllegalStateException("m"), new InvalidClientIDException("m"), new InvalidDestinationException("m"), new InvalidSelectorException("m"),
                new MessageEOFException("m"), new MessageFormatException("m"), new MessageNotReadableException("m"), new MessageNotWriteableException("m"),
                new NMSConnectionException("m"), new TransactionRolledBackException("m"),
            };
            var target = new SerializableTarget();
            var policy = new RedeliveryPolicy();
            using (ShimContext.Create())
            {
                // Sends this exception's GetObjectData to target, so serializing it adds "bound".
                new ShimIllegalStateException((IllegalStateException)exceptions[0]).Bind(target);
                new ShimInvalidClientIDException((InvalidClientIDException)exceptions[1]).Bind(target);
                new ShimInvalidDestinationException((InvalidDestinationException)exceptions[2]).Bind(target);
                new ShimInvalidSelectorException((InvalidSelectorException)exceptions[3]).Bind(target);
                new ShimMessageEOFException((MessageEOFException)exceptions[4]).Bind(target);
                new ShimMessageFormatException((MessageFormatException)exceptions[5]).Bind(target);
                new ShimMessageNotReadableException((MessageNotReadableException)exceptions[6]).Bind(target);
                new ShimMessageNotWriteableException((MessageNotWriteableException)exceptions[7]).Bind(target);
                new ShimNMSConnectionException((NMSConnectionException)exceptions[8]).Bind(target);
                new ShimTransactionRolledBackException((TransactionRolledBackException)exceptions[9]).Bind(target);
                // The policy's IRedeliveryPolicy members now run on the stub: RedeliveryDelay(3)
                // gives 3 + 1 = 4, and InitialRedeliveryDelay gives 5.
                new ShimRedeliveryPolicy(policy).Bind(new StubIRedeliveryPolicy { RedeliveryDelayInt32 = counter => counter + 1, InitialRedeliveryDelayGet = () => 5 });

                foreach (Exception exception in exceptions)
                {
                    Assert.True(DataOf(exception).GetBoolean("bound"));
                }
                // The loop serialized ten bound exceptions, so target got ten calls.
                Assert.Equal(10, target.Keys.Count);
                Assert.Equal(4, policy.RedeliveryDelay(3));
                Assert.Equal(5, policy.InitialRedeliveryDelay);
                // An unbound policy keeps the real default of 1000.
                Assert.Equal(1000, new RedeliveryPolicy().InitialRedeliveryDelay);
                // A new exception of a bound type is not bound, so its data has no "bound" entry.
                Assert.Throws<SerializationException>(() => DataOf(new NMSConnectionException("other")).GetBoolean("bound"));
            }

            // Disposing the context removes the binding from the first exception.
            Assert.Throws<SerializationException>(() => DataOf(exceptions[0]).GetBoolean("bound"));
        }

        /// <summary>
        /// A behavior set on a shim type decides what its members and constructors do when they
        /// have no delegate, while members that have delegates keep answering from them.
        /// </summary>
        [Fact]
        public void BehaviorDecidesWhatMembersWithoutADelegateDo()
        {
            var latch = new CountDownLatch(2);
            using (ShimContext.Create())
            {
                // From here on, CountDownLatch members without a delegate throw
                // NotImplementedException.
                ShimCountDownLatch.BehaveAsNotImplemented();
                new ShimCountDownLatch(latch) { RemainingGet = () => 7 };
                ShimMessageEOFException.BehaveAsNotImplemented();

                Assert.Equal(7, latch.Remaining);
                Assert.Throws<NotImplementedException>(() => latch.countDown());
                // The behavior also covers constructors, so creating the exception throws.
                Assert.Throws<NotImplementedException>(() => new MessageEOFException("m"));

                // From here on, members without a delegate run the real code. countDown takes the
                // real count from 2 to 1, as the check after the context shows, while Remaining
                // still answers 7 from its delegate.
                ShimCountDownLatch.BehaveAsCurrent();
                latch.countDown();
                Assert.True(latch.await(TimeSpan.Zero) == false);
                Assert.Equal(7, latch.Remaining);
            }

            Assert.Equal(1, latch.Remaining);
            // The exception's behavior ends with the context, so its real constructor runs again.
            Assert.Equal("m", new MessageEOFException("m").Message);
        }

        /// <summary>
        /// Setting a static detour, creating an instance shim and changing a behavior all throw
        /// InvalidOperationException when no context is open, while the real code still runs: 1000
        /// ms is one second past the epoch.
        /// </summary>
        [Fact]
        public void ShimsNeedAnOpenContext()
        {
            Assert.Throws<InvalidOperationException>(() => ShimDateUtils.ToDateTimeInt64 = javaTime => DateTime.MinValue);
            Assert.Throws<InvalidOperationException>(() => new ShimRedeliveryPolicy());
            Assert.Throws<InvalidOperationException>(() => ShimCountDownLatch.BehaveAsNotImplemented());
            Assert.Equal(new DateTime(1970, 1, 1, 0, 0, 1, DateTimeKind.Utc), DateUtils.ToDateTimeUtc(1000));
        }
    }
}
