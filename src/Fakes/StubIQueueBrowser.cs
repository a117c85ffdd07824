/*
 * Provides a test double for a queue browser, covering closing, disposal, enumeration and two
 * read-only properties through explicit interface members. Each member runs in the same order:
 * report the call to an attached observer, run the matching public delegate field when a test has
 * set one, and otherwise defer to the instance behaviour with the member's interface-qualified
 * name. Because enumeration also goes through a delegate field, a test decides what browsing
 * yields by returning any IEnumerator it likes. Close and Dispose have separate fields, and
 * neither calls the other.
 */
using System;
using System.Collections;

namespace Apache.NMS.Fakes
{
    /// <summary>
    /// Stub type of Apache.NMS.IQueueBrowser
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Apache.NMS.IQueueBrowser))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of IQueueBrowser")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubIQueueBrowser : global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Apache.NMS.IQueueBrowser>, global::Apache.NMS.IQueueBrowser, global::System.Collections.IEnumerable, global::System.IDisposable
    {
        /// <summary>
        /// Sets the stub of IQueueBrowser.Close()
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Close;
        
        /// <summary>
        /// Sets the stub of IDisposable.Dispose()
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose;
        
        /// <summary>
        /// Sets the stub of IEnumerable.GetEnumerator()
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.IEnumerator> GetEnumerator;
        
        /// <summary>
        /// Sets the stub of IQueueBrowser.get_MessageSelector()
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> MessageSelectorGet;
        
        /// <summary>
        /// Sets the stub of IQueueBrowser.get_Queue()
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IQueue> QueueGet;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="StubIQueueBrowser"/> class
        /// </summary>
        public StubIQueueBrowser()
            : base()
        {
        }
        /// <summary>
        /// Sets the stub of IQueueBrowser.Close()
        /// </summary>
        void global::Apache.NMS.IQueueBrowser.Close()
        {
            // Close is explicit, so the public Close field can share its name; code reaches this
            // method only through an IQueueBrowser reference.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // The delegate given to the observer is built directly from this explicit method,
                // so it re-enters this same sequence if the observer invokes it.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action hookDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::Apache.NMS.IQueueBrowser)(this)).Close);
                observer.Enter(typeof(global::Apache.NMS.IQueueBrowser), hookDelegate);
            }
            // Setting Close does nothing for Dispose, and the reverse holds too; a test checking
            // both calls must assign both fields.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action hook = this.Close;
            if ((hook != null))
            {
                hook();
                // Returning stops VoidResult from running too, so a set delegate replaces the
                // fallback instead of adding to it.
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Apache.NMS.Fakes.StubIQueueBrowser>(this, "Apache.NMS.IQueueBrowser.Close");
        }
        /// <summary>
        /// Gets the MessageSelector
        /// </summary>
        string global::Apache.NMS.IQueueBrowser.MessageSelector
        {
            // The stub builds no selector of its own; the string comes only from
            // MessageSelectorGet or the instance behaviour, and may be null or empty.
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    // The name MessageSelector and type string passed here describe this property,
                    // and the result is cast to Func<string>, so the two must agree.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> hookDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Apache.NMS.IQueueBrowser), "MessageSelector", true, typeof(string))));
                    observer.Enter(typeof(global::Apache.NMS.IQueueBrowser), hookDelegate);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> hook = this.MessageSelectorGet;
                if ((hook != null))
                {
                    return hook();
                }
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Apache.NMS.Fakes.StubIQueueBrowser, string>(this, "Apache.NMS.IQueueBrowser.get_MessageSelector");
            }
        }
        /// <summary>
        /// Gets the Queue
        /// </summary>
        global::Apache.NMS.IQueue global::Apache.NMS.IQueueBrowser.Queue
        {
            // The returned queue can be any IQueue, a StubIQueue included; nothing here creates or
            // caches one, so each read can yield a different instance.
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IQueue> hookDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IQueue>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IQueue>), this, typeof(global::Apache.NMS.IQueueBrowser), "Queue", true, typeof(global::Apache.NMS.IQueue))));
                    observer.Enter(typeof(global::Apache.NMS.IQueueBrowser), hookDelegate);
                }
                // QueueGet is read afresh on each call, so reassigning it between reads changes
                // which queue later reads return.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IQueue> hook = this.QueueGet;
                if ((hook != null))
                {
                    return hook();
                }
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Apache.NMS.Fakes.StubIQueueBrowser, global::Apache.NMS.IQueue>(this, "Apache.NMS.IQueueBrowser.get_Queue");
            }
        }
        /// <summary>
        /// Sets the stub of IEnumerable.GetEnumerator()
        /// </summary>
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
        {
            // Because the implementation is explicit, a foreach reaches this method through an
            // IEnumerable reference, and the GetEnumerator field supplies the enumerator.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // The delegate is bound straight to this explicit method, so invoking the
                // observer's delegate repeats this whole sequence.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.IEnumerator> hookDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.IEnumerator>(((global::System.Collections.IEnumerable)(this)).GetEnumerator);
                observer.Enter(typeof(global::System.Collections.IEnumerable), hookDelegate);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.IEnumerator> hook = this.GetEnumerator;
            if ((hook != null))
            {
                // The delegate runs on every call; if it hands back one shared enumerator, a
                // second enumeration starts wherever the first left off unless the enumerator is
                // reset.
                return hook();
            }
            // A null result from the behaviour is returned as is, and a foreach over it then fails
            // when it first calls MoveNext.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Apache.NMS.Fakes.StubIQueueBrowser, global::System.Collections.IEnumerator>(this, "System.Collections.IEnumerable.GetEnumerator");
        }
        /// <summary>
        /// Sets the stub of IDisposable.Dispose()
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            // Disposing touches neither Close nor any enumerator already handed out; the stub
            // holds no resources of its own.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action hookDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::System.IDisposable)(this)).Dispose);
                observer.Enter(typeof(global::System.IDisposable), hookDelegate);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action hook = this.Dispose;
            if ((hook != null))
            {
                hook();
                // The early return means VoidResult only handles calls made while the Dispose
                // field is null.
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Apache.NMS.Fakes.StubIQueueBrowser>(this, "System.IDisposable.Dispose");
        }
    }
}
