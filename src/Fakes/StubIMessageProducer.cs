/*
 * Implements the Apache.NMS IMessageProducer interface and IDisposable as a Microsoft Fakes stub,
 * where each member is routed through a public delegate field that a test can assign. Every call
 * first reports itself to the instance observer if one is attached, then runs the matching
 * delegate, and only when that delegate is null hands the call to the instance behavior inherited
 * from StubBase. Property accessors add one earlier step: an AttachBackingField method may fill
 * both the get and set delegates from a value holder seeded by the behavior, so the property then
 * keeps the last value written. A delegate assigned after that holder is attached replaces only
 * its own half of the pair.
 */
using Apache.NMS;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using System;
using System.Diagnostics;

namespace Apache.NMS.Fakes
{
    /// <summary>Stub type of Apache.NMS.IMessageProducer </summary>
    [DebuggerNonUserCode, DebuggerDisplay("Stub of IMessageProducer")]
    [StubClass(typeof(IMessageProducer))]
    public class StubIMessageProducer : StubBase<IMessageProducer>, IMessageProducer, IDisposable
    {
        /// <summary>Sets the stub of IMessageProducer.Close()</summary>
        public FakesDelegates.Action Close;

        /// <summary>Sets the stub of IMessageProducer.CreateBytesMessage()</summary>
        public FakesDelegates.Func<IBytesMessage> CreateBytesMessage;

        /// <summary>Sets the stub of IMessageProducer.CreateBytesMessage(byte[] body)</summary>
        public FakesDelegates.Func<Byte[], IBytesMessage> CreateBytesMessageByteArray;

        /// <summary>Sets the stub of IMessageProducer.CreateMapMessage()</summary>
        public FakesDelegates.Func<IMapMessage> CreateMapMessage;

        /// <summary>Sets the stub of IMessageProducer.CreateMessage()</summary>
        public FakesDelegates.Func<IMessage> CreateMessage;

        /// <summary>Sets the stub of IMessageProducer.CreateObjectMessage(Object body)</summary>
        public FakesDelegates.Func<Object, IObjectMessage> CreateObjectMessageObject;

        /// <summary>Sets the stub of IMessageProducer.CreateStreamMessage()</summary>
        public FakesDelegates.Func<IStreamMessage> CreateStreamMessage;

        /// <summary>Sets the stub of IMessageProducer.CreateTextMessage()</summary>
        public FakesDelegates.Func<ITextMessage> CreateTextMessage;

        /// <summary>Sets the stub of IMessageProducer.CreateTextMessage(String text)</summary>
        public FakesDelegates.Func<String, ITextMessage> CreateTextMessageString;

        /// <summary>Sets the stub of IMessageProducer.get_DeliveryMode()</summary>
        public FakesDelegates.Func<MsgDeliveryMode> DeliveryModeGet;

        /// <summary>Sets the stub of IMessageProducer.set_DeliveryMode(MsgDeliveryMode value)</summary>
        public FakesDelegates.Action<MsgDeliveryMode> DeliveryModeSetMsgDeliveryMode;

        /// <summary>Sets the stub of IMessageProducer.get_DisableMessageID()</summary>
        public FakesDelegates.Func<bool> DisableMessageIDGet;

        /// <summary>Sets the stub of IMessageProducer.set_DisableMessageID(Boolean value)</summary>
        public FakesDelegates.Action<bool> DisableMessageIDSetBoolean;

        /// <summary>Sets the stub of IMessageProducer.get_DisableMessageTimestamp()</summary>
        public FakesDelegates.Func<bool> DisableMessageTimestampGet;

        /// <summary>Sets the stub of IMessageProducer.set_DisableMessageTimestamp(Boolean value)</summary>
        public FakesDelegates.Action<bool> DisableMessageTimestampSetBoolean;

        /// <summary>Sets the stub of IDisposable.Dispose()</summary>
        public FakesDelegates.Action Dispose;

        /// <summary>Sets the stub of IMessageProducer.get_Priority()</summary>
        public FakesDelegates.Func<MsgPriority> PriorityGet;

        /// <summary>Sets the stub of IMessageProducer.set_Priority(MsgPriority value)</summary>
        public FakesDelegates.Action<MsgPriority> PrioritySetMsgPriority;

        /// <summary>Sets the stub of IMessageProducer.get_ProducerTransformer()</summary>
        public FakesDelegates.Func<ProducerTransformerDelegate> ProducerTransformerGet;

        /// <summary>Sets the stub of IMessageProducer.set_ProducerTransformer(ProducerTransformerDelegate value)</summary>
        public FakesDelegates.Action<ProducerTransformerDelegate> ProducerTransformerSetProducerTransformerDelegate;

        /// <summary>Sets the stub of IMessageProducer.get_RequestTimeout()</summary>
        public FakesDelegates.Func<TimeSpan> RequestTimeoutGet;

        /// <summary>Sets the stub of IMessageProducer.set_RequestTimeout(TimeSpan value)</summary>
        public FakesDelegates.Action<TimeSpan> RequestTimeoutSetTimeSpan;

        /// <summary>Sets the stub of IMessageProducer.Send(IDestination destination, IMessage message)</summary>
        public FakesDelegates.Action<IDestination, IMessage> SendIDestinationIMessage;

