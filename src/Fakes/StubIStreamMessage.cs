/*
 * Provides a test double for the NMS stream-message interface in which every interface member is
 * implemented explicitly and forwards to a public delegate field that a test can assign. Each call
 * reports itself to the optional InstanceObserver, then runs the matching delegate if one is set,
 * and otherwise hands the call to the InstanceBehavior inherited from StubBase, keyed by the
 * member's fully qualified name. The IMessage header properties first call an AttachBackingField
 * method on every get and set. That method can swap in a getter and setter sharing one stored
 * value when neither delegate is assigned and the behavior supplies an initial value. Because the
 * delegate fields are plain public fields, a test configures the stub by assigning or clearing
 * them at any time, before or between calls.
 */
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Apache.NMS;

namespace Apache.NMS.Fakes
{
    /// <summary>Stub type of Apache.NMS.IStreamMessage</summary>
    [DebuggerDisplay("Stub of IStreamMessage")]
    [DebuggerNonUserCode]
    [StubClass(typeof(IStreamMessage))]
    public class StubIStreamMessage : StubBase<IStreamMessage>, IStreamMessage, IMessage
    {
        /// <summary>
        /// Writer fields carry the parameter type in their name, so WriteBooleanBoolean receives
        /// the Boolean being written. Reader fields such as ReadBoolean share the exact interface
        /// method name. That only compiles because the interface methods are implemented
        /// explicitly, so inside this class the bare name refers to the field. A field left null
        /// sends the call to InstanceBehavior instead.
        /// </summary>
        public FakesDelegates.Action<Boolean> WriteBooleanBoolean;
        /// <summary>
        /// Assigning () =&gt; true makes every ReadBoolean call through the interface return true.
        /// The delegate runs on each call, so a delegate that keeps its own state can return a
        /// different value each time.
        /// </summary>
        public FakesDelegates.Func<Boolean> ReadBoolean;
        public FakesDelegates.Action<Byte> WriteByteByte;
        public FakesDelegates.Func<Byte> ReadByte;
        /// <summary>
        /// Backs only the one-argument WriteBytes overload. Assigning it has no effect on calls
        /// that pass an offset and length.
        /// </summary>
        public FakesDelegates.Action<Byte[]> WriteBytesByteArray;
        /// <summary>
        /// Backs the three-argument WriteBytes overload, kept apart from WriteBytesByteArray so
        /// each overload can be configured on its own. The offset and length are passed through
        /// unchanged, and nothing in the stub checks them against the array length.
        /// </summary>
        public FakesDelegates.Action<Byte[], System.Int32, System.Int32> WriteBytesByteArrayInt32Int32;
        /// <summary>
        /// ReadBytes hands the caller's buffer to this delegate and returns its Int32 result as is.
        /// The stub never writes into the array, so a test that needs the buffer filled must do so
        /// inside the delegate.
        /// </summary>
        public FakesDelegates.Func<Byte[], System.Int32> ReadBytesByteArray;
        public FakesDelegates.Action<System.Char> WriteCharChar;
        public FakesDelegates.Func<System.Char> ReadChar;
        public FakesDelegates.Action<System.Double> WriteDoubleDouble;
        public FakesDelegates.Func<System.Double> ReadDouble;
        public FakesDelegates.Action<System.Int16> WriteInt16Int16;
        public FakesDelegates.Func<System.Int16> ReadInt16;
        public FakesDelegates.Action<System.Int32> WriteInt32Int32;
        public FakesDelegates.Func<System.Int32> ReadInt32;
        public FakesDelegates.Action<System.Int64> WriteInt64Int64;
        public FakesDelegates.Func<System.Int64> ReadInt64;
        /// <summary>
        /// WriteObject and ReadObject are typed as System.Object, so values pass between caller and
        /// delegate with no type check or conversion in the stub.
        /// </summary>
        public FakesDelegates.Action<System.Object> WriteObjectObject;
        public FakesDelegates.Func<System.Object> ReadObject;
        public FakesDelegates.Action<System.Single> WriteSingleSingle;
        public FakesDelegates.Func<System.Single> ReadSingle;
        public FakesDelegates.Action<System.String> WriteStringString;
        public FakesDelegates.Func<System.String> ReadString;
        /// <summary>
        /// A parameterless Action for IStreamMessage.Reset. When it is null, the outcome of a Reset
        /// call is left entirely to VoidResult on the behavior.
        /// </summary>
        public FakesDelegates.Action Reset;
        /// <summary>
        /// Acknowledge, ClearBody and ClearProperties implement IMessage members, so their observer
        /// reports use typeof(IMessage) rather than typeof(IStreamMessage).
        /// </summary>
        public FakesDelegates.Action Acknowledge;
        public FakesDelegates.Action ClearBody;
        public FakesDelegates.Action ClearProperties;
        /// <summary>
        /// Each IMessage header property has a Func getter field and an Action setter field whose
        /// name ends with the value type. The matching AttachBackingField method fills this pair,
        /// but only while both fields are still null.
        /// </summary>
        public FakesDelegates.Func<System.String> NMSCorrelationIDGet;
        public FakesDelegates.Action<System.String> NMSCorrelationIDSetString;
        /// <summary>
        /// MsgDeliveryMode values pass through these delegates unchanged; the stub does not
        /// restrict them to any range.
        /// </summary>
        public FakesDelegates.Func<Apache.NMS.MsgDeliveryMode> NMSDeliveryModeGet;
        public FakesDelegates.Action<Apache.NMS.MsgDeliveryMode> NMSDeliveryModeSetMsgDeliveryMode;
        /// <summary>
        /// NMSDestination and NMSReplyTo have separate field pairs of the same IDestination type,
        /// so configuring one leaves the other on its own fallback.
        /// </summary>
        public FakesDelegates.Func<Apache.NMS.IDestination> NMSDestinationGet;
        public FakesDelegates.Action<Apache.NMS.IDestination> NMSDestinationSetIDestination;
        public FakesDelegates.Func<System.String> NMSMessageIdGet;
        public FakesDelegates.Action<System.String> NMSMessageIdSetString;
        public FakesDelegates.Func<Apache.NMS.MsgPriority> NMSPriorityGet;
        public FakesDelegates.Action<Apache.NMS.MsgPriority> NMSPrioritySetMsgPriority;
        /// <summary>
        /// A Boolean header. With both fields null and no value from the behavior, reads fall back
        /// to Result&lt;StubIStreamMessage, bool&gt;.
        /// </summary>
        public FakesDelegates.Func<System.Boolean> NMSRedeliveredGet;
        public FakesDelegates.Action<System.Boolean> NMSRedeliveredSetBoolean;
        public FakesDelegates.Func<Apache.NMS.IDestination> NMSReplyToGet;
        public FakesDelegates.Action<Apache.NMS.IDestination> NMSReplyToSetIDestination;
        /// <summary>
        /// TimeSpan and DateTime headers are value types, so whatever the getter returns reaches
        /// the caller as a copy of the struct.
        /// </summary>
        public FakesDelegates.Func<System.TimeSpan> NMSTimeToLiveGet;
        public FakesDelegates.Action<System.TimeSpan> NMSTimeToLiveSetTimeSpan;
        public FakesDelegates.Func<System.DateTime> NMSTimestampGet;
        public FakesDelegates.Action<System.DateTime> NMSTimestampSetDateTime;
        public FakesDelegates.Func<System.String> NMSTypeGet;
        public FakesDelegates.Action<System.String> NMSTypeSetString;
        /// <summary>
        /// Properties has only a getter field, because the interface property is implemented with a
        /// get accessor alone. It has no AttachBackingField method, so while PropertiesGet is null
        /// every read goes to the behavior.
        /// </summary>
        public FakesDelegates.Func<Apache.NMS.IPrimitiveMap> PropertiesGet;

