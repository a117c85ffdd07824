/*
 * Provides a test double for the NMS IConnection interface, plus IDisposable, IStartable and
 * IStoppable, whose results a test sets through public delegate fields. Each method and property
 * accessor takes the same path: it reports the call to the instance observer when one is attached,
 * runs the matching delegate field if the test assigned one, and otherwise hands the call to the
 * instance behavior by member name. Read-write properties first try to attach a shared backing
 * value taken from the behavior, so a value written through the interface can be read back. The
 * three events only collect handlers in public delegate fields that a test can read or invoke.
 */
namespace Apache.NMS.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using Microsoft.QualityTools.Testing.Fakes.Instances;
    using System;
    using System.Diagnostics;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Apache.NMS;
    
    
    /// <summary>A Stub type for <see cref="IConnection" /></summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(IConnection))]
    [DebuggerDisplay("Stub of IConnection")]
    public class StubIConnection : StubBase<IConnection> , IConnection, System.IDisposable, IStartable, IStoppable
    {
        /// <summary>Sets the stub of IConnection.AcknowledgementMode()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<AcknowledgementMode> AcknowledgementModeGet;
        
        /// <summary>Sets the stub of IConnection.AcknowledgementMode.set()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<AcknowledgementMode> AcknowledgementModeSetAcknowledgementMode;
        
        /// <summary>Sets the stub of IConnection.ClientId.get()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ClientIdGet;
        
        /// <summary>Sets the stub of IConnection.ClientId.set(string value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ClientIdSetString;
        
        /// <summary>Sets the stub of IConnection.Close()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Close;
        
        /// <summary>Sets the stub of IConnection.ConnectionInterruptedListenerEvent</summary>
        public ConnectionInterruptedListener ConnectionInterruptedListenerEvent;
        
        /// <summary>Sets the stub of IConnection.ConnectionResumedListenerEvent</summary>
        public ConnectionResumedListener ConnectionResumedListenerEvent;
        
        /// <summary>Sets the stub of IConnection.ConsumerTransformer.get()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ConsumerTransformerDelegate> ConsumerTransformerGet;
        
        /// <summary>Sets the stub of IConnection.ConsumerTransformer.set(ConsumerTransformerDelegate value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ConsumerTransformerDelegate> ConsumerTransformerSetConsumerTransformerDelegate;
        
        /// <summary>Sets the stub of IConnection.CreateSession()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ISession> CreateSession;
        
        /// <summary>Sets the stub of IConnection.CreateSession(AcknowledgementMode acknowledgementMode)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<AcknowledgementMode, ISession> CreateSessionAcknowledgementMode;
        
        /// <summary>Sets the stub of IDisposable.Dispose()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose;
        
        /// <summary>Sets the stub of IConnection.ExceptionListenerEvent</summary>
        public ExceptionListener ExceptionListenerEvent;
        
        /// <summary>Sets the stub of IStartable.IsStarted()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsStartedGet;
        
        /// <summary>Sets the stub of IConnection.MetaData()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IConnectionMetaData> MetaDataGet;
        
        /// <summary>Sets the stub of IConnection.ProducerTransformer.get()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ProducerTransformerDelegate> ProducerTransformerGet;
        
        /// <summary>Sets the stub of IConnection.ProducerTransformer.set(ProducerTransformerDelegate value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ProducerTransformerDelegate> ProducerTransformerSetProducerTransformerDelegate;
        
        /// <summary>Sets the stub of IConnection.PurgeTempDestinations()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action PurgeTempDestinations;
        
        /// <summary>Sets the stub of IConnection.RedeliveryPolicy.get()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IRedeliveryPolicy> RedeliveryPolicyGet;
        
        /// <summary>Sets the stub of IConnection.RedeliveryPolicy.set(IRedeliveryPolicy value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<IRedeliveryPolicy> RedeliveryPolicySetIRedeliveryPolicy;
        
        /// <summary>Sets the stub of IConnection.RequestTimeout.get()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<TimeSpan> RequestTimeoutGet;
        
        /// <summary>Sets the stub of IConnection.RequestTimeout.set(TimeSpan value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<TimeSpan> RequestTimeoutSetTimeSpan;
        
        /// <summary>Sets the stub of IStartable.Start()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Start;
        
        /// <summary>Sets the stub of IStoppable.Stop()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Stop;
        
        /// <summary>Attaches delegates to emulate <see cref="StubIConnection.AcknowledgementMode" /> as a property with a backing field.</summary>
        public void AttachBackingFieldToAcknowledgementMode()
        {
            // The behavior is fetched first so the condition below can ask it for a starting
            // value. It is also the object that answers any member whose delegate field is still
            // null.
            IStubBehavior stubBehavior = ((IStub)(this)).InstanceBehavior;
            // Receives the behavior's starting value. It is only used when TryGetValue returns
            // true.
            AcknowledgementMode backingField;
            // Attaches only when neither accessor delegate is set, so a getter or setter the test
            // assigned is never overwritten. Because && short-circuits, the behavior is asked for
            // a value only in that case. If TryGetValue returns false, both fields stay null and
            // the accessors fall through to the behavior, and the next access repeats this check.
            // Once attached, both fields are non-null, so every later call skips this block.
            if (((this.AcknowledgementModeSetAcknowledgementMode == null) 
                        && (this.AcknowledgementModeGet == null)) 
                        && stubBehavior.TryGetValue(this, out backingField))
            {
                // The holder becomes the single backing store shared by the getter and setter. For
                // example, a later set of AcknowledgementMode is returned by the next get without
                // consulting the behavior again.
                StubValueHolder<AcknowledgementMode> stubValueHolder;
                // Seeds the holder with whatever value the behavior supplied. Until a set replaces
                // it, every get returns that value.
                stubValueHolder = new StubValueHolder<AcknowledgementMode>(backingField);
                // The getter and setter must come from the same holder. If a test later replaces
                // only one of the two fields, writes and reads stop going through the same store.
                this.AcknowledgementModeGet = stubValueHolder.GetGetter();
                this.AcknowledgementModeSetAcknowledgementMode = stubValueHolder.GetSetter();
            }
        }
        
        /// <summary>Attaches delegates to emulate <see cref="StubIConnection.ClientId" /> as a property with a backing field.</summary>
        public void AttachBackingFieldToClientId()
        {
            // Same attach steps as for AcknowledgementMode, applied to the string-valued ClientId
            // pair of fields.
            IStubBehavior stubBehavior = ((IStub)(this)).InstanceBehavior;
            string backingField;
            // A test that assigned either ClientIdGet or ClientIdSetString keeps full control of
            // the property, and nothing is attached.
            if (((this.ClientIdSetString == null) 
                        && (this.ClientIdGet == null)) 
                        && stubBehavior.TryGetValue(this, out backingField))
            {
                // The holder is the single store for ClientId. A value written through the
                // interface setter is what the interface getter returns next.
                StubValueHolder<string> stubValueHolder;
                stubValueHolder = new StubValueHolder<string>(backingField);
                // Both fields are assigned from the one holder, so they stay linked.
                this.ClientIdGet = stubValueHolder.GetGetter();
                this.ClientIdSetString = stubValueHolder.GetSetter();
            }
        }
        
        /// <summary>Attaches delegates to emulate <see cref="StubIConnection.ConsumerTransformer" /> as a property with a backing field.</summary>
        public void AttachBackingFieldToConsumerTransformer()
        {
            // Same attach steps, for the ConsumerTransformerDelegate property. Here the stored
            // value is itself a delegate.
            IStubBehavior stubBehavior = ((IStub)(this)).InstanceBehavior;
            ConsumerTransformerDelegate backingField;
            // Requires both ConsumerTransformer fields to be unset, so a test-supplied accessor is
            // never replaced.
            if (((this.ConsumerTransformerSetConsumerTransformerDelegate == null) 
                        && (this.ConsumerTransformerGet == null)) 
                        && stubBehavior.TryGetValue(this, out backingField))
            {
                // Holds the transformer delegate that the getter returns and the setter replaces.
                StubValueHolder<ConsumerTransformerDelegate> stubValueHolder;
                stubValueHolder = new StubValueHolder<ConsumerTransformerDelegate>(backingField);
                // Getter and setter share the holder, so a transformer set through the interface
                // is the one read back.
                this.ConsumerTransformerGet = stubValueHolder.GetGetter();
                this.ConsumerTransformerSetConsumerTransformerDelegate = stubValueHolder.GetSetter();
            }
        }
        
        /// <summary>Attaches delegates to emulate <see cref="StubIConnection.ProducerTransformer" /> as a property with a backing field.</summary>
        public void AttachBackingFieldToProducerTransformer()
        {
            // Mirrors AttachBackingFieldToConsumerTransformer for the producer-side transformer.
            IStubBehavior stubBehavior = ((IStub)(this)).InstanceBehavior;
            ProducerTransformerDelegate backingField;
            // The behavior is consulted only when neither ProducerTransformer field is set. If it
            // has no value, nothing is attached.
            if (((this.ProducerTransformerSetProducerTransformerDelegate == null) 
                        && (this.ProducerTransformerGet == null)) 
                        && stubBehavior.TryGetValue(this, out backingField))
            {
                // Single store for the producer transformer, shared by the two accessor fields
                // below.
                StubValueHolder<ProducerTransformerDelegate> stubValueHolder;
                stubValueHolder = new StubValueHolder<ProducerTransformerDelegate>(backingField);
                // Assigning both fields together makes the backing store take effect for both
                // directions.
                this.ProducerTransformerGet = stubValueHolder.GetGetter();
                this.ProducerTransformerSetProducerTransformerDelegate = stubValueHolder.GetSetter();
            }
        }
        
        /// <summary>Attaches delegates to emulate <see cref="StubIConnection.RedeliveryPolicy" /> as a property with a backing field.</summary>
        public void AttachBackingFieldToRedeliveryPolicy()
        {
            // Same attach steps, for the IRedeliveryPolicy reference.
            IStubBehavior stubBehavior = ((IStub)(this)).InstanceBehavior;
            IRedeliveryPolicy backingField;
            // Attaches only while both RedeliveryPolicy fields are null and the behavior can
            // supply a starting policy.
            if (((this.RedeliveryPolicySetIRedeliveryPolicy == null) 
                        && (this.RedeliveryPolicyGet == null)) 
                        && stubBehavior.TryGetValue(this, out backingField))
            {
                // The holder keeps the policy reference that later gets return, until a set
                // replaces it.
                StubValueHolder<IRedeliveryPolicy> stubValueHolder;
                stubValueHolder = new StubValueHolder<IRedeliveryPolicy>(backingField);
                // Getter and setter are taken from one holder so they observe the same policy.
                this.RedeliveryPolicyGet = stubValueHolder.GetGetter();
                this.RedeliveryPolicySetIRedeliveryPolicy = stubValueHolder.GetSetter();
            }
        }
        
        /// <summary>Attaches delegates to emulate <see cref="StubIConnection.RequestTimeout" /> as a property with a backing field.</summary>
        public void AttachBackingFieldToRequestTimeout()
        {
            // Same attach steps, for the TimeSpan RequestTimeout.
            IStubBehavior stubBehavior = ((IStub)(this)).InstanceBehavior;
            TimeSpan backingField;
            // Both RequestTimeout fields must be unset before the behavior is asked for a starting
            // TimeSpan.
            if (((this.RequestTimeoutSetTimeSpan == null) 
                        && (this.RequestTimeoutGet == null)) 
                        && stubBehavior.TryGetValue(this, out backingField))
            {
                // Holds the current timeout value, shared by the getter and setter fields.
                StubValueHolder<TimeSpan> stubValueHolder;
                stubValueHolder = new StubValueHolder<TimeSpan>(backingField);
                // Once both fields are assigned, later calls to this method do nothing, because
                // the null checks fail.
                this.RequestTimeoutGet = stubValueHolder.GetGetter();
                this.RequestTimeoutSetTimeSpan = stubValueHolder.GetSetter();
            }
        }
        
        /// <summary>Gets or sets the value of IConnection.AcknowledgementMode.</summary>
        /// <returns>The value of IConnection.AcknowledgementMode.</returns>
        AcknowledgementMode IConnection.AcknowledgementMode
        {
            // Attaching happens before the observer and delegate checks. On the first read, the
            // delegate fetched below can therefore already be the holder's getter.
            get
            {
                this.AttachBackingFieldToAcknowledgementMode();
                // The observer is optional. When it is null, the call is simply not reported.
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if ((observer != null))
                {
                    // The getter passes true to BindProperty and the setter below passes false.
                    // The resulting delegate is handed to the observer to identify which accessor
                    // of AcknowledgementMode was entered.
                    FakesDelegates.Func<AcknowledgementMode> getterCallback = ((FakesDelegates.Func<AcknowledgementMode>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<AcknowledgementMode>), this, typeof(IConnection), "AcknowledgementMode", true, typeof(AcknowledgementMode))));
                    observer.Enter(typeof(IConnection), getterCallback);
                }
                // The field is copied into a local before the test, so the null check and the call
                // use the same delegate even if the field is reassigned in between.
                FakesDelegates.Func<AcknowledgementMode> func = this.AcknowledgementModeGet;
                if ((func != null))
                {
                    // Returns the test's delegate result, or the holder's current value if a
                    // backing field was attached.
                    return func();
                }
                // Reached only when no getter delegate is set and no backing value could be
                // attached. The behavior receives the accessor name, and it alone decides what is
                // returned or whether the call throws.
                return ((IStub)(this)).InstanceBehavior.Result<StubIConnection, AcknowledgementMode>(this, "Apache.NMS.IConnection.get_AcknowledgementMode");
            }
            set
            {
                // Attaching before the write means a first set goes into the holder and is visible
                // to the next get.
                this.AttachBackingFieldToAcknowledgementMode();
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if ((observer != null))
                {
                    FakesDelegates.Action<AcknowledgementMode> setterCallback = ((FakesDelegates.Action<AcknowledgementMode>)(StubRuntime.BindProperty(typeof(FakesDelegates.Action<AcknowledgementMode>), this, typeof(IConnection), "AcknowledgementMode", false, typeof(AcknowledgementMode))));
                    // Unlike the getter, the observer also receives the value being written.
                    observer.Enter(typeof(IConnection), setterCallback, value);
                }
                FakesDelegates.Action<AcknowledgementMode> action = this.AcknowledgementModeSetAcknowledgementMode;
                // With no setter delegate, the else branch passes the write to the behavior by
                // name, and the value is not kept anywhere in this class.
                if ((action != null))
                {
                    action(value);
                }
                else
                {
                    ((IStub)(this)).InstanceBehavior.VoidResult<StubIConnection>(this, "Apache.NMS.IConnection.set_AcknowledgementMode");
                }
            }
        }
        
        /// <summary>Close this connection</summary>
        void IConnection.Close()
        {
            // Close has no backing state. It only reports the call, then runs the delegate or
            // defers to the behavior.
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if ((observer != null))
            {
                // The public field Close and this interface method share a name. Casting through
                // IConnection selects the interface method group, so the observer gets a delegate
                // to this implementation rather than to the test's field.
                FakesDelegates.Action callback = ((FakesDelegates.Action)(((IConnection)(this)).Close));
                observer.Enter(typeof(IConnection), callback);
            }
            // Inside the class, this.Close resolves to the public delegate field, because explicit
            // interface implementations are reachable only through the interface.
            FakesDelegates.Action action = this.Close;
            if ((action != null))
            {
                // Runs the test's action. Without one, the behavior decides by name whether the
                // call is a no-op or throws.
                action();
            }
            else
            {
                ((IStub)(this)).InstanceBehavior.VoidResult<StubIConnection>(this, "Apache.NMS.IConnection.Close");
            }
        }
        
        /// <summary>Create a new ISession using default acknowledge mode.</summary>
        /// <returns>A newly created ISession.</returns>
        ISession IConnection.CreateSession()
        {
            // Parameterless overload. The session comes from CreateSession if set, otherwise from
            // the behavior.
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if ((observer != null))
            {
                // The Func<ISession> cast picks the parameterless overload from the interface's
                // two CreateSession methods.
                FakesDelegates.Func<ISession> callback = ((FakesDelegates.Func<ISession>)(((IConnection)(this)).CreateSession));
                observer.Enter(typeof(IConnection), callback);
            }
            FakesDelegates.Func<ISession> func = this.CreateSession;
            if ((func != null))
            {
                // Whatever the test's delegate returns is passed back unchanged, including null.
                return func();
            }
            // With no delegate, the behavior decides what ISession, if any, is returned.
            return ((IStub)(this)).InstanceBehavior.Result<StubIConnection, ISession>(this, "Apache.NMS.IConnection.CreateSession");
        }
        
        /// <summary>Create a new ISession using given acknowledge mode.</summary>
        /// <param name="acknowledgementMode" type="AcknowledgementMode">AcknowledgementMode.</param>
        /// <returns>The value of this.CreateSession(acknowledgementMode).</returns>
        ISession IConnection.CreateSession(AcknowledgementMode acknowledgementMode)
        {
            // The one-argument overload is backed by its own field,
            // CreateSessionAcknowledgementMode, separate from CreateSession.
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if ((observer != null))
            {
                // Casting to a Func taking AcknowledgementMode selects the one-argument overload
                // of CreateSession.
                FakesDelegates.Func<AcknowledgementMode, ISession> callback = ((FakesDelegates.Func<AcknowledgementMode, ISession>)(((IConnection)(this)).CreateSession));
                // The acknowledgement mode is passed along so the observer records the argument of
                // the call.
                observer.Enter(typeof(IConnection), callback, acknowledgementMode);
            }
            FakesDelegates.Func<AcknowledgementMode, ISession> func = this.CreateSessionAcknowledgementMode;
            if ((func != null))
            {
                // The test's delegate receives the caller's mode unchanged. For example, a
                // delegate can return a different session per mode.
                return func(acknowledgementMode);
            }
            // Falls back under the same member name as the parameterless overload, so the behavior
            // sees both overloads under one name.
            return ((IStub)(this)).InstanceBehavior.Result<StubIConnection, ISession>(this, "Apache.NMS.IConnection.CreateSession");
        }
        
        /// <summary>Gets or sets the value of IConnection.ClientId.</summary>
        /// <returns>The value of IConnection.ClientId.</returns>
        string IConnection.ClientId
        {
            // The read path is the same as AcknowledgementMode: attach a backing value, report,
            // then use the delegate or the behavior.
            get
            {
                // On the first read, this may set ClientIdGet to the holder's getter before it is
                // checked below.
                this.AttachBackingFieldToClientId();
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if ((observer != null))
                {
                    // The getter flag is true here and false in the setter, naming the ClientId
                    // accessor for the observer.
                    FakesDelegates.Func<string> getterCallback = ((FakesDelegates.Func<string>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(IConnection), "ClientId", true, typeof(string))));
                    observer.Enter(typeof(IConnection), getterCallback);
                }
                FakesDelegates.Func<string> func = this.ClientIdGet;
                if ((func != null))
                {
                    // With a holder attached, this returns the last string written through the
                    // setter.
                    return func();
                }
                // The behavior answers get_ClientId only when nothing was attached and no delegate
                // was set.
                return ((IStub)(this)).InstanceBehavior.Result<StubIConnection, string>(this, "Apache.NMS.IConnection.get_ClientId");
            }
            set
            {
                // Attaching first lets an initial write land in the holder.
                this.AttachBackingFieldToClientId();
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if ((observer != null))
                {
                    FakesDelegates.Action<string> setterCallback = ((FakesDelegates.Action<string>)(StubRuntime.BindProperty(typeof(FakesDelegates.Action<string>), this, typeof(IConnection), "ClientId", false, typeof(string))));
                    // The observer sees the new ClientId before it is stored or handed on.
                    observer.Enter(typeof(IConnection), setterCallback, value);
                }
                FakesDelegates.Action<string> action = this.ClientIdSetString;
                // Without a setter delegate, the write goes to the behavior by name and is not
                // stored.
                if ((action != null))
                {
                    action(value);
                }
                else
                {
                    ((IStub)(this)).InstanceBehavior.VoidResult<StubIConnection>(this, "Apache.NMS.IConnection.set_ClientId");
                }
            }
        }
        
        /// <summary>Gets or sets the value of IConnection.ConsumerTransformer.</summary>
        /// <returns>The value of IConnection.ConsumerTransformer.</returns>
        ConsumerTransformerDelegate IConnection.ConsumerTransformer
        {
            // Same read path as the other read-write properties, for the consumer transformer.
            get
            {
                // May install the holder's getter on first access.
                this.AttachBackingFieldToConsumerTransformer();
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if ((observer != null))
                {
                    // Identifies the ConsumerTransformer getter to the observer.
                    FakesDelegates.Func<ConsumerTransformerDelegate> getterCallback = ((FakesDelegates.Func<ConsumerTransformerDelegate>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<ConsumerTransformerDelegate>), this, typeof(IConnection), "ConsumerTransformer", true, typeof(ConsumerTransformerDelegate))));
                    observer.Enter(typeof(IConnection), getterCallback);
                }
                FakesDelegates.Func<ConsumerTransformerDelegate> func = this.ConsumerTransformerGet;
                if ((func != null))
                {
                    // Returns the delegate stored in the holder, or the test's own result.
                    return func();
                }
                // Behavior fallback by accessor name when no getter exists.
                return ((IStub)(this)).InstanceBehavior.Result<StubIConnection, ConsumerTransformerDelegate>(this, "Apache.NMS.IConnection.get_ConsumerTransformer");
            }
            set
            {
                // A first write goes into the holder if one could be attached.
                this.AttachBackingFieldToConsumerTransformer();
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if ((observer != null))
                {
                    FakesDelegates.Action<ConsumerTransformerDelegate> setterCallback = ((FakesDelegates.Action<ConsumerTransformerDelegate>)(StubRuntime.BindProperty(typeof(FakesDelegates.Action<ConsumerTransformerDelegate>), this, typeof(IConnection), "ConsumerTransformer", false, typeof(ConsumerTransformerDelegate))));
                    // The transformer being assigned is passed to the observer together with the
                    // setter.
                    observer.Enter(typeof(IConnection), setterCallback, value);
                }
                FakesDelegates.Action<ConsumerTransformerDelegate> action = this.ConsumerTransformerSetConsumerTransformerDelegate;
                // With no setter delegate, the assigned transformer is handed to the behavior and
                // not kept.
                if ((action != null))
                {
                    action(value);
                }
                else
                {
                    ((IStub)(this)).InstanceBehavior.VoidResult<StubIConnection>(this, "Apache.NMS.IConnection.set_ConsumerTransformer");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of
        /// IConnection.ConnectionInterruptedListener.
        /// </summary>
        /// <returns>
        /// The value of IConnection.ConnectionInterruptedListener.
        /// </returns>
        event ConnectionInterruptedListener IConnection.ConnectionInterruptedListener
        {
            // Event accessors skip the observer and the behavior. They only edit the public field,
            // which a test can invoke to act as if the connection raised the event.
            add
            {
                // Delegate.Combine appends the handler. Combining into a null field yields just
                // the new handler, and adding the same handler twice makes it run twice per
                // invocation.
                ConnectionInterruptedListenerEvent = ((ConnectionInterruptedListener)(Delegate.Combine(ConnectionInterruptedListenerEvent, value)));
            }
            remove
            {
                // Delegate.Remove drops the last occurrence of the handler. Removing one never
                // added leaves the field unchanged, and removing the only handler sets the field
                // to null.
                ConnectionInterruptedListenerEvent = ((ConnectionInterruptedListener)(Delegate.Remove(ConnectionInterruptedListenerEvent, value)));
            }
        }
        
        /// <summary>
        /// Gets or sets the value of
        /// IConnection.ConnectionResumedListener.
        /// </summary>
        /// <returns>
        /// The value of IConnection.ConnectionResumedListener.
        /// </returns>
        event ConnectionResumedListener IConnection.ConnectionResumedListener
        {
            // Same handler bookkeeping as the interrupted-listener event, kept in
            // ConnectionResumedListenerEvent.
            add
            {
                // A null handler combines to no change, so adding null leaves the field as it was.
                ConnectionResumedListenerEvent = ((ConnectionResumedListener)(Delegate.Combine(ConnectionResumedListenerEvent, value)));
            }
            remove
            {
                // After the last handler is removed the field is null, so a test invoking it
                // directly must check for null first.
                ConnectionResumedListenerEvent = ((ConnectionResumedListener)(Delegate.Remove(ConnectionResumedListenerEvent, value)));
            }
        }
        
        /// <summary>Destroy resources used by this connection.</summary>
        void IDisposable.Dispose()
        {
            // Dispose follows the same observer, delegate, behavior order as Close and holds no
            // state.
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if ((observer != null))
            {
                // Casting through IDisposable selects the interface Dispose method, not the public
                // Dispose field of the same name.
                FakesDelegates.Action callback = ((FakesDelegates.Action)(((IDisposable)(this)).Dispose));
                // Reported under IDisposable, not IConnection, because that is the interface
                // declaring Dispose.
                observer.Enter(typeof(IDisposable), callback);
            }
            FakesDelegates.Action action = this.Dispose;
            if ((action != null))
            {
                // Runs the test's action. Otherwise the behavior handles the call by the name
                // System.IDisposable.Dispose.
                action();
            }
            else
            {
                ((IStub)(this)).InstanceBehavior.VoidResult<StubIConnection>(this, "System.IDisposable.Dispose");
            }
        }
        
        /// <summary>
        /// Gets or sets the value of IConnection.ExceptionListener.
        /// </summary>
        /// <returns>
        /// The value of IConnection.ExceptionListener.
        /// </returns>
        event ExceptionListener IConnection.ExceptionListener
        {
            // Handlers for the exception event are stored in ExceptionListenerEvent, the field a
            // test invokes to deliver an exception.
            add
            {
                // Appends the handler to the invocation list held in the field.
                ExceptionListenerEvent = ((ExceptionListener)(Delegate.Combine(ExceptionListenerEvent, value)));
            }
            remove
            {
                // Removes one occurrence of the handler. The field may become null.
                ExceptionListenerEvent = ((ExceptionListener)(Delegate.Remove(ExceptionListenerEvent, value)));
            }
        }
        
        /// <summary>Gets the value of IConnection.IsStarted.</summary>
        /// <returns>The value of IConnection.IsStarted.</returns>
        bool IStartable.IsStarted
        {
            // Read-only, so no backing field is attached. Without IsStartedGet, every read comes
            // from the behavior, and calling Start or Stop through the interface does not change
            // the value.
            get
            {
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if ((observer != null))
                {
                    // Reported under IStartable, the interface that declares IsStarted.
                    FakesDelegates.Func<bool> getterCallback = ((FakesDelegates.Func<bool>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this, typeof(IStartable), "IsStarted", true, typeof(bool))));
                    observer.Enter(typeof(IStartable), getterCallback);
                }
                FakesDelegates.Func<bool> func = this.IsStartedGet;
                if ((func != null))
                {
                    return func();
                }
                // The behavior answers get_IsStarted on every read that has no delegate.
                return ((IStub)(this)).InstanceBehavior.Result<StubIConnection, bool>(this, "Apache.NMS.IStartable.get_IsStarted");
            }
        }
        
        /// <summary>Gets the value of IConnection.MetaData.</summary>
        /// <returns>The value of IConnection.MetaData.</returns>
        IConnectionMetaData IConnection.MetaData
        {
            // Read-only as well, with no backing field: the metadata comes from MetaDataGet or the
            // behavior each time.
            get
            {
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if ((observer != null))
                {
                    // Identifies the MetaData getter to the observer.
                    FakesDelegates.Func<IConnectionMetaData> getterCallback = ((FakesDelegates.Func<IConnectionMetaData>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<IConnectionMetaData>), this, typeof(IConnection), "MetaData", true, typeof(IConnectionMetaData))));
                    observer.Enter(typeof(IConnection), getterCallback);
                }
                FakesDelegates.Func<IConnectionMetaData> func = this.MetaDataGet;
                if ((func != null))
                {
                    return func();
                }
                // Any object returned here comes from the behavior, not from this class.
                return ((IStub)(this)).InstanceBehavior.Result<StubIConnection, IConnectionMetaData>(this, "Apache.NMS.IConnection.get_MetaData");
            }
        }
        
        /// <summary>
        /// Gets or sets the value of IConnection.ProducerTransformer.
        /// </summary>
        /// <returns>The value of IConnection.ProducerTransformer.</returns>
        ProducerTransformerDelegate IConnection.ProducerTransformer
        {
            // Same read path as ConsumerTransformer, using the producer-side fields.
            get
            {
                // May install the holder's getter on the first read.
                this.AttachBackingFieldToProducerTransformer();
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if ((observer != null))
                {
                    // The getter flag true marks the ProducerTransformer getter for the observer.
                    FakesDelegates.Func<ProducerTransformerDelegate> getterCallback = ((FakesDelegates.Func<ProducerTransformerDelegate>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<ProducerTransformerDelegate>), this, typeof(IConnection), "ProducerTransformer", true, typeof(ProducerTransformerDelegate))));
                    observer.Enter(typeof(IConnection), getterCallback);
                }
                FakesDelegates.Func<ProducerTransformerDelegate> func = this.ProducerTransformerGet;
                if ((func != null))
                {
                    // Returns the holder's stored transformer or the test's result.
                    return func();
                }
                // Behavior fallback by accessor name when no getter delegate is present.
                return ((IStub)(this)).InstanceBehavior.Result<StubIConnection, ProducerTransformerDelegate>(this, "Apache.NMS.IConnection.get_ProducerTransformer");
            }
            set
            {
                // A first write is stored in the holder if one can be attached.
                this.AttachBackingFieldToProducerTransformer();
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if ((observer != null))
                {
                    FakesDelegates.Action<ProducerTransformerDelegate> setterCallback = ((FakesDelegates.Action<ProducerTransformerDelegate>)(StubRuntime.BindProperty(typeof(FakesDelegates.Action<ProducerTransformerDelegate>), this, typeof(IConnection), "ProducerTransformer", false, typeof(ProducerTransformerDelegate))));
                    // The observer receives the transformer being assigned.
                    observer.Enter(typeof(IConnection), setterCallback, value);
                }
                FakesDelegates.Action<ProducerTransformerDelegate> action = this.ProducerTransformerSetProducerTransformerDelegate;
                // Without a setter delegate, the value goes to the behavior and is not kept.
                if ((action != null))
                {
                    action(value);
                }
                else
                {
                    ((IStub)(this)).InstanceBehavior.VoidResult<StubIConnection>(this, "Apache.NMS.IConnection.set_ProducerTransformer");
                }
            }
        }
        
        /// <summary>Purges all the temporary destinations that are currently inactive.</summary>
        void IConnection.PurgeTempDestinations()
        {
            // Purging has no effect of its own here. The call is only reported and delegated.
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if ((observer != null))
            {
                // The cast through IConnection selects the interface method rather than the public
                // field of the same name.
                FakesDelegates.Action callback = ((FakesDelegates.Action)(((IConnection)(this)).PurgeTempDestinations));
                observer.Enter(typeof(IConnection), callback);
            }
            FakesDelegates.Action action = this.PurgeTempDestinations;
            if ((action != null))
            {
                // Runs the test's action. Otherwise the behavior handles the call by name.
                action();
            }
            else
            {
                ((IStub)(this)).InstanceBehavior.VoidResult<StubIConnection>(this, "Apache.NMS.IConnection.PurgeTempDestinations");
            }
        }
        
        /// <summary>
        /// Gets or sets the value of IConnection.RedeliveryPolicy.
        /// </summary>
        /// <returns>The value of IConnection.RedeliveryPolicy.</returns>
        IRedeliveryPolicy IConnection.RedeliveryPolicy
        {
            // Same read path as the other read-write properties, for the redelivery policy.
            get
            {
                // May install the holder's getter before the field is read below.
                this.AttachBackingFieldToRedeliveryPolicy();
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if ((observer != null))
                {
                    // Identifies the RedeliveryPolicy getter to the observer.
                    FakesDelegates.Func<IRedeliveryPolicy> getterCallback = ((FakesDelegates.Func<IRedeliveryPolicy>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<IRedeliveryPolicy>), this, typeof(IConnection), "RedeliveryPolicy", true, typeof(IRedeliveryPolicy))));
                    observer.Enter(typeof(IConnection), getterCallback);
                }
                FakesDelegates.Func<IRedeliveryPolicy> func = this.RedeliveryPolicyGet;
                if ((func != null))
                {
                    // Returns the stored policy reference or the test's result.
                    return func();
                }
                // Behavior fallback when neither a delegate nor a backing value exists.
                return ((IStub)(this)).InstanceBehavior.Result<StubIConnection, IRedeliveryPolicy>(this, "Apache.NMS.IConnection.get_RedeliveryPolicy");
            }
            set
            {
                // A policy set before any read is still captured by the holder.
                this.AttachBackingFieldToRedeliveryPolicy();
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if ((observer != null))
                {
                    FakesDelegates.Action<IRedeliveryPolicy> setterCallback = ((FakesDelegates.Action<IRedeliveryPolicy>)(StubRuntime.BindProperty(typeof(FakesDelegates.Action<IRedeliveryPolicy>), this, typeof(IConnection), "RedeliveryPolicy", false, typeof(IRedeliveryPolicy))));
                    // The observer receives the policy being assigned.
                    observer.Enter(typeof(IConnection), setterCallback, value);
                }
                FakesDelegates.Action<IRedeliveryPolicy> action = this.RedeliveryPolicySetIRedeliveryPolicy;
                // Without a setter delegate, the policy goes to the behavior and is not stored.
                if ((action != null))
                {
                    action(value);
                }
                else
                {
                    ((IStub)(this)).InstanceBehavior.VoidResult<StubIConnection>(this, "Apache.NMS.IConnection.set_RedeliveryPolicy");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of IConnection.RequestTimeout.
        /// </summary>
        /// <returns>The value of IConnection.RequestTimeout.</returns>
        TimeSpan IConnection.RequestTimeout
        {
            // Example: with both RequestTimeout fields unset and a behavior that supplies a value,
            // setting 30 seconds attaches the holder, stores 30 seconds, and the next get returns
            // 30 seconds.
            get
            {
                // Attach runs on every read, but after the first success the null checks make it
                // do nothing.
                this.AttachBackingFieldToRequestTimeout();
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if ((observer != null))
                {
                    // Identifies the RequestTimeout getter to the observer.
                    FakesDelegates.Func<TimeSpan> getterCallback = ((FakesDelegates.Func<TimeSpan>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<TimeSpan>), this, typeof(IConnection), "RequestTimeout", true, typeof(TimeSpan))));
                    observer.Enter(typeof(IConnection), getterCallback);
                }
                FakesDelegates.Func<TimeSpan> func = this.RequestTimeoutGet;
                if ((func != null))
                {
                    // Returns the holder's TimeSpan or the test's result.
                    return func();
                }
                // Behavior fallback for reads when nothing else is configured.
                return ((IStub)(this)).InstanceBehavior.Result<StubIConnection, TimeSpan>(this, "Apache.NMS.IConnection.get_RequestTimeout");
            }
            set
            {
                // Attaching before the write lets the new TimeSpan be read back.
                this.AttachBackingFieldToRequestTimeout();
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if ((observer != null))
                {
                    FakesDelegates.Action<TimeSpan> setterCallback = ((FakesDelegates.Action<TimeSpan>)(StubRuntime.BindProperty(typeof(FakesDelegates.Action<TimeSpan>), this, typeof(IConnection), "RequestTimeout", false, typeof(TimeSpan))));
                    // The observer receives the TimeSpan being written.
                    observer.Enter(typeof(IConnection), setterCallback, value);
                }
                FakesDelegates.Action<TimeSpan> action = this.RequestTimeoutSetTimeSpan;
                // Without a setter delegate, the value goes to the behavior and is not stored.
                if ((action != null))
                {
                    action(value);
                }
                else
                {
                    ((IStub)(this)).InstanceBehavior.VoidResult<StubIConnection>(this, "Apache.NMS.IConnection.set_RequestTimeout");
                }
            }
        }
        
        /// <summary>Start delivery of messages</summary>
        void IStartable.Start()
        {
            // Start changes no state in this class. IsStarted reports only what its delegate or
            // the behavior returns.
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if ((observer != null))
            {
                // The cast through IStartable selects the interface Start method, not the public
                // Start field.
                FakesDelegates.Action callback = ((FakesDelegates.Action)(((IStartable)(this)).Start));
                observer.Enter(typeof(IStartable), callback);
            }
            FakesDelegates.Action action = this.Start;
            if ((action != null))
            {
                // Runs the test's action. Otherwise the behavior handles the call by the name
                // Apache.NMS.IStartable.Start.
                action();
            }
            else
            {
                ((IStub)(this)).InstanceBehavior.VoidResult<StubIConnection>(this, "Apache.NMS.IStartable.Start");
            }
        }
        
        /// <summary>
        /// Stop incoming message delivery, ensures the transport is connected before returned.
        /// </summary>
        void IStoppable.Stop()
        {
            // Stop likewise changes no state here, so IsStarted is unaffected unless the test's
            // delegates link them.
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if ((observer != null))
            {
                // The cast through IStoppable selects the interface Stop method rather than the
                // public Stop field.
                FakesDelegates.Action callback = ((FakesDelegates.Action)(((IStoppable)(this)).Stop));
                observer.Enter(typeof(IStoppable), callback);
            }
            FakesDelegates.Action action = this.Stop;
            if ((action != null))
            {
                // Runs the test's action. Otherwise the behavior handles the call by the name
                // Apache.NMS.IStoppable.Stop.
                action();
            }
            else
            {
                ((IStub)(this)).InstanceBehavior.VoidResult<StubIConnection>(this, "Apache.NMS.IStoppable.Stop");
            }
        }
    }
}
