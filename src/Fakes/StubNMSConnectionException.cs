/*
 * Subclasses NMSConnectionException so a test can replace its overridable Exception members with
 * delegates, observe calls to them, or let them fall through to the real implementation. Every
 * override follows the same order. First it notifies InstanceObserver, if one is present, with a
 * delegate bound to the member. Next it runs the matching public delegate field if that field is
 * assigned. Otherwise it calls the base member when CallBase is true, and as a last resort it asks
 * InstanceBehavior for the result. HelpLink and Source first call their AttachBackingField method,
 * so a behavior can turn them into plain stored properties.
 */
using System;
using System.Collections;
using Apache.NMS;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Instances;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using System.Runtime.Serialization;

namespace Apache.NMS.Fakes
{
    /// <summary>
    ///A stub of NMSConnectionException
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(Apache.NMS.NMSConnectionException))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of NMSConnectionException")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubNMSConnectionException : Apache.NMS.NMSConnectionException, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<Apache.NMS.NMSConnectionException>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        
        #region Stubbing out HelpLink by property
        /// <summary>
        /// Runs only when neither HelpLink delegate is assigned, CallBase is false and the behavior
        /// supplies an initial string. It then wires both delegates to one StubValueHolder, so the
        /// getter and setter share a single stored value. After it attaches, both delegates are
        /// non-null, so later calls skip the block and the attachment happens at most once.
        /// </summary>
        public void AttachBackingFieldToHelpLink()
        {
            // Read once into a local, because the InstanceBehavior getter falls back to the
            // current global behavior whenever no per-instance behavior is set.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior backingFieldBehavior = this.InstanceBehavior;
            string backingFieldValue;
            // TryGetValue is the last operand, so the behavior is only queried when the
            // short-circuit checks before it have all passed.
            if (((this.HelpLinkGet == null) && (this.HelpLinkSetString == null)) && !this.___callBase && backingFieldBehavior.TryGetValue<string>(this, out backingFieldValue))
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string> valueHolder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string>(backingFieldValue);
                this.HelpLinkGet = valueHolder.GetGetter();
                this.HelpLinkSetString = valueHolder.GetSetter();
            }
        }
        #endregion
        
        #region Stubbing out Source by property
        /// <summary>
        /// Same rule as for HelpLink, applied to Source. An explicit SourceGet or SourceSetString,
        /// or a true CallBase, keeps the backing holder from being attached.
        /// </summary>
        public void AttachBackingFieldToSource()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior backingFieldBehavior = this.InstanceBehavior;
            string backingFieldValue;
            if (((this.SourceGet == null) && (this.SourceSetString == null)) && !this.___callBase && backingFieldBehavior.TryGetValue<string>(this, out backingFieldValue))
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string> valueHolder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string>(backingFieldValue);
                this.SourceGet = valueHolder.GetGetter();
                this.SourceSetString = valueHolder.GetSetter();
            }
        }
        #endregion
        
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the StubNMSConnectionException class
        /// </summary>
        public StubNMSConnectionException()
        {
            // Each constructor passes its arguments unchanged to NMSConnectionException and then
            // calls the empty InitializeStub. CallBase therefore starts false and every delegate
            // starts null.
            this.InitializeStub();
        }
        
        /// <summary>
        /// Initializes a new instance of the StubNMSConnectionException class
        /// </summary>
        public StubNMSConnectionException(string message) : 
                base(message)
        {
            this.InitializeStub();
        }
        
        /// <summary>
        /// Initializes a new instance of the StubNMSConnectionException class
        /// </summary>
        public StubNMSConnectionException(string message, System.Exception innerException) : 
                base(message, innerException)
        {
            this.InitializeStub();
        }
        
        /// <summary>
        /// Initializes a new instance of the StubNMSConnectionException class
        /// </summary>
        public StubNMSConnectionException(string message, string errorCode) : 
                base(message, errorCode)
        {
            this.InitializeStub();
        }
        
        /// <summary>
        /// Deserialization constructor: the base type restores the exception state from info before
        /// the stub fields are touched.
        /// </summary>
        public StubNMSConnectionException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
            this.InitializeStub();
        }
        
        /// <summary>
        /// Initializes a new instance of the StubNMSConnectionException class
        /// </summary>
        public StubNMSConnectionException(string message, string errorCode, System.Exception innerException) : 
                base(message, errorCode, innerException)
        {
            this.InitializeStub();
        }
        #endregion

        /// <summary>
        /// When true, any member whose delegate is unassigned runs the NMSConnectionException or
        /// Exception implementation instead of consulting InstanceBehavior.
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

		/// <summary>
		/// Read-only override. Resolution order is observer notification, then DataGet, then
		/// base.Data if CallBase is set, then the behavior's result.
		/// </summary>
		public override System.Collections.IDictionary Data
		{
			get
			{
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.IDictionary> callback;
                if (observer != null)
                {
                    // The true argument selects the getter of Exception.Data. The setters of
                    // HelpLink and Source pass false to bind the setter instead.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.IDictionary> boundDelegate = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.IDictionary>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.IDictionary>), this, typeof(System.Exception), "Data", true, typeof(System.Collections.IDictionary));
					observer.Enter(typeof(System.Exception), boundDelegate);
                }
				// An assigned delegate wins even when CallBase is true.
				callback = this.DataGet;
				if ((callback != null))
				{
					return callback();
				}
				if (this.___callBase)
				{
					return base.Data;
				}
				// "get_Data" is the accessor name handed to the behavior, which decides the value
				// returned for this unconfigured call.
				return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubNMSConnectionException, System.Collections.IDictionary>(this, "get_Data");
			}
		}

		/// <summary>
		/// Assign this to control what Data returns; leave it null to use CallBase or the behavior.
		/// </summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.IDictionary> DataGet;

		/// <summary>
		/// The observer sees this call as a member of NMSException, whereas the other overrides
		/// report System.Exception as the declaring type.
		/// </summary>
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
			global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Runtime.Serialization.SerializationInfo, System.Runtime.Serialization.StreamingContext> callback;
            if (observer != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Runtime.Serialization.SerializationInfo, System.Runtime.Serialization.StreamingContext> boundDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Runtime.Serialization.SerializationInfo, System.Runtime.Serialization.StreamingContext>(this.GetObjectData);
				observer.Enter(typeof(Apache.NMS.NMSException), boundDelegate, info, context);
            }
			// A void member has no value to supply, so with no delegate and CallBase false,
			// VoidResult lets the behavior handle the call.
			callback = this.GetObjectDataSerializationInfoStreamingContext;
			if ((callback != null))
			{
				callback(info, context);
			}
			else
			{
				if (this.___callBase)
				{
					base.GetObjectData(info, context);
				}
				else
				{
					((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubNMSConnectionException>(this, "GetObjectData");
				}
			}
		}

		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Runtime.Serialization.SerializationInfo, System.Runtime.Serialization.StreamingContext> GetObjectDataSerializationInfoStreamingContext;

		/// <summary>
		/// Both accessors call AttachBackingFieldToHelpLink first, so a behavior-supplied holder is
		/// in place before HelpLinkGet or HelpLinkSetString is read.
		/// </summary>
		public override string HelpLink
		{
			get
			{
                this.AttachBackingFieldToHelpLink();
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> callback;
                if (observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> boundDelegate = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(System.Exception), "HelpLink", true, typeof(string));
					observer.Enter(typeof(System.Exception), boundDelegate);
                }
				callback = this.HelpLinkGet;
				if ((callback != null))
				{
					return callback();
				}
				if (this.___callBase)
				{
					return base.HelpLink;
				}
				return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubNMSConnectionException, string>(this, "get_HelpLink");
			}
			set
			{
                // Attaching in the setter as well means that a set made before any get still lands
                // in the behavior-backed holder.
                this.AttachBackingFieldToHelpLink();
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> callback;
                if (observer != null)
                {
                    // false binds the setter, and value is forwarded to the observer with the
                    // call.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> boundDelegate = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(System.Exception), "HelpLink", false, typeof(string));
					observer.Enter(typeof(System.Exception), boundDelegate, value);
                }
				// Example: with HelpLinkSetString null and CallBase true, setting "x" stores it
				// through base.HelpLink. With CallBase false it goes to VoidResult under the name
				// "set_HelpLink".
				callback = this.HelpLinkSetString;
				if ((callback != null))
				{
					callback(value);
				}
				else
				{
					if (this.___callBase)
					{
						base.HelpLink = value;
					}
					else
					{
						((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubNMSConnectionException>(this, "set_HelpLink");
					}
				}
			}
		}

		/// <summary>
		/// Getter replacement for HelpLink. It is set automatically when a backing holder is
		/// attached.
		/// </summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> HelpLinkGet;

		/// <summary>
		/// Setter replacement for HelpLink, assigned together with HelpLinkGet by
		/// AttachBackingFieldToHelpLink.
		/// </summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> HelpLinkSetString;
        #region Stub Implementation

        /// <summary>
        /// Has no body; every constructor calls it after the base constructor.
        /// </summary>
        private void InitializeStub()
        {
        }
        #endregion

		/// <summary>
		/// Follows the same delegate, CallBase, behavior order. The observer receives a delegate
		/// bound directly to this virtual method.
		/// </summary>
		public override System.Exception GetBaseException()
		{
			global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
			global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Exception> callback;
            if (observer != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Exception> boundDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Exception>(this.GetBaseException);
				observer.Enter(typeof(System.Exception), boundDelegate);
            }
			callback = this.GetBaseException01;
			if ((callback != null))
			{
				return callback();
			}
			if (this.___callBase)
			{
				return base.GetBaseException();
			}
			return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubNMSConnectionException, System.Exception>(this, "GetBaseException");
		}

		/// <summary>
		/// Assign to replace GetBaseException. It is consulted before CallBase.
		/// </summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Exception> GetBaseException01;

		/// <summary>
		/// Per-instance behavior. When the field is null, the getter returns the current global
		/// behavior, so setting it back to null restores that fallback.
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
		/// Per-instance observer, with the same null fallback to the current global observer. If
		/// both are null, the overrides skip notification.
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
		/// Read-only, and no backing holder is ever attached, so without MessageGet or CallBase the
		/// value comes from the behavior for "get_Message".
		/// </summary>
		public override string Message
		{
			get
			{
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> callback;
                if (observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> boundDelegate = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(System.Exception), "Message", true, typeof(string));
					observer.Enter(typeof(System.Exception), boundDelegate);
                }
				callback = this.MessageGet;
				if ((callback != null))
				{
					return callback();
				}
				if (this.___callBase)
				{
					return base.Message;
				}
				return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubNMSConnectionException, string>(this, "get_Message");
			}
		}

		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> MessageGet;

		/// <summary>
		/// Mirrors HelpLink, including the backing-holder attachment that runs before every get and
		/// set.
		/// </summary>
		public override string Source
		{
			get
			{
                this.AttachBackingFieldToSource();
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> callback;
                if (observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> boundDelegate = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(System.Exception), "Source", true, typeof(string));
					observer.Enter(typeof(System.Exception), boundDelegate);
                }
				callback = this.SourceGet;
				if ((callback != null))
				{
					return callback();
				}
				if (this.___callBase)
				{
					return base.Source;
				}
				return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubNMSConnectionException, string>(this, "get_Source");
			}
			set
			{
                this.AttachBackingFieldToSource();
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> callback;
                if (observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> boundDelegate = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(System.Exception), "Source", false, typeof(string));
					observer.Enter(typeof(System.Exception), boundDelegate, value);
                }
				callback = this.SourceSetString;
				if ((callback != null))
				{
					callback(value);
				}
				else
				{
					// With no SourceSetString, a true CallBase writes through base.Source.
					// Otherwise the behavior handles "set_Source".
					if (this.___callBase)
					{
						base.Source = value;
					}
					else
					{
						((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubNMSConnectionException>(this, "set_Source");
					}
				}
			}
		}

		/// <summary>
		/// Getter replacement for Source; AttachBackingFieldToSource also fills it.
		/// </summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> SourceGet;

		/// <summary>
		/// Setter replacement for Source, assigned together with SourceGet.
		/// </summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> SourceSetString;

		/// <summary>
		/// Read-only like Message. Resolution is StackTraceGet, then base.StackTrace under
		/// CallBase, then the behavior for "get_StackTrace".
		/// </summary>
		public override string StackTrace
		{
			get
			{
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> callback;
                if (observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> boundDelegate = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(System.Exception), "StackTrace", true, typeof(string));
					observer.Enter(typeof(System.Exception), boundDelegate);
                }
				callback = this.StackTraceGet;
				if ((callback != null))
				{
					return callback();
				}
				if (this.___callBase)
				{
					return base.StackTrace;
				}
				return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubNMSConnectionException, string>(this, "get_StackTrace");
			}
		}

		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> StackTraceGet;

		/// <summary>
		/// An unconfigured stub with CallBase false returns whatever the behavior gives for
		/// "ToString", not the usual exception text.
		/// </summary>
		public override string ToString()
		{
			global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
			global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> callback;
            if (observer != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> boundDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>(this.ToString);
				observer.Enter(typeof(System.Exception), boundDelegate);
            }
			callback = this.ToString01;
			if ((callback != null))
			{
				return callback();
			}
			if (this.___callBase)
			{
				return base.ToString();
			}
			return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubNMSConnectionException, string>(this, "ToString");
		}

		/// <summary>
		/// Assign to replace ToString; it takes precedence over CallBase.
		/// </summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString01;
	}
}