        /// <summary>Sets the stub of IStreamMessage.WriteBoolean(System.Boolean value)</summary>
        void IStreamMessage.WriteBoolean(System.Boolean value)
        {
            // Reads InstanceObserver once into a local, so the null test and the Enter call use
            // the same observer even if the property is changed in between. With no observer, the
            // recording step is skipped.
            IStubObserver __StubObserver1 = this.InstanceObserver;
            if (__StubObserver1 != null)
            {
                // The delegate given to the observer points at this explicit interface method, not
                // at the WriteBooleanBoolean field. The observer therefore sees which interface
                // member ran whether or not a test delegate is set. The cast is needed because an
                // explicit implementation is reachable only through the interface type.
                var callDelegate = new FakesDelegates.Action<System.Boolean>(((IStreamMessage)this).WriteBoolean);
                // Enter receives the interface type, the bound member and the argument. It runs
                // before the test delegate, so the call is already reported even if that delegate
                // then throws.
                __StubObserver1.Enter(typeof(IStreamMessage), callDelegate, value);
            }
            // Copies the field to a local before testing it. A test thread that clears the field
            // between the null check and the call therefore cannot cause a NullReferenceException
            // here.
            var __CurrentDelegate = WriteBooleanBoolean;
            // With no delegate, the else branch passes this stub and the member's fully qualified
            // name to VoidResult. Whatever happens then depends only on the behavior configured on
            // the stub.
            if (__CurrentDelegate != null)
            {
                // The value is passed to the delegate unchanged, and the stub keeps no copy of
                // anything written.
                __CurrentDelegate(value);
            }
            else
            {
                ((IStub)this).InstanceBehavior.VoidResult<StubIStreamMessage>(this, "Apache.NMS.IStreamMessage.WriteBoolean");
            }
        }

        /// <summary>Sets the stub of IStreamMessage.ReadBoolean()</summary>
        System.Boolean IStreamMessage.ReadBoolean()
        {
            // Same observer snapshot as in the writers; readers pass no arguments to Enter.
            IStubObserver __StubObserver1 = this.InstanceObserver;
            if (__StubObserver1 != null)
            {
                // A Func<Boolean> bound to the explicit ReadBoolean method. Inside this class the
                // bare name ReadBoolean means the field, so the interface cast is what selects the
                // method.
                var callDelegate = new FakesDelegates.Func<System.Boolean>(((IStreamMessage)this).ReadBoolean);
                __StubObserver1.Enter(typeof(IStreamMessage), callDelegate);
            }
            // Snapshot of the ReadBoolean field. After stub.ReadBoolean = () => true, this local
            // holds that lambda and the line below returns true.
            var __CurrentDelegate = ReadBoolean;
            if (__CurrentDelegate != null)
            {
                return __CurrentDelegate();
            }
            else
            {
                // Without a delegate, the return value comes from InstanceBehavior.Result, typed
                // by its second generic argument, so the behavior decides whether a Boolean is
                // produced or the call fails.
                return ((IStub)this).InstanceBehavior.Result<StubIStreamMessage, System.Boolean>(this, "Apache.NMS.IStreamMessage.ReadBoolean");
            }
        }

        /// <summary>Sets the stub of IStreamMessage.WriteByte(System.Byte value)</summary>
        void IStreamMessage.WriteByte(System.Byte value)
        {
            IStubObserver __StubObserver1 = this.InstanceObserver;
            if (__StubObserver1 != null)
            {
                // The Action<Byte> targets the interface method itself. Invoking the recorded
                // delegate therefore calls this method again, passing through the observer and the
                // field as they are at that moment.
                var callDelegate = new FakesDelegates.Action<System.Byte>(((IStreamMessage)this).WriteByte);
                __StubObserver1.Enter(typeof(IStreamMessage), callDelegate, value);
            }
            // Null here is the normal state of a new stub, since the field has no initializer.
            var __CurrentDelegate = WriteByteByte;
            if (__CurrentDelegate != null)
            {
                // The Byte arrives already narrowed by the caller; no range check happens here.
                __CurrentDelegate(value);
            }
            else
            {
                ((IStub)this).InstanceBehavior.VoidResult<StubIStreamMessage>(this, "Apache.NMS.IStreamMessage.WriteByte");
            }
        }

        /// <summary>Sets the stub of IStreamMessage.ReadByte()</summary>
        System.Byte IStreamMessage.ReadByte()
        {
            IStubObserver __StubObserver1 = this.InstanceObserver;
            if (__StubObserver1 != null)
            {
                // Bound to the interface ReadByte; the field of the same name is a different
                // member.
                var callDelegate = new FakesDelegates.Func<System.Byte>(((IStreamMessage)this).ReadByte);
                __StubObserver1.Enter(typeof(IStreamMessage), callDelegate);
            }
            var __CurrentDelegate = ReadByte;
            if (__CurrentDelegate != null)
            {
                return __CurrentDelegate();
            }
            else
            {
                // The behavior is asked for a Byte result under the name of the ReadByte member.
                return ((IStub)this).InstanceBehavior.Result<StubIStreamMessage, System.Byte>(this, "Apache.NMS.IStreamMessage.ReadByte");
            }
        }

        /// <summary>Sets the stub of IStreamMessage.WriteBytes(System.Byte[] value)</summary>
        void IStreamMessage.WriteBytes(System.Byte[] value)
        {
            IStubObserver __StubObserver1 = this.InstanceObserver;
            if (__StubObserver1 != null)
            {
                // The delegate type Action<Byte[]> is what picks the one-argument WriteBytes
                // overload out of the method group. Using the three-argument delegate type would
                // bind the other overload instead.
                var callDelegate = new FakesDelegates.Action<System.Byte[]>(((IStreamMessage)this).WriteBytes);
                // Enter gets the caller's array reference; nothing in this method copies the
                // array.
                __StubObserver1.Enter(typeof(IStreamMessage), callDelegate, value);
            }
            // A null array is passed to the delegate like any other value; the stub does not check
            // for it.
            var __CurrentDelegate = WriteBytesByteArray;
            if (__CurrentDelegate != null)
            {
                __CurrentDelegate(value);
            }
            else
            {
                ((IStub)this).InstanceBehavior.VoidResult<StubIStreamMessage>(this, "Apache.NMS.IStreamMessage.WriteBytes");
            }
        }

        /// <summary>Sets the stub of IStreamMessage.WriteBytes(System.Byte[] value, System.Int32 offset, System.Int32 length)</summary>
        void IStreamMessage.WriteBytes(System.Byte[] value, System.Int32 offset, System.Int32 length)
        {
            IStubObserver __StubObserver1 = this.InstanceObserver;
            if (__StubObserver1 != null)
            {
                // The three-parameter delegate type selects this overload, and Enter receives
                // value, offset and length in declaration order.
                var callDelegate = new FakesDelegates.Action<System.Byte[], System.Int32, System.Int32>(((IStreamMessage)this).WriteBytes);
                __StubObserver1.Enter(typeof(IStreamMessage), callDelegate, value, offset, length);
            }
            var __CurrentDelegate = WriteBytesByteArrayInt32Int32;
            // The fallback below uses the same member name as the one-argument overload, so the
            // behavior cannot tell the two WriteBytes overloads apart by that string.
            if (__CurrentDelegate != null)
            {
                // Arguments go to the delegate in the same order as the interface declares them.
                __CurrentDelegate(value, offset, length);
            }
            else
            {
                ((IStub)this).InstanceBehavior.VoidResult<StubIStreamMessage>(this, "Apache.NMS.IStreamMessage.WriteBytes");
            }
        }

        /// <summary>Sets the stub of IStreamMessage.ReadBytes(System.Byte[] value)</summary>
        System.Int32 IStreamMessage.ReadBytes(System.Byte[] value)
        {
            IStubObserver __StubObserver1 = this.InstanceObserver;
            if (__StubObserver1 != null)
            {
                // The Func<Byte[], Int32> type picks ReadBytes. Its buffer argument is reported to
                // the observer along with the call.
                var callDelegate = new FakesDelegates.Func<System.Byte[], System.Int32>(((IStreamMessage)this).ReadBytes);
                __StubObserver1.Enter(typeof(IStreamMessage), callDelegate, value);
            }
            // For example, with ReadBytesByteArray = buf => 0, every read reports zero bytes
            // without touching the buffer.
            var __CurrentDelegate = ReadBytesByteArray;
            if (__CurrentDelegate != null)
            {
                return __CurrentDelegate(value);
            }
            else
            {
                // Only the stub and the member name go to Result; the buffer is not forwarded to
                // the behavior.
                return ((IStub)this).InstanceBehavior.Result<StubIStreamMessage, System.Int32>(this, "Apache.NMS.IStreamMessage.ReadBytes");
            }
        }

        /// <summary>Sets the stub of IStreamMessage.WriteChar(System.Char value)</summary>
        void IStreamMessage.WriteChar(System.Char value)
        {
            IStubObserver __StubObserver1 = this.InstanceObserver;
            if (__StubObserver1 != null)
            {
                // Bound to the interface WriteChar, so the observer records the interface member
                // and not the test delegate.
                var callDelegate = new FakesDelegates.Action<System.Char>(((IStreamMessage)this).WriteChar);
                __StubObserver1.Enter(typeof(IStreamMessage), callDelegate, value);
            }
            var __CurrentDelegate = WriteCharChar;
            if (__CurrentDelegate != null)
            {
                // The Char is passed through unchanged.
                __CurrentDelegate(value);
            }
            else
            {
                ((IStub)this).InstanceBehavior.VoidResult<StubIStreamMessage>(this, "Apache.NMS.IStreamMessage.WriteChar");
            }
        }

