#pragma warning disable 1591

namespace Apache.NMS.Fakes
{
    /// <summary>Stub type of Apache.NMS.IPrimitiveMap</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Apache.NMS.IPrimitiveMap))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of IPrimitiveMap")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubIPrimitiveMap : global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Apache.NMS.IPrimitiveMap>, global::Apache.NMS.IPrimitiveMap
    {
        /// <summary>Sets the stub of IPrimitiveMap.Clear()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Clear;
        /// <summary>Sets the stub of IPrimitiveMap.Contains(Object key)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> ContainsObject;
        /// <summary>Sets the stub of IPrimitiveMap.get_Count()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> CountGet;
        /// <summary>Sets the stub of IPrimitiveMap.GetBool(String key)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> GetBoolString;
        /// <summary>Sets the stub of IPrimitiveMap.GetByte(String key)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, byte> GetByteString;
        /// <summary>Sets the stub of IPrimitiveMap.GetBytes(String key)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, byte[]> GetBytesString;
        /// <summary>Sets the stub of IPrimitiveMap.GetChar(String key)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, char> GetCharString;
        /// <summary>Sets the stub of IPrimitiveMap.GetDictionary(String key)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::System.Collections.IDictionary> GetDictionaryString;
        /// <summary>Sets the stub of IPrimitiveMap.GetDouble(String key)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, double> GetDoubleString;
        /// <summary>Sets the stub of IPrimitiveMap.GetFloat(String key)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, float> GetFloatString;
        /// <summary>Sets the stub of IPrimitiveMap.GetInt(String key)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, int> GetIntString;
        /// <summary>Sets the stub of IPrimitiveMap.GetList(String key)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::System.Collections.IList> GetListString;
        /// <summary>Sets the stub of IPrimitiveMap.GetLong(String key)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, long> GetLongString;
        /// <summary>Sets the stub of IPrimitiveMap.GetShort(String key)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, short> GetShortString;
        /// <summary>Sets the stub of IPrimitiveMap.GetString(String key)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> GetStringString;
        /// <summary>Sets the stub of IPrimitiveMap.get_Item(String key)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, object> ItemGetString;
        /// <summary>Sets the stub of IPrimitiveMap.set_Item(String key, Object value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, object> ItemSetStringObject;
        /// <summary>Sets the stub of IPrimitiveMap.get_Keys()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.ICollection> KeysGet;
        /// <summary>Sets the stub of IPrimitiveMap.Remove(Object key)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object> RemoveObject;
        /// <summary>Sets the stub of IPrimitiveMap.SetBool(String key, Boolean value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, bool> SetBoolStringBoolean;
        /// <summary>Sets the stub of IPrimitiveMap.SetByte(String key, Byte value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, byte> SetByteStringByte;
        /// <summary>Sets the stub of IPrimitiveMap.SetBytes(String key, Byte[] value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, byte[]> SetBytesStringByteArray;
        /// <summary>Sets the stub of IPrimitiveMap.SetBytes(String key, Byte[] value, Int32 offset, Int32 length)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, byte[], int, int> SetBytesStringByteArrayInt32Int32;
        /// <summary>Sets the stub of IPrimitiveMap.SetChar(String key, Char value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, char> SetCharStringChar;
        /// <summary>Sets the stub of IPrimitiveMap.SetDictionary(String key, IDictionary dictionary)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, global::System.Collections.IDictionary> SetDictionaryStringIDictionary;
        /// <summary>Sets the stub of IPrimitiveMap.SetDouble(String key, Double value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, double> SetDoubleStringDouble;
        /// <summary>Sets the stub of IPrimitiveMap.SetFloat(String key, Single value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, float> SetFloatStringSingle;
        /// <summary>Sets the stub of IPrimitiveMap.SetInt(String key, Int32 value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, int> SetIntStringInt32;
        /// <summary>Sets the stub of IPrimitiveMap.SetList(String key, IList list)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, global::System.Collections.IList> SetListStringIList;
        /// <summary>Sets the stub of IPrimitiveMap.SetLong(String key, Int64 value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, long> SetLongStringInt64;
        /// <summary>Sets the stub of IPrimitiveMap.SetShort(String key, Int16 value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, short> SetShortStringInt16;
        /// <summary>Sets the stub of IPrimitiveMap.SetString(String key, String value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, string> SetStringStringString;
        /// <summary>Sets the stub of IPrimitiveMap.get_Values()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.ICollection> ValuesGet;


        /// <summary>Initializes a new instance of the <see cref="StubIPrimitiveMap"/> class.</summary>
        public StubIPrimitiveMap()
            : base()
        {
        }


        /// <summary>Sets the stub of IPrimitiveMap.Clear()</summary>
        void global::Apache.NMS.IPrimitiveMap.Clear()
        {
            // The observer is read again on each call, so attaching or detaching one between calls
            // affects the next call. A null result means nothing is watching, and the reporting
            // block is skipped.
            var 
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // Casting this to IPrimitiveMap selects the interface method rather than the
                // public field that is also called Clear. The resulting delegate re-enters this
                // same method, observer step included, if an observer invokes it.
                var callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::Apache.NMS.IPrimitiveMap)this).Clear);
                // Enter runs before any callback, so the call is reported even when the test's
                // delegate or the fallback then throws. Clear takes no arguments, so only the
                // interface type and the delegate are passed.
                observer.Enter(typeof(global::Apache.NMS.IPrimitiveMap), callDelegate);
            }

            // Copying the field into a local means the null test and the invocation use the same
            // delegate, even if another thread sets Clear to null in between.
            var callback = Clear;
            // With no delegate assigned, the fallback VoidResult receives only this stub and the
            // qualified name. A test that needs Clear to do something, such as empty its own
            // dictionary, must assign the field.
            if (callback != null)
                callback();
            else ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIPrimitiveMap>(this, "Apache.NMS.IPrimitiveMap.Clear");
        }

        /// <summary>Sets the stub of IPrimitiveMap.Contains(Object key)</summary>
        bool global::Apache.NMS.IPrimitiveMap.Contains(object key)
        {
            // Contains and Remove are the only members here that take an object key rather than a
            // string, as the interface declares. Apart from that, the observer step matches
            // Clear's.
            var 
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // The Func<object, bool> type picks out Contains as the method group to bind. The
                // delegate type must match the interface signature exactly or this conversion does
                // not compile.
                var callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool>(((global::Apache.NMS.IPrimitiveMap)this).Contains);
                // The key reaches Enter exactly as the caller passed it, so an observer can check
                // which key was queried.
                observer.Enter(typeof(global::Apache.NMS.IPrimitiveMap), callDelegate, key);
            }

            // A test that assigns ContainsObject = k => Equals(k, "id") gets true from
            // Contains("id") and false from Contains("other"). No stored keys take part, so
            // earlier setter calls do not change the answer.
            var callback = ContainsObject;
            if (callback != null)
                return callback(key);

            // Result is generic over both the stub type and bool, which lets the behavior produce
            // a value of the right type for a member it knows only by its name string.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIPrimitiveMap, bool>(this, "Apache.NMS.IPrimitiveMap.Contains");
        }

        /// <summary>Sets the stub of IPrimitiveMap.GetBool(String key)</summary>
        bool global::Apache.NMS.IPrimitiveMap.GetBool(string key)
        {
            var 
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool>(((global::Apache.NMS.IPrimitiveMap)this).GetBool);
                observer.Enter(typeof(global::Apache.NMS.IPrimitiveMap), callDelegate, key);
            }

            // Assigning GetBoolString = k => k == "flag" makes GetBool("flag") return true and
            // GetBool("x") false. Whatever SetBool was called with earlier has no effect on the
            // result.
            var callback = GetBoolString;
            if (callback != null)
                return callback(key);

            // The name string ends in GetBool with no parameter types; that string is all the
            // fallback gets to tell this member from the others.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIPrimitiveMap, bool>(this, "Apache.NMS.IPrimitiveMap.GetBool");
        }

        /// <summary>Sets the stub of IPrimitiveMap.GetByte(String key)</summary>
        byte global::Apache.NMS.IPrimitiveMap.GetByte(string key)
        {
            var 
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // Every getter binds its observer delegate the same way, as a Func from the string
                // key to the member's own return type, here byte.
                var callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, byte>(((global::Apache.NMS.IPrimitiveMap)this).GetByte);
                observer.Enter(typeof(global::Apache.NMS.IPrimitiveMap), callDelegate, key);
            }

            // The byte comes straight from the delegate with no conversion or range step, so
            // GetByteString = k => 255 returns 255 for every key.
            var callback = GetByteString;
            if (callback != null)
                return callback(key);

            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIPrimitiveMap, byte>(this, "Apache.NMS.IPrimitiveMap.GetByte");
        }

        /// <summary>Sets the stub of IPrimitiveMap.GetBytes(String key)</summary>
        byte[] global::Apache.NMS.IPrimitiveMap.GetBytes(string key)
        {
            var 
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, byte[]>(((global::Apache.NMS.IPrimitiveMap)this).GetBytes);
                observer.Enter(typeof(global::Apache.NMS.IPrimitiveMap), callDelegate, key);
            }

            // The delegate's array is returned as is, with no copy. A caller that writes into the
            // result therefore writes into the array the test's delegate handed out.
            var callback = GetBytesString;
            if (callback != null)
                return callback(key);

            // The fallback is typed for byte[], matching the interface's return type, and its
            // result goes back to the caller without further checks.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIPrimitiveMap, byte[]>(this, "Apache.NMS.IPrimitiveMap.GetBytes");
        }

        /// <summary>Sets the stub of IPrimitiveMap.GetChar(String key)</summary>
        char global::Apache.NMS.IPrimitiveMap.GetChar(string key)
        {
            var 
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, char>(((global::Apache.NMS.IPrimitiveMap)this).GetChar);
                observer.Enter(typeof(global::Apache.NMS.IPrimitiveMap), callDelegate, key);
            }

            // GetCharString supplies the char directly, for instance k => 'x' for every key.
            // Nothing is converted from another stored type, because nothing is stored.
            var callback = GetCharString;
            if (callback != null)
                return callback(key);

            // Like every fallback in this class, Result receives no key, so the behavior cannot
            // vary its answer by which key was asked for.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIPrimitiveMap, char>(this, "Apache.NMS.IPrimitiveMap.GetChar");
        }

        /// <summary>Sets the stub of IPrimitiveMap.GetDictionary(String key)</summary>
        global::System.Collections.IDictionary global::Apache.NMS.IPrimitiveMap.GetDictionary(string key)
        {
            var 
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // IDictionary is part of the delegate signature, so a nested dictionary comes back
                // as whatever object the test provides.
                var callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::System.Collections.IDictionary>(((global::Apache.NMS.IPrimitiveMap)this).GetDictionary);
                observer.Enter(typeof(global::Apache.NMS.IPrimitiveMap), callDelegate, key);
            }

            // GetDictionaryString's result is passed back by reference, so a test can hand out a
            // dictionary and later inspect changes the caller made to it.
            var callback = GetDictionaryString;
            if (callback != null)
                return callback(key);

            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIPrimitiveMap, global::System.Collections.IDictionary>(this, "Apache.NMS.IPrimitiveMap.GetDictionary");
        }

        /// <summary>Sets the stub of IPrimitiveMap.GetDouble(String key)</summary>
        double global::Apache.NMS.IPrimitiveMap.GetDouble(string key)
        {
            var 
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, double>(((global::Apache.NMS.IPrimitiveMap)this).GetDouble);
                observer.Enter(typeof(global::Apache.NMS.IPrimitiveMap), callDelegate, key);
            }

            // GetDoubleString = k => 1.5 makes GetDouble("rate") return 1.5. The value is not
            // derived from GetFloat, GetInt or any setter.
            var callback = GetDoubleString;
            if (callback != null)
                return callback(key);

            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIPrimitiveMap, double>(this, "Apache.NMS.IPrimitiveMap.GetDouble");
        }

        /// <summary>Sets the stub of IPrimitiveMap.GetFloat(String key)</summary>
        float global::Apache.NMS.IPrimitiveMap.GetFloat(string key)
        {
            var 
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, float>(((global::Apache.NMS.IPrimitiveMap)this).GetFloat);
                observer.Enter(typeof(global::Apache.NMS.IPrimitiveMap), callDelegate, key);
            }

            // GetFloatString backs GetFloat only. A test that sets GetDoubleString alone still
            // sends GetFloat to the fallback, because the fields are independent.
            var callback = GetFloatString;
            if (callback != null)
                return callback(key);

            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIPrimitiveMap, float>(this, "Apache.NMS.IPrimitiveMap.GetFloat");
        }

        /// <summary>Sets the stub of IPrimitiveMap.GetInt(String key)</summary>
        int global::Apache.NMS.IPrimitiveMap.GetInt(string key)
        {
            var 
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, int>(((global::Apache.NMS.IPrimitiveMap)this).GetInt);
                // With an observer attached, GetInt("n") first reports a Func<string, int> bound
                // to this method together with the argument "n", then runs the callback or the
                // fallback.
                observer.Enter(typeof(global::Apache.NMS.IPrimitiveMap), callDelegate, key);
            }

            // For GetIntString = k => k.Length, GetInt("abc") returns 3. The key is handed over
            // unchanged, null included, so guarding against a null key is the delegate's job.
            var callback = GetIntString;
            if (callback != null)
                return callback(key);

            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIPrimitiveMap, int>(this, "Apache.NMS.IPrimitiveMap.GetInt");
        }

        /// <summary>Sets the stub of IPrimitiveMap.GetList(String key)</summary>
        global::System.Collections.IList global::Apache.NMS.IPrimitiveMap.GetList(string key)
        {
            var 
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::System.Collections.IList>(((global::Apache.NMS.IPrimitiveMap)this).GetList);
                observer.Enter(typeof(global::Apache.NMS.IPrimitiveMap), callDelegate, key);
            }

            // GetListString's IList is returned by reference like the other collection getters,
            // with no wrapping or copying in this stub.
            var callback = GetListString;
            if (callback != null)
                return callback(key);

            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIPrimitiveMap, global::System.Collections.IList>(this, "Apache.NMS.IPrimitiveMap.GetList");
        }

        /// <summary>Sets the stub of IPrimitiveMap.GetLong(String key)</summary>
        long global::Apache.NMS.IPrimitiveMap.GetLong(string key)
        {
            var 
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, long>(((global::Apache.NMS.IPrimitiveMap)this).GetLong);
                observer.Enter(typeof(global::Apache.NMS.IPrimitiveMap), callDelegate, key);
            }

            // GetLongString returns a long. An int-valued lambda such as k => 7 converts
            // implicitly when assigned, so GetLong("n") then returns 7.
            var callback = GetLongString;
            if (callback != null)
                return callback(key);

            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIPrimitiveMap, long>(this, "Apache.NMS.IPrimitiveMap.GetLong");
        }

        /// <summary>Sets the stub of IPrimitiveMap.GetShort(String key)</summary>
        short global::Apache.NMS.IPrimitiveMap.GetShort(string key)
        {
            var 
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, short>(((global::Apache.NMS.IPrimitiveMap)this).GetShort);
                observer.Enter(typeof(global::Apache.NMS.IPrimitiveMap), callDelegate, key);
            }

            // GetShortString must return a short. The lambda k => 7 compiles because the constant
            // fits in a short, while k => 40000 does not, since 40000 exceeds the maximum of
            // 32767.
            var callback = GetShortString;
            if (callback != null)
                return callback(key);

            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIPrimitiveMap, short>(this, "Apache.NMS.IPrimitiveMap.GetShort");
        }

        /// <summary>Sets the stub of IPrimitiveMap.GetString(String key)</summary>
        string global::Apache.NMS.IPrimitiveMap.GetString(string key)
        {
            var 
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string>(((global::Apache.NMS.IPrimitiveMap)this).GetString);
                observer.Enter(typeof(global::Apache.NMS.IPrimitiveMap), callDelegate, key);
            }

            // The field name is GetString plus its String parameter. Assigning GetStringString = k
            // => "v" + k turns GetString("1") into "v1".
            var callback = GetStringString;
            if (callback != null)
                return callback(key);

            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIPrimitiveMap, string>(this, "Apache.NMS.IPrimitiveMap.GetString");
        }

        /// <summary>Sets the stub of IPrimitiveMap.Remove(Object key)</summary>
        void global::Apache.NMS.IPrimitiveMap.Remove(object key)
        {
            var 
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // The Action<object> delegate type marks Remove as a void member, matching the
                // VoidResult fallback chosen below.
                var callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object>(((global::Apache.NMS.IPrimitiveMap)this).Remove);
                observer.Enter(typeof(global::Apache.NMS.IPrimitiveMap), callDelegate, key);
            }

            // RemoveObject is the only way to give Remove an effect. Without it, the call reaches
            // VoidResult with just the stub and the name, and the key is not passed on.
            var callback = RemoveObject;
            if (callback != null)
                callback(key);
            else ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIPrimitiveMap>(this, "Apache.NMS.IPrimitiveMap.Remove");
        }

        /// <summary>Sets the stub of IPrimitiveMap.SetBool(String key, Boolean value)</summary>
        void global::Apache.NMS.IPrimitiveMap.SetBool(string key, bool value)
        {
            var 
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, bool>(((global::Apache.NMS.IPrimitiveMap)this).SetBool);
                // Setters report both key and value to Enter in parameter order, so an observer
                // can tell what was written, not just which key.
                observer.Enter(typeof(global::Apache.NMS.IPrimitiveMap), callDelegate, key, value);
            }

            // Because the stub keeps no entries, a test that needs to read back written values
            // assigns SetBoolStringBoolean = (k, v) => seen[k] = v and reads its own dictionary
            // seen.
            var callback = SetBoolStringBoolean;
            if (callback != null)
                callback(key, value);
            else ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIPrimitiveMap>(this, "Apache.NMS.IPrimitiveMap.SetBool");
        }

        /// <summary>Sets the stub of IPrimitiveMap.SetByte(String key, Byte value)</summary>
        void global::Apache.NMS.IPrimitiveMap.SetByte(string key, byte value)
        {
            var 
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, byte>(((global::Apache.NMS.IPrimitiveMap)this).SetByte);
                observer.Enter(typeof(global::Apache.NMS.IPrimitiveMap), callDelegate, key, value);
            }

            // SetByteStringByte receives the byte unchanged: SetByte("b", 200) calls it with key
            // "b" and value 200.
            var callback = SetByteStringByte;
            if (callback != null)
                callback(key, value);
            else ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIPrimitiveMap>(this, "Apache.NMS.IPrimitiveMap.SetByte");
        }

        /// <summary>Sets the stub of IPrimitiveMap.SetBytes(String key, Byte[] value)</summary>
        void global::Apache.NMS.IPrimitiveMap.SetBytes(string key, byte[] value)
        {
            var 
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, byte[]>(((global::Apache.NMS.IPrimitiveMap)this).SetBytes);
                observer.Enter(typeof(global::Apache.NMS.IPrimitiveMap), callDelegate, key, value);
            }

            // The two SetBytes overloads have separate fields. A test that sets only
            // SetBytesStringByteArray leaves the four-argument overload going to the fallback.
            var callback = SetBytesStringByteArray;
            if (callback != null)
                callback(key, value);
            else ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIPrimitiveMap>(this, "Apache.NMS.IPrimitiveMap.SetBytes");
        }

        /// <summary>Sets the stub of IPrimitiveMap.SetBytes(String key, Byte[] value, Int32 offset, Int32 length)</summary>
        void global::Apache.NMS.IPrimitiveMap.SetBytes(string key, byte[] value, int offset, int length)
        {
            var 
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // Both overloads share the name SetBytes, so the four-parameter delegate type is
                // what selects this overload from the method group.
                var callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, byte[], int, int>(((global::Apache.NMS.IPrimitiveMap)this).SetBytes);
                // The four arguments are passed as an explicit object array, which boxes offset
                // and length. The array keeps parameter order: key, value, offset, length.
                observer.Enter(typeof(global::Apache.NMS.IPrimitiveMap), callDelegate, new object[] {
                        key,
                        value,
                        offset,
                        length});
            }

            // Offset and length reach the delegate exactly as received, for example offset 8 and
            // length 5 with a ten-byte array. Any range rule is left to the test's delegate.
            var callback = SetBytesStringByteArrayInt32Int32;
            // The fallback name here, Apache.NMS.IPrimitiveMap.SetBytes, is the same string the
            // two-argument overload uses, so the behavior gets no name that tells the two
            // overloads apart.
            if (callback != null)
                callback(key, value, offset, length);
            else ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIPrimitiveMap>(this, "Apache.NMS.IPrimitiveMap.SetBytes");
        }

        /// <summary>Sets the stub of IPrimitiveMap.SetChar(String key, Char value)</summary>
        void global::Apache.NMS.IPrimitiveMap.SetChar(string key, char value)
        {
            var 
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, char>(((global::Apache.NMS.IPrimitiveMap)this).SetChar);
                observer.Enter(typeof(global::Apache.NMS.IPrimitiveMap), callDelegate, key, value);
            }

            // SetCharStringChar gets the char exactly as passed, with no encoding or conversion in
            // this stub.
            var callback = SetCharStringChar;
            if (callback != null)
                callback(key, value);
            else ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIPrimitiveMap>(this, "Apache.NMS.IPrimitiveMap.SetChar");
        }

        /// <summary>Sets the stub of IPrimitiveMap.SetDictionary(String key, IDictionary dictionary)</summary>
        void global::Apache.NMS.IPrimitiveMap.SetDictionary(string key, global::System.Collections.IDictionary dictionary)
        {
            var 
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, global::System.Collections.IDictionary>(((global::Apache.NMS.IPrimitiveMap)this).SetDictionary);
                // The dictionary argument goes to Enter and to the delegate by reference, so both
                // see the caller's own object, including any later changes the caller makes to it.
                observer.Enter(typeof(global::Apache.NMS.IPrimitiveMap), callDelegate, key, dictionary);
            }

            var callback = SetDictionaryStringIDictionary;
            if (callback != null)
                callback(key, dictionary);
            else ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIPrimitiveMap>(this, "Apache.NMS.IPrimitiveMap.SetDictionary");
        }

        /// <summary>Sets the stub of IPrimitiveMap.SetDouble(String key, Double value)</summary>
        void global::Apache.NMS.IPrimitiveMap.SetDouble(string key, double value)
        {
            var 
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, double>(((global::Apache.NMS.IPrimitiveMap)this).SetDouble);
                observer.Enter(typeof(global::Apache.NMS.IPrimitiveMap), callDelegate, key, value);
            }

            // SetDoubleStringDouble is the only field that handles SetDouble. Writing a double
            // does not reach SetFloatStringSingle or any getter.
            var callback = SetDoubleStringDouble;
            if (callback != null)
                callback(key, value);
            else ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIPrimitiveMap>(this, "Apache.NMS.IPrimitiveMap.SetDouble");
        }

        /// <summary>Sets the stub of IPrimitiveMap.SetFloat(String key, Single value)</summary>
        void global::Apache.NMS.IPrimitiveMap.SetFloat(string key, float value)
        {
            var 
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, float>(((global::Apache.NMS.IPrimitiveMap)this).SetFloat);
                observer.Enter(typeof(global::Apache.NMS.IPrimitiveMap), callDelegate, key, value);
            }

            // The field name ends in Single, the runtime type name for float. The same naming
            // turns long into Int64 and short into Int16 for the other setters.
            var callback = SetFloatStringSingle;
            if (callback != null)
                callback(key, value);
            else ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIPrimitiveMap>(this, "Apache.NMS.IPrimitiveMap.SetFloat");
        }

        /// <summary>Sets the stub of IPrimitiveMap.SetInt(String key, Int32 value)</summary>
        void global::Apache.NMS.IPrimitiveMap.SetInt(string key, int value)
        {
            var 
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, int>(((global::Apache.NMS.IPrimitiveMap)this).SetInt);
                observer.Enter(typeof(global::Apache.NMS.IPrimitiveMap), callDelegate, key, value);
            }

            // SetInt("n", 3) calls SetIntStringInt32 with "n" and 3. A later GetInt("n") still
            // returns whatever GetIntString decides, not 3.
            var callback = SetIntStringInt32;
            if (callback != null)
                callback(key, value);
            else ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIPrimitiveMap>(this, "Apache.NMS.IPrimitiveMap.SetInt");
        }

        /// <summary>Sets the stub of IPrimitiveMap.SetList(String key, IList list)</summary>
        void global::Apache.NMS.IPrimitiveMap.SetList(string key, global::System.Collections.IList list)
        {
            var 
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, global::System.Collections.IList>(((global::Apache.NMS.IPrimitiveMap)this).SetList);
                // The list is passed by reference to both Enter and the delegate, as with
                // SetDictionary.
                observer.Enter(typeof(global::Apache.NMS.IPrimitiveMap), callDelegate, key, list);
            }

            var callback = SetListStringIList;
            if (callback != null)
                callback(key, list);
            else ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIPrimitiveMap>(this, "Apache.NMS.IPrimitiveMap.SetList");
        }

        /// <summary>Sets the stub of IPrimitiveMap.SetLong(String key, Int64 value)</summary>
        void global::Apache.NMS.IPrimitiveMap.SetLong(string key, long value)
        {
            var 
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, long>(((global::Apache.NMS.IPrimitiveMap)this).SetLong);
                observer.Enter(typeof(global::Apache.NMS.IPrimitiveMap), callDelegate, key, value);
            }

            var callback = SetLongStringInt64;
            if (callback != null)
                callback(key, value);
            else ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIPrimitiveMap>(this, "Apache.NMS.IPrimitiveMap.SetLong");
        }

        /// <summary>Sets the stub of IPrimitiveMap.SetShort(String key, Int16 value)</summary>
        void global::Apache.NMS.IPrimitiveMap.SetShort(string key, short value)
        {
            var 
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, short>(((global::Apache.NMS.IPrimitiveMap)this).SetShort);
                observer.Enter(typeof(global::Apache.NMS.IPrimitiveMap), callDelegate, key, value);
            }

            // SetShortStringInt16 only ever sees values from -32768 to 32767, since the short
            // parameter type already limits them.
            var callback = SetShortStringInt16;
            if (callback != null)
                callback(key, value);
            else ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIPrimitiveMap>(this, "Apache.NMS.IPrimitiveMap.SetShort");
        }

        /// <summary>Sets the stub of IPrimitiveMap.SetString(String key, String value)</summary>
        void global::Apache.NMS.IPrimitiveMap.SetString(string key, string value)
        {
            var 
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, string>(((global::Apache.NMS.IPrimitiveMap)this).SetString);
                observer.Enter(typeof(global::Apache.NMS.IPrimitiveMap), callDelegate, key, value);
            }

            // The field name repeats String three times: the member name SetString, then the two
            // string parameters, key and value.
            var callback = SetStringStringString;
            if (callback != null)
                callback(key, value);
            else ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIPrimitiveMap>(this, "Apache.NMS.IPrimitiveMap.SetString");
        }


        /// <summary>Sets the stub of IPrimitiveMap.get_Count()</summary>
        int global::Apache.NMS.IPrimitiveMap.Count
        {
            // Count is get-only on the interface, so it has a getter field, CountGet, and no
            // setter field.
            get
            {
                var 
                observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    // A property accessor cannot be written as a method group in C#.
                    // StubRuntime.BindProperty therefore builds the observer's delegate from the
                    // property name "Count", the flag true and the int type, and the result is
                    // cast to Func<int>.
                    var callDelegate = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(global::Apache.NMS.IPrimitiveMap), "Count", true, typeof(int));
                    observer.Enter(typeof(global::Apache.NMS.IPrimitiveMap), callDelegate);
                }

                // CountGet = () => 3 makes Count report 3 no matter how many setters ran, because
                // nothing here counts entries. Keeping it consistent with KeysGet is up to the
                // test.
                var callback = CountGet;
                if (callback != null)
                    return callback();

                // The fallback name uses get_Count, the getter's accessor method name, rather than
                // the property name Count.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIPrimitiveMap, int>(this, "Apache.NMS.IPrimitiveMap.get_Count");
            }
        }

        /// <summary>Sets the stub of IPrimitiveMap.get_Item(String key)</summary>
        object global::Apache.NMS.IPrimitiveMap.this[string key]
        {
            // The indexer's getter and setter are separate entry points with separate fields,
            // ItemGetString and ItemSetStringObject.
            get
            {
                var 
                observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    // BindIndexer receives the name "Item", which C# gives an indexer by default.
                    // It also receives true here, where the setter passes false, the object value
                    // type and the string key type.
                    var callDelegate = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, object>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindIndexer(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, object>), this, typeof(global::Apache.NMS.IPrimitiveMap), "Item", true, typeof(object), typeof(string));
                    observer.Enter(typeof(global::Apache.NMS.IPrimitiveMap), callDelegate, key);
                }

                // map["k"] on this stub returns ItemGetString("k"). It does not consult
                // GetStringString or any other typed getter.
                var callback = ItemGetString;
                if (callback != null)
                    return callback(key);

                // get_Item names the getter in the fallback; the setter's fallback below uses
                // set_Item.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIPrimitiveMap, object>(this, "Apache.NMS.IPrimitiveMap.get_Item");
            }
            // An assignment such as map["k"] = 5 lands here with key "k" and with value 5 boxed as
            // object.
            set
            {
                var 
                observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    // Bound the same way as the getter, but typed Action<string, object> to match
                    // the setter's key and value, and passed false instead of true.
                    var callDelegate = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, object>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindIndexer(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, object>), this, typeof(global::Apache.NMS.IPrimitiveMap), "Item", false, typeof(object), typeof(string));
                    // Key goes first and value second, matching the delegate's parameter order.
                    observer.Enter(typeof(global::Apache.NMS.IPrimitiveMap), callDelegate, key, value);
                }

                // ItemSetStringObject receives every indexer write. Without it, VoidResult gets
                // only the stub and set_Item, and the written value is kept nowhere.
                var callback = ItemSetStringObject;
                if (callback != null)
                    callback(key, value);
                else ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIPrimitiveMap>(this, "Apache.NMS.IPrimitiveMap.set_Item");
            }
        }

        /// <summary>Sets the stub of IPrimitiveMap.get_Keys()</summary>
        global::System.Collections.ICollection global::Apache.NMS.IPrimitiveMap.Keys
        {
            get
            {
                var 
                observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    // Keys is bound like Count, through BindProperty with the name "Keys" and the
                    // return type ICollection, since a getter has no method group.
                    var callDelegate = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.ICollection>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.ICollection>), this, typeof(global::Apache.NMS.IPrimitiveMap), "Keys", true, typeof(global::System.Collections.ICollection));
                    observer.Enter(typeof(global::Apache.NMS.IPrimitiveMap), callDelegate);
                }

                // KeysGet and ValuesGet are independent fields, and nothing here keeps their order
                // or size in step with each other or with Count. A test returning two keys should
                // also return two values and a Count of 2.
                var callback = KeysGet;
                if (callback != null)
                    return callback();

                // The fallback is asked for an ICollection under the name get_Keys and receives
                // nothing else from the caller.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIPrimitiveMap, global::System.Collections.ICollection>(this, "Apache.NMS.IPrimitiveMap.get_Keys");
            }
        }

        /// <summary>Sets the stub of IPrimitiveMap.get_Values()</summary>
        global::System.Collections.ICollection global::Apache.NMS.IPrimitiveMap.Values
        {
            get
            {
                var 
                observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    // Values is bound the same way as Keys, only with the name "Values".
                    var callDelegate = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.ICollection>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.ICollection>), this, typeof(global::Apache.NMS.IPrimitiveMap), "Values", true, typeof(global::System.Collections.ICollection));
                    observer.Enter(typeof(global::Apache.NMS.IPrimitiveMap), callDelegate);
                }

                // ValuesGet's collection is returned by reference, exactly as the test's delegate
                // gives it.
                var callback = ValuesGet;
                if (callback != null)
                    return callback();

                // As with Keys, the fallback receives get_Values and the stub alone, so it cannot
                // tie its result to any earlier writes.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIPrimitiveMap, global::System.Collections.ICollection>(this, "Apache.NMS.IPrimitiveMap.get_Values");
            }
        }
    }
}
