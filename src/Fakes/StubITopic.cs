/*
 * Stands in for an NMS topic destination in tests by routing every ITopic, IDestination and
 * IDisposable member through a public delegate field. Each member first reports the call to the
 * instance observer when one is attached. It then runs its delegate if a test has assigned one,
 * and otherwise defers to the stub's InstanceBehavior under the member's qualified name. The
 * members are explicit interface implementations, so a test must cast the stub to an interface to
 * call them.
 */
using System;
using Apache.NMS;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;


namespace Apache.NMS.Fakes
{
	/// <summary>
	/// Stub type of Apache.NMS.ITopic
	/// </summary>
	[StubClass(typeof(ITopic))]
	[DebuggerDisplay("Stub of ITopic")]
	[DebuggerNonUserCode]
	public class StubITopic
        : StubBase<global::Apache.NMS.ITopic>
        , ITopic
		, IDestination
		, global::System.IDisposable
	{
		/// <summary>
		/// Each delegate field overrides one member; a field left null sends that member to
		/// InstanceBehavior instead.
		/// </summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.DestinationType> DestinationTypeGet;
		/// <summary>
		/// This field can share the name Dispose with the method below only because that method is
		/// an explicit IDisposable implementation.
		/// </summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose;
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsQueueGet;
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsTemporaryGet;
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsTopicGet;
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> TopicNameGet;
		global::Apache.NMS.DestinationType global::Apache.NMS.IDestination.DestinationType
		{
			get
			{
				// The observer is notified before any callback runs, so the call is reported even
				// if the callback then throws.
				var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    // BindProperty yields a Func tied to this stub's own DestinationType getter,
                    // which is handed to the observer to identify the call.
                    FakesDelegates.Func<global::Apache.NMS.DestinationType> callDelegate = (FakesDelegates.Func<global::Apache.NMS.DestinationType>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<global::Apache.NMS.DestinationType>), this, typeof(IDestination), "DestinationType", true, typeof(global::Apache.NMS.DestinationType));
                    observer.Enter(typeof(IDestination), callDelegate);
                }
				// Reading the field once into a local means the null test and the call use the
				// same delegate.
				var callback = DestinationTypeGet;
				if (callback != null)
				{
					return callback();
				}
				// With no callback set, the result comes from InstanceBehavior, looked up by the
				// member's full interface name.
				return InstanceBehavior.Result<StubITopic, global::Apache.NMS.DestinationType>(this, "Apache.NMS.IDestination.get_DestinationType");
			}
		}
		bool global::Apache.NMS.IDestination.IsQueue
		{
			get
			{
				var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Func<bool> callDelegate = (FakesDelegates.Func<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this, typeof(IDestination), "IsQueue", true, typeof(bool));
                    observer.Enter(typeof(IDestination), callDelegate);
                }
				var callback = IsQueueGet;
				if (callback != null)
				{
					return callback();
				}
				return InstanceBehavior.Result<StubITopic, bool>(this, "Apache.NMS.IDestination.get_IsQueue");
			}
		}
		bool global::Apache.NMS.IDestination.IsTemporary
		{
			get
			{
				var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Func<bool> callDelegate = (FakesDelegates.Func<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this, typeof(IDestination), "IsTemporary", true, typeof(bool));
                    observer.Enter(typeof(IDestination), callDelegate);
                }
				var callback = IsTemporaryGet;
				if (callback != null)
				{
					return callback();
				}
				return InstanceBehavior.Result<StubITopic, bool>(this, "Apache.NMS.IDestination.get_IsTemporary");
			}
		}
		bool global::Apache.NMS.IDestination.IsTopic
		{
			get
			{
				var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Func<bool> callDelegate = (FakesDelegates.Func<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this, typeof(IDestination), "IsTopic", true, typeof(bool));
                    observer.Enter(typeof(IDestination), callDelegate);
                }
				var callback = IsTopicGet;
				if (callback != null)
				{
					return callback();
				}
				return InstanceBehavior.Result<StubITopic, bool>(this, "Apache.NMS.IDestination.get_IsTopic");
			}
		}
		void global::System.IDisposable.Dispose()
		{
            var observer = ((IStubObservable)this).InstanceObserver;
			if (observer != null)
            {
                // The cast picks the interface method rather than the Dispose field, so the
                // observer receives a delegate to this method itself.
                FakesDelegates.Action callDelegate = ((global::System.IDisposable)this).Dispose;
                observer.Enter(typeof(global::System.IDisposable), callDelegate);
            }
			var callback = Dispose;
			if (callback != null)
			{
			    callback();
			    // Returning here keeps InstanceBehavior from also running when a callback handled
			    // the call.
			    return;
			}
			InstanceBehavior.VoidResult<StubITopic>(this, "System.IDisposable.Dispose");
		}
		string global::Apache.NMS.ITopic.TopicName
		{
			get
			{
				var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Func<string> callDelegate = (FakesDelegates.Func<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(ITopic), "TopicName", true, typeof(string));
                    observer.Enter(typeof(ITopic), callDelegate);
                }
				var callback = TopicNameGet;
				if (callback != null)
				{
					// For example, with TopicNameGet set to () => "orders", reading
					// ((ITopic)stub).TopicName gives "orders" without consulting InstanceBehavior.
					return callback();
				}
				return InstanceBehavior.Result<StubITopic, string>(this, "Apache.NMS.ITopic.get_TopicName");
			}
		}

		/// <summary>
		/// Every delegate field starts null, so until a test assigns one, each member goes straight
		/// to InstanceBehavior.
		/// </summary>
		public StubITopic()
		{
		}
	}
}
