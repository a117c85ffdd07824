/*
 * Provides a test double for ITemporaryTopic in which each of its six interface members follows
 * the same path: tell the instance observer about the call if one is attached, then run the
 * matching public delegate field if a test assigned one, and otherwise let the stub's
 * InstanceBehavior decide the outcome. The public delegate fields are the only per-instance state,
 * and a test sets them before calling members through an interface reference. Because the members
 * are implemented explicitly, the fields can share or echo their names without clashing.
 */
namespace Apache.NMS.Fakes
{
    using Apache.NMS;
    using System;
    using Microsoft.QualityTools.Testing.Fakes.Instances;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System.Diagnostics;
    
    
    /// <summary>
    ///Stub type of Apache.NMS.ITemporaryTopic
    ///</summary>
    [DebuggerDisplay("Stub of ITemporaryTopic")]
    [DebuggerNonUserCode()]
    [StubClass(typeof(ITemporaryTopic))]
    public class StubITemporaryTopic : StubBase<ITemporaryTopic>, ITemporaryTopic
    {
        
        /// <summary>
        ///Stub delegate type for void Apache.NMS.ITemporaryTopic.Delete()
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Delete;
        /// <summary>
        /// Reached only through an ITemporaryTopic reference; on a StubITemporaryTopic reference,
        /// stub.Delete() invokes the field of the same name directly, bypassing the observer and
        /// the fallback, and throws NullReferenceException if the field is null.
        /// </summary>
        void Apache.NMS.ITemporaryTopic.Delete()
        {
            // The observer is told before the callback or fallback runs, so the call is recorded
            // even if either of them throws.
            var observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Converting the interface method group yields a delegate to this member itself,
                // not to the test's callback, so the observer records which member was entered.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action callDelegate = ((ITemporaryTopic)this).Delete;
                observer.Enter(typeof(ITemporaryTopic), callDelegate);
            }
            // Copying the field into a local means the null check and the invocation see the same
            // delegate, even if the field is reassigned in between.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action callback = this.Delete;
            if ((callback != null))
            {
                callback();
                // Returning here keeps the InstanceBehavior fallback from also running once a
                // callback has handled the call.
                return;
            }
            ((IStub)(this)).InstanceBehavior.VoidResult<StubITemporaryTopic>(this, "Apache.NMS.ITemporaryTopic.Delete");
        }
        