        /// <summary>Sets the stub of IStreamMessage.ReadChar()</summary>
        System.Char IStreamMessage.ReadChar()
        {
            IStubObserver __StubObserver1 = this.InstanceObserver;
            if (__StubObserver1 != null)
            {
                // Func<Char> bound to the explicit ReadChar implementation.
                var callDelegate = new FakesDelegates.Func<System.Char>(((IStreamMessage)this).ReadChar);
                __StubObserver1.Enter(typeof(IStreamMessage), callDelegate);
            }
            var __CurrentDelegate = ReadChar;
            if (__CurrentDelegate != null)
            {
                // The character the delegate returns is returned directly, with no validation.
                return __CurrentDelegate();
            }
            else
            {
                // Without a delegate, the Char comes from the behavior's Result.
                return ((IStub)this).InstanceBehavior.Result<StubIStreamMessage, System.Char>(this, "Apache.NMS.IStreamMessage.ReadChar");
            }
        }

        /// <summary>Sets the stub of IStreamMessage.WriteDouble(System.Double value)</summary>
        void IStreamMessage.WriteDouble(System.Double value)
        {
            IStubObserver __StubObserver1 = this.InstanceObserver;
            if (__StubObserver1 != null)
            {
                // Bound to the interface WriteDouble, with the Double reported as the only
                // argument.
                var callDelegate = new FakesDelegates.Action<System.Double>(((IStreamMessage)this).WriteDouble);
                __StubObserver1.Enter(typeof(IStreamMessage), callDelegate, value);
            }
            var __CurrentDelegate = WriteDoubleDouble;
            if (__CurrentDelegate != null)
            {
                // The Double is passed as is; values such as NaN or infinity are not filtered
                // here.
                __CurrentDelegate(value);
            }
            else
            {
                ((IStub)this).InstanceBehavior.VoidResult<StubIStreamMessage>(this, "Apache.NMS.IStreamMessage.WriteDouble");
            }
        }

        /// <summary>Sets the stub of IStreamMessage.ReadDouble()</summary>
        System.Double IStreamMessage.ReadDouble()
        {
            IStubObserver __StubObserver1 = this.InstanceObserver;
            if (__StubObserver1 != null)
            {
                // Func<Double> bound to the interface ReadDouble.
                var callDelegate = new FakesDelegates.Func<System.Double>(((IStreamMessage)this).ReadDouble);
                __StubObserver1.Enter(typeof(IStreamMessage), callDelegate);
            }
            var __CurrentDelegate = ReadDouble;
            if (__CurrentDelegate != null)
            {
                // For example, after stub.ReadDouble = () => 2.5, the interface call returns 2.5
                // on every read.
                return __CurrentDelegate();
            }
            else
            {
                return ((IStub)this).InstanceBehavior.Result<StubIStreamMessage, System.Double>(this, "Apache.NMS.IStreamMessage.ReadDouble");
            }
        }

        /// <summary>Sets the stub of IStreamMessage.WriteInt16(System.Int16 value)</summary>
        void IStreamMessage.WriteInt16(System.Int16 value)
        {
            IStubObserver __StubObserver1 = this.InstanceObserver;
            if (__StubObserver1 != null)
            {
                // Bound to the interface WriteInt16.
                var callDelegate = new FakesDelegates.Action<System.Int16>(((IStreamMessage)this).WriteInt16);
                __StubObserver1.Enter(typeof(IStreamMessage), callDelegate, value);
            }
            var __CurrentDelegate = WriteInt16Int16;
            if (__CurrentDelegate != null)
            {
                // The Int16 reaches the delegate with no widening or range check.
                __CurrentDelegate(value);
            }
            else
            {
                ((IStub)this).InstanceBehavior.VoidResult<StubIStreamMessage>(this, "Apache.NMS.IStreamMessage.WriteInt16");
            }
        }

        /// <summary>Sets the stub of IStreamMessage.ReadInt16()</summary>
        System.Int16 IStreamMessage.ReadInt16()
        {
            IStubObserver __StubObserver1 = this.InstanceObserver;
            if (__StubObserver1 != null)
            {
                // Func<Int16> bound to the interface ReadInt16.
                var callDelegate = new FakesDelegates.Func<System.Int16>(((IStreamMessage)this).ReadInt16);
                __StubObserver1.Enter(typeof(IStreamMessage), callDelegate);
            }
            var __CurrentDelegate = ReadInt16;
            if (__CurrentDelegate != null)
            {
                return __CurrentDelegate();
            }
            else
            {
                // The behavior must produce an Int16, since that is the type argument passed to
                // Result.
                return ((IStub)this).InstanceBehavior.Result<StubIStreamMessage, System.Int16>(this, "Apache.NMS.IStreamMessage.ReadInt16");
            }
        }

        /// <summary>Sets the stub of IStreamMessage.WriteInt32(System.Int32 value)</summary>
        void IStreamMessage.WriteInt32(System.Int32 value)
        {
            IStubObserver __StubObserver1 = this.InstanceObserver;
            if (__StubObserver1 != null)
            {
                // Bound to the interface WriteInt32; the Int32 is the single argument given to
                // Enter.
                var callDelegate = new FakesDelegates.Action<System.Int32>(((IStreamMessage)this).WriteInt32);
                __StubObserver1.Enter(typeof(IStreamMessage), callDelegate, value);
            }
            var __CurrentDelegate = WriteInt32Int32;
            if (__CurrentDelegate != null)
            {
                // Calls the test's delegate with the unchanged Int32.
                __CurrentDelegate(value);
            }
            else
            {
                ((IStub)this).InstanceBehavior.VoidResult<StubIStreamMessage>(this, "Apache.NMS.IStreamMessage.WriteInt32");
            }
        }

        /// <summary>Sets the stub of IStreamMessage.ReadInt32()</summary>
        System.Int32 IStreamMessage.ReadInt32()
        {
            IStubObserver __StubObserver1 = this.InstanceObserver;
            if (__StubObserver1 != null)
            {
                // Func<Int32> bound to the interface ReadInt32.
                var callDelegate = new FakesDelegates.Func<System.Int32>(((IStreamMessage)this).ReadInt32);
                __StubObserver1.Enter(typeof(IStreamMessage), callDelegate);
            }
            var __CurrentDelegate = ReadInt32;
            if (__CurrentDelegate != null)
            {
                // With stub.ReadInt32 = () => 42, this returns 42; a counter captured in the
                // lambda would yield 1, 2, 3 on successive reads.
                return __CurrentDelegate();
            }
            else
            {
                // Without a delegate, the Int32 comes from the behavior.
                return ((IStub)this).InstanceBehavior.Result<StubIStreamMessage, System.Int32>(this, "Apache.NMS.IStreamMessage.ReadInt32");
            }
        }

        /// <summary>Sets the stub of IStreamMessage.WriteInt64(System.Int64 value)</summary>
        void IStreamMessage.WriteInt64(System.Int64 value)
        {
            IStubObserver __StubObserver1 = this.InstanceObserver;
            if (__StubObserver1 != null)
            {
                // Bound to the interface WriteInt64.
                var callDelegate = new FakesDelegates.Action<System.Int64>(((IStreamMessage)this).WriteInt64);
                __StubObserver1.Enter(typeof(IStreamMessage), callDelegate, value);
            }
            var __CurrentDelegate = WriteInt64Int64;
            if (__CurrentDelegate != null)
            {
                // The full 64-bit value reaches the delegate unchanged.
                __CurrentDelegate(value);
            }
            else
            {
                ((IStub)this).InstanceBehavior.VoidResult<StubIStreamMessage>(this, "Apache.NMS.IStreamMessage.WriteInt64");
            }
        }

        /// <summary>Sets the stub of IStreamMessage.ReadInt64()</summary>
        System.Int64 IStreamMessage.ReadInt64()
        {
            IStubObserver __StubObserver1 = this.InstanceObserver;
            if (__StubObserver1 != null)
            {
                // Func<Int64> bound to the interface ReadInt64.
                var callDelegate = new FakesDelegates.Func<System.Int64>(((IStreamMessage)this).ReadInt64);
                __StubObserver1.Enter(typeof(IStreamMessage), callDelegate);
            }
            var __CurrentDelegate = ReadInt64;
            if (__CurrentDelegate != null)
            {
                return __CurrentDelegate();
            }
            else
            {
                // Result is asked for an Int64, keyed by the ReadInt64 member name.
                return ((IStub)this).InstanceBehavior.Result<StubIStreamMessage, System.Int64>(this, "Apache.NMS.IStreamMessage.ReadInt64");
            }
        }

