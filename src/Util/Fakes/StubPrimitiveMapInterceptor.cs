/*
 * Gives tests a PrimitiveMapInterceptor whose FailIfReadOnly, GetObjectProperty and
 * SetObjectProperty can be replaced on each instance. Each override reports the call to the
 * instance observer when one is set. It then runs its public delegate if that is set, otherwise
 * the base method when CallBase is true, and otherwise InstanceBehavior. The three constructors
 * pass message, properties and the optional readOnly and allowByteArrays flags straight to the
 * base constructor. All overrides report against PrimitiveMapInterceptor as the declaring type.
 */
using System;

using Microsoft.QualityTools.Testing.Fakes;

namespace Apache.NMS.Util.Fakes
{
    /// <summary>Stub type of Apache.NMS.Util.PrimitiveMapInterceptor</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of PrimitiveMapInterceptor")]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Apache.NMS.Util.PrimitiveMapInterceptor))]
    public class StubPrimitiveMapInterceptor : global::Apache.NMS.Util.PrimitiveMapInterceptor, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Apache.NMS.Util.PrimitiveMapInterceptor>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>Sets the stub of PrimitiveMapInterceptor.FailIfReadOnly()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action FailIfReadOnly01;

        /// <summary>Sets the stub of PrimitiveMapInterceptor.GetObjectProperty(String name)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, object> GetObjectPropertyString;

        /// <summary>Sets the stub of PrimitiveMapInterceptor.SetObjectProperty(String name, Object value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, object> SetObjectPropertyStringObject;

        /// <summary>
        /// Starts false; this one flag governs base fallback for all three overrides at once.
        /// </summary>
        private bool ___callBase;

        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>Initializes a new instance</summary>
        public StubPrimitiveMapInterceptor(global::Apache.NMS.IMessage message, global::Apache.NMS.IPrimitiveMap properties) : 
                base(message, properties)
        {
            // If the base constructor calls any of the three overrides, they run before a delegate
            // or CallBase can be set and so go to InstanceBehavior.
            this.InitializeStub();
        }

        /// <summary>Initializes a new instance</summary>
        public StubPrimitiveMapInterceptor(global::Apache.NMS.IMessage message, global::Apache.NMS.IPrimitiveMap properties, bool readOnly) : 
                base(message, properties, readOnly)
        {
            this.InitializeStub();
        }

        /// <summary>Initializes a new instance</summary>
        public StubPrimitiveMapInterceptor(global::Apache.NMS.IMessage message, global::Apache.NMS.IPrimitiveMap properties, bool readOnly, bool allowByteArrays) : 
                base(message, properties, readOnly, allowByteArrays)
        {
            // Longest form: both flags reach the base constructor as given, and the stub keeps no
            // copy of them.
            this.InitializeStub();
        }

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

        /// <summary>Sets the stub of PrimitiveMapInterceptor.FailIfReadOnly()</summary>
        protected override void FailIfReadOnly()
        {
            // With FailIfReadOnly01 set, the base check is skipped even when CallBase is true, so
            // a delegate that simply returns makes this method return normally whatever readOnly
            // was given to the constructor.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::Apache.NMS.Util.PrimitiveMapInterceptor), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(this.FailIfReadOnly));
            }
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
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Apache.NMS.Util.Fakes.StubPrimitiveMapInterceptor>(this, "FailIfReadOnly");
        }

        /// <summary>Sets the stub of PrimitiveMapInterceptor.GetObjectProperty(String name)</summary>
        protected override object GetObjectProperty(string name)
        {
            // Example: with GetObjectPropertyString null and CallBase true, the base method
            // answers GetObjectProperty("p"); with both unset, InstanceBehavior answers without
            // seeing "p".
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::Apache.NMS.Util.PrimitiveMapInterceptor), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, object>(this.GetObjectProperty), name);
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
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Util.Fakes.StubPrimitiveMapInterceptor, object>(this, "GetObjectProperty");
        }

        private void InitializeStub()
        {
        }

        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // A null field means the current shared behavior handles every fallback.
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
                // Leaving the per-instance observer null defers to the shared one; when the getter
                // yields null, the overrides skip reporting.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }

        /// <summary>Sets the stub of PrimitiveMapInterceptor.SetObjectProperty(String name, Object value)</summary>
        protected override void SetObjectProperty(string name, object value)
        {
            // The observer sees name and value before anything else, so a test can log attempted
            // writes even when the delegate or base method then throws.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::Apache.NMS.Util.PrimitiveMapInterceptor), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, object>(this.SetObjectProperty), name, value);
            }
            // A set SetObjectPropertyStringObject takes the pair in place of the base method, so
            // the base SetObjectProperty and anything it calls are skipped.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, object> callback = this.SetObjectPropertyStringObject;
            if (callback != null)
            {
                callback(name, value);
                return;
            }
            if (this.___callBase)
            {
                base.SetObjectProperty(name, value);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Apache.NMS.Util.Fakes.StubPrimitiveMapInterceptor>(this, "SetObjectProperty");
        }
    }
}