        /// <summary>
        ///Stub delegate type for System.IDisposable.Dispose()
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose;
        /// <summary>
        /// Disposing the stub through IDisposable, for example at the end of a using block, comes
        /// through here and honours the Dispose field.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action callDelegate = ((IDisposable)this).Dispose;
                // The observer is given IDisposable rather than ITemporaryTopic, because
                // IDisposable is the interface that declares Dispose.
                observer.Enter(typeof(IDisposable), callDelegate);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action callback = this.Dispose;
            if ((callback != null))
            {
                callback();
                return;
            }
            ((IStub)(this)).InstanceBehavior.VoidResult<StubITemporaryTopic>(this, "System.IDisposable.Dispose");
        }
        
        /// <summary>
        ///Stub delegate type for Apache.NMS.DestinationType Apache.NMS.IDestination.DestinationType.get
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DestinationType> DestinationTypeGet;
        /// <summary>
        /// The getter follows the same three steps as Delete, but returns a value from the callback
        /// or from the fallback.
        /// </summary>
        DestinationType IDestination.DestinationType
        {
            get
            {
                var observer = ((IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    // A property cannot be converted as a method group, so BindProperty builds the
                    // observer's delegate from the interface type, the property name and the
                    // property type.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DestinationType> callDelegate = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DestinationType>)(StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DestinationType>), this, typeof(IDestination), "DestinationType", true, typeof(DestinationType)));
                    observer.Enter(typeof(IDestination), callDelegate);
                }
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DestinationType> callback = this.DestinationTypeGet;
                if ((callback != null))
                {
                    return callback();
                }
                // With no DestinationTypeGet set, InstanceBehavior.Result supplies the value,
                // identified by the getter's get_DestinationType name; whether that is a value or
                // an exception depends on the behavior assigned to the stub.
                return ((IStub)(this)).InstanceBehavior.Result<StubITemporaryTopic, DestinationType>(this, "Apache.NMS.IDestination.get_DestinationType");
            }
        }
        
        /// <summary>
        ///Stub delegate type for bool Apache.NMS.IDestination.IsQueue.get
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsQueueGet;
        /// <summary>
        /// IsQueue, IsTopic and IsTemporary each read only their own field, so nothing keeps them
        /// consistent. A test that sets IsTopicGet to return true must also set IsQueueGet if it
        /// needs IsQueue to be false rather than whatever the fallback gives.
        /// </summary>
        bool IDestination.IsQueue
        {
            get
            {
                var observer = ((IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> callDelegate = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)(StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(IDestination), "IsQueue", true, typeof(bool)));
                    observer.Enter(typeof(IDestination), callDelegate);
                }
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> callback = this.IsQueueGet;
                if ((callback != null))
                {
                    return callback();
                }
                // The fallback string names the getter under IDestination, the interface that
                // declares IsQueue.
                return ((IStub)(this)).InstanceBehavior.Result<StubITemporaryTopic, bool>(this, "Apache.NMS.IDestination.get_IsQueue");
            }
        }
        
        /// <summary>
        ///Stub delegate type for bool Apache.NMS.IDestination.IsTemporary.get
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsTemporaryGet;
        /// <summary>
        /// Nothing makes this stub report itself as temporary; IsTemporary comes from
        /// IsTemporaryGet or the fallback like any other getter.
        /// </summary>
        bool IDestination.IsTemporary
        {
            get
            {
                var observer = ((IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> callDelegate = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)(StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(IDestination), "IsTemporary", true, typeof(bool)));
                    observer.Enter(typeof(IDestination), callDelegate);
                }
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> callback = this.IsTemporaryGet;
                if ((callback != null))
                {
                    return callback();
                }
                return ((IStub)(this)).InstanceBehavior.Result<StubITemporaryTopic, bool>(this, "Apache.NMS.IDestination.get_IsTemporary");
            }
        }
        
        /// <summary>
        ///Stub delegate type for bool Apache.NMS.IDestination.IsTopic.get
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsTopicGet;
        bool IDestination.IsTopic
        {
            get
            {
                var observer = ((IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    // The observer is given IDestination because IsTopic is declared there, even
                    // though the stub is built for ITemporaryTopic.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> callDelegate = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)(StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(IDestination), "IsTopic", true, typeof(bool)));
                    observer.Enter(typeof(IDestination), callDelegate);
                }
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> callback = this.IsTopicGet;
                if ((callback != null))
                {
                    return callback();
                }
                return ((IStub)(this)).InstanceBehavior.Result<StubITemporaryTopic, bool>(this, "Apache.NMS.IDestination.get_IsTopic");
            }
        }
        
        /// <summary>
        ///Stub delegate type for string Apache.NMS.ITopic.TopicName.get
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> TopicNameGet;
        /// <summary>
        /// TopicName is the only member declared on ITopic, so its observer call and fallback name
        /// use ITopic rather than IDestination.
        /// </summary>
        string ITopic.TopicName
        {
            get
            {
                var observer = ((IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> callDelegate = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)(StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(ITopic), "TopicName", true, typeof(string)));
                    observer.Enter(typeof(ITopic), callDelegate);
                }
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> callback = this.TopicNameGet;
                if ((callback != null))
                {
                    // Whatever string the callback returns, including null, is passed through
                    // unchanged.
                    return callback();
                }
                // With no TopicNameGet set, the name comes from InstanceBehavior under
                // get_TopicName, just like the other getters.
                return ((IStub)(this)).InstanceBehavior.Result<StubITemporaryTopic, string>(this, "Apache.NMS.ITopic.get_TopicName");
            }
        }
    }
}
