/*
 * Lets tests replace the overridable members of InvalidSelectorException with delegates. Each
 * overridden member first reports the call to the instance observer, if there is one. It then runs
 * the matching public delegate field if that field is non-null. Otherwise it calls the base
 * implementation when CallBase is true, or else asks the instance behavior for a result. HelpLink
 * and Source also try, on every get and set, to attach a value holder as their backing field
 * before this chain runs. Every constructor forwards to the matching base constructor and then
 * calls InitializeStub.
 */
namespace Apache.NMS.Fakes
{
    using global::System;
    using global::System.Collections;
    using global::System.Diagnostics;
    using global::System.Runtime.Serialization;
    using global::Microsoft.QualityTools.Testing.Fakes.Stubs;
    using global::System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>Stub type of Apache.NMS.InvalidSelectorException </summary>
    [SuppressMessage("Microsoft.Usage", "CA2210:AssembliesShouldHaveValidStrongNames", Justification="This is generated code.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="This is generated code.")]
    [SuppressMessage("Microsoft.Naming", "CA1711:IdentifiersShouldNotHaveIncorrectSuffix")]
    [DebuggerDisplay("Stub of InvalidSelectorException")]
    [DebuggerNonUserCode]
    [StubClass(typeof(global::Apache.NMS.InvalidSelectorException))]
    public class StubInvalidSelectorException : global::Apache.NMS.InvalidSelectorException, IStub<global::Apache.NMS.InvalidSelectorException>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        /// When non-null, this delegate supplies the Data getter's result outright, and CallBase
        /// and the behavior are not consulted. The observer is still notified before it runs.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.IDictionary> DataGet;
        /// <summary>
        /// Used by GetBaseException in place of the base method or behavior whenever it is
        /// non-null.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Exception> GetBaseException01;
        /// <summary>
        /// Receives the same info and context that GetObjectData was called with; the stub does
        /// nothing else with them when this delegate is set.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Runtime.Serialization.SerializationInfo, global::System.Runtime.Serialization.StreamingContext> GetObjectDataSerializationInfoStreamingContext;
        /// <summary>
        /// Besides being set by a test, this and HelpLinkSetString can be filled by
        /// AttachBackingFieldToHelpLink. From then on the HelpLink getter never reaches the base or
        /// the behavior.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> HelpLinkGet;
        /// <summary>
        /// Checked separately from HelpLinkGet, so a test can intercept only writes while reads
        /// still fall through to CallBase or the behavior.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> HelpLinkSetString;
        /// <summary>
        /// Supplies Message when non-null; there is no setter delegate because the overridden
        /// Message has only a getter.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> MessageGet;
        /// <summary>
        /// May be filled by AttachBackingFieldToSource together with SourceSetString, sharing one
        /// stored value.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> SourceGet;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> SourceSetString;
        /// <summary>
        /// Supplies StackTrace when non-null; otherwise the usual CallBase-then-behavior fallback
        /// applies.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> StackTraceGet;
        /// <summary>
        /// Used by ToString ahead of the base ToString and the behavior.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString01;
        
        /// <summary>
        /// Consulted only when a member's delegate is null. Its default of false sends such calls
        /// to the instance behavior instead of the real exception code.
        /// </summary>
        private bool ___callBase;
        
        /// <summary>
        /// Left null unless set, in which case InstanceBehavior passes it to
        /// StubBehaviors.GetValueOrCurrent rather than returning it directly.
        /// </summary>
        private IStubBehavior ___instanceBehavior;
        
        /// <summary>
        /// Read through the InstanceObserver property, which passes this field to
        /// StubObservers.GetValueOrCurrent; every member checks the resulting observer for null
        /// before notifying it.
        /// </summary>
        private IStubObserver ___instanceObserver;
        
        /// <summary>
        /// Like every constructor here, it lets the base constructor run first and only then calls
        /// InitializeStub.
        /// </summary>
        public StubInvalidSelectorException()
        {
            this.InitializeStub();
        }
        
        public StubInvalidSelectorException(string message) : 
                base(message)
        {
            this.InitializeStub();
        }
        
        public StubInvalidSelectorException(string message, global::System.Exception innerException) : 
                base(message, innerException)
        {
            this.InitializeStub();
        }
        
        public StubInvalidSelectorException(string message, string errorCode) : 
                base(message, errorCode)
        {
            this.InitializeStub();
        }
        
        /// <summary>
        /// Deserialization constructor; the base restores the exception state from info and context
        /// before InitializeStub runs.
        /// </summary>
        public StubInvalidSelectorException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
            this.InitializeStub();
        }
        
        public StubInvalidSelectorException(string message, string errorCode, global::System.Exception innerException) : 
                base(message, errorCode, innerException)
        {
            this.InitializeStub();
        }
        
        /// <summary>Attaches delegates to emulate <see cref="P:Apache.NMS.InvalidSelectorException.HelpLink" /> as a stub backing field</summary>
        public void AttachBackingFieldToHelpLink()
        {
            // The behavior is resolved before the checks, so it is read even when the later
            // conditions fail.
            IStubBehavior behavior = this.InstanceBehavior;
            string value;
            // A holder is attached only when both HelpLink delegates are null, CallBase is false
            // and the behavior supplies an initial value. TryGetValue is reached only if the first
            // three checks pass. A delegate set by the test is never overwritten. If only one
            // delegate is set, nothing is attached and the other accessor falls through as usual.
            if ((((this.HelpLinkGet == null) 
                        && (this.HelpLinkSetString == null)) 
                        && (this.___callBase == false)) 
                        && behavior.TryGetValue(this, out value))
            {
                // The getter and setter both come from this one holder, so after a set of "x" a
                // later get returns "x". Once both delegates are non-null, later calls to this
                // method skip the attach.
                StubValueHolder<string> holder = new StubValueHolder<string>(value);
                this.HelpLinkGet = holder.GetGetter();
                this.HelpLinkSetString = holder.GetSetter();
            }
        }
        
        /// <summary>Attaches delegates to emulate <see cref="P:Apache.NMS.InvalidSelectorException.Source" /> as a stub backing field</summary>
        public void AttachBackingFieldToSource()
        {
            // Same pattern as AttachBackingFieldToHelpLink, applied to Source and its two
            // delegates.
            IStubBehavior behavior = this.InstanceBehavior;
            string value;
            if ((((this.SourceGet == null) 
                        && (this.SourceSetString == null)) 
                        && (this.___callBase == false)) 
                        && behavior.TryGetValue(this, out value))
            {
                StubValueHolder<string> holder = new StubValueHolder<string>(value);
                this.SourceGet = holder.GetGetter();
                this.SourceSetString = holder.GetSetter();
            }
        }
        
        /// <summary>
        /// Switches every member whose delegate is null between the real InvalidSelectorException
        /// code (true) and the instance behavior (false). It also blocks the backing-field attach
        /// when true.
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
        
        public override global::System.Collections.IDictionary Data
        {
            get
            {
                // The cast calls the InstanceObserver property, so a null field still reaches
                // StubObservers.GetValueOrCurrent.
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if ((observer != null))
                {
                    // BindProperty builds a delegate for the Data property declared on
                    // System.Exception; true selects the getter. The observer receives it as the
                    // call being observed.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.IDictionary> callDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.IDictionary>)(StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.IDictionary>), this, typeof(global::System.Exception), "Data", true, typeof(global::System.Collections.IDictionary))));
                    // Enter runs before the handler, so the observer records the call even if the
                    // handler or the base throws afterwards.
                    observer.Enter(typeof(global::System.Exception), callDelegate);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.IDictionary> handler = this.DataGet;
                if ((handler != null))
                {
                    return handler();
                }
                else
                {
                    if (this.___callBase)
                    {
                        return base.Data;
                    }
                    else
                    {
                        // The behavior is asked for a result under the accessor name "get_Data";
                        // what it returns or throws depends on the behavior in effect.
                        return this.InstanceBehavior.Result<StubInvalidSelectorException, global::System.Collections.IDictionary>(this, "get_Data");
                    }
                }
            }
        }
        
        public override global::System.Exception GetBaseException()
        {
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if ((observer != null))
            {
                // The delegate is bound to this virtual method, so invoking it goes back through
                // the stub's own dispatch.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Exception> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Exception>(this.GetBaseException);
                observer.Enter(typeof(global::System.Exception), callDelegate);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Exception> handler = this.GetBaseException01;
            if ((handler != null))
            {
                return handler();
            }
            else
            {
                if (this.___callBase)
                {
                    return base.GetBaseException();
                }
                else
                {
                    return this.InstanceBehavior.Result<StubInvalidSelectorException, global::System.Exception>(this, "GetBaseException");
                }
            }
        }
        
        public override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Runtime.Serialization.SerializationInfo, global::System.Runtime.Serialization.StreamingContext> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Runtime.Serialization.SerializationInfo, global::System.Runtime.Serialization.StreamingContext>(this.GetObjectData);
                // Unlike the other members, this reports NMSException rather than System.Exception
                // as the declaring type, and passes both arguments along.
                observer.Enter(typeof(global::Apache.NMS.NMSException), callDelegate, info, context);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Runtime.Serialization.SerializationInfo, global::System.Runtime.Serialization.StreamingContext> handler = this.GetObjectDataSerializationInfoStreamingContext;
            if ((handler != null))
            {
                handler(info, context);
            }
            else
            {
                if (this.___callBase)
                {
                    base.GetObjectData(info, context);
                }
                else
                {
                    // VoidResult lets the behavior decide what an unconfigured void call does,
                    // since there is no value to return.
                    this.InstanceBehavior.VoidResult<StubInvalidSelectorException>(this, "GetObjectData");
                }
            }
        }
        
        public override string HelpLink
        {
            get
            {
                // Attaching first means a holder pinned by this call is already the handler read
                // below, even on the first access.
                this.AttachBackingFieldToHelpLink();
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if ((observer != null))
                {
                    // true selects the HelpLink getter on System.Exception for the observer
                    // delegate.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> callDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)(StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::System.Exception), "HelpLink", true, typeof(string))));
                    observer.Enter(typeof(global::System.Exception), callDelegate);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> handler = this.HelpLinkGet;
                if ((handler != null))
                {
                    return handler();
                }
                else
                {
                    if (this.___callBase)
                    {
                        return base.HelpLink;
                    }
                    else
                    {
                        return this.InstanceBehavior.Result<StubInvalidSelectorException, string>(this, "get_HelpLink");
                    }
                }
            }
            set
            {
                // The attach also runs on set, so the first write to HelpLink can create the
                // holder and then store the value through it.
                this.AttachBackingFieldToHelpLink();
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if ((observer != null))
                {
                    // false selects the setter, and the assigned value is handed to Enter along
                    // with the delegate.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> callDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)(StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::System.Exception), "HelpLink", false, typeof(string))));
                    observer.Enter(typeof(global::System.Exception), callDelegate, value);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> handler = this.HelpLinkSetString;
                if ((handler != null))
                {
                    handler(value);
                }
                else
                {
                    if (this.___callBase)
                    {
                        base.HelpLink = value;
                    }
                    else
                    {
                        // Without a setter delegate or CallBase, the assignment is passed to the
                        // behavior under "set_HelpLink" and is not stored by the base.
                        this.InstanceBehavior.VoidResult<StubInvalidSelectorException>(this, "set_HelpLink");
                    }
                }
            }
        }
        
        /// <summary>Initializes field and auto-implemented property stubs.</summary>
        private void InitializeStub()
        {
        }
        
        /// <summary>
        /// Every fallback Result and VoidResult call reads this property, so replacing it changes
        /// how all unconfigured members of this instance act.
        /// </summary>
        public IStubBehavior InstanceBehavior
        {
            get
            {
                // When no behavior was set on this instance, the stored null is handed to
                // StubBehaviors.GetValueOrCurrent.
                return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }
        
        public IStubObserver InstanceObserver
        {
            get
            {
                // The field is passed to StubObservers.GetValueOrCurrent; the members here skip
                // notification only when the value returned is null.
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
        
        public override string Message
        {
            get
            {
                // Same observe, delegate, CallBase, behavior order as Data, with no backing-field
                // step because Message cannot be set.
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if ((observer != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> callDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)(StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::System.Exception), "Message", true, typeof(string))));
                    observer.Enter(typeof(global::System.Exception), callDelegate);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> handler = this.MessageGet;
                if ((handler != null))
                {
                    return handler();
                }
                else
                {
                    if (this.___callBase)
                    {
                        return base.Message;
                    }
                    else
                    {
                        return this.InstanceBehavior.Result<StubInvalidSelectorException, string>(this, "get_Message");
                    }
                }
            }
        }
        
        public override string Source
        {
            get
            {
                // The attach step mirrors HelpLink, so Source can hold a value written by a test
                // when the behavior supplies one.
                this.AttachBackingFieldToSource();
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if ((observer != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> callDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)(StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::System.Exception), "Source", true, typeof(string))));
                    observer.Enter(typeof(global::System.Exception), callDelegate);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> handler = this.SourceGet;
                if ((handler != null))
                {
                    return handler();
                }
                else
                {
                    if (this.___callBase)
                    {
                        return base.Source;
                    }
                    else
                    {
                        return this.InstanceBehavior.Result<StubInvalidSelectorException, string>(this, "get_Source");
                    }
                }
            }
            set
            {
                // Running the attach before the setter's handler lookup lets the first assignment
                // land in the new holder.
                this.AttachBackingFieldToSource();
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if ((observer != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> callDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)(StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::System.Exception), "Source", false, typeof(string))));
                    observer.Enter(typeof(global::System.Exception), callDelegate, value);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> handler = this.SourceSetString;
                if ((handler != null))
                {
                    handler(value);
                }
                else
                {
                    if (this.___callBase)
                    {
                        base.Source = value;
                    }
                    else
                    {
                        // The value is not kept anywhere when this branch runs; only the behavior
                        // sees the call.
                        this.InstanceBehavior.VoidResult<StubInvalidSelectorException>(this, "set_Source");
                    }
                }
            }
        }
        
        public override string StackTrace
        {
            get
            {
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if ((observer != null))
                {
                    // The observer is notified with the getter of StackTrace on System.Exception;
                    // StackTrace offers no setter to intercept.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> callDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)(StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::System.Exception), "StackTrace", true, typeof(string))));
                    observer.Enter(typeof(global::System.Exception), callDelegate);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> handler = this.StackTraceGet;
                if ((handler != null))
                {
                    return handler();
                }
                else
                {
                    if (this.___callBase)
                    {
                        return base.StackTrace;
                    }
                    else
                    {
                        return this.InstanceBehavior.Result<StubInvalidSelectorException, string>(this, "get_StackTrace");
                    }
                }
            }
        }
        
        public override string ToString()
        {
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if ((observer != null))
            {
                // Bound to the virtual ToString, so an observer that invokes it re-enters this
                // stub method.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>(this.ToString);
                observer.Enter(typeof(global::System.Exception), callDelegate);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> handler = this.ToString01;
            if ((handler != null))
            {
                return handler();
            }
            else
            {
                if (this.___callBase)
                {
                    return base.ToString();
                }
                else
                {
                    // Without a delegate or CallBase, the string comes from the behavior under the
                    // name "ToString", not from the exception's message or stack trace.
                    return this.InstanceBehavior.Result<StubInvalidSelectorException, string>(this, "ToString");
                }
            }
        }
    }
}
