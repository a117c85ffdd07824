/*
 * Wraps EndianBinaryReader so that a test can replace each overridable read, close and dispose
 * member with a delegate of its own. Every override takes the same route. It first reports the
 * call to the instance observer if one is found. It then runs the matching public delegate field
 * if that field is set, else calls the real reader when CallBase is true, and otherwise asks the
 * instance behavior for a result. The three private fields hold the state that all overrides
 * share, while each delegate field belongs to one member. Because a set delegate is checked before
 * CallBase, it always wins over the real reader for its member.
 */
namespace Apache.NMS.Util.Fakes
{
    using Apache.NMS.Util;
    using System;
    using System.Diagnostics;
    using System.IO;

    /// <summary>
    /// Stub type of Apache.NMS.Util.EndianBinaryReader
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(EndianBinaryReader))]
    [DebuggerDisplay("Stub of EndianBinaryReader")]
    [DebuggerNonUserCode]
    public class StubEndianBinaryReader : EndianBinaryReader, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<EndianBinaryReader>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        #region Fields
        /// <summary>
        /// The overrides read this only after their delegate field has turned out null. Setting it
        /// to true therefore passes unset members through to EndianBinaryReader, while members with
        /// a delegate stay replaced. It starts false, so a fresh instance sends every unset member
        /// to the instance behavior.
        /// </summary>
        private bool ___callBase;
        /// <summary>
        /// This stays null until InstanceBehavior is assigned. The getter passes it through
        /// StubBehaviors.GetValueOrCurrent rather than returning it as is, so an unset instance
        /// uses the library's current behavior at the moment of each call, not one fixed at
        /// construction.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        /// <summary>
        /// Works the same way as the behavior field: when it is null, the InstanceObserver getter
        /// defers to StubObservers.GetValueOrCurrent. The overrides skip notification only when
        /// that lookup also yields null.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        /// <summary>Sets the stub of BinaryReader.Close()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Close01;
        /// <summary>Sets the stub of BinaryReader.Dispose(Boolean disposing)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> DisposeBoolean;
        /// <summary>Sets the stub of BinaryReader.FillBuffer(Int32 numBytes)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> FillBufferInt32;
        /// <summary>Sets the stub of BinaryReader.PeekChar()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> PeekChar01;
        /// <summary>Sets the stub of BinaryReader.Read()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> Read01;
        /// <summary>Sets the stub of BinaryReader.ReadBoolean()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> ReadBoolean01;
        /// <summary>Sets the stub of BinaryReader.ReadByte()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<byte> ReadByte01;
        /// <summary>Sets the stub of BinaryReader.Read(Byte[] buffer, Int32 index, Int32 count)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<byte[], int, int, int> ReadByteArrayInt32Int32;
        /// <summary>Sets the stub of BinaryReader.ReadBytes(Int32 count)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, byte[]> ReadBytesInt32;
        /// <summary>Sets the stub of BinaryReader.ReadChar()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<char> ReadChar01;
        /// <summary>Sets the stub of BinaryReader.Read(Char[] buffer, Int32 index, Int32 count)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<char[], int, int, int> ReadCharArrayInt32Int32;
        /// <summary>Sets the stub of BinaryReader.ReadChars(Int32 count)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, char[]> ReadCharsInt32;
        /// <summary>Sets the stub of BinaryReader.ReadDecimal()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<decimal> ReadDecimal01;
        /// <summary>Sets the stub of BinaryReader.ReadDouble()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<double> ReadDouble01;
        /// <summary>Sets the stub of BinaryReader.ReadInt16()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<short> ReadInt1601;
        /// <summary>Sets the stub of BinaryReader.ReadInt32()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> ReadInt3201;
        /// <summary>Sets the stub of BinaryReader.ReadInt64()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<long> ReadInt6401;
        /// <summary>Sets the stub of BinaryReader.ReadSByte()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<sbyte> ReadSByte01;
        /// <summary>Sets the stub of BinaryReader.ReadSingle()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float> ReadSingle01;
        /// <summary>Sets the stub of BinaryReader.ReadString()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ReadString01;
        /// <summary>Sets the stub of BinaryReader.ReadUInt16()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ushort> ReadUInt1601;
        /// <summary>Sets the stub of BinaryReader.ReadUInt32()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<uint> ReadUInt3201;
        /// <summary>Sets the stub of BinaryReader.ReadUInt64()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ulong> ReadUInt6401;
        #endregion

        #region Properties
        /// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior</summary>
        public bool CallBase
        {
            get
            {
                return ___callBase;
            }
            // Nothing in this class resets the flag. A test that flips it between calls changes
            // the route of every later call to a member whose delegate is null, and leaves members
            // with a delegate untouched.
            set
            {
                ___callBase = value;
            }
        }
        /// <summary>Gets or sets the instance behavior.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // This is evaluated on every read, so the fallback is resolved per call rather
                // than cached in the field.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(___instanceBehavior);
            }
            set
            {
                // Assigning null here brings back the GetValueOrCurrent fallback rather than
                // leaving the stub with no behavior.
                ___instanceBehavior = value;
            }
        }
        /// <summary>Gets or sets the instance observer.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // Each override reads this through an IStubObservable cast, which reaches this
                // same property. The null test in each override therefore applies to the value
                // returned after this fallback.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(___instanceObserver);
            }
            set
            {
                // Once an observer is set, every later call on this instance reports itself before
                // its delegate, base call or behavior runs.
                ___instanceObserver = value;
            }
        }
        #endregion

        #region Stubs
        /// <summary>Gets or sets the stub.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.IO.Stream> BaseStreamGet;

        /// <summary>Sets the stub of BinaryReader.get_BaseStream()</summary>
        public override global::System.IO.Stream BaseStream
        {
            // The getter follows the same four steps as the methods below, with BaseStreamGet as
            // the replacing delegate. With CallBase true and no delegate, it returns
            // base.BaseStream.
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer1 != null))
                {
                    // C# cannot name a property getter as a method group. The observer's delegate
                    // is therefore bound through StubRuntime.BindProperty, which is given the
                    // delegate type, this instance, the declaring type BinaryReader, the property
                    // name and its Stream type.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.IO.Stream> callDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.IO.Stream>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.IO.Stream>), this, typeof(global::System.IO.BinaryReader), "BaseStream", true, typeof(global::System.IO.Stream))));
                    observer1.Enter(typeof(global::System.IO.BinaryReader), callDelegate);
                }
                // The field is copied into a local once, so the null test and the call use the
                // same delegate even if another thread reassigns BaseStreamGet between them. Every
                // override below does the same with its own field.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.IO.Stream> d1 = this.BaseStreamGet;
                if ((d1 != null))
                {
                    return d1();
                }
                if (___callBase)
                {
                    return base.BaseStream;
                }
                // This is reached only with no BaseStreamGet and CallBase false. The behavior is
                // keyed by the accessor name get_BaseStream, not the property name, and whatever
                // it returns or throws becomes the getter's result.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubEndianBinaryReader, global::System.IO.Stream>(this, "get_BaseStream");
            }
        }
        #endregion

        /// <summary>Initializes a new instance of the StubEndianBinaryReader class</summary>
        /// <param name="input">The input stream.</param>
        public StubEndianBinaryReader(Stream input) : base(input)
         {
            // This runs after base(input) has finished, so the base reader already holds the
            // stream. From here the stub starts with CallBase false, every delegate null and both
            // instance fields null. Until a test configures it, each overridden member therefore
            // goes to the library's current behavior.
            this.InitializeStub();
        }

        #region Methods
        /// <summary>Sets the stub of BinaryReader.Close()</summary>
        public override void Close()
        {
            // The observer is fetched once per call. When it is null the notification block is
            // skipped, and no delegate object is allocated for it.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer1 != null))
            {
                // The delegate points at this override, not at base.Close. An observer that later
                // invokes it replays the whole dispatch, including a second Enter notification.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(this.Close);
                // The observer is told before the delegate or base runs, so the call is recorded
                // even when the replacement or the real Close throws.
                observer1.Enter(typeof(global::System.IO.BinaryReader), callDelegate);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action d1 = this.Close01;
            if ((d1 != null))
            {
                d1();
                return;
            }
            if (___callBase)
            {
                // Any virtual member that the base Close calls on this object lands back on the
                // overrides in this class and goes through their own dispatch. A delegate set on
                // such a member still takes effect while CallBase is on.
                base.Close();
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubEndianBinaryReader>(this, "Close");
        }

        /// <summary>Sets the stub of BinaryReader.Dispose(Boolean disposing)</summary>
        protected override void Dispose(bool disposing)
        {
            // This method is protected, so only code inside the class hierarchy reaches it, not
            // test code directly. The disposing flag travels unchanged to the observer, the
            // DisposeBoolean delegate and the base call.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer1 != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>(this.Dispose);
                observer1.Enter(typeof(global::System.IO.BinaryReader), callDelegate, disposing);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> d1 = this.DisposeBoolean;
            if ((d1 != null))
            {
                // With a delegate set, base.Dispose is skipped. The disposal work of the base
                // classes then happens only if the delegate itself causes it.
                d1(disposing);
                return;
            }
            if (___callBase)
            {
                // The base call receives the same disposing value, so a false value reaching here
                // still takes the base path for false.
                base.Dispose(disposing);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubEndianBinaryReader>(this, "Dispose");
        }

        /// <summary>Sets the stub of BinaryReader.FillBuffer(Int32 numBytes)</summary>
        protected override void FillBuffer(int numBytes)
        {
            // numBytes is not checked here. The delegate or base call receives it exactly as the
            // caller passed it, so a zero or negative count reaches them unchanged.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer1 != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int>(this.FillBuffer);
                observer1.Enter(typeof(global::System.IO.BinaryReader), callDelegate, numBytes);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> d1 = this.FillBufferInt32;
            if ((d1 != null))
            {
                // Returning straight after the delegate stops the base FillBuffer from also
                // running. With FillBufferInt32 set, the base does no buffer filling for that
                // call.
                d1(numBytes);
                return;
            }
            if (___callBase)
            {
                base.FillBuffer(numBytes);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubEndianBinaryReader>(this, "FillBuffer");
        }

        /// <summary>Sets the stub of BinaryReader.PeekChar()</summary>
        public override int PeekChar()
        {
            // As in the other value-returning members, the delegate's result is returned as is.
            // For example, with PeekChar01 set to () => -1, every call reports -1 whatever
            // CallBase says, and the stub does not touch the stream.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer1 != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>(this.PeekChar);
                observer1.Enter(typeof(global::System.IO.BinaryReader), callDelegate);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> d1 = this.PeekChar01;
            if ((d1 != null))
            {
                return d1();
            }
            if (___callBase)
            {
                return base.PeekChar();
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubEndianBinaryReader, int>(this, "PeekChar");
        }

        /// <summary>Sets the stub of BinaryReader.Read()</summary>
        public override int Read()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer1 != null))
            {
                // Func<int> matches only the parameterless Read among the three overloads, so this
                // method group binds to this override.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>(this.Read);
                observer1.Enter(typeof(global::System.IO.BinaryReader), callDelegate);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> d1 = this.Read01;
            if ((d1 != null))
            {
                return d1();
            }
            if (___callBase)
            {
                return base.Read();
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubEndianBinaryReader, int>(this, "Read");
        }

        /// <summary>Sets the stub of BinaryReader.Read(Byte[] buffer, Int32 index, Int32 count)</summary>
        public override int Read(byte[] buffer, int index, int count)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer1 != null))
            {
                // Overload resolution picks Read(byte[], int, int) here because the delegate type
                // has byte[] as its first parameter. The char overload below uses the same method
                // group with a char[] delegate.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<byte[], int, int, int> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<byte[], int, int, int>(this.Read);
                observer1.Enter(typeof(global::System.IO.BinaryReader), callDelegate, buffer, index, count);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<byte[], int, int, int> d1 = this.ReadByteArrayInt32Int32;
            if ((d1 != null))
            {
                // buffer, index and count pass through without checks. For example, (b, i, c) => {
                // b[i] = 1; return 1; } writes one byte and reports 1, so a caller that asked for
                // a count of 8 sees a short read of 1.
                return d1(buffer, index, count);
            }
            if (___callBase)
            {
                return base.Read(buffer, index, count);
            }
            // All three Read overloads report the same name Read to the behavior, pass no
            // arguments and expect an int. A behavior keyed by name and result type alone sees
            // them as one member.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubEndianBinaryReader, int>(this, "Read");
        }

        /// <summary>Sets the stub of BinaryReader.Read(Char[] buffer, Int32 index, Int32 count)</summary>
        public override int Read(char[] buffer, int index, int count)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer1 != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<char[], int, int, int> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<char[], int, int, int>(this.Read);
                // Unlike the byte overload, this one reports EndianBinaryReader as the declaring
                // type to the observer. ReadChar, ReadChars, ReadDouble, ReadSingle, ReadString
                // and the signed and unsigned 16-, 32- and 64-bit reads do the same. The remaining
                // members report BinaryReader.
                observer1.Enter(typeof(global::Apache.NMS.Util.EndianBinaryReader), callDelegate, buffer, index, count);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<char[], int, int, int> d1 = this.ReadCharArrayInt32Int32;
            if ((d1 != null))
            {
                // The delegate's int is returned as the count of chars read. Nothing ties it to
                // count or to what the delegate actually wrote into buffer.
                return d1(buffer, index, count);
            }
            if (___callBase)
            {
                return base.Read(buffer, index, count);
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubEndianBinaryReader, int>(this, "Read");
        }

        /// <summary>Sets the stub of BinaryReader.ReadBoolean()</summary>
        public override bool ReadBoolean()
        {
            // To give a sequence of answers, a test can close over a counter. For example, with
            // int n = 0, the delegate ReadBoolean01 = () => n++ == 0 gives true on the first call
            // and false on every later one, and the stream is untouched.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer1 != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>(this.ReadBoolean);
                observer1.Enter(typeof(global::System.IO.BinaryReader), callDelegate);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> d1 = this.ReadBoolean01;
            if ((d1 != null))
            {
                return d1();
            }
            if (___callBase)
            {
                return base.ReadBoolean();
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubEndianBinaryReader, bool>(this, "ReadBoolean");
        }

        /// <summary>Sets the stub of BinaryReader.ReadByte()</summary>
        public override byte ReadByte()
        {
            // A delegate that itself calls ReadByte on this stub re-enters this override and finds
            // the same delegate again. It must read from some other source to end.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer1 != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<byte> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<byte>(this.ReadByte);
                observer1.Enter(typeof(global::System.IO.BinaryReader), callDelegate);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<byte> d1 = this.ReadByte01;
            if ((d1 != null))
            {
                return d1();
            }
            if (___callBase)
            {
                return base.ReadByte();
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubEndianBinaryReader, byte>(this, "ReadByte");
        }

        /// <summary>Sets the stub of BinaryReader.ReadBytes(Int32 count)</summary>
        public override byte[] ReadBytes(int count)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer1 != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, byte[]> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, byte[]>(this.ReadBytes);
                // count goes to the observer along with the delegate, so the observer sees the
                // requested size of each call.
                observer1.Enter(typeof(global::System.IO.BinaryReader), callDelegate, count);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, byte[]> d1 = this.ReadBytesInt32;
            if ((d1 != null))
            {
                // count is handed on unchanged. For example, ReadBytesInt32 = c => new byte[c]
                // returns c zero bytes, and a negative c fails in that array creation, not in this
                // method.
                return d1(count);
            }
            if (___callBase)
            {
                // With CallBase on, the base ReadBytes decides how many bytes come back. This
                // method adds no check that the returned array's length equals count.
                return base.ReadBytes(count);
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubEndianBinaryReader, byte[]>(this, "ReadBytes");
        }

        /// <summary>Sets the stub of BinaryReader.ReadChar()</summary>
        public override char ReadChar()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer1 != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<char> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<char>(this.ReadChar);
                // ReadChar reports EndianBinaryReader as the declaring type, matching the char
                // overload of Read. The observer receives no arguments because ReadChar takes
                // none.
                observer1.Enter(typeof(global::Apache.NMS.Util.EndianBinaryReader), callDelegate);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<char> d1 = this.ReadChar01;
            if ((d1 != null))
            {
                return d1();
            }
            if (___callBase)
            {
                return base.ReadChar();
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubEndianBinaryReader, char>(this, "ReadChar");
        }

        /// <summary>Sets the stub of BinaryReader.ReadChars(Int32 count)</summary>
        public override char[] ReadChars(int count)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer1 != null))
            {
                // Func<int, char[]> matches ReadChars(int), and count is also passed to Enter so
                // that the observer sees it beside the delegate.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, char[]> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, char[]>(this.ReadChars);
                observer1.Enter(typeof(global::Apache.NMS.Util.EndianBinaryReader), callDelegate, count);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, char[]> d1 = this.ReadCharsInt32;
            if ((d1 != null))
            {
                return d1(count);
            }
            if (___callBase)
            {
                return base.ReadChars(count);
            }
            // Only the name reaches the behavior. count is not passed on, so a behavior producing
            // a char[] cannot size its answer from the requested count.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubEndianBinaryReader, char[]>(this, "ReadChars");
        }

        /// <summary>Sets the stub of BinaryReader.ReadDecimal()</summary>
        public override decimal ReadDecimal()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer1 != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<decimal> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<decimal>(this.ReadDecimal);
                // ReadDecimal keeps BinaryReader as the declaring type for the observer, unlike
                // ReadDouble and ReadSingle below.
                observer1.Enter(typeof(global::System.IO.BinaryReader), callDelegate);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<decimal> d1 = this.ReadDecimal01;
            if ((d1 != null))
            {
                return d1();
            }
            if (___callBase)
            {
                return base.ReadDecimal();
            }
            // For a value type such as decimal, the behavior must return a decimal, and its result
            // is returned with no conversion.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubEndianBinaryReader, decimal>(this, "ReadDecimal");
        }

        /// <summary>Sets the stub of BinaryReader.ReadDouble()</summary>
        public override double ReadDouble()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer1 != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<double> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<double>(this.ReadDouble);
                observer1.Enter(typeof(global::Apache.NMS.Util.EndianBinaryReader), callDelegate);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<double> d1 = this.ReadDouble01;
            if ((d1 != null))
            {
                // For example, ReadDouble01 = () => 1.5 yields 1.5 on every call, and the stream
                // position does not move because the stub never touches the stream.
                return d1();
            }
            if (___callBase)
            {
                return base.ReadDouble();
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubEndianBinaryReader, double>(this, "ReadDouble");
        }

        /// <summary>Sets the stub of BinaryReader.ReadInt16()</summary>
        public override short ReadInt16()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer1 != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<short> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<short>(this.ReadInt16);
                observer1.Enter(typeof(global::Apache.NMS.Util.EndianBinaryReader), callDelegate);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<short> d1 = this.ReadInt1601;
            if ((d1 != null))
            {
                // A delegate wins even when CallBase is true. With ReadInt1601 = () => (short)-2
                // and CallBase set, the result is -2 and base.ReadInt16 never runs.
                return d1();
            }
            if (___callBase)
            {
                return base.ReadInt16();
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubEndianBinaryReader, short>(this, "ReadInt16");
        }

        /// <summary>Sets the stub of BinaryReader.ReadInt32()</summary>
        public override int ReadInt32()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer1 != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>(this.ReadInt32);
                // The observer gets a delegate to this override. If the observer invokes it to
                // learn the value, ReadInt3201 or the base read runs a second time, and in the
                // base case more input is consumed.
                observer1.Enter(typeof(global::Apache.NMS.Util.EndianBinaryReader), callDelegate);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> d1 = this.ReadInt3201;
            if ((d1 != null))
            {
                return d1();
            }
            if (___callBase)
            {
                // Only this branch touches the constructor's stream; the delegate and behavior
                // branches never do. When a test mixes delegate-backed and base-backed members,
                // only the base-backed calls move the stream position.
                return base.ReadInt32();
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubEndianBinaryReader, int>(this, "ReadInt32");
        }

        /// <summary>Sets the stub of BinaryReader.ReadInt64()</summary>
        public override long ReadInt64()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer1 != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<long> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<long>(this.ReadInt64);
                observer1.Enter(typeof(global::Apache.NMS.Util.EndianBinaryReader), callDelegate);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<long> d1 = this.ReadInt6401;
            if ((d1 != null))
            {
                return d1();
            }
            if (___callBase)
            {
                return base.ReadInt64();
            }
            // Reached with no ReadInt6401 and CallBase false. The long returned is whatever the
            // behavior supplies under the name ReadInt64.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubEndianBinaryReader, long>(this, "ReadInt64");
        }

        /// <summary>Sets the stub of BinaryReader.ReadSByte()</summary>
        public override sbyte ReadSByte()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer1 != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<sbyte> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<sbyte>(this.ReadSByte);
                // ReadSByte reports BinaryReader to the observer, like ReadByte, while the wider
                // integer reads report EndianBinaryReader.
                observer1.Enter(typeof(global::System.IO.BinaryReader), callDelegate);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<sbyte> d1 = this.ReadSByte01;
            if ((d1 != null))
            {
                return d1();
            }
            if (___callBase)
            {
                return base.ReadSByte();
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubEndianBinaryReader, sbyte>(this, "ReadSByte");
        }

        /// <summary>Sets the stub of BinaryReader.ReadSingle()</summary>
        public override float ReadSingle()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer1 != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float>(this.ReadSingle);
                observer1.Enter(typeof(global::Apache.NMS.Util.EndianBinaryReader), callDelegate);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float> d1 = this.ReadSingle01;
            if ((d1 != null))
            {
                // The float from ReadSingle01 is returned exactly, including special values such
                // as float.NaN or infinity; the stub does no range check.
                return d1();
            }
            if (___callBase)
            {
                // base.ReadSingle resolves through EndianBinaryReader, so with CallBase on the
                // value comes from whatever that class in the hierarchy provides for ReadSingle.
                return base.ReadSingle();
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubEndianBinaryReader, float>(this, "ReadSingle");
        }

        /// <summary>Sets the stub of BinaryReader.ReadString()</summary>
        public override string ReadString()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer1 != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>(this.ReadString);
                // The observer receives no arguments here because ReadString takes none. The
                // length or content of the string is visible only to code that runs the delegate.
                observer1.Enter(typeof(global::Apache.NMS.Util.EndianBinaryReader), callDelegate);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> d1 = this.ReadString01;
            if ((d1 != null))
            {
                // The string from ReadString01 is returned as is. A delegate that returns null
                // makes ReadString return null, and an empty string passes through unchanged.
                return d1();
            }
            if (___callBase)
            {
                return base.ReadString();
            }
            // The behavior must produce a string, and a null from it is returned unchanged to the
            // caller.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubEndianBinaryReader, string>(this, "ReadString");
        }

        /// <summary>Sets the stub of BinaryReader.ReadUInt16()</summary>
        public override ushort ReadUInt16()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer1 != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ushort> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ushort>(this.ReadUInt16);
                // The unsigned reads report EndianBinaryReader like their signed counterparts, so
                // an observer filtering on declaring type groups all six wider integer reads
                // together.
                observer1.Enter(typeof(global::Apache.NMS.Util.EndianBinaryReader), callDelegate);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ushort> d1 = this.ReadUInt1601;
            if ((d1 != null))
            {
                // For example, ReadUInt1601 = () => 65535 returns 65535 on every call with no sign
                // or range handling in between.
                return d1();
            }
            if (___callBase)
            {
                return base.ReadUInt16();
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubEndianBinaryReader, ushort>(this, "ReadUInt16");
        }

        /// <summary>Sets the stub of BinaryReader.ReadUInt32()</summary>
        public override uint ReadUInt32()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer1 != null))
            {
                // ReadUInt32 binds to Func<uint> with no parameters, so the observer's delegate
                // takes no arguments and Enter is called with none.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<uint> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<uint>(this.ReadUInt32);
                observer1.Enter(typeof(global::Apache.NMS.Util.EndianBinaryReader), callDelegate);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<uint> d1 = this.ReadUInt3201;
            if ((d1 != null))
            {
                return d1();
            }
            if (___callBase)
            {
                // Only reached when CallBase is set and no ReadUInt3201 delegate is present. The
                // real reader then consumes bytes from the stream given to the constructor.
                return base.ReadUInt32();
            }
            // As in every other member, the behavior is keyed by the name ReadUInt32 alone, and no
            // arguments accompany it.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubEndianBinaryReader, uint>(this, "ReadUInt32");
        }

        /// <summary>Sets the stub of BinaryReader.ReadUInt64()</summary>
        public override ulong ReadUInt64()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer1 != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ulong> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ulong>(this.ReadUInt64);
                // The observer sees the call before ReadUInt6401 runs, so a delegate that throws
                // still leaves one recorded Enter for this call.
                observer1.Enter(typeof(global::Apache.NMS.Util.EndianBinaryReader), callDelegate);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ulong> d1 = this.ReadUInt6401;
            if ((d1 != null))
            {
                // For example, ReadUInt6401 = () => ulong.MaxValue returns 18446744073709551615
                // unchanged; the stub does no range or sign work on the value.
                return d1();
            }
            if (___callBase)
            {
                // This is reached only when CallBase is set and ReadUInt6401 is null. The base
                // read then works from the stream given to the constructor, at the position
                // earlier base-backed reads left it.
                return base.ReadUInt64();
            }
            // The last fallback for ReadUInt64. Whatever ulong the behavior gives, or whatever it
            // throws, goes straight to the caller.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubEndianBinaryReader, ulong>(this, "ReadUInt64");
        }

        /// <summary>Initialize the stub.</summary>
        private void InitializeStub()
        {
        }
        #endregion
    }
}
