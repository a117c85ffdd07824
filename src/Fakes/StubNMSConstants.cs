/*
 * Stub of NMSConstants that overrides no members, so it behaves like the base type. Its
 * parameterless constructor calls an empty InitializeStub. The class holds only the per-instance
 * behavior, observer and CallBase values that the implemented stub interfaces require.
 */
using Apache.NMS;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Instances;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace Apache.NMS.Fakes
{
    /// <summary>
    ///A stub of NMSConstants
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(Apache.NMS.NMSConstants))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of NMSConstants")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubNMSConstants : Apache.NMS.NMSConstants, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<Apache.NMS.NMSConstants>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the StubNMSConstants class
        /// </summary>
        public StubNMSConstants()
        {
            this.InitializeStub();
        }
        #endregion
        #region Stub Implementation

        private void InitializeStub()
        {
        }
        #endregion

		/// <summary>
		/// Returns the per-instance behavior, or the current global behavior when none is set.
		/// Nothing in this class reads it.
		/// </summary>
		public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
		{
			get
			{
				return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
			}
            set
            {
                this.___instanceBehavior = value;
            }
        }
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

		/// <summary>
		/// Same null fallback, to the current global observer.
		/// </summary>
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
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>
        /// Stored for the IPartialStub contract; nothing here branches on it.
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
        private bool ___callBase;
    }
}
