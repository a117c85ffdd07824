/*
 * Subclasses RedeliveryPolicy so a test can control RedeliveryDelay without detours. Each call
 * first notifies an observer if one is set, then uses the RedeliveryDelayInt32 delegate if
 * assigned, then the real base method if CallBase is true, and otherwise the instance behavior's
 * default result. Behavior and observer fields left null fall back to the current defaults, so a
 * new stub works without setup.
 */
using System;
using global::System.Diagnostics;
using global::System.Diagnostics.CodeAnalysis;
using global::Microsoft.QualityTools.Testing.Fakes.Stubs;
using global::Apache.NMS;

namespace Apache.NMS.Policies.Fakes
{
    /// <summary>Fakes 运行时类型 Apache.NMS.Policies.RedeliveryPolicy 的存根。</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Apache.NMS.Policies.RedeliveryPolicy))]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification = "Stub type.")]
    [global::System.Diagnostics.DebuggerDisplay("Stub of RedeliveryPolicy")]
    public class StubRedeliveryPolicy : global::Apache.NMS.Policies.RedeliveryPolicy, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Apache.NMS.Policies.RedeliveryPolicy>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>获取或设置操作转发到基类的值</summary>
        private bool ___callBase;

        /// <summary>获取或设置存根实例的行为</summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

        /// <summary>获取或设置存根实例的观察程序</summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>初始化类 <see cref="Apache.NMS.Policies.Fakes.StubRedeliveryPolicy"/> 的新实例。使用 <see cref="Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.Current"/> 行为。</summary>
        public StubRedeliveryPolicy()
        {
            // InitializeStub has an empty body, so construction does nothing beyond the base
            // RedeliveryPolicy constructor.
            InitializeStub();
        }

        /// <summary>获取或设置调用的操作转发到基类的值。</summary>
        public bool CallBase
        {
            // CallBase is false until a test sets it, so by default unassigned members do not run
            // the real implementation.
            get { return ___callBase; }
            set { ___callBase = value; }
        }

        /// <summary>初始化存根</summary>
        private void InitializeStub()
        {
        }

        /// <summary>获取或设置存根实例的行为（除非已明确分配，否则为存根类型的行为）。</summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // When no behavior was assigned the field is null, and GetValueOrCurrent returns
                // the current default behavior instead.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(___instanceBehavior);
            }
            set
            {
                ___instanceBehavior = value;
            }
        }

        /// <summary>获取或设置存根实例的观察程序（除非已明确分配，否则为存根类型的观察程序）。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // A null field means the current default observer is used, which may itself be
                // null; RedeliveryDelay checks for that.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(___instanceObserver);
            }
            set
            {
                ___instanceObserver = value;
            }
        }

        /// <summary>
        /// 设置方法 <see cref="global::Apache.NMS.Policies.RedeliveryPolicy.RedeliveryDelay(int)"/> 的桩函数。
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, int> RedeliveryDelayInt32;

        /// <summary>为 <see cref="global::Apache.NMS.Policies.RedeliveryPolicy.RedeliveryDelay(int)"/> 方法设置桩函数。</summary>
        public override int RedeliveryDelay(int redeliveredCounter)
        {
            // The observer is read through the interface so its fallback logic applies, and it is
            // notified before any result is chosen.
            var instanceObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((object)instanceObserver != null)
            {
                // The delegate wraps this virtual method, so the observer records the call as made
                // on this override.
                var callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, int>(this.RedeliveryDelay);
                instanceObserver.Enter(typeof(global::Apache.NMS.Policies.RedeliveryPolicy), callDelegate, redeliveredCounter);
            }
            // Copying the field to a local keeps a concurrent reassignment to null from causing a
            // null call between the check and the invocation.
            var callback = RedeliveryDelayInt32;
            if ((object)callback != null)
            {
                return callback(redeliveredCounter);
            }
            // Reached only when no delegate is set; with CallBase true the real RedeliveryPolicy
            // computation supplies the result.
            if (___callBase)
            {
                return base.RedeliveryDelay(redeliveredCounter);
            }
            // Last fallback: the instance behavior decides the int result, by returning a default
            // value or by failing if the behavior is NotImplemented.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Apache.NMS.Policies.Fakes.StubRedeliveryPolicy, int>(this, "RedeliveryDelay");
        }
    }
}
