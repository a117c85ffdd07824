/*
 * Gives tests a MessageTransformation whose property copying, message creation for each message
 * kind, post-processing and destination transformation can be replaced on each instance. Every
 * override first reports itself to the instance observer, then runs its public delegate field when
 * that field is set. From there the paths differ. CopyProperties falls back to the base method
 * when CallBase is true and only then to InstanceBehavior. The six DoCreate methods,
 * DoPostProcessMessage and DoTransformDestination have no base branch and go straight to
 * InstanceBehavior. So CallBase affects only CopyProperties, and the other eight members are
 * decided by their delegates or by the behavior.
 */
using System;

using Microsoft.QualityTools.Testing.Fakes;

namespace Apache.NMS.Util.Fakes
{
    /// <summary>Stub type of Apache.NMS.Util.MessageTransformation</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of MessageTransformation")]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Apache.NMS.Util.MessageTransformation))]
    public class StubMessageTransformation : global::Apache.NMS.Util.MessageTransformation, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Apache.NMS.Util.MessageTransformation>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>Sets the stub of MessageTransformation.CopyProperties(IMessage fromMessage, IMessage toMessage)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IMessage, global::Apache.NMS.IMessage> CopyPropertiesIMessageIMessage;

        /// <summary>Sets the stub of MessageTransformation.DoCreateBytesMessage()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IBytesMessage> DoCreateBytesMessage01;

        /// <summary>Sets the stub of MessageTransformation.DoCreateMapMessage()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IMapMessage> DoCreateMapMessage01;

        /// <summary>Sets the stub of MessageTransformation.DoCreateMessage()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IMessage> DoCreateMessage01;

        /// <summary>Sets the stub of MessageTransformation.DoCreateObjectMessage()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IObjectMessage> DoCreateObjectMessage01;

        /// <summary>Sets the stub of MessageTransformation.DoCreateStreamMessage()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IStreamMessage> DoCreateStreamMessage01;

        /// <summary>Sets the stub of MessageTransformation.DoCreateTextMessage()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.ITextMessage> DoCreateTextMessage01;

        /// <summary>Sets the stub of MessageTransformation.DoPostProcessMessage(IMessage message)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IMessage> DoPostProcessMessageIMessage;

        /// <summary>Sets the stub of MessageTransformation.DoTransformDestination(IDestination destination)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination, global::Apache.NMS.IDestination> DoTransformDestinationIDestination;

        /// <summary>
        /// Backs CallBase; CopyProperties is the only override that reads it, so it has no effect
        /// on message creation, post-processing or destination transformation.
        /// </summary>
        private bool ___callBase;

        /// <summary>
        /// Null by default; InstanceBehavior then yields the current shared behavior, which decides
        /// the result of every call that finds no delegate.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

        /// <summary>
        /// Per-instance observer; when it is left null, the current shared observer, if any, is
        /// used instead.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>Initializes a new instance</summary>
        public StubMessageTransformation() : 
                base()
        {
            // The base constructor runs first; if it calls any of the overridden members, they go
            // to InstanceBehavior, because no delegate can have been set yet and CallBase is still
            // false.
            this.InitializeStub();
        }

        /// <summary>
        /// Changing this between calls affects only later CopyProperties calls, and a set
        /// CopyPropertiesIMessageIMessage delegate still wins over it.
        /// </summary>
        public bool CallBase
        {
            get
            {
                return this.___callBase;
            }
            set
            {
                this.___callBase = value;
            }
        }

        /// <summary>Sets the stub of MessageTransformation.CopyProperties(IMessage fromMessage, IMessage toMessage)</summary>
        public override void CopyProperties(global::Apache.NMS.IMessage fromMessage, global::Apache.NMS.IMessage toMessage)
        {
            // Because this is an override, calls made through a MessageTransformation reference
            // also land here; in either case the observer sees fromMessage and toMessage in that
            // order.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::Apache.NMS.Util.MessageTransformation), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IMessage, global::Apache.NMS.IMessage>(this.CopyProperties), fromMessage, toMessage);
            }
            // Both messages reach the delegate unchanged; when the delegate is set, the base copy
            // is skipped even with CallBase true, so toMessage is changed only by what the
            // delegate itself does.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IMessage, global::Apache.NMS.IMessage> callback = this.CopyPropertiesIMessageIMessage;
            if (callback != null)
            {
                callback(fromMessage, toMessage);
                return;
            }
            // Only reached when there is no delegate: CallBase true runs the base copy, while
            // CallBase false leaves the decision to InstanceBehavior.
            if (this.___callBase)
            {
                base.CopyProperties(fromMessage, toMessage);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Apache.NMS.Util.Fakes.StubMessageTransformation>(this, "CopyProperties");
        }

        /// <summary>Sets the stub of MessageTransformation.DoCreateBytesMessage()</summary>
        protected override global::Apache.NMS.IBytesMessage DoCreateBytesMessage()
        {
            // There is no base branch here: with DoCreateBytesMessage01 null, the bytes message
            // comes from InstanceBehavior, whatever CallBase holds.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::Apache.NMS.Util.MessageTransformation), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IBytesMessage>(this.DoCreateBytesMessage));
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IBytesMessage> callback = this.DoCreateBytesMessage01;
            if (callback != null)
            {
                return callback();
            }
            // The behavior receives the stub and the method name and picks the IBytesMessage to
            // return; depending on the behavior in force, this can be a default value or an
            // exception rather than a usable message.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Util.Fakes.StubMessageTransformation, global::Apache.NMS.IBytesMessage>(this, "DoCreateBytesMessage");
        }

