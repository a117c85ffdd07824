/*
 * Stands in for an Apache NMS map message in tests, letting each interface member be replaced by a
 * delegate that a test assigns to a public field. Every member follows the same order: notify the
 * instance observer if one is set, run the matching delegate field if it is not null, and
 * otherwise fall back to the stub's instance behavior with the member's full name. The scalar
 * header properties also call an attach method at the start of each get and set. That method, when
 * neither the getter nor the setter field is assigned and the behavior supplies a value, puts in a
 * shared value holder so the property keeps the last value written. Body, Properties and the three
 * void methods have no holder, so they answer only through their delegate or the behavior.
 */
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Transactions;


namespace Apache.NMS.Fakes
{
    /// <summary>Stub type of Apache.NMS.IMapMessage</summary>
    [StubClass(typeof(global::Apache.NMS.IMapMessage))]
    [DebuggerDisplay("Stub of IMapMessage")]
    [DebuggerNonUserCode]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated Fake")]
    public class StubIMapMessage : StubBase<global::Apache.NMS.IMapMessage>,global::Apache.NMS.IMapMessage, global::Apache.NMS.IMessage 
    {
        #region Fields
        
        /// <summary>Sets the stub of IMessage.Acknowledge()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Acknowledge;
        
        /// <summary>Sets the stub of IMapMessage.get_Body()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IPrimitiveMap> BodyGet;
        
        /// <summary>Sets the stub of IMessage.ClearBody()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action ClearBody;
        
        /// <summary>Sets the stub of IMessage.ClearProperties()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action ClearProperties;
        
        /// <summary>Sets the stub of IMessage.get_NMSCorrelationID()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> NMSCorrelationIDGet;
        
        /// <summary>Sets the stub of IMessage.set_NMSCorrelationID(System.String value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> NMSCorrelationIDSetString;
        
        /// <summary>Sets the stub of IMessage.get_NMSDeliveryMode()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.MsgDeliveryMode> NMSDeliveryModeGet;
        
        /// <summary>Sets the stub of IMessage.set_NMSDeliveryMode(Apache.NMS.MsgDeliveryMode value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MsgDeliveryMode> NMSDeliveryModeSetMsgDeliveryMode;
        
        /// <summary>Sets the stub of IMessage.get_NMSDestination()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination> NMSDestinationGet;
        
        /// <summary>Sets the stub of IMessage.set_NMSDestination(Apache.NMS.IDestination value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IDestination> NMSDestinationSetIDestination;
        
        /// <summary>Sets the stub of IMessage.get_NMSMessageId()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> NMSMessageIdGet;
        
        /// <summary>Sets the stub of IMessage.set_NMSMessageId(System.String value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> NMSMessageIdSetString;
        
        /// <summary>Sets the stub of IMessage.get_NMSPriority()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.MsgPriority> NMSPriorityGet;
        
        /// <summary>Sets the stub of IMessage.set_NMSPriority(Apache.NMS.MsgPriority value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MsgPriority> NMSPrioritySetMsgPriority;
        
        /// <summary>Sets the stub of IMessage.get_NMSRedelivered()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> NMSRedeliveredGet;
        
        /// <summary>Sets the stub of IMessage.set_NMSRedelivered(System.Boolean value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> NMSRedeliveredSetBoolean;
        
        /// <summary>Sets the stub of IMessage.get_NMSReplyTo()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination> NMSReplyToGet;
        
        /// <summary>Sets the stub of IMessage.set_NMSReplyTo(Apache.NMS.IDestination value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IDestination> NMSReplyToSetIDestination;
        
        /// <summary>Sets the stub of IMessage.get_NMSTimeToLive()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.TimeSpan> NMSTimeToLiveGet;
        
        /// <summary>Sets the stub of IMessage.set_NMSTimeToLive(System.TimeSpan value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.TimeSpan> NMSTimeToLiveSetTimeSpan;
        
        /// <summary>Sets the stub of IMessage.get_NMSTimestamp()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.DateTime> NMSTimestampGet;
        
        /// <summary>Sets the stub of IMessage.set_NMSTimestamp(System.DateTime value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.DateTime> NMSTimestampSetDateTime;
        
        /// <summary>Sets the stub of IMessage.get_NMSType()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> NMSTypeGet;
        
        /// <summary>Sets the stub of IMessage.set_NMSType(System.String value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> NMSTypeSetString;
        
        /// <summary>Sets the stub of IMessage.get_Properties()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IPrimitiveMap> PropertiesGet;
        #endregion
    
        #region Stubbed methods
        
