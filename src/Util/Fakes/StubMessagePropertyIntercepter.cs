/*
 * Gives tests a MessagePropertyIntercepter whose FailIfReadOnly, GetObjectProperty and
 * SetObjectProperty can be replaced on each instance. Each of the three overrides takes the same
 * path. It first reports the call to the instance observer, if there is one. It then runs the
 * matching public delegate field when that field is set, otherwise the base method when CallBase
 * is true, and otherwise hands the call to InstanceBehavior. The delegates, CallBase,
 * InstanceBehavior and InstanceObserver are per-instance state read on every call, so a test can
 * change them between calls and the next call sees the new setting.
 */
using System;

using Microsoft.QualityTools.Testing.Fakes;

namespace Apache.NMS.Util.Fakes
{
    /// <summary>Stub type of Apache.NMS.Util.MessagePropertyIntercepter</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of MessagePropertyIntercepter")]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Apache.NMS.Util.MessagePropertyIntercepter))]
    public class StubMessagePropertyIntercepter : global::Apache.NMS.Util.MessagePropertyIntercepter, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Apache.NMS.Util.MessagePropertyIntercepter>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>Sets the stub of MessagePropertyIntercepter.FailIfReadOnly()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action FailIfReadOnly01;

        /// <summary>Sets the stub of MessagePropertyIntercepter.GetObjectProperty(String name)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, object> GetObjectPropertyString;

        /// <summary>Sets the stub of MessagePropertyIntercepter.SetObjectProperty(String name, Object value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, object> SetObjectPropertyStringObject;

        /// <summary>
        /// Backs CallBase and starts false, so a new stub never reaches the base methods of its
        /// three overrides until a test sets CallBase to true.
        /// </summary>
        private bool ___callBase;

        /// <summary>
        /// Null until InstanceBehavior is set; while it is null, the getter falls back to the
        /// current shared behavior instead of returning null.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

        /// <summary>
        /// Null until InstanceObserver is set; while it is null, the getter falls back to the
        /// current shared observer.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>Initializes a new instance</summary>
        public StubMessagePropertyIntercepter(global::Apache.NMS.IMessage message, global::Apache.NMS.IPrimitiveMap properties) : 
                base(message, properties)
        {
            // If the base constructor calls any of the three overrides, they run before a test can
            // set a delegate or CallBase, so they go to InstanceBehavior.
            this.InitializeStub();
        }

        /// <summary>Initializes a new instance</summary>
        public StubMessagePropertyIntercepter(global::Apache.NMS.IMessage message, global::Apache.NMS.IPrimitiveMap properties, bool readOnly) : 
                base(message, properties, readOnly)
        {
            // Same as the two-argument constructor, except that readOnly is passed straight to the
            // base constructor; the stub itself never reads it.
            this.InitializeStub();
        }

        /// <summary>
        /// Read on each call rather than cached, so changing it between calls switches the next
        /// call between the base method and InstanceBehavior; a set delegate still takes precedence
        /// either way.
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

        /// <summary>Sets the stub of MessagePropertyIntercepter.FailIfReadOnly()</summary>
        protected override void FailIfReadOnly()
        {
            // The observer is told first, so the call is recorded even when the delegate, base
            // method or behavior that follows throws.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // MessagePropertyIntercepter inherits FailIfReadOnly, so the call is reported
                // against PrimitiveMapInterceptor, which declares it.
                observer.Enter(typeof(global::Apache.NMS.Util.PrimitiveMapInterceptor), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(this.FailIfReadOnly));
            }
            // A set FailIfReadOnly01 replaces the method outright: the base check does not run
            // even when CallBase is true, so a delegate that does nothing means this call never
            // fails.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action callback = this.FailIfReadOnly01;
            if (callback != null)
            {
                callback();
                return;
            }
            if (this.___callBase)
            {
                base.FailIfReadOnly();
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Apache.NMS.Util.Fakes.StubMessagePropertyIntercepter>(this, "FailIfReadOnly");
        }

        /// <summary>Sets the stub of MessagePropertyIntercepter.GetObjectProperty(String name)</summary>
        protected override object GetObjectProperty(string name)
        {
            // The order of precedence is delegate, then base, then behavior; for example, with
            // GetObjectPropertyString set to n => 5 and CallBase true, GetObjectProperty("x")
            // returns 5 and the base lookup is skipped.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::Apache.NMS.Util.MessagePropertyIntercepter), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, object>(this.GetObjectProperty), name);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, object> callback = this.GetObjectPropertyString;
            if (callback != null)
            {
                return callback(name);
            }
            if (this.___callBase)
            {
                return base.GetObjectProperty(name);
            }
            // Reached only when there is no delegate and CallBase is false; InstanceBehavior,
            // given this stub and the method name but not the name argument, chooses the value
            // returned or the exception thrown.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Util.Fakes.StubMessagePropertyIntercepter, object>(this, "GetObjectProperty");
        }

        private void InitializeStub()
        {
        }

        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // Setting this to null restores the fallback to the current shared behavior,
                // because the getter never hands back the null field itself.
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
                // The three overrides read this through the IStubObservable cast, which resolves
                // to this same getter, so the observer set here is the one that receives their
                // Enter calls; when the getter yields null, reporting is skipped.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }

        /// <summary>Sets the stub of MessagePropertyIntercepter.SetObjectProperty(String name, Object value)</summary>
        protected override void SetObjectProperty(string name, object value)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::Apache.NMS.Util.MessagePropertyIntercepter), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, object>(this.SetObjectProperty), name, value);
            }
            // Name and value go to the delegate unchanged; when it is set, the base method is not
            // called, so nothing happens to the pair beyond what the delegate itself does.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, object> callback = this.SetObjectPropertyStringObject;
            if (callback != null)
            {
                callback(name, value);
                return;
            }
            // With CallBase true the base SetObjectProperty runs, and its call to FailIfReadOnly
            // comes back through the override above.
            if (this.___callBase)
            {
                base.SetObjectProperty(name, value);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Apache.NMS.Util.Fakes.StubMessagePropertyIntercepter>(this, "SetObjectProperty");
        }
    }
}