        /// <summary>Sets the stub of IStreamMessage.WriteObject(System.Object value)</summary>
        void IStreamMessage.WriteObject(System.Object value)
        {
            IStubObserver __StubObserver1 = this.InstanceObserver;
            if (__StubObserver1 != null)
            {
                // Bound to the interface WriteObject. A null value is reported to the observer
                // like any other argument.
                var callDelegate = new FakesDelegates.Action<System.Object>(((IStreamMessage)this).WriteObject);
                __StubObserver1.Enter(typeof(IStreamMessage), callDelegate, value);
            }
            var __CurrentDelegate = WriteObjectObject;
            if (__CurrentDelegate != null)
            {
                // Any object, null included, is handed to the delegate as is.
                __CurrentDelegate(value);
            }
            else
            {
                ((IStub)this).InstanceBehavior.VoidResult<StubIStreamMessage>(this, "Apache.NMS.IStreamMessage.WriteObject");
            }
        }

        /// <summary>Sets the stub of IStreamMessage.ReadObject()</summary>
        System.Object IStreamMessage.ReadObject()
        {
            IStubObserver __StubObserver1 = this.InstanceObserver;
            if (__StubObserver1 != null)
            {
                // Func<Object> bound to the interface ReadObject.
                var callDelegate = new FakesDelegates.Func<System.Object>(((IStreamMessage)this).ReadObject);
                __StubObserver1.Enter(typeof(IStreamMessage), callDelegate);
            }
            var __CurrentDelegate = ReadObject;
            if (__CurrentDelegate != null)
            {
                return __CurrentDelegate();
            }
            else
            {
                // With System.Object as the result type, the behavior's answer is not limited to
                // the primitive types the other readers use.
                return ((IStub)this).InstanceBehavior.Result<StubIStreamMessage, System.Object>(this, "Apache.NMS.IStreamMessage.ReadObject");
            }
        }

        /// <summary>Sets the stub of IStreamMessage.WriteSingle(System.Single value)</summary>
        void IStreamMessage.WriteSingle(System.Single value)
        {
            IStubObserver __StubObserver1 = this.InstanceObserver;
            if (__StubObserver1 != null)
            {
                // Bound to the interface WriteSingle.
                var callDelegate = new FakesDelegates.Action<System.Single>(((IStreamMessage)this).WriteSingle);
                __StubObserver1.Enter(typeof(IStreamMessage), callDelegate, value);
            }
            var __CurrentDelegate = WriteSingleSingle;
            if (__CurrentDelegate != null)
            {
                // The Single reaches the delegate unchanged.
                __CurrentDelegate(value);
            }
            else
            {
                ((IStub)this).InstanceBehavior.VoidResult<StubIStreamMessage>(this, "Apache.NMS.IStreamMessage.WriteSingle");
            }
        }

        /// <summary>Sets the stub of IStreamMessage.ReadSingle()</summary>
        System.Single IStreamMessage.ReadSingle()
        {
            IStubObserver __StubObserver1 = this.InstanceObserver;
            if (__StubObserver1 != null)
            {
                // Func<Single> bound to the interface ReadSingle.
                var callDelegate = new FakesDelegates.Func<System.Single>(((IStreamMessage)this).ReadSingle);
                __StubObserver1.Enter(typeof(IStreamMessage), callDelegate);
            }
            var __CurrentDelegate = ReadSingle;
            if (__CurrentDelegate != null)
            {
                return __CurrentDelegate();
            }
            else
            {
                // The behavior supplies the Single when no delegate is set.
                return ((IStub)this).InstanceBehavior.Result<StubIStreamMessage, System.Single>(this, "Apache.NMS.IStreamMessage.ReadSingle");
            }
        }

        /// <summary>Sets the stub of IStreamMessage.WriteString(System.String value)</summary>
        void IStreamMessage.WriteString(System.String value)
        {
            IStubObserver __StubObserver1 = this.InstanceObserver;
            if (__StubObserver1 != null)
            {
                // Bound to the interface WriteString; null and empty strings are reported like any
                // other value.
                var callDelegate = new FakesDelegates.Action<System.String>(((IStreamMessage)this).WriteString);
                __StubObserver1.Enter(typeof(IStreamMessage), callDelegate, value);
            }
            var __CurrentDelegate = WriteStringString;
            if (__CurrentDelegate != null)
            {
                // Calls the test's delegate with the unchanged string reference.
                __CurrentDelegate(value);
            }
            else
            {
                ((IStub)this).InstanceBehavior.VoidResult<StubIStreamMessage>(this, "Apache.NMS.IStreamMessage.WriteString");
            }
        }

        /// <summary>Sets the stub of IStreamMessage.ReadString()</summary>
        System.String IStreamMessage.ReadString()
        {
            IStubObserver __StubObserver1 = this.InstanceObserver;
            if (__StubObserver1 != null)
            {
                // Func<String> bound to the interface ReadString.
                var callDelegate = new FakesDelegates.Func<System.String>(((IStreamMessage)this).ReadString);
                __StubObserver1.Enter(typeof(IStreamMessage), callDelegate);
            }
            var __CurrentDelegate = ReadString;
            if (__CurrentDelegate != null)
            {
                // A null returned by the delegate is handed back to the caller unchanged.
                return __CurrentDelegate();
            }
            else
            {
                // Result is asked for a String under the ReadString member name.
                return ((IStub)this).InstanceBehavior.Result<StubIStreamMessage, System.String>(this, "Apache.NMS.IStreamMessage.ReadString");
            }
        }

        /// <summary>Sets the stub of IStreamMessage.Reset()</summary>
        void IStreamMessage.Reset()
        {
            IStubObserver __StubObserver1 = this.InstanceObserver;
            if (__StubObserver1 != null)
            {
                // A parameterless Action bound to the interface Reset. The field also named Reset
                // is a different member, which is why the interface cast is required.
                var callDelegate = new FakesDelegates.Action(((IStreamMessage)this).Reset);
                __StubObserver1.Enter(typeof(IStreamMessage), callDelegate);
            }
            // Reads the Reset field, not the method, because the bare name resolves to the field
            // inside this class.
            var __CurrentDelegate = Reset;
            if (__CurrentDelegate != null)
            {
                // A Reset delegate has no inputs, so its only effect is whatever the test's
                // delegate does itself.
                __CurrentDelegate();
            }
            else
            {
                ((IStub)this).InstanceBehavior.VoidResult<StubIStreamMessage>(this, "Apache.NMS.IStreamMessage.Reset");
            }
        }

        /// <summary>Sets the stub of IMessage.Acknowledge()</summary>
        void IMessage.Acknowledge()
        {
            IStubObserver __StubObserver1 = this.InstanceObserver;
            if (__StubObserver1 != null)
            {
                // Bound through IMessage because Acknowledge is implemented for that interface,
                // and the report names IMessage as the declaring type.
                var callDelegate = new FakesDelegates.Action(((IMessage)this).Acknowledge);
                __StubObserver1.Enter(typeof(IMessage), callDelegate);
            }
            // The Acknowledge field is the test's hook; the stub keeps no acknowledged state of
            // its own.
            var __CurrentDelegate = Acknowledge;
            if (__CurrentDelegate != null)
            {
                __CurrentDelegate();
            }
            else
            {
                ((IStub)this).InstanceBehavior.VoidResult<StubIStreamMessage>(this, "Apache.NMS.IMessage.Acknowledge");
            }
        }
        /// <summary>Sets the stub of IMessage.ClearBody()</summary>
        void IMessage.ClearBody()
        {
            IStubObserver __StubObserver1 = this.InstanceObserver;
            if (__StubObserver1 != null)
            {
                // Bound to the interface ClearBody. The stub holds no body, so clearing has no
                // effect beyond the delegate or the behavior.
                var callDelegate = new FakesDelegates.Action(((IMessage)this).ClearBody);
                __StubObserver1.Enter(typeof(IMessage), callDelegate);
            }
            // The ClearBody field snapshot; when it is null, VoidResult is asked under the
            // IMessage.ClearBody name.
            var __CurrentDelegate = ClearBody;
            if (__CurrentDelegate != null)
            {
                __CurrentDelegate();
            }
            else
            {
                ((IStub)this).InstanceBehavior.VoidResult<StubIStreamMessage>(this, "Apache.NMS.IMessage.ClearBody");
            }
        }
        /// <summary>Sets the stub of IMessage.ClearProperties()</summary>
        void IMessage.ClearProperties()
        {
            IStubObserver __StubObserver1 = this.InstanceObserver;
            if (__StubObserver1 != null)
            {
                // Bound to the interface ClearProperties. The stub does not reset PropertiesGet or
                // any header field.
                var callDelegate = new FakesDelegates.Action(((IMessage)this).ClearProperties);
                __StubObserver1.Enter(typeof(IMessage), callDelegate);
            }
            // Snapshot of the ClearProperties field, taken after the observer has been notified.
            var __CurrentDelegate = ClearProperties;
            if (__CurrentDelegate != null)
            {
                __CurrentDelegate();
            }
            else
            {
                ((IStub)this).InstanceBehavior.VoidResult<StubIStreamMessage>(this, "Apache.NMS.IMessage.ClearProperties");
            }
        }