        /// <summary>Sets the stub of IMessage.Acknowledge()</summary>
        void global::Apache.NMS.IMessage.Acknowledge()
        {
            // The observer is read once into a local, so the null check and the Enter call act on
            // the same instance even if the property is changed in between.
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {

                // The cast to IMessage is needed because a bare Acknowledge on this names the
                // delegate field, not the explicit interface method; the delegate built here
                // points at the stubbed method itself so the observer can record which member ran.
                var d = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::Apache.NMS.IMessage)this).Acknowledge);

                // Enter gets only the interface type and the bound delegate, because Acknowledge
                // takes no arguments to report.
                observer.Enter(typeof(global::Apache.NMS.IMessage), d);
            }

            // Copying the field to a local means the delegate that passed the null check is the
            // one invoked, even if a test reassigns the field meanwhile.
            var callback = this.Acknowledge;
            if (callback != null)
            {
                callback();
                // Returning here skips the behavior fallback, so a test that assigned Acknowledge
                // never reaches the default handling; with the field null, the behavior's
                // VoidResult decides what an unstubbed call does.
                return;
            }

            ((IStub)this).InstanceBehavior.VoidResult<StubIMapMessage>(this, "Apache.NMS.IMessage.Acknowledge");
        }
        
        /// <summary>Sets the stub of IMessage.ClearBody()</summary>
        void global::Apache.NMS.IMessage.ClearBody()
        {
            // ClearBody repeats the Acknowledge sequence: observer first, then the test delegate,
            // then the behavior, so an observed call is recorded even when a callback handles it.
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {

                // Casting to IMessage selects the interface method rather than the public field of
                // the same name; without it the delegate would wrap the field.
                var d = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::Apache.NMS.IMessage)this).ClearBody);

                observer.Enter(typeof(global::Apache.NMS.IMessage), d);
            }

            // The test's ClearBody callback, if any, replaces the behavior entirely; it has no
            // access to Body data unless the test's own closure provides it.
            var callback = this.ClearBody;
            if (callback != null)
            {
                callback();
                // Ending here keeps the callback and the behavior fallback mutually exclusive, so
                // each ClearBody call runs only one of the two.
                return;
            }

            ((IStub)this).InstanceBehavior.VoidResult<StubIMapMessage>(this, "Apache.NMS.IMessage.ClearBody");
        }
        
        /// <summary>Sets the stub of IMessage.ClearProperties()</summary>
        void global::Apache.NMS.IMessage.ClearProperties()
        {
            // ClearProperties follows the same observer, callback, fallback order as the other two
            // void members.
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {

                // The explicit cast is what distinguishes the interface method ClearProperties
                // from the field ClearProperties declared above.
                var d = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::Apache.NMS.IMessage)this).ClearProperties);

                observer.Enter(typeof(global::Apache.NMS.IMessage), d);
            }

            // Assigning nothing to ClearProperties leaves this local null, so the call goes to
            // VoidResult on the behavior under the name "Apache.NMS.IMessage.ClearProperties".
            var callback = this.ClearProperties;
            if (callback != null)
            {
                // The callback is invoked with no arguments and its result, if the test's lambda
                // throws, propagates straight to the caller because nothing here catches it.
                callback();
                return;
            }

            ((IStub)this).InstanceBehavior.VoidResult<StubIMapMessage>(this, "Apache.NMS.IMessage.ClearProperties");
        }
        #endregion
        #region Attached fields

        /// <summary>Attaches a backing field to IMessage.NMSCorrelationID, giving it a default behavior that stores the last value that was set.</summary>
        public void AttachBackingFieldToNMSCorrelationID()
        {
            // The behavior is fetched once and used only for TryGetValue, which supplies the
            // starting value for the holder.
            var i = ((IStub)this).InstanceBehavior;
            string v;
            // The holder is put in only when both delegates are still null and TryGetValue returns
            // true; if a test set either field first, nothing changes, so for example assigning
            // only NMSCorrelationIDGet leaves setting to fall through to the behavior.
            if (NMSCorrelationIDSetString == null && NMSCorrelationIDGet == null && i.TryGetValue(this, out v))
            {
                // The holder starts from the value TryGetValue produced, so the first get before
                // any set returns that value.
                var h = new Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string>(v);
                // Getter and setter come from the same holder, so setting "x" and then reading
                // returns "x"; once both fields are filled, the null checks above fail and later
                // calls leave them alone.
                NMSCorrelationIDGet = h.GetGetter();
                NMSCorrelationIDSetString = h.GetSetter();
            }
        }

        /// <summary>Attaches a backing field to IMessage.NMSDeliveryMode, giving it a default behavior that stores the last value that was set.</summary>
        public void AttachBackingFieldToNMSDeliveryMode()
        {
            // This is called at the start of each NMSDeliveryMode get and set, so the holder is in
            // place before the observer or the callback runs.
            var i = ((IStub)this).InstanceBehavior;
            global::Apache.NMS.MsgDeliveryMode v;
            // When TryGetValue returns false the fields stay null, and the next get or set tries
            // again, going to the behavior's Result or VoidResult meanwhile.
            if (NMSDeliveryModeSetMsgDeliveryMode == null && NMSDeliveryModeGet == null && i.TryGetValue(this, out v))
            {
                // MsgDeliveryMode is an enum, so the holder stores a copy of the value and setting
                // it later does not affect any other stub.
                var h = new Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::Apache.NMS.MsgDeliveryMode>(v);
                NMSDeliveryModeGet = h.GetGetter();
                NMSDeliveryModeSetMsgDeliveryMode = h.GetSetter();
            }
        }

        /// <summary>Attaches a backing field to IMessage.NMSDestination, giving it a default behavior that stores the last value that was set.</summary>
        public void AttachBackingFieldToNMSDestination()
        {
            // Same rule as the other attach methods: the holder is put in only if the test has
            // assigned neither NMSDestination delegate.
            var i = ((IStub)this).InstanceBehavior;
            global::Apache.NMS.IDestination v;
            // The out parameter v must be assigned by TryGetValue before use; the holder below is
            // built only in the branch where the call returned true.
            if (NMSDestinationSetIDestination == null && NMSDestinationGet == null && i.TryGetValue(this, out v))
            {
                var h = new Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::Apache.NMS.IDestination>(v);
                // The holder keeps the IDestination reference, so a get returns the same object
                // that was last set, not a copy of it.
                NMSDestinationGet = h.GetGetter();
                NMSDestinationSetIDestination = h.GetSetter();
            }
        }

        /// <summary>Attaches a backing field to IMessage.NMSMessageId, giving it a default behavior that stores the last value that was set.</summary>
        public void AttachBackingFieldToNMSMessageId()
        {
            // NMSMessageId gets its own holder, separate from NMSCorrelationID and NMSType even
            // though all three are strings.
            var i = ((IStub)this).InstanceBehavior;
            string v;
            // If a test assigns NMSMessageIdGet after the holder is installed, the getter is
            // replaced but NMSMessageIdSetString still writes into the holder, so set values stop
            // showing up in gets.
            if (NMSMessageIdSetString == null && NMSMessageIdGet == null && i.TryGetValue(this, out v))
            {
                var h = new Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string>(v);
                NMSMessageIdGet = h.GetGetter();
                NMSMessageIdSetString = h.GetSetter();
            }
        }

        /// <summary>Attaches a backing field to IMessage.NMSPriority, giving it a default behavior that stores the last value that was set.</summary>
        public void AttachBackingFieldToNMSPriority()
        {
            // NMSPriority is attached lazily on its first get or set, not when the stub is built.
            var i = ((IStub)this).InstanceBehavior;
            global::Apache.NMS.MsgPriority v;
            // Both fields must be null; a test that fixes only the priority setter, for example to
            // record calls, prevents the holder and leaves gets to the behavior.
            if (NMSPrioritySetMsgPriority == null && NMSPriorityGet == null && i.TryGetValue(this, out v))
            {
                var h = new Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::Apache.NMS.MsgPriority>(v);
                NMSPriorityGet = h.GetGetter();
                NMSPrioritySetMsgPriority = h.GetSetter();
            }
        }

        /// <summary>Attaches a backing field to IMessage.NMSRedelivered, giving it a default behavior that stores the last value that was set.</summary>
        public void AttachBackingFieldToNMSRedelivered()
        {
            // For bool, the starting value is whatever TryGetValue returns; nothing here assumes
            // false when the behavior supplies nothing.
            var i = ((IStub)this).InstanceBehavior;
            bool v;
            // With no holder installed and no NMSRedeliveredGet assigned, reading NMSRedelivered
            // falls to the behavior's Result for "Apache.NMS.IMessage.get_NMSRedelivered".
            if (NMSRedeliveredSetBoolean == null && NMSRedeliveredGet == null && i.TryGetValue(this, out v))
            {
                var h = new Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<bool>(v);
                NMSRedeliveredGet = h.GetGetter();
                NMSRedeliveredSetBoolean = h.GetSetter();
            }
        }

        /// <summary>Attaches a backing field to IMessage.NMSReplyTo, giving it a default behavior that stores the last value that was set.</summary>
        public void AttachBackingFieldToNMSReplyTo()
        {
            // NMSReplyTo and NMSDestination share a type but have independent holders, so setting
            // one never changes the other.
            var i = ((IStub)this).InstanceBehavior;
            global::Apache.NMS.IDestination v;
            // The same both-null and TryGetValue-true test as the other attach methods decides
            // whether NMSReplyTo gets a stored value.
            if (NMSReplyToSetIDestination == null && NMSReplyToGet == null && i.TryGetValue(this, out v))
            {
                var h = new Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::Apache.NMS.IDestination>(v);
                NMSReplyToGet = h.GetGetter();
                NMSReplyToSetIDestination = h.GetSetter();
            }
        }

        /// <summary>Attaches a backing field to IMessage.NMSTimeToLive, giving it a default behavior that stores the last value that was set.</summary>
        public void AttachBackingFieldToNMSTimeToLive()
        {
            // TimeSpan is a struct, so the holder keeps its own copy and a get returns the last
            // TimeSpan set.
            var i = ((IStub)this).InstanceBehavior;
            global::System.TimeSpan v;
            // A failed TryGetValue leaves both delegates null, and each NMSTimeToLive access then
            // repeats this check.
            if (NMSTimeToLiveSetTimeSpan == null && NMSTimeToLiveGet == null && i.TryGetValue(this, out v))
            {
                var h = new Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.TimeSpan>(v);
                NMSTimeToLiveGet = h.GetGetter();
                NMSTimeToLiveSetTimeSpan = h.GetSetter();
            }
        }

        /// <summary>Attaches a backing field to IMessage.NMSTimestamp, giving it a default behavior that stores the last value that was set.</summary>
        public void AttachBackingFieldToNMSTimestamp()
        {
            // The timestamp holder returns exactly the DateTime last set, with no conversion of
            // Kind or time zone here.
            var i = ((IStub)this).InstanceBehavior;
            global::System.DateTime v;
            // As with the other headers, assigning NMSTimestampGet or NMSTimestampSetDateTime
            // before first access turns off the holder for this property.
            if (NMSTimestampSetDateTime == null && NMSTimestampGet == null && i.TryGetValue(this, out v))
            {
                var h = new Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.DateTime>(v);
                NMSTimestampGet = h.GetGetter();
                NMSTimestampSetDateTime = h.GetSetter();
            }
        }

        /// <summary>Attaches a backing field to IMessage.NMSType, giving it a default behavior that stores the last value that was set.</summary>
        public void AttachBackingFieldToNMSType()
        {
            // NMSType is the last of the header properties with a holder; each one's get and set
            // calls its own attach method first.
            var i = ((IStub)this).InstanceBehavior;
            string v;
            // The holder is built only from a value TryGetValue gives; a test that needs a fixed
            // NMSType can instead assign NMSTypeGet before the first access.
            if (NMSTypeSetString == null && NMSTypeGet == null && i.TryGetValue(this, out v))
            {
                var h = new Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string>(v);
                NMSTypeGet = h.GetGetter();
                NMSTypeSetString = h.GetSetter();
            }
        }
        #endregion
    
        #region Stubbed properties
        
        /// <summary>Sets the stub of IMapMessage.get_Body()</summary>
        global::Apache.NMS.IPrimitiveMap global::Apache.NMS.IMapMessage.Body
        {
            // Body has no attach call, so nothing stores a value across calls: it comes from
            // BodyGet or from the behavior every time.
            get
            {
                // The observer is fetched before the callback so that the access is recorded
                // whether or not BodyGet is assigned.
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {

                    // BindProperty builds a delegate for the Body accessor of IMapMessage; the
                    // flag is true here and false in the setters, matching a getter versus a
                    // setter, and the last argument gives the property type.
                    var d = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IPrimitiveMap>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IPrimitiveMap>), this, typeof(global::Apache.NMS.IMapMessage), "Body", true, typeof(global::Apache.NMS.IPrimitiveMap));

                    // Getter notifications pass no value, since a read has no argument to record.
                    observer.Enter(typeof(global::Apache.NMS.IMapMessage), d);
                }

                // BodyGet, if assigned, decides what map the code under test sees; each call runs
                // it again, so it may return a new map each time.
                var callback = this.BodyGet;
                if (callback != null)
                {
                    return callback();
                }

                // With no BodyGet, the behavior's Result produces the IPrimitiveMap, keyed by the
                // accessor name "Apache.NMS.IMapMessage.get_Body".
                return ((IStub)this).InstanceBehavior.Result<StubIMapMessage, global::Apache.NMS.IPrimitiveMap>(this, "Apache.NMS.IMapMessage.get_Body");
            }
        }
        
        /// <summary>Sets the stub of IMessage.get_NMSCorrelationID()</summary>
        string global::Apache.NMS.IMessage.NMSCorrelationID
        {
            get
            {
                // Attaching first means that even the very first read can be served by the holder,
                // before the observer and the callback lookup run.
                AttachBackingFieldToNMSCorrelationID();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {

                    // The getter delegate is built only when an observer exists, so unobserved
                    // reads do not pay for BindProperty.
                    var d = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Apache.NMS.IMessage), "NMSCorrelationID", true, typeof(string));

                    observer.Enter(typeof(global::Apache.NMS.IMessage), d);
                }

                // After a successful attach this is the holder's getter, so the callback path
                // returns the stored correlation ID.
                var callback = this.NMSCorrelationIDGet;
                if (callback != null)
                {
                    return callback();
                }

                // This fallback is reached only when no holder could be put in and the test
                // assigned no getter.
                return ((IStub)this).InstanceBehavior.Result<StubIMapMessage, string>(this, "Apache.NMS.IMessage.get_NMSCorrelationID");
            }
            
            set
            {
                // The setter attaches too, so writing a correlation ID before ever reading it
                // still lands in the holder.
                AttachBackingFieldToNMSCorrelationID();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {

                    // The false flag selects the setter side of NMSCorrelationID when binding the
                    // delegate for the observer.
                    var d = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::Apache.NMS.IMessage), "NMSCorrelationID", false, typeof(string));

                    // Unlike getters, setter notifications pass the incoming value so the observer
                    // can record what was written.
                    observer.Enter(typeof(global::Apache.NMS.IMessage), d, value);
                }

                var callback = this.NMSCorrelationIDSetString;
                if (callback != null)
                {
                    // With the holder in place this stores value; a later get of NMSCorrelationID
                    // then returns it.
                    callback(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIMapMessage>(this, "Apache.NMS.IMessage.set_NMSCorrelationID");
            }
        }
        
        /// <summary>Sets the stub of IMessage.get_NMSDeliveryMode()</summary>
        global::Apache.NMS.MsgDeliveryMode global::Apache.NMS.IMessage.NMSDeliveryMode
        {
            get
            {
                // Each NMSDeliveryMode access runs the attach check, which does nothing once both
                // delegates are set.
                AttachBackingFieldToNMSDeliveryMode();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {

                    // The delegate names the NMSDeliveryMode getter on IMessage, the interface
                    // that declares it, not IMapMessage.
                    var d = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.MsgDeliveryMode>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.MsgDeliveryMode>), this, typeof(global::Apache.NMS.IMessage), "NMSDeliveryMode", true, typeof(global::Apache.NMS.MsgDeliveryMode));

                    observer.Enter(typeof(global::Apache.NMS.IMessage), d);
                }

                // The local copy ensures the delegate tested for null is the one called.
                var callback = this.NMSDeliveryModeGet;
                if (callback != null)
                {
                    return callback();
                }

                // Only when no getter exists does the behavior supply a MsgDeliveryMode value.
                return ((IStub)this).InstanceBehavior.Result<StubIMapMessage, global::Apache.NMS.MsgDeliveryMode>(this, "Apache.NMS.IMessage.get_NMSDeliveryMode");
            }
            
            set
            {
                // Attaching in the setter lets a write before any read create the holder.
                AttachBackingFieldToNMSDeliveryMode();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {

                    var d = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MsgDeliveryMode>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MsgDeliveryMode>), this, typeof(global::Apache.NMS.IMessage), "NMSDeliveryMode", false, typeof(global::Apache.NMS.MsgDeliveryMode));

                    // The delivery mode being written is passed along with the bound setter
                    // delegate.
                    observer.Enter(typeof(global::Apache.NMS.IMessage), d, value);
                }

                var callback = this.NMSDeliveryModeSetMsgDeliveryMode;
                if (callback != null)
                {
                    // The callback receives the value unchanged; the return keeps VoidResult from
                    // also running.
                    callback(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIMapMessage>(this, "Apache.NMS.IMessage.set_NMSDeliveryMode");
            }
        }
        
        /// <summary>Sets the stub of IMessage.get_NMSDestination()</summary>
        global::Apache.NMS.IDestination global::Apache.NMS.IMessage.NMSDestination
        {
            get
            {
                // NMSDestination is attached on read so a stored destination is available
                // immediately.
                AttachBackingFieldToNMSDestination();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {

                    // Binding uses the property name "NMSDestination" and type IDestination to
                    // find the getter on IMessage.
                    var d = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination>), this, typeof(global::Apache.NMS.IMessage), "NMSDestination", true, typeof(global::Apache.NMS.IDestination));

                    observer.Enter(typeof(global::Apache.NMS.IMessage), d);
                }

                var callback = this.NMSDestinationGet;
                if (callback != null)
                {
                    // A test getter or the holder's getter answers here; a null destination is
                    // returned as is.
                    return callback();
                }

                // The behavior supplies the IDestination only when neither a holder nor a test
                // getter is present.
                return ((IStub)this).InstanceBehavior.Result<StubIMapMessage, global::Apache.NMS.IDestination>(this, "Apache.NMS.IMessage.get_NMSDestination");
            }
            
            set
            {
                // Writing the destination also triggers the lazy attach.
                AttachBackingFieldToNMSDestination();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {

                    var d = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IDestination>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IDestination>), this, typeof(global::Apache.NMS.IMessage), "NMSDestination", false, typeof(global::Apache.NMS.IDestination));

                    // The observer sees the IDestination reference being set, including null.
                    observer.Enter(typeof(global::Apache.NMS.IMessage), d, value);
                }

                var callback = this.NMSDestinationSetIDestination;
                if (callback != null)
                {
                    // The holder's setter, if installed, replaces the stored reference with value.
                    callback(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIMapMessage>(this, "Apache.NMS.IMessage.set_NMSDestination");
            }
        }
        
        /// <summary>Sets the stub of IMessage.get_NMSMessageId()</summary>
        string global::Apache.NMS.IMessage.NMSMessageId
        {
            get
            {
                // NMSMessageId is attached on every get; after the first success the check is a
                // cheap pair of null tests.
                AttachBackingFieldToNMSMessageId();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {

                    // The bound delegate stands for the NMSMessageId getter when reported to the
                    // observer.
                    var d = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Apache.NMS.IMessage), "NMSMessageId", true, typeof(string));

                    observer.Enter(typeof(global::Apache.NMS.IMessage), d);
                }

                var callback = this.NMSMessageIdGet;
                if (callback != null)
                {
                    // Returns the stored or test-provided message ID without consulting the
                    // behavior.
                    return callback();
                }

                // Reached only when the getter field is still null after the attach attempt.
                return ((IStub)this).InstanceBehavior.Result<StubIMapMessage, string>(this, "Apache.NMS.IMessage.get_NMSMessageId");
            }
            
            set
            {
                // Setting a message ID before reading it still creates the holder, since the
                // attach runs here too.
                AttachBackingFieldToNMSMessageId();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {

                    var d = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::Apache.NMS.IMessage), "NMSMessageId", false, typeof(string));

                    // The new message ID is passed to the observer with the setter delegate.
                    observer.Enter(typeof(global::Apache.NMS.IMessage), d, value);
                }

                var callback = this.NMSMessageIdSetString;
                if (callback != null)
                {
                    // Stores or forwards the ID; the early return below skips the behavior
                    // fallback.
                    callback(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIMapMessage>(this, "Apache.NMS.IMessage.set_NMSMessageId");
            }
        }
        
        /// <summary>Sets the stub of IMessage.get_NMSPriority()</summary>
        global::Apache.NMS.MsgPriority global::Apache.NMS.IMessage.NMSPriority
        {
            get
            {
                // NMSPriority follows the attach, observe, callback, fallback order of the other
                // header properties.
                AttachBackingFieldToNMSPriority();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {

                    // The property type passed is MsgPriority, matching the getter's return type.
                    var d = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.MsgPriority>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.MsgPriority>), this, typeof(global::Apache.NMS.IMessage), "NMSPriority", true, typeof(global::Apache.NMS.MsgPriority));

                    observer.Enter(typeof(global::Apache.NMS.IMessage), d);
                }

                var callback = this.NMSPriorityGet;
                if (callback != null)
                {
                    // Returns the priority from the holder or from the test's getter.
                    return callback();
                }

                // The behavior produces a MsgPriority only when no getter is present.
                return ((IStub)this).InstanceBehavior.Result<StubIMapMessage, global::Apache.NMS.MsgPriority>(this, "Apache.NMS.IMessage.get_NMSPriority");
            }
            
            set
            {
                // The setter attaches as well, so a priority written first is kept.
                AttachBackingFieldToNMSPriority();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {

                    var d = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MsgPriority>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MsgPriority>), this, typeof(global::Apache.NMS.IMessage), "NMSPriority", false, typeof(global::Apache.NMS.MsgPriority));

                    // The observer records the priority value being assigned.
                    observer.Enter(typeof(global::Apache.NMS.IMessage), d, value);
                }

                var callback = this.NMSPrioritySetMsgPriority;
                if (callback != null)
                {
                    // Hands the priority to the holder or the test's setter, then stops.
                    callback(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIMapMessage>(this, "Apache.NMS.IMessage.set_NMSPriority");
            }
        }
        
        /// <summary>Sets the stub of IMessage.get_NMSRedelivered()</summary>
        bool global::Apache.NMS.IMessage.NMSRedelivered
        {
            get
            {
                // NMSRedelivered gets its holder on first access, read or write.
                AttachBackingFieldToNMSRedelivered();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {

                    // Binding names the NMSRedelivered getter with type bool.
                    var d = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::Apache.NMS.IMessage), "NMSRedelivered", true, typeof(bool));

                    observer.Enter(typeof(global::Apache.NMS.IMessage), d);
                }

                var callback = this.NMSRedeliveredGet;
                if (callback != null)
                {
                    // Returns the stored or test-supplied redelivered flag.
                    return callback();
                }

                // Only a stub with no getter installed asks the behavior for a bool.
                return ((IStub)this).InstanceBehavior.Result<StubIMapMessage, bool>(this, "Apache.NMS.IMessage.get_NMSRedelivered");
            }
            
            set
            {
                // A write attaches the holder if none is present yet.
                AttachBackingFieldToNMSRedelivered();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {

                    var d = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>), this, typeof(global::Apache.NMS.IMessage), "NMSRedelivered", false, typeof(bool));

                    // The flag being written is reported to the observer.
                    observer.Enter(typeof(global::Apache.NMS.IMessage), d, value);
                }

                var callback = this.NMSRedeliveredSetBoolean;
                if (callback != null)
                {
                    // Forwards the flag to the holder or the test's setter, then returns.
                    callback(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIMapMessage>(this, "Apache.NMS.IMessage.set_NMSRedelivered");
            }
        }
        
        /// <summary>Sets the stub of IMessage.get_NMSReplyTo()</summary>
        global::Apache.NMS.IDestination global::Apache.NMS.IMessage.NMSReplyTo
        {
            get
            {
                // NMSReplyTo is attached here so a reply destination set earlier is returned.
                AttachBackingFieldToNMSReplyTo();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {

                    // The delegate is bound to the NMSReplyTo getter of IMessage with type
                    // IDestination.
                    var d = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination>), this, typeof(global::Apache.NMS.IMessage), "NMSReplyTo", true, typeof(global::Apache.NMS.IDestination));

                    observer.Enter(typeof(global::Apache.NMS.IMessage), d);
                }

                var callback = this.NMSReplyToGet;
                if (callback != null)
                {
                    // Returns the stored reply destination reference, which may be null.
                    return callback();
                }

                // Falls to the behavior when neither a holder nor a test getter exists.
                return ((IStub)this).InstanceBehavior.Result<StubIMapMessage, global::Apache.NMS.IDestination>(this, "Apache.NMS.IMessage.get_NMSReplyTo");
            }
            
            set
            {
                // Writing the reply destination also triggers the attach check.
                AttachBackingFieldToNMSReplyTo();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {

                    var d = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IDestination>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IDestination>), this, typeof(global::Apache.NMS.IMessage), "NMSReplyTo", false, typeof(global::Apache.NMS.IDestination));

                    // The reply destination being set is passed to the observer.
                    observer.Enter(typeof(global::Apache.NMS.IMessage), d, value);
                }

                var callback = this.NMSReplyToSetIDestination;
                if (callback != null)
                {
                    // Stores or forwards the reference; the return skips VoidResult.
                    callback(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIMapMessage>(this, "Apache.NMS.IMessage.set_NMSReplyTo");
            }
        }
        
        /// <summary>Sets the stub of IMessage.get_NMSTimeToLive()</summary>
        global::System.TimeSpan global::Apache.NMS.IMessage.NMSTimeToLive
        {
            get
            {
                // NMSTimeToLive is attached before the observer runs, as with the other headers.
                AttachBackingFieldToNMSTimeToLive();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {

                    // Binding names the NMSTimeToLive getter with type TimeSpan.
                    var d = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.TimeSpan>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.TimeSpan>), this, typeof(global::Apache.NMS.IMessage), "NMSTimeToLive", true, typeof(global::System.TimeSpan));

                    observer.Enter(typeof(global::Apache.NMS.IMessage), d);
                }

                var callback = this.NMSTimeToLiveGet;
                if (callback != null)
                {
                    // Returns the stored or test-supplied TimeSpan.
                    return callback();
                }

                // Only without any getter does the behavior produce a TimeSpan.
                return ((IStub)this).InstanceBehavior.Result<StubIMapMessage, global::System.TimeSpan>(this, "Apache.NMS.IMessage.get_NMSTimeToLive");
            }
            
            set
            {
                // A write attaches the holder first, so the value set is kept.
                AttachBackingFieldToNMSTimeToLive();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {

                    var d = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.TimeSpan>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.TimeSpan>), this, typeof(global::Apache.NMS.IMessage), "NMSTimeToLive", false, typeof(global::System.TimeSpan));

                    // The observer gets the TimeSpan being written.
                    observer.Enter(typeof(global::Apache.NMS.IMessage), d, value);
                }

                var callback = this.NMSTimeToLiveSetTimeSpan;
                if (callback != null)
                {
                    // Hands the TimeSpan to the holder or the test's setter, then returns.
                    callback(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIMapMessage>(this, "Apache.NMS.IMessage.set_NMSTimeToLive");
            }
        }
        
        /// <summary>Sets the stub of IMessage.get_NMSTimestamp()</summary>
        global::System.DateTime global::Apache.NMS.IMessage.NMSTimestamp
        {
            get
            {
                // NMSTimestamp is attached on each get; once filled, the fields are left in place.
                AttachBackingFieldToNMSTimestamp();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {

                    // Binding names the NMSTimestamp getter with type DateTime.
                    var d = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.DateTime>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.DateTime>), this, typeof(global::Apache.NMS.IMessage), "NMSTimestamp", true, typeof(global::System.DateTime));

                    observer.Enter(typeof(global::Apache.NMS.IMessage), d);
                }

                var callback = this.NMSTimestampGet;
                if (callback != null)
                {
                    // Returns the stored or test-supplied DateTime.
                    return callback();
                }

                // The behavior is asked for a DateTime only when no getter is present.
                return ((IStub)this).InstanceBehavior.Result<StubIMapMessage, global::System.DateTime>(this, "Apache.NMS.IMessage.get_NMSTimestamp");
            }
            
            set
            {
                // Writing a timestamp also attaches the holder if needed.
                AttachBackingFieldToNMSTimestamp();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {

                    var d = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.DateTime>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.DateTime>), this, typeof(global::Apache.NMS.IMessage), "NMSTimestamp", false, typeof(global::System.DateTime));

                    // The DateTime being set is reported along with the setter delegate.
                    observer.Enter(typeof(global::Apache.NMS.IMessage), d, value);
                }

                var callback = this.NMSTimestampSetDateTime;
                if (callback != null)
                {
                    // Forwards the timestamp to the holder or the test's setter, then stops.
                    callback(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIMapMessage>(this, "Apache.NMS.IMessage.set_NMSTimestamp");
            }
        }
        
        /// <summary>Sets the stub of IMessage.get_NMSType()</summary>
        string global::Apache.NMS.IMessage.NMSType
        {
            get
            {
                // NMSType is attached on read, like the other string headers.
                AttachBackingFieldToNMSType();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {

                    // Binding names the NMSType getter with type string.
                    var d = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Apache.NMS.IMessage), "NMSType", true, typeof(string));

                    observer.Enter(typeof(global::Apache.NMS.IMessage), d);
                }

                var callback = this.NMSTypeGet;
                if (callback != null)
                {
                    // Returns the stored or test-supplied type string, null included.
                    return callback();
                }

                // Reached only when no holder and no test getter exist for NMSType.
                return ((IStub)this).InstanceBehavior.Result<StubIMapMessage, string>(this, "Apache.NMS.IMessage.get_NMSType");
            }
            
            set
            {
                // A write attaches the holder first, so the type set is kept for later reads.
                AttachBackingFieldToNMSType();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {

                    var d = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::Apache.NMS.IMessage), "NMSType", false, typeof(string));

                    // The observer records the type string being written.
                    observer.Enter(typeof(global::Apache.NMS.IMessage), d, value);
                }

                var callback = this.NMSTypeSetString;
                if (callback != null)
                {
                    // Hands the value to the holder or the test's setter, skipping the behavior.
                    callback(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIMapMessage>(this, "Apache.NMS.IMessage.set_NMSType");
            }
        }
        
        /// <summary>Sets the stub of IMessage.get_Properties()</summary>
        global::Apache.NMS.IPrimitiveMap global::Apache.NMS.IMessage.Properties
        {
            get
            {
                // Properties, like Body, has no attach call and no stored value; each read goes to
                // PropertiesGet or the behavior.
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {

                    // Binding names the Properties getter on IMessage with type IPrimitiveMap.
                    var d = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IPrimitiveMap>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IPrimitiveMap>), this, typeof(global::Apache.NMS.IMessage), "Properties", true, typeof(global::Apache.NMS.IPrimitiveMap));

                    observer.Enter(typeof(global::Apache.NMS.IMessage), d);
                }

                var callback = this.PropertiesGet;
                if (callback != null)
                {
                    // A test that needs one properties map across reads must return the same
                    // instance from PropertiesGet.
                    return callback();
                }

                // With no PropertiesGet, the behavior produces the map under
                // "Apache.NMS.IMessage.get_Properties".
                return ((IStub)this).InstanceBehavior.Result<StubIMapMessage, global::Apache.NMS.IPrimitiveMap>(this, "Apache.NMS.IMessage.get_Properties");
            }
        }
        #endregion
    }
}
