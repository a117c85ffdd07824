/*
 * Stands in for an Apache.NMS INetTxConnection in tests by sending every interface member through
 * public delegate fields that a test fills in. Each member takes the same path: an observer set in
 * InstanceObserver is told of the call first, with a delegate bound back to that member and its
 * arguments; then the matching field runs if it is non-null; otherwise InstanceBehavior produces
 * the result, keyed by the member's full name. The six read-write properties first call their
 * AttachBackingFieldTo method, which can give them a value the behavior supplies. Event handlers
 * are kept in public fields so a test can raise the events itself.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using Apache.NMS;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace Apache.NMS.Fakes {
	/// <summary>
	/// Every interface member is implemented explicitly, so code under test reaches it only through
	/// an INetTxConnection, IConnection, IStartable, IStoppable or IDisposable reference. On the
	/// class itself those names refer to the public delegate fields, which is why a field such as
	/// Close or Start can share a name with a member.
	/// </summary>
	[System.Diagnostics.DebuggerDisplay("Stub of INetTxConnection")]
	[System.Diagnostics.DebuggerNonUserCode()]
	[StubClass(typeof(INetTxConnection))]
    public class StubINetTxConnection : StubBase<INetTxConnection>, INetTxConnection, IConnection, System.IDisposable, IStartable, IStoppable
    {
		/// <summary>
		/// Supplies the value of IConnection.AcknowledgementMode reads; while it and the setter
		/// field are both null, AttachBackingFieldToAcknowledgementMode may fill it from the
		/// behavior.
		/// </summary>
		public FakesDelegates.Func<AcknowledgementMode> AcknowledgementModeGet;
		
		/// <summary>
		/// Receives values written to IConnection.AcknowledgementMode; when set, the write returns
		/// after it and the behavior is not consulted.
		/// </summary>
		public FakesDelegates.Action<AcknowledgementMode> AcknowledgementModeSetAcknowledgementMode;
		
		/// <summary>
		/// Getter for IConnection.ClientId, paired with ClientIdSetString in
		/// AttachBackingFieldToClientId.
		/// </summary>
		public FakesDelegates.Func<string> ClientIdGet;
		
		public FakesDelegates.Action<string> ClientIdSetString;
		
		/// <summary>
		/// Runs in place of IConnection.Close; because the member returns right after calling it,
		/// InstanceBehavior is only reached while this is null.
		/// </summary>
		public FakesDelegates.Action Close;
		
		/// <summary>
		/// Holds every handler added through the IConnection.ConnectionInterruptedListener event;
		/// it is public so a test can invoke it to raise the event, and it stays null until a
		/// handler is added.
		/// </summary>
		public ConnectionInterruptedListener ConnectionInterruptedListenerEvent;
		
		/// <summary>
		/// Handlers added through the IConnection.ConnectionResumedListener event, combined into
		/// one delegate.
		/// </summary>
		public ConnectionResumedListener ConnectionResumedListenerEvent;
		
		/// <summary>
		/// Getter and setter for IConnection.ConsumerTransformer; the field holds a function that
		/// returns the transformer delegate, not the transformer itself.
		/// </summary>
		public FakesDelegates.Func<ConsumerTransformerDelegate> ConsumerTransformerGet;
		
		public FakesDelegates.Action<ConsumerTransformerDelegate> ConsumerTransformerSetConsumerTransformerDelegate;
		
		/// <summary>
		/// Each of the four CreateNetTxSession overloads has its own field, with the suffix naming
		/// the parameter types, so configuring one leaves the others on the behavior.
		/// </summary>
		public FakesDelegates.Func<INetTxSession> CreateNetTxSession;
		
		public FakesDelegates.Func<bool, INetTxSession> CreateNetTxSessionBoolean;
		
		public FakesDelegates.Func<Transaction, INetTxSession> CreateNetTxSessionTransaction;
		
		public FakesDelegates.Func<Transaction, bool, INetTxSession> CreateNetTxSessionTransactionBoolean;
		
		/// <summary>
		/// Field for the CreateSession overload without arguments; the overload that takes an
		/// AcknowledgementMode uses the next field.
		/// </summary>
		public FakesDelegates.Func<ISession> CreateSession;
		
		public FakesDelegates.Func<AcknowledgementMode, ISession> CreateSessionAcknowledgementMode;
		
		/// <summary>
		/// Runs in place of IDisposable.Dispose.
		/// </summary>
		public FakesDelegates.Action Dispose;
		
		/// <summary>
		/// Handlers added through the IConnection.ExceptionListener event; invoking it from a test
		/// delivers an exception to them.
		/// </summary>
		public ExceptionListener ExceptionListenerEvent;
		
		/// <summary>
		/// Getter for IStartable.IsStarted; the property is read-only and has no backing-field
		/// attach, so only this field or the behavior decides the value.
		/// </summary>
		public FakesDelegates.Func<bool> IsStartedGet;
		
		/// <summary>
		/// Getter for the read-only IConnection.MetaData, likewise without an attach step.
		/// </summary>
		public FakesDelegates.Func<IConnectionMetaData> MetaDataGet;
		
		/// <summary>
		/// Getter and setter for IConnection.ProducerTransformer, paired in
		/// AttachBackingFieldToProducerTransformer.
		/// </summary>
		public FakesDelegates.Func<ProducerTransformerDelegate> ProducerTransformerGet;
		
		public FakesDelegates.Action<ProducerTransformerDelegate> ProducerTransformerSetProducerTransformerDelegate;
		
		/// <summary>
		/// Runs in place of IConnection.PurgeTempDestinations.
		/// </summary>
		public FakesDelegates.Action PurgeTempDestinations;
		
		/// <summary>
		/// Getter and setter for IConnection.RedeliveryPolicy.
		/// </summary>
		public FakesDelegates.Func<IRedeliveryPolicy> RedeliveryPolicyGet;
		
		public FakesDelegates.Action<IRedeliveryPolicy> RedeliveryPolicySetIRedeliveryPolicy;
		
		/// <summary>
		/// Getter and setter for IConnection.RequestTimeout.
		/// </summary>
		public FakesDelegates.Func<TimeSpan> RequestTimeoutGet;
		
		public FakesDelegates.Action<TimeSpan> RequestTimeoutSetTimeSpan;
		
		/// <summary>
		/// Start and Stop are separate fields; calling Start never changes what IsStarted returns,
		/// so a test that needs both must link IsStartedGet to its own state.
		/// </summary>
		public FakesDelegates.Action Start;
		
		public FakesDelegates.Action Stop;
		
		/// <summary>
		/// Leaves every delegate field null, so until a test assigns them each member goes to
		/// InstanceBehavior.
		/// </summary>
		public StubINetTxConnection()
		{
		}

		AcknowledgementMode IConnection.AcknowledgementMode
		{
			get {
				// Attaching first means a behavior-supplied value is already wired in when the
				// field is read a few steps later in this same call.
				AttachBackingFieldToAcknowledgementMode();
				// The observer is read once into a local so the check and the Enter call use the
				// same instance.
				IStubObserver observer = this.InstanceObserver;
				if ((observer != null)) {
					// BindProperty's true argument selects the getter; the returned delegate lets
					// the observer replay or inspect the call.
					FakesDelegates.Func<AcknowledgementMode> bound = ((FakesDelegates.Func<AcknowledgementMode>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<AcknowledgementMode>), this, typeof(Apache.NMS.IConnection), "AcknowledgementMode", true, typeof(Apache.NMS.AcknowledgementMode))));
					// Entering before the configured field runs means the call is recorded even if
					// that field throws.
					observer.Enter(typeof(Apache.NMS.IConnection), bound);
				}
				// Copying the field into a local means a concurrent reset to null between the
				// check and the call cannot cause a null invocation.
				FakesDelegates.Func<AcknowledgementMode> func = this.AcknowledgementModeGet;
				if ((func != null)) {
					return func();
				}
				// Reached only when no getter is configured; the behavior receives the stub and
				// the member name, which identifies the accessor being read.
				return this.InstanceBehavior.Result<StubINetTxConnection, Apache.NMS.AcknowledgementMode>(this, "Apache.NMS.IConnection.get_AcknowledgementMode");
			}
			set {
				// The setter runs the same attach, so the first write can create the backing
				// holder and store into it.
				AttachBackingFieldToAcknowledgementMode();
				IStubObserver observer = this.InstanceObserver;
				if ((observer != null)) {
					// False selects the setter binding, and the new value is passed to Enter after
					// the bound delegate.
					FakesDelegates.Action<AcknowledgementMode> bound = ((FakesDelegates.Action<AcknowledgementMode>)(StubRuntime.BindProperty(typeof(FakesDelegates.Action<AcknowledgementMode>), this, typeof(Apache.NMS.IConnection), "AcknowledgementMode", false, typeof(Apache.NMS.AcknowledgementMode))));
					observer.Enter(typeof(Apache.NMS.IConnection), bound, value);
				}
				FakesDelegates.Action<AcknowledgementMode> action = this.AcknowledgementModeSetAcknowledgementMode;
				if ((action != null)) {
					action(value);
					// The return skips the behavior fallback once a setter has handled the value.
					return;
				}
				// With no setter field, the write is handed to the behavior as a void call.
				this.InstanceBehavior.VoidResult<StubINetTxConnection>(this, "Apache.NMS.IConnection.set_AcknowledgementMode");
			}
		}
		
		/// <summary>
		/// Each void member follows this shape: observe, run the field and return, or fall back to
		/// VoidResult.
		/// </summary>
		void IConnection.Close()
		{
			IStubObserver observer = this.InstanceObserver;
			if ((observer != null)) {
				// Casting this to the interface makes the bound delegate point at this explicit
				// member, not at the field of the same name.
				FakesDelegates.Action bound = new FakesDelegates.Action(((Apache.NMS.IConnection)(this)).Close);
				observer.Enter(typeof(Apache.NMS.IConnection), bound);
			}
			FakesDelegates.Action func = this.Close;
			if ((func != null)) {
				func();
				return;
			}
			this.InstanceBehavior.VoidResult<StubINetTxConnection>(this, "Apache.NMS.IConnection.Close");
		}
		
		/// <summary>
		/// Both CreateSession overloads pass the same name to the behavior, so the behavior cannot
		/// tell them apart by name.
		/// </summary>
		Apache.NMS.ISession IConnection.CreateSession()
		{
			IStubObserver observer = this.InstanceObserver;
			if ((observer != null)) {
				FakesDelegates.Func<Apache.NMS.ISession> bound = new FakesDelegates.Func<Apache.NMS.ISession>(((Apache.NMS.IConnection)(this)).CreateSession);
				observer.Enter(typeof(Apache.NMS.IConnection), bound);
			}
			FakesDelegates.Func<Apache.NMS.ISession> func = this.CreateSession;
			if ((func != null)) {
				return func();
			}
			return this.InstanceBehavior.Result<StubINetTxConnection, Apache.NMS.ISession>(this, "Apache.NMS.IConnection.CreateSession");
		}
		
		/// <summary>
		/// The acknowledgement mode is passed both to the observer and to the configured function.
		/// </summary>
		Apache.NMS.ISession IConnection.CreateSession(Apache.NMS.AcknowledgementMode acknowledgementMode)
		{
			IStubObserver observer = this.InstanceObserver;
			if ((observer != null)) {
				FakesDelegates.Func<Apache.NMS.AcknowledgementMode, Apache.NMS.ISession> bound = new FakesDelegates.Func<Apache.NMS.AcknowledgementMode, Apache.NMS.ISession>(((Apache.NMS.IConnection)(this)).CreateSession);
				observer.Enter(typeof(Apache.NMS.IConnection), bound, acknowledgementMode);
			}
			FakesDelegates.Func<Apache.NMS.AcknowledgementMode, Apache.NMS.ISession> func = this.CreateSessionAcknowledgementMode;
			if ((func != null)) {
				return func(acknowledgementMode);
			}
			return this.InstanceBehavior.Result<StubINetTxConnection, Apache.NMS.ISession>(this, "Apache.NMS.IConnection.CreateSession");
		}
		
		/// <summary>
		/// Purging temporary destinations does nothing here beyond the observer, the field or the
		/// behavior.
		/// </summary>
		void IConnection.PurgeTempDestinations()
		{
			IStubObserver observer = this.InstanceObserver;
			if ((observer != null)) {
				FakesDelegates.Action bound = new FakesDelegates.Action(((Apache.NMS.IConnection)(this)).PurgeTempDestinations);
				observer.Enter(typeof(Apache.NMS.IConnection), bound);
			}
			FakesDelegates.Action func = this.PurgeTempDestinations;
			if ((func != null)) {
				func();
				return;
			}
			this.InstanceBehavior.VoidResult<StubINetTxConnection>(this, "Apache.NMS.IConnection.PurgeTempDestinations");
		}
		
		/// <summary>
		/// The no-argument CreateNetTxSession.
		/// </summary>
		Apache.NMS.INetTxSession global::Apache.NMS.INetTxConnection.CreateNetTxSession()
		{
			IStubObserver observer = this.InstanceObserver;
			if ((observer != null)) {
				FakesDelegates.Func<Apache.NMS.INetTxSession> bound = new FakesDelegates.Func<Apache.NMS.INetTxSession>(((Apache.NMS.INetTxConnection)(this)).CreateNetTxSession);
				observer.Enter(typeof(Apache.NMS.INetTxConnection), bound);
			}
			FakesDelegates.Func<Apache.NMS.INetTxSession> func = this.CreateNetTxSession;
			if ((func != null)) {
				return func();
			}
			// All four CreateNetTxSession overloads fall back under this one name; a behavior
			// returning a value per name gives each overload the same kind of result.
			return this.InstanceBehavior.Result<StubINetTxConnection, Apache.NMS.INetTxSession>(this, "Apache.NMS.INetTxConnection.CreateNetTxSession");
		}
		
		/// <summary>
		/// The flag goes unchanged to the observer and to CreateNetTxSessionBoolean.
		/// </summary>
		Apache.NMS.INetTxSession global::Apache.NMS.INetTxConnection.CreateNetTxSession(bool enlistsNativeMsDtcResource)
		{
			IStubObserver observer = this.InstanceObserver;
			if ((observer != null)) {
				FakesDelegates.Func<bool, Apache.NMS.INetTxSession> bound = new FakesDelegates.Func<bool, Apache.NMS.INetTxSession>(((Apache.NMS.INetTxConnection)(this)).CreateNetTxSession);
				observer.Enter(typeof(Apache.NMS.INetTxConnection), bound, enlistsNativeMsDtcResource);
			}
			FakesDelegates.Func<bool, Apache.NMS.INetTxSession> func = this.CreateNetTxSessionBoolean;
			if ((func != null)) {
				return func(enlistsNativeMsDtcResource);
			}
			return this.InstanceBehavior.Result<StubINetTxConnection, Apache.NMS.INetTxSession>(this, "Apache.NMS.INetTxConnection.CreateNetTxSession");
		}
		
		/// <summary>
		/// The Transaction may be any value the caller passes, including null; it is forwarded as
		/// is.
		/// </summary>
		Apache.NMS.INetTxSession global::Apache.NMS.INetTxConnection.CreateNetTxSession(Transaction tx)
		{
			IStubObserver observer = this.InstanceObserver;
			if ((observer != null)) {
				FakesDelegates.Func<Transaction, Apache.NMS.INetTxSession> bound = new FakesDelegates.Func<Transaction, Apache.NMS.INetTxSession>(((Apache.NMS.INetTxConnection)(this)).CreateNetTxSession);
				observer.Enter(typeof(Apache.NMS.INetTxConnection), bound, tx);
			}
			FakesDelegates.Func<Transaction, Apache.NMS.INetTxSession> func = this.CreateNetTxSessionTransaction;
			if ((func != null)) {
				return func(tx);
			}
			return this.InstanceBehavior.Result<StubINetTxConnection, Apache.NMS.INetTxSession>(this, "Apache.NMS.INetTxConnection.CreateNetTxSession");
		}
		
		/// <summary>
		/// Both arguments are forwarded in declaration order to the observer and to
		/// CreateNetTxSessionTransactionBoolean.
		/// </summary>
		Apache.NMS.INetTxSession global::Apache.NMS.INetTxConnection.CreateNetTxSession(Transaction tx, bool enlistsNativeMsDtcResource)
		{
			IStubObserver observer = this.InstanceObserver;
			if ((observer != null)) {
				FakesDelegates.Func<Transaction, bool, Apache.NMS.INetTxSession> bound = new FakesDelegates.Func<Transaction, bool, Apache.NMS.INetTxSession>(((Apache.NMS.INetTxConnection)(this)).CreateNetTxSession);
				observer.Enter(typeof(Apache.NMS.INetTxConnection), bound, tx, enlistsNativeMsDtcResource);
			}
			FakesDelegates.Func<Transaction, bool, Apache.NMS.INetTxSession> func = this.CreateNetTxSessionTransactionBoolean;
			if ((func != null)) {
				return func(tx, enlistsNativeMsDtcResource);
			}
			return this.InstanceBehavior.Result<StubINetTxConnection, Apache.NMS.INetTxSession>(this, "Apache.NMS.INetTxConnection.CreateNetTxSession");
		}
		
		/// <summary>
		/// Start is reached through IStartable, not IConnection, so the observer records it under
		/// that interface type.
		/// </summary>
		void global::Apache.NMS.IStartable.Start()
		{
			IStubObserver observer = this.InstanceObserver;
			if ((observer != null)) {
				FakesDelegates.Action bound = new FakesDelegates.Action(((Apache.NMS.IStartable)(this)).Start);
				observer.Enter(typeof(Apache.NMS.IStartable), bound);
			}
			FakesDelegates.Action func = this.Start;
			if ((func != null)) {
				func();
				return;
			}
			this.InstanceBehavior.VoidResult<StubINetTxConnection>(this, "Apache.NMS.IStartable.Start");
		}
		
		/// <summary>
		/// Stop is recorded under IStoppable.
		/// </summary>
		void global::Apache.NMS.IStoppable.Stop()
		{
			IStubObserver observer = this.InstanceObserver;
			if ((observer != null)) {
				FakesDelegates.Action bound = new FakesDelegates.Action(((Apache.NMS.IStoppable)(this)).Stop);
				observer.Enter(typeof(Apache.NMS.IStoppable), bound);
			}
			FakesDelegates.Action func = this.Stop;
			if ((func != null)) {
				func();
				return;
			}
			this.InstanceBehavior.VoidResult<StubINetTxConnection>(this, "Apache.NMS.IStoppable.Stop");
		}
		
		/// <summary>
		/// Gives AcknowledgementMode auto-property behavior when the test has configured neither
		/// accessor and the behavior can supply a starting value. Example: with both fields null
		/// and TryGetValue yielding a mode, one holder is created, its getter and setter fill the
		/// two fields, and a later write of a different mode is returned by the next read.
		/// </summary>
		public void AttachBackingFieldToAcknowledgementMode()
		{
			IStubBehavior behavior = this.InstanceBehavior;
			Apache.NMS.AcknowledgementMode behaviorBackingFieldValue;
			// If either field is already set, the test's own wiring is kept and nothing is
			// attached, so setting only the getter leaves writes going to the behavior.
			if (((this.AcknowledgementModeSetAcknowledgementMode == null) 
						&& (this.AcknowledgementModeGet == null))) {
				// When TryGetValue returns false, both fields stay null and each access keeps
				// falling back to the behavior, retrying this check on the next call.
				if (behavior.TryGetValue<Apache.NMS.AcknowledgementMode>(this, out behaviorBackingFieldValue)) {
					// One holder backs both delegates, which is what makes a write visible to the
					// following read; after this the fields are non-null, so later calls skip the
					// attach.
					StubValueHolder<Apache.NMS.AcknowledgementMode> h = new StubValueHolder<Apache.NMS.AcknowledgementMode>(behaviorBackingFieldValue);
					this.AcknowledgementModeGet = h.GetGetter();
					this.AcknowledgementModeSetAcknowledgementMode = h.GetSetter();
				}
			}
		}
		
		/// <summary>
		/// Same attach rule for ClientId, with a string backing value that may be null if the
		/// behavior supplies null.
		/// </summary>
		public void AttachBackingFieldToClientId()
		{
			IStubBehavior behavior = this.InstanceBehavior;
			string behaviorBackingFieldValue;
			if (((this.ClientIdSetString == null) 
						&& (this.ClientIdGet == null))) {
				if (behavior.TryGetValue<string>(this, out behaviorBackingFieldValue)) {
					StubValueHolder<string> h = new StubValueHolder<string>(behaviorBackingFieldValue);
					this.ClientIdGet = h.GetGetter();
					this.ClientIdSetString = h.GetSetter();
				}
			}
		}
		
		/// <summary>
		/// Same attach rule for ConsumerTransformer; the stored value is itself a delegate.
		/// </summary>
		public void AttachBackingFieldToConsumerTransformer()
		{
			IStubBehavior behavior = this.InstanceBehavior;
			Apache.NMS.ConsumerTransformerDelegate behaviorBackingFieldValue;
			if (((this.ConsumerTransformerSetConsumerTransformerDelegate == null) 
						&& (this.ConsumerTransformerGet == null))) {
				if (behavior.TryGetValue<Apache.NMS.ConsumerTransformerDelegate>(this, out behaviorBackingFieldValue)) {
					StubValueHolder<Apache.NMS.ConsumerTransformerDelegate> h = new StubValueHolder<Apache.NMS.ConsumerTransformerDelegate>(behaviorBackingFieldValue);
					this.ConsumerTransformerGet = h.GetGetter();
					this.ConsumerTransformerSetConsumerTransformerDelegate = h.GetSetter();
				}
			}
		}
		
		/// <summary>
		/// Same attach rule for ProducerTransformer.
		/// </summary>
		public void AttachBackingFieldToProducerTransformer()
		{
			IStubBehavior behavior = this.InstanceBehavior;
			Apache.NMS.ProducerTransformerDelegate behaviorBackingFieldValue;
			if (((this.ProducerTransformerSetProducerTransformerDelegate == null) 
						&& (this.ProducerTransformerGet == null))) {
				if (behavior.TryGetValue<Apache.NMS.ProducerTransformerDelegate>(this, out behaviorBackingFieldValue)) {
					StubValueHolder<Apache.NMS.ProducerTransformerDelegate> h = new StubValueHolder<Apache.NMS.ProducerTransformerDelegate>(behaviorBackingFieldValue);
					this.ProducerTransformerGet = h.GetGetter();
					this.ProducerTransformerSetProducerTransformerDelegate = h.GetSetter();
				}
			}
		}
		
		/// <summary>
		/// Same attach rule for RedeliveryPolicy; the holder stores the policy reference, so both
		/// accessors share one object.
		/// </summary>
		public void AttachBackingFieldToRedeliveryPolicy()
		{
			IStubBehavior behavior = this.InstanceBehavior;
			Apache.NMS.IRedeliveryPolicy behaviorBackingFieldValue;
			if (((this.RedeliveryPolicySetIRedeliveryPolicy == null) 
						&& (this.RedeliveryPolicyGet == null))) {
				if (behavior.TryGetValue<Apache.NMS.IRedeliveryPolicy>(this, out behaviorBackingFieldValue)) {
					StubValueHolder<Apache.NMS.IRedeliveryPolicy> h = new StubValueHolder<Apache.NMS.IRedeliveryPolicy>(behaviorBackingFieldValue);
					this.RedeliveryPolicyGet = h.GetGetter();
					this.RedeliveryPolicySetIRedeliveryPolicy = h.GetSetter();
				}
			}
		}
		
		/// <summary>
		/// Same attach rule for RequestTimeout, holding a TimeSpan value.
		/// </summary>
		public void AttachBackingFieldToRequestTimeout()
		{
			IStubBehavior behavior = this.InstanceBehavior;
			System.TimeSpan behaviorBackingFieldValue;
			if (((this.RequestTimeoutSetTimeSpan == null) 
						&& (this.RequestTimeoutGet == null))) {
				if (behavior.TryGetValue<System.TimeSpan>(this, out behaviorBackingFieldValue)) {
					StubValueHolder<System.TimeSpan> h = new StubValueHolder<System.TimeSpan>(behaviorBackingFieldValue);
					this.RequestTimeoutGet = h.GetGetter();
					this.RequestTimeoutSetTimeSpan = h.GetSetter();
				}
			}
		}

		/// <summary>
		/// ClientId follows the same get and set path as AcknowledgementMode, keyed by its own
		/// fields and accessor names.
		/// </summary>
		string IConnection.ClientId
		{
			get {
				AttachBackingFieldToClientId();
				IStubObserver observer = this.InstanceObserver;
				if ((observer != null)) {
					FakesDelegates.Func<string> bound = ((FakesDelegates.Func<string>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(Apache.NMS.IConnection), "ClientId", true, typeof(string))));
					observer.Enter(typeof(Apache.NMS.IConnection), bound);
				}
				FakesDelegates.Func<string> func = this.ClientIdGet;
				if ((func != null)) {
					return func();
				}
				return this.InstanceBehavior.Result<StubINetTxConnection, string>(this, "Apache.NMS.IConnection.get_ClientId");
			}
			set {
				AttachBackingFieldToClientId();
				IStubObserver observer = this.InstanceObserver;
				if ((observer != null)) {
					FakesDelegates.Action<string> bound = ((FakesDelegates.Action<string>)(StubRuntime.BindProperty(typeof(FakesDelegates.Action<string>), this, typeof(Apache.NMS.IConnection), "ClientId", false, typeof(string))));
					observer.Enter(typeof(Apache.NMS.IConnection), bound, value);
				}
				FakesDelegates.Action<string> action = this.ClientIdSetString;
				if ((action != null)) {
					action(value);
					return;
				}
				this.InstanceBehavior.VoidResult<StubINetTxConnection>(this, "Apache.NMS.IConnection.set_ClientId");
			}
		}

		/// <summary>
		/// Unlike the delegate-backed members, events bypass both the observer and the behavior;
		/// add and remove only edit the public field.
		/// </summary>
		event Apache.NMS.ConnectionInterruptedListener Apache.NMS.IConnection.ConnectionInterruptedListener
		{
			add {
				// Delegate.Combine with a null field yields just the new handler, so the first add
				// needs no special case.
				this.ConnectionInterruptedListenerEvent = ((Apache.NMS.ConnectionInterruptedListener)(System.Delegate.Combine(this.ConnectionInterruptedListenerEvent, value)));
			}
			remove {
				// Removing a handler that was never added leaves the field unchanged, and removing
				// the last one sets it back to null.
				this.ConnectionInterruptedListenerEvent = ((Apache.NMS.ConnectionInterruptedListener)(System.Delegate.Remove(this.ConnectionInterruptedListenerEvent, value)));
			}
		}

		/// <summary>
		/// Same combine and remove handling for the resumed event.
		/// </summary>
		event Apache.NMS.ConnectionResumedListener Apache.NMS.IConnection.ConnectionResumedListener
		{
			add {
				this.ConnectionResumedListenerEvent = ((Apache.NMS.ConnectionResumedListener)(System.Delegate.Combine(this.ConnectionResumedListenerEvent, value)));
			}
			remove {
				this.ConnectionResumedListenerEvent = ((Apache.NMS.ConnectionResumedListener)(System.Delegate.Remove(this.ConnectionResumedListenerEvent, value)));
			}
		}

		/// <summary>
		/// ConsumerTransformer uses the attach, observe, field, behavior order in both accessors.
		/// </summary>
		Apache.NMS.ConsumerTransformerDelegate Apache.NMS.IConnection.ConsumerTransformer
		{
			get {
				AttachBackingFieldToConsumerTransformer();
				IStubObserver observer = this.InstanceObserver;
				if ((observer != null)) {
					FakesDelegates.Func<Apache.NMS.ConsumerTransformerDelegate> bound = ((FakesDelegates.Func<Apache.NMS.ConsumerTransformerDelegate>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<Apache.NMS.ConsumerTransformerDelegate>), this, typeof(Apache.NMS.IConnection), "ConsumerTransformer", true, typeof(Apache.NMS.ConsumerTransformerDelegate))));
					observer.Enter(typeof(Apache.NMS.IConnection), bound);
				}
				FakesDelegates.Func<Apache.NMS.ConsumerTransformerDelegate> func = this.ConsumerTransformerGet;
				if ((func != null)) {
					return func();
				}
				return this.InstanceBehavior.Result<StubINetTxConnection, Apache.NMS.ConsumerTransformerDelegate>(this, "Apache.NMS.IConnection.get_ConsumerTransformer");
			}
			set {
				AttachBackingFieldToConsumerTransformer();
				IStubObserver observer = this.InstanceObserver;
				if ((observer != null)) {
					FakesDelegates.Action<Apache.NMS.ConsumerTransformerDelegate> bound = ((FakesDelegates.Action<Apache.NMS.ConsumerTransformerDelegate>)(StubRuntime.BindProperty(typeof(FakesDelegates.Action<Apache.NMS.ConsumerTransformerDelegate>), this, typeof(Apache.NMS.IConnection), "ConsumerTransformer", false, typeof(Apache.NMS.ConsumerTransformerDelegate))));
					observer.Enter(typeof(Apache.NMS.IConnection), bound, value);
				}
				FakesDelegates.Action<Apache.NMS.ConsumerTransformerDelegate> action = this.ConsumerTransformerSetConsumerTransformerDelegate;
				if ((action != null)) {
					action(value);
					return;
				}
				this.InstanceBehavior.VoidResult<StubINetTxConnection>(this, "Apache.NMS.IConnection.set_ConsumerTransformer");
			}
		}

		/// <summary>
		/// Same combine and remove handling for the exception event.
		/// </summary>
		event Apache.NMS.ExceptionListener Apache.NMS.IConnection.ExceptionListener
		{
			add {
				this.ExceptionListenerEvent = ((Apache.NMS.ExceptionListener)(System.Delegate.Combine(this.ExceptionListenerEvent, value)));
			}
			remove {
				this.ExceptionListenerEvent = ((Apache.NMS.ExceptionListener)(System.Delegate.Remove(this.ExceptionListenerEvent, value)));
			}
		}

		/// <summary>
		/// No attach step here, so a value the behavior could supply is never cached; each read
		/// asks the field or the behavior again.
		/// </summary>
		bool global::Apache.NMS.IStartable.IsStarted
		{
			get {
				IStubObserver observer = this.InstanceObserver;
				if ((observer != null)) {
					FakesDelegates.Func<bool> bound = ((FakesDelegates.Func<bool>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this, typeof(Apache.NMS.IStartable), "IsStarted", true, typeof(bool))));
					observer.Enter(typeof(Apache.NMS.IStartable), bound);
				}
				FakesDelegates.Func<bool> func = this.IsStartedGet;
				if ((func != null)) {
					return func();
				}
				return this.InstanceBehavior.Result<StubINetTxConnection, bool>(this, "Apache.NMS.IStartable.get_IsStarted");
			}
		}

		/// <summary>
		/// Each read of MetaData goes to MetaDataGet or the behavior; nothing is stored between
		/// reads.
		/// </summary>
		Apache.NMS.IConnectionMetaData Apache.NMS.IConnection.MetaData
		{
			get {
				IStubObserver observer = this.InstanceObserver;
				if ((observer != null)) {
					FakesDelegates.Func<Apache.NMS.IConnectionMetaData> bound = ((FakesDelegates.Func<Apache.NMS.IConnectionMetaData>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<Apache.NMS.IConnectionMetaData>), this, typeof(Apache.NMS.IConnection), "MetaData", true, typeof(Apache.NMS.IConnectionMetaData))));
					observer.Enter(typeof(Apache.NMS.IConnection), bound);
				}
				FakesDelegates.Func<Apache.NMS.IConnectionMetaData> func = this.MetaDataGet;
				if ((func != null)) {
					return func();
				}
				return this.InstanceBehavior.Result<StubINetTxConnection, Apache.NMS.IConnectionMetaData>(this, "Apache.NMS.IConnection.get_MetaData");
			}
		}

		/// <summary>
		/// ProducerTransformer mirrors ConsumerTransformer through its own attach method and
		/// fields.
		/// </summary>
		Apache.NMS.ProducerTransformerDelegate Apache.NMS.IConnection.ProducerTransformer
		{
			get {
				AttachBackingFieldToProducerTransformer();
				IStubObserver observer = this.InstanceObserver;
				if ((observer != null)) {
					FakesDelegates.Func<Apache.NMS.ProducerTransformerDelegate> bound = ((FakesDelegates.Func<Apache.NMS.ProducerTransformerDelegate>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<Apache.NMS.ProducerTransformerDelegate>), this, typeof(Apache.NMS.IConnection), "ProducerTransformer", true, typeof(Apache.NMS.ProducerTransformerDelegate))));
					observer.Enter(typeof(Apache.NMS.IConnection), bound);
				}
				FakesDelegates.Func<Apache.NMS.ProducerTransformerDelegate> func = this.ProducerTransformerGet;
				if ((func != null)) {
					return func();
				}
				return this.InstanceBehavior.Result<StubINetTxConnection, Apache.NMS.ProducerTransformerDelegate>(this, "Apache.NMS.IConnection.get_ProducerTransformer");
			}
			set {
				AttachBackingFieldToProducerTransformer();
				IStubObserver observer = this.InstanceObserver;
				if ((observer != null)) {
					FakesDelegates.Action<Apache.NMS.ProducerTransformerDelegate> bound = ((FakesDelegates.Action<Apache.NMS.ProducerTransformerDelegate>)(StubRuntime.BindProperty(typeof(FakesDelegates.Action<Apache.NMS.ProducerTransformerDelegate>), this, typeof(Apache.NMS.IConnection), "ProducerTransformer", false, typeof(Apache.NMS.ProducerTransformerDelegate))));
					observer.Enter(typeof(Apache.NMS.IConnection), bound, value);
				}
				FakesDelegates.Action<Apache.NMS.ProducerTransformerDelegate> action = this.ProducerTransformerSetProducerTransformerDelegate;
				if ((action != null)) {
					action(value);
					return;
				}
				this.InstanceBehavior.VoidResult<StubINetTxConnection>(this, "Apache.NMS.IConnection.set_ProducerTransformer");
			}
		}

		/// <summary>
		/// RedeliveryPolicy follows the same read-write path as the other attached properties.
		/// </summary>
		Apache.NMS.IRedeliveryPolicy Apache.NMS.IConnection.RedeliveryPolicy
		{
			get {
				AttachBackingFieldToRedeliveryPolicy();
				IStubObserver observer = this.InstanceObserver;
				if ((observer != null)) {
					FakesDelegates.Func<Apache.NMS.IRedeliveryPolicy> bound = ((FakesDelegates.Func<Apache.NMS.IRedeliveryPolicy>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<Apache.NMS.IRedeliveryPolicy>), this, typeof(Apache.NMS.IConnection), "RedeliveryPolicy", true, typeof(Apache.NMS.IRedeliveryPolicy))));
					observer.Enter(typeof(Apache.NMS.IConnection), bound);
				}
				FakesDelegates.Func<Apache.NMS.IRedeliveryPolicy> func = this.RedeliveryPolicyGet;
				if ((func != null)) {
					return func();
				}
				return this.InstanceBehavior.Result<StubINetTxConnection, Apache.NMS.IRedeliveryPolicy>(this, "Apache.NMS.IConnection.get_RedeliveryPolicy");
			}
			set {
				AttachBackingFieldToRedeliveryPolicy();
				IStubObserver observer = this.InstanceObserver;
				if ((observer != null)) {
					FakesDelegates.Action<Apache.NMS.IRedeliveryPolicy> bound = ((FakesDelegates.Action<Apache.NMS.IRedeliveryPolicy>)(StubRuntime.BindProperty(typeof(FakesDelegates.Action<Apache.NMS.IRedeliveryPolicy>), this, typeof(Apache.NMS.IConnection), "RedeliveryPolicy", false, typeof(Apache.NMS.IRedeliveryPolicy))));
					observer.Enter(typeof(Apache.NMS.IConnection), bound, value);
				}
				FakesDelegates.Action<Apache.NMS.IRedeliveryPolicy> action = this.RedeliveryPolicySetIRedeliveryPolicy;
				if ((action != null)) {
					action(value);
					return;
				}
				this.InstanceBehavior.VoidResult<StubINetTxConnection>(this, "Apache.NMS.IConnection.set_RedeliveryPolicy");
			}
		}

		/// <summary>
		/// RequestTimeout follows the same path; with neither field set nor a behavior value, reads
		/// and writes go to the behavior.
		/// </summary>
		System.TimeSpan Apache.NMS.IConnection.RequestTimeout
		{
			get {
				AttachBackingFieldToRequestTimeout();
				IStubObserver observer = this.InstanceObserver;
				if ((observer != null)) {
					FakesDelegates.Func<System.TimeSpan> bound = ((FakesDelegates.Func<System.TimeSpan>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<System.TimeSpan>), this, typeof(Apache.NMS.IConnection), "RequestTimeout", true, typeof(System.TimeSpan))));
					observer.Enter(typeof(Apache.NMS.IConnection), bound);
				}
				FakesDelegates.Func<System.TimeSpan> func = this.RequestTimeoutGet;
				if ((func != null)) {
					return func();
				}
				return this.InstanceBehavior.Result<StubINetTxConnection, System.TimeSpan>(this, "Apache.NMS.IConnection.get_RequestTimeout");
			}
			set {
				AttachBackingFieldToRequestTimeout();
				IStubObserver observer = this.InstanceObserver;
				if ((observer != null)) {
					FakesDelegates.Action<System.TimeSpan> bound = ((FakesDelegates.Action<System.TimeSpan>)(StubRuntime.BindProperty(typeof(FakesDelegates.Action<System.TimeSpan>), this, typeof(Apache.NMS.IConnection), "RequestTimeout", false, typeof(System.TimeSpan))));
					observer.Enter(typeof(Apache.NMS.IConnection), bound, value);
				}
				FakesDelegates.Action<System.TimeSpan> action = this.RequestTimeoutSetTimeSpan;
				if ((action != null)) {
					action(value);
					return;
				}
				this.InstanceBehavior.VoidResult<StubINetTxConnection>(this, "Apache.NMS.IConnection.set_RequestTimeout");
			}
		}
		
		/// <summary>
		/// Dispose only observes and then runs the field or the behavior; it does not clear any
		/// delegate or handler fields.
		/// </summary>
		void System.IDisposable.Dispose()
		{
			IStubObserver observer = this.InstanceObserver;
			if ((observer != null)) {
				FakesDelegates.Action bound = new FakesDelegates.Action(((System.IDisposable)(this)).Dispose);
				observer.Enter(typeof(System.IDisposable), bound);
			}
			FakesDelegates.Action func = this.Dispose;
			if ((func != null)) {
				func();
				return;
			}
			// Reached only when no Dispose delegate is configured.
			this.InstanceBehavior.VoidResult<StubINetTxConnection>(this, "System.IDisposable.Dispose");
		}
    }
}
