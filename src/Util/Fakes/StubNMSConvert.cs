/*
 * Gives tests an NMSConvert instance that carries the stub plumbing of CallBase, InstanceBehavior
 * and InstanceObserver but overrides none of NMSConvert's members. Every call on it therefore runs
 * the NMSConvert code unchanged and is neither reported to the observer nor routed to the
 * behavior.
 */
using Microsoft.QualityTools.Testing.Fakes;

namespace Apache.NMS.Util.Fakes
{
    /// <summary>Stub type of Apache.NMS.Util.NMSConvert</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of NMSConvert")]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Apache.NMS.Util.NMSConvert))]
    public class StubNMSConvert : global::Apache.NMS.Util.NMSConvert, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Apache.NMS.Util.NMSConvert>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>
        /// Nothing besides the CallBase property reads this field, so its value does not change how
        /// any call on this stub runs.
        /// </summary>
        private bool ___callBase;

        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>Initializes a new instance</summary>
        public StubNMSConvert() : 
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

        private void InitializeStub()
        {
        }

        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // Falls back to the current shared behavior when unset, though no member of this
                // stub consults it.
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
    }
}