        /// <summary>Sets the stub of IMessageProducer.Send(IDestination destination, IMessage message, MsgDeliveryMode deliveryMode, MsgPriority priority, TimeSpan timeToLive)</summary>
        public FakesDelegates.Action<IDestination, IMessage, MsgDeliveryMode, MsgPriority, TimeSpan> SendIDestinationIMessageMsgDeliveryModeMsgPriorityTimeSpan;

        /// <summary>Sets the stub of IMessageProducer.Send(IMessage message)</summary>
        public FakesDelegates.Action<IMessage> SendIMessage;

        /// <summary>Sets the stub of IMessageProducer.Send(IMessage message, MsgDeliveryMode deliveryMode, MsgPriority priority, TimeSpan timeToLive)</summary>
        public FakesDelegates.Action<IMessage, MsgDeliveryMode, MsgPriority, TimeSpan> SendIMessageMsgDeliveryModeMsgPriorityTimeSpan;

        /// <summary>Sets the stub of IMessageProducer.get_TimeToLive()</summary>
        public FakesDelegates.Func<TimeSpan> TimeToLiveGet;

        /// <summary>Sets the stub of IMessageProducer.set_TimeToLive(TimeSpan value)</summary>
        public FakesDelegates.Action<TimeSpan> TimeToLiveSetTimeSpan;

        /// <summary>Initializes a new instance</summary>
        public StubIMessageProducer()
        {
        }

        /// <summary>Sets the stub of IMessageProducer.Close()</summary>
        void IMessageProducer.Close()
        {
            // Observation happens before anything else, so the observer records the call even when
            // the test delegate below throws or the behavior rejects it.
            var observer = (this as IStubObservable).InstanceObserver;
            if (observer != null)
            {
                // Inside this class the simple name Close means the public delegate field, because
                // the interface method is implemented explicitly; the cast to IMessageProducer is
                // what reaches this method itself, so the observer receives a delegate to the
                // stubbed member rather than the test's own delegate.
                var callDelegate = new FakesDelegates.Action(((IMessageProducer)this).Close);
                observer.Enter(typeof(IMessageProducer), callDelegate);
            }
            // The cast to object makes this a plain reference test on the field; null means the
            // test supplied no replacement, and control falls through to the instance behavior.
            if ((object)Close != null) {
                Close();
                // Returning here stops the behavior from also running once the test delegate has
                // handled the call.
                return;
            }
            (this as IStub).InstanceBehavior.VoidResult<StubIMessageProducer>(this, "Apache.NMS.IMessageProducer.Close");
        }

        /// <summary>Sets the stub of IMessageProducer.CreateBytesMessage()</summary>
        IBytesMessage IMessageProducer.CreateBytesMessage()
        {
            // The same three steps as Close are used: notify the observer, run the test delegate,
            // else ask the behavior.
            var observer = (this as IStubObservable).InstanceObserver;
            if (observer != null)
            {
                // The delegate type has no parameters, so the method group resolves to the
                // parameterless CreateBytesMessage overload, not the one taking a byte array.
                var callDelegate = new FakesDelegates.Func<IBytesMessage>(((IMessageProducer)this).CreateBytesMessage);
                observer.Enter(typeof(IMessageProducer), callDelegate);
            }
            if ((object)CreateBytesMessage != null) {
                // Whatever the test delegate returns, including null, goes back to the caller
                // unchanged.
                return CreateBytesMessage();
            }
            // With no delegate set, the behavior decides the result; the string names the member
            // so the behavior can tell which call it is answering.
            return (this as IStub).InstanceBehavior.Result<StubIMessageProducer, IBytesMessage>(this, "Apache.NMS.IMessageProducer.CreateBytesMessage");
        }

        /// <summary>Sets the stub of IMessageProducer.CreateBytesMessage(Byte[] body)</summary>
        IBytesMessage IMessageProducer.CreateBytesMessage(byte[] body)
        {
            var observer = (this as IStubObservable).InstanceObserver;
            if (observer != null)
            {
                // Here the delegate type takes a byte array, which selects the byte-array overload
                // of CreateBytesMessage from the same method group name.
                var callDelegate = new FakesDelegates.Func<Byte[], IBytesMessage>(((IMessageProducer)this).CreateBytesMessage);
                // The body argument is passed after the delegate so the observer's record of the
                // call includes it, null or not.
                observer.Enter(typeof(IMessageProducer), callDelegate, body);
            }
            // This overload is driven by its own field, CreateBytesMessageByteArray, so setting
            // only CreateBytesMessage leaves calls that pass a body to the behavior.
            if ((object)CreateBytesMessageByteArray != null) {
                return CreateBytesMessageByteArray(body);
            }
            // Both CreateBytesMessage overloads hand the behavior the same member name, so that
            // name alone does not say which overload was called.
            return (this as IStub).InstanceBehavior.Result<StubIMessageProducer, IBytesMessage>(this, "Apache.NMS.IMessageProducer.CreateBytesMessage");
        }

        /// <summary>Sets the stub of IMessageProducer.CreateMapMessage()</summary>
        IMapMessage IMessageProducer.CreateMapMessage()
        {
            var observer = (this as IStubObservable).InstanceObserver;
            if (observer != null)
            {
                // The observer gets a delegate to the interface member, not to the
                // CreateMapMessage field of the same name.
                var callDelegate = new FakesDelegates.Func<IMapMessage>(((IMessageProducer)this).CreateMapMessage);
                observer.Enter(typeof(IMessageProducer), callDelegate);
            }
            if ((object)CreateMapMessage != null) {
                // A test delegate that returns a fixed map message makes every call return that
                // same instance.
                return CreateMapMessage();
            }
            return (this as IStub).InstanceBehavior.Result<StubIMessageProducer, IMapMessage>(this, "Apache.NMS.IMessageProducer.CreateMapMessage");
        }

