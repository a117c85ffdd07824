using System;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;


namespace Apache.NMS.Fakes
{
    /// <summary>
    /// DebuggerNonUserCode lets the debugger step over this plumbing and stop in the test's own
    /// delegates. DebuggerDisplay sets the text shown for an instance in debugger windows.
    /// StubClass links this type to the IMessage interface it stands in for.
    /// </summary>
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Stub of IMessage")]
    [StubClass(typeof(IMessage))]
    public class StubIMessage : StubBase<global::Apache.NMS.IMessage>, global::Apache.NMS.IMessage
    {
        /// <summary>
        /// Invoked by IMessage.Acknowledge when non-null. For example, stub.Acknowledge = () =&gt;
        /// count++ counts acknowledgements. Leaving it null sends the call to
        /// InstanceBehavior.VoidResult instead.
        /// </summary>
        public FakesDelegates.Action Acknowledge;
        /// <summary>
        /// ClearBody and ClearProperties follow the same rule as Acknowledge: a non-null delegate
        /// fully replaces the behavior fallback for that call.
        /// </summary>
        public FakesDelegates.Action ClearBody;
        public FakesDelegates.Action ClearProperties;
        /// <summary>
        /// Each header property has a Get field and a Set field, and the setter name ends with the
        /// value type (SetString, SetMsgDeliveryMode, SetBoolean and so on). Assigning either field
        /// of a pair switches off backing-field attachment for that property. A test that assigns
        /// only the getter therefore sees its sets go to the behavior fallback rather than being
        /// stored.
        /// </summary>
        public FakesDelegates.Func<string> NMSCorrelationIDGet;
        public FakesDelegates.Action<string> NMSCorrelationIDSetString;
        public FakesDelegates.Func<MsgDeliveryMode> NMSDeliveryModeGet;
        public FakesDelegates.Action<MsgDeliveryMode> NMSDeliveryModeSetMsgDeliveryMode;
        /// <summary>
        /// NMSDestination and NMSReplyTo have the same delegate types but separate fields and
        /// separate backing holders. A value set through one is never returned by the other.
        /// </summary>
        public FakesDelegates.Func<global::Apache.NMS.IDestination> NMSDestinationGet;
        public FakesDelegates.Action<global::Apache.NMS.IDestination> NMSDestinationSetIDestination;
        public FakesDelegates.Func<string> NMSMessageIdGet;
        public FakesDelegates.Action<string> NMSMessageIdSetString;
        public FakesDelegates.Func<MsgPriority> NMSPriorityGet;
        public FakesDelegates.Action<MsgPriority> NMSPrioritySetMsgPriority;
        public FakesDelegates.Func<bool> NMSRedeliveredGet;
        public FakesDelegates.Action<bool> NMSRedeliveredSetBoolean;
        public FakesDelegates.Func<global::Apache.NMS.IDestination> NMSReplyToGet;
        public FakesDelegates.Action<global::Apache.NMS.IDestination> NMSReplyToSetIDestination;
        /// <summary>
        /// TimeSpan and DateTime properties use the same Get/Set pairing as the other properties.
        /// Once a holder is attached, the last value assigned through the setter is what the getter
        /// returns.
        /// </summary>
        public FakesDelegates.Func<TimeSpan> NMSTimeToLiveGet;
        public FakesDelegates.Action<TimeSpan> NMSTimeToLiveSetTimeSpan;
        public FakesDelegates.Func<DateTime> NMSTimestampGet;
        public FakesDelegates.Action<DateTime> NMSTimestampSetDateTime;
        public FakesDelegates.Func<string> NMSTypeGet;
        public FakesDelegates.Action<string> NMSTypeSetString;
        /// <summary>
        /// Properties has only a getter field, because the interface property here is read-only;
        /// there is no setter to pair with and no backing-field method.
        /// </summary>
        public FakesDelegates.Func<global::Apache.NMS.IPrimitiveMap> PropertiesGet;
        /// <summary>
        /// Explicit implementation, so it runs only through an IMessage reference. The order is
        /// observer, then delegate, then behavior; it returns right after the delegate so the
        /// behavior is never consulted when a delegate exists.
        /// </summary>
        void global::Apache.NMS.IMessage.Acknowledge()
        {
            // The observer is read first, so the call is recorded before the test delegate runs.
            // If that delegate throws, the observer has already logged the call.
            var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // The cast to IMessage is required. Inside this class, the bare name Acknowledge
                // resolves to the public delegate field, so without the cast the observer would be
                // handed the test's delegate, or null, instead of this interface method.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::Apache.NMS.IMessage)(this)).Acknowledge);
                observer.Enter((typeof(global::Apache.NMS.IMessage)), (callDelegate));
            }
            
