/*
 * Implements the Apache NMS temporary-queue interfaces as a Microsoft Fakes stub, so a test can
 * replace each member with a delegate. Every explicit interface member follows the same path. It
 * reports the call to the instance observer when one is attached, then runs the matching public
 * delegate field if a test assigned it. Otherwise it hands the call to the stub's instance
 * behavior, identified by the member's full name string. The delegate fields are the only
 * per-instance state, and each member reads its field once into a local before the null check.
 */
using System;
using System.Diagnostics;
using Apache.NMS;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace Apache.NMS.Fakes
{
    /// <summary>Fake wrapper for Apache.NMS.ITemporaryQueue</summary>
    [StubClass(typeof(ITemporaryQueue))]
    [DebuggerDisplay("Stub of ITemporaryQueue")]
    [DebuggerNonUserCode]
    public class StubITemporaryQueue : StubBase<ITemporaryQueue>, ITemporaryQueue, IQueue, IDestination, IDisposable
    {
        /// <summary>
        /// These public delegate fields are the test's hooks, and a null field means the member
        /// falls back to instance behavior. The fields named Delete and Dispose can share names
        /// with interface methods only because those methods are implemented explicitly.
        /// </summary>
        public FakesDelegates.Action Delete;
        public FakesDelegates.Func<DestinationType> DestinationTypeGet;
        public FakesDelegates.Action Dispose;
        public FakesDelegates.Func<bool> IsQueueGet;
        public FakesDelegates.Func<bool> IsTemporaryGet;
        public FakesDelegates.Func<bool> IsTopicGet;
        public FakesDelegates.Func<string> QueueNameGet;

        void ITemporaryQueue.Delete()
        {
            var observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                // The observer gets a delegate bound to this same interface method, so its record
                // of the call points at the member that was invoked rather than at the test's
                // handler.
                var action = new FakesDelegates.Action(((ITemporaryQueue) this).Delete);
                observer.Enter(typeof (ITemporaryQueue), action);
            }
            // Copying the field into a local keeps the null check and the call on one value, even
            // if another thread clears the field in between.
            var handler = Delete;
            if (handler != null)
            {
                handler();
                // Returning here skips the instance behavior, so a configured handler fully
                // replaces the default.
                return;
            }
            ((IStub) this).InstanceBehavior.VoidResult<StubITemporaryQueue>(this, "Apache.NMS.ITemporaryQueue.Delete");
        }

        DestinationType IDestination.DestinationType
        {
            get
            {
                var observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    // A property getter cannot be wrapped with new like a method, so the runtime
                    // binds a delegate to it by interface type, property name and return type for
                    // the observer.
                    var func =
                        (FakesDelegates.Func<DestinationType>)
                            StubRuntime.BindProperty(typeof (FakesDelegates.Func<DestinationType>), this, typeof (IDestination), "DestinationType", true, typeof (DestinationType));
                    observer.Enter(typeof (IDestination), func);
                }
                var getter = DestinationTypeGet;
                if (getter != null)
                {
                    return getter();
                }
                // With no getter assigned, the result comes from the instance behavior, keyed by
                // the getter's full name, e.g. "Apache.NMS.IDestination.get_DestinationType".
                return ((IStub) this).InstanceBehavior.Result<StubITemporaryQueue, DestinationType>(this, "Apache.NMS.IDestination.get_DestinationType");
            }
        }

        /// <summary>
        /// IsQueue, IsTemporary and IsTopic are independent hooks, and nothing here keeps them
        /// consistent, so a test may set IsQueue and IsTopic both true.
        /// </summary>
        bool IDestination.IsQueue
        {
            get
            {
                var observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    var func =
                        (FakesDelegates.Func<bool>)
                            StubRuntime.BindProperty(typeof (FakesDelegates.Func<bool>), this, typeof (IDestination), "IsQueue", true, typeof (bool));
                    observer.Enter(typeof (IDestination), func);
                }
                var getter = IsQueueGet;
                if (getter != null)
                {
                    return getter();
                }
                return ((IStub) this).InstanceBehavior.Result<StubITemporaryQueue, bool>(this, "Apache.NMS.IDestination.get_IsQueue");
            }
        }

        bool IDestination.IsTemporary
        {
            get
            {
                var observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    var func =
                        (FakesDelegates.Func<bool>)
                            StubRuntime.BindProperty(typeof (FakesDelegates.Func<bool>), this, typeof (IDestination), "IsTemporary", true, typeof (bool));
                    observer.Enter(typeof (IDestination), func);
                }
                var getter = IsTemporaryGet;
                if (getter != null)
                {
                    return getter();
                }
                return ((IStub) this).InstanceBehavior.Result<StubITemporaryQueue, bool>(this, "Apache.NMS.IDestination.get_IsTemporary");
            }
        }

        bool IDestination.IsTopic
        {
            get
            {
                var observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    var func =
                        (FakesDelegates.Func<bool>)
                            StubRuntime.BindProperty(typeof (FakesDelegates.Func<bool>), this, typeof (IDestination), "IsTopic", true, typeof (bool));
                    observer.Enter(typeof (IDestination), func);
                }
                var getter = IsTopicGet;
                if (getter != null)
                {
                    return getter();
                }
                return ((IStub) this).InstanceBehavior.Result<StubITemporaryQueue, bool>(this, "Apache.NMS.IDestination.get_IsTopic");
            }
        }

        /// <summary>
        /// QueueName belongs to IQueue, not IDestination, so the observer entry names IQueue as the
        /// interface.
        /// </summary>
        string IQueue.QueueName
        {
            get
            {
                var observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    var func =
                        (FakesDelegates.Func<string>)
                            StubRuntime.BindProperty(typeof (FakesDelegates.Func<string>), this, typeof (IQueue), "QueueName", true, typeof (string));
                    observer.Enter(typeof (IQueue), func);
                }
                var getter = QueueNameGet;
                if (getter != null)
                {
                    // A null string returned by QueueNameGet is passed through as is; only an
                    // unassigned field reaches the instance behavior.
                    return getter();
                }
                return ((IStub) this).InstanceBehavior.Result<StubITemporaryQueue, string>(this, "Apache.NMS.IQueue.get_QueueName");
            }
        }

        /// <summary>
        /// Dispose follows the same observer, handler and fallback order as Delete. Disposing
        /// clears no delegate field and does not change how later calls behave.
        /// </summary>
        void IDisposable.Dispose()
        {
            var observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                var action = new FakesDelegates.Action(((IDisposable) this).Dispose);
                observer.Enter(typeof (IDisposable), action);
            }
            var handler = Dispose;
            if (handler != null)
            {
                handler();
                return;
            }
            ((IStub) this).InstanceBehavior.VoidResult<StubITemporaryQueue>(this, "System.IDisposable.Dispose");
        }
    }
}
