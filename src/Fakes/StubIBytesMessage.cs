/*
 * Provides a test double for Apache.NMS.IBytesMessage built on the Microsoft Fakes stub runtime. A
 * test assigns the public delegate fields, and each explicitly implemented interface member routes
 * its call through them. Every interface member first reports the call to the instance observer,
 * if one is attached, with its arguments boxed into an object array and a delegate that points
 * back at the member. It then invokes the matching field, or, when that field is null, hands the
 * call to the stub's instance behavior under the member's full name. Each settable property lazily
 * attaches a shared getter/setter pair taken from the instance behavior, but only while both of
 * that property's fields are still null, so delegates assigned by the test take precedence.
 */
using System;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace Apache.NMS.Fakes
{
    /// <summary>Stub type of Apache.NMS.IBytesMessage</summary>
    [DebuggerDisplay("Stub of IBytesMessage")]
    [DebuggerNonUserCode]
    [StubClass(typeof (IBytesMessage))]
    public class StubIBytesMessage : StubBase<IBytesMessage>, IBytesMessage, IMessage
    {
        /// <summary>Sets the stub of IMessage.Acknowledge()</summary>
        public FakesDelegates.Action Acknowledge;

        /// <summary>Sets the stub of IBytesMessage.get_BodyLength()</summary>
        public FakesDelegates.Func<long> BodyLengthGet;

        /// <summary>Sets the stub of IMessage.ClearBody()</summary>
        public FakesDelegates.Action ClearBody;

        /// <summary>Sets the stub of IMessage.ClearProperties()</summary>
        public FakesDelegates.Action ClearProperties;

        /// <summary>Sets the stub of IBytesMessage.get_Content()</summary>
        public FakesDelegates.Func<byte[]> ContentGet;

        /// <summary>Sets the stub of IBytesMessage.set_Content(System.Byte[] value)</summary>
        public FakesDelegates.Action<byte[]> ContentSetByteArray;

        /// <summary>Sets the stub of IMessage.get_NMSCorrelationID()</summary>
        public FakesDelegates.Func<string> NMSCorrelationIDGet;

        /// <summary>Sets the stub of IMessage.set_NMSCorrelationID(System.String value)</summary>
        public FakesDelegates.Action<string> NMSCorrelationIDSetString;

        /// <summary>Sets the stub of IMessage.get_NMSDeliveryMode()</summary>
        public FakesDelegates.Func<MsgDeliveryMode> NMSDeliveryModeGet;

        /// <summary>Sets the stub of IMessage.set_NMSDeliveryMode(Apache.NMS.MsgDeliveryMode value)</summary>
        public FakesDelegates.Action<MsgDeliveryMode> NMSDeliveryModeSetMsgDeliveryMode;

        /// <summary>Sets the stub of IMessage.get_NMSDestination()</summary>
        public FakesDelegates.Func<IDestination> NMSDestinationGet;

        /// <summary>Sets the stub of IMessage.set_NMSDestination(Apache.NMS.IDestination value)</summary>
        public FakesDelegates.Action<IDestination> NMSDestinationSetIDestination;

        /// <summary>Sets the stub of IMessage.get_NMSMessageId()</summary>
        public FakesDelegates.Func<string> NMSMessageIdGet;

        /// <summary>Sets the stub of IMessage.set_NMSMessageId(System.String value)</summary>
        public FakesDelegates.Action<string> NMSMessageIdSetString;

        /// <summary>Sets the stub of IMessage.get_NMSPriority()</summary>
        public FakesDelegates.Func<MsgPriority> NMSPriorityGet;

        /// <summary>Sets the stub of IMessage.set_NMSPriority(Apache.NMS.MsgPriority value)</summary>
        public FakesDelegates.Action<MsgPriority> NMSPrioritySetMsgPriority;

        /// <summary>Sets the stub of IMessage.get_NMSRedelivered()</summary>
        public FakesDelegates.Func<bool> NMSRedeliveredGet;

        /// <summary>Sets the stub of IMessage.set_NMSRedelivered(System.Boolean value)</summary>
        public FakesDelegates.Action<bool> NMSRedeliveredSetBoolean;

        /// <summary>Sets the stub of IMessage.get_NMSReplyTo()</summary>
        public FakesDelegates.Func<IDestination> NMSReplyToGet;

        /// <summary>Sets the stub of IMessage.set_NMSReplyTo(Apache.NMS.IDestination value)</summary>
        public FakesDelegates.Action<IDestination> NMSReplyToSetIDestination;

        /// <summary>Sets the stub of IMessage.get_NMSTimeToLive()</summary>
        public FakesDelegates.Func<TimeSpan> NMSTimeToLiveGet;

        /// <summary>Sets the stub of IMessage.set_NMSTimeToLive(System.TimeSpan value)</summary>
        public FakesDelegates.Action<TimeSpan> NMSTimeToLiveSetTimeSpan;

        /// <summary>Sets the stub of IMessage.get_NMSTimestamp()</summary>
        public FakesDelegates.Func<DateTime> NMSTimestampGet;

        /// <summary>Sets the stub of IMessage.set_NMSTimestamp(System.DateTime value)</summary>
        public FakesDelegates.Action<DateTime> NMSTimestampSetDateTime;

        /// <summary>Sets the stub of IMessage.get_NMSType()</summary>
        public FakesDelegates.Func<string> NMSTypeGet;

        /// <summary>Sets the stub of IMessage.set_NMSType(System.String value)</summary>
        public FakesDelegates.Action<string> NMSTypeSetString;

        /// <summary>Sets the stub of IMessage.get_Properties()</summary>
        public FakesDelegates.Func<IPrimitiveMap> PropertiesGet;

        /// <summary>Sets the stub of IBytesMessage.ReadBoolean()</summary>
        public FakesDelegates.Func<bool> ReadBoolean;

        /// <summary>Sets the stub of IBytesMessage.ReadByte()</summary>
        public FakesDelegates.Func<byte> ReadByte;

        /// <summary>Sets the stub of IBytesMessage.ReadBytes(System.Byte[] value)</summary>
        public FakesDelegates.Func<byte[], int> ReadBytesByteArray;

        /// <summary>Sets the stub of IBytesMessage.ReadBytes(System.Byte[] value, System.Int32 length)</summary>
        public FakesDelegates.Func<byte[], int, int> ReadBytesByteArrayInt32;

        /// <summary>Sets the stub of IBytesMessage.ReadChar()</summary>
        public FakesDelegates.Func<char> ReadChar;

        /// <summary>Sets the stub of IBytesMessage.ReadDouble()</summary>
        public FakesDelegates.Func<double> ReadDouble;

        /// <summary>Sets the stub of IBytesMessage.ReadInt16()</summary>
        public FakesDelegates.Func<short> ReadInt16;

        /// <summary>Sets the stub of IBytesMessage.ReadInt32()</summary>
        public FakesDelegates.Func<int> ReadInt32;

        /// <summary>Sets the stub of IBytesMessage.ReadInt64()</summary>
        public FakesDelegates.Func<long> ReadInt64;

        /// <summary>Sets the stub of IBytesMessage.ReadSingle()</summary>
        public FakesDelegates.Func<float> ReadSingle;

        /// <summary>Sets the stub of IBytesMessage.ReadString()</summary>
        public FakesDelegates.Func<string> ReadString;

        /// <summary>Sets the stub of IBytesMessage.Reset()</summary>
        public FakesDelegates.Action Reset;

        /// <summary>Sets the stub of IBytesMessage.WriteBoolean(System.Boolean value)</summary>
        public FakesDelegates.Action<bool> WriteBooleanBoolean;

        /// <summary>Sets the stub of IBytesMessage.WriteByte(System.Byte value)</summary>
        public FakesDelegates.Action<byte> WriteByteByte;

        /// <summary>Sets the stub of IBytesMessage.WriteBytes(System.Byte[] value)</summary>
        public FakesDelegates.Action<byte[]> WriteBytesByteArray;

        /// <summary>Sets the stub of IBytesMessage.WriteBytes(System.Byte[] value, System.Int32 offset, System.Int32 length)</summary>
        public FakesDelegates.Action<byte[], int, int> WriteBytesByteArrayInt32Int32;

        /// <summary>Sets the stub of IBytesMessage.WriteChar(System.Char value)</summary>
        public FakesDelegates.Action<char> WriteCharChar;

        /// <summary>Sets the stub of IBytesMessage.WriteDouble(System.Double value)</summary>
        public FakesDelegates.Action<double> WriteDoubleDouble;

        /// <summary>Sets the stub of IBytesMessage.WriteInt16(System.Int16 value)</summary>
        public FakesDelegates.Action<short> WriteInt16Int16;

        /// <summary>Sets the stub of IBytesMessage.WriteInt32(System.Int32 value)</summary>
        public FakesDelegates.Action<int> WriteInt32Int32;

        /// <summary>Sets the stub of IBytesMessage.WriteInt64(System.Int64 value)</summary>
        public FakesDelegates.Action<long> WriteInt64Int64;

        /// <summary>Sets the stub of IBytesMessage.WriteObject(System.Object value)</summary>
        public FakesDelegates.Action<object> WriteObjectObject;

        /// <summary>Sets the stub of IBytesMessage.WriteSingle(System.Single value)</summary>
        public FakesDelegates.Action<float> WriteSingleSingle;

        /// <summary>Sets the stub of IBytesMessage.WriteString(System.String value)</summary>
        public FakesDelegates.Action<string> WriteStringString;

        /// <summary>Initializes a new instance of the <see cref="StubIBytesMessage" /> class.</summary>
        public StubIBytesMessage()
        {
        }

        /// <summary>Sets the stub of IBytesMessage.ReadBoolean()</summary>
        bool IBytesMessage.ReadBoolean()
        {
            // InstanceObserver is read through the IStubObservable cast on every call. When no
            // observer is attached, the whole notification block is skipped, and neither the
            // argument array nor the hook delegate is allocated.
            var observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                // A parameterless member still passes an empty array rather than null, so the
                // observer gets an argument list whose length matches the signature, here zero.
                var inParameters = new object[]
                {
                };
                // The cast to IBytesMessage makes this name refer to the explicitly implemented
                // interface method. Written bare, ReadBoolean would resolve to the public delegate
                // field of the same name, and the observer would get the test's delegate instead
                // of a reference to this member.
                FakesDelegates.Func<bool> hookDelegate =
                    new FakesDelegates.Func<bool>(((IBytesMessage) this).ReadBoolean);
                // typeof(IBytesMessage) tells the observer which interface the call belongs to;
                // the IMessage members further down pass typeof(IMessage) instead.
                observer.Enter(typeof (IBytesMessage), hookDelegate, inParameters);
            }
            // Copying the field into a local means the null test and the call use the same
            // delegate, so reassigning ReadBoolean on another thread between the two steps cannot
            // turn into a call on null.
            var behaviorDelegate = ReadBoolean;
            if (behaviorDelegate != null)
                return behaviorDelegate();
            // With no delegate assigned, the result comes from the instance behavior, keyed by
            // this stub, the return type bool and the member's full name. What that yields depends
            // on the behavior configured for this stub.
            return
                ((IStub) this).InstanceBehavior
                .Result<StubIBytesMessage, bool>(this,
                    "Apache.NMS.IBytesMessage.ReadBoolean");
        }

        /// <summary>Sets the stub of IBytesMessage.ReadByte()</summary>
        byte IBytesMessage.ReadByte()
        {
            // This follows the same three stages as ReadBoolean: notify the observer, prefer the
            // ReadByte field, otherwise defer to the instance behavior. The observer is notified
            // before the delegate runs, so it has already seen the call even when the delegate
            // throws.
            var observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                var inParameters = new object[]
                {
                };
                // The hook is bound to the interface method itself, so an observer that invokes it
                // re-enters this member, which sends a fresh notification of its own.
                FakesDelegates.Func<byte> hookDelegate =
                    new FakesDelegates.Func<byte>(((IBytesMessage) this).ReadByte);
                observer.Enter(typeof (IBytesMessage), hookDelegate, inParameters);
            }
            // A byte result cannot be null, so the assigned delegate fully decides the value; for
            // example () => 0x7F makes every ReadByte call return 127.
            var behaviorDelegate = ReadByte;
            if (behaviorDelegate != null)
                return behaviorDelegate();
            // The fallback name is the bare method name with its namespace-qualified interface; it
            // carries no parameter list.
            return
                ((IStub) this).InstanceBehavior
                .Result<StubIBytesMessage, byte>(this,
                    "Apache.NMS.IBytesMessage.ReadByte");
        }

        /// <summary>Sets the stub of IBytesMessage.ReadBytes(System.Byte[] value)</summary>
        int IBytesMessage.ReadBytes(byte[] value)
        {
            // The array argument is a reference, so a delegate can fill the caller's buffer in
            // place. For example, buf => { buf[0] = 1; buf[1] = 2; return 2; } leaves those two
            // bytes in the caller's array and returns 2.
            var observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                // The array stored here is the caller's own instance, not a copy, so anything that
                // keeps inParameters sees any bytes the delegate writes afterwards.
                var inParameters = new object[]
                {
                    value
                };
                // The delegate type Func<byte[], int> picks the one-argument ReadBytes overload
                // out of the two; its signature decides which interface method the method group
                // binds to.
                FakesDelegates.Func<byte[], int> hookDelegate =
                    new FakesDelegates.Func<byte[], int>(((IBytesMessage) this).ReadBytes);
                observer.Enter(typeof (IBytesMessage), hookDelegate, inParameters);
            }
            // Only this one-argument overload consults ReadBytesByteArray. A test that sets only
            // ReadBytesByteArrayInt32 leaves this overload on the fallback path.
            var behaviorDelegate = ReadBytesByteArray;
            if (behaviorDelegate != null)
                return behaviorDelegate(value);
            // Both ReadBytes overloads pass the same member name here, so the instance behavior
            // cannot tell them apart by name; only the stub type and the return type go with it.
            return
                ((IStub) this).InstanceBehavior
                .Result<StubIBytesMessage, int>(this,
                    "Apache.NMS.IBytesMessage.ReadBytes");
        }

        /// <summary>Sets the stub of IBytesMessage.ReadBytes(System.Byte[] value, System.Int32 length)</summary>
        int IBytesMessage.ReadBytes(byte[] value, int length)
        {
            // The two-argument ReadBytes mirrors the one-argument version, with the length added
            // to both the notification and the delegate call.
            var observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                // Arguments are stored in signature order, value then length. The int is boxed at
                // this point, so the array keeps the length as it was on entry.
                var inParameters = new object[]
                {
                    value,
                    length
                };
                // The three-type-argument delegate selects the overload that takes an array and a
                // length.
                FakesDelegates.Func<byte[], int, int> hookDelegate =
                    new FakesDelegates.Func<byte[], int, int>(((IBytesMessage) this).ReadBytes);
                observer.Enter(typeof (IBytesMessage), hookDelegate, inParameters);
            }
            // The length is passed through untouched, with no check against value.Length. A
            // delegate called with (new byte[4], 10) sees exactly those arguments and decides for
            // itself how to handle them.
            var behaviorDelegate = ReadBytesByteArrayInt32;
            if (behaviorDelegate != null)
                return behaviorDelegate(value, length);
            // This fallback reports the same name as the one-argument overload above.
            return
                ((IStub) this).InstanceBehavior
                .Result<StubIBytesMessage, int>(this,
                    "Apache.NMS.IBytesMessage.ReadBytes");
        }

        /// <summary>Sets the stub of IBytesMessage.ReadChar()</summary>
        char IBytesMessage.ReadChar()
        {
            // Nothing is cached between calls: each ReadChar re-reads the observer and the field,
            // so assigning ReadChar midway through a test changes the result of the very next
            // call.
            var observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                var inParameters = new object[]
                {
                };
                // The hook refers to the interface method, not to the current ReadChar delegate,
                // so replacing the field later does not change what the observer was given for
                // earlier calls.
                FakesDelegates.Func<char> hookDelegate =
                    new FakesDelegates.Func<char>(((IBytesMessage) this).ReadChar);
                observer.Enter(typeof (IBytesMessage), hookDelegate, inParameters);
            }
            // A sequence of reads can be emulated with a delegate that closes over a counter, for
            // example returning 'a', then 'b', then 'c' on three successive calls.
            var behaviorDelegate = ReadChar;
            if (behaviorDelegate != null)
                return behaviorDelegate();
            // The char fallback is resolved by the behavior with char as the requested result
            // type.
            return
                ((IStub) this).InstanceBehavior
                .Result<StubIBytesMessage, char>(this,
                    "Apache.NMS.IBytesMessage.ReadChar");
        }

        /// <summary>Sets the stub of IBytesMessage.ReadDouble()</summary>
        double IBytesMessage.ReadDouble()
        {
            // ReadDouble has the same shape as the other scalar reads; only the delegate type and
            // the result type change.
            var observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                var inParameters = new object[]
                {
                };
                FakesDelegates.Func<double> hookDelegate =
                    new FakesDelegates.Func<double>(((IBytesMessage) this).ReadDouble);
                observer.Enter(typeof (IBytesMessage), hookDelegate, inParameters);
            }
            // Special values pass straight through: a delegate returning double.NaN makes
            // ReadDouble return NaN, because the stub does no conversion or validation.
            var behaviorDelegate = ReadDouble;
            if (behaviorDelegate != null)
                return behaviorDelegate();
            // The generic arguments pass this stub type and double to the behavior, so it is asked
            // for a double specifically.
            return
                ((IStub) this).InstanceBehavior
                .Result<StubIBytesMessage, double>(this,
                    "Apache.NMS.IBytesMessage.ReadDouble");
        }

        /// <summary>Sets the stub of IBytesMessage.ReadInt16()</summary>
        short IBytesMessage.ReadInt16()
        {
            // ReadInt16 repeats the pattern with short as the result type.
            var observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                var inParameters = new object[]
                {
                };
                FakesDelegates.Func<short> hookDelegate =
                    new FakesDelegates.Func<short>(((IBytesMessage) this).ReadInt16);
                observer.Enter(typeof (IBytesMessage), hookDelegate, inParameters);
            }
            // The short the delegate returns flows back unchanged; the stub neither widens nor
            // narrows it.
            var behaviorDelegate = ReadInt16;
            if (behaviorDelegate != null)
                return behaviorDelegate();
            return
                ((IStub) this).InstanceBehavior
                .Result<StubIBytesMessage, short>(this,
                    "Apache.NMS.IBytesMessage.ReadInt16");
        }

        /// <summary>Sets the stub of IBytesMessage.ReadInt32()</summary>
        int IBytesMessage.ReadInt32()
        {
            // ReadInt32 repeats the pattern; its hook delegate is built on a single line but is
            // otherwise the same as in the other reads.
            var observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                var inParameters = new object[]
                {
                };
                FakesDelegates.Func<int> hookDelegate = new FakesDelegates.Func<int>(((IBytesMessage) this).ReadInt32);
                observer.Enter(typeof (IBytesMessage), hookDelegate, inParameters);
            }
            // Because each call invokes the delegate afresh, a delegate such as () => next++
            // yields 0, 1, 2 on three reads when next starts at 0.
            var behaviorDelegate = ReadInt32;
            if (behaviorDelegate != null)
                return behaviorDelegate();
            // Without a delegate the int result is left to the behavior under the name ReadInt32.
            return
                ((IStub) this).InstanceBehavior
                .Result<StubIBytesMessage, int>(this,
                    "Apache.NMS.IBytesMessage.ReadInt32");
        }

        /// <summary>Sets the stub of IBytesMessage.ReadInt64()</summary>
        long IBytesMessage.ReadInt64()
        {
            // ReadInt64 follows the same order: observer, then field, then behavior.
            var observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                var inParameters = new object[]
                {
                };
                FakesDelegates.Func<long> hookDelegate =
                    new FakesDelegates.Func<long>(((IBytesMessage) this).ReadInt64);
                observer.Enter(typeof (IBytesMessage), hookDelegate, inParameters);
            }
            // The field is named after the member alone because the method has no parameters to
            // add to the name.
            var behaviorDelegate = ReadInt64;
            if (behaviorDelegate != null)
                return behaviorDelegate();
            return
                ((IStub) this).InstanceBehavior
                .Result<StubIBytesMessage, long>(this,
                    "Apache.NMS.IBytesMessage.ReadInt64");
        }

        /// <summary>Sets the stub of IBytesMessage.ReadSingle()</summary>
        float IBytesMessage.ReadSingle()
        {
            // ReadSingle repeats the pattern for float results.
            var observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                var inParameters = new object[]
                {
                };
                FakesDelegates.Func<float> hookDelegate =
                    new FakesDelegates.Func<float>(((IBytesMessage) this).ReadSingle);
                observer.Enter(typeof (IBytesMessage), hookDelegate, inParameters);
            }
            // A float delegate result is returned exactly as produced; for example 1.5f comes back
            // as 1.5f.
            var behaviorDelegate = ReadSingle;
            if (behaviorDelegate != null)
                return behaviorDelegate();
            return
                ((IStub) this).InstanceBehavior
                .Result<StubIBytesMessage, float>(this,
                    "Apache.NMS.IBytesMessage.ReadSingle");
        }

        /// <summary>Sets the stub of IBytesMessage.ReadString()</summary>
        string IBytesMessage.ReadString()
        {
            // ReadString follows the same flow, with a reference-typed result.
            var observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                var inParameters = new object[]
                {
                };
                FakesDelegates.Func<string> hookDelegate =
                    new FakesDelegates.Func<string>(((IBytesMessage) this).ReadString);
                observer.Enter(typeof (IBytesMessage), hookDelegate, inParameters);
            }
            // The delegate may return null; the stub returns whatever it gets, so null reaches the
            // caller as null rather than an empty string.
            var behaviorDelegate = ReadString;
            if (behaviorDelegate != null)
                return behaviorDelegate();
            // The string fallback is resolved by the behavior, so its value depends on the
            // configured behavior.
            return
                ((IStub) this).InstanceBehavior
                .Result<StubIBytesMessage, string>(this,
                    "Apache.NMS.IBytesMessage.ReadString");
        }

        /// <summary>Sets the stub of IBytesMessage.Reset()</summary>
        void IBytesMessage.Reset()
        {
            // Void members follow the same flow but end in VoidResult rather than Result, since
            // there is no value to produce.
            var observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                var inParameters = new object[]
                {
                };
                // The parameterless FakesDelegates.Action matches void Reset(). Without the
                // interface cast, the name would resolve to the public Reset field instead.
                FakesDelegates.Action hookDelegate = new FakesDelegates.Action(((IBytesMessage) this).Reset);
                observer.Enter(typeof (IBytesMessage), hookDelegate, inParameters);
            }
            // Either the test delegate runs or the instance behavior does, never both: the else
            // branch is reached only when the field is null.
            var behaviorDelegate = Reset;
            if (behaviorDelegate != null)
                behaviorDelegate();
            else
                ((IStub) this).InstanceBehavior
                .VoidResult<StubIBytesMessage>(this,
                    "Apache.NMS.IBytesMessage.Reset");
        }

        /// <summary>Sets the stub of IBytesMessage.WriteBoolean(System.Boolean value)</summary>
        void IBytesMessage.WriteBoolean(bool value)
        {
            // WriteBoolean is the first of the one-argument void members; each reports its
            // argument, then runs the field or VoidResult.
            var observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                // The bool is boxed into the array, so the observer sees the argument as it was on
                // entry.
                var inParameters = new object[]
                {
                    value
                };
                FakesDelegates.Action<bool> hookDelegate =
                    new FakesDelegates.Action<bool>(((IBytesMessage) this).WriteBoolean);
                observer.Enter(typeof (IBytesMessage), hookDelegate, inParameters);
            }
            // To capture what the code under test writes, assign WriteBooleanBoolean = v =>
            // written.Add(v). Three calls with true, false, true then leave written holding those
            // three values in that order.
            var behaviorDelegate = WriteBooleanBoolean;
            if (behaviorDelegate != null)
                behaviorDelegate(value);
            else
                ((IStub) this).InstanceBehavior
                .VoidResult<StubIBytesMessage>(this,
                    "Apache.NMS.IBytesMessage.WriteBoolean");
        }

        /// <summary>Sets the stub of IBytesMessage.WriteByte(System.Byte value)</summary>
        void IBytesMessage.WriteByte(byte value)
        {
            // WriteByte has the same shape as WriteBoolean, with a byte argument.
            var observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                var inParameters = new object[]
                {
                    value
                };
                FakesDelegates.Action<byte> hookDelegate =
                    new FakesDelegates.Action<byte>(((IBytesMessage) this).WriteByte);
                observer.Enter(typeof (IBytesMessage), hookDelegate, inParameters);
            }
            // The field name adds the parameter type to the member name, which keeps it apart from
            // any other overload that shares the member name.
            var behaviorDelegate = WriteByteByte;
            if (behaviorDelegate != null)
                behaviorDelegate(value);
            else
                ((IStub) this).InstanceBehavior
                .VoidResult<StubIBytesMessage>(this,
                    "Apache.NMS.IBytesMessage.WriteByte");
        }

        /// <summary>Sets the stub of IBytesMessage.WriteBytes(System.Byte[] value)</summary>
        void IBytesMessage.WriteBytes(byte[] value)
        {
            // The one-argument WriteBytes hands the whole array to the observer and the delegate.
            var observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                // The array is stored by reference, so if the code under test reuses and
                // overwrites its buffer after this call, any held copy of inParameters shows the
                // newer bytes.
                var inParameters = new object[]
                {
                    value
                };
                FakesDelegates.Action<byte[]> hookDelegate =
                    new FakesDelegates.Action<byte[]>(((IBytesMessage) this).WriteBytes);
                observer.Enter(typeof (IBytesMessage), hookDelegate, inParameters);
            }
            // A test that needs the bytes as they were at call time must copy them inside its
            // delegate, for example with value.Clone().
            var behaviorDelegate = WriteBytesByteArray;
            if (behaviorDelegate != null)
                behaviorDelegate(value);
            else
                ((IStub) this).InstanceBehavior
                .VoidResult<StubIBytesMessage>(this,
                    "Apache.NMS.IBytesMessage.WriteBytes");
        }

        /// <summary>Sets the stub of IBytesMessage.WriteBytes(System.Byte[] value, System.Int32 offset, System.Int32 length)</summary>
        void IBytesMessage.WriteBytes(byte[] value, int offset, int length)
        {
            // The three-argument WriteBytes is the only member here with more than two parameters;
            // the flow is the same.
            var observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                // The arguments are stored in declared order: array, offset, length. For
                // WriteBytes(buf, 2, 3) the array holds buf and the boxed values 2 and 3.
                var inParameters = new object[]
                {
                    value,
                    offset,
                    length
                };
                // The Action<byte[], int, int> type selects this overload instead of the
                // one-argument WriteBytes.
                FakesDelegates.Action<byte[], int, int> hookDelegate =
                    new FakesDelegates.Action<byte[], int, int>(((IBytesMessage) this).WriteBytes);
                observer.Enter(typeof (IBytesMessage), hookDelegate, inParameters);
            }
            var behaviorDelegate = WriteBytesByteArrayInt32Int32;
            // Offset and length are forwarded as given, and the stub does not slice the array.
            // With offset 2 and length 3, the delegate gets the whole buffer and must read buf[2],
            // buf[3] and buf[4] itself.
            if (behaviorDelegate != null)
                behaviorDelegate(value, offset, length);
            else
                ((IStub) this).InstanceBehavior
                .VoidResult<StubIBytesMessage>(this,
                    "Apache.NMS.IBytesMessage.WriteBytes");
        }

        /// <summary>Sets the stub of IBytesMessage.WriteChar(System.Char value)</summary>
        void IBytesMessage.WriteChar(char value)
        {
            // WriteChar reports and forwards a single char.
            var observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                var inParameters = new object[]
                {
                    value
                };
                FakesDelegates.Action<char> hookDelegate =
                    new FakesDelegates.Action<char>(((IBytesMessage) this).WriteChar);
                observer.Enter(typeof (IBytesMessage), hookDelegate, inParameters);
            }
            // A delegate can build up text from the characters written; for example appending to a
            // StringBuilder after WriteChar('o') and WriteChar('k') leaves "ok".
            var behaviorDelegate = WriteCharChar;
            if (behaviorDelegate != null)
                behaviorDelegate(value);
            else
                ((IStub) this).InstanceBehavior
                .VoidResult<StubIBytesMessage>(this,
                    "Apache.NMS.IBytesMessage.WriteChar");
        }

        /// <summary>Sets the stub of IBytesMessage.WriteDouble(System.Double value)</summary>
        void IBytesMessage.WriteDouble(double value)
        {
            // WriteDouble follows the same single-argument void pattern.
            var observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                var inParameters = new object[]
                {
                    value
                };
                FakesDelegates.Action<double> hookDelegate =
                    new FakesDelegates.Action<double>(((IBytesMessage) this).WriteDouble);
                observer.Enter(typeof (IBytesMessage), hookDelegate, inParameters);
            }
            // The double is passed to the delegate unboxed; only the observer's copy in
            // inParameters is boxed.
            var behaviorDelegate = WriteDoubleDouble;
            if (behaviorDelegate != null)
                behaviorDelegate(value);
            else
                ((IStub) this).InstanceBehavior
                .VoidResult<StubIBytesMessage>(this,
                    "Apache.NMS.IBytesMessage.WriteDouble");
        }

        /// <summary>Sets the stub of IBytesMessage.WriteInt16(System.Int16 value)</summary>
        void IBytesMessage.WriteInt16(short value)
        {
            // WriteInt16 repeats the pattern with a short argument.
            var observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                var inParameters = new object[]
                {
                    value
                };
                FakesDelegates.Action<short> hookDelegate =
                    new FakesDelegates.Action<short>(((IBytesMessage) this).WriteInt16);
                observer.Enter(typeof (IBytesMessage), hookDelegate, inParameters);
            }
            // The delegate receives the exact short written, with no widening to int.
            var behaviorDelegate = WriteInt16Int16;
            if (behaviorDelegate != null)
                behaviorDelegate(value);
            else
                ((IStub) this).InstanceBehavior
                .VoidResult<StubIBytesMessage>(this,
                    "Apache.NMS.IBytesMessage.WriteInt16");
        }

        /// <summary>Sets the stub of IBytesMessage.WriteInt32(System.Int32 value)</summary>
        void IBytesMessage.WriteInt32(int value)
        {
            // WriteInt32 repeats the pattern; its hook line is written on one line but binds the
            // same way.
            var observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                var inParameters = new object[]
                {
                    value
                };
                FakesDelegates.Action<int> hookDelegate = new FakesDelegates.Action<int>(((IBytesMessage) this).WriteInt32);
                observer.Enter(typeof (IBytesMessage), hookDelegate, inParameters);
            }
            // If WriteInt32Int32 stays null, the write produces no stored state; only the
            // behavior's VoidResult runs.
            var behaviorDelegate = WriteInt32Int32;
            if (behaviorDelegate != null)
                behaviorDelegate(value);
            else
                ((IStub) this).InstanceBehavior
                .VoidResult<StubIBytesMessage>(this,
                    "Apache.NMS.IBytesMessage.WriteInt32");
        }

        /// <summary>Sets the stub of IBytesMessage.WriteInt64(System.Int64 value)</summary>
        void IBytesMessage.WriteInt64(long value)
        {
            // WriteInt64 repeats the pattern with a long argument.
            var observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                var inParameters = new object[]
                {
                    value
                };
                FakesDelegates.Action<long> hookDelegate =
                    new FakesDelegates.Action<long>(((IBytesMessage) this).WriteInt64);
                observer.Enter(typeof (IBytesMessage), hookDelegate, inParameters);
            }
            // The long goes to the delegate exactly as given.
            var behaviorDelegate = WriteInt64Int64;
            if (behaviorDelegate != null)
                behaviorDelegate(value);
            else
                ((IStub) this).InstanceBehavior
                .VoidResult<StubIBytesMessage>(this,
                    "Apache.NMS.IBytesMessage.WriteInt64");
        }

        /// <summary>Sets the stub of IBytesMessage.WriteObject(System.Object value)</summary>
        void IBytesMessage.WriteObject(object value)
        {
            // WriteObject accepts any object, including null.
            var observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                // A reference argument is stored as is. A value type passed through the object
                // parameter was already boxed by the caller, so the observer sees that same boxed
                // instance.
                var inParameters = new object[]
                {
                    value
                };
                FakesDelegates.Action<object> hookDelegate =
                    new FakesDelegates.Action<object>(((IBytesMessage) this).WriteObject);
                observer.Enter(typeof (IBytesMessage), hookDelegate, inParameters);
            }
            // The stub applies no type filtering, so a delegate assigned here sees every kind of
            // value the caller writes and must handle the type checks itself.
            var behaviorDelegate = WriteObjectObject;
            if (behaviorDelegate != null)
                behaviorDelegate(value);
            else
                ((IStub) this).InstanceBehavior
                .VoidResult<StubIBytesMessage>(this,
                    "Apache.NMS.IBytesMessage.WriteObject");
        }

        /// <summary>Sets the stub of IBytesMessage.WriteSingle(System.Single value)</summary>
        void IBytesMessage.WriteSingle(float value)
        {
            // WriteSingle repeats the pattern with a float argument.
            var observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                var inParameters = new object[]
                {
                    value
                };
                FakesDelegates.Action<float> hookDelegate =
                    new FakesDelegates.Action<float>(((IBytesMessage) this).WriteSingle);
                observer.Enter(typeof (IBytesMessage), hookDelegate, inParameters);
            }
            // The float is passed to the delegate exactly as given.
            var behaviorDelegate = WriteSingleSingle;
            if (behaviorDelegate != null)
                behaviorDelegate(value);
            else
                ((IStub) this).InstanceBehavior
                .VoidResult<StubIBytesMessage>(this,
                    "Apache.NMS.IBytesMessage.WriteSingle");
        }

        /// <summary>Sets the stub of IBytesMessage.WriteString(System.String value)</summary>
        void IBytesMessage.WriteString(string value)
        {
            // WriteString is the last IBytesMessage method in the class.
            var observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                var inParameters = new object[]
                {
                    value
                };
                FakesDelegates.Action<string> hookDelegate =
                    new FakesDelegates.Action<string>(((IBytesMessage) this).WriteString);
                observer.Enter(typeof (IBytesMessage), hookDelegate, inParameters);
            }
            // A null string is forwarded to the delegate unchanged; the stub does not substitute
            // an empty string.
            var behaviorDelegate = WriteStringString;
            if (behaviorDelegate != null)
                behaviorDelegate(value);
            else
                ((IStub) this).InstanceBehavior
                .VoidResult<StubIBytesMessage>(this,
                    "Apache.NMS.IBytesMessage.WriteString");
        }

        /// <summary>Sets the stub of IMessage.Acknowledge()</summary>
        void IMessage.Acknowledge()
        {
            // From here on the members belong to IMessage, so the notification and the fallback
            // name use IMessage rather than IBytesMessage, even though the stub type passed to the
            // behavior stays StubIBytesMessage.
            var observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                var inParameters = new object[]
                {
                };
                // The cast is to IMessage because Acknowledge is implemented explicitly for that
                // interface; a cast to IBytesMessage would not reach it through this explicit
                // implementation.
                FakesDelegates.Action hookDelegate = new FakesDelegates.Action(((IMessage) this).Acknowledge);
                observer.Enter(typeof (IMessage), hookDelegate, inParameters);
            }
            // Acknowledge has no side effect of its own; only the assigned delegate or the
            // behavior decides what happens.
            var behaviorDelegate = Acknowledge;
            if (behaviorDelegate != null)
                behaviorDelegate();
            else
                ((IStub) this).InstanceBehavior
                .VoidResult<StubIBytesMessage>(this,
                    "Apache.NMS.IMessage.Acknowledge");
        }

        /// <summary>Sets the stub of IMessage.ClearBody()</summary>
        void IMessage.ClearBody()
        {
            // ClearBody runs only the delegate or the behavior. It does not reset Content or any
            // backing value held for it, so a test emulating a cleared body must do that in its
            // own delegate.
            var observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                var inParameters = new object[]
                {
                };
                FakesDelegates.Action hookDelegate = new FakesDelegates.Action(((IMessage) this).ClearBody);
                observer.Enter(typeof (IMessage), hookDelegate, inParameters);
            }
            // For example, ClearBody = () => ((IBytesMessage)stub).Content = null makes a later
            // Content read see the cleared value, provided Content is backed by a setter and
            // getter pair.
            var behaviorDelegate = ClearBody;
            if (behaviorDelegate != null)
                behaviorDelegate();
            else
                ((IStub) this).InstanceBehavior
                .VoidResult<StubIBytesMessage>(this,
                    "Apache.NMS.IMessage.ClearBody");
        }

        /// <summary>Sets the stub of IMessage.ClearProperties()</summary>
        void IMessage.ClearProperties()
        {
            // ClearProperties likewise leaves PropertiesGet untouched, so the Properties getter
            // keeps returning whatever that delegate produces.
            var observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                var inParameters = new object[]
                {
                };
                FakesDelegates.Action hookDelegate = new FakesDelegates.Action(((IMessage) this).ClearProperties);
                observer.Enter(typeof (IMessage), hookDelegate, inParameters);
            }
            // A test that wants cleared properties to show up must make its PropertiesGet delegate
            // and this delegate share state, such as one map both refer to.
            var behaviorDelegate = ClearProperties;
            if (behaviorDelegate != null)
                behaviorDelegate();
            else
                ((IStub) this).InstanceBehavior
                .VoidResult<StubIBytesMessage>(this,
                    "Apache.NMS.IMessage.ClearProperties");
        }

        /// <summary>Sets the stub of IBytesMessage.get_BodyLength()</summary>
        long IBytesMessage.BodyLength
        {
            get
            {
                // BodyLength has no setter and therefore no backing-value step. Nothing links it
                // to Content, so a stub whose Content holds 10 bytes still reports whatever
                // BodyLengthGet or the behavior gives.
                var observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    var inParameters = new object[]
                    {
                    };
                    // A property accessor cannot be named as a method group, so
                    // StubRuntime.BindProperty produces the hook from the delegate type, this
                    // instance, the declaring interface, the property name, a getter flag and the
                    // property type.
                    FakesDelegates.Func<long> hookDelegate =
                        (FakesDelegates.Func<long>) StubRuntime.BindProperty(
                            typeof (FakesDelegates.Func<long>), this,
                            typeof (IBytesMessage),
                            "BodyLength", true /* is the property getter */,
                            typeof (long));
                    // The observer receives the same empty argument list it would get for a
                    // parameterless method.
                    observer.Enter(typeof (IBytesMessage), hookDelegate,
                        inParameters);
                }
                // The result is produced on every read; nothing is stored between reads.
                var behaviorDelegate = BodyLengthGet;
                if (behaviorDelegate != null)
                    return behaviorDelegate();
                // The fallback name uses the accessor form get_BodyLength, the name of the
                // property's getter method.
                return
                    ((IStub) this).InstanceBehavior
                    .Result<StubIBytesMessage, long>(this,
                        "Apache.NMS.IBytesMessage.get_BodyLength");
            }
        }

        /// <summary>Attaches delegates to emulate StubIBytesMessage.Content as defined at design time</summary>
        public void AttachBackingFieldToContent()
        {
            // This runs at the start of both Content accessors. It fills the two Content delegates
            // only when neither has been assigned and the instance behavior reports a value for
            // this stub; otherwise it changes nothing, so repeated calls do nothing once either
            // delegate is set.
            var behavior = ((IStub) this).InstanceBehavior;
            // default(byte[]) is null and serves only as the out target; if TryGetValue returns
            // false, the value is discarded.
            var value = default(byte[]);
            // Order matters here: TryGetValue is asked only when both fields are null. A test that
            // has assigned even one of them never has it overwritten, and the other one stays
            // null.
            if (ContentSetByteArray == null && ContentGet == null &&
                behavior.TryGetValue(this, out value))
            {
                // One holder backs both delegates, so they share a single stored value. It starts
                // as the value the behavior supplied, and after a set with new byte[] { 1, 2 } the
                // next get returns that array.
                var valueHolder = new StubValueHolder<byte[]>(value);
                ContentGet = valueHolder.GetGetter();
                // Both delegates are assigned in the same step, so this method never leaves a
                // holder-backed getter next to a null setter.
                ContentSetByteArray = valueHolder.GetSetter();
            }
        }

        /// <summary>Sets the stub of IBytesMessage.get_Content()</summary>
        byte[] IBytesMessage.Content
        {
            get
            {
                // Because attachment happens here, the behavior is asked for an initial value on
                // the first Content access, not at construction. A test that assigns ContentGet
                // before that access keeps its own delegate.
                AttachBackingFieldToContent();
                var observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    var inParameters = new object[]
                    {
                    };
                    // The getter flag true selects get_Content for the hook; the setter block
                    // below passes false for the same property.
                    FakesDelegates.Func<byte[]> hookDelegate =
                        (FakesDelegates.Func<byte[]>) StubRuntime.BindProperty(
                            typeof (FakesDelegates.Func<byte[]>), this,
                            typeof (IBytesMessage),
                            "Content", true /* is the property getter */,
                            typeof (byte[]));
                    observer.Enter(typeof (IBytesMessage), hookDelegate,
                        inParameters);
                }
                // After attachment, this field may now hold the holder's getter, so a stub whose
                // behavior supplies a value returns the stored array instead of falling through to
                // Result.
                var behaviorDelegate = ContentGet;
                if (behaviorDelegate != null)
                    return behaviorDelegate();
                return
                    ((IStub) this).InstanceBehavior
                    .Result<StubIBytesMessage, byte[]>(this,
                        "Apache.NMS.IBytesMessage.get_Content");
            }
            set
            {
                // Attaching on write too means a set before any get still goes into the shared
                // holder, and a later get returns it.
                AttachBackingFieldToContent();
                var observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    // Inside the setter, value is the incoming array and the only element, so the
                    // observer sees a one-argument call, just as for a method taking byte[].
                    var inParameters = new object[]
                    {
                        value
                    };
                    FakesDelegates.Action<byte[]> hookDelegate =
                        (FakesDelegates.Action<byte[]>) StubRuntime.BindProperty(
                            typeof (FakesDelegates.Action<byte[]>), this,
                            typeof (IBytesMessage),
                            "Content", false /* is the property getter */,
                            typeof (byte[]));
                    observer.Enter(typeof (IBytesMessage), hookDelegate,
                        inParameters);
                }
                // If no attachment took place and the test left ContentSetByteArray null, the
                // write goes to VoidResult and nothing is stored, so a following get is decided on
                // its own by ContentGet or the behavior.
                var behaviorDelegate = ContentSetByteArray;
                if (behaviorDelegate != null)
                    behaviorDelegate(value);
                else
                    ((IStub) this).InstanceBehavior
                    .VoidResult<StubIBytesMessage>(this,
                        "Apache.NMS.IBytesMessage.set_Content");
            }
        }

        /// <summary>Attaches delegates to emulate StubIBytesMessage.NMSCorrelationID as defined at design time</summary>
        public void AttachBackingFieldToNMSCorrelationID()
        {
            // This applies the same attach rule as for Content to the correlation id. With both
            // string delegates null and a behavior value such as "c-1", the getter returns "c-1"
            // until a set replaces it.
            var behavior = ((IStub) this).InstanceBehavior;
            var value = default(string);
            // Calling this method before assigning NMSCorrelationIDGet leaves the setter writing
            // to the holder while the newly assigned getter no longer reads from it, so sets stop
            // showing up in gets.
            if (NMSCorrelationIDSetString == null && NMSCorrelationIDGet == null &&
                behavior.TryGetValue(this, out value))
            {
                // The holder is created with whatever string the behavior gave, null included.
                var valueHolder = new StubValueHolder<string>(value);
                NMSCorrelationIDGet = valueHolder.GetGetter();
                NMSCorrelationIDSetString = valueHolder.GetSetter();
            }
        }

        /// <summary>Sets the stub of IMessage.get_NMSCorrelationID()</summary>
        string IMessage.NMSCorrelationID
        {
            get
            {
                // Each accessor attaches first, so whichever of get or set comes first on a fresh
                // stub decides when the holder is created.
                AttachBackingFieldToNMSCorrelationID();
                var observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    var inParameters = new object[]
                    {
                    };
                    // The hook is rebuilt on every observed access; nothing caches it between
                    // calls.
                    FakesDelegates.Func<string> hookDelegate =
                        (FakesDelegates.Func<string>) StubRuntime.BindProperty(
                            typeof (FakesDelegates.Func<string>), this,
                            typeof (IMessage),
                            "NMSCorrelationID",
                            true /* is the property getter */, typeof (string));
                    observer.Enter(typeof (IMessage), hookDelegate, inParameters);
                }
                // A test can bypass the holder entirely by assigning this getter before the first
                // access, since attachment then finds a non-null field and does nothing.
                var behaviorDelegate = NMSCorrelationIDGet;
                if (behaviorDelegate != null)
                    return behaviorDelegate();
                return
                    ((IStub) this).InstanceBehavior
                    .Result<StubIBytesMessage, string>(this,
                        "Apache.NMS.IMessage.get_NMSCorrelationID");
            }
            set
            {
                // As with Content, a set issued before any get still lands in the holder when the
                // behavior supplied a value.
                AttachBackingFieldToNMSCorrelationID();
                var observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    var inParameters = new object[]
                    {
                        value
                    };
                    FakesDelegates.Action<string> hookDelegate =
                        (FakesDelegates.Action<string>) StubRuntime.BindProperty(
                            typeof (FakesDelegates.Action<string>), this,
                            typeof (IMessage),
                            "NMSCorrelationID",
                            false /* is the property getter */, typeof (string));
                    observer.Enter(typeof (IMessage), hookDelegate, inParameters);
                }
                // The setter delegate receives the new id as given; the stub does not compare it
                // with the current value.
                var behaviorDelegate = NMSCorrelationIDSetString;
                if (behaviorDelegate != null)
                    behaviorDelegate(value);
                else
                    ((IStub) this).InstanceBehavior
                    .VoidResult<StubIBytesMessage>(this,
                        "Apache.NMS.IMessage.set_NMSCorrelationID");
            }
        }

        /// <summary>Attaches delegates to emulate StubIBytesMessage.NMSDeliveryMode as defined at design time</summary>
        public void AttachBackingFieldToNMSDeliveryMode()
        {
            // The delivery mode is backed by its own holder, created under the same both-null
            // condition.
            var behavior = ((IStub) this).InstanceBehavior;
            // default(MsgDeliveryMode) is the enum's zero value and is only a placeholder for the
            // out parameter.
            var value = default(MsgDeliveryMode);
            if (NMSDeliveryModeSetMsgDeliveryMode == null && NMSDeliveryModeGet == null &&
                behavior.TryGetValue(this, out value))
            {
                // Once created, the holder keeps the mode for the life of this stub, unless the
                // test replaces the delegates.
                var valueHolder = new StubValueHolder<MsgDeliveryMode>(value);
                NMSDeliveryModeGet = valueHolder.GetGetter();
                NMSDeliveryModeSetMsgDeliveryMode = valueHolder.GetSetter();
            }
        }

        /// <summary>Sets the stub of IMessage.get_NMSDeliveryMode()</summary>
        MsgDeliveryMode IMessage.NMSDeliveryMode
        {
            get
            {
                // Reads of NMSDeliveryMode attach before notifying, so the observer is called
                // after any holder has been set up.
                AttachBackingFieldToNMSDeliveryMode();
                var observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    var inParameters = new object[]
                    {
                    };
                    FakesDelegates.Func<MsgDeliveryMode> hookDelegate =
                        (FakesDelegates.Func<MsgDeliveryMode>) StubRuntime.BindProperty(
                            typeof (FakesDelegates.Func<MsgDeliveryMode>), this,
                            typeof (IMessage),
                            "NMSDeliveryMode",
                            true /* is the property getter */,
                            typeof (MsgDeliveryMode));
                    observer.Enter(typeof (IMessage), hookDelegate, inParameters);
                }
                // An enum result cannot be null; the delegate or the behavior always supplies some
                // MsgDeliveryMode value.
                var behaviorDelegate = NMSDeliveryModeGet;
                if (behaviorDelegate != null)
                    return behaviorDelegate();
                return
                    ((IStub) this).InstanceBehavior
                    .Result<StubIBytesMessage, MsgDeliveryMode>(this,
                        "Apache.NMS.IMessage.get_NMSDeliveryMode");
            }
            set
            {
                // The setter attaches first as well, so writes and reads go to the same holder
                // whichever comes first.
                AttachBackingFieldToNMSDeliveryMode();
                var observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    var inParameters = new object[]
                    {
                        value
                    };
                    FakesDelegates.Action<MsgDeliveryMode> hookDelegate =
                        (FakesDelegates.Action<MsgDeliveryMode>) StubRuntime.BindProperty(
                            typeof (FakesDelegates.Action<MsgDeliveryMode>), this,
                            typeof (IMessage),
                            "NMSDeliveryMode", false /* is the property getter */,
                            typeof (MsgDeliveryMode));
                    observer.Enter(typeof (IMessage), hookDelegate, inParameters);
                }
                // With a holder attached, setting a mode and then reading it returns that same
                // mode.
                var behaviorDelegate = NMSDeliveryModeSetMsgDeliveryMode;
                if (behaviorDelegate != null)
                    behaviorDelegate(value);
                else
                    ((IStub) this).InstanceBehavior
                    .VoidResult<StubIBytesMessage>(this,
                        "Apache.NMS.IMessage.set_NMSDeliveryMode");
            }
        }

        /// <summary>Attaches delegates to emulate StubIBytesMessage.NMSDestination as defined at design time</summary>
        public void AttachBackingFieldToNMSDestination()
        {
            // The destination gets a holder of its own.
            var behavior = ((IStub) this).InstanceBehavior;
            var value = default(IDestination);
            if (NMSDestinationSetIDestination == null && NMSDestinationGet == null &&
                behavior.TryGetValue(this, out value))
            {
                // The holder keeps the IDestination reference, so a set followed by a get hands
                // back the same destination object.
                var valueHolder = new StubValueHolder<IDestination>(value);
                NMSDestinationGet = valueHolder.GetGetter();
                NMSDestinationSetIDestination = valueHolder.GetSetter();
            }
        }

        /// <summary>Sets the stub of IMessage.get_NMSDestination()</summary>
        IDestination IMessage.NMSDestination
        {
            get
            {
                // Attachment before the read lets a behavior-supplied destination be returned
                // without the test assigning NMSDestinationGet.
                AttachBackingFieldToNMSDestination();
                var observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    var inParameters = new object[]
                    {
                    };
                    FakesDelegates.Func<IDestination> hookDelegate =
                        (FakesDelegates.Func<IDestination>) StubRuntime.BindProperty(
                            typeof (FakesDelegates.Func<IDestination>), this,
                            typeof (IMessage),
                            "NMSDestination", true /* is the property getter */,
                            typeof (IDestination));
                    observer.Enter(typeof (IMessage), hookDelegate, inParameters);
                }
                // The getter field is read after attachment, so it reflects any holder just
                // created.
                var behaviorDelegate = NMSDestinationGet;
                if (behaviorDelegate != null)
                    return behaviorDelegate();
                return
                    ((IStub) this).InstanceBehavior
                    .Result<StubIBytesMessage, IDestination>(this,
                        "Apache.NMS.IMessage.get_NMSDestination");
            }
            set
            {
                // Writes attach first as well, keeping reads and writes on the same holder.
                AttachBackingFieldToNMSDestination();
                var observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    var inParameters = new object[]
                    {
                        value
                    };
                    FakesDelegates.Action<IDestination> hookDelegate =
                        (FakesDelegates.Action<IDestination>) StubRuntime.BindProperty(
                            typeof (FakesDelegates.Action<IDestination>), this,
                            typeof (IMessage),
                            "NMSDestination", false /* is the property getter */,
                            typeof (IDestination));
                    observer.Enter(typeof (IMessage), hookDelegate, inParameters);
                }
                // Without a setter delegate the write goes only to VoidResult, and
                // NMSDestinationGet is left as it was.
                var behaviorDelegate = NMSDestinationSetIDestination;
                if (behaviorDelegate != null)
                    behaviorDelegate(value);
                else
                    ((IStub) this).InstanceBehavior
                    .VoidResult<StubIBytesMessage>(this,
                        "Apache.NMS.IMessage.set_NMSDestination");
            }
        }

        /// <summary>Attaches delegates to emulate StubIBytesMessage.NMSMessageId as defined at design time</summary>
        public void AttachBackingFieldToNMSMessageId()
        {
            // The message id follows the same lazy attach as the correlation id, with its own
            // separate holder.
            var behavior = ((IStub) this).InstanceBehavior;
            var value = default(string);
            if (NMSMessageIdSetString == null && NMSMessageIdGet == null &&
                behavior.TryGetValue(this, out value))
            {
                // This holder is separate from the correlation id's, even though both hold
                // strings, so setting one never changes the other.
                var valueHolder = new StubValueHolder<string>(value);
                NMSMessageIdGet = valueHolder.GetGetter();
                NMSMessageIdSetString = valueHolder.GetSetter();
            }
        }

        /// <summary>Sets the stub of IMessage.get_NMSMessageId()</summary>
        string IMessage.NMSMessageId
        {
            get
            {
                // The read attaches before anything else, as every settable property here does.
                AttachBackingFieldToNMSMessageId();
                var observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    var inParameters = new object[]
                    {
                    };
                    FakesDelegates.Func<string> hookDelegate =
                        (FakesDelegates.Func<string>) StubRuntime.BindProperty(
                            typeof (FakesDelegates.Func<string>), this,
                            typeof (IMessage),
                            "NMSMessageId", true /* is the property getter */,
                            typeof (string));
                    observer.Enter(typeof (IMessage), hookDelegate, inParameters);
                }
                // A test can assign only this getter to return a fixed id; attachment then never
                // happens, and writes fall to the behavior.
                var behaviorDelegate = NMSMessageIdGet;
                if (behaviorDelegate != null)
                    return behaviorDelegate();
                return
                    ((IStub) this).InstanceBehavior
                    .Result<StubIBytesMessage, string>(this,
                        "Apache.NMS.IMessage.get_NMSMessageId");
            }
            set
            {
                // The setter path attaches the same way as the getter.
                AttachBackingFieldToNMSMessageId();
                var observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    var inParameters = new object[]
                    {
                        value
                    };
                    FakesDelegates.Action<string> hookDelegate =
                        (FakesDelegates.Action<string>) StubRuntime.BindProperty(
                            typeof (FakesDelegates.Action<string>), this,
                            typeof (IMessage),
                            "NMSMessageId", false /* is the property getter */,
                            typeof (string));
                    observer.Enter(typeof (IMessage), hookDelegate, inParameters);
                }
                // With the holder attached, writing "m-1" and reading back returns "m-1".
                var behaviorDelegate = NMSMessageIdSetString;
                if (behaviorDelegate != null)
                    behaviorDelegate(value);
                else
                    ((IStub) this).InstanceBehavior
                    .VoidResult<StubIBytesMessage>(this,
                        "Apache.NMS.IMessage.set_NMSMessageId");
            }
        }

        /// <summary>Attaches delegates to emulate StubIBytesMessage.NMSPriority as defined at design time</summary>
        public void AttachBackingFieldToNMSPriority()
        {
            // The priority gets its own holder under the same both-null rule.
            var behavior = ((IStub) this).InstanceBehavior;
            // default(MsgPriority) is only the out placeholder and is discarded if the behavior
            // has no value.
            var value = default(MsgPriority);
            if (NMSPrioritySetMsgPriority == null && NMSPriorityGet == null &&
                behavior.TryGetValue(this, out value))
            {
                // Priority values are held by value; the getter returns the last value set.
                var valueHolder = new StubValueHolder<MsgPriority>(value);
                NMSPriorityGet = valueHolder.GetGetter();
                NMSPrioritySetMsgPriority = valueHolder.GetSetter();
            }
        }

        /// <summary>Sets the stub of IMessage.get_NMSPriority()</summary>
        MsgPriority IMessage.NMSPriority
        {
            get
            {
                // Reading the priority attaches first, so a first read on a fresh stub may create
                // the holder.
                AttachBackingFieldToNMSPriority();
                var observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    var inParameters = new object[]
                    {
                    };
                    FakesDelegates.Func<MsgPriority> hookDelegate =
                        (FakesDelegates.Func<MsgPriority>) StubRuntime.BindProperty(
                            typeof (FakesDelegates.Func<MsgPriority>), this,
                            typeof (IMessage),
                            "NMSPriority", true /* is the property getter */,
                            typeof (MsgPriority));
                    observer.Enter(typeof (IMessage), hookDelegate, inParameters);
                }
                // No range check applies: any MsgPriority value the delegate returns is passed on.
                var behaviorDelegate = NMSPriorityGet;
                if (behaviorDelegate != null)
                    return behaviorDelegate();
                return
                    ((IStub) this).InstanceBehavior
                    .Result<StubIBytesMessage, MsgPriority>(this,
                        "Apache.NMS.IMessage.get_NMSPriority");
            }
            set
            {
                // Setting the priority also attaches first.
                AttachBackingFieldToNMSPriority();
                var observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    var inParameters = new object[]
                    {
                        value
                    };
                    FakesDelegates.Action<MsgPriority> hookDelegate =
                        (FakesDelegates.Action<MsgPriority>) StubRuntime.BindProperty(
                            typeof (FakesDelegates.Action<MsgPriority>), this,
                            typeof (IMessage),
                            "NMSPriority", false /* is the property getter */,
                            typeof (MsgPriority));
                    observer.Enter(typeof (IMessage), hookDelegate, inParameters);
                }
                // No clamping or validation is applied to the value written.
                var behaviorDelegate = NMSPrioritySetMsgPriority;
                if (behaviorDelegate != null)
                    behaviorDelegate(value);
                else
                    ((IStub) this).InstanceBehavior
                    .VoidResult<StubIBytesMessage>(this,
                        "Apache.NMS.IMessage.set_NMSPriority");
            }
        }

        /// <summary>Attaches delegates to emulate StubIBytesMessage.NMSRedelivered as defined at design time</summary>
        public void AttachBackingFieldToNMSRedelivered()
        {
            // The redelivered flag follows the same attach rule with a bool holder.
            var behavior = ((IStub) this).InstanceBehavior;
            // default(bool) is false and serves only as the out target.
            var value = default(bool);
            if (NMSRedeliveredSetBoolean == null && NMSRedeliveredGet == null &&
                behavior.TryGetValue(this, out value))
            {
                // After attachment, the flag reads back whatever was last written, starting from
                // the behavior's value.
                var valueHolder = new StubValueHolder<bool>(value);
                NMSRedeliveredGet = valueHolder.GetGetter();
                NMSRedeliveredSetBoolean = valueHolder.GetSetter();
            }
        }

        /// <summary>Sets the stub of IMessage.get_NMSRedelivered()</summary>
        bool IMessage.NMSRedelivered
        {
            get
            {
                // Every read re-runs the attach check, which is cheap once either field is
                // non-null.
                AttachBackingFieldToNMSRedelivered();
                var observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    var inParameters = new object[]
                    {
                    };
                    FakesDelegates.Func<bool> hookDelegate =
                        (FakesDelegates.Func<bool>) StubRuntime.BindProperty(
                            typeof (FakesDelegates.Func<bool>), this,
                            typeof (IMessage),
                            "NMSRedelivered", true /* is the property getter */,
                            typeof (bool));
                    observer.Enter(typeof (IMessage), hookDelegate, inParameters);
                }
                // With no delegate and no behavior value, the result comes from the behavior's
                // Result for bool.
                var behaviorDelegate = NMSRedeliveredGet;
                if (behaviorDelegate != null)
                    return behaviorDelegate();
                return
                    ((IStub) this).InstanceBehavior
                    .Result<StubIBytesMessage, bool>(this,
                        "Apache.NMS.IMessage.get_NMSRedelivered");
            }
            set
            {
                // The write path attaches before notifying, the same order as the read path.
                AttachBackingFieldToNMSRedelivered();
                var observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    var inParameters = new object[]
                    {
                        value
                    };
                    FakesDelegates.Action<bool> hookDelegate =
                        (FakesDelegates.Action<bool>) StubRuntime.BindProperty(
                            typeof (FakesDelegates.Action<bool>), this,
                            typeof (IMessage),
                            "NMSRedelivered", false /* is the property getter */,
                            typeof (bool));
                    observer.Enter(typeof (IMessage), hookDelegate, inParameters);
                }
                // Setting true and then reading returns true once the holder is attached.
                var behaviorDelegate = NMSRedeliveredSetBoolean;
                if (behaviorDelegate != null)
                    behaviorDelegate(value);
                else
                    ((IStub) this).InstanceBehavior
                    .VoidResult<StubIBytesMessage>(this,
                        "Apache.NMS.IMessage.set_NMSRedelivered");
            }
        }

        /// <summary>Attaches delegates to emulate StubIBytesMessage.NMSReplyTo as defined at design time</summary>
        public void AttachBackingFieldToNMSReplyTo()
        {
            // The reply-to gets a holder separate from NMSDestination's, even though both hold
            // IDestination, so setting one never changes the other.
            var behavior = ((IStub) this).InstanceBehavior;
            var value = default(IDestination);
            if (NMSReplyToSetIDestination == null && NMSReplyToGet == null &&
                behavior.TryGetValue(this, out value))
            {
                // The holder starts with the behavior's reply-to value, which may be null.
                var valueHolder = new StubValueHolder<IDestination>(value);
                NMSReplyToGet = valueHolder.GetGetter();
                NMSReplyToSetIDestination = valueHolder.GetSetter();
            }
        }

        /// <summary>Sets the stub of IMessage.get_NMSReplyTo()</summary>
        IDestination IMessage.NMSReplyTo
        {
            get
            {
                // Reads attach first, as for the other headers.
                AttachBackingFieldToNMSReplyTo();
                var observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    var inParameters = new object[]
                    {
                    };
                    FakesDelegates.Func<IDestination> hookDelegate =
                        (FakesDelegates.Func<IDestination>) StubRuntime.BindProperty(
                            typeof (FakesDelegates.Func<IDestination>), this,
                            typeof (IMessage),
                            "NMSReplyTo", true /* is the property getter */,
                            typeof (IDestination));
                    observer.Enter(typeof (IMessage), hookDelegate, inParameters);
                }
                // A test that assigns only NMSReplyToGet gets a fixed reply-to, and its writes
                // fall through to VoidResult.
                var behaviorDelegate = NMSReplyToGet;
                if (behaviorDelegate != null)
                    return behaviorDelegate();
                return
                    ((IStub) this).InstanceBehavior
                    .Result<StubIBytesMessage, IDestination>(this,
                        "Apache.NMS.IMessage.get_NMSReplyTo");
            }
            set
            {
                // Writes attach first as well.
                AttachBackingFieldToNMSReplyTo();
                var observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    var inParameters = new object[]
                    {
                        value
                    };
                    FakesDelegates.Action<IDestination> hookDelegate =
                        (FakesDelegates.Action<IDestination>) StubRuntime.BindProperty(
                            typeof (FakesDelegates.Action<IDestination>), this,
                            typeof (IMessage),
                            "NMSReplyTo", false /* is the property getter */,
                            typeof (IDestination));
                    observer.Enter(typeof (IMessage), hookDelegate, inParameters);
                }
                // With the holder attached, the reply-to written is the one read back.
                var behaviorDelegate = NMSReplyToSetIDestination;
                if (behaviorDelegate != null)
                    behaviorDelegate(value);
                else
                    ((IStub) this).InstanceBehavior
                    .VoidResult<StubIBytesMessage>(this,
                        "Apache.NMS.IMessage.set_NMSReplyTo");
            }
        }

        /// <summary>Attaches delegates to emulate StubIBytesMessage.NMSTimeToLive as defined at design time</summary>
        public void AttachBackingFieldToNMSTimeToLive()
        {
            // The time-to-live gets a TimeSpan holder under the same rule.
            var behavior = ((IStub) this).InstanceBehavior;
            // default(TimeSpan) is a zero span and is only the out placeholder.
            var value = default(TimeSpan);
            if (NMSTimeToLiveSetTimeSpan == null && NMSTimeToLiveGet == null &&
                behavior.TryGetValue(this, out value))
            {
                // The span is held by value, so for example setting TimeSpan.FromSeconds(30) and
                // reading back returns 30 seconds.
                var valueHolder = new StubValueHolder<TimeSpan>(value);
                NMSTimeToLiveGet = valueHolder.GetGetter();
                NMSTimeToLiveSetTimeSpan = valueHolder.GetSetter();
            }
        }

        /// <summary>Sets the stub of IMessage.get_NMSTimeToLive()</summary>
        TimeSpan IMessage.NMSTimeToLive
        {
            get
            {
                // Reading attaches first, so a behavior-supplied span is returned without any
                // delegate set by the test.
                AttachBackingFieldToNMSTimeToLive();
                var observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    var inParameters = new object[]
                    {
                    };
                    FakesDelegates.Func<TimeSpan> hookDelegate =
                        (FakesDelegates.Func<TimeSpan>) StubRuntime.BindProperty(
                            typeof (FakesDelegates.Func<TimeSpan>), this,
                            typeof (IMessage),
                            "NMSTimeToLive", true /* is the property getter */,
                            typeof (TimeSpan));
                    observer.Enter(typeof (IMessage), hookDelegate, inParameters);
                }
                // The span is returned as is; there is no conversion to or from milliseconds.
                var behaviorDelegate = NMSTimeToLiveGet;
                if (behaviorDelegate != null)
                    return behaviorDelegate();
                return
                    ((IStub) this).InstanceBehavior
                    .Result<StubIBytesMessage, TimeSpan>(this,
                        "Apache.NMS.IMessage.get_NMSTimeToLive");
            }
            set
            {
                // Writes attach before notifying.
                AttachBackingFieldToNMSTimeToLive();
                var observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    var inParameters = new object[]
                    {
                        value
                    };
                    FakesDelegates.Action<TimeSpan> hookDelegate =
                        (FakesDelegates.Action<TimeSpan>) StubRuntime.BindProperty(
                            typeof (FakesDelegates.Action<TimeSpan>), this,
                            typeof (IMessage),
                            "NMSTimeToLive", false /* is the property getter */,
                            typeof (TimeSpan));
                    observer.Enter(typeof (IMessage), hookDelegate, inParameters);
                }
                // No validation is applied to negative or zero spans; they are stored or forwarded
                // like any other value.
                var behaviorDelegate = NMSTimeToLiveSetTimeSpan;
                if (behaviorDelegate != null)
                    behaviorDelegate(value);
                else
                    ((IStub) this).InstanceBehavior
                    .VoidResult<StubIBytesMessage>(this,
                        "Apache.NMS.IMessage.set_NMSTimeToLive");
            }
        }

        /// <summary>Attaches delegates to emulate StubIBytesMessage.NMSTimestamp as defined at design time</summary>
        public void AttachBackingFieldToNMSTimestamp()
        {
            // The timestamp gets its own DateTime holder under the same rule.
            var behavior = ((IStub) this).InstanceBehavior;
            // default(DateTime) is only the out placeholder and is discarded when the behavior has
            // no value.
            var value = default(DateTime);
            if (NMSTimestampSetDateTime == null && NMSTimestampGet == null &&
                behavior.TryGetValue(this, out value))
            {
                // The DateTime is held by value, including its Kind, since the stub does no
                // conversion.
                var valueHolder = new StubValueHolder<DateTime>(value);
                NMSTimestampGet = valueHolder.GetGetter();
                NMSTimestampSetDateTime = valueHolder.GetSetter();
            }
        }

        /// <summary>Sets the stub of IMessage.get_NMSTimestamp()</summary>
        DateTime IMessage.NMSTimestamp
        {
            get
            {
                // Reading attaches first, as the other header properties do.
                AttachBackingFieldToNMSTimestamp();
                var observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    var inParameters = new object[]
                    {
                    };
                    FakesDelegates.Func<DateTime> hookDelegate =
                        (FakesDelegates.Func<DateTime>) StubRuntime.BindProperty(
                            typeof (FakesDelegates.Func<DateTime>), this,
                            typeof (IMessage),
                            "NMSTimestamp", true /* is the property getter */,
                            typeof (DateTime));
                    observer.Enter(typeof (IMessage), hookDelegate, inParameters);
                }
                // The timestamp comes back exactly as stored or produced, with no time-zone
                // adjustment.
                var behaviorDelegate = NMSTimestampGet;
                if (behaviorDelegate != null)
                    return behaviorDelegate();
                return
                    ((IStub) this).InstanceBehavior
                    .Result<StubIBytesMessage, DateTime>(this,
                        "Apache.NMS.IMessage.get_NMSTimestamp");
            }
            set
            {
                // Writes attach first as well.
                AttachBackingFieldToNMSTimestamp();
                var observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    var inParameters = new object[]
                    {
                        value
                    };
                    FakesDelegates.Action<DateTime> hookDelegate =
                        (FakesDelegates.Action<DateTime>) StubRuntime.BindProperty(
                            typeof (FakesDelegates.Action<DateTime>), this,
                            typeof (IMessage),
                            "NMSTimestamp", false /* is the property getter */,
                            typeof (DateTime));
                    observer.Enter(typeof (IMessage), hookDelegate, inParameters);
                }
                // Setting a timestamp and then reading it returns that same DateTime once the
                // holder is attached.
                var behaviorDelegate = NMSTimestampSetDateTime;
                if (behaviorDelegate != null)
                    behaviorDelegate(value);
                else
                    ((IStub) this).InstanceBehavior
                    .VoidResult<StubIBytesMessage>(this,
                        "Apache.NMS.IMessage.set_NMSTimestamp");
            }
        }

        /// <summary>Attaches delegates to emulate StubIBytesMessage.NMSType as defined at design time</summary>
        public void AttachBackingFieldToNMSType()
        {
            // The message type string gets the last of the lazily attached holders.
            var behavior = ((IStub) this).InstanceBehavior;
            var value = default(string);
            if (NMSTypeSetString == null && NMSTypeGet == null &&
                behavior.TryGetValue(this, out value))
            {
                // This holder is separate from the id holders, so the three string headers never
                // share storage.
                var valueHolder = new StubValueHolder<string>(value);
                NMSTypeGet = valueHolder.GetGetter();
                NMSTypeSetString = valueHolder.GetSetter();
            }
        }

        /// <summary>Sets the stub of IMessage.get_NMSType()</summary>
        string IMessage.NMSType
        {
            get
            {
                // Reading the type attaches first, like every settable property in this class.
                AttachBackingFieldToNMSType();
                var observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    var inParameters = new object[]
                    {
                    };
                    FakesDelegates.Func<string> hookDelegate =
                        (FakesDelegates.Func<string>) StubRuntime.BindProperty(
                            typeof (FakesDelegates.Func<string>), this,
                            typeof (IMessage),
                            "NMSType", true /* is the property getter */,
                            typeof (string));
                    observer.Enter(typeof (IMessage), hookDelegate, inParameters);
                }
                // A null type from the delegate or the holder is returned as null.
                var behaviorDelegate = NMSTypeGet;
                if (behaviorDelegate != null)
                    return behaviorDelegate();
                return
                    ((IStub) this).InstanceBehavior
                    .Result<StubIBytesMessage, string>(this,
                        "Apache.NMS.IMessage.get_NMSType");
            }
            set
            {
                // Writes attach before notifying, matching the getter.
                AttachBackingFieldToNMSType();
                var observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    var inParameters = new object[]
                    {
                        value
                    };
                    FakesDelegates.Action<string> hookDelegate =
                        (FakesDelegates.Action<string>) StubRuntime.BindProperty(
                            typeof (FakesDelegates.Action<string>), this,
                            typeof (IMessage),
                            "NMSType", false /* is the property getter */,
                            typeof (string));
                    observer.Enter(typeof (IMessage), hookDelegate, inParameters);
                }
                // The setter delegate gets the new type string unchanged.
                var behaviorDelegate = NMSTypeSetString;
                if (behaviorDelegate != null)
                    behaviorDelegate(value);
                else
                    ((IStub) this).InstanceBehavior
                    .VoidResult<StubIBytesMessage>(this,
                        "Apache.NMS.IMessage.set_NMSType");
            }
        }

        /// <summary>Sets the stub of IMessage.get_Properties()</summary>
        IPrimitiveMap IMessage.Properties
        {
            get
            {
                // Properties is read-only and has no attach step, so with PropertiesGet null every
                // read goes to the behavior. A test that needs one stable map should return the
                // same instance from its delegate each time, since the stub keeps none.
                var observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    var inParameters = new object[]
                    {
                    };
                    // The getter flag is true here because only a getter exists for Properties.
                    FakesDelegates.Func<IPrimitiveMap> hookDelegate =
                        (FakesDelegates.Func<IPrimitiveMap>) StubRuntime.BindProperty(
                            typeof (FakesDelegates.Func<IPrimitiveMap>), this,
                            typeof (IMessage),
                            "Properties", true /* is the property getter */,
                            typeof (IPrimitiveMap));
                    observer.Enter(typeof (IMessage), hookDelegate, inParameters);
                }
                // Each read calls the delegate again, so a delegate that builds a new map on every
                // call gives the caller a different object each time.
                var behaviorDelegate = PropertiesGet;
                if (behaviorDelegate != null)
                    return behaviorDelegate();
                // The fallback name get_Properties is the last member name this class passes to
                // its behavior.
                return
                    ((IStub) this).InstanceBehavior
                    .Result<StubIBytesMessage, IPrimitiveMap>(this,
                        "Apache.NMS.IMessage.get_Properties");
            }
        }
    }
}
