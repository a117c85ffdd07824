/*
 * Stands in for the messaging library's redelivery policy interface in tests. Each property
 * accessor, the RedeliveryDelay method and Clone can be replaced by assigning a public delegate
 * field. Every interface member takes the same path: notify the instance observer if one is
 * attached, run the matching delegate if it is set, and otherwise hand the call to the stub's
 * instance behavior. Property accessors first call their AttachBackingField method, which on first
 * use may turn an untouched property into a plain stored value by filling both its getter and
 * setter delegates from one shared holder. All state lives in the delegate fields and in the
 * observer and behavior inherited from the stub base, so whether a backing field is ever installed
 * depends on which delegates a test assigns before first access.
 */
using System;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace Apache.NMS.Fakes {
    
    
    /// <summary>Stub type of Apache.NMS.IRedeliveryPolicy</summary>
    [DebuggerDisplay("Stub of IRedeliveryPolicy")]
    [DebuggerNonUserCode()]
    [StubClass(typeof(global::Apache.NMS.IRedeliveryPolicy))]
    public class StubIRedeliveryPolicy : StubBase<global::Apache.NMS.IRedeliveryPolicy>, global::Apache.NMS.IRedeliveryPolicy, global::System.ICloneable {
        
        /// <summary>Sets the stub of IRedeliveryPolicy.get_BackOffMultiplier()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> BackOffMultiplierGet;
        
        /// <summary>Sets the stub of IRedeliveryPolicy.set_BackOffMultiplier(System.Int32 value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> BackOffMultiplierSetInt32;
        
        /// <summary>Sets the stub of ICloneable.Clone()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> Clone;
        
        /// <summary>Sets the stub of IRedeliveryPolicy.get_CollisionAvoidancePercent()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> CollisionAvoidancePercentGet;
        
        /// <summary>Sets the stub of IRedeliveryPolicy.set_CollisionAvoidancePercent(System.Int32 value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> CollisionAvoidancePercentSetInt32;
        
        /// <summary>Sets the stub of IRedeliveryPolicy.get_InitialRedeliveryDelay()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> InitialRedeliveryDelayGet;
        
        /// <summary>Sets the stub of IRedeliveryPolicy.set_InitialRedeliveryDelay(System.Int32 value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> InitialRedeliveryDelaySetInt32;
        
        /// <summary>Sets the stub of IRedeliveryPolicy.get_MaximumRedeliveries()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> MaximumRedeliveriesGet;
        
        /// <summary>Sets the stub of IRedeliveryPolicy.set_MaximumRedeliveries(System.Int32 value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> MaximumRedeliveriesSetInt32;
        
        /// <summary>Sets the stub of IRedeliveryPolicy.RedeliveryDelay(System.Int32 redeliveredCounter)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, int> RedeliveryDelayInt32;
        
        /// <summary>Sets the stub of IRedeliveryPolicy.get_UseCollisionAvoidance()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> UseCollisionAvoidanceGet;
        
        /// <summary>Sets the stub of IRedeliveryPolicy.set_UseCollisionAvoidance(System.Boolean value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> UseCollisionAvoidanceSetBoolean;
        
        /// <summary>Sets the stub of IRedeliveryPolicy.get_UseExponentialBackOff()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> UseExponentialBackOffGet;
        
        /// <summary>Sets the stub of IRedeliveryPolicy.set_UseExponentialBackOff(System.Boolean value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> UseExponentialBackOffSetBoolean;
        
        /// <summary>Initializes a new instance</summary>
        public StubIRedeliveryPolicy() {
            
        }
        
        /// <summary>Sets the stub of IRedeliveryPolicy.RedeliveryDelay(System.Int32 redeliveredCounter)</summary>
        [DebuggerNonUserCode()]
        int global::Apache.NMS.IRedeliveryPolicy.RedeliveryDelay(int redeliveredCounter) {
            // The observer is read once per call; when none is attached, no recording delegate is
            // built and the only extra cost is this null check.
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null) {
                // Wraps this same explicit method so the observer can record which member was
                // entered, together with the counter argument.
                var d = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, int>(((IRedeliveryPolicy)this).RedeliveryDelay);
                observer.Enter(typeof(IRedeliveryPolicy), d, redeliveredCounter);
            }
            // Copying the field into a local means the delegate that passes the null check is the
            // one invoked, even if the field is reassigned between the check and the call.
            var func = this.RedeliveryDelayInt32;
            // The cast to object makes this a plain reference test that bypasses the delegate
            // equality operator.
            if ((object)func != null) {
                // RedeliveryDelay takes an argument, so it gets no backing-field emulation; with
                // RedeliveryDelayInt32 set to n => n * 100, a counter of 3 returns 300.
                return func(redeliveredCounter);
            }
            // With no delegate assigned, the result comes from the instance behavior, keyed by the
            // member's full name, so that behavior decides whether an unconfigured stub returns a
            // value or throws.
            return ((IStub)this).InstanceBehavior.Result<StubIRedeliveryPolicy, int>(this, "Apache.NMS.IRedeliveryPolicy.RedeliveryDelay");
        }
        
        /// <summary>Attaches delegates to emulate <see cref="P:Apache.NMS.Fakes.StubIRedeliveryPolicy.BackOffMultiplier" /> as a property with a backing field.</summary>
        public void AttachBackingFieldToBackOffMultiplier() {
            // Called at the start of both accessors, so it runs on every read and write of the
            // property, not only the first.
            var behavior = ((IStub)this).InstanceBehavior;
            int v;
            // Both delegates must still be null. If a test has assigned either accessor, the
            // property is left alone and the unassigned accessor keeps falling through to the
            // behavior. The behavior must also offer a starting value; if it declines, nothing is
            // attached and this check repeats on every later access.
            if (this.BackOffMultiplierSetInt32 == null && this.BackOffMultiplierGet == null && behavior.TryGetValue(this, out v)) {
                // The getter and setter come from the same holder and share one value: if the
                // behavior yields 5, a read returns 5, and after writing 7 a read returns 7.
                var storage = new StubValueHolder<int>(v);
                this.BackOffMultiplierGet  = storage.GetGetter();
                // After this both fields are non-null, so later calls skip the block and the
                // behavior never resets the stored value.
                this.BackOffMultiplierSetInt32 = storage.GetSetter();
            }
        }
        
        /// <summary>Implements IRedeliveryPolicy.BackOffMultiplier</summary>
        [DebuggerNonUserCode()]
        int global::Apache.NMS.IRedeliveryPolicy.BackOffMultiplier {
            get {
                // Attaching first lets the very first read use the backing field, because the
                // getter delegate checked below may have just been filled in.
                this.AttachBackingFieldToBackOffMultiplier();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null) {
                    // BindProperty builds a delegate for the getter of the named interface
                    // property (true here, false in the setter), so the observer sees the accessor
                    // as the entered member. The name string must match the interface property
                    // exactly.
                    var d = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(global::Apache.NMS.IRedeliveryPolicy), "BackOffMultiplier", true, typeof(int));
                    observer.Enter(typeof(IRedeliveryPolicy), d);
                }
                // Same local-copy pattern as in RedeliveryDelay, so the delegate that was checked
                // is the one called.
                var func = this.BackOffMultiplierGet;
                if ((object)func != null) {
                    return func();
                }
                // Reached only when no getter was assigned and the behavior offered no value to
                // back the property.
                return ((IStub)this).InstanceBehavior.Result<StubIRedeliveryPolicy, int>(this, "Apache.NMS.IRedeliveryPolicy.get_BackOffMultiplier");
            }
            set {
                // The setter also attaches, so writing before any read behaves the same as reading
                // first: the written value goes into the new backing field.
                this.AttachBackingFieldToBackOffMultiplier();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null) {
                    // The setter delegate is bound the same way, and the observer also receives
                    // the value being written.
                    var d = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int>), this, typeof(global::Apache.NMS.IRedeliveryPolicy), "BackOffMultiplier", false, typeof(int));
                    observer.Enter(typeof(IRedeliveryPolicy), d, value);
                }
                // A setter assigned alone by a test replaces the write, and the getter still falls
                // through to the behavior unless it was assigned too.
                var action = this.BackOffMultiplierSetInt32;
                if ((object)action != null) {
                    action(value);
                    // Returning here keeps the behavior's VoidResult from also running after a
                    // handled write.
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIRedeliveryPolicy>(this, "Apache.NMS.IRedeliveryPolicy.set_BackOffMultiplier");
            }
        }
        
        /// <summary>Attaches delegates to emulate <see cref="P:Apache.NMS.Fakes.StubIRedeliveryPolicy.CollisionAvoidancePercent" /> as a property with a backing field.</summary>
        public void AttachBackingFieldToCollisionAvoidancePercent() {
            // Same lazy attachment as BackOffMultiplier, applied to CollisionAvoidancePercent with
            // its own pair of delegate fields.
            var behavior = ((IStub)this).InstanceBehavior;
            int v;
            // A test that assigns only CollisionAvoidancePercentGet, for example () => 15, reads
            // 15 every time, while writes go to the behavior because no backing field is attached.
            if (this.CollisionAvoidancePercentSetInt32 == null && this.CollisionAvoidancePercentGet == null && behavior.TryGetValue(this, out v)) {
                var storage = new StubValueHolder<int>(v);
                this.CollisionAvoidancePercentGet  = storage.GetGetter();
                this.CollisionAvoidancePercentSetInt32 = storage.GetSetter();
            }
        }
        
        /// <summary>Implements IRedeliveryPolicy.CollisionAvoidancePercent</summary>
        [DebuggerNonUserCode()]
        int global::Apache.NMS.IRedeliveryPolicy.CollisionAvoidancePercent {
            get {
                // Attaching before the observer call means an observed first read already sees the
                // stored value, if one was installed.
                this.AttachBackingFieldToCollisionAvoidancePercent();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null) {
                    // The string passed to BindProperty names the interface property; it must
                    // match exactly for the observer to receive the right accessor.
                    var d = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(global::Apache.NMS.IRedeliveryPolicy), "CollisionAvoidancePercent", true, typeof(int));
                    observer.Enter(typeof(IRedeliveryPolicy), d);
                }
                var func = this.CollisionAvoidancePercentGet;
                if ((object)func != null) {
                    return func();
                }
                // The lookup name uses the get_ accessor form, which distinguishes it from the
                // setter's set_ entry below.
                return ((IStub)this).InstanceBehavior.Result<StubIRedeliveryPolicy, int>(this, "Apache.NMS.IRedeliveryPolicy.get_CollisionAvoidancePercent");
            }
            set {
                // As with the getter, a first write can install the backing field, and then stores
                // its value there.
                this.AttachBackingFieldToCollisionAvoidancePercent();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null) {
                    var d = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int>), this, typeof(global::Apache.NMS.IRedeliveryPolicy), "CollisionAvoidancePercent", false, typeof(int));
                    observer.Enter(typeof(IRedeliveryPolicy), d, value);
                }
                var action = this.CollisionAvoidancePercentSetInt32;
                if ((object)action != null) {
                    action(value);
                    // Without this return, a write already handled by the delegate would also
                    // reach the behavior.
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIRedeliveryPolicy>(this, "Apache.NMS.IRedeliveryPolicy.set_CollisionAvoidancePercent");
            }
        }
        
        /// <summary>Attaches delegates to emulate <see cref="P:Apache.NMS.Fakes.StubIRedeliveryPolicy.InitialRedeliveryDelay" /> as a property with a backing field.</summary>
        public void AttachBackingFieldToInitialRedeliveryDelay() {
            // Same pattern again, for InitialRedeliveryDelay.
            var behavior = ((IStub)this).InstanceBehavior;
            int v;
            // Assigning either InitialRedeliveryDelay delegate before first access stops the
            // backing field from being created for the life of this stub.
            if (this.InitialRedeliveryDelaySetInt32 == null && this.InitialRedeliveryDelayGet == null && behavior.TryGetValue(this, out v)) {
                var storage = new StubValueHolder<int>(v);
                this.InitialRedeliveryDelayGet  = storage.GetGetter();
                this.InitialRedeliveryDelaySetInt32 = storage.GetSetter();
            }
        }
        
        /// <summary>Implements IRedeliveryPolicy.InitialRedeliveryDelay</summary>
        [DebuggerNonUserCode()]
        int global::Apache.NMS.IRedeliveryPolicy.InitialRedeliveryDelay {
            get {
                // Attachment happens on every read, but after the first success the null checks
                // make it a no-op.
                this.AttachBackingFieldToInitialRedeliveryDelay();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null) {
                    var d = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(global::Apache.NMS.IRedeliveryPolicy), "InitialRedeliveryDelay", true, typeof(int));
                    observer.Enter(typeof(IRedeliveryPolicy), d);
                }
                // If a backing field was attached, this getter returns the last value written
                // through the setter.
                var func = this.InitialRedeliveryDelayGet;
                if ((object)func != null) {
                    return func();
                }
                // Falls through to the behavior only when no getter exists and the behavior
                // offered no starting value.
                return ((IStub)this).InstanceBehavior.Result<StubIRedeliveryPolicy, int>(this, "Apache.NMS.IRedeliveryPolicy.get_InitialRedeliveryDelay");
            }
            set {
                // Writing first to an untouched property installs the holder and then stores the
                // value, so a following read returns it.
                this.AttachBackingFieldToInitialRedeliveryDelay();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null) {
                    var d = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int>), this, typeof(global::Apache.NMS.IRedeliveryPolicy), "InitialRedeliveryDelay", false, typeof(int));
                    observer.Enter(typeof(IRedeliveryPolicy), d, value);
                }
                // Either a test-assigned setter or the holder's setter from attachment ends up
                // here.
                var action = this.InitialRedeliveryDelaySetInt32;
                if ((object)action != null) {
                    action(value);
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIRedeliveryPolicy>(this, "Apache.NMS.IRedeliveryPolicy.set_InitialRedeliveryDelay");
            }
        }
        
        /// <summary>Attaches delegates to emulate <see cref="P:Apache.NMS.Fakes.StubIRedeliveryPolicy.MaximumRedeliveries" /> as a property with a backing field.</summary>
        public void AttachBackingFieldToMaximumRedeliveries() {
            // Same pattern again, for MaximumRedeliveries.
            var behavior = ((IStub)this).InstanceBehavior;
            int v;
            // If the behavior yields 0, the first read returns 0, and a later write of 6 makes
            // every read after it return 6.
            if (this.MaximumRedeliveriesSetInt32 == null && this.MaximumRedeliveriesGet == null && behavior.TryGetValue(this, out v)) {
                var storage = new StubValueHolder<int>(v);
                this.MaximumRedeliveriesGet  = storage.GetGetter();
                this.MaximumRedeliveriesSetInt32 = storage.GetSetter();
            }
        }
        
        /// <summary>Implements IRedeliveryPolicy.MaximumRedeliveries</summary>
        [DebuggerNonUserCode()]
        int global::Apache.NMS.IRedeliveryPolicy.MaximumRedeliveries {
            get {
                // Attachment must come before the delegate is read further down, or the first read
                // would skip the new backing field.
                this.AttachBackingFieldToMaximumRedeliveries();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null) {
                    var d = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(global::Apache.NMS.IRedeliveryPolicy), "MaximumRedeliveries", true, typeof(int));
                    observer.Enter(typeof(IRedeliveryPolicy), d);
                }
                // The getter delegate is read only after the observer call, so a delegate assigned
                // while the observer runs is the one used.
                var func = this.MaximumRedeliveriesGet;
                if ((object)func != null) {
                    return func();
                }
                // Reached when the property is neither stubbed nor backed; the behavior receives
                // the full get_ member name.
                return ((IStub)this).InstanceBehavior.Result<StubIRedeliveryPolicy, int>(this, "Apache.NMS.IRedeliveryPolicy.get_MaximumRedeliveries");
            }
            set {
                // Attaching here too keeps the shared holder in place no matter which accessor is
                // used first.
                this.AttachBackingFieldToMaximumRedeliveries();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null) {
                    var d = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int>), this, typeof(global::Apache.NMS.IRedeliveryPolicy), "MaximumRedeliveries", false, typeof(int));
                    observer.Enter(typeof(IRedeliveryPolicy), d, value);
                }
                // Writes reach the backing field through this same field once attachment has
                // filled it.
                var action = this.MaximumRedeliveriesSetInt32;
                if ((object)action != null) {
                    action(value);
                    // A handled write returns at once and skips the behavior below.
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIRedeliveryPolicy>(this, "Apache.NMS.IRedeliveryPolicy.set_MaximumRedeliveries");
            }
        }
        
        /// <summary>Sets the stub of System.ICloneable.Clone()</summary>
        [DebuggerNonUserCode()]
        object global::System.ICloneable.Clone() {
            // Clone follows the same method pattern, but the observer is told the call entered
            // ICloneable rather than the redelivery policy interface.
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null) {
                // The recording delegate wraps the ICloneable implementation, so the observer sees
                // the interface method rather than the public field of the same name.
                var d = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>(((global::System.ICloneable)this).Clone);
                observer.Enter(typeof(global::System.ICloneable), d);
            }
            // The public field named Clone can share the name because the interface method is
            // implemented explicitly: invoking Clone on the stub directly calls the field's
            // delegate, while calls through ICloneable come here.
            var func = this.Clone;
            if ((object)func != null) {
                return func();
            }
            // With no Clone delegate, the returned object comes from the behavior, and this method
            // makes no copy of the stub itself.
            return ((IStub)this).InstanceBehavior.Result<StubIRedeliveryPolicy, object>(this, "System.ICloneable.Clone");
        }
        
        /// <summary>Attaches delegates to emulate <see cref="P:Apache.NMS.Fakes.StubIRedeliveryPolicy.UseCollisionAvoidance" /> as a property with a backing field.</summary>
        public void AttachBackingFieldToUseCollisionAvoidance() {
            // Same pattern as the int properties, holding a bool for UseCollisionAvoidance.
            var behavior = ((IStub)this).InstanceBehavior;
            bool v;
            // If the behavior yields false, reads return false until a write of true, and from
            // then on they return true.
            if (this.UseCollisionAvoidanceSetBoolean == null && this.UseCollisionAvoidanceGet == null && behavior.TryGetValue(this, out v)) {
                var storage = new StubValueHolder<bool>(v);
                this.UseCollisionAvoidanceGet  = storage.GetGetter();
                this.UseCollisionAvoidanceSetBoolean = storage.GetSetter();
            }
        }
        
        /// <summary>Implements IRedeliveryPolicy.UseCollisionAvoidance</summary>
        [DebuggerNonUserCode()]
        bool global::Apache.NMS.IRedeliveryPolicy.UseCollisionAvoidance {
            get {
                this.AttachBackingFieldToUseCollisionAvoidance();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null) {
                    // The bool accessor is bound with typeof(bool), matching the property type.
                    var d = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::Apache.NMS.IRedeliveryPolicy), "UseCollisionAvoidance", true, typeof(bool));
                    observer.Enter(typeof(IRedeliveryPolicy), d);
                }
                var func = this.UseCollisionAvoidanceGet;
                if ((object)func != null) {
                    return func();
                }
                // Reached only when no getter was assigned and nothing could be attached.
                return ((IStub)this).InstanceBehavior.Result<StubIRedeliveryPolicy, bool>(this, "Apache.NMS.IRedeliveryPolicy.get_UseCollisionAvoidance");
            }
            set {
                // A first write attaches storage before storing, so setting the flag before any
                // read still sticks.
                this.AttachBackingFieldToUseCollisionAvoidance();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null) {
                    var d = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>), this, typeof(global::Apache.NMS.IRedeliveryPolicy), "UseCollisionAvoidance", false, typeof(bool));
                    observer.Enter(typeof(IRedeliveryPolicy), d, value);
                }
                // After attachment this holds the holder's setter, so writes update the shared
                // stored flag.
                var action = this.UseCollisionAvoidanceSetBoolean;
                if ((object)action != null) {
                    action(value);
                    // Returning stops the behavior's VoidResult from running for a write the
                    // delegate already handled.
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIRedeliveryPolicy>(this, "Apache.NMS.IRedeliveryPolicy.set_UseCollisionAvoidance");
            }
        }
        
        /// <summary>Attaches delegates to emulate <see cref="P:Apache.NMS.Fakes.StubIRedeliveryPolicy.UseExponentialBackOff" /> as a property with a backing field.</summary>
        public void AttachBackingFieldToUseExponentialBackOff() {
            // UseExponentialBackOff, the last of the six properties, gets the same lazy storage.
            var behavior = ((IStub)this).InstanceBehavior;
            bool v;
            // Assigning only UseExponentialBackOffGet, for example () => true, keeps the property
            // read-only from the stub's side, because no backing field is attached and writes go
            // to the behavior.
            if (this.UseExponentialBackOffSetBoolean == null && this.UseExponentialBackOffGet == null && behavior.TryGetValue(this, out v)) {
                var storage = new StubValueHolder<bool>(v);
                this.UseExponentialBackOffGet  = storage.GetGetter();
                this.UseExponentialBackOffSetBoolean = storage.GetSetter();
            }
        }
        
        /// <summary>Implements IRedeliveryPolicy.UseExponentialBackOff</summary>
        [DebuggerNonUserCode()]
        bool global::Apache.NMS.IRedeliveryPolicy.UseExponentialBackOff {
            get {
                // Attachment runs before the observer, as in every accessor of this stub.
                this.AttachBackingFieldToUseExponentialBackOff();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null) {
                    // The name passed here must match the interface property, or the observer gets
                    // an accessor for a different member.
                    var d = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::Apache.NMS.IRedeliveryPolicy), "UseExponentialBackOff", true, typeof(bool));
                    observer.Enter(typeof(IRedeliveryPolicy), d);
                }
                var func = this.UseExponentialBackOffGet;
                if ((object)func != null) {
                    return func();
                }
                // The behavior receives the get_ accessor name, distinct from the set_ name used
                // below.
                return ((IStub)this).InstanceBehavior.Result<StubIRedeliveryPolicy, bool>(this, "Apache.NMS.IRedeliveryPolicy.get_UseExponentialBackOff");
            }
            set {
                // As in the getter, a first write can install the backing field before storing.
                this.AttachBackingFieldToUseExponentialBackOff();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null) {
                    var d = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>), this, typeof(global::Apache.NMS.IRedeliveryPolicy), "UseExponentialBackOff", false, typeof(bool));
                    observer.Enter(typeof(IRedeliveryPolicy), d, value);
                }
                // Either a test-assigned setter or the setter installed by attachment is invoked
                // here.
                var action = this.UseExponentialBackOffSetBoolean;
                if ((object)action != null) {
                    action(value);
                    // Ends the write once the delegate has run, so the behavior is consulted only
                    // for unhandled writes.
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIRedeliveryPolicy>(this, "Apache.NMS.IRedeliveryPolicy.set_UseExponentialBackOff");
            }
        }
    }
}
