/*
 * Provides a test double for a message queue destination, implementing each interface member
 * explicitly and resolving it the same way. A call is first reported to an attached observer along
 * with a delegate bound to that member. Then the matching public delegate field, if a test has
 * assigned one, produces the result; otherwise the instance behaviour supplies it, keyed by the
 * member's interface-qualified name. The delegate fields are the only state a test sets, and each
 * is read on every call, so changing a field between calls changes what the next call does. No
 * member reads another, so the values agree only if a test makes them agree.
 */
using System;

namespace Apache.NMS.Fakes
{
    /// <summary>
    /// Stub type of Apache.NMS.IQueue
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Apache.NMS.IQueue))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of IQueue")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubIQueue : global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Apache.NMS.IQueue>, global::Apache.NMS.IQueue, global::Apache.NMS.IDestination, global::System.IDisposable
    {
        /// <summary>
        /// Sets the stub of IDestination.get_DestinationType()
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.DestinationType> DestinationTypeGet;
        
        /// <summary>
        /// Sets the stub of IDisposable.Dispose()
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose;
        
        /// <summary>
        /// Sets the stub of IDestination.get_IsQueue()
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsQueueGet;
        
        /// <summary>
        /// Sets the stub of IDestination.get_IsTemporary()
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsTemporaryGet;
        
        /// <summary>
        /// Sets the stub of IDestination.get_IsTopic()
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsTopicGet;
        
        /// <summary>
        /// Sets the stub of IQueue.get_QueueName()
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> QueueNameGet;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="StubIQueue"/> class
        /// </summary>
        public StubIQueue()
            : base()
        {
        }
        /// <summary>
        /// Gets the DestinationType
        /// </summary>
        global::Apache.NMS.DestinationType global::Apache.NMS.IDestination.DestinationType
        {
            // Because the property is implemented explicitly, it is reached only through an
            // IDestination reference; tests set the public DestinationTypeGet field rather than
            // this property.
            get
            {
                // The observer comes from the stub's own IStubObservable side; with none attached,
                // the recording step is skipped and only the hook check remains.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    // BindProperty is given this property's declaring interface, name and type,
                    // and its result is cast to Func<DestinationType>, so a mismatch between those
                    // arguments and the requested delegate type would throw at the cast.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.DestinationType> hookDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.DestinationType>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.DestinationType>), this, typeof(global::Apache.NMS.IDestination), "DestinationType", true, typeof(global::Apache.NMS.DestinationType))));
                    // The observer is told before the hook runs, so the call is recorded even when
                    // the test's delegate then throws.
                    observer.Enter(typeof(global::Apache.NMS.IDestination), hookDelegate);
                }
                // Reading the field once into a local keeps the null check and the call on the
                // same delegate, even if the field is reassigned concurrently.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.DestinationType> hook = this.DestinationTypeGet;
                if ((hook != null))
                {
                    // A set delegate alone decides the value; the instance behaviour is not
                    // consulted at all.
                    return hook();
                }
                // With no delegate set, the configured behaviour decides the result. The member
                // name string identifies which member is being defaulted, so it must keep matching
                // the interface member.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Apache.NMS.Fakes.StubIQueue, global::Apache.NMS.DestinationType>(this, "Apache.NMS.IDestination.get_DestinationType");
            }
        }
        /// <summary>
        /// Gets a value indicating whether IsQueue
        /// </summary>
        bool global::Apache.NMS.IDestination.IsQueue
        {
            // Follows the same observe, hook, fallback order as DestinationType, differing only in
            // the bool delegate type and the member name.
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> hookDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::Apache.NMS.IDestination), "IsQueue", true, typeof(bool))));
                    observer.Enter(typeof(global::Apache.NMS.IDestination), hookDelegate);
                }
                // Leaving IsQueueGet null is not an error here; it simply hands the decision to
                // the behaviour below.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> hook = this.IsQueueGet;
                if ((hook != null))
                {
                    return hook();
                }
                // DestinationType and IsQueue are independent stubs, so a test wanting a
                // consistent queue must set both.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Apache.NMS.Fakes.StubIQueue, bool>(this, "Apache.NMS.IDestination.get_IsQueue");
            }
        }
        /// <summary>
        /// Gets a value indicating whether IsTemporary
        /// </summary>
        bool global::Apache.NMS.IDestination.IsTemporary
        {
            // Nothing in the stub derives IsTemporary from the other members; a test that needs a
            // temporary queue must assign IsTemporaryGet itself.
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> hookDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::Apache.NMS.IDestination), "IsTemporary", true, typeof(bool))));
                    observer.Enter(typeof(global::Apache.NMS.IDestination), hookDelegate);
                }
                // The delegate is invoked on every read, so a delegate with a counter or changing
                // state can return different values across reads.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> hook = this.IsTemporaryGet;
                if ((hook != null))
                {
                    return hook();
                }
                // The key passed to the behaviour is the getter's interface-qualified name, the
                // same form every member of this stub uses.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Apache.NMS.Fakes.StubIQueue, bool>(this, "Apache.NMS.IDestination.get_IsTemporary");
            }
        }
        /// <summary>
        /// Gets a value indicating whether IsTopic
        /// </summary>
        bool global::Apache.NMS.IDestination.IsTopic
        {
            // IsTopic has its own field, so nothing here keeps it the opposite of IsQueue. Both
            // values come straight from their own delegates or the behaviour.
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> hookDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::Apache.NMS.IDestination), "IsTopic", true, typeof(bool))));
                    observer.Enter(typeof(global::Apache.NMS.IDestination), hookDelegate);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> hook = this.IsTopicGet;
                if ((hook != null))
                {
                    return hook();
                }
                // As with the other flags, the fallback value depends entirely on how the instance
                // behaviour is configured for this stub.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Apache.NMS.Fakes.StubIQueue, bool>(this, "Apache.NMS.IDestination.get_IsTopic");
            }
        }
        /// <summary>
        /// Gets the QueueName
        /// </summary>
        string global::Apache.NMS.IQueue.QueueName
        {
            // QueueName is declared on IQueue, not IDestination, so both the binding and the
            // observer notification below name IQueue as the owner.
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> hookDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Apache.NMS.IQueue), "QueueName", true, typeof(string))));
                    observer.Enter(typeof(global::Apache.NMS.IQueue), hookDelegate);
                }
                // Any string the delegate returns, empty included, is passed back unchecked.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> hook = this.QueueNameGet;
                if ((hook != null))
                {
                    return hook();
                }
                // A null from the behaviour is returned as a null queue name.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Apache.NMS.Fakes.StubIQueue, string>(this, "Apache.NMS.IQueue.get_QueueName");
            }
        }
        /// <summary>
        /// Sets the stub of IDisposable.Dispose()
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            // The public field named Dispose can coexist with this method only because the method
            // is an explicit IDisposable implementation, reached through an IDisposable reference
            // such as a using block.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Unlike a property getter, a method can be turned into a delegate directly, so no
                // BindProperty call is needed; the delegate points back at this same Dispose.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action hookDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::System.IDisposable)(this)).Dispose);
                observer.Enter(typeof(global::System.IDisposable), hookDelegate);
            }
            // The stub owns no resources, so disposing it has no effect beyond what the delegate
            // or the behaviour does.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action hook = this.Dispose;
            if ((hook != null))
            {
                hook();
                // Returning here keeps VoidResult from also running once a test has supplied its
                // own Dispose delegate.
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Apache.NMS.Fakes.StubIQueue>(this, "System.IDisposable.Dispose");
        }
    }
}
