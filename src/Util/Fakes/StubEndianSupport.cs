namespace Apache.NMS.Util.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    
    /// <summary>Stub type of Apache.NMS.Util.EndianSupport</summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(EndianSupport))]
    [System.Diagnostics.DebuggerDisplayAttribute("Stub of EndianSupport")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubEndianSupport : EndianSupport, IStub<EndianSupport>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        /// This stub overrides no member, so CallBase, InstanceBehavior and InstanceObserver change
        /// no call made through it. Every call runs EndianSupport's own code.
        /// </summary>
        private bool ___callBase;
        
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        
        /// <summary>
        /// Initializes a new instance of type <see cref="StubEndianSupport"/>.
        /// </summary>
        public StubEndianSupport()
        {
            this.InitializeStub();
        }
        /// <summary>
        /// Gets or sets a value that indicates whether the base method is called or not
        /// </summary>
        /// <remarks>
        /// When a value of true is passed and the corresponding detour method doesn't assign a delegate to call, 
        /// the original method gets called. When a delegate was assigned, this property has not effect.
        /// </remarks>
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
        
        /// <summary>
        /// Gets or sets the behavior of the stub object.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // A null field falls back to the behavior currently shared by all stubs.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the observer notified about calls to this stub object
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // A null field falls back to the observer currently shared by all stubs. No member
                // of this stub notifies it.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
        
        /// <summary>
        /// Empty. The constructor calls it after EndianSupport's constructor has run.
        /// </summary>
        private void InitializeStub()
        {
        }
    }
}
