/*
 * Gives tests a PrimitiveMap whose type checks, value get and set, and ToString can be replaced on
 * each instance. Each of the five overrides reports the call to the instance observer when there
 * is one. It then runs its public delegate field if that is set, otherwise the base PrimitiveMap
 * method when CallBase is true, and otherwise InstanceBehavior. CallBase starts false, so a new
 * stub answers none of these five through PrimitiveMap until a test sets a delegate or CallBase.
 * The debugger shows the fixed text from DebuggerDisplay, not the ToString override.
 */
using System;

using Microsoft.QualityTools.Testing.Fakes;

namespace Apache.NMS.Util.Fakes
{
    /// <summary>Stub type of Apache.NMS.Util.PrimitiveMap</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of PrimitiveMap")]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Apache.NMS.Util.PrimitiveMap))]
    public class StubPrimitiveMap : global::Apache.NMS.Util.PrimitiveMap, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Apache.NMS.Util.PrimitiveMap>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>Sets the stub of PrimitiveMap.CheckValidType(Object value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object> CheckValidTypeObject;

        /// <summary>Sets the stub of PrimitiveMap.CheckValueType(Object value, Type type)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, global::System.Type> CheckValueTypeObjectType;

        /// <summary>Sets the stub of PrimitiveMap.GetValue(String key)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, object> GetValueString;

        /// <summary>Sets the stub of PrimitiveMap.SetValue(String key, Object value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, object> SetValueStringObject;

        /// <summary>Sets the stub of PrimitiveMap.ToString()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString01;

        /// <summary>
        /// Shared by all five overrides: one setting turns base fallback on or off for the type
        /// checks, value access and ToString together.
        /// </summary>
        private bool ___callBase;

        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>Initializes a new instance</summary>
        public StubPrimitiveMap() : 
                base()
        {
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

        /// <summary>Sets the stub of PrimitiveMap.CheckValidType(Object value)</summary>
        protected override void CheckValidType(object value)
        {
            // A set CheckValidTypeObject replaces the base check entirely; a delegate that returns
            // without throwing makes every value pass this check.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::Apache.NMS.Util.PrimitiveMap), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object>(this.CheckValidType), value);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object> callback = this.CheckValidTypeObject;
            if (callback != null)
            {
                callback(value);
                return;
            }
            // The base check runs only when there is no delegate and CallBase is true; with
            // neither, InstanceBehavior decides, for example by returning or by throwing.
            if (this.___callBase)
            {
                base.CheckValidType(value);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Apache.NMS.Util.Fakes.StubPrimitiveMap>(this, "CheckValidType");
        }

        /// <summary>Sets the stub of PrimitiveMap.CheckValueType(Object value, Type type)</summary>
        protected override void CheckValueType(object value, global::System.Type type)
        {
            // The observer receives both value and type, in that order, before any check runs.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::Apache.NMS.Util.PrimitiveMap), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, global::System.Type>(this.CheckValueType), value, type);
            }
            // With CheckValueTypeObjectType set, the base CheckValueType does not run, so the
            // delegate alone decides whether the pair is rejected by throwing.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, global::System.Type> callback = this.CheckValueTypeObjectType;
            if (callback != null)
            {
                callback(value, type);
                return;
            }
            if (this.___callBase)
            {
                base.CheckValueType(value, type);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Apache.NMS.Util.Fakes.StubPrimitiveMap>(this, "CheckValueType");
        }

        /// <summary>Sets the stub of PrimitiveMap.GetValue(String key)</summary>
        protected override object GetValue(string key)
        {
            // Example: with GetValueString set to k => k.Length and CallBase true, GetValue("abc")
            // returns 3 and the base lookup is never reached.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::Apache.NMS.Util.PrimitiveMap), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, object>(this.GetValue), key);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, object> callback = this.GetValueString;
            if (callback != null)
            {
                return callback(key);
            }
            if (this.___callBase)
            {
                return base.GetValue(key);
            }
            // Reached only when there is no delegate and CallBase is false; InstanceBehavior
            // chooses the object returned, and the key is not passed to it.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Util.Fakes.StubPrimitiveMap, object>(this, "GetValue");
        }

        private void InitializeStub()
        {
        }

        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // A null field makes every fallback in this stub use the current shared behavior.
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
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }

        /// <summary>Sets the stub of PrimitiveMap.SetValue(String key, Object value)</summary>
        protected override void SetValue(string key, object value)
        {
            // Key and value are reported before anything else; if SetValueStringObject is then
            // set, it takes the pair and the base SetValue is not called for this call.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::Apache.NMS.Util.PrimitiveMap), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, object>(this.SetValue), key, value);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, object> callback = this.SetValueStringObject;
            if (callback != null)
            {
                callback(key, value);
                return;
            }
            // The base SetValue runs only when no delegate is set and CallBase is true.
            if (this.___callBase)
            {
                base.SetValue(key, value);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Apache.NMS.Util.Fakes.StubPrimitiveMap>(this, "SetValue");
        }

        /// <summary>Sets the stub of PrimitiveMap.ToString()</summary>
        public override string ToString()
        {
            // ToString also goes through the observer, so any code that formats the map, such as
            // string concatenation, produces an observed call.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::Apache.NMS.Util.PrimitiveMap), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>(this.ToString));
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> callback = this.ToString01;
            if (callback != null)
            {
                return callback();
            }
            if (this.___callBase)
            {
                return base.ToString();
            }
            // With no ToString01 and CallBase false, the string comes from InstanceBehavior rather
            // than from the map's contents.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Util.Fakes.StubPrimitiveMap, string>(this, "ToString");
        }
    }
}
