/*
 * Provides a test double for the NMS object-message interfaces in which each member can be
 * replaced by assigning a public delegate field. Each explicit interface member first reports the
 * call to the instance observer, if one is attached. It then runs its delegate field when that
 * field is set, and otherwise hands the call to the instance behavior, identified by the member's
 * name string. Read-write properties first call their AttachBackingFieldTo method, which can turn
 * a value supplied by the behavior into a getter and setter sharing one holder. Warning 1591, for
 * missing XML comments on visible members, is turned off for the whole class and restored after
 * it.
 */
#pragma warning disable 1591

namespace Apache.NMS.Fakes
{
    /// <summary>Stub type of Apache.NMS.IObjectMessage</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Apache.NMS.IObjectMessage))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of IObjectMessage")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public class StubIObjectMessage : global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Apache.NMS.IObjectMessage>, global::Apache.NMS.IObjectMessage, global::Apache.NMS.IMessage
    {
        /// <summary>Sets the stub of IMessage.Acknowledge()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Acknowledge;

        /// <summary>
        /// Explicitly implements IMessage.Acknowledge, so this member is reachable only through an
        /// IMessage or IObjectMessage reference. On the stub type itself, the name Acknowledge
        /// means the public delegate field just above. The order used here (observe, then delegate,
        /// then behavior fallback) is the order every member of this class repeats.
        /// </summary>
        void global::Apache.NMS.IMessage.Acknowledge()
        {
            // The observer is read anew on each call rather than cached in a field, so an observer
            // attached or removed between calls takes effect on the very next call.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            // Casting to object makes this a plain reference comparison against null, bypassing
            // any equality operator the observer's type might declare.
            if ((object)observer != null)
            {
                // The cast to IMessage is what selects the interface method. Without it the bare
                // name Acknowledge binds to the public delegate field, and the observer would
                // receive the test's replacement delegate, or null, instead of this member.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action handler = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::Apache.NMS.IMessage)this).Acknowledge);
                // Enter receives the declaring interface and a delegate for the member, so the
                // observer can record the call before the stub does any work. This happens even
                // when a replacement delegate is assigned.
                observer.Enter(typeof(global::Apache.NMS.IMessage), @handler);
            }
            // The field is copied into a local so that the null check and the invocation use one
            // reference. A concurrent reset of the field to null cannot then turn the call into a
            // null dereference.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action h = Acknowledge;
            if ((object)h != null)
            {
                // A replacement delegate handles the call on its own; an exception it throws
                // reaches the caller of Acknowledge unchanged, since nothing here catches it.
                h();
                // Returning here keeps the behavior out of the call. Only when no delegate is
                // assigned does VoidResult, keyed by the Acknowledge name string, decide what an
                // unset void member does.
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIObjectMessage>(this, "Apache.NMS.IMessage.Acknowledge");
        }

        /// <summary>Sets the stub of IMessage.ClearBody()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action ClearBody;

        /// <summary>
        /// ClearBody keeps no state of its own and never touches the Body accessors. A test that
        /// wants clearing to reset Body must do so inside the ClearBody delegate it assigns.
        /// </summary>
        void global::Apache.NMS.IMessage.ClearBody()
        {
            // Observer lookup goes through the stub's IStubObservable view, the same source used
            // by each member in this class.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((object)observer != null)
            {
                // As in Acknowledge, the IMessage cast picks the interface method over the
                // delegate field that has the same name.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action handler = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::Apache.NMS.IMessage)this).ClearBody);
                // The observer sees ClearBody under IMessage, the interface that declares it, not
                // under IObjectMessage.
                observer.Enter(typeof(global::Apache.NMS.IMessage), @handler);
            }
            // The same single read into a local guards against the field changing between the
            // check and the call.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action h = ClearBody;
            if ((object)h != null)
            {
                // When the test has assigned ClearBody, the call ends after that delegate runs and
                // the behavior is never consulted.
                h();
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIObjectMessage>(this, "Apache.NMS.IMessage.ClearBody");
        }

        /// <summary>Sets the stub of IMessage.ClearProperties()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action ClearProperties;

        /// <summary>
        /// ClearProperties is equally stateless: calling it does not affect what the Properties
        /// getter returns. Any such link has to be wired up by the test between the ClearProperties
        /// and PropertiesGet delegates.
        /// </summary>
        void global::Apache.NMS.IMessage.ClearProperties()
        {
            // The observer is fetched before the delegate check, so observation does not depend on
            // whether ClearProperties is assigned.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((object)observer != null)
            {
                // The handler delegate is created only when an observer exists, so calls with no
                // observer attached allocate nothing here.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action handler = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::Apache.NMS.IMessage)this).ClearProperties);
                observer.Enter(typeof(global::Apache.NMS.IMessage), @handler);
            }
            // This is the last check before the fallback; a null ClearProperties field means the
            // behavior's VoidResult runs for this member.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action h = ClearProperties;
            if ((object)h != null)
            {
                // A non-null delegate is invoked with no arguments and then the method returns
                // immediately.
                h();
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIObjectMessage>(this, "Apache.NMS.IMessage.ClearProperties");
        }

        /// <summary>Attaches backing field to Body</summary>
        public void AttachBackingFieldToBody()
        {
            // The behavior is read once at the start; in this method it is the only possible
            // source of a starting value for Body.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            global::System.Object obj_;
            // The holder is installed only if the test has assigned neither BodyGet nor
            // BodySetObject and the behavior supplies a value. For example, with both fields null
            // and the behavior yielding object X, both fields become non-null and the next read
            // returns X. After that the check fails on every call, so the behavior is not asked
            // for Body again. Assigning either field yourself suppresses this step entirely.
            if (this.BodySetObject == null && this.BodyGet == null && behavior.TryGetValue((global::Apache.NMS.IObjectMessage)this, out obj_))
            {
                // A single StubValueHolder carries the current value, starting from the one the
                // behavior supplied.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.Object> field  = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.Object>((global::System.Object)obj_);
                // Getter and setter both come from this one holder, so a value written through the
                // Body setter is what the next Body read returns. The property then acts like a
                // stored field.
                this.BodyGet = field.GetGetter();
                // Both fields are filled together. If a test later replaces only one of them, the
                // other still uses this holder and the two stop sharing a value.
                this.BodySetObject = field.GetSetter();
            }
        }

        /// <summary>Sets the stub of IObjectMessage.Body.get</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object> BodyGet;

        /// <summary>Sets the stub of IObjectMessage.Body.set</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Object> BodySetObject;

        /// <summary>
        /// Body is the only member declared on IObjectMessage rather than IMessage. That is why its
        /// observer entries and fallback names use the IObjectMessage type.
        /// </summary>
        global::System.Object global::Apache.NMS.IObjectMessage.Body
        {
            get
            {
                // The attach step runs before the observer check and the delegate read. On the
                // first read, a behavior-supplied value is therefore already in BodyGet by the
                // time h is taken.
                AttachBackingFieldToBody();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                // Observation happens after attaching, so the observer also sees reads that will
                // be answered from the newly installed holder.
                if ((object)observer != null)
                {
                    // BindProperty builds the accessor delegate from the declaring interface, the
                    // property name, the flag true for the get accessor, and the property type.
                    // This stands in for a method-group conversion, which C# cannot form from a
                    // property accessor.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> handler = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>), this, typeof(global::Apache.NMS.IObjectMessage), "Body", true, typeof(global::System.Object));
                    // The getter is reported with no value argument, unlike the setter further
                    // down.
                    observer.Enter(typeof(global::Apache.NMS.IObjectMessage), @handler);
                }
                // BodyGet is read only after AttachBackingFieldToBody has had its chance to fill
                // it.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object> h = BodyGet;
                if ((object)h != null)
                {
                    // A non-null getter supplies the result directly; the cast to object is an
                    // identity conversion here.
                    return (global::System.Object)h();
                }
                // With no getter assigned and no behavior value attached, the behavior itself
                // produces the result, keyed by the accessor name get_Body.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIObjectMessage, global::System.Object>(this, "Apache.NMS.IObjectMessage.get_Body");
            }
            // The setter repeats the getter's order, with the written value added to the observer
            // call.
            set
            {
                // Writes also attach first, so a write made before any read still goes into the
                // behavior-seeded holder rather than past it.
                AttachBackingFieldToBody();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    // The flag false asks BindProperty for the set accessor, typed as an action
                    // that takes the new value.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object> handler = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object>), this, typeof(global::Apache.NMS.IObjectMessage), "Body", false, typeof(global::System.Object));
                    // The assigned value is passed to Enter as well, so the observer can record
                    // what was written.
                    observer.Enter(typeof(global::Apache.NMS.IObjectMessage), @handler, value);
                }
                // BodySetObject is checked after attaching, so the setter of a freshly seeded
                // holder receives the value.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Object> h = BodySetObject;
                if ((object)h != null)
                {
                    // The value is handed to the setter unchanged; the object cast does nothing
                    // for this property type.
                    h((global::System.Object)value);
                    // Once the setter delegate has taken the value nothing more happens; the
                    // behavior's VoidResult for set_Body runs only when no setter is assigned.
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIObjectMessage>(this, "Apache.NMS.IObjectMessage.set_Body");
            }
        }

        /// <summary>Attaches backing field to NMSCorrelationID</summary>
        public void AttachBackingFieldToNMSCorrelationID()
        {
            // This is the same attach logic as for Body, applied to the string-typed pair of
            // NMSCorrelationID fields.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            global::System.String string_;
            // This TryGetValue call passes the same instance as the NMSMessageId and NMSType
            // attach methods and asks for a string in the same way. Nothing in the arguments lets
            // the behavior tell these three properties apart when it picks a starting value.
            if (this.NMSCorrelationIDSetString == null && this.NMSCorrelationIDGet == null && behavior.TryGetValue((global::Apache.NMS.IObjectMessage)this, out string_))
            {
                // Each property still gets its own holder. Even if the three string properties
                // start from the same value, a later write to NMSCorrelationID does not change
                // NMSMessageId or NMSType.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.String> field  = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.String>((global::System.String)string_);
                // The getter is assigned before the setter, but both are set within this one
                // block, so a later call to this method never sees only one of them filled by this
                // step.
                this.NMSCorrelationIDGet = field.GetGetter();
                this.NMSCorrelationIDSetString = field.GetSetter();
            }
        }

        /// <summary>Sets the stub of IMessage.NMSCorrelationID.get</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String> NMSCorrelationIDGet;

        /// <summary>Sets the stub of IMessage.NMSCorrelationID.set</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.String> NMSCorrelationIDSetString;

        /// <summary>
        /// NMSCorrelationID is declared on IMessage, so the observer entries and fallback names use
        /// IMessage even though the stub's primary interface is IObjectMessage.
        /// </summary>
        global::System.String global::Apache.NMS.IMessage.NMSCorrelationID
        {
            get
            {
                // Attaching before reading lets the value returned here match an earlier write
                // through the setter, since both go to the same holder.
                AttachBackingFieldToNMSCorrelationID();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    // The handler is bound to the get accessor of NMSCorrelationID and typed as a
                    // function returning string, matching the property.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> handler = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Apache.NMS.IMessage), "NMSCorrelationID", true, typeof(global::System.String));
                    observer.Enter(typeof(global::Apache.NMS.IMessage), @handler);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String> h = NMSCorrelationIDGet;
                if ((object)h != null)
                {
                    // The string cast is an identity conversion on the getter's result.
                    return (global::System.String)h();
                }
                // Without a getter, the behavior answers under get_NMSCorrelationID; it is reached
                // only when the behavior had no string to attach, or when the test assigned just
                // the setter.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIObjectMessage, global::System.String>(this, "Apache.NMS.IMessage.get_NMSCorrelationID");
            }
            set
            {
                // The setter attaches too, so whichever accessor is used first, the holder is
                // installed at most once.
                AttachBackingFieldToNMSCorrelationID();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> handler = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::Apache.NMS.IMessage), "NMSCorrelationID", false, typeof(global::System.String));
                    // The value is upcast to object for Enter; for a string this is a reference
                    // conversion, so the observer receives the same string instance.
                    observer.Enter(typeof(global::Apache.NMS.IMessage), @handler, ((object)value));
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.String> h = NMSCorrelationIDSetString;
                if ((object)h != null)
                {
                    // A null correlation id is passed through to the setter delegate as-is;
                    // nothing in the stub checks the value.
                    h((global::System.String)value);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIObjectMessage>(this, "Apache.NMS.IMessage.set_NMSCorrelationID");
            }
        }

        /// <summary>Attaches backing field to NMSDeliveryMode</summary>
        public void AttachBackingFieldToNMSDeliveryMode()
        {
            // The attach pattern for NMSDeliveryMode differs from the others only in the type of
            // value requested and held.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            global::Apache.NMS.MsgDeliveryMode msgDeliveryMode_;
            // The declared type of the out variable fixes that the behavior is asked for a
            // MsgDeliveryMode value here.
            if (this.NMSDeliveryModeSetMsgDeliveryMode == null && this.NMSDeliveryModeGet == null && behavior.TryGetValue((global::Apache.NMS.IObjectMessage)this, out msgDeliveryMode_))
            {
                // The holder is typed MsgDeliveryMode, so its getter and setter pass values
                // without conversion.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::Apache.NMS.MsgDeliveryMode> field  = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::Apache.NMS.MsgDeliveryMode>((global::Apache.NMS.MsgDeliveryMode)msgDeliveryMode_);
                this.NMSDeliveryModeGet = field.GetGetter();
                this.NMSDeliveryModeSetMsgDeliveryMode = field.GetSetter();
            }
        }

        /// <summary>Sets the stub of IMessage.NMSDeliveryMode.get</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.MsgDeliveryMode> NMSDeliveryModeGet;

        /// <summary>Sets the stub of IMessage.NMSDeliveryMode.set</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MsgDeliveryMode> NMSDeliveryModeSetMsgDeliveryMode;

        /// <summary>
        /// The NMSDeliveryMode accessors follow the shared order: attach, observe, then delegate or
        /// behavior.
        /// </summary>
        global::Apache.NMS.MsgDeliveryMode global::Apache.NMS.IMessage.NMSDeliveryMode
        {
            get
            {
                // As with the string properties, attaching first keeps reads consistent with
                // earlier writes through the holder.
                AttachBackingFieldToNMSDeliveryMode();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    // The BindProperty call passes MsgDeliveryMode both in the delegate type and
                    // as the property type, and the two must agree for the cast on the result to
                    // succeed.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.MsgDeliveryMode> handler = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.MsgDeliveryMode>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.MsgDeliveryMode>), this, typeof(global::Apache.NMS.IMessage), "NMSDeliveryMode", true, typeof(global::Apache.NMS.MsgDeliveryMode));
                    observer.Enter(typeof(global::Apache.NMS.IMessage), @handler);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.MsgDeliveryMode> h = NMSDeliveryModeGet;
                if ((object)h != null)
                {
                    // The cast to MsgDeliveryMode is an identity conversion on the getter's
                    // result.
                    return (global::Apache.NMS.MsgDeliveryMode)h();
                }
                // The fallback result is produced by the behavior under get_NMSDeliveryMode, typed
                // to the property.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIObjectMessage, global::Apache.NMS.MsgDeliveryMode>(this, "Apache.NMS.IMessage.get_NMSDeliveryMode");
            }
            set
            {
                // Attaching on write means a delivery mode set by the code under test is kept in
                // the holder whenever the behavior seeded one.
                AttachBackingFieldToNMSDeliveryMode();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MsgDeliveryMode> handler = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MsgDeliveryMode>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MsgDeliveryMode>), this, typeof(global::Apache.NMS.IMessage), "NMSDeliveryMode", false, typeof(global::Apache.NMS.MsgDeliveryMode));
                    // The value goes to Enter as object, so the observer always receives it in
                    // that form, whatever MsgDeliveryMode's own kind.
                    observer.Enter(typeof(global::Apache.NMS.IMessage), @handler, ((object)value));
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MsgDeliveryMode> h = NMSDeliveryModeSetMsgDeliveryMode;
                if ((object)h != null)
                {
                    // The written mode reaches whichever setter is in place: the holder's, or one
                    // the test assigned.
                    h((global::Apache.NMS.MsgDeliveryMode)value);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIObjectMessage>(this, "Apache.NMS.IMessage.set_NMSDeliveryMode");
            }
        }

        /// <summary>Attaches backing field to NMSDestination</summary>
        public void AttachBackingFieldToNMSDestination()
        {
            // NMSDestination uses the same attach logic with an IDestination value.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            global::Apache.NMS.IDestination destination_;
            // NMSDestination and NMSReplyTo both ask for an IDestination with identical arguments,
            // so the behavior cannot use these arguments to give them different starting
            // destinations.
            if (this.NMSDestinationSetIDestination == null && this.NMSDestinationGet == null && behavior.TryGetValue((global::Apache.NMS.IObjectMessage)this, out destination_))
            {
                // The holder stores the destination reference itself. Writing another IDestination
                // replaces that reference, while changes made inside the referenced object show
                // through the getter without any write.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::Apache.NMS.IDestination> field  = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::Apache.NMS.IDestination>((global::Apache.NMS.IDestination)destination_);
                this.NMSDestinationGet = field.GetGetter();
                this.NMSDestinationSetIDestination = field.GetSetter();
            }
        }

        /// <summary>Sets the stub of IMessage.NMSDestination.get</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination> NMSDestinationGet;

        /// <summary>Sets the stub of IMessage.NMSDestination.set</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IDestination> NMSDestinationSetIDestination;

        /// <summary>
        /// The NMSDestination accessors are explicit IMessage members and so are reached only
        /// through an interface reference.
        /// </summary>
        global::Apache.NMS.IDestination global::Apache.NMS.IMessage.NMSDestination
        {
            get
            {
                // Attaching here means reading NMSDestination can seed the holder even if code
                // under test never writes it.
                AttachBackingFieldToNMSDestination();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination> handler = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination>), this, typeof(global::Apache.NMS.IMessage), "NMSDestination", true, typeof(global::Apache.NMS.IDestination));
                    observer.Enter(typeof(global::Apache.NMS.IMessage), @handler);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination> h = NMSDestinationGet;
                if ((object)h != null)
                {
                    // The getter's destination is returned as-is; a null from the delegate reaches
                    // the caller unchanged.
                    return (global::Apache.NMS.IDestination)h();
                }
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIObjectMessage, global::Apache.NMS.IDestination>(this, "Apache.NMS.IMessage.get_NMSDestination");
            }
            set
            {
                // Writing NMSDestination attaches first, for the same reason as in the getter.
                AttachBackingFieldToNMSDestination();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IDestination> handler = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IDestination>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IDestination>), this, typeof(global::Apache.NMS.IMessage), "NMSDestination", false, typeof(global::Apache.NMS.IDestination));
                    // The observer is given the destination as object alongside the set-accessor
                    // handler.
                    observer.Enter(typeof(global::Apache.NMS.IMessage), @handler, ((object)value));
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IDestination> h = NMSDestinationSetIDestination;
                if ((object)h != null)
                {
                    // When the test has assigned its own setter, a written destination goes only
                    // to that delegate; the holder is not involved.
                    h((global::Apache.NMS.IDestination)value);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIObjectMessage>(this, "Apache.NMS.IMessage.set_NMSDestination");
            }
        }

        /// <summary>Attaches backing field to NMSMessageId</summary>
        public void AttachBackingFieldToNMSMessageId()
        {
            // NMSMessageId is the second of the three string properties that share an identical
            // TryGetValue request.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            global::System.String string_;
            // Both NMSMessageId fields must still be null for attaching to proceed; a
            // test-assigned getter alone is enough to skip it.
            if (this.NMSMessageIdSetString == null && this.NMSMessageIdGet == null && behavior.TryGetValue((global::Apache.NMS.IObjectMessage)this, out string_))
            {
                // This holder is separate from the correlation-id and type holders, even though
                // all three hold strings.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.String> field  = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.String>((global::System.String)string_);
                this.NMSMessageIdGet = field.GetGetter();
                this.NMSMessageIdSetString = field.GetSetter();
            }
        }

        /// <summary>Sets the stub of IMessage.NMSMessageId.get</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String> NMSMessageIdGet;

        /// <summary>Sets the stub of IMessage.NMSMessageId.set</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.String> NMSMessageIdSetString;

        /// <summary>
        /// The NMSMessageId accessors mirror NMSCorrelationID in full, differing only in the
        /// property name and the fields they use.
        /// </summary>
        global::System.String global::Apache.NMS.IMessage.NMSMessageId
        {
            get
            {
                // Reads attach before observing, so the observer sees a read answered from the
                // holder once a value has been seeded.
                AttachBackingFieldToNMSMessageId();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    // Here BindProperty is given the name NMSMessageId and the getter flag, and
                    // returns a function of string.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> handler = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Apache.NMS.IMessage), "NMSMessageId", true, typeof(global::System.String));
                    observer.Enter(typeof(global::Apache.NMS.IMessage), @handler);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String> h = NMSMessageIdGet;
                if ((object)h != null)
                {
                    return (global::System.String)h();
                }
                // Without a getter, the behavior answers under get_NMSMessageId.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIObjectMessage, global::System.String>(this, "Apache.NMS.IMessage.get_NMSMessageId");
            }
            set
            {
                // Writes attach first, so a message id set by the code under test is stored
                // whenever the behavior supplied a starting value.
                AttachBackingFieldToNMSMessageId();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> handler = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::Apache.NMS.IMessage), "NMSMessageId", false, typeof(global::System.String));
                    // The observer receives the id as object together with the setter handler.
                    observer.Enter(typeof(global::Apache.NMS.IMessage), @handler, ((object)value));
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.String> h = NMSMessageIdSetString;
                if ((object)h != null)
                {
                    h((global::System.String)value);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIObjectMessage>(this, "Apache.NMS.IMessage.set_NMSMessageId");
            }
        }

        /// <summary>Attaches backing field to NMSPriority</summary>
        public void AttachBackingFieldToNMSPriority()
        {
            // NMSPriority uses the same attach logic with a MsgPriority value.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            global::Apache.NMS.MsgPriority msgPriority_;
            // Example: a test assigns only NMSPriorityGet, returning some priority P. This
            // condition then fails, no holder is made, and reads return P. Writes find
            // NMSPrioritySetMsgPriority null and fall to the behavior's VoidResult, so the written
            // priority is not stored by the stub.
            if (this.NMSPrioritySetMsgPriority == null && this.NMSPriorityGet == null && behavior.TryGetValue((global::Apache.NMS.IObjectMessage)this, out msgPriority_))
            {
                // When attaching does go ahead, the holder is typed MsgPriority and starts from
                // the behavior's value.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::Apache.NMS.MsgPriority> field  = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::Apache.NMS.MsgPriority>((global::Apache.NMS.MsgPriority)msgPriority_);
                this.NMSPriorityGet = field.GetGetter();
                this.NMSPrioritySetMsgPriority = field.GetSetter();
            }
        }

        /// <summary>Sets the stub of IMessage.NMSPriority.get</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.MsgPriority> NMSPriorityGet;

        /// <summary>Sets the stub of IMessage.NMSPriority.set</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MsgPriority> NMSPrioritySetMsgPriority;

        /// <summary>
        /// The NMSPriority accessors read and write through whatever pair of delegates is in place
        /// after attaching.
        /// </summary>
        global::Apache.NMS.MsgPriority global::Apache.NMS.IMessage.NMSPriority
        {
            get
            {
                // The attach call is cheap once either field is set: it reads the behavior and
                // then stops at the null checks without calling TryGetValue.
                AttachBackingFieldToNMSPriority();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.MsgPriority> handler = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.MsgPriority>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.MsgPriority>), this, typeof(global::Apache.NMS.IMessage), "NMSPriority", true, typeof(global::Apache.NMS.MsgPriority));
                    observer.Enter(typeof(global::Apache.NMS.IMessage), @handler);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.MsgPriority> h = NMSPriorityGet;
                if ((object)h != null)
                {
                    // The getter's priority is returned with an identity cast.
                    return (global::Apache.NMS.MsgPriority)h();
                }
                // The fallback uses the get_NMSPriority name, mirroring the set_NMSPriority name
                // on the setter path.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIObjectMessage, global::Apache.NMS.MsgPriority>(this, "Apache.NMS.IMessage.get_NMSPriority");
            }
            set
            {
                // Writes attach first, so a priority set before any read still lands in a
                // behavior-seeded holder.
                AttachBackingFieldToNMSPriority();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MsgPriority> handler = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MsgPriority>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MsgPriority>), this, typeof(global::Apache.NMS.IMessage), "NMSPriority", false, typeof(global::Apache.NMS.MsgPriority));
                    // The priority is passed to Enter as object.
                    observer.Enter(typeof(global::Apache.NMS.IMessage), @handler, ((object)value));
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MsgPriority> h = NMSPrioritySetMsgPriority;
                if ((object)h != null)
                {
                    // The new priority goes to the setter delegate and nothing further is done.
                    h((global::Apache.NMS.MsgPriority)value);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIObjectMessage>(this, "Apache.NMS.IMessage.set_NMSPriority");
            }
        }

        /// <summary>Attaches backing field to NMSRedelivered</summary>
        public void AttachBackingFieldToNMSRedelivered()
        {
            // NMSRedelivered uses the same attach logic with a Boolean value.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            global::System.Boolean bool_;
            // If the behavior has no Boolean to give, both fields stay null. Each read then falls
            // through to the behavior's Result instead of defaulting to false inside the stub.
            if (this.NMSRedeliveredSetBoolean == null && this.NMSRedeliveredGet == null && behavior.TryGetValue((global::Apache.NMS.IObjectMessage)this, out bool_))
            {
                // Example: the behavior supplies true; the code under test sets NMSRedelivered to
                // false; the next read returns false from this holder.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.Boolean> field  = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.Boolean>((global::System.Boolean)bool_);
                this.NMSRedeliveredGet = field.GetGetter();
                this.NMSRedeliveredSetBoolean = field.GetSetter();
            }
        }

        /// <summary>Sets the stub of IMessage.NMSRedelivered.get</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Boolean> NMSRedeliveredGet;

        /// <summary>Sets the stub of IMessage.NMSRedelivered.set</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> NMSRedeliveredSetBoolean;

        /// <summary>
        /// The NMSRedelivered accessors are the Boolean case of the shared property pattern.
        /// </summary>
        global::System.Boolean global::Apache.NMS.IMessage.NMSRedelivered
        {
            get
            {
                // Attaching on read is what makes the behavior's Boolean, if any, the first value
                // returned.
                AttachBackingFieldToNMSRedelivered();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> handler = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::Apache.NMS.IMessage), "NMSRedelivered", true, typeof(global::System.Boolean));
                    observer.Enter(typeof(global::Apache.NMS.IMessage), @handler);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Boolean> h = NMSRedeliveredGet;
                if ((object)h != null)
                {
                    // The result is already a Boolean; the cast is an identity conversion.
                    return (global::System.Boolean)h();
                }
                // Without a getter, the behavior produces the Boolean under get_NMSRedelivered.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIObjectMessage, global::System.Boolean>(this, "Apache.NMS.IMessage.get_NMSRedelivered");
            }
            set
            {
                // Writes attach first, like every other read-write property here.
                AttachBackingFieldToNMSRedelivered();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> handler = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>), this, typeof(global::Apache.NMS.IMessage), "NMSRedelivered", false, typeof(global::System.Boolean));
                    // Because the value is a Boolean, the cast to object boxes it for Enter,
                    // making a new box on each write while an observer is attached.
                    observer.Enter(typeof(global::Apache.NMS.IMessage), @handler, ((object)value));
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Boolean> h = NMSRedeliveredSetBoolean;
                if ((object)h != null)
                {
                    // The written flag goes to whichever setter is in place and the method
                    // returns.
                    h((global::System.Boolean)value);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIObjectMessage>(this, "Apache.NMS.IMessage.set_NMSRedelivered");
            }
        }

        /// <summary>Attaches backing field to NMSReplyTo</summary>
        public void AttachBackingFieldToNMSReplyTo()
        {
            // NMSReplyTo mirrors NMSDestination's attach logic with its own pair of fields.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            global::Apache.NMS.IDestination destination_;
            // This request is identical to the one in AttachBackingFieldToNMSDestination, so any
            // starting difference between the two destinations cannot come from these arguments.
            if (this.NMSReplyToSetIDestination == null && this.NMSReplyToGet == null && behavior.TryGetValue((global::Apache.NMS.IObjectMessage)this, out destination_))
            {
                // NMSReplyTo gets its own holder, so later writes to it leave NMSDestination
                // untouched, and the reverse holds too.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::Apache.NMS.IDestination> field  = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::Apache.NMS.IDestination>((global::Apache.NMS.IDestination)destination_);
                this.NMSReplyToGet = field.GetGetter();
                this.NMSReplyToSetIDestination = field.GetSetter();
            }
        }

        /// <summary>Sets the stub of IMessage.NMSReplyTo.get</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination> NMSReplyToGet;

        /// <summary>Sets the stub of IMessage.NMSReplyTo.set</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IDestination> NMSReplyToSetIDestination;

        /// <summary>
        /// The NMSReplyTo accessors follow the same attach, observe and dispatch order.
        /// </summary>
        global::Apache.NMS.IDestination global::Apache.NMS.IMessage.NMSReplyTo
        {
            get
            {
                // Reading the reply-to destination attaches first, so a behavior-supplied
                // destination is returned from the first read onward.
                AttachBackingFieldToNMSReplyTo();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination> handler = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination>), this, typeof(global::Apache.NMS.IMessage), "NMSReplyTo", true, typeof(global::Apache.NMS.IDestination));
                    observer.Enter(typeof(global::Apache.NMS.IMessage), @handler);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IDestination> h = NMSReplyToGet;
                if ((object)h != null)
                {
                    // The destination from the getter delegate is returned unchanged.
                    return (global::Apache.NMS.IDestination)h();
                }
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIObjectMessage, global::Apache.NMS.IDestination>(this, "Apache.NMS.IMessage.get_NMSReplyTo");
            }
            set
            {
                // Writing the reply-to destination also attaches first.
                AttachBackingFieldToNMSReplyTo();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IDestination> handler = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IDestination>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IDestination>), this, typeof(global::Apache.NMS.IMessage), "NMSReplyTo", false, typeof(global::Apache.NMS.IDestination));
                    // The reply-to destination is given to the observer as object.
                    observer.Enter(typeof(global::Apache.NMS.IMessage), @handler, ((object)value));
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IDestination> h = NMSReplyToSetIDestination;
                if ((object)h != null)
                {
                    // After the setter delegate takes the value the method returns, skipping
                    // VoidResult.
                    h((global::Apache.NMS.IDestination)value);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIObjectMessage>(this, "Apache.NMS.IMessage.set_NMSReplyTo");
            }
        }

        /// <summary>Attaches backing field to NMSTimeToLive</summary>
        public void AttachBackingFieldToNMSTimeToLive()
        {
            // NMSTimeToLive uses the same attach logic with a TimeSpan value.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            global::System.TimeSpan timeSpan_;
            // Example: a test assigns only NMSTimeToLiveSetTimeSpan to capture writes. The
            // condition then fails, so no holder is made, and reads fall to the behavior's Result
            // for get_NMSTimeToLive rather than returning the captured value.
            if (this.NMSTimeToLiveSetTimeSpan == null && this.NMSTimeToLiveGet == null && behavior.TryGetValue((global::Apache.NMS.IObjectMessage)this, out timeSpan_))
            {
                // The holder is typed TimeSpan, so stored durations come back exactly as they were
                // written.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.TimeSpan> field  = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.TimeSpan>((global::System.TimeSpan)timeSpan_);
                this.NMSTimeToLiveGet = field.GetGetter();
                this.NMSTimeToLiveSetTimeSpan = field.GetSetter();
            }
        }

        /// <summary>Sets the stub of IMessage.NMSTimeToLive.get</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.TimeSpan> NMSTimeToLiveGet;

        /// <summary>Sets the stub of IMessage.NMSTimeToLive.set</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.TimeSpan> NMSTimeToLiveSetTimeSpan;

        /// <summary>
        /// The NMSTimeToLive accessors apply the shared pattern to a TimeSpan.
        /// </summary>
        global::System.TimeSpan global::Apache.NMS.IMessage.NMSTimeToLive
        {
            get
            {
                // Attaching on read seeds the holder from the behavior the first time a value is
                // available.
                AttachBackingFieldToNMSTimeToLive();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.TimeSpan> handler = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.TimeSpan>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.TimeSpan>), this, typeof(global::Apache.NMS.IMessage), "NMSTimeToLive", true, typeof(global::System.TimeSpan));
                    observer.Enter(typeof(global::Apache.NMS.IMessage), @handler);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.TimeSpan> h = NMSTimeToLiveGet;
                if ((object)h != null)
                {
                    // The TimeSpan from the getter delegate is returned as-is.
                    return (global::System.TimeSpan)h();
                }
                // The fallback asks the behavior for a TimeSpan under get_NMSTimeToLive.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIObjectMessage, global::System.TimeSpan>(this, "Apache.NMS.IMessage.get_NMSTimeToLive");
            }
            set
            {
                // Writes attach first, so a time-to-live set before any read is kept in a seeded
                // holder.
                AttachBackingFieldToNMSTimeToLive();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.TimeSpan> handler = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.TimeSpan>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.TimeSpan>), this, typeof(global::Apache.NMS.IMessage), "NMSTimeToLive", false, typeof(global::System.TimeSpan));
                    // TimeSpan is a value type, so the object cast boxes the duration for the
                    // observer.
                    observer.Enter(typeof(global::Apache.NMS.IMessage), @handler, ((object)value));
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.TimeSpan> h = NMSTimeToLiveSetTimeSpan;
                if ((object)h != null)
                {
                    // The duration is passed to the setter delegate without conversion.
                    h((global::System.TimeSpan)value);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIObjectMessage>(this, "Apache.NMS.IMessage.set_NMSTimeToLive");
            }
        }

        /// <summary>Attaches backing field to NMSTimestamp</summary>
        public void AttachBackingFieldToNMSTimestamp()
        {
            // NMSTimestamp uses the same attach logic with a DateTime value.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            global::System.DateTime dateTime_;
            // Nothing in this method or in the accessors fills in the current time. A timestamp
            // exists only if the behavior supplies one, a test assigns the delegates, or code
            // writes the property.
            if (this.NMSTimestampSetDateTime == null && this.NMSTimestampGet == null && behavior.TryGetValue((global::Apache.NMS.IObjectMessage)this, out dateTime_))
            {
                // The holder is typed DateTime and starts from the behavior's value.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.DateTime> field  = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.DateTime>((global::System.DateTime)dateTime_);
                this.NMSTimestampGet = field.GetGetter();
                this.NMSTimestampSetDateTime = field.GetSetter();
            }
        }

        /// <summary>Sets the stub of IMessage.NMSTimestamp.get</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.DateTime> NMSTimestampGet;

        /// <summary>Sets the stub of IMessage.NMSTimestamp.set</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.DateTime> NMSTimestampSetDateTime;

        /// <summary>
        /// The NMSTimestamp accessors apply the shared pattern to a DateTime.
        /// </summary>
        global::System.DateTime global::Apache.NMS.IMessage.NMSTimestamp
        {
            get
            {
                // Attaching on read makes a behavior-supplied timestamp visible on the first read.
                AttachBackingFieldToNMSTimestamp();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.DateTime> handler = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.DateTime>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.DateTime>), this, typeof(global::Apache.NMS.IMessage), "NMSTimestamp", true, typeof(global::System.DateTime));
                    observer.Enter(typeof(global::Apache.NMS.IMessage), @handler);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.DateTime> h = NMSTimestampGet;
                if ((object)h != null)
                {
                    // The DateTime from the getter delegate is returned unchanged.
                    return (global::System.DateTime)h();
                }
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIObjectMessage, global::System.DateTime>(this, "Apache.NMS.IMessage.get_NMSTimestamp");
            }
            set
            {
                // Writes attach first, so a timestamp written before any read goes into a seeded
                // holder.
                AttachBackingFieldToNMSTimestamp();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.DateTime> handler = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.DateTime>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.DateTime>), this, typeof(global::Apache.NMS.IMessage), "NMSTimestamp", false, typeof(global::System.DateTime));
                    // DateTime is a value type, so the object cast boxes the timestamp passed to
                    // Enter.
                    observer.Enter(typeof(global::Apache.NMS.IMessage), @handler, ((object)value));
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.DateTime> h = NMSTimestampSetDateTime;
                if ((object)h != null)
                {
                    // The timestamp is handed to the setter delegate and the method returns.
                    h((global::System.DateTime)value);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIObjectMessage>(this, "Apache.NMS.IMessage.set_NMSTimestamp");
            }
        }

        /// <summary>Attaches backing field to NMSType</summary>
        public void AttachBackingFieldToNMSType()
        {
            // NMSType is the third string property that shares an identical TryGetValue request.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            global::System.String string_;
            // As with the other string properties, an assigned getter or setter stops the behavior
            // from being asked for a starting type name.
            if (this.NMSTypeSetString == null && this.NMSTypeGet == null && behavior.TryGetValue((global::Apache.NMS.IObjectMessage)this, out string_))
            {
                // The type-name holder is separate from the correlation-id and message-id holders.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.String> field  = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.String>((global::System.String)string_);
                this.NMSTypeGet = field.GetGetter();
                this.NMSTypeSetString = field.GetSetter();
            }
        }

        /// <summary>Sets the stub of IMessage.NMSType.get</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String> NMSTypeGet;

        /// <summary>Sets the stub of IMessage.NMSType.set</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.String> NMSTypeSetString;

        /// <summary>
        /// The NMSType accessors are the last read-write pair and follow the same order as the
        /// others.
        /// </summary>
        global::System.String global::Apache.NMS.IMessage.NMSType
        {
            get
            {
                // Attaching on read seeds the type name from the behavior when it offers one.
                AttachBackingFieldToNMSType();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> handler = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Apache.NMS.IMessage), "NMSType", true, typeof(global::System.String));
                    observer.Enter(typeof(global::Apache.NMS.IMessage), @handler);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String> h = NMSTypeGet;
                if ((object)h != null)
                {
                    // The string from the getter delegate is returned with an identity cast.
                    return (global::System.String)h();
                }
                // Without a getter, the behavior answers under get_NMSType.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIObjectMessage, global::System.String>(this, "Apache.NMS.IMessage.get_NMSType");
            }
            set
            {
                // Writes attach first, so a type name set before any read is kept in a seeded
                // holder.
                AttachBackingFieldToNMSType();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> handler = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::Apache.NMS.IMessage), "NMSType", false, typeof(global::System.String));
                    // The type name is passed to the observer as object along with the
                    // set-accessor handler.
                    observer.Enter(typeof(global::Apache.NMS.IMessage), @handler, ((object)value));
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.String> h = NMSTypeSetString;
                if ((object)h != null)
                {
                    // The type name goes to the setter delegate and the method returns.
                    h((global::System.String)value);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIObjectMessage>(this, "Apache.NMS.IMessage.set_NMSType");
            }
        }

        /// <summary>Sets the stub of IMessage.Properties.get</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IPrimitiveMap> PropertiesGet;

        /// <summary>
        /// Properties is get-only on the interface. It has no setter stub and no attach method, so
        /// no holder is ever created for it.
        /// </summary>
        global::Apache.NMS.IPrimitiveMap global::Apache.NMS.IMessage.Properties
        {
            // Because nothing stores a map, each read without PropertiesGet asks the behavior
            // again; this stub keeps no map of its own between reads.
            get
            {
                // No attach step comes before the observer check here, unlike in the read-write
                // properties.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    // BindProperty is asked for the get accessor of Properties, typed as a
                    // function returning the map.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IPrimitiveMap> handler = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IPrimitiveMap>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IPrimitiveMap>), this, typeof(global::Apache.NMS.IMessage), "Properties", true, typeof(global::Apache.NMS.IPrimitiveMap));
                    observer.Enter(typeof(global::Apache.NMS.IMessage), @handler);
                }
                // PropertiesGet is the only way for a test to control the map. A test that needs a
                // stable map should return the same instance from it on every call.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IPrimitiveMap> h = PropertiesGet;
                if ((object)h != null)
                {
                    // The map returned by the delegate goes straight to the caller, and later
                    // changes made through it are not tracked by the stub.
                    return (global::Apache.NMS.IPrimitiveMap)h();
                }
                // With no getter assigned, the behavior produces the map under get_Properties,
                // completing the same observe, delegate, fallback order used by every member
                // above.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIObjectMessage, global::Apache.NMS.IPrimitiveMap>(this, "Apache.NMS.IMessage.get_Properties");
            }
        }
    }
}

#pragma warning restore 1591
