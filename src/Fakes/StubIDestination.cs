/*
 * A configurable test double for the NMS destination interface, where each interface member is
 * driven by a public delegate field a test can assign. Every getter, and Dispose, follows the same
 * sequence. It snapshots its delegate field into a local, then reports the call to the instance
 * observer if one is attached. It then runs the delegate if it is set, or else hands the call to
 * the stub's InstanceBehavior. No state is shared between members other than the observer and
 * behavior inherited from StubBase.
 */
using System;

namespace Apache.NMS.Fakes
{
    /// <summary>
    /// Stub type of Apache.NMS.IDestination
    /// </summary>
    [System.Diagnostics.DebuggerDisplayAttribute("Stub of IDestination")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(Apache.NMS.IDestination))]
    public class StubIDestination : Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<Apache.NMS.IDestination>, Apache.NMS.IDestination, System.IDisposable
    {

        /// <summary>
        /// Leaves every delegate field null, so until a test assigns one, each member falls through
        /// to InstanceBehavior.
        /// </summary>
        public StubIDestination()
        {
        }

        #region Apache.NMS.IDestination

        /// <summary>
        /// Implemented explicitly, so this getter is reached only through an IDestination
        /// reference, never through the public field of a similar name.
        /// </summary>
        Apache.NMS.DestinationType Apache.NMS.IDestination.DestinationType
        {
            get
            {
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
				// The field is read once into a local, so the delegate chosen below is the one
				// present at entry even if the observer reassigns the field during Enter.
				Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func< Apache.NMS.DestinationType > DestinationTypeGetDelegate = DestinationTypeGet;
                if ((observer != null))
                {
                    // The observer receives a delegate bound to this stub's own property,
                    // identified by interface type, name and return type, rather than the user's
                    // delegate. The call is recorded even when DestinationTypeGet is null.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func< Apache.NMS.DestinationType > observedDelegate = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func< Apache.NMS.DestinationType >)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func< Apache.NMS.DestinationType >), this, typeof(Apache.NMS.IDestination), "DestinationType", true, typeof(Apache.NMS.DestinationType));
                    observer.Enter(typeof(Apache.NMS.IDestination), observedDelegate);
                }
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStub stub = this;
                if ((DestinationTypeGetDelegate != null))
                {
                    return DestinationTypeGetDelegate();
                }
                // Reached only when DestinationTypeGet is null. The member name string identifies
                // the call to InstanceBehavior, which supplies the return value.
                return stub.InstanceBehavior.Result<StubIDestination, Apache.NMS.DestinationType>(this, "Apache.NMS.IDestination.get_DestinationType");
            }
        }

		/// <summary>
		/// Assign this to control what the DestinationType getter returns; null means
		/// InstanceBehavior decides.
		/// </summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func< Apache.NMS.DestinationType> DestinationTypeGet;

        /// <summary>
        /// Same observe-then-delegate-then-fallback sequence as DestinationType, keyed on
        /// IsQueueGet.
        /// </summary>
        bool Apache.NMS.IDestination.IsQueue
        {
            get
            {
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
				Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsQueueGetDelegate = IsQueueGet;
                if ((observer != null))
                {
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> observedDelegate = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(Apache.NMS.IDestination), "IsQueue", true, typeof(bool));
                    observer.Enter(typeof(Apache.NMS.IDestination), observedDelegate);
                }
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStub stub = this;
                if ((IsQueueGetDelegate != null))
                {
                    return IsQueueGetDelegate();
                }
                return stub.InstanceBehavior.Result<StubIDestination, bool>(this, "Apache.NMS.IDestination.get_IsQueue");
            }
        }

		/// <summary>
		/// Assign this to control IsQueue; it is independent of IsTopicGet, so a test can make both
		/// report true or both false.
		/// </summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func< bool> IsQueueGet;

        /// <summary>
        /// Same sequence, using IsTemporaryGet and the get_IsTemporary fallback name.
        /// </summary>
        bool Apache.NMS.IDestination.IsTemporary
        {
            get
            {
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
				Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsTemporaryGetDelegate = IsTemporaryGet;
                if ((observer != null))
                {
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> observedDelegate = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(Apache.NMS.IDestination), "IsTemporary", true, typeof(bool));
                    observer.Enter(typeof(Apache.NMS.IDestination), observedDelegate);
                }
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStub stub = this;
                if ((IsTemporaryGetDelegate != null))
                {
                    return IsTemporaryGetDelegate();
                }
                return stub.InstanceBehavior.Result<StubIDestination, bool>(this, "Apache.NMS.IDestination.get_IsTemporary");
            }
        }

		/// <summary>
		/// Assign this to control the IsTemporary getter; null routes the call to InstanceBehavior.
		/// </summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func< bool> IsTemporaryGet;

        /// <summary>
        /// Same sequence, using IsTopicGet and the get_IsTopic fallback name.
        /// </summary>
        bool Apache.NMS.IDestination.IsTopic
        {
            get
            {
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
				Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsTopicGetDelegate = IsTopicGet;
                if ((observer != null))
                {
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> observedDelegate = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(Apache.NMS.IDestination), "IsTopic", true, typeof(bool));
                    observer.Enter(typeof(Apache.NMS.IDestination), observedDelegate);
                }
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStub stub = this;
                if ((IsTopicGetDelegate != null))
                {
                    return IsTopicGetDelegate();
                }
                return stub.InstanceBehavior.Result<StubIDestination, bool>(this, "Apache.NMS.IDestination.get_IsTopic");
            }
        }
		/// <summary>
		/// Assign this to control the IsTopic getter; null routes the call to InstanceBehavior.
		/// </summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func< bool> IsTopicGet;

        #endregion

		#region System.IDisposable

        /// <summary>
        /// Explicit implementation, so a using block on this stub ends here rather than invoking
        /// the public Dispose field directly.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
			// Inside this class, the simple name Dispose resolves to the public delegate field,
			// because the interface method is explicit and not a member name. This line therefore
			// copies the field.
			Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action DisposeDelegate = Dispose;
            if ((observer != null))
            {
                // The cast to IDisposable is needed to bind the explicit method itself. The
                // observer thus sees the interface call, not the user's delegate.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action observedDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action((this as System.IDisposable).Dispose);
                observer.Enter(typeof(System.IDisposable), observedDelegate);
            }
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStub stub = this;
            if ((DisposeDelegate != null))
            {
                DisposeDelegate();
                // Returning here keeps InstanceBehavior from also being invoked when a test has
                // supplied its own Dispose action.
                return;
            }
            // With no Dispose delegate assigned, InstanceBehavior handles the void call under this
            // member name.
            stub.InstanceBehavior.VoidResult<StubIDestination>(this, "System.IDisposable.Dispose");
        }
        
        /// <summary>
        /// Provides access to the Dispose method.
        /// </summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose;
		#endregion
	}
}