        /// <summary>Sets the stub of MessageTransformation.DoCreateMapMessage()</summary>
        protected override global::Apache.NMS.IMapMessage DoCreateMapMessage()
        {
            // Same path as DoCreateBytesMessage: observer, then DoCreateMapMessage01, then
            // InstanceBehavior. A delegate such as () => someMap makes every call return that same
            // instance.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::Apache.NMS.Util.MessageTransformation), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IMapMessage>(this.DoCreateMapMessage));
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IMapMessage> callback = this.DoCreateMapMessage01;
            if (callback != null)
            {
                return callback();
            }
            // Reached whenever DoCreateMapMessage01 is null; CallBase is not consulted.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Util.Fakes.StubMessageTransformation, global::Apache.NMS.IMapMessage>(this, "DoCreateMapMessage");
        }

        /// <summary>Sets the stub of MessageTransformation.DoCreateMessage()</summary>
        protected override global::Apache.NMS.IMessage DoCreateMessage()
        {
            // The observer is told before the delegate runs, so a test can count creations of the
            // plain message kind even when it also supplies the messages.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::Apache.NMS.Util.MessageTransformation), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IMessage>(this.DoCreateMessage));
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IMessage> callback = this.DoCreateMessage01;
            if (callback != null)
            {
                return callback();
            }
            // With no delegate, the IMessage comes from InstanceBehavior, so a test that needs a
            // real message object must set DoCreateMessage01.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Util.Fakes.StubMessageTransformation, global::Apache.NMS.IMessage>(this, "DoCreateMessage");
        }

        /// <summary>Sets the stub of MessageTransformation.DoCreateObjectMessage()</summary>
        protected override global::Apache.NMS.IObjectMessage DoCreateObjectMessage()
        {
            // Each creation method has its own delegate field, so setting DoCreateObjectMessage01
            // affects only object messages; the other five kinds still go to their own delegates
            // or to the behavior.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::Apache.NMS.Util.MessageTransformation), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IObjectMessage>(this.DoCreateObjectMessage));
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IObjectMessage> callback = this.DoCreateObjectMessage01;
            if (callback != null)
            {
                return callback();
            }
            // Fallback for object messages when DoCreateObjectMessage01 is null.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Util.Fakes.StubMessageTransformation, global::Apache.NMS.IObjectMessage>(this, "DoCreateObjectMessage");
        }

        /// <summary>Sets the stub of MessageTransformation.DoCreateStreamMessage()</summary>
        protected override global::Apache.NMS.IStreamMessage DoCreateStreamMessage()
        {
            // The delegate field is read into a local once, so replacing the field while the
            // delegate is running does not change which delegate this call uses.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::Apache.NMS.Util.MessageTransformation), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IStreamMessage>(this.DoCreateStreamMessage));
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IStreamMessage> callback = this.DoCreateStreamMessage01;
            if (callback != null)
            {
                return callback();
            }
            // Fallback for stream messages; no base method is invoked on this path.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Util.Fakes.StubMessageTransformation, global::Apache.NMS.IStreamMessage>(this, "DoCreateStreamMessage");
        }

        /// <summary>Sets the stub of MessageTransformation.DoCreateTextMessage()</summary>
        protected override global::Apache.NMS.ITextMessage DoCreateTextMessage()
        {
            // Text message creation follows the same three-step path; for example, with
            // DoCreateTextMessage01 set to () => msg, two calls return msg twice and an attached
            // observer sees two Enter calls.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::Apache.NMS.Util.MessageTransformation), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.ITextMessage>(this.DoCreateTextMessage));
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.ITextMessage> callback = this.DoCreateTextMessage01;
            if (callback != null)
            {
                return callback();
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Util.Fakes.StubMessageTransformation, global::Apache.NMS.ITextMessage>(this, "DoCreateTextMessage");
        }

        /// <summary>Sets the stub of MessageTransformation.DoPostProcessMessage(IMessage message)</summary>
        protected override void DoPostProcessMessage(global::Apache.NMS.IMessage message)
        {
            // DoPostProcessMessage has no base branch either, so without
            // DoPostProcessMessageIMessage the call is left to InstanceBehavior and no base
            // post-processing runs, even with CallBase true.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::Apache.NMS.Util.MessageTransformation), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IMessage>(this.DoPostProcessMessage), message);
            }
            // The message is handed to the delegate as is; the method returns nothing, so the
            // delegate acts only through side effects on the message or elsewhere.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IMessage> callback = this.DoPostProcessMessageIMessage;
            if (callback != null)
            {
                callback(message);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Apache.NMS.Util.Fakes.StubMessageTransformation>(this, "DoPostProcessMessage");
        }

        /// <summary>Sets the stub of MessageTransformation.DoTransformDestination(IDestination destination)</summary>
        protected override global::Apache.NMS.IDestination DoTransformDestination(global::Apache.NMS.IDestination destination)
        {
            // The observer sees the incoming destination before DoTransformDestinationIDestination
            // maps it; for example, d => d returns the input unchanged.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::Apache.NMS.Util.MessageTransformation), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination, global::Apache.NMS.IDestination>(this.DoTransformDestination), destination);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination, global::Apache.NMS.IDestination> callback = this.DoTransformDestinationIDestination;
            if (callback != null)
            {
                return callback(destination);
            }
            // Without that delegate, the returned destination comes from InstanceBehavior, and the
            // destination argument is not passed on to the behavior.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Util.Fakes.StubMessageTransformation, global::Apache.NMS.IDestination>(this, "DoTransformDestination");
        }

        private void InitializeStub()
        {
        }

        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // Reading this never gives the null field back; a null field means the current
                // shared behavior is used for every fallback in this stub.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }

        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // Setting a per-instance observer here records only this stub's calls, while
                // leaving it null uses the shared observer.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
    }
}