            // Copying the field into a local before the null test means the delegate that is
            // invoked is the same one that was checked, even if the field is reassigned between
            // the check and the call.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action ret = (Acknowledge);
            if ((ret != null))
            {
                ret();
                // Returning here skips the VoidResult call that follows, which runs only when
                // Acknowledge is null and leaves the outcome to whatever behavior the stub is
                // configured with.
                return ;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIMessage>(this, "Apache.NMS.IMessage.Acknowledge");
        }
        
        /// <summary>
        /// Lazily gives NMSCorrelationID a stored value. It acts only when both NMSCorrelationID
        /// delegates are null and the instance behavior reports a value for this stub. In that case
        /// it installs a getter and setter that share one StubValueHolder. Both accessors call it
        /// on every use, so the holder appears on the first access rather than at construction.
        /// </summary>
        public void AttachBackingFieldToNMSCorrelationID()
        {
            // The behavior is read at call time rather than captured earlier, so a behavior
            // changed on the stub before the first access is the one consulted.
            var behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            string backing;
            // The && chain short-circuits, so TryGetValue is asked only when both delegates are
            // null. After attachment both fields are non-null, so later calls skip the block and
            // the holder, with its current value, is kept. If the behavior declines, nothing is
            // attached and the accessors fall through to the behavior on every call.
            if ((NMSCorrelationIDSetString == null && NMSCorrelationIDGet == null && behavior.TryGetValue(this, out backing)))
            {
                // Getter and setter come from the same holder, so they share state. For example,
                // if the behavior offers "a", the first get returns "a"; after setting "b", the
                // next get returns "b".
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<System.String> valueHolder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<System.String>(backing);
                NMSCorrelationIDGet = valueHolder.GetGetter();
                NMSCorrelationIDSetString = valueHolder.GetSetter();
            }
        }
        