        /// <summary>Attaches delegates to emulate StubIStreamMessage.NMSCorrelationID as a property with a backing field.</summary>
        public void AttachBackingFieldToNMSCorrelationID()
        {
            // Reads the behavior once; it is consulted only when both accessor fields are
            // unassigned.
            var behavior = ((IStub)this).InstanceBehavior;
            string value;
            // Attaches only when neither NMSCorrelationIDGet nor NMSCorrelationIDSetString is set
            // and the behavior yields a string for this stub. If a test assigned either delegate,
            // or TryGetValue returns false, nothing changes and every later access runs this check
            // again.
            if (this.NMSCorrelationIDSetString == null && this.NMSCorrelationIDGet == null && behavior.TryGetValue(this, out value))
            {
                // The holder starts with the value the behavior supplied, and its getter and
                // setter share that one stored value. For example, after setting "abc" through the
                // interface, the next get returns "abc".
                var holder = new StubValueHolder<string>(value);
                // Both fields are filled together, so the null check above fails on every later
                // call. The holder is therefore created at most once, unless a test clears both
                // fields again.
                this.NMSCorrelationIDGet = holder.GetGetter();
                this.NMSCorrelationIDSetString = holder.GetSetter();
            }
        }
        /// <summary>Sets the stub of IMessage.NMSCorrelationID</summary>
        string IMessage.NMSCorrelationID
        {
            get
            {
                // Runs before the observer and the field snapshot, so even the first read can
                // already use the holder's getter instead of falling through to the behavior.
                AttachBackingFieldToNMSCorrelationID();
                IStubObserver __StubObserver1 = this.InstanceObserver;
                if (__StubObserver1 != null)
                {
                    // BindProperty builds the delegate from the property name, with true selecting
                    // the getter. C# cannot form a delegate from a property accessor with a method
                    // group, so the accessor is looked up this way.
                    var callDelegate = (FakesDelegates.Func<System.String>)StubRuntime.BindProperty(typeof (FakesDelegates.Func<System.String>), this, typeof(IMessage), nameof(IMessage.NMSCorrelationID), true, typeof(System.String));
                    __StubObserver1.Enter(typeof(IMessage), callDelegate);
                }
                // Read after the attach step, so this snapshot sees a getter the attach just
                // installed.
                var __CurrentDelegate = NMSCorrelationIDGet;
                if (__CurrentDelegate != null)
                {
                    return __CurrentDelegate();
                }
                else
                {
                    // The fallback key uses get_NMSCorrelationID, the runtime name of the
                    // property's get accessor.
                    return ((IStub)this).InstanceBehavior.Result<StubIStreamMessage, string>(this, "Apache.NMS.IMessage.get_NMSCorrelationID");
                }
            }
            set
            {
                // The setter also attaches first, so a value set before any read already goes into
                // the shared holder.
                AttachBackingFieldToNMSCorrelationID();
                IStubObserver __StubObserver1 = this.InstanceObserver;
                if (__StubObserver1 != null)
                {
                    // false asks BindProperty for the set accessor, cast to Action<String> to
                    // match the property type.
                    var callDelegate = (FakesDelegates.Action<System.String>)StubRuntime.BindProperty(typeof (FakesDelegates.Action<System.String>), this, typeof(IMessage), nameof(IMessage.NMSCorrelationID), false, typeof(string));
                    // The value being assigned is the only argument reported to the observer.
                    __StubObserver1.Enter(typeof(IMessage), callDelegate, value);
                }
                var __CurrentDelegate = NMSCorrelationIDSetString;
                if (__CurrentDelegate != null)
                {
                    // When the holder is attached, this stores the value for later reads;
                    // otherwise it runs the test's own setter delegate.
                    __CurrentDelegate(value);
                }
                else
                {
                    ((IStub)this).InstanceBehavior.VoidResult<StubIStreamMessage>(this, "Apache.NMS.IMessage.set_NMSCorrelationID");
                }
            }
        }

        /// <summary>Attaches delegates to emulate StubIStreamMessage.NMSDeliveryMode as a property with a backing field.</summary>
        public void AttachBackingFieldToNMSDeliveryMode()
        {
            // Same attach rule as NMSCorrelationID, applied to the NMSDeliveryMode pair.
            var behavior = ((IStub)this).InstanceBehavior;
            MsgDeliveryMode value;
            // The out variable is declared as MsgDeliveryMode, which sets the type of value
            // requested from the behavior.
            if (this.NMSDeliveryModeSetMsgDeliveryMode == null && this.NMSDeliveryModeGet == null && behavior.TryGetValue(this, out value))
            {
                // Seeds the holder with the MsgDeliveryMode the behavior supplied.
                var holder = new StubValueHolder<MsgDeliveryMode>(value);
                this.NMSDeliveryModeGet = holder.GetGetter();
                this.NMSDeliveryModeSetMsgDeliveryMode = holder.GetSetter();
            }
        }
        /// <summary>Sets the stub of IMessage.NMSDeliveryMode</summary>
        Apache.NMS.MsgDeliveryMode IMessage.NMSDeliveryMode
        {
            get
            {
                // Attach step first; with a test getter already assigned, this does nothing.
                AttachBackingFieldToNMSDeliveryMode();
                IStubObserver __StubObserver1 = this.InstanceObserver;
                if (__StubObserver1 != null)
                {
                    // Getter delegate bound by name for the observer's report, typed
                    // Func<MsgDeliveryMode>.
                    var callDelegate = (FakesDelegates.Func<Apache.NMS.MsgDeliveryMode>)StubRuntime.BindProperty(typeof (FakesDelegates.Func<Apache.NMS.MsgDeliveryMode>), this, typeof(IMessage), nameof(IMessage.NMSDeliveryMode), true, typeof(Apache.NMS.MsgDeliveryMode));
                    __StubObserver1.Enter(typeof(IMessage), callDelegate);
                }
                var __CurrentDelegate = NMSDeliveryModeGet;
                if (__CurrentDelegate != null)
                {
                    return __CurrentDelegate();
                }
                else
                {
                    // With no getter and no holder, the behavior supplies the MsgDeliveryMode
                    // under get_NMSDeliveryMode.
                    return ((IStub)this).InstanceBehavior.Result<StubIStreamMessage, MsgDeliveryMode>(this, "Apache.NMS.IMessage.get_NMSDeliveryMode");
                }
            }
            set
            {
                AttachBackingFieldToNMSDeliveryMode();
                IStubObserver __StubObserver1 = this.InstanceObserver;
                if (__StubObserver1 != null)
                {
                    // Setter delegate bound by name, with false choosing the set accessor.
                    var callDelegate = (FakesDelegates.Action<Apache.NMS.MsgDeliveryMode>)StubRuntime.BindProperty(typeof (FakesDelegates.Action<Apache.NMS.MsgDeliveryMode>), this, typeof(IMessage), nameof(IMessage.NMSDeliveryMode), false, typeof(MsgDeliveryMode));
                    __StubObserver1.Enter(typeof(IMessage), callDelegate, value);
                }
                var __CurrentDelegate = NMSDeliveryModeSetMsgDeliveryMode;
                if (__CurrentDelegate != null)
                {
                    // Stores into the holder or calls the test's setter, whichever occupies the
                    // field.
                    __CurrentDelegate(value);
                }
                else
                {
                    ((IStub)this).InstanceBehavior.VoidResult<StubIStreamMessage>(this, "Apache.NMS.IMessage.set_NMSDeliveryMode");
                }
            }
        }

