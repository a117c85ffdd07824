/*
 * Provides a Microsoft Fakes stub of EndianBinaryWriter in which a test can replace, observe or
 * pass through each overridden BinaryWriter member. Each override runs the same four steps: notify
 * the instance observer if one is set, call the matching public delegate field if it is assigned,
 * else call the base writer when CallBase is true, else let InstanceBehavior produce the result.
 * The delegate fields, the CallBase flag, the behavior and the observer are per-instance state
 * read at every call, so a test can change them between calls. The calls are reported to the
 * observer against either BinaryWriter or EndianBinaryWriter, depending on the member.
 */
namespace Apache.NMS.Util.Fakes
{
    using System;
    using System.IO;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    
    /// <summary>Stub type of Apache.NMS.Util.EndianBinaryWriter</summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(EndianBinaryWriter))]
    [System.Diagnostics.DebuggerDisplayAttribute("Stub of EndianBinaryWriter")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubEndianBinaryWriter : EndianBinaryWriter, IStub<EndianBinaryWriter>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        /// Backing store for CallBase; false by default, so a new stub never reaches the real
        /// writer unless a test opts in or assigns a delegate.
        /// </summary>
        private bool ___callBase;
        
        /// <summary>
        /// Holds only an explicitly assigned behavior; the InstanceBehavior getter passes it
        /// through StubBehaviors.GetValueOrCurrent instead of returning it directly.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        
        /// <summary>
        /// Holds only an explicitly assigned observer; the InstanceObserver getter resolves it
        /// through StubObservers.GetValueOrCurrent, and each override checks that resolved value
        /// for null before notifying.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        
        /// <summary>
        /// Initializes a new instance of type <see cref="StubEndianBinaryWriter"/>.
        /// </summary>
        public StubEndianBinaryWriter(System.IO.Stream output) : 
                base(output)
        {
            // The base constructor receives the output stream first; InitializeStub then runs with
            // an empty body, so every delegate field starts null and no member is stubbed yet.
            this.InitializeStub();
        }
        /// <summary>
        /// Sets the stub of BinaryWriter.Close()
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Close01;
        
        /// <summary>
        /// Sets the stub of BinaryWriter.Dispose(Boolean disposing)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> DisposeBoolean;
        
        /// <summary>
        /// Sets the stub of BinaryWriter.Flush()
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Flush01;
        
        /// <summary>
        /// Sets the stub of BinaryWriter.Seek(Int32 offset, SeekOrigin origin)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, System.IO.SeekOrigin, long> SeekInt32SeekOrigin;
        
        /// <summary>
        /// Sets the stub of BinaryWriter.Write(Byte[] buffer)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<byte[]> WriteByteArray;
        
        /// <summary>
        /// Sets the stub of BinaryWriter.Write(Boolean value)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> WriteBoolean;
        
        /// <summary>
        /// Sets the stub of BinaryWriter.Write(Byte value)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<byte> WriteByte;
        
        /// <summary>
        /// Sets the stub of BinaryWriter.Write(Char ch)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<char> WriteChar;
        
        /// <summary>
        /// Sets the stub of BinaryWriter.Write(Decimal value)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<decimal> WriteDecimal;
        
        /// <summary>
        /// Sets the stub of BinaryWriter.Write(Double value)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<double> WriteDouble;
        
        /// <summary>
        /// Sets the stub of BinaryWriter.Write(Int16 value)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<short> WriteInt16;
        
        /// <summary>
        /// Sets the stub of BinaryWriter.Write(Int32 value)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> WriteInt32;
        
        /// <summary>
        /// Sets the stub of BinaryWriter.Write(Int64 value)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<long> WriteInt64;
        
        /// <summary>
        /// Sets the stub of BinaryWriter.Write(SByte value)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<sbyte> WriteSByte;
        
        /// <summary>
        /// Sets the stub of BinaryWriter.Write(Single value)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<float> WriteSingle;
        
        /// <summary>
        /// Sets the stub of BinaryWriter.Write(String value)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> WriteString;
        
        /// <summary>
        /// Sets the stub of BinaryWriter.Write(UInt16 value)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ushort> WriteUInt16;
        
        /// <summary>
        /// Sets the stub of BinaryWriter.Write(UInt32 value)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<uint> WriteUInt32;
        
        /// <summary>
        /// Sets the stub of BinaryWriter.Write(UInt64 value)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ulong> WriteUInt64;
        
        /// <summary>
        /// Sets the stub of BinaryWriter.Write(Byte[] buffer, Int32 index, Int32 count)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<byte[], int, int> WriteByteArrayInt32Int32;
        
        /// <summary>
        /// Sets the stub of BinaryWriter.Write(Char[] chars)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<char[]> WriteCharArray;
        
        /// <summary>
        /// Sets the stub of BinaryWriter.Write(Char[] chars, Int32 index, Int32 count)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<char[], int, int> WriteCharArrayInt32Int32;
        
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
                // Read by each override only after its delegate field has been found null, which
                // is why an assigned delegate takes precedence over this flag.
                return this.___callBase;
            }
            set
            {
                // Takes effect on the next call to any member, because no override caches the
                // flag.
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
                // Resolved on every read rather than once at construction, so each fallback call
                // goes through StubBehaviors.GetValueOrCurrent with whatever value the field holds
                // at that moment.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                // Assigning null clears the per-instance value; later reads again return whatever
                // GetValueOrCurrent yields for null.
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
                // Each override reads this property once at entry, so an observer assigned while a
                // call is already running is not notified of that call.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                // Setting null clears the per-instance observer; whether calls are then still
                // observed depends on what GetValueOrCurrent returns for null.
                this.___instanceObserver = value;
            }
        }
        
        /// <summary>
        /// Sets the stub of BinaryWriter.get_BaseStream()
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.IO.Stream> BaseStreamGet;
        
        /// <summary>
        /// Overrides the base stream getter so a test can supply any Stream through BaseStreamGet
        /// without touching the stream given to the constructor.
        /// </summary>
        public override System.IO.Stream BaseStream
        {
            get
            {
                // Read through the IStubObservable interface, which resolves to the same
                // InstanceObserver getter defined above.
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    // A property getter has no method-group form in C#, so the delegate handed to
                    // the observer is bound through StubRuntime.BindProperty by type and property
                    // name instead of being created from this.BaseStream directly.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.IO.Stream> callDelegate = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.IO.Stream>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.IO.Stream>), this, typeof(BinaryWriter), "BaseStream", true, typeof(Stream))));
                    observer.Enter(typeof(BinaryWriter), callDelegate);
                }
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.IO.Stream> hk_value;
                // Copying the field into a local first means the null check and the invocation use
                // the same delegate even if the field is reassigned in between.
                hk_value = this.BaseStreamGet;
                if ((hk_value != null))
                {
                    // Whatever the delegate returns, null included, is returned as the property
                    // value; the base stream is not consulted.
                    return hk_value();
                }
                // With no delegate and CallBase true, the stream comes from the base writer, which
                // is the stream passed to the constructor unless the base class does otherwise.
                if (this.___callBase)
                {
                    return base.BaseStream;
                }
                // Last fallback: the behavior chooses the Stream value, keyed by the accessor name
                // get_BaseStream rather than the property name.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubEndianBinaryWriter, System.IO.Stream>(this, "get_BaseStream");
            }
        }
        
        /// <summary>
        /// Close follows the same sequence; when Close01 is set or CallBase is false, the base
        /// Close never runs, so the underlying stream stays open.
        /// </summary>
        public override void Close()
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Built from the method group this.Close, which is virtual, so an observer that
                // invokes the delegate reruns this override, notification included.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(this.Close);
                observer.Enter(typeof(BinaryWriter), callDelegate);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action hk_value;
            // The field name carries a numeric suffix; it is the delegate for the parameterless
            // Close, and the body shows no other Close overload.
            hk_value = this.Close01;
            if ((hk_value != null))
            {
                hk_value();
                return;
            }
            if (this.___callBase)
            {
                // Only on this path does the real writer close; the return keeps the behavior
                // fallback below from also running.
                base.Close();
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubEndianBinaryWriter>(this, "Close");
        }
        
        /// <summary>
        /// Dispose(bool) is stubbed separately from Close, so a test that sets only Close01 still
        /// reaches this method if anything calls Dispose(bool) directly.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // The delegate type Action<bool> picks this Dispose(bool) overload from the method
                // group, and the disposing flag is forwarded to the observer as the call argument.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>(this.Dispose);
                observer.Enter(typeof(BinaryWriter), callDelegate, disposing);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> hk_value;
            hk_value = this.DisposeBoolean;
            if ((hk_value != null))
            {
                // The disposing flag reaches the test delegate unchanged, so a test can tell calls
                // with true from calls with false.
                hk_value(disposing);
                return;
            }
            if (this.___callBase)
            {
                // The base Dispose runs only when no delegate is assigned and CallBase is true; on
                // the other paths the base class never learns that disposal was requested.
                base.Dispose(disposing);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubEndianBinaryWriter>(this, "Dispose");
        }
        
        /// <summary>
        /// Flush has no return value, so with no delegate and CallBase false the only remaining
        /// step is the behavior's VoidResult.
        /// </summary>
        public override void Flush()
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(this.Flush);
                observer.Enter(typeof(BinaryWriter), callDelegate);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action hk_value;
            hk_value = this.Flush01;
            if ((hk_value != null))
            {
                hk_value();
                return;
            }
            if (this.___callBase)
            {
                // Pushes buffered data through the real writer; without CallBase a test that
                // checks the stream contents may see nothing written.
                base.Flush();
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubEndianBinaryWriter>(this, "Flush");
        }
        
        /// <summary>
        /// Called once from the constructor with an empty body, so construction sets up no stub
        /// state beyond the null and false field defaults.
        /// </summary>
        private void InitializeStub()
        {
        }
        
        /// <summary>
        /// Seek is the only override here besides BaseStream that returns a value, so its last
        /// fallback asks the behavior for a long instead of a void result.
        /// </summary>
        public override long Seek(int offset, System.IO.SeekOrigin origin)
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, System.IO.SeekOrigin, long> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, System.IO.SeekOrigin, long>(this.Seek);
                observer.Enter(typeof(BinaryWriter), callDelegate, offset, origin);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, System.IO.SeekOrigin, long> hk_value;
            hk_value = this.SeekInt32SeekOrigin;
            if ((hk_value != null))
            {
                // The delegate's return value becomes the reported position as is; for example, a
                // delegate returning 0 makes every Seek appear to land at the start without moving
                // the real stream.
                return hk_value(offset, origin);
            }
            if (this.___callBase)
            {
                // Only this path changes the real stream position, using the given offset and
                // origin.
                return base.Seek(offset, origin);
            }
            // The behavior is keyed by the name Seek alone; this stub has only one Seek override,
            // so the name is unambiguous here.
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubEndianBinaryWriter, long>(this, "Seek");
        }
        
        /// <summary>
        /// Write(byte[]) and Write(byte[], int, int) are separate overrides with separate delegate
        /// fields, so setting WriteByteArray does not cover calls to the three-argument overload.
        /// </summary>
        public override void Write(byte[] buffer)
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<byte[]> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<byte[]>(this.Write);
                observer.Enter(typeof(BinaryWriter), callDelegate, buffer);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<byte[]> hk_value;
            hk_value = this.WriteByteArray;
            if ((hk_value != null))
            {
                hk_value(buffer);
                return;
            }
            if (this.___callBase)
            {
                // The buffer reaches the base writer unchanged; this stub adds no argument checks
                // of its own.
                base.Write(buffer);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubEndianBinaryWriter>(this, "Write");
        }
        
        /// <summary>
        /// Write(bool) is reported to the observer against BinaryWriter.
        /// </summary>
        public override void Write(bool value)
        {
            // Resolved once per call and reused for both the null check and the notification, so
            // both use the same observer.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>(this.Write);
                observer.Enter(typeof(BinaryWriter), callDelegate, value);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> hk_value;
            hk_value = this.WriteBoolean;
            if ((hk_value != null))
            {
                hk_value(value);
                return;
            }
            if (this.___callBase)
            {
                base.Write(value);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubEndianBinaryWriter>(this, "Write");
        }
        
        /// <summary>
        /// Write(byte) is paired with the delegate field WriteByte, so the field name matches the
        /// BinaryWriter method name for writing a single byte.
        /// </summary>
        public override void Write(byte value)
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<byte> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<byte>(this.Write);
                observer.Enter(typeof(BinaryWriter), callDelegate, value);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<byte> hk_value;
            hk_value = this.WriteByte;
            // When assigned, this delegate replaces the single-byte write completely, and the byte
            // is never passed to the base writer.
            if ((hk_value != null))
            {
                hk_value(value);
                return;
            }
            if (this.___callBase)
            {
                base.Write(value);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubEndianBinaryWriter>(this, "Write");
        }
        
        /// <summary>
        /// With CallBase set, this override forwards the character to the base writer, so the
        /// output is whatever EndianBinaryWriter or BinaryWriter writes for a char.
        /// </summary>
        public override void Write(char ch)
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // The delegate type alone selects the Write(char) overload. Write is virtual, so
                // the delegate still dispatches to this override, and an observer that invokes it
                // runs this whole sequence again, including its own notification.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<char> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<char>(this.Write);
                observer.Enter(typeof(EndianBinaryWriter), callDelegate, ch);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<char> hk_value;
            // Assigning WriteChar intercepts only single-character writes; Write(char[]) and
            // Write(string) each have their own delegate field.
            hk_value = this.WriteChar;
            if ((hk_value != null))
            {
                hk_value(ch);
                return;
            }
            if (this.___callBase)
            {
                base.Write(ch);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubEndianBinaryWriter>(this, "Write");
        }
        
        /// <summary>
        /// Decimal writes are reported to the observer against BinaryWriter, unlike the double,
        /// float and integer overloads below, which report against EndianBinaryWriter.
        /// </summary>
        public override void Write(decimal value)
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<decimal> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<decimal>(this.Write);
                observer.Enter(typeof(BinaryWriter), callDelegate, value);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<decimal> hk_value;
            hk_value = this.WriteDecimal;
            if ((hk_value != null))
            {
                hk_value(value);
                return;
            }
            if (this.___callBase)
            {
                // The whole decimal goes to the base Write(decimal); this override does not split
                // it into parts.
                base.Write(value);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubEndianBinaryWriter>(this, "Write");
        }
        
        /// <summary>
        /// Writes of double are reported against EndianBinaryWriter; the value is passed to the
        /// base unchanged when CallBase is true.
        /// </summary>
        public override void Write(double value)
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<double> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<double>(this.Write);
                observer.Enter(typeof(EndianBinaryWriter), callDelegate, value);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<double> hk_value;
            hk_value = this.WriteDouble;
            if ((hk_value != null))
            {
                hk_value(value);
                return;
            }
            if (this.___callBase)
            {
                base.Write(value);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubEndianBinaryWriter>(this, "Write");
        }
        
        /// <summary>
        /// Writes of short follow the same order: observer, WriteInt16, base writer when CallBase
        /// is true, then the behavior.
        /// </summary>
        public override void Write(short value)
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<short> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<short>(this.Write);
                observer.Enter(typeof(EndianBinaryWriter), callDelegate, value);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<short> hk_value;
            hk_value = this.WriteInt16;
            if ((hk_value != null))
            {
                hk_value(value);
                return;
            }
            if (this.___callBase)
            {
                // The base short overload is called, so any byte ordering comes from
                // EndianBinaryWriter or BinaryWriter rather than from this stub.
                base.Write(value);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubEndianBinaryWriter>(this, "Write");
        }
        
        /// <summary>
        /// Writes of long are intercepted through WriteInt64; as with every Write overload, the
        /// behavior fallback passes the plain name Write, which does not say which overload was
        /// called.
        /// </summary>
        public override void Write(long value)
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<long> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<long>(this.Write);
                observer.Enter(typeof(EndianBinaryWriter), callDelegate, value);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<long> hk_value;
            hk_value = this.WriteInt64;
            if ((hk_value != null))
            {
                hk_value(value);
                return;
            }
            if (this.___callBase)
            {
                base.Write(value);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubEndianBinaryWriter>(this, "Write");
        }
        
        /// <summary>
        /// A null string reaches the delegate, the observer and the base writer alike, since this
        /// override makes no null check of its own.
        /// </summary>
        public override void Write(string text)
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // As in Write(char), the delegate type picks the overload, the virtual call still returns
                // to this override, and the call is reported against EndianBinaryWriter.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>(this.Write);
                observer.Enter(typeof(EndianBinaryWriter), callDelegate, text);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> hk_value;
            hk_value = this.WriteString;
            if ((hk_value != null))
            {
                hk_value(text);
                return;
            }
            if (this.___callBase)
            {
                // The string goes straight to the base Write(string); any length prefix or
                // encoding comes from there and not from this stub.
                base.Write(text);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubEndianBinaryWriter>(this, "Write");
        }
        
        /// <summary>
        /// A whole char array is intercepted by WriteCharArray, separate from
        /// WriteCharArrayInt32Int32, which handles the ranged overload.
        /// </summary>
        public override void Write(char[] chars)
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<char[]> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<char[]>(this.Write);
                observer.Enter(typeof(EndianBinaryWriter), callDelegate, chars);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<char[]> hk_value;
            hk_value = this.WriteCharArray;
            if ((hk_value != null))
            {
                hk_value(chars);
                return;
            }
            if (this.___callBase)
            {
                base.Write(chars);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubEndianBinaryWriter>(this, "Write");
        }
        
        /// <summary>
        /// Writes of int report against EndianBinaryWriter and fall through to WriteInt32, the base
        /// writer, or the behavior, in that order.
        /// </summary>
        public override void Write(int value)
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int>(this.Write);
                observer.Enter(typeof(EndianBinaryWriter), callDelegate, value);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> hk_value;
            hk_value = this.WriteInt32;
            if ((hk_value != null))
            {
                hk_value(value);
                return;
            }
            if (this.___callBase)
            {
                // The int reaches the base int overload unchanged.
                base.Write(value);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubEndianBinaryWriter>(this, "Write");
        }
        
        /// <summary>
        /// Writes of sbyte are reported against BinaryWriter, the same as Write(byte), while the
        /// wider integer overloads report against EndianBinaryWriter.
        /// </summary>
        public override void Write(sbyte value)
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<sbyte> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<sbyte>(this.Write);
                observer.Enter(typeof(BinaryWriter), callDelegate, value);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<sbyte> hk_value;
            hk_value = this.WriteSByte;
            if ((hk_value != null))
            {
                hk_value(value);
                return;
            }
            if (this.___callBase)
            {
                base.Write(value);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubEndianBinaryWriter>(this, "Write");
        }
        
        /// <summary>
        /// Writes of float are intercepted through WriteSingle, named after the System.Single type
        /// rather than the C# keyword.
        /// </summary>
        public override void Write(float value)
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<float> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<float>(this.Write);
                observer.Enter(typeof(EndianBinaryWriter), callDelegate, value);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<float> hk_value;
            hk_value = this.WriteSingle;
            if ((hk_value != null))
            {
                hk_value(value);
                return;
            }
            if (this.___callBase)
            {
                base.Write(value);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubEndianBinaryWriter>(this, "Write");
        }
        
        /// <summary>
        /// Writes of ushort report against EndianBinaryWriter, and with CallBase set they go to the
        /// base ushort overload.
        /// </summary>
        public override void Write(ushort value)
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ushort> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ushort>(this.Write);
                observer.Enter(typeof(EndianBinaryWriter), callDelegate, value);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ushort> hk_value;
            hk_value = this.WriteUInt16;
            if ((hk_value != null))
            {
                hk_value(value);
                return;
            }
            if (this.___callBase)
            {
                base.Write(value);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubEndianBinaryWriter>(this, "Write");
        }
        
        /// <summary>
        /// Writes of uint follow the same path, with WriteUInt32 taking precedence over CallBase.
        /// </summary>
        public override void Write(uint value)
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<uint> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<uint>(this.Write);
                observer.Enter(typeof(EndianBinaryWriter), callDelegate, value);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<uint> hk_value;
            hk_value = this.WriteUInt32;
            if ((hk_value != null))
            {
                hk_value(value);
                return;
            }
            if (this.___callBase)
            {
                base.Write(value);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubEndianBinaryWriter>(this, "Write");
        }
        
        /// <summary>
        /// Writes of ulong follow the same path, with WriteUInt64 taking precedence over CallBase;
        /// the behavior fallback receives no argument values.
        /// </summary>
        public override void Write(ulong value)
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ulong> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ulong>(this.Write);
                observer.Enter(typeof(EndianBinaryWriter), callDelegate, value);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ulong> hk_value;
            hk_value = this.WriteUInt64;
            if ((hk_value != null))
            {
                hk_value(value);
                return;
            }
            if (this.___callBase)
            {
                base.Write(value);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubEndianBinaryWriter>(this, "Write");
        }
        
        /// <summary>
        /// The buffer, index and count reach the observer and the delegate exactly as given, so a
        /// test can inspect the requested slice; for example, (buffer, 2, 3) stands for bytes 2
        /// through 4.
        /// </summary>
        public override void Write(byte[] buffer, int index, int count)
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<byte[], int, int> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<byte[], int, int>(this.Write);
                observer.Enter(typeof(BinaryWriter), callDelegate, buffer, index, count);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<byte[], int, int> hk_value;
            hk_value = this.WriteByteArrayInt32Int32;
            if ((hk_value != null))
            {
                hk_value(buffer, index, count);
                return;
            }
            if (this.___callBase)
            {
                // Range checking of index and count happens only in the base writer, so a delegate
                // or behavior path accepts any values.
                base.Write(buffer, index, count);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubEndianBinaryWriter>(this, "Write");
        }
        
        /// <summary>
        /// The ranged char overload is reported against EndianBinaryWriter, while the ranged byte
        /// overload above is reported against BinaryWriter.
        /// </summary>
        public override void Write(char[] chars, int index, int count)
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<char[], int, int> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<char[], int, int>(this.Write);
                observer.Enter(typeof(EndianBinaryWriter), callDelegate, chars, index, count);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<char[], int, int> hk_value;
            hk_value = this.WriteCharArrayInt32Int32;
            if ((hk_value != null))
            {
                hk_value(chars, index, count);
                return;
            }
            if (this.___callBase)
            {
                // Forwards the same slice to the base writer; for example, (chars, 1, 2) asks it
                // to write chars[1] and chars[2].
                base.Write(chars, index, count);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubEndianBinaryWriter>(this, "Write");
        }
    }
}