        /// <summary>Sets the stub of IMessageProducer.CreateMessage()</summary>
        IMessage IMessageProducer.CreateMessage()
        {
            var observer = (this as IStubObservable).InstanceObserver;
            if (observer != null)
            {
                // As elsewhere, the cast to IMessageProducer is what reaches the explicit
                // implementation; without it the name would bind to the field.
                var callDelegate = new FakesDelegates.Func<IMessage>(((IMessageProducer)this).CreateMessage);
                observer.Enter(typeof(IMessageProducer), callDelegate);
            }
            if ((object)CreateMessage != null) {
                return CreateMessage();
            }
            // Without a delegate the result comes from the behavior under the name of this member.
            return (this as IStub).InstanceBehavior.Result<StubIMessageProducer, IMessage>(this, "Apache.NMS.IMessageProducer.CreateMessage");
        }

        /// <summary>Sets the stub of IMessageProducer.CreateObjectMessage(Object body)</summary>
        IObjectMessage IMessageProducer.CreateObjectMessage(object body)
        {
            var observer = (this as IStubObservable).InstanceObserver;
            if (observer != null)
            {
                // The object-typed parameter in the delegate type selects CreateObjectMessage's
                // only overload; the body may be any object, including null, and is forwarded as
                // given.
                var callDelegate = new FakesDelegates.Func<Object, IObjectMessage>(((IMessageProducer)this).CreateObjectMessage);
                observer.Enter(typeof(IMessageProducer), callDelegate, body);
            }
            if ((object)CreateObjectMessageObject != null) {
                // The field carries the suffix Object to match the parameter list, following the
                // same naming pattern as the other overload-specific fields.
                return CreateObjectMessageObject(body);
            }
            return (this as IStub).InstanceBehavior.Result<StubIMessageProducer, IObjectMessage>(this, "Apache.NMS.IMessageProducer.CreateObjectMessage");
        }

        /// <summary>Sets the stub of IMessageProducer.CreateStreamMessage()</summary>
        IStreamMessage IMessageProducer.CreateStreamMessage()
        {
            var observer = (this as IStubObservable).InstanceObserver;
            if (observer != null)
            {
                // Same sequence as the other factory methods: the observer is notified first, then
                // the delegate or the behavior supplies the stream message.
                var callDelegate = new FakesDelegates.Func<IStreamMessage>(((IMessageProducer)this).CreateStreamMessage);
                observer.Enter(typeof(IMessageProducer), callDelegate);
            }
            if ((object)CreateStreamMessage != null) {
                return CreateStreamMessage();
            }
            return (this as IStub).InstanceBehavior.Result<StubIMessageProducer, IStreamMessage>(this, "Apache.NMS.IMessageProducer.CreateStreamMessage");
        }

        /// <summary>Sets the stub of IMessageProducer.CreateTextMessage()</summary>
        ITextMessage IMessageProducer.CreateTextMessage()
        {
            var observer = (this as IStubObservable).InstanceObserver;
            if (observer != null)
            {
                // The parameterless delegate type selects the CreateTextMessage overload without
                // text.
                var callDelegate = new FakesDelegates.Func<ITextMessage>(((IMessageProducer)this).CreateTextMessage);
                observer.Enter(typeof(IMessageProducer), callDelegate);
            }
            if ((object)CreateTextMessage != null) {
                // Only the parameterless overload reads this field; calls that pass text use
                // CreateTextMessageString instead.
                return CreateTextMessage();
            }
            return (this as IStub).InstanceBehavior.Result<StubIMessageProducer, ITextMessage>(this, "Apache.NMS.IMessageProducer.CreateTextMessage");
        }

        /// <summary>Sets the stub of IMessageProducer.CreateTextMessage(String text)</summary>
        ITextMessage IMessageProducer.CreateTextMessage(string text)
        {
            var observer = (this as IStubObservable).InstanceObserver;
            if (observer != null)
            {
                // A string parameter in the delegate type selects the overload that takes text.
                var callDelegate = new FakesDelegates.Func<String, ITextMessage>(((IMessageProducer)this).CreateTextMessage);
                // The text argument is recorded with the call so an observer can check what text
                // was requested.
                observer.Enter(typeof(IMessageProducer), callDelegate, text);
            }
            if ((object)CreateTextMessageString != null) {
                // The text, null or empty included, is passed straight to the test delegate, which
                // alone decides what message to build from it.
                return CreateTextMessageString(text);
            }
            // Both CreateTextMessage overloads use the same member name for the behavior.
            return (this as IStub).InstanceBehavior.Result<StubIMessageProducer, ITextMessage>(this, "Apache.NMS.IMessageProducer.CreateTextMessage");
        }