        /// <summary>Attaches delegates to emulate StubIStreamMessage.NMSDestination as a property with a backing field.</summary>
        public void AttachBackingFieldToNMSDestination()
        {
            // Same attach rule as above, applied to the NMSDestination pair.
            var behavior = ((IStub)this).InstanceBehavior;
            IDestination value;
            // Assigning only NMSDestinationGet in a test blocks the attach, so sets then fall back
            // to the behavior rather than being stored.
            if (this.NMSDestinationSetIDestination == null && this.NMSDestinationGet == null && behavior.TryGetValue(this, out value))
            {
                // IDestination is a reference type, so the holder keeps the reference itself, and
                // a null seed makes later reads return null until a set.
                var holder = new StubValueHolder<IDestination>(value);
                this.NMSDestinationGet = holder.GetGetter();
                this.NMSDestinationSetIDestination = holder.GetSetter();
            }
        }
        /// <summary>Sets the stub of IMessage.NMSDestination</summary>
        Apache.NMS.IDestination IMessage.NMSDestination
        {
            get
            {
                // Attach before reading, so the first read can already return the seeded
                // destination.
                AttachBackingFieldToNMSDestination();
                IStubObserver __StubObserver1 = this.InstanceObserver;
                if (__StubObserver1 != null)
                {
                    // Func<IDestination> getter delegate, bound by property name for the observer.
                    var callDelegate = (FakesDelegates.Func<Apache.NMS.IDestination>)StubRuntime.BindProperty(typeof (FakesDelegates.Func<Apache.NMS.IDestination>), this, typeof(IMessage), nameof(IMessage.NMSDestination), true, typeof(Apache.NMS.IDestination));
                    __StubObserver1.Enter(typeof(IMessage), callDelegate);
                }
                var __CurrentDelegate = NMSDestinationGet;
                if (__CurrentDelegate != null)
                {
                    return __CurrentDelegate();
                }
                else
                {
                    // Fallback key get_NMSDestination, the runtime name of the get accessor.
                    return ((IStub)this).InstanceBehavior.Result<StubIStreamMessage, IDestination>(this, "Apache.NMS.IMessage.get_NMSDestination");
                }
            }
            set
            {
                // Attach before writing, so the assigned destination is kept for later reads when
                // a holder is installed.
                AttachBackingFieldToNMSDestination();
                IStubObserver __StubObserver1 = this.InstanceObserver;
                if (__StubObserver1 != null)
                {
                    // Action<IDestination> setter delegate, bound by property name for the
                    // observer.
                    var callDelegate = (FakesDelegates.Action<Apache.NMS.IDestination>)StubRuntime.BindProperty(typeof (FakesDelegates.Action<Apache.NMS.IDestination>), this, typeof(IMessage), nameof(IMessage.NMSDestination), false, typeof(IDestination));
                    __StubObserver1.Enter(typeof(IMessage), callDelegate, value);
                }
                var __CurrentDelegate = NMSDestinationSetIDestination;
                if (__CurrentDelegate != null)
                {
                    __CurrentDelegate(value);
                }
                else
                {
                    ((IStub)this).InstanceBehavior.VoidResult<StubIStreamMessage>(this, "Apache.NMS.IMessage.set_NMSDestination");
                }
            }
        }

        /// <summary>Attaches delegates to emulate StubIStreamMessage.NMSMessageId as a property with a backing field.</summary>
        public void AttachBackingFieldToNMSMessageId()
        {
            // Same attach rule, applied to the NMSMessageId pair.
            var behavior = ((IStub)this).InstanceBehavior;
            string value;
            // The string local makes TryGetValue ask the behavior for a string value.
            if (this.NMSMessageIdSetString == null && this.NMSMessageIdGet == null && behavior.TryGetValue(this, out value))
            {
                // A new holder per stub; two stub instances never share a stored message id.
                var holder = new StubValueHolder<string>(value);
                this.NMSMessageIdGet = holder.GetGetter();
                this.NMSMessageIdSetString = holder.GetSetter();
            }
        }
        /// <summary>Sets the stub of IMessage.NMSMessageId</summary>
        string IMessage.NMSMessageId
        {
            get
            {
                // Attach step before the observer report.
                AttachBackingFieldToNMSMessageId();
                IStubObserver __StubObserver1 = this.InstanceObserver;
                if (__StubObserver1 != null)
                {
                    // The getter is bound by nameof(IMessage.NMSMessageId), so renaming the
                    // interface property keeps this lookup in step.
                    var callDelegate = (FakesDelegates.Func<System.String>)StubRuntime.BindProperty(typeof (FakesDelegates.Func<System.String>), this, typeof(IMessage), nameof(IMessage.NMSMessageId), true, typeof(System.String));
                    __StubObserver1.Enter(typeof(IMessage), callDelegate);
                }
                var __CurrentDelegate = NMSMessageIdGet;
                if (__CurrentDelegate != null)
                {
                    return __CurrentDelegate();
                }
                else
                {
                    // With nothing attached, reads go to the behavior under get_NMSMessageId.
                    return ((IStub)this).InstanceBehavior.Result<StubIStreamMessage, string>(this, "Apache.NMS.IMessage.get_NMSMessageId");
                }
            }
            set
            {
                // The setter attaches too, so set-then-get works even when the first access is a
                // set.
                AttachBackingFieldToNMSMessageId();
                IStubObserver __StubObserver1 = this.InstanceObserver;
                if (__StubObserver1 != null)
                {
                    // false selects the set accessor of NMSMessageId.
                    var callDelegate = (FakesDelegates.Action<System.String>)StubRuntime.BindProperty(typeof (FakesDelegates.Action<System.String>), this, typeof(IMessage), nameof(IMessage.NMSMessageId), false, typeof(string));
                    __StubObserver1.Enter(typeof(IMessage), callDelegate, value);
                }
                var __CurrentDelegate = NMSMessageIdSetString;
                if (__CurrentDelegate != null)
                {
                    __CurrentDelegate(value);
                }
                else
                {
                    ((IStub)this).InstanceBehavior.VoidResult<StubIStreamMessage>(this, "Apache.NMS.IMessage.set_NMSMessageId");
                }
            }
        }

        /// <summary>Attaches delegates to emulate StubIStreamMessage.NMSPriority as a property with a backing field.</summary>
        public void AttachBackingFieldToNMSPriority()
        {
            // Same attach rule, applied to the NMSPriority pair.
            var behavior = ((IStub)this).InstanceBehavior;
            MsgPriority value;
            // The MsgPriority local sets the type of value requested from the behavior.
            if (this.NMSPrioritySetMsgPriority == null && this.NMSPriorityGet == null && behavior.TryGetValue(this, out value))
            {
                // The holder stores whatever MsgPriority the behavior returned, with no range
                // check.
                var holder = new StubValueHolder<MsgPriority>(value);
                this.NMSPriorityGet = holder.GetGetter();
                this.NMSPrioritySetMsgPriority = holder.GetSetter();
            }
        }
        /// <summary>Sets the stub of IMessage.NMSPriority</summary>
        Apache.NMS.MsgPriority IMessage.NMSPriority
        {
            get
            {
                // Attach before reading, as for the other headers.
                AttachBackingFieldToNMSPriority();
                IStubObserver __StubObserver1 = this.InstanceObserver;
                if (__StubObserver1 != null)
                {
                    // Func<MsgPriority> bound to the interface getter for the observer.
                    var callDelegate = (FakesDelegates.Func<Apache.NMS.MsgPriority>)StubRuntime.BindProperty(typeof (FakesDelegates.Func<Apache.NMS.MsgPriority>), this, typeof(IMessage), nameof(IMessage.NMSPriority), true, typeof(Apache.NMS.MsgPriority));
                    __StubObserver1.Enter(typeof(IMessage), callDelegate);
                }
                var __CurrentDelegate = NMSPriorityGet;
                if (__CurrentDelegate != null)
                {
                    return __CurrentDelegate();
                }
                else
                {
                    // Fallback key get_NMSPriority when neither a test getter nor a holder is
                    // present.
                    return ((IStub)this).InstanceBehavior.Result<StubIStreamMessage, MsgPriority>(this, "Apache.NMS.IMessage.get_NMSPriority");
                }
            }
            set
            {
                // Attach before writing.
                AttachBackingFieldToNMSPriority();
                IStubObserver __StubObserver1 = this.InstanceObserver;
                if (__StubObserver1 != null)
                {
                    // Action<MsgPriority> bound to the interface setter for the observer.
                    var callDelegate = (FakesDelegates.Action<Apache.NMS.MsgPriority>)StubRuntime.BindProperty(typeof (FakesDelegates.Action<Apache.NMS.MsgPriority>), this, typeof(IMessage), nameof(IMessage.NMSPriority), false, typeof(MsgPriority));
                    __StubObserver1.Enter(typeof(IMessage), callDelegate, value);
                }
                var __CurrentDelegate = NMSPrioritySetMsgPriority;
                if (__CurrentDelegate != null)
                {
                    __CurrentDelegate(value);
                }
                else
                {
                    ((IStub)this).InstanceBehavior.VoidResult<StubIStreamMessage>(this, "Apache.NMS.IMessage.set_NMSPriority");
                }
            }
        }

