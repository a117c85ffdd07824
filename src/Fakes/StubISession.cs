/*
 * Implements Apache.NMS.ISession and IDisposable as a test double whose behaviour comes from
 * public delegate fields a test assigns. Every stubbed member follows the same path: report the
 * call to the InstanceObserver if one is attached, then run the matching delegate field if it is
 * set, and otherwise let the stub's InstanceBehavior decide the result. The ConsumerTransformer,
 * ProducerTransformer and RequestTimeout properties can also attach a shared value holder on first
 * access, so a value written through the setter is read back by the getter. The three transaction
 * events only add or remove handlers on public delegate fields, which the test invokes itself.
 */
using System;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes;

namespace Apache.NMS.Fakes
{
    /// <summary>
    /// Stub type of Apache.NMS.ISession
    /// </summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof(global::Apache.NMS.ISession))]
    [DebuggerDisplay("Stub of ISession")]
    [DebuggerNonUserCode]
    public class StubISession : Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Apache.NMS.ISession>, global::Apache.NMS.ISession, global::System.IDisposable
    {
        /// <summary>
        /// Backs the AcknowledgementMode getter. The property has no setter delegate, so a test
        /// that needs a particular mode must assign this field. When it is left null, each read
        /// goes to InstanceBehavior.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.AcknowledgementMode> AcknowledgementModeGet;
        /// <summary>
        /// Runs when ISession.Close is called through an ISession reference. Writing stub.Close()
        /// on a StubISession variable invokes this field directly, because the interface member is
        /// implemented explicitly and is hidden from the class's own members. That direct call
        /// bypasses the observer and the behavior fallback, and it throws NullReferenceException if
        /// the field is null.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Close;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Commit;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.ConsumerTransformerDelegate> ConsumerTransformerGet;
        /// <summary>
        /// Setter half of the ConsumerTransformer pair. AttachBackingFieldToConsumerTransformer
        /// fills it, together with ConsumerTransformerGet, only while both are still null.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.ConsumerTransformerDelegate> ConsumerTransformerSetConsumerTransformerDelegate;
        /// <summary>
        /// The suffix after the member name lists the parameter types, so each CreateBrowser
        /// overload has its own field. Setting this one has no effect on calls that pass a
        /// selector.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IQueue, global::Apache.NMS.IQueueBrowser> CreateBrowserIQueue;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IQueue, string, global::Apache.NMS.IQueueBrowser> CreateBrowserIQueueString;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IBytesMessage> CreateBytesMessage;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<byte[], global::Apache.NMS.IBytesMessage> CreateBytesMessageByteArray;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination, global::Apache.NMS.IMessageConsumer> CreateConsumerIDestination;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination, string, global::Apache.NMS.IMessageConsumer> CreateConsumerIDestinationString;
        /// <summary>
        /// Receives all three arguments unchanged. A test can therefore assert on the selector and
        /// the noLocal flag, not only on the destination.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination, string, bool, global::Apache.NMS.IMessageConsumer> CreateConsumerIDestinationStringBoolean;
        /// <summary>
        /// Used only by the four-argument CreateDurableConsumer. The topic, name, selector and
        /// noLocal values reach it in the same order they were passed in.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.ITopic, string, string, bool, global::Apache.NMS.IMessageConsumer> CreateDurableConsumerITopicStringStringBoolean;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IMapMessage> CreateMapMessage;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IMessage> CreateMessage;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, global::Apache.NMS.IObjectMessage> CreateObjectMessageObject;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IMessageProducer> CreateProducer;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination, global::Apache.NMS.IMessageProducer> CreateProducerIDestination;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IStreamMessage> CreateStreamMessage;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.ITemporaryQueue> CreateTemporaryQueue;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.ITemporaryTopic> CreateTemporaryTopic;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.ITextMessage> CreateTextMessage;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::Apache.NMS.ITextMessage> CreateTextMessageString;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IDestination> DeleteDestinationIDestination;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> DeleteDurableConsumerString;
        /// <summary>
        /// Backs IDisposable.Dispose, which is implemented explicitly. To reach the stub logic,
        /// disposal must go through an IDisposable or ISession reference, for example a using
        /// statement over an ISession variable.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::Apache.NMS.IQueue> GetQueueString;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::Apache.NMS.ITopic> GetTopicString;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.ProducerTransformerDelegate> ProducerTransformerGet;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.ProducerTransformerDelegate> ProducerTransformerSetProducerTransformerDelegate;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Recover;
        /// <summary>
        /// Getter half of the RequestTimeout pair. If a test sets only this field,
        /// AttachBackingFieldToRequestTimeout no longer attaches anything, and writes to
        /// RequestTimeout then go to InstanceBehavior.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.TimeSpan> RequestTimeoutGet;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.TimeSpan> RequestTimeoutSetTimeSpan;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Rollback;
        /// <summary>
        /// Transacted is read-only on the interface, so this getter is the only delegate for it,
        /// and it has no backing-field helper.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> TransactedGet;
        /// <summary>
        /// Holds the handlers subscribed through ISession.TransactionCommittedListener. The field
        /// is null while no handler is attached, so a test that raises the event by invoking it
        /// must check for null first.
        /// </summary>
        public global::Apache.NMS.SessionTxEventDelegate TransactionCommittedListenerEvent;
        public global::Apache.NMS.SessionTxEventDelegate TransactionRolledBackListenerEvent;
        public global::Apache.NMS.SessionTxEventDelegate TransactionStartedListenerEvent;