        /// <summary>Sets the stub of IMessageProducer.Send(IMessage message)</summary>
        void IMessageProducer.Send(IMessage message)
        {
            var observer = (this as IStubObservable).InstanceObserver;
            if (observer != null)
            {
                // The four Send overloads are told apart here only by the delegate type; an Action
                // taking one IMessage picks Send(IMessage).
                var callDelegate = new FakesDelegates.Action<IMessage>(((IMessageProducer)this).Send);
                // The message is recorded as the single argument of this call.
                observer.Enter(typeof(IMessageProducer), callDelegate, message);
            }
            // Each Send overload has its own field whose name lists its parameter types, so a test
            // that wants every send captured has to assign all four.
            if ((object)SendIMessage != null) {
                // The message is handed to the test delegate and nothing is sent anywhere else;
                // this stub has no destination or broker of its own.
                SendIMessage(message);
                return;
            }
            (this as IStub).InstanceBehavior.VoidResult<StubIMessageProducer>(this, "Apache.NMS.IMessageProducer.Send");
        }

        /// <summary>Sets the stub of IMessageProducer.Send(IDestination destination, IMessage message)</summary>
        void IMessageProducer.Send(IDestination destination, IMessage message)
        {
            var observer = (this as IStubObservable).InstanceObserver;
            if (observer != null)
            {
                // An Action over a destination and a message selects the two-argument Send
                // overload.
                var callDelegate = new FakesDelegates.Action<IDestination, IMessage>(((IMessageProducer)this).Send);
                // Destination and message are recorded in parameter order, matching the delegate's
                // signature.
                observer.Enter(typeof(IMessageProducer), callDelegate, destination, message);
            }
            if ((object)SendIDestinationIMessage != null) {
                // Destination may be whatever the caller passed, null included; the stub forwards
                // it without checking.
                SendIDestinationIMessage(destination, message);
                return;
            }
            (this as IStub).InstanceBehavior.VoidResult<StubIMessageProducer>(this, "Apache.NMS.IMessageProducer.Send");
        }

        /// <summary>Sets the stub of IMessageProducer.Send(IMessage message, MsgDeliveryMode deliveryMode, MsgPriority priority, TimeSpan timeToLive)</summary>
        void IMessageProducer.Send(IMessage message, MsgDeliveryMode deliveryMode, MsgPriority priority, TimeSpan timeToLive)
        {
            var observer = (this as IStubObservable).InstanceObserver;
            if (observer != null)
            {
                // This delegate type selects the overload with delivery mode, priority and time to
                // live but no destination.
                var callDelegate = new FakesDelegates.Action<IMessage, MsgDeliveryMode, MsgPriority, TimeSpan>(((IMessageProducer)this).Send);
                // All four arguments are recorded, so an observer can check the per-call delivery
                // settings as well as the message.
                observer.Enter(typeof(IMessageProducer), callDelegate, message, deliveryMode, priority, timeToLive);
            }
            if ((object)SendIMessageMsgDeliveryModeMsgPriorityTimeSpan != null) {
                // The per-call delivery mode, priority and time to live reach the test delegate
                // directly; they do not read or change the DeliveryMode, Priority or TimeToLive
                // properties of this stub.
                SendIMessageMsgDeliveryModeMsgPriorityTimeSpan(message, deliveryMode, priority, timeToLive);
                return;
            }
            (this as IStub).InstanceBehavior.VoidResult<StubIMessageProducer>(this, "Apache.NMS.IMessageProducer.Send");
        }

        /// <summary>Sets the stub of IMessageProducer.Send(IDestination destination, IMessage message, MsgDeliveryMode deliveryMode, MsgPriority priority, TimeSpan timeToLive)</summary>
        void IMessageProducer.Send(IDestination destination, IMessage message, MsgDeliveryMode deliveryMode, MsgPriority priority, TimeSpan timeToLive)
        {
            var observer = (this as IStubObservable).InstanceObserver;
            if (observer != null)
            {
                // The five-parameter delegate type selects the fullest Send overload.
                var callDelegate = new FakesDelegates.Action<IDestination, IMessage, MsgDeliveryMode, MsgPriority, TimeSpan>(((IMessageProducer)this).Send);
                // Arguments are recorded in the same order as the method's parameters.
                observer.Enter(typeof(IMessageProducer), callDelegate, destination, message, deliveryMode, priority, timeToLive);
            }
            if ((object)SendIDestinationIMessageMsgDeliveryModeMsgPriorityTimeSpan != null) {
                // When this field is null, the call goes to the behavior under the same Send name
                // as the other three overloads.
                SendIDestinationIMessageMsgDeliveryModeMsgPriorityTimeSpan(destination, message, deliveryMode, priority, timeToLive);
                return;
            }
            (this as IStub).InstanceBehavior.VoidResult<StubIMessageProducer>(this, "Apache.NMS.IMessageProducer.Send");
        }

        /// <summary>Attaches delegates to emulate IMessageProducer.DeliveryMode as a property with a backing field.</summary>
        public void AttachBackingFieldToDeliveryMode()
        {
            // Turns DeliveryMode into a stored value: on a call where neither delegate is set and
            // the behavior can supply a starting value, a value holder is created and its getter
            // and setter become the two delegates.
            var behavior = (this as IStub).InstanceBehavior;
            MsgDeliveryMode value;
            // All three conditions must hold. If a test set either delegate, nothing is attached,
            // so a test that sets only the getter leaves the setter to the behavior. If the
            // behavior offers no value, nothing is attached and every access goes to the behavior.
            // Once attached, both fields are non-null, so later calls skip this block and the same
            // holder keeps its value.
            if ((DeliveryModeSetMsgDeliveryMode == null) && (DeliveryModeGet == null) && behavior.TryGetValue<MsgDeliveryMode>(this, out value))
            {
                // The holder starts at the value the behavior offered; a later set replaces it,
                // and a get then returns the replacement until the next set.
                var holder = new StubValueHolder<MsgDeliveryMode>(value);
                // Getter and setter come from one holder, so they share one stored value;
                // assigning either field later by hand breaks that link for that side only.
                DeliveryModeGet = holder.GetGetter();
                DeliveryModeSetMsgDeliveryMode = holder.GetSetter();
            }
        }

