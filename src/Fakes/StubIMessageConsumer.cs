/*
 * Implements an Apache.NMS message consumer as a Microsoft Fakes stub, letting tests script each
 * consumer member through public delegate fields. Every explicit interface member follows the same
 * path. First, if an instance observer is attached, it reports the call with a delegate bound back
 * to that same member. Then it runs the matching delegate field if the test assigned one.
 * Otherwise it hands the call to the stub's instance behavior, keyed by the member's name. The
 * ConsumerTransformer property can lazily gain a shared backing value, and the Listener event only
 * accumulates handlers into a public field.
 */
namespace Apache.NMS.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes.Instances;
    using System;
    using Apache.NMS;
    using System.Transactions;
    using Microsoft.QualityTools.Testing.Fakes;
    
    /// <summary>Stub type of Apache.NMS.IMessageConsumer</summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Apache.NMS.IMessageConsumer))]
    [System.Diagnostics.DebuggerDisplayAttribute("Stub of IMessageConsumer")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubIMessageConsumer : StubBase<global::Apache.NMS.IMessageConsumer>, global::Apache.NMS.IMessageConsumer, System.IDisposable
    {
        /// <summary>
        /// Runs when IMessageConsumer.Close is called; while null, the call falls through to the
        /// instance behavior.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Close;
        
        /// <summary>
        /// Getter and setter delegates for ConsumerTransformer;
        /// AttachBackingFieldToConsumerTransformer may fill both at once so they share one stored
        /// value.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Apache.NMS.ConsumerTransformerDelegate> ConsumerTransformerGet;
        
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Apache.NMS.ConsumerTransformerDelegate> ConsumerTransformerSetConsumerTransformerDelegate;
        
        /// <summary>
        /// Shares its name with IDisposable.Dispose, which is implemented explicitly below, so the
        /// field and the method do not clash.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose;
        
        /// <summary>
        /// Holds every handler added through the Listener event, so a test can read or invoke it to
        /// act as an arriving message.
        /// </summary>
        public Apache.NMS.MessageListener ListenerEvent;
        
        /// <summary>
        /// Serves only the parameterless Receive overload; ReceiveTimeSpan serves the TimeSpan
        /// overload.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Apache.NMS.IMessage> Receive;
        
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Apache.NMS.IMessage> ReceiveNoWait;
        
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.TimeSpan, Apache.NMS.IMessage> ReceiveTimeSpan;
        
        /// <summary>Initializes a new instance of the <see cref="StubIMessageConsumer" /> class.</summary>
        public StubIMessageConsumer()
        {
        }
        
        /// <summary>
        /// Only reachable through an IDisposable reference, since the implementation is explicit.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            // The observer is fetched on every call, so attaching or detaching one between calls
            // takes effect immediately.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null))
            {
                // The recorded delegate points back at this same explicit member, so an observer
                // that replays it re-enters this method and goes through the observer check again.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::System.IDisposable)(this)).Dispose);
                observer.Enter(typeof(global::System.IDisposable), callDelegate);
            }
            // The field is read into a local once, so the same delegate is both tested and invoked
            // even if the field is reassigned meanwhile.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action fake = this.Dispose;
            if ((fake != null))
            {
                fake();
                return;
            }
            else
            {
                ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIMessageConsumer>(this, "System.IDisposable.Dispose");
                // With no delegate set, the instance behavior decides the outcome for
                // "System.IDisposable.Dispose", for example doing nothing or throwing.
                return;
            }
        }
        
        /// <summary>
        /// Same observer, delegate and behavior sequence as Dispose, keyed by
        /// "Apache.NMS.IMessageConsumer.Close".
        /// </summary>
        void global::Apache.NMS.IMessageConsumer.Close()
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null))
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::Apache.NMS.IMessageConsumer)(this)).Close);
                observer.Enter(typeof(global::Apache.NMS.IMessageConsumer), callDelegate);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action fake = this.Close;
            if ((fake != null))
            {
                fake();
                return;
            }
            else
            {
                ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIMessageConsumer>(this, "Apache.NMS.IMessageConsumer.Close");
                return;
            }
        }
        
        /// <summary>
        /// Makes the property act like an ordinary field when the test has scripted neither
        /// accessor.
        /// </summary>
        public void AttachBackingFieldToConsumerTransformer()
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            global::Apache.NMS.ConsumerTransformerDelegate defaultFieldValue;
            // All three conditions must hold. If either accessor delegate is already set, the
            // test's own delegates are kept. If the behavior offers no value, nothing is attached
            // and the accessors fall back to the behavior. Once attached, both fields are
            // non-null, so later calls leave them alone.
            if (this.ConsumerTransformerSetConsumerTransformerDelegate == null && this.ConsumerTransformerGet == null && behavior.TryGetValue(this, out defaultFieldValue))
            {
                // Getter and setter come from one holder, so after setting transformer T through
                // the interface, the next get returns T rather than the behavior's default.
                Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::Apache.NMS.ConsumerTransformerDelegate> backingField = new Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::Apache.NMS.ConsumerTransformerDelegate>(defaultFieldValue);
                this.ConsumerTransformerGet = backingField.GetGetter();
                this.ConsumerTransformerSetConsumerTransformerDelegate = backingField.GetSetter();
            }
        }
        
        /// <summary>
        /// Both accessors call AttachBackingFieldToConsumerTransformer before anything else, so the
        /// backing value exists before the observer sees the first access.
        /// </summary>
        global::Apache.NMS.ConsumerTransformerDelegate global::Apache.NMS.IMessageConsumer.ConsumerTransformer
        {
            get
            {
                this.AttachBackingFieldToConsumerTransformer();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null))
                {
                    // Property accessors cannot be turned into a delegate by a method group, so
                    // BindProperty builds one for the getter from the interface type and property
                    // name.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Apache.NMS.ConsumerTransformerDelegate> callDelegate = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Apache.NMS.ConsumerTransformerDelegate>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Apache.NMS.ConsumerTransformerDelegate>), this, typeof(global::Apache.NMS.IMessageConsumer), "ConsumerTransformer", getter: true, propertyType: typeof(Apache.NMS.ConsumerTransformerDelegate))));
                    observer.Enter(typeof(global::Apache.NMS.IMessageConsumer), callDelegate);
                }
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Apache.NMS.ConsumerTransformerDelegate> fake = this.ConsumerTransformerGet;
                if ((fake != null))
                {
                    return fake();
                }
                else
                {
                    // Reached when no getter delegate exists and the attach step found no behavior
                    // value.
                    return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIMessageConsumer, global::Apache.NMS.ConsumerTransformerDelegate>(this, "Apache.NMS.IMessageConsumer.get_ConsumerTransformer");
                }
            }
            set
            {
                // Attaching here as well means a set before any get still lands in the shared
                // holder.
                this.AttachBackingFieldToConsumerTransformer();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null))
                {
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Apache.NMS.ConsumerTransformerDelegate> callDelegate = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Apache.NMS.ConsumerTransformerDelegate>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Apache.NMS.ConsumerTransformerDelegate>), this, typeof(global::Apache.NMS.IMessageConsumer), "ConsumerTransformer", getter: false, propertyType: typeof(Apache.NMS.ConsumerTransformerDelegate))));
                    // The assigned value is passed to the observer along with the setter delegate,
                    // so the recorded call includes its argument.
                    observer.Enter(typeof(global::Apache.NMS.IMessageConsumer), callDelegate, value);
                }
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Apache.NMS.ConsumerTransformerDelegate> fake = this.ConsumerTransformerSetConsumerTransformerDelegate;
                if ((fake != null))
                {
                    fake(value);
                    return;
                }
                else
                {
                    ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIMessageConsumer>(this, "Apache.NMS.IMessageConsumer.set_ConsumerTransformer");
                    return;
                }
            }
        }
        
        /// <summary>
        /// Unlike the other members, adding or removing a handler notifies no observer and consults
        /// no behavior.
        /// </summary>
        event global::Apache.NMS.MessageListener global::Apache.NMS.IMessageConsumer.Listener
        {
            add
            {
                // Combining with a null field yields just the new handler, so the first add needs
                // no special case.
                this.ListenerEvent = ((Apache.NMS.MessageListener)(System.Delegate.Combine(this.ListenerEvent, value)));
            }
            remove
            {
                // Removing a handler that was never added leaves the field unchanged, and removing
                // the last one sets it back to null.
                this.ListenerEvent = ((Apache.NMS.MessageListener)(System.Delegate.Remove(this.ListenerEvent, value)));
            }
        }
        
        /// <summary>
        /// A test sets the Receive field, for example to a lambda returning message m, and every
        /// parameterless Receive call then returns m.
        /// </summary>
        global::Apache.NMS.IMessage global::Apache.NMS.IMessageConsumer.Receive()
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null))
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Apache.NMS.IMessage> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Apache.NMS.IMessage>(((global::Apache.NMS.IMessageConsumer)(this)).Receive);
                observer.Enter(typeof(global::Apache.NMS.IMessageConsumer), callDelegate);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Apache.NMS.IMessage> fake = this.Receive;
            if ((fake != null))
            {
                return fake();
            }
            else
            {
                // Without a delegate, the instance behavior supplies the returned message.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIMessageConsumer, global::Apache.NMS.IMessage>(this, "Apache.NMS.IMessageConsumer.Receive");
            }
        }
        
        /// <summary>
        /// The timeout reaches the observer and the ReceiveTimeSpan delegate unchanged, so a script
        /// can return null for TimeSpan.Zero and a message otherwise.
        /// </summary>
        global::Apache.NMS.IMessage global::Apache.NMS.IMessageConsumer.Receive(System.TimeSpan timeout)
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null))
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.TimeSpan, Apache.NMS.IMessage> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.TimeSpan, Apache.NMS.IMessage>(((global::Apache.NMS.IMessageConsumer)(this)).Receive);
                observer.Enter(typeof(global::Apache.NMS.IMessageConsumer), callDelegate, timeout);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.TimeSpan, Apache.NMS.IMessage> fake = this.ReceiveTimeSpan;
            if ((fake != null))
            {
                return fake(timeout);
            }
            else
            {
                // Both Receive overloads pass the same name,
                // "Apache.NMS.IMessageConsumer.Receive", so a behavior keyed on that name sees no
                // difference between them.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIMessageConsumer, global::Apache.NMS.IMessage>(this, "Apache.NMS.IMessageConsumer.Receive");
            }
        }
        
        /// <summary>
        /// Works like the parameterless Receive, but is driven by its own ReceiveNoWait field, so
        /// the two can be scripted differently.
        /// </summary>
        global::Apache.NMS.IMessage global::Apache.NMS.IMessageConsumer.ReceiveNoWait()
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null))
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Apache.NMS.IMessage> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Apache.NMS.IMessage>(((global::Apache.NMS.IMessageConsumer)(this)).ReceiveNoWait);
                observer.Enter(typeof(global::Apache.NMS.IMessageConsumer), callDelegate);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Apache.NMS.IMessage> fake = this.ReceiveNoWait;
            if ((fake != null))
            {
                return fake();
            }
            else
            {
                // Falls back to the behavior under the name
                // "Apache.NMS.IMessageConsumer.ReceiveNoWait" when the ReceiveNoWait field is
                // null.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIMessageConsumer, global::Apache.NMS.IMessage>(this, "Apache.NMS.IMessageConsumer.ReceiveNoWait");
            }
        }
    }
}
