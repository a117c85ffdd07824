/*
 * Subclasses SessionUtil so it can be passed where a SessionUtil is expected. It adds no stubbed
 * members, only the CallBase flag and the behavior and observer settings every stub carries, and
 * those settings fall back to the current defaults until a test assigns them.
 */
using global::System.Diagnostics;
using global::System.Diagnostics.CodeAnalysis;
using global::Microsoft.QualityTools.Testing.Fakes.Stubs;
using global::Apache.NMS.Util;
using global::System.Xml;
using global::System.Transactions;

namespace Apache.NMS.Util.Fakes
{
    /// <summary>Fakes 运行时类型 Apache.NMS.Util.SessionUtil 的存根。</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Apache.NMS.Util.SessionUtil))]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification = "Stub type.")]
    [global::System.Diagnostics.DebuggerDisplay("Stub of SessionUtil")]
    public class StubSessionUtil : global::Apache.NMS.Util.SessionUtil, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Apache.NMS.Util.SessionUtil>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>获取或设置操作转发到基类的值</summary>
        private bool ___callBase;

        /// <summary>获取或设置存根实例的行为</summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

        /// <summary>获取或设置存根实例的观察程序</summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>初始化类 <see cref="Apache.NMS.Util.Fakes.StubSessionUtil"/> 的新实例。使用 <see cref="Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.Current"/> 行为。</summary>
        public StubSessionUtil()
        {
            // InitializeStub is empty, so the base SessionUtil constructor does all of the setup
            // work.
            InitializeStub();
        }

        /// <summary>获取或设置调用的操作转发到基类的值。</summary>
        public bool CallBase
        {
            // Stays false unless set; with no overridable members here, it has no effect on calls
            // within this class.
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
                // A null field makes GetValueOrCurrent return the current default behavior instead
                // of null.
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
                // A null field falls back to the current default observer, which may itself be
                // null.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(___instanceObserver);
            }
            set
            {
                ___instanceObserver = value;
            }
        }
    }
}