        /// <summary>Attaches delegates to emulate IMessageProducer.DisableMessageID as a property with a backing field.</summary>
        public void AttachBackingFieldToDisableMessageID()
        {
            // Same scheme as DeliveryMode, applied to the DisableMessageID flag.
            var behavior = (this as IStub).InstanceBehavior;
            bool value;
            // The starting value is asked for by type only, as bool, so the behavior cannot give
            // DisableMessageID a different start than any other bool it is asked for.
            if ((DisableMessageIDSetBoolean == null) && (DisableMessageIDGet == null) && behavior.TryGetValue<bool>(this, out value))
            {
                // From here on, setting DisableMessageID to true and then reading it returns true
                // from this holder.
                var holder = new StubValueHolder<bool>(value);
                DisableMessageIDGet = holder.GetGetter();
                DisableMessageIDSetBoolean = holder.GetSetter();
            }
        }

        /// <summary>Attaches delegates to emulate IMessageProducer.DisableMessageTimestamp as a property with a backing field.</summary>
        public void AttachBackingFieldToDisableMessageTimestamp()
        {
            // Same scheme again, for DisableMessageTimestamp.
            var behavior = (this as IStub).InstanceBehavior;
            bool value;
            // Like DisableMessageID, the starting value is requested as a bool, by type alone.
            if ((DisableMessageTimestampSetBoolean == null) && (DisableMessageTimestampGet == null) && behavior.TryGetValue<bool>(this, out value))
            {
                var holder = new StubValueHolder<bool>(value);
                DisableMessageTimestampGet = holder.GetGetter();
                DisableMessageTimestampSetBoolean = holder.GetSetter();
            }
        }

        /// <summary>Attaches delegates to emulate IMessageProducer.Priority as a property with a backing field.</summary>
        public void AttachBackingFieldToPriority()
        {
            // Same scheme for Priority, with a MsgPriority holder.
            var behavior = (this as IStub).InstanceBehavior;
            MsgPriority value;
            // Skipped entirely if a test already assigned PriorityGet or PrioritySetMsgPriority.
            if ((PrioritySetMsgPriority == null) && (PriorityGet == null) && behavior.TryGetValue<MsgPriority>(this, out value))
            {
                var holder = new StubValueHolder<MsgPriority>(value);
                PriorityGet = holder.GetGetter();
                PrioritySetMsgPriority = holder.GetSetter();
            }
        }

        /// <summary>Attaches delegates to emulate IMessageProducer.ProducerTransformer as a property with a backing field.</summary>
        public void AttachBackingFieldToProducerTransformer()
        {
            // Same scheme for ProducerTransformer; here the stored value is itself a delegate.
            var behavior = (this as IStub).InstanceBehavior;
            ProducerTransformerDelegate value;
            // The value offered by the behavior may be null, and the holder then starts at null
            // until something sets a transformer.
            if ((ProducerTransformerSetProducerTransformerDelegate == null) && (ProducerTransformerGet == null) && behavior.TryGetValue<ProducerTransformerDelegate>(this, out value))
            {
                var holder = new StubValueHolder<ProducerTransformerDelegate>(value);
                ProducerTransformerGet = holder.GetGetter();
                ProducerTransformerSetProducerTransformerDelegate = holder.GetSetter();
            }
        }

        /// <summary>Attaches delegates to emulate IMessageProducer.RequestTimeout as a property with a backing field.</summary>
        public void AttachBackingFieldToRequestTimeout()
        {
            // Same scheme for RequestTimeout.
            var behavior = (this as IStub).InstanceBehavior;
            TimeSpan value;
            // The starting value is requested as a TimeSpan by type, which is also the type
            // TimeToLive asks for, so both properties begin from whatever the behavior yields for
            // TimeSpan.
            if ((RequestTimeoutSetTimeSpan == null) && (RequestTimeoutGet == null) && behavior.TryGetValue<TimeSpan>(this, out value))
            {
                // After this, RequestTimeout and TimeToLive still have separate holders, so
                // setting one does not change the other.
                var holder = new StubValueHolder<TimeSpan>(value);
                RequestTimeoutGet = holder.GetGetter();
                RequestTimeoutSetTimeSpan = holder.GetSetter();
            }
        }

        /// <summary>Attaches delegates to emulate IMessageProducer.TimeToLive as a property with a backing field.</summary>
        public void AttachBackingFieldToTimeToLive()
        {
            // Same scheme for TimeToLive.
            var behavior = (this as IStub).InstanceBehavior;
            TimeSpan value;
            // See RequestTimeout: the same TimeSpan request is made here.
            if ((TimeToLiveSetTimeSpan == null) && (TimeToLiveGet == null) && behavior.TryGetValue<TimeSpan>(this, out value))
            {
                var holder = new StubValueHolder<TimeSpan>(value);
                TimeToLiveGet = holder.GetGetter();
                TimeToLiveSetTimeSpan = holder.GetSetter();
            }
        }