        /// <summary>
        /// Leaves every delegate field null. Until a test assigns callbacks, each stubbed call
        /// falls through to InstanceBehavior, and all three event fields start empty.
        /// </summary>
        public StubISession()
        {
        }

        #region Stubs

        /// <summary>
        /// Read-only property. Its getter reports the read to the observer, prefers
        /// AcknowledgementModeGet, and otherwise asks InstanceBehavior for a value.
        /// </summary>
        [DebuggerNonUserCode]
        AcknowledgementMode global::Apache.NMS.ISession.AcknowledgementMode
        {
            get
            {
                // The observer is checked on every access, so attaching or removing it between
                // calls takes effect immediately. Reporting happens before the callback runs, so a
                // call is recorded even when the callback throws.
                var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(global::Apache.NMS.ISession), Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.AcknowledgementMode>), this, typeof(global::Apache.NMS.ISession), @"AcknowledgementMode", true, typeof(global::Apache.NMS.AcknowledgementMode)));
                // The field is copied into a local before the null check, so the check and the
                // invocation use the same delegate even if the field is reassigned in between.
                var callback = AcknowledgementModeGet;
                if (callback != null)
                    return callback();
                // The string is the name of the interface getter, get_AcknowledgementMode. It
                // identifies this member to the behavior when no callback is set.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Fakes.StubISession, global::Apache.NMS.AcknowledgementMode>(this, "Apache.NMS.ISession.get_AcknowledgementMode");
            }
        }

        ///<summary>Sets the stub of Apache.NMS.ISession.Close()</summary>
        [DebuggerNonUserCode]
        void global::Apache.NMS.ISession.Close()
        {
            // Passes a delegate bound to this stub's own explicit Close to the observer, so the
            // recorded call names the interface method rather than the Close field.
            var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::Apache.NMS.ISession), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::Apache.NMS.ISession)this).Close));
            // When Close is null the method does not fail on its own; control passes to
            // VoidResult, and the configured behavior decides what happens.
            var callback = Close;
            if (callback != null)
            {
                // After the test's callback runs, the method returns right away, so
                // InstanceBehavior is never consulted for a call that a delegate handled.
                callback();
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Apache.NMS.Fakes.StubISession>(this, "Apache.NMS.ISession.Close");
        }

        ///<summary>Sets the stub of Apache.NMS.ISession.Commit()</summary>
        [DebuggerNonUserCode]
        void global::Apache.NMS.ISession.Commit()
        {
            // Same sequence as Close: observer first, then the Commit field, then VoidResult with
            // the name Apache.NMS.ISession.Commit.
            var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::Apache.NMS.ISession), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::Apache.NMS.ISession)this).Commit));
            // Assigning Commit lets a test count commits or throw from inside them. The stub
            // itself keeps no transaction state and raises no events.
            var callback = Commit;
            if (callback != null)
            {
                callback();
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Apache.NMS.Fakes.StubISession>(this, "Apache.NMS.ISession.Commit");
        }

        ///<summary>Sets the stub of Apache.NMS.ISession.CreateBrowser(Apache.NMS.IQueue queue)</summary>
        [DebuggerNonUserCode]
        global::Apache.NMS.IQueueBrowser global::Apache.NMS.ISession.CreateBrowser(global::Apache.NMS.IQueue queue)
        {
            // The queue argument is forwarded both to the observer and to CreateBrowserIQueue. A
            // test can therefore check which queue was browsed, either through the observer or
            // through its own callback.
            var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::Apache.NMS.ISession), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IQueue, global::Apache.NMS.IQueueBrowser>(((global::Apache.NMS.ISession)this).CreateBrowser), queue);
            var callback = CreateBrowserIQueue;
            if (callback != null)
                return callback(queue);
            // Both CreateBrowser overloads pass the same name to InstanceBehavior. The behavior
            // cannot tell them apart, but the callbacks are separate fields.
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Fakes.StubISession, global::Apache.NMS.IQueueBrowser>(this, "Apache.NMS.ISession.CreateBrowser");
        }

        ///<summary>Sets the stub of Apache.NMS.ISession.CreateBrowser(Apache.NMS.IQueue queue, System.String selector)</summary>
        [DebuggerNonUserCode]
        global::Apache.NMS.IQueueBrowser global::Apache.NMS.ISession.CreateBrowser(global::Apache.NMS.IQueue queue, string selector)
        {
            // Overload with a selector. The observer receives the queue and the selector in call
            // order, and only CreateBrowserIQueueString handles it.
            var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::Apache.NMS.ISession), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IQueue, string, global::Apache.NMS.IQueueBrowser>(((global::Apache.NMS.ISession)this).CreateBrowser), queue, selector);
            var callback = CreateBrowserIQueueString;
            if (callback != null)
                return callback(queue, selector);
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Fakes.StubISession, global::Apache.NMS.IQueueBrowser>(this, "Apache.NMS.ISession.CreateBrowser");
        }

        ///<summary>Sets the stub of Apache.NMS.ISession.CreateBytesMessage()</summary>
        [DebuggerNonUserCode]
        global::Apache.NMS.IBytesMessage global::Apache.NMS.ISession.CreateBytesMessage()
        {
            var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::Apache.NMS.ISession), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IBytesMessage>(((global::Apache.NMS.ISession)this).CreateBytesMessage));
            // Parameterless CreateBytesMessage uses the CreateBytesMessage field. Calls that pass
            // a body use CreateBytesMessageByteArray instead.
            var callback = CreateBytesMessage;
            if (callback != null)
                return callback();
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Fakes.StubISession, global::Apache.NMS.IBytesMessage>(this, "Apache.NMS.ISession.CreateBytesMessage");
        }

        ///<summary>Sets the stub of Apache.NMS.ISession.CreateBytesMessage(System.Byte[] body)</summary>
        [DebuggerNonUserCode]
        global::Apache.NMS.IBytesMessage global::Apache.NMS.ISession.CreateBytesMessage(byte[] body)
        {
            var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::Apache.NMS.ISession), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<byte[], global::Apache.NMS.IBytesMessage>(((global::Apache.NMS.ISession)this).CreateBytesMessage), body);
            // The body array reaches the callback as the same reference the caller passed. Any
            // change the callback makes to its contents is visible to the caller.
            var callback = CreateBytesMessageByteArray;
            if (callback != null)
                return callback(body);
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Fakes.StubISession, global::Apache.NMS.IBytesMessage>(this, "Apache.NMS.ISession.CreateBytesMessage");
        }

        ///<summary>Sets the stub of Apache.NMS.ISession.CreateConsumer(Apache.NMS.IDestination destination)</summary>
        [DebuggerNonUserCode]
        global::Apache.NMS.IMessageConsumer global::Apache.NMS.ISession.CreateConsumer(global::Apache.NMS.IDestination destination)
        {
            // Single-destination CreateConsumer. The destination is reported to the observer and
            // handed to CreateConsumerIDestination, and the behavior fallback uses the shared name
            // Apache.NMS.ISession.CreateConsumer.
            var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::Apache.NMS.ISession), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination, global::Apache.NMS.IMessageConsumer>(((global::Apache.NMS.ISession)this).CreateConsumer), destination);
            var callback = CreateConsumerIDestination;
            if (callback != null)
                return callback(destination);
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Fakes.StubISession, global::Apache.NMS.IMessageConsumer>(this, "Apache.NMS.ISession.CreateConsumer");
        }

        ///<summary>Sets the stub of Apache.NMS.ISession.CreateConsumer(Apache.NMS.IDestination destination, System.String selector)</summary>
        [DebuggerNonUserCode]
        global::Apache.NMS.IMessageConsumer global::Apache.NMS.ISession.CreateConsumer(global::Apache.NMS.IDestination destination, string selector)
        {
            // Two-argument overload. Setting CreateConsumerIDestination alone does not cover this
            // call, which falls through to InstanceBehavior unless
            // CreateConsumerIDestinationString is set.
            var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::Apache.NMS.ISession), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination, string, global::Apache.NMS.IMessageConsumer>(((global::Apache.NMS.ISession)this).CreateConsumer), destination, selector);
            var callback = CreateConsumerIDestinationString;
            if (callback != null)
                return callback(destination, selector);
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Fakes.StubISession, global::Apache.NMS.IMessageConsumer>(this, "Apache.NMS.ISession.CreateConsumer");
        }

        ///<summary>Sets the stub of Apache.NMS.ISession.CreateConsumer(Apache.NMS.IDestination destination, System.String selector, System.Boolean noLocal)</summary>
        [DebuggerNonUserCode]
        global::Apache.NMS.IMessageConsumer global::Apache.NMS.ISession.CreateConsumer(global::Apache.NMS.IDestination destination, string selector, bool noLocal)
        {
            // Three-argument overload, the last of the three consumer variants. Its noLocal flag
            // is boxed into the observer's argument list along with the destination and selector.
            var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::Apache.NMS.ISession), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination, string, bool, global::Apache.NMS.IMessageConsumer>(((global::Apache.NMS.ISession)this).CreateConsumer), destination, selector, noLocal);
            var callback = CreateConsumerIDestinationStringBoolean;
            if (callback != null)
                return callback(destination, selector, noLocal);
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Fakes.StubISession, global::Apache.NMS.IMessageConsumer>(this, "Apache.NMS.ISession.CreateConsumer");
        }

        ///<summary>Sets the stub of Apache.NMS.ISession.CreateDurableConsumer(Apache.NMS.ITopic destination, System.String name, System.String selector, System.Boolean noLocal)</summary>
        [DebuggerNonUserCode]
        global::Apache.NMS.IMessageConsumer global::Apache.NMS.ISession.CreateDurableConsumer(global::Apache.NMS.ITopic destination, string name, string selector, bool noLocal)
        {
            // The four arguments are packed into an explicit object array for the observer.
            // Recorded calls list them as topic, name, selector and noLocal.
            var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::Apache.NMS.ISession), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.ITopic, string, string, bool, global::Apache.NMS.IMessageConsumer>(((global::Apache.NMS.ISession)this).CreateDurableConsumer), new object[] { destination, name, selector, noLocal });
            // The callback gets the arguments as separate typed parameters rather than the array
            // built for the observer.
            var callback = CreateDurableConsumerITopicStringStringBoolean;
            if (callback != null)
                return callback(destination, name, selector, noLocal);
            // The name passed here is the durable-consumer name, distinct from the one
            // CreateConsumer uses, so a behavior can tell the two kinds of consumer apart.
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Fakes.StubISession, global::Apache.NMS.IMessageConsumer>(this, "Apache.NMS.ISession.CreateDurableConsumer");
        }

        ///<summary>Sets the stub of Apache.NMS.ISession.CreateMapMessage()</summary>
        [DebuggerNonUserCode]
        global::Apache.NMS.IMapMessage global::Apache.NMS.ISession.CreateMapMessage()
        {
            // Parameterless factory with the usual order: observer, then CreateMapMessage, then
            // InstanceBehavior.Result for IMapMessage.
            var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::Apache.NMS.ISession), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IMapMessage>(((global::Apache.NMS.ISession)this).CreateMapMessage));
            var callback = CreateMapMessage;
            if (callback != null)
                return callback();
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Fakes.StubISession, global::Apache.NMS.IMapMessage>(this, "Apache.NMS.ISession.CreateMapMessage");
        }

        ///<summary>Sets the stub of Apache.NMS.ISession.CreateMessage()</summary>
        [DebuggerNonUserCode]
        global::Apache.NMS.IMessage global::Apache.NMS.ISession.CreateMessage()
        {
            // CreateMessage returns whatever the callback or the behavior supplies. The stub never
            // builds a message itself.
            var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::Apache.NMS.ISession), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IMessage>(((global::Apache.NMS.ISession)this).CreateMessage));
            var callback = CreateMessage;
            if (callback != null)
                return callback();
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Fakes.StubISession, global::Apache.NMS.IMessage>(this, "Apache.NMS.ISession.CreateMessage");
        }

        ///<summary>Sets the stub of Apache.NMS.ISession.CreateObjectMessage(System.Object body)</summary>
        [DebuggerNonUserCode]
        global::Apache.NMS.IObjectMessage global::Apache.NMS.ISession.CreateObjectMessage(object body)
        {
            // The body is passed through as an object, without serialization or copying by this
            // code, to CreateObjectMessageObject.
            var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::Apache.NMS.ISession), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, global::Apache.NMS.IObjectMessage>(((global::Apache.NMS.ISession)this).CreateObjectMessage), body);
            var callback = CreateObjectMessageObject;
            if (callback != null)
                return callback(body);
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Fakes.StubISession, global::Apache.NMS.IObjectMessage>(this, "Apache.NMS.ISession.CreateObjectMessage");
        }

        ///<summary>Sets the stub of Apache.NMS.ISession.CreateProducer()</summary>
        [DebuggerNonUserCode]
        global::Apache.NMS.IMessageProducer global::Apache.NMS.ISession.CreateProducer()
        {
            // Parameterless CreateProducer, with no destination. The test's callback decides what
            // producer, if any, comes back.
            var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::Apache.NMS.ISession), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IMessageProducer>(((global::Apache.NMS.ISession)this).CreateProducer));
            var callback = CreateProducer;
            if (callback != null)
                return callback();
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Fakes.StubISession, global::Apache.NMS.IMessageProducer>(this, "Apache.NMS.ISession.CreateProducer");
        }

        ///<summary>Sets the stub of Apache.NMS.ISession.CreateProducer(Apache.NMS.IDestination destination)</summary>
        [DebuggerNonUserCode]
        global::Apache.NMS.IMessageProducer global::Apache.NMS.ISession.CreateProducer(global::Apache.NMS.IDestination destination)
        {
            // Overload that binds a destination. It is routed to CreateProducerIDestination, and
            // the name for the behavior is shared with the parameterless form.
            var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::Apache.NMS.ISession), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination, global::Apache.NMS.IMessageProducer>(((global::Apache.NMS.ISession)this).CreateProducer), destination);
            var callback = CreateProducerIDestination;
            if (callback != null)
                return callback(destination);
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Fakes.StubISession, global::Apache.NMS.IMessageProducer>(this, "Apache.NMS.ISession.CreateProducer");
        }

        ///<summary>Sets the stub of Apache.NMS.ISession.CreateStreamMessage()</summary>
        [DebuggerNonUserCode]
        global::Apache.NMS.IStreamMessage global::Apache.NMS.ISession.CreateStreamMessage()
        {
            // CreateStreamMessage follows the same observer, callback and behavior order as the
            // other message factories.
            var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::Apache.NMS.ISession), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IStreamMessage>(((global::Apache.NMS.ISession)this).CreateStreamMessage));
            var callback = CreateStreamMessage;
            if (callback != null)
                return callback();
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Fakes.StubISession, global::Apache.NMS.IStreamMessage>(this, "Apache.NMS.ISession.CreateStreamMessage");
        }

        ///<summary>Sets the stub of Apache.NMS.ISession.CreateTemporaryQueue()</summary>
        [DebuggerNonUserCode]
        global::Apache.NMS.ITemporaryQueue global::Apache.NMS.ISession.CreateTemporaryQueue()
        {
            // Returns the test-supplied temporary queue. The stub does not track temporary queues,
            // so DeleteDestination does not see them unless a callback links the two.
            var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::Apache.NMS.ISession), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.ITemporaryQueue>(((global::Apache.NMS.ISession)this).CreateTemporaryQueue));
            var callback = CreateTemporaryQueue;
            if (callback != null)
                return callback();
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Fakes.StubISession, global::Apache.NMS.ITemporaryQueue>(this, "Apache.NMS.ISession.CreateTemporaryQueue");
        }

        ///<summary>Sets the stub of Apache.NMS.ISession.CreateTemporaryTopic()</summary>
        [DebuggerNonUserCode]
        global::Apache.NMS.ITemporaryTopic global::Apache.NMS.ISession.CreateTemporaryTopic()
        {
            // Temporary topics are handled the same way as temporary queues, through the
            // CreateTemporaryTopic field.
            var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::Apache.NMS.ISession), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.ITemporaryTopic>(((global::Apache.NMS.ISession)this).CreateTemporaryTopic));
            var callback = CreateTemporaryTopic;
            if (callback != null)
                return callback();
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Fakes.StubISession, global::Apache.NMS.ITemporaryTopic>(this, "Apache.NMS.ISession.CreateTemporaryTopic");
        }

        ///<summary>Sets the stub of Apache.NMS.ISession.CreateTextMessage()</summary>
        [DebuggerNonUserCode]
        global::Apache.NMS.ITextMessage global::Apache.NMS.ISession.CreateTextMessage()
        {
            // Parameterless CreateTextMessage. A test that sets only CreateTextMessageString does
            // not cover this overload.
            var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::Apache.NMS.ISession), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.ITextMessage>(((global::Apache.NMS.ISession)this).CreateTextMessage));
            var callback = CreateTextMessage;
            if (callback != null)
                return callback();
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Fakes.StubISession, global::Apache.NMS.ITextMessage>(this, "Apache.NMS.ISession.CreateTextMessage");
        }

        ///<summary>Sets the stub of Apache.NMS.ISession.CreateTextMessage(System.String text)</summary>
        [DebuggerNonUserCode]
        global::Apache.NMS.ITextMessage global::Apache.NMS.ISession.CreateTextMessage(string text)
        {
            // The text, including null, is forwarded unchanged to the observer and to
            // CreateTextMessageString.
            var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::Apache.NMS.ISession), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::Apache.NMS.ITextMessage>(((global::Apache.NMS.ISession)this).CreateTextMessage), text);
            var callback = CreateTextMessageString;
            if (callback != null)
                return callback(text);
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Fakes.StubISession, global::Apache.NMS.ITextMessage>(this, "Apache.NMS.ISession.CreateTextMessage");
        }

        ///<summary>Sets the stub of Apache.NMS.ISession.DeleteDestination(Apache.NMS.IDestination destination)</summary>
        [DebuggerNonUserCode]
        void global::Apache.NMS.ISession.DeleteDestination(global::Apache.NMS.IDestination destination)
        {
            // Void member: the destination is reported and handed to
            // DeleteDestinationIDestination. Without a callback, VoidResult decides the outcome.
            var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::Apache.NMS.ISession), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IDestination>(((global::Apache.NMS.ISession)this).DeleteDestination), destination);
            // The destination is passed by reference, so the callback can compare it against
            // objects handed out earlier, such as a temporary queue from CreateTemporaryQueue.
            var callback = DeleteDestinationIDestination;
            if (callback != null)
            {
                // The early return after the callback means a configured callback fully replaces
                // the behavior for this call.
                callback(destination);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Apache.NMS.Fakes.StubISession>(this, "Apache.NMS.ISession.DeleteDestination");
        }

        ///<summary>Sets the stub of Apache.NMS.ISession.DeleteDurableConsumer(System.String name)</summary>
        [DebuggerNonUserCode]
        void global::Apache.NMS.ISession.DeleteDurableConsumer(string name)
        {
            // Only the subscription name is reported and forwarded. The stub keeps no list of
            // durable consumers to check it against.
            var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::Apache.NMS.ISession), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>(((global::Apache.NMS.ISession)this).DeleteDurableConsumer), name);
            // If DeleteDurableConsumerString is null, the call goes to VoidResult with the name
            // Apache.NMS.ISession.DeleteDurableConsumer.
            var callback = DeleteDurableConsumerString;
            if (callback != null)
            {
                callback(name);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Apache.NMS.Fakes.StubISession>(this, "Apache.NMS.ISession.DeleteDurableConsumer");
        }

        ///<summary>Sets the stub of Apache.NMS.ISession.GetQueue(System.String name)</summary>
        [DebuggerNonUserCode]
        global::Apache.NMS.IQueue global::Apache.NMS.ISession.GetQueue(string name)
        {
            // The name is passed through unchanged. Two calls with the same name each invoke the
            // callback again and are not cached here.
            var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::Apache.NMS.ISession), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::Apache.NMS.IQueue>(((global::Apache.NMS.ISession)this).GetQueue), name);
            var callback = GetQueueString;
            if (callback != null)
                return callback(name);
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Fakes.StubISession, global::Apache.NMS.IQueue>(this, "Apache.NMS.ISession.GetQueue");
        }

        ///<summary>Sets the stub of Apache.NMS.ISession.GetTopic(System.String name)</summary>
        [DebuggerNonUserCode]
        global::Apache.NMS.ITopic global::Apache.NMS.ISession.GetTopic(string name)
        {
            // GetTopic mirrors GetQueue: the name goes to the observer and to GetTopicString, with
            // InstanceBehavior as the fallback for ITopic.
            var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::Apache.NMS.ISession), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::Apache.NMS.ITopic>(((global::Apache.NMS.ISession)this).GetTopic), name);
            var callback = GetTopicString;
            if (callback != null)
                return callback(name);
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Fakes.StubISession, global::Apache.NMS.ITopic>(this, "Apache.NMS.ISession.GetTopic");
        }

        ///<summary>Sets the stub of Apache.NMS.ISession.Recover()</summary>
        [DebuggerNonUserCode]
        void global::Apache.NMS.ISession.Recover()
        {
            // Recover uses the parameterless pattern: observer, then the Recover field, then
            // VoidResult.
            var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::Apache.NMS.ISession), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::Apache.NMS.ISession)this).Recover));
            var callback = Recover;
            if (callback != null)
            {
                callback();
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Apache.NMS.Fakes.StubISession>(this, "Apache.NMS.ISession.Recover");
        }

        ///<summary>Sets the stub of Apache.NMS.ISession.Rollback()</summary>
        [DebuggerNonUserCode]
        void global::Apache.NMS.ISession.Rollback()
        {
            // Rollback does not raise TransactionRolledBackListener. Only a test that invokes
            // TransactionRolledBackListenerEvent itself notifies subscribers.
            var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::Apache.NMS.ISession), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::Apache.NMS.ISession)this).Rollback));
            var callback = Rollback;
            if (callback != null)
            {
                callback();
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Apache.NMS.Fakes.StubISession>(this, "Apache.NMS.ISession.Rollback");
        }

        /// <summary>
        /// Attaches delegates to emulate Apache.NMS.ISession.ConsumerTransformer
        /// </summary>
        [DebuggerNonUserCode]
        public void AttachBackingFieldToConsumerTransformer()
        {
            // The behavior is read here so that it can supply the initial value for the holder.
            var behavior = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            // Receives the starting value from TryGetValue. It is used only when that call
            // succeeds.
            ConsumerTransformerDelegate value;
            // Attaches only when neither the getter nor the setter delegate is set. This avoids
            // overwriting delegates a test assigned, and it makes repeated calls from the property
            // accessors harmless once the pair exists. If TryGetValue fails, nothing is attached
            // and the next access tries again.
            if (ConsumerTransformerSetConsumerTransformerDelegate == null && ConsumerTransformerGet == null && behavior.TryGetValue(this, out value))
            {
                // One holder stores a single value, which the getter and setter delegates created
                // from it both use.
                var valueHolder = new Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<ConsumerTransformerDelegate>(value);
                // The getter returns the holder's current value, which starts as the value
                // TryGetValue produced.
                ConsumerTransformerGet = valueHolder.GetGetter();
                // The setter replaces the holder's value. For example, assigning transformer T and
                // then reading ConsumerTransformer returns T through the getter above.
                ConsumerTransformerSetConsumerTransformerDelegate = valueHolder.GetSetter();
            }
        }

        /// <summary>
        /// Attaches delegates to emulate Apache.NMS.ISession.ProducerTransformer
        /// </summary>
        [DebuggerNonUserCode]
        public void AttachBackingFieldToProducerTransformer()
        {
            // Same attach logic as for ConsumerTransformer, applied to the ProducerTransformer
            // pair and its own holder.
            var behavior = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            ProducerTransformerDelegate value;
            // A test that set ProducerTransformerGet,
            // ProducerTransformerSetProducerTransformerDelegate or both keeps full control,
            // because the holder is not attached then.
            if (ProducerTransformerSetProducerTransformerDelegate == null && ProducerTransformerGet == null && behavior.TryGetValue(this, out value))
            {
                var valueHolder = new Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<ProducerTransformerDelegate>(value);
                ProducerTransformerGet = valueHolder.GetGetter();
                ProducerTransformerSetProducerTransformerDelegate = valueHolder.GetSetter();
            }
        }

        /// <summary>
        /// Attaches delegates to emulate Apache.NMS.ISession.RequestTimeout
        /// </summary>
        [DebuggerNonUserCode]
        public void AttachBackingFieldToRequestTimeout()
        {
            // TimeSpan version of the same pattern. Here the holder stores a value type, which the
            // getter returns by value.
            var behavior = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            TimeSpan value;
            // With both RequestTimeout delegates null and a value available from the behavior, the
            // pair is wired to a shared holder. Otherwise both accessors keep their current
            // routing.
            if (RequestTimeoutSetTimeSpan == null && RequestTimeoutGet == null && behavior.TryGetValue(this, out value))
            {
                // For example, if the holder starts at the behavior's value and a test then sets
                // RequestTimeout to 30 seconds, the next get returns 30 seconds.
                var valueHolder = new Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<TimeSpan>(value);
                RequestTimeoutGet = valueHolder.GetGetter();
                RequestTimeoutSetTimeSpan = valueHolder.GetSetter();
            }
        }

        /// <summary>
        /// Read/write property that gets a backing field on demand. Both accessors call the attach
        /// helper before anything else, so the first get or set decides whether the holder is used.
        /// </summary>
        [DebuggerNonUserCode]
        ConsumerTransformerDelegate global::Apache.NMS.ISession.ConsumerTransformer
        {
            // After attaching, the getter reports the read, returns the value from
            // ConsumerTransformerGet if that is set, and otherwise asks InstanceBehavior.
            get
            {
                // Must run before the callback is read. Otherwise a first-time getter would miss
                // the holder and go straight to the behavior.
                AttachBackingFieldToConsumerTransformer();
                var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(global::Apache.NMS.ISession), Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.ConsumerTransformerDelegate>), this, typeof(global::Apache.NMS.ISession), @"ConsumerTransformer", true, typeof(global::Apache.NMS.ConsumerTransformerDelegate)));
                var callback = ConsumerTransformerGet;
                if (callback != null)
                    return callback();
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Fakes.StubISession, global::Apache.NMS.ConsumerTransformerDelegate>(this, "Apache.NMS.ISession.get_ConsumerTransformer");
            }
            // The setter mirrors the getter: attach, report the write with the value, then store
            // it through the setter delegate or pass it to VoidResult.
            [DebuggerNonUserCode]
            set
            {
                // Runs before the setter delegate is read, so the very first assignment can
                // already be stored in a newly attached holder.
                AttachBackingFieldToConsumerTransformer();
                var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(global::Apache.NMS.ISession), Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.ConsumerTransformerDelegate>), this, typeof(global::Apache.NMS.ISession), @"ConsumerTransformer", false, typeof(global::Apache.NMS.ConsumerTransformerDelegate)), value);
                // After a successful attach, this is the holder's setter. Otherwise it is whatever
                // the test assigned, or null.
                var callback = ConsumerTransformerSetConsumerTransformerDelegate;
                if (callback != null)
                {
                    // The value is handed over as is, so null clears the transformer in the
                    // holder.
                    callback(value);
                    return;
                }
                ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Apache.NMS.Fakes.StubISession>(this, "Apache.NMS.ISession.set_ConsumerTransformer");
            }
        }

        /// <summary>
        /// Same on-demand backing-field structure as ConsumerTransformer, using the
        /// ProducerTransformer delegates and names.
        /// </summary>
        [DebuggerNonUserCode]
        ProducerTransformerDelegate global::Apache.NMS.ISession.ProducerTransformer
        {
            get
            {
                // Attaches before the read, as in the ConsumerTransformer getter.
                AttachBackingFieldToProducerTransformer();
                var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(global::Apache.NMS.ISession), Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.ProducerTransformerDelegate>), this, typeof(global::Apache.NMS.ISession), @"ProducerTransformer", true, typeof(global::Apache.NMS.ProducerTransformerDelegate)));
                var callback = ProducerTransformerGet;
                if (callback != null)
                    return callback();
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Fakes.StubISession, global::Apache.NMS.ProducerTransformerDelegate>(this, "Apache.NMS.ISession.get_ProducerTransformer");
            }
            [DebuggerNonUserCode]
            set
            {
                // Attaching in the setter as well means a value written before any read is kept
                // and returned by a later get.
                AttachBackingFieldToProducerTransformer();
                var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(global::Apache.NMS.ISession), Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.ProducerTransformerDelegate>), this, typeof(global::Apache.NMS.ISession), @"ProducerTransformer", false, typeof(global::Apache.NMS.ProducerTransformerDelegate)), value);
                var callback = ProducerTransformerSetProducerTransformerDelegate;
                if (callback != null)
                {
                    callback(value);
                    return;
                }
                ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Apache.NMS.Fakes.StubISession>(this, "Apache.NMS.ISession.set_ProducerTransformer");
            }
        }

        /// <summary>
        /// RequestTimeout works like the transformer properties, but with TimeSpan values.
        /// </summary>
        [DebuggerNonUserCode]
        TimeSpan global::Apache.NMS.ISession.RequestTimeout
        {
            get
            {
                // Makes a first read return the holder's initial value when the behavior supplies
                // one.
                AttachBackingFieldToRequestTimeout();
                var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(global::Apache.NMS.ISession), Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.TimeSpan>), this, typeof(global::Apache.NMS.ISession), @"RequestTimeout", true, typeof(global::System.TimeSpan)));
                var callback = RequestTimeoutGet;
                if (callback != null)
                    return callback();
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Fakes.StubISession, global::System.TimeSpan>(this, "Apache.NMS.ISession.get_RequestTimeout");
            }
            [DebuggerNonUserCode]
            set
            {
                // Attach runs first, then the observer is told about the write with the new
                // TimeSpan.
                AttachBackingFieldToRequestTimeout();
                var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(global::Apache.NMS.ISession), Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.TimeSpan>), this, typeof(global::Apache.NMS.ISession), @"RequestTimeout", false, typeof(global::System.TimeSpan)), value);
                // When a test assigned only RequestTimeoutGet, this is null and the write goes to
                // VoidResult, so the getter does not see it.
                var callback = RequestTimeoutSetTimeSpan;
                if (callback != null)
                {
                    callback(value);
                    return;
                }
                ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Apache.NMS.Fakes.StubISession>(this, "Apache.NMS.ISession.set_RequestTimeout");
            }
        }

        /// <summary>
        /// Explicit IDisposable implementation. It reports to the observer under the IDisposable
        /// type rather than ISession.
        /// </summary>
        [DebuggerNonUserCode]
        void global::System.IDisposable.Dispose()
        {
            // The observer records this call against System.IDisposable, so a filter on ISession
            // calls does not include disposal.
            var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::System.IDisposable), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::System.IDisposable)this).Dispose));
            // Uses the Dispose field. The stub releases nothing of its own and does not call
            // Close.
            var callback = Dispose;
            if (callback != null)
            {
                callback();
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Apache.NMS.Fakes.StubISession>(this, "System.IDisposable.Dispose");
        }

        /// <summary>
        /// Read-only flag with no backing-field helper. Each read goes to TransactedGet or to
        /// InstanceBehavior.
        /// </summary>
        [DebuggerNonUserCode]
        bool global::Apache.NMS.ISession.Transacted
        {
            get
            {
                // The boolean true in BindProperty matches every getter in this class. The setters
                // pass false.
                var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(global::Apache.NMS.ISession), Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Boolean>), this, typeof(global::Apache.NMS.ISession), @"Transacted", true, typeof(System.Boolean)));
                // A test that wants a transacted session must set this, since nothing else in the
                // stub changes the result.
                var callback = TransactedGet;
                if (callback != null)
                    return callback();
                // Asks the behavior for a Boolean under the name get_Transacted when no callback
                // is set.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Fakes.StubISession, System.Boolean>(this, "Apache.NMS.ISession.get_Transacted");
            }
        }

        /// <summary>
        /// The add and remove accessors only change the public field. They do not call the observer
        /// or InstanceBehavior, so subscriptions are not recorded as calls.
        /// </summary>
        event SessionTxEventDelegate global::Apache.NMS.ISession.TransactionCommittedListener
        {
            add
            {
                // Delegate combination appends the handler. Adding the same handler twice means it
                // runs twice when the field is invoked.
                TransactionCommittedListenerEvent += value;
            }
            remove
            {
                // Removes the most recently added matching handler. Removing one that was never
                // added leaves the list unchanged, and removing the last one sets the field back
                // to null.
                TransactionCommittedListenerEvent -= value;
            }
        }

        /// <summary>
        /// Backed by TransactionRolledBackListenerEvent. Neither Rollback nor any other member
        /// invokes it.
        /// </summary>
        event SessionTxEventDelegate global::Apache.NMS.ISession.TransactionRolledBackListener
        {
            add
            {
                TransactionRolledBackListenerEvent += value;
            }
            remove
            {
                TransactionRolledBackListenerEvent -= value;
            }
        }

        /// <summary>
        /// Backed by TransactionStartedListenerEvent. No stubbed member invokes it, so subscribers
        /// run only when a test raises the field.
        /// </summary>
        event SessionTxEventDelegate global::Apache.NMS.ISession.TransactionStartedListener
        {
            add
            {
                TransactionStartedListenerEvent += value;
            }
            remove
            {
                TransactionStartedListenerEvent -= value;
            }
        }
        #endregion
    }
}
