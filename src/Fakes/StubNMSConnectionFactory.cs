/*
 * Stub of NMSConnectionFactory that overrides none of its members, so all of its calls run
 * NMSConnectionFactory's own code. Each constructor forwards the provider URI and constructor
 * parameters to the base factory, which finishes its work before the empty InitializeStub runs.
 * The class adds only the per-instance behavior, observer and CallBase state required by the stub
 * interfaces it implements.
 */
using System;
using Apache.NMS;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Instances;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace Apache.NMS.Fakes
{
    /// <summary>
    ///A stub of NMSConnectionFactory
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(Apache.NMS.NMSConnectionFactory))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of NMSConnectionFactory")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubNMSConnectionFactory : Apache.NMS.NMSConnectionFactory, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<Apache.NMS.NMSConnectionFactory>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the StubNMSConnectionFactory class
        /// </summary>
        public StubNMSConnectionFactory(System.Uri uriProvider, object[] constructorParams) : 
                base(uriProvider, constructorParams)
        {
            this.InitializeStub();
        }
        
        /// <summary>
        /// Initializes a new instance of the StubNMSConnectionFactory class
        /// </summary>
        public StubNMSConnectionFactory(string providerURI, object[] constructorParams) : 
                base(providerURI, constructorParams)
        {
            // The string overload forwards providerURI unchanged, so any parsing or failure
            // happens in the base constructor before this call.
            this.InitializeStub();
        }
        #endregion

        #region Stub Implementation

        private void InitializeStub()
        {
        }
        #endregion

		/// <summary>
		/// When the field is null, the getter returns the current global behavior. No member of
		/// this class reads it.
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
		/// When the field is null, the getter returns the current global observer. No override here
		/// notifies it.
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
        /// Stored only; with no overridden members, the value has no effect on this stub's calls.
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