        /// <summary>Sets the stub of IMessageProducer.get_DeliveryMode()</summary>
        MsgDeliveryMode IMessageProducer.DeliveryMode
        {
            // Reading DeliveryMode first tries to attach the backing field, then notifies the
            // observer, then reads the getter delegate or falls back to the behavior.
            get
            {
                // Attaching before the null check below means that, when the behavior can supply a
                // value, the very first read already returns it from the new holder instead of
                // calling Result.
                AttachBackingFieldToDeliveryMode();
                var observer = (this as IStubObservable).InstanceObserver;
                if (observer != null)
                {
                    // A property accessor cannot be written as a method group in C#, so the
                    // runtime binds it by the name DeliveryMode; true here asks for the getter,
                    // and the setter below passes false.
                    var callDelegate = (FakesDelegates.Func<MsgDeliveryMode>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<MsgDeliveryMode>), this, typeof(IMessageProducer), "DeliveryMode", true, typeof(MsgDeliveryMode));
                    // The getter call is recorded with no arguments.
                    observer.Enter(typeof(IMessageProducer), callDelegate);
                }
                if ((object)DeliveryModeGet != null) {
                    // Returns either the holder's stored value or the test's own getter result.
                    return DeliveryModeGet();
                }
                // Reached only when no getter delegate exists and none could be attached.
                return (this as IStub).InstanceBehavior.Result<StubIMessageProducer, MsgDeliveryMode>(this, "Apache.NMS.IMessageProducer.get_DeliveryMode");
            }
            // Writing DeliveryMode follows the same order as reading it.
            set
            {
                // Attaching here as well means a first write stores the value in the holder, so a
                // following read returns it.
                AttachBackingFieldToDeliveryMode();
                var observer = (this as IStubObservable).InstanceObserver;
                if (observer != null)
                {
                    // false selects the setter accessor of DeliveryMode.
                    var callDelegate = (FakesDelegates.Action<MsgDeliveryMode>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<MsgDeliveryMode>), this, typeof(IMessageProducer), "DeliveryMode", false, typeof(MsgDeliveryMode));
                    // The written value is recorded as the call's one argument.
                    observer.Enter(typeof(IMessageProducer), callDelegate, value);
                }
                if ((object)DeliveryModeSetMsgDeliveryMode != null) {
                    // With a holder attached, this stores the value; with a test delegate, the
                    // test decides what a write means.
                    DeliveryModeSetMsgDeliveryMode(value);
                    return;
                }
                (this as IStub).InstanceBehavior.VoidResult<StubIMessageProducer>(this, "Apache.NMS.IMessageProducer.set_DeliveryMode");
            }
        }

        /// <summary>Sets the stub of IMessageProducer.get_DisableMessageID()</summary>
        bool IMessageProducer.DisableMessageID
        {
            // DisableMessageID works like DeliveryMode: attach, observe, then delegate or
            // behavior.
            get
            {
                // The holder, if attached here, serves both this getter and the setter below.
                AttachBackingFieldToDisableMessageID();
                var observer = (this as IStubObservable).InstanceObserver;
                if (observer != null)
                {
                    // Binds the getter of DisableMessageID by name for the observer.
                    var callDelegate = (FakesDelegates.Func<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this, typeof(IMessageProducer), "DisableMessageID", true, typeof(bool));
                    observer.Enter(typeof(IMessageProducer), callDelegate);
                }
                if ((object)DisableMessageIDGet != null) {
                    return DisableMessageIDGet();
                }
                // Without a getter, the bool comes from the behavior.
                return (this as IStub).InstanceBehavior.Result<StubIMessageProducer, bool>(this, "Apache.NMS.IMessageProducer.get_DisableMessageID");
            }
            set
            {
                // A write before any read also triggers the attach, so write-then-read round-trips
                // once a holder exists.
                AttachBackingFieldToDisableMessageID();
                var observer = (this as IStubObservable).InstanceObserver;
                if (observer != null)
                {
                    // Binds the setter of DisableMessageID by name for the observer.
                    var callDelegate = (FakesDelegates.Action<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<bool>), this, typeof(IMessageProducer), "DisableMessageID", false, typeof(bool));
                    observer.Enter(typeof(IMessageProducer), callDelegate, value);
                }
                if ((object)DisableMessageIDSetBoolean != null) {
                    // Stores or forwards the new flag depending on which delegate is installed.
                    DisableMessageIDSetBoolean(value);
                    return;
                }
                (this as IStub).InstanceBehavior.VoidResult<StubIMessageProducer>(this, "Apache.NMS.IMessageProducer.set_DisableMessageID");
            }
        }

        /// <summary>Sets the stub of IMessageProducer.get_DisableMessageTimestamp()</summary>
        bool IMessageProducer.DisableMessageTimestamp
        {
            // DisableMessageTimestamp follows the same attach, observe, delegate-or-behavior
            // order.
            get
            {
                // Attach is tried on each access but acts only while both delegates are still
                // null.
                AttachBackingFieldToDisableMessageTimestamp();
                var observer = (this as IStubObservable).InstanceObserver;
                if (observer != null)
                {
                    // true selects the getter for the bound delegate.
                    var callDelegate = (FakesDelegates.Func<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this, typeof(IMessageProducer), "DisableMessageTimestamp", true, typeof(bool));
                    observer.Enter(typeof(IMessageProducer), callDelegate);
                }
                if ((object)DisableMessageTimestampGet != null) {
                    return DisableMessageTimestampGet();
                }
                // Without a getter, the behavior answers for get_DisableMessageTimestamp.
                return (this as IStub).InstanceBehavior.Result<StubIMessageProducer, bool>(this, "Apache.NMS.IMessageProducer.get_DisableMessageTimestamp");
            }
            set
            {
                // Same attach step as the getter, so both accessors share one holder.
                AttachBackingFieldToDisableMessageTimestamp();
                var observer = (this as IStubObservable).InstanceObserver;
                if (observer != null)
                {
                    // false selects the setter for the bound delegate.
                    var callDelegate = (FakesDelegates.Action<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<bool>), this, typeof(IMessageProducer), "DisableMessageTimestamp", false, typeof(bool));
                    observer.Enter(typeof(IMessageProducer), callDelegate, value);
                }
                if ((object)DisableMessageTimestampSetBoolean != null) {
                    // The flag is stored or forwarded; it is not applied to any real message here.
                    DisableMessageTimestampSetBoolean(value);
                    return;
                }
                (this as IStub).InstanceBehavior.VoidResult<StubIMessageProducer>(this, "Apache.NMS.IMessageProducer.set_DisableMessageTimestamp");
            }
        }

        /// <summary>Sets the stub of IMessageProducer.get_Priority()</summary>
        MsgPriority IMessageProducer.Priority
        {
            // Priority follows the same attach, observe, delegate-or-behavior order.
            get
            {
                // Attaching may replace two null fields with the holder's getter and setter.
                AttachBackingFieldToPriority();
                var observer = (this as IStubObservable).InstanceObserver;
                if (observer != null)
                {
                    // Binds the Priority getter by name.
                    var callDelegate = (FakesDelegates.Func<MsgPriority>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<MsgPriority>), this, typeof(IMessageProducer), "Priority", true, typeof(MsgPriority));
                    observer.Enter(typeof(IMessageProducer), callDelegate);
                }
                if ((object)PriorityGet != null) {
                    return PriorityGet();
                }
                // With no getter, the MsgPriority comes from the behavior.
                return (this as IStub).InstanceBehavior.Result<StubIMessageProducer, MsgPriority>(this, "Apache.NMS.IMessageProducer.get_Priority");
            }
            set
            {
                // A write may attach the holder first and then store into it.
                AttachBackingFieldToPriority();
                var observer = (this as IStubObservable).InstanceObserver;
                if (observer != null)
                {
                    // Binds the Priority setter by name.
                    var callDelegate = (FakesDelegates.Action<MsgPriority>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<MsgPriority>), this, typeof(IMessageProducer), "Priority", false, typeof(MsgPriority));
                    observer.Enter(typeof(IMessageProducer), callDelegate, value);
                }
                if ((object)PrioritySetMsgPriority != null) {
                    // The stored priority is the one later reads return; it is separate from the
                    // priority argument of the Send overloads.
                    PrioritySetMsgPriority(value);
                    return;
                }
                (this as IStub).InstanceBehavior.VoidResult<StubIMessageProducer>(this, "Apache.NMS.IMessageProducer.set_Priority");
            }
        }

        /// <summary>Sets the stub of IMessageProducer.get_ProducerTransformer()</summary>
        ProducerTransformerDelegate IMessageProducer.ProducerTransformer
        {
            // ProducerTransformer follows the same order; its value is a delegate that is stored
            // and returned, never invoked by this stub.
            get
            {
                // Attach can seed the holder with a transformer offered by the behavior, possibly
                // null.
                AttachBackingFieldToProducerTransformer();
                var observer = (this as IStubObservable).InstanceObserver;
                if (observer != null)
                {
                    // Binds the ProducerTransformer getter by name.
                    var callDelegate = (FakesDelegates.Func<ProducerTransformerDelegate>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<ProducerTransformerDelegate>), this, typeof(IMessageProducer), "ProducerTransformer", true, typeof(ProducerTransformerDelegate));
                    observer.Enter(typeof(IMessageProducer), callDelegate);
                }
                if ((object)ProducerTransformerGet != null) {
                    return ProducerTransformerGet();
                }
                // Without a getter, the behavior supplies the transformer.
                return (this as IStub).InstanceBehavior.Result<StubIMessageProducer, ProducerTransformerDelegate>(this, "Apache.NMS.IMessageProducer.get_ProducerTransformer");
            }
            set
            {
                // A write may attach the holder first, then store the new transformer.
                AttachBackingFieldToProducerTransformer();
                var observer = (this as IStubObservable).InstanceObserver;
                if (observer != null)
                {
                    // Binds the ProducerTransformer setter by name.
                    var callDelegate = (FakesDelegates.Action<ProducerTransformerDelegate>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<ProducerTransformerDelegate>), this, typeof(IMessageProducer), "ProducerTransformer", false, typeof(ProducerTransformerDelegate));
                    observer.Enter(typeof(IMessageProducer), callDelegate, value);
                }
                if ((object)ProducerTransformerSetProducerTransformerDelegate != null) {
                    // Setting null is stored like any other value and later returned by the
                    // getter.
                    ProducerTransformerSetProducerTransformerDelegate(value);
                    return;
                }
                (this as IStub).InstanceBehavior.VoidResult<StubIMessageProducer>(this, "Apache.NMS.IMessageProducer.set_ProducerTransformer");
            }
        }

        /// <summary>Sets the stub of IMessageProducer.get_RequestTimeout()</summary>
        TimeSpan IMessageProducer.RequestTimeout
        {
            // RequestTimeout follows the same order as the other properties.
            get
            {
                // Attach here uses the TimeSpan the behavior supplies, shared by type with
                // TimeToLive's start.
                AttachBackingFieldToRequestTimeout();
                var observer = (this as IStubObservable).InstanceObserver;
                if (observer != null)
                {
                    // Binds the RequestTimeout getter by name.
                    var callDelegate = (FakesDelegates.Func<TimeSpan>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<TimeSpan>), this, typeof(IMessageProducer), "RequestTimeout", true, typeof(TimeSpan));
                    observer.Enter(typeof(IMessageProducer), callDelegate);
                }
                if ((object)RequestTimeoutGet != null) {
                    return RequestTimeoutGet();
                }
                // Without a getter, the behavior supplies the TimeSpan.
                return (this as IStub).InstanceBehavior.Result<StubIMessageProducer, TimeSpan>(this, "Apache.NMS.IMessageProducer.get_RequestTimeout");
            }
            set
            {
                // A write may attach the holder, then store the timeout.
                AttachBackingFieldToRequestTimeout();
                var observer = (this as IStubObservable).InstanceObserver;
                if (observer != null)
                {
                    // Binds the RequestTimeout setter by name.
                    var callDelegate = (FakesDelegates.Action<TimeSpan>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<TimeSpan>), this, typeof(IMessageProducer), "RequestTimeout", false, typeof(TimeSpan));
                    observer.Enter(typeof(IMessageProducer), callDelegate, value);
                }
                if ((object)RequestTimeoutSetTimeSpan != null) {
                    // Any TimeSpan, zero or negative included, is stored or forwarded as given;
                    // the stub does not check it.
                    RequestTimeoutSetTimeSpan(value);
                    return;
                }
                (this as IStub).InstanceBehavior.VoidResult<StubIMessageProducer>(this, "Apache.NMS.IMessageProducer.set_RequestTimeout");
            }
        }

        /// <summary>Sets the stub of IMessageProducer.get_TimeToLive()</summary>
        TimeSpan IMessageProducer.TimeToLive
        {
            // TimeToLive follows the same order as the other properties.
            get
            {
                // Attach can seed the holder with the TimeSpan the behavior offers.
                AttachBackingFieldToTimeToLive();
                var observer = (this as IStubObservable).InstanceObserver;
                if (observer != null)
                {
                    // Binds the TimeToLive getter by name.
                    var callDelegate = (FakesDelegates.Func<TimeSpan>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<TimeSpan>), this, typeof(IMessageProducer), "TimeToLive", true, typeof(TimeSpan));
                    observer.Enter(typeof(IMessageProducer), callDelegate);
                }
                if ((object)TimeToLiveGet != null) {
                    return TimeToLiveGet();
                }
                // Without a getter, the behavior supplies the TimeSpan.
                return (this as IStub).InstanceBehavior.Result<StubIMessageProducer, TimeSpan>(this, "Apache.NMS.IMessageProducer.get_TimeToLive");
            }
            set
            {
                // A write may attach the holder, then store the time to live.
                AttachBackingFieldToTimeToLive();
                var observer = (this as IStubObservable).InstanceObserver;
                if (observer != null)
                {
                    // Binds the TimeToLive setter by name.
                    var callDelegate = (FakesDelegates.Action<TimeSpan>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<TimeSpan>), this, typeof(IMessageProducer), "TimeToLive", false, typeof(TimeSpan));
                    observer.Enter(typeof(IMessageProducer), callDelegate, value);
                }
                if ((object)TimeToLiveSetTimeSpan != null) {
                    // The stored value is independent of the timeToLive argument passed to the
                    // Send overloads.
                    TimeToLiveSetTimeSpan(value);
                    return;
                }
                (this as IStub).InstanceBehavior.VoidResult<StubIMessageProducer>(this, "Apache.NMS.IMessageProducer.set_TimeToLive");
            }
        }

        /// <summary>Sets the stub of IDisposable.Dispose()</summary>
        void IDisposable.Dispose()
        {
            // Dispose is stubbed like the void IMessageProducer members, but it reports to the
            // observer under IDisposable, the interface that declares it.
            var observer = (this as IStubObservable).InstanceObserver;
            if (observer != null)
            {
                // The cast to IDisposable reaches the explicit Dispose; the bare name would mean
                // the delegate field, which a using statement on this stub never touches directly.
                var callDelegate = new FakesDelegates.Action(((IDisposable)this).Dispose);
                // typeof(IDisposable) rather than IMessageProducer tells the observer which
                // interface the recorded member belongs to.
                observer.Enter(typeof(IDisposable), callDelegate);
            }
            if ((object)Dispose != null) {
                // A test can use this delegate to check that disposal happened; with it null, the
                // behavior handles the call under the name System.IDisposable.Dispose.
                Dispose();
                // Returning here keeps the behavior from handling a call the delegate already
                // took.
                return;
            }
            (this as IStub).InstanceBehavior.VoidResult<StubIMessageProducer>(this, "System.IDisposable.Dispose");
        }
    }
}