        /// <summary>Attaches delegates to emulate StubIStreamMessage.NMSRedelivered as a property with a backing field.</summary>
        public void AttachBackingFieldToNMSRedelivered()
        {
            // Same attach rule, applied to the NMSRedelivered pair.
            var behavior = ((IStub)this).InstanceBehavior;
            bool value;
            // The bool local makes TryGetValue ask the behavior for a Boolean.
            if (this.NMSRedeliveredSetBoolean == null && this.NMSRedeliveredGet == null && behavior.TryGetValue(this, out value))
            {
                // After attaching, setting NMSRedelivered to true makes every later read return
                // true until another set.
                var holder = new StubValueHolder<bool>(value);
                this.NMSRedeliveredGet = holder.GetGetter();
                this.NMSRedeliveredSetBoolean = holder.GetSetter();
            }
        }
        /// <summary>Sets the stub of IMessage.NMSRedelivered</summary>
        System.Boolean IMessage.NMSRedelivered
        {
            get
            {
                // Attach before reading.
                AttachBackingFieldToNMSRedelivered();
                IStubObserver __StubObserver1 = this.InstanceObserver;
                if (__StubObserver1 != null)
                {
                    // Func<Boolean> getter delegate for the observer report.
                    var callDelegate = (FakesDelegates.Func<System.Boolean>)StubRuntime.BindProperty(typeof (FakesDelegates.Func<System.Boolean>), this, typeof(IMessage), nameof(IMessage.NMSRedelivered), true, typeof(System.Boolean));
                    __StubObserver1.Enter(typeof(IMessage), callDelegate);
                }
                var __CurrentDelegate = NMSRedeliveredGet;
                if (__CurrentDelegate != null)
                {
                    return __CurrentDelegate();
                }
                else
                {
                    // Result is asked for a bool under get_NMSRedelivered when nothing is
                    // attached.
                    return ((IStub)this).InstanceBehavior.Result<StubIStreamMessage, bool>(this, "Apache.NMS.IMessage.get_NMSRedelivered");
                }
            }
            set
            {
                // Attach before writing.
                AttachBackingFieldToNMSRedelivered();
                IStubObserver __StubObserver1 = this.InstanceObserver;
                if (__StubObserver1 != null)
                {
                    // Action<Boolean> setter delegate for the observer report.
                    var callDelegate = (FakesDelegates.Action<System.Boolean>)StubRuntime.BindProperty(typeof (FakesDelegates.Action<System.Boolean>), this, typeof(IMessage), nameof(IMessage.NMSRedelivered), false, typeof(bool));
                    __StubObserver1.Enter(typeof(IMessage), callDelegate, value);
                }
                var __CurrentDelegate = NMSRedeliveredSetBoolean;
                if (__CurrentDelegate != null)
                {
                    __CurrentDelegate(value);
                }
                else
                {
                    ((IStub)this).InstanceBehavior.VoidResult<StubIStreamMessage>(this, "Apache.NMS.IMessage.set_NMSRedelivered");
                }
            }
        }

        /// <summary>Attaches delegates to emulate StubIStreamMessage.NMSReplyTo as a property with a backing field.</summary>
        public void AttachBackingFieldToNMSReplyTo()
        {
            // Same attach rule, applied to the NMSReplyTo pair, which is independent of
            // NMSDestination.
            var behavior = ((IStub)this).InstanceBehavior;
            IDestination value;
            // The IDestination local sets the type of value requested from the behavior.
            if (this.NMSReplyToSetIDestination == null && this.NMSReplyToGet == null && behavior.TryGetValue(this, out value))
            {
                // The reply-to holder is separate from the destination holder, so setting one
                // never changes what the other returns.
                var holder = new StubValueHolder<IDestination>(value);
                this.NMSReplyToGet = holder.GetGetter();
                this.NMSReplyToSetIDestination = holder.GetSetter();
            }
        }
        /// <summary>Sets the stub of IMessage.NMSReplyTo</summary>
        Apache.NMS.IDestination IMessage.NMSReplyTo
        {
            get
            {
                // Attach before reading.
                AttachBackingFieldToNMSReplyTo();
                IStubObserver __StubObserver1 = this.InstanceObserver;
                if (__StubObserver1 != null)
                {
                    // Func<IDestination> bound to the NMSReplyTo getter for the observer.
                    var callDelegate = (FakesDelegates.Func<Apache.NMS.IDestination>)StubRuntime.BindProperty(typeof (FakesDelegates.Func<Apache.NMS.IDestination>), this, typeof(IMessage), nameof(IMessage.NMSReplyTo), true, typeof(Apache.NMS.IDestination));
                    __StubObserver1.Enter(typeof(IMessage), callDelegate);
                }
                var __CurrentDelegate = NMSReplyToGet;
                if (__CurrentDelegate != null)
                {
                    return __CurrentDelegate();
                }
                else
                {
                    // Fallback key get_NMSReplyTo.
                    return ((IStub)this).InstanceBehavior.Result<StubIStreamMessage, IDestination>(this, "Apache.NMS.IMessage.get_NMSReplyTo");
                }
            }
            set
            {
                // Attach before writing.
                AttachBackingFieldToNMSReplyTo();
                IStubObserver __StubObserver1 = this.InstanceObserver;
                if (__StubObserver1 != null)
                {
                    // Action<IDestination> bound to the NMSReplyTo setter for the observer.
                    var callDelegate = (FakesDelegates.Action<Apache.NMS.IDestination>)StubRuntime.BindProperty(typeof (FakesDelegates.Action<Apache.NMS.IDestination>), this, typeof(IMessage), nameof(IMessage.NMSReplyTo), false, typeof(IDestination));
                    __StubObserver1.Enter(typeof(IMessage), callDelegate, value);
                }
                var __CurrentDelegate = NMSReplyToSetIDestination;
                if (__CurrentDelegate != null)
                {
                    __CurrentDelegate(value);
                }
                else
                {
                    ((IStub)this).InstanceBehavior.VoidResult<StubIStreamMessage>(this, "Apache.NMS.IMessage.set_NMSReplyTo");
                }
            }
        }

        /// <summary>Attaches delegates to emulate StubIStreamMessage.NMSTimeToLive as a property with a backing field.</summary>
        public void AttachBackingFieldToNMSTimeToLive()
        {
            // Same attach rule, applied to the NMSTimeToLive pair.
            var behavior = ((IStub)this).InstanceBehavior;
            System.TimeSpan value;
            // The TimeSpan local sets the type of value requested from the behavior.
            if (this.NMSTimeToLiveSetTimeSpan == null && this.NMSTimeToLiveGet == null && behavior.TryGetValue(this, out value))
            {
                // Holds a TimeSpan; for example, after setting TimeSpan.FromSeconds(30), reads
                // return 30 seconds.
                var holder = new StubValueHolder<System.TimeSpan>(value);
                this.NMSTimeToLiveGet = holder.GetGetter();
                this.NMSTimeToLiveSetTimeSpan = holder.GetSetter();
            }
        }
        /// <summary>Sets the stub of IMessage.NMSTimeToLive</summary>
        System.TimeSpan IMessage.NMSTimeToLive
        {
            get
            {
                // Attach before reading.
                AttachBackingFieldToNMSTimeToLive();
                IStubObserver __StubObserver1 = this.InstanceObserver;
                if (__StubObserver1 != null)
                {
                    // Func<TimeSpan> bound to the getter for the observer.
                    var callDelegate = (FakesDelegates.Func<System.TimeSpan>)StubRuntime.BindProperty(typeof (FakesDelegates.Func<System.TimeSpan>), this, typeof(IMessage), nameof(IMessage.NMSTimeToLive), true, typeof(System.TimeSpan));
                    __StubObserver1.Enter(typeof(IMessage), callDelegate);
                }
                var __CurrentDelegate = NMSTimeToLiveGet;
                if (__CurrentDelegate != null)
                {
                    return __CurrentDelegate();
                }
                else
                {
                    // Result is asked for a TimeSpan under get_NMSTimeToLive.
                    return ((IStub)this).InstanceBehavior.Result<StubIStreamMessage, TimeSpan>(this, "Apache.NMS.IMessage.get_NMSTimeToLive");
                }
            }
            set
            {
                // Attach before writing.
                AttachBackingFieldToNMSTimeToLive();
                IStubObserver __StubObserver1 = this.InstanceObserver;
                if (__StubObserver1 != null)
                {
                    // Action<TimeSpan> bound to the setter for the observer.
                    var callDelegate = (FakesDelegates.Action<System.TimeSpan>)StubRuntime.BindProperty(typeof (FakesDelegates.Action<System.TimeSpan>), this, typeof(IMessage), nameof(IMessage.NMSTimeToLive), false, typeof(TimeSpan));
                    __StubObserver1.Enter(typeof(IMessage), callDelegate, value);
                }
                var __CurrentDelegate = NMSTimeToLiveSetTimeSpan;
                if (__CurrentDelegate != null)
                {
                    __CurrentDelegate(value);
                }
                else
                {
                    ((IStub)this).InstanceBehavior.VoidResult<StubIStreamMessage>(this, "Apache.NMS.IMessage.set_NMSTimeToLive");
                }
            }
        }