        /// <summary>
        /// Both accessors follow the same steps in order: attach a backing holder if possible,
        /// notify the observer, use the assigned delegate, and otherwise ask the behavior. Changing
        /// one accessor without the other would break the shared-holder pairing.
        /// </summary>
        string global::Apache.NMS.IMessage.NMSCorrelationID
        {
            get
            {
                // Attachment must come before NMSCorrelationIDGet is read below. Otherwise, the
                // first get on a stub whose behavior supplies a value would see a null delegate
                // and go straight to the behavior fallback.
                this.AttachBackingFieldToNMSCorrelationID();
                var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    // BindProperty builds a delegate bound to this instance's
                    // IMessage.NMSCorrelationID accessor. The true flag here, and false in the
                    // setter, picks the get or set side. This lets the observer record and replay
                    // the accessor itself, not the test's delegate.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String> callDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String>), this, typeof(global::Apache.NMS.IMessage), "NMSCorrelationID", true, typeof(string))));
                    observer.Enter((typeof(global::Apache.NMS.IMessage)), (callDelegate));
                }
                
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String> ret = (NMSCorrelationIDGet);
                if ((ret != null))
                {
                    return ret();
                }
                // Reached only when no getter is assigned and attachment did not happen. The
                // string names the accessor so the behavior can decide the returned value, and it
                // must match the interface member for behaviors that key on it.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIMessage, System.String>(this, "Apache.NMS.IMessage.get_NMSCorrelationID");
            }
            // Mirrors the getter, but passes the incoming value to the observer and to the setter
            // delegate. The fallback uses VoidResult because a setter returns nothing.
            set
            {
                // Attaching here as well matters when a test sets the property before ever reading
                // it. On a fresh stub with a behavior value, the set is then stored in the holder
                // instead of going to the behavior, and a later get returns it.
                this.AttachBackingFieldToNMSCorrelationID();
                var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.String> callDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.String>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.String>), this, typeof(global::Apache.NMS.IMessage), "NMSCorrelationID", false, typeof(string))));
                    // The assigned value is passed along so an observer records the argument as
                    // well as the fact that the setter ran.
                    observer.Enter((typeof(global::Apache.NMS.IMessage)), callDelegate, (value));
                }
                
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.String> ret = (NMSCorrelationIDSetString);
                if ((ret != null))
                {
                    // With an attached holder, this stores the value; with a test-assigned setter,
                    // the test decides what happens to it.
                    ret(value);
                    return ;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIMessage>(this, "Apache.NMS.IMessage.set_NMSCorrelationID");
            }
        }
        
        /// <summary>
        /// Same lazy attachment for NMSDeliveryMode, using a MsgDeliveryMode holder. It is skipped
        /// once either NMSDeliveryMode delegate is set, whether by a test or by an earlier
        /// attachment.
        /// </summary>
        public void AttachBackingFieldToNMSDeliveryMode()
        {
            var behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            Apache.NMS.MsgDeliveryMode backing;
            // TryGetValue is asked for a MsgDeliveryMode specifically, so the behavior can answer
            // per type; a behavior that has no value for that type leaves the property unattached.
            if ((NMSDeliveryModeSetMsgDeliveryMode == null && NMSDeliveryModeGet == null && behavior.TryGetValue(this, out backing)))
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<Apache.NMS.MsgDeliveryMode> valueHolder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<Apache.NMS.MsgDeliveryMode>(backing);
                NMSDeliveryModeGet = valueHolder.GetGetter();
                NMSDeliveryModeSetMsgDeliveryMode = valueHolder.GetSetter();
            }
        }
        
        Apache.NMS.MsgDeliveryMode global::Apache.NMS.IMessage.NMSDeliveryMode
        {
            get
            {
                // Because attachment runs on each get until it succeeds, a behavior that starts
                // offering a value later will still produce a holder on the next access.
                this.AttachBackingFieldToNMSDeliveryMode();
                var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Apache.NMS.MsgDeliveryMode> callDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Apache.NMS.MsgDeliveryMode>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Apache.NMS.MsgDeliveryMode>), this, typeof(global::Apache.NMS.IMessage), "NMSDeliveryMode", true, typeof(Apache.NMS.MsgDeliveryMode))));
                    observer.Enter((typeof(global::Apache.NMS.IMessage)), (callDelegate));
                }
                
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Apache.NMS.MsgDeliveryMode> ret = (NMSDeliveryModeGet);
                if ((ret != null))
                {
                    return ret();
                }
                // Without a delegate or holder, the delivery mode returned is whatever the
                // behavior produces for get_NMSDeliveryMode.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIMessage, Apache.NMS.MsgDeliveryMode>(this, "Apache.NMS.IMessage.get_NMSDeliveryMode");
            }
            set
            {
                // A set on an unattached stub first tries attachment, so a set on a fresh stub is
                // stored once the behavior offers a value.
                this.AttachBackingFieldToNMSDeliveryMode();
                var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Apache.NMS.MsgDeliveryMode> callDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Apache.NMS.MsgDeliveryMode>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Apache.NMS.MsgDeliveryMode>), this, typeof(global::Apache.NMS.IMessage), "NMSDeliveryMode", false, typeof(Apache.NMS.MsgDeliveryMode))));
                    observer.Enter((typeof(global::Apache.NMS.IMessage)), callDelegate, (value));
                }
                
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Apache.NMS.MsgDeliveryMode> ret = (NMSDeliveryModeSetMsgDeliveryMode);
                if ((ret != null))
                {
                    ret(value);
                    return ;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIMessage>(this, "Apache.NMS.IMessage.set_NMSDeliveryMode");
            }
        }
        
        /// <summary>
        /// Lazily attaches a holder of IDestination for NMSDestination, keeping it separate from
        /// the NMSReplyTo holder even though both hold the same type.
        /// </summary>
        public void AttachBackingFieldToNMSDestination()
        {
            var behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            global::Apache.NMS.IDestination backing;
            // The holder is seeded with whatever destination the behavior returns through
            // TryGetValue. That can include null for a reference type, and the getter then returns
            // null until something is set.
            if ((NMSDestinationSetIDestination == null && NMSDestinationGet == null && behavior.TryGetValue(this, out backing)))
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::Apache.NMS.IDestination> valueHolder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::Apache.NMS.IDestination>(backing);
                NMSDestinationGet = valueHolder.GetGetter();
                NMSDestinationSetIDestination = valueHolder.GetSetter();
            }
        }
        
        global::Apache.NMS.IDestination global::Apache.NMS.IMessage.NMSDestination
        {
            get
            {
                // Attachment before the delegate read means a freshly created stub can return the
                // behavior's destination on its very first get.
                this.AttachBackingFieldToNMSDestination();
                var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination> callDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination>), this, typeof(global::Apache.NMS.IMessage), "NMSDestination", true, typeof(global::Apache.NMS.IDestination))));
                    observer.Enter((typeof(global::Apache.NMS.IMessage)), (callDelegate));
                }
                
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination> ret = (NMSDestinationGet);
                if ((ret != null))
                {
                    return ret();
                }
                // Fallback for a destination getter with no delegate and no holder; the behavior
                // alone decides the result.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIMessage, global::Apache.NMS.IDestination>(this, "Apache.NMS.IMessage.get_NMSDestination");
            }
            set
            {
                // Setting a destination attaches first, so the value assigned here is what the
                // next NMSDestination get returns once a holder exists.
                this.AttachBackingFieldToNMSDestination();
                var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IDestination> callDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IDestination>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IDestination>), this, typeof(global::Apache.NMS.IMessage), "NMSDestination", false, typeof(global::Apache.NMS.IDestination))));
                    observer.Enter((typeof(global::Apache.NMS.IMessage)), callDelegate, (value));
                }
                
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IDestination> ret = (NMSDestinationSetIDestination);
                if ((ret != null))
                {
                    // Assigning null is passed through unchanged; the holder or test delegate
                    // receives it as is.
                    ret(value);
                    return ;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIMessage>(this, "Apache.NMS.IMessage.set_NMSDestination");
            }
        }
        
        /// <summary>
        /// Lazily attaches a string holder for NMSMessageId. It is independent of the
        /// NMSCorrelationID and NMSType holders, although all three store strings.
        /// </summary>
        public void AttachBackingFieldToNMSMessageId()
        {
            var behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            string backing;
            // Assigning only NMSMessageIdGet in a test fails the first condition, so no holder is
            // created and a later set goes to the behavior fallback rather than changing what the
            // getter returns.
            if ((NMSMessageIdSetString == null && NMSMessageIdGet == null && behavior.TryGetValue(this, out backing)))
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<System.String> valueHolder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<System.String>(backing);
                NMSMessageIdGet = valueHolder.GetGetter();
                NMSMessageIdSetString = valueHolder.GetSetter();
            }
        }
        
        string global::Apache.NMS.IMessage.NMSMessageId
        {
            get
            {
                // Each get repeats the attach check, which costs a behavior lookup per call until
                // a holder exists or a delegate is assigned.
                this.AttachBackingFieldToNMSMessageId();
                var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String> callDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String>), this, typeof(global::Apache.NMS.IMessage), "NMSMessageId", true, typeof(string))));
                    observer.Enter((typeof(global::Apache.NMS.IMessage)), (callDelegate));
                }
                
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String> ret = (NMSMessageIdGet);
                if ((ret != null))
                {
                    return ret();
                }
                // Fallback keyed by "Apache.NMS.IMessage.get_NMSMessageId".
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIMessage, System.String>(this, "Apache.NMS.IMessage.get_NMSMessageId");
            }
            set
            {
                // The setter also attempts attachment, so a message ID assigned by code under test
                // is captured when the behavior supplies a starting value.
                this.AttachBackingFieldToNMSMessageId();
                var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.String> callDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.String>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.String>), this, typeof(global::Apache.NMS.IMessage), "NMSMessageId", false, typeof(string))));
                    observer.Enter((typeof(global::Apache.NMS.IMessage)), callDelegate, (value));
                }
                
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.String> ret = (NMSMessageIdSetString);
                if ((ret != null))
                {
                    ret(value);
                    return ;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIMessage>(this, "Apache.NMS.IMessage.set_NMSMessageId");
            }
        }
        
        /// <summary>
        /// Lazily attaches a MsgPriority holder for NMSPriority when neither priority delegate is
        /// assigned and the behavior supplies a value.
        /// </summary>
        public void AttachBackingFieldToNMSPriority()
        {
            var behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            Apache.NMS.MsgPriority backing;
            // Once the holder is attached, a test that wants to override the priority must assign
            // NMSPriorityGet itself, replacing the holder's getter.
            if ((NMSPrioritySetMsgPriority == null && NMSPriorityGet == null && behavior.TryGetValue(this, out backing)))
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<Apache.NMS.MsgPriority> valueHolder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<Apache.NMS.MsgPriority>(backing);
                NMSPriorityGet = valueHolder.GetGetter();
                NMSPrioritySetMsgPriority = valueHolder.GetSetter();
            }
        }
        
        Apache.NMS.MsgPriority global::Apache.NMS.IMessage.NMSPriority
        {
            get
            {
                // Attachment comes first, so the observer sees the call only after any holder
                // exists; the holder is then read through NMSPriorityGet.
                this.AttachBackingFieldToNMSPriority();
                var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Apache.NMS.MsgPriority> callDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Apache.NMS.MsgPriority>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Apache.NMS.MsgPriority>), this, typeof(global::Apache.NMS.IMessage), "NMSPriority", true, typeof(Apache.NMS.MsgPriority))));
                    observer.Enter((typeof(global::Apache.NMS.IMessage)), (callDelegate));
                }
                
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Apache.NMS.MsgPriority> ret = (NMSPriorityGet);
                if ((ret != null))
                {
                    return ret();
                }
                // Without a delegate or holder, the priority comes from the behavior's result for
                // get_NMSPriority.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIMessage, Apache.NMS.MsgPriority>(this, "Apache.NMS.IMessage.get_NMSPriority");
            }
            set
            {
                // A priority set on an attached stub overwrites the holder value; for example,
                // setting one priority then reading returns that same priority.
                this.AttachBackingFieldToNMSPriority();
                var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Apache.NMS.MsgPriority> callDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Apache.NMS.MsgPriority>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Apache.NMS.MsgPriority>), this, typeof(global::Apache.NMS.IMessage), "NMSPriority", false, typeof(Apache.NMS.MsgPriority))));
                    observer.Enter((typeof(global::Apache.NMS.IMessage)), callDelegate, (value));
                }
                
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Apache.NMS.MsgPriority> ret = (NMSPrioritySetMsgPriority);
                if ((ret != null))
                {
                    ret(value);
                    return ;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIMessage>(this, "Apache.NMS.IMessage.set_NMSPriority");
            }
        }
        
        /// <summary>
        /// Lazily attaches a bool holder for NMSRedelivered. For example, if the behavior offers
        /// false and code under test sets true, the next get returns true.
        /// </summary>
        public void AttachBackingFieldToNMSRedelivered()
        {
            var behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            bool backing;
            // If the behavior declines, every get and set of NMSRedelivered goes to the behavior
            // by name, with no value kept between calls.
            if ((NMSRedeliveredSetBoolean == null && NMSRedeliveredGet == null && behavior.TryGetValue(this, out backing)))
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<System.Boolean> valueHolder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<System.Boolean>(backing);
                NMSRedeliveredGet = valueHolder.GetGetter();
                NMSRedeliveredSetBoolean = valueHolder.GetSetter();
            }
        }
        
        bool global::Apache.NMS.IMessage.NMSRedelivered
        {
            get
            {
                // Same attach, observe, delegate, fallback order as the other properties, applied
                // to a bool.
                this.AttachBackingFieldToNMSRedelivered();
                var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Boolean> callDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Boolean>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Boolean>), this, typeof(global::Apache.NMS.IMessage), "NMSRedelivered", true, typeof(bool))));
                    observer.Enter((typeof(global::Apache.NMS.IMessage)), (callDelegate));
                }
                
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Boolean> ret = (NMSRedeliveredGet);
                if ((ret != null))
                {
                    return ret();
                }
                // Fallback result for get_NMSRedelivered when neither a delegate nor a holder
                // exists.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIMessage, System.Boolean>(this, "Apache.NMS.IMessage.get_NMSRedelivered");
            }
            set
            {
                // A set attaches first, so a redelivered flag written before any read is still
                // captured.
                this.AttachBackingFieldToNMSRedelivered();
                var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Boolean> callDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Boolean>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Boolean>), this, typeof(global::Apache.NMS.IMessage), "NMSRedelivered", false, typeof(bool))));
                    observer.Enter((typeof(global::Apache.NMS.IMessage)), callDelegate, (value));
                }
                
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Boolean> ret = (NMSRedeliveredSetBoolean);
                if ((ret != null))
                {
                    ret(value);
                    return ;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIMessage>(this, "Apache.NMS.IMessage.set_NMSRedelivered");
            }
        }
        
        /// <summary>
        /// Lazily attaches an IDestination holder for NMSReplyTo. Its value is unrelated to
        /// NMSDestination, so tests can give the two headers different destinations.
        /// </summary>
        public void AttachBackingFieldToNMSReplyTo()
        {
            var behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            global::Apache.NMS.IDestination backing;
            // As with the other properties, TryGetValue is asked only when both NMSReplyTo
            // delegates are null.
            if ((NMSReplyToSetIDestination == null && NMSReplyToGet == null && behavior.TryGetValue(this, out backing)))
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::Apache.NMS.IDestination> valueHolder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::Apache.NMS.IDestination>(backing);
                NMSReplyToGet = valueHolder.GetGetter();
                NMSReplyToSetIDestination = valueHolder.GetSetter();
            }
        }
        
        global::Apache.NMS.IDestination global::Apache.NMS.IMessage.NMSReplyTo
        {
            get
            {
                // The first reply-to get on a fresh stub attaches the holder and returns the
                // seeded destination through NMSReplyToGet.
                this.AttachBackingFieldToNMSReplyTo();
                var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination> callDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination>), this, typeof(global::Apache.NMS.IMessage), "NMSReplyTo", true, typeof(global::Apache.NMS.IDestination))));
                    observer.Enter((typeof(global::Apache.NMS.IMessage)), (callDelegate));
                }
                
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination> ret = (NMSReplyToGet);
                if ((ret != null))
                {
                    return ret();
                }
                // Fallback for get_NMSReplyTo when nothing is attached.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIMessage, global::Apache.NMS.IDestination>(this, "Apache.NMS.IMessage.get_NMSReplyTo");
            }
            set
            {
                // A reply-to set attaches first, so the assigned destination becomes visible to
                // later gets.
                this.AttachBackingFieldToNMSReplyTo();
                var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IDestination> callDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IDestination>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IDestination>), this, typeof(global::Apache.NMS.IMessage), "NMSReplyTo", false, typeof(global::Apache.NMS.IDestination))));
                    observer.Enter((typeof(global::Apache.NMS.IMessage)), callDelegate, (value));
                }
                
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IDestination> ret = (NMSReplyToSetIDestination);
                if ((ret != null))
                {
                    ret(value);
                    return ;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIMessage>(this, "Apache.NMS.IMessage.set_NMSReplyTo");
            }
        }
        
        /// <summary>
        /// Lazily attaches a TimeSpan holder for NMSTimeToLive when both time-to-live delegates are
        /// null and the behavior supplies a value.
        /// </summary>
        public void AttachBackingFieldToNMSTimeToLive()
        {
            var behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            System.TimeSpan backing;
            // Assigning either NMSTimeToLiveGet or NMSTimeToLiveSetTimeSpan blocks attachment
            // permanently for this property, because the condition needs both to be null.
            if ((NMSTimeToLiveSetTimeSpan == null && NMSTimeToLiveGet == null && behavior.TryGetValue(this, out backing)))
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<System.TimeSpan> valueHolder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<System.TimeSpan>(backing);
                NMSTimeToLiveGet = valueHolder.GetGetter();
                NMSTimeToLiveSetTimeSpan = valueHolder.GetSetter();
            }
        }
        
        System.TimeSpan global::Apache.NMS.IMessage.NMSTimeToLive
        {
            get
            {
                // Attachment runs before the delegate read, so a seeded TimeSpan is returned on
                // the first get.
                this.AttachBackingFieldToNMSTimeToLive();
                var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.TimeSpan> callDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.TimeSpan>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.TimeSpan>), this, typeof(global::Apache.NMS.IMessage), "NMSTimeToLive", true, typeof(System.TimeSpan))));
                    observer.Enter((typeof(global::Apache.NMS.IMessage)), (callDelegate));
                }
                
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.TimeSpan> ret = (NMSTimeToLiveGet);
                if ((ret != null))
                {
                    return ret();
                }
                // Fallback result for get_NMSTimeToLive when neither a delegate nor a holder
                // exists.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIMessage, System.TimeSpan>(this, "Apache.NMS.IMessage.get_NMSTimeToLive");
            }
            set
            {
                // A time-to-live set attaches first; for example, setting a TimeSpan of 30 seconds
                // on an attached stub makes the next get return 30 seconds.
                this.AttachBackingFieldToNMSTimeToLive();
                var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.TimeSpan> callDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.TimeSpan>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.TimeSpan>), this, typeof(global::Apache.NMS.IMessage), "NMSTimeToLive", false, typeof(System.TimeSpan))));
                    observer.Enter((typeof(global::Apache.NMS.IMessage)), callDelegate, (value));
                }
                
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.TimeSpan> ret = (NMSTimeToLiveSetTimeSpan);
                if ((ret != null))
                {
                    ret(value);
                    return ;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIMessage>(this, "Apache.NMS.IMessage.set_NMSTimeToLive");
            }
        }
        
        /// <summary>
        /// Lazily attaches a DateTime holder for NMSTimestamp on the same terms as the other header
        /// properties.
        /// </summary>
        public void AttachBackingFieldToNMSTimestamp()
        {
            var behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            System.DateTime backing;
            // The seed comes from the behavior, so the timestamp read before any set is whatever
            // DateTime the behavior supplies for this stub.
            if ((NMSTimestampSetDateTime == null && NMSTimestampGet == null && behavior.TryGetValue(this, out backing)))
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<System.DateTime> valueHolder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<System.DateTime>(backing);
                NMSTimestampGet = valueHolder.GetGetter();
                NMSTimestampSetDateTime = valueHolder.GetSetter();
            }
        }
        
        System.DateTime global::Apache.NMS.IMessage.NMSTimestamp
        {
            get
            {
                // Attach before observing and reading NMSTimestampGet, as in every other header
                // getter.
                this.AttachBackingFieldToNMSTimestamp();
                var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.DateTime> callDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.DateTime>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.DateTime>), this, typeof(global::Apache.NMS.IMessage), "NMSTimestamp", true, typeof(System.DateTime))));
                    observer.Enter((typeof(global::Apache.NMS.IMessage)), (callDelegate));
                }
                
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.DateTime> ret = (NMSTimestampGet);
                if ((ret != null))
                {
                    return ret();
                }
                // Without a delegate or holder, the timestamp comes from the behavior for
                // get_NMSTimestamp.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIMessage, System.DateTime>(this, "Apache.NMS.IMessage.get_NMSTimestamp");
            }
            set
            {
                // A timestamp set attaches first, so the assigned DateTime is kept and returned by
                // later gets.
                this.AttachBackingFieldToNMSTimestamp();
                var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.DateTime> callDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.DateTime>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.DateTime>), this, typeof(global::Apache.NMS.IMessage), "NMSTimestamp", false, typeof(System.DateTime))));
                    observer.Enter((typeof(global::Apache.NMS.IMessage)), callDelegate, (value));
                }
                
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.DateTime> ret = (NMSTimestampSetDateTime);
                if ((ret != null))
                {
                    ret(value);
                    return ;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIMessage>(this, "Apache.NMS.IMessage.set_NMSTimestamp");
            }
        }
        
        /// <summary>
        /// Lazily attaches a string holder for NMSType, separate from the other string headers.
        /// </summary>
        public void AttachBackingFieldToNMSType()
        {
            var behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            string backing;
            // The TryGetValue call asks for a string, so the same behavior answer can seed
            // NMSType, NMSMessageId and NMSCorrelationID alike. After seeding, each holder changes
            // independently.
            if ((NMSTypeSetString == null && NMSTypeGet == null && behavior.TryGetValue(this, out backing)))
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<System.String> valueHolder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<System.String>(backing);
                NMSTypeGet = valueHolder.GetGetter();
                NMSTypeSetString = valueHolder.GetSetter();
            }
        }
        
        string global::Apache.NMS.IMessage.NMSType
        {
            get
            {
                // Same attach-first rule as the other getters, so the first NMSType get can return
                // the seeded string.
                this.AttachBackingFieldToNMSType();
                var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String> callDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String>), this, typeof(global::Apache.NMS.IMessage), "NMSType", true, typeof(string))));
                    observer.Enter((typeof(global::Apache.NMS.IMessage)), (callDelegate));
                }
                
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String> ret = (NMSTypeGet);
                if ((ret != null))
                {
                    return ret();
                }
                // Fallback result for get_NMSType when nothing is attached.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIMessage, System.String>(this, "Apache.NMS.IMessage.get_NMSType");
            }
            set
            {
                // An NMSType set attaches first, so a type string assigned before any read is
                // stored once the behavior offers a seed.
                this.AttachBackingFieldToNMSType();
                var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.String> callDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.String>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.String>), this, typeof(global::Apache.NMS.IMessage), "NMSType", false, typeof(string))));
                    observer.Enter((typeof(global::Apache.NMS.IMessage)), callDelegate, (value));
                }
                
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.String> ret = (NMSTypeSetString);
                if ((ret != null))
                {
                    ret(value);
                    return ;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIMessage>(this, "Apache.NMS.IMessage.set_NMSType");
            }
        }
        
        /// <summary>
        /// Unlike the header properties, Properties has no attachment step. Each get either calls
        /// PropertiesGet again or asks the behavior. A delegate that builds a new map on each call
        /// therefore hands out a different map every time, so a test that expects writes to persist
        /// should capture one map instance in the delegate.
        /// </summary>
        global::Apache.NMS.IPrimitiveMap global::Apache.NMS.IMessage.Properties
        {
            get
            {
                // The observer is still notified before the delegate runs, matching the other
                // members.
                var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    // Only the getter is bound, with the true flag, because there is no setter to
                    // observe.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IPrimitiveMap> callDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IPrimitiveMap>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IPrimitiveMap>), this, typeof(global::Apache.NMS.IMessage), "Properties", true, typeof(global::Apache.NMS.IPrimitiveMap))));
                    observer.Enter((typeof(global::Apache.NMS.IMessage)), (callDelegate));
                }
                
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IPrimitiveMap> ret = (PropertiesGet);
                if ((ret != null))
                {
                    return ret();
                }
                // With no PropertiesGet assigned, the behavior decides what get_Properties
                // returns.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIMessage, global::Apache.NMS.IPrimitiveMap>(this, "Apache.NMS.IMessage.get_Properties");
            }
        }
        
        /// <summary>
        /// Same route as Acknowledge: observer, then the ClearBody delegate, then VoidResult from
        /// the behavior when no delegate is assigned.
        /// </summary>
        void global::Apache.NMS.IMessage.ClearBody()
        {
            var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // The cast to IMessage makes the delegate target this interface method rather than
                // the public ClearBody field of the same name.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::Apache.NMS.IMessage)(this)).ClearBody);
                observer.Enter((typeof(global::Apache.NMS.IMessage)), (callDelegate));
            }
            
            // The local copy keeps the check and the invocation on the same delegate instance.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action ret = (ClearBody);
            if ((ret != null))
            {
                ret();
                return ;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIMessage>(this, "Apache.NMS.IMessage.ClearBody");
        }
        
        /// <summary>
        /// Same route as ClearBody, for ClearProperties. It does not touch PropertiesGet or any
        /// header holder; any clearing happens only inside the assigned delegate.
        /// </summary>
        void global::Apache.NMS.IMessage.ClearProperties()
        {
            var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // The cast picks the interface method over the ClearProperties field, so the
                // observer records the real member.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::Apache.NMS.IMessage)(this)).ClearProperties);
                observer.Enter((typeof(global::Apache.NMS.IMessage)), (callDelegate));
            }
            
            // A non-null ClearProperties delegate runs and returns, so the behavior fallback is
            // skipped entirely.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action ret = (ClearProperties);
            if ((ret != null))
            {
                ret();
                return ;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIMessage>(this, "Apache.NMS.IMessage.ClearProperties");
        }
    }
}