        /// <summary>Attaches delegates to emulate StubIStreamMessage.NMSTimestamp as a property with a backing field.</summary>
        public void AttachBackingFieldToNMSTimestamp()
        {
            // Same attach rule, applied to the NMSTimestamp pair.
            var behavior = ((IStub)this).InstanceBehavior;
            System.DateTime value;
            // The DateTime local sets the type of value requested from the behavior.
            if (this.NMSTimestampSetDateTime == null && this.NMSTimestampGet == null && behavior.TryGetValue(this, out value))
            {
                // The holder stores the DateTime as given, including its Kind; the stub does no
                // time-zone conversion.
                var holder = new StubValueHolder<System.DateTime>(value);
                this.NMSTimestampGet = holder.GetGetter();
                this.NMSTimestampSetDateTime = holder.GetSetter();
            }
        }
        /// <summary>Sets the stub of IMessage.NMSTimestamp</summary>
        System.DateTime IMessage.NMSTimestamp
        {
            get
            {
                // Attach before reading.
                AttachBackingFieldToNMSTimestamp();
                IStubObserver __StubObserver1 = this.InstanceObserver;
                if (__StubObserver1 != null)
                {
                    // Func<DateTime> bound to the getter for the observer.
                    var callDelegate = (FakesDelegates.Func<System.DateTime>)StubRuntime.BindProperty(typeof (FakesDelegates.Func<System.DateTime>), this, typeof(IMessage), nameof(IMessage.NMSTimestamp), true, typeof(System.DateTime));
                    __StubObserver1.Enter(typeof(IMessage), callDelegate);
                }
                var __CurrentDelegate = NMSTimestampGet;
                if (__CurrentDelegate != null)
                {
                    return __CurrentDelegate();
                }
                else
                {
                    // Fallback key get_NMSTimestamp.
                    return ((IStub)this).InstanceBehavior.Result<StubIStreamMessage, DateTime>(this, "Apache.NMS.IMessage.get_NMSTimestamp");
                }
            }
            set
            {
                // Attach before writing.
                AttachBackingFieldToNMSTimestamp();
                IStubObserver __StubObserver1 = this.InstanceObserver;
                if (__StubObserver1 != null)
                {
                    // Action<DateTime> bound to the setter for the observer.
                    var callDelegate = (FakesDelegates.Action<System.DateTime>)StubRuntime.BindProperty(typeof (FakesDelegates.Action<System.DateTime>), this, typeof(IMessage), nameof(IMessage.NMSTimestamp), false, typeof(DateTime));
                    __StubObserver1.Enter(typeof(IMessage), callDelegate, value);
                }
                var __CurrentDelegate = NMSTimestampSetDateTime;
                if (__CurrentDelegate != null)
                {
                    __CurrentDelegate(value);
                }
                else
                {
                    ((IStub)this).InstanceBehavior.VoidResult<StubIStreamMessage>(this, "Apache.NMS.IMessage.set_NMSTimestamp");
                }
            }
        }

        /// <summary>Attaches delegates to emulate StubIStreamMessage.NMSType as a property with a backing field.</summary>
        public void AttachBackingFieldToNMSType()
        {
            // Same attach rule, applied to the NMSType pair.
            var behavior = ((IStub)this).InstanceBehavior;
            string value;
            // The string local makes TryGetValue ask the behavior for a string.
            if (this.NMSTypeSetString == null && this.NMSTypeGet == null && behavior.TryGetValue(this, out value))
            {
                // Seeds a string holder with the behavior's value.
                var holder = new StubValueHolder<string>(value);
                this.NMSTypeGet = holder.GetGetter();
                this.NMSTypeSetString = holder.GetSetter();
            }
        }
        /// <summary>Sets the stub of IMessage.NMSType</summary>
        string IMessage.NMSType
        {
            get
            {
                // Attach before reading.
                AttachBackingFieldToNMSType();
                IStubObserver __StubObserver1 = this.InstanceObserver;
                if (__StubObserver1 != null)
                {
                    // Func<String> bound to the NMSType getter for the observer.
                    var callDelegate = (FakesDelegates.Func<System.String>)StubRuntime.BindProperty(typeof (FakesDelegates.Func<System.String>), this, typeof(IMessage), nameof(IMessage.NMSType), true, typeof(System.String));
                    __StubObserver1.Enter(typeof(IMessage), callDelegate);
                }
                var __CurrentDelegate = NMSTypeGet;
                if (__CurrentDelegate != null)
                {
                    return __CurrentDelegate();
                }
                else
                {
                    // Fallback key get_NMSType.
                    return ((IStub)this).InstanceBehavior.Result<StubIStreamMessage, string>(this, "Apache.NMS.IMessage.get_NMSType");
                }
            }
            set
            {
                // Attach before writing.
                AttachBackingFieldToNMSType();
                IStubObserver __StubObserver1 = this.InstanceObserver;
                if (__StubObserver1 != null)
                {
                    // Action<String> bound to the NMSType setter for the observer.
                    var callDelegate = (FakesDelegates.Action<System.String>)StubRuntime.BindProperty(typeof (FakesDelegates.Action<System.String>), this, typeof(IMessage), nameof(IMessage.NMSType), false, typeof(string));
                    __StubObserver1.Enter(typeof(IMessage), callDelegate, value);
                }
                var __CurrentDelegate = NMSTypeSetString;
                if (__CurrentDelegate != null)
                {
                    // Stores the type string in the holder or passes it to the test's setter.
                    __CurrentDelegate(value);
                }
                else
                {
                    ((IStub)this).InstanceBehavior.VoidResult<StubIStreamMessage>(this, "Apache.NMS.IMessage.set_NMSType");
                }
            }
        }

        /// <summary>Sets the stub of IMessage.Properties</summary>
        Apache.NMS.IPrimitiveMap IMessage.Properties
        {
            get
            {
                // Unlike the header getters, this accessor has no attach step, so a read goes to
                // either PropertiesGet or the behavior.
                IStubObserver __StubObserver1 = this.InstanceObserver;
                if (__StubObserver1 != null)
                {
                    // true asks BindProperty for the get accessor, cast to Func<IPrimitiveMap>.
                    var callDelegate = (FakesDelegates.Func<Apache.NMS.IPrimitiveMap>)StubRuntime.BindProperty(typeof (FakesDelegates.Func<Apache.NMS.IPrimitiveMap>), this, typeof(IMessage), nameof(IMessage.Properties), true, typeof(Apache.NMS.IPrimitiveMap));
                    __StubObserver1.Enter(typeof(IMessage), callDelegate);
                }
                var __CurrentDelegate = PropertiesGet;
                if (__CurrentDelegate != null)
                {
                    // Whatever map the delegate returns is handed back as is, and the same
                    // instance is returned only if the delegate returns it each time.
                    return __CurrentDelegate();
                }
                else
                {
                    // With no delegate, the behavior supplies the IPrimitiveMap under
                    // get_Properties.
                    return ((IStub)this).InstanceBehavior.Result<StubIStreamMessage, IPrimitiveMap>(this, "Apache.NMS.IMessage.get_Properties");
                }
            }
        }

    }
}
