/*
 * Stands in for Apache.NMS IConnectionMetaData in tests, where every member is a read-only
 * property implemented explicitly. Each getter first tells an attached observer, if there is one,
 * which getter ran through a delegate bound by StubRuntime.BindProperty. It then returns the
 * test's delegate field when that is set, and otherwise returns what the instance behavior gives
 * for the getter's accessor name. Unlike the connection factory stub, there are no setters and no
 * backing-field step, so a value changes between reads only if the test's delegate or the behavior
 * returns something different.
 */
using System;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using Apache.NMS;

namespace Apache.NMS.Fakes
{
    /// <summary>Stub type of Apache.NMS.IConnectionMetaData</summary>
    [StubClass(typeof(global::Apache.NMS.IConnectionMetaData))]
    [DebuggerDisplay("Stub of IConnectionMetaData")]
    [DebuggerNonUserCode]
    public class StubIConnectionMetaData : StubBase<global::Apache.NMS.IConnectionMetaData>, global::Apache.NMS.IConnectionMetaData
    {
        /// <summary>Sets the stub of IConnectionMetaData.get_NMSMajorVersion()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> NMSMajorVersionGet;

        /// <summary>Sets the stub of IConnectionMetaData.get_NMSMinorVersion()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> NMSMinorVersionGet;

        /// <summary>Sets the stub of IConnectionMetaData.get_NMSProviderName()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> NMSProviderNameGet;

        /// <summary>Sets the stub of IConnectionMetaData.get_NMSVersion()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> NMSVersionGet;

        /// <summary>Sets the stub of IConnectionMetaData.get_NMSXPropertyNames()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string[]> NMSXPropertyNamesGet;

        /// <summary>Sets the stub of IConnectionMetaData.get_ProviderMajorVersion()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> ProviderMajorVersionGet;

        /// <summary>Sets the stub of IConnectionMetaData.get_ProviderMinorVersion()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> ProviderMinorVersionGet;

        /// <summary>Sets the stub of IConnectionMetaData.get_ProviderVersion()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ProviderVersionGet;

        /// <summary>Initializes a new instance</summary>
        public StubIConnectionMetaData()
        {
        }

        /// <summary>Sets the stub of IConnectionMetaData.NMSMajorVersion</summary>
        int global::Apache.NMS.IConnectionMetaData.NMSMajorVersion
        {
            get
            {
                // The observer is looked up on every read; with none attached the notification is
                // skipped.
                var observer = ((IStubObservable)this).InstanceObserver;
                // The bound Func<int> points at this getter (true marks a getter), which lets the
                // observer record the call without running it.
                if (observer != null)
                observer.Enter(
                    typeof(global::Apache.NMS.IConnectionMetaData),
                    (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(global::Apache.NMS.IConnectionMetaData), "NMSMajorVersion", true, typeof(int)));
                // Copying the field to a local means the null check and the call use the same
                // delegate.
                var callback = this.NMSMajorVersionGet;
                if (callback != null) return callback();
                // Without a test delegate, the int comes from the behavior for this accessor name;
                // nothing here supplies a default.
                return ((IStub)this).InstanceBehavior.Result<StubIConnectionMetaData, int>(this, "Apache.NMS.IConnectionMetaData.get_NMSMajorVersion");
            }
        }
        
        /// <summary>Sets the stub of IConnectionMetaData.NMSMinorVersion</summary>
        int global::Apache.NMS.IConnectionMetaData.NMSMinorVersion
        {
            get
            {
                // Same observer step as the other getters, bound to NMSMinorVersion.
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                observer.Enter(
                    typeof(global::Apache.NMS.IConnectionMetaData),
                    (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(global::Apache.NMS.IConnectionMetaData), "NMSMinorVersion", true, typeof(int)));
                var callback = this.NMSMinorVersionGet;
                // A set NMSMinorVersionGet wins, and the behavior is then not consulted.
                if (callback != null) return callback();
                // Otherwise the behavior answers for get_NMSMinorVersion.
                return ((IStub)this).InstanceBehavior.Result<StubIConnectionMetaData, int>(this, "Apache.NMS.IConnectionMetaData.get_NMSMinorVersion");
            }
        }
        
        /// <summary>Sets the stub of IConnectionMetaData.NMSProviderName</summary>
        string global::Apache.NMS.IConnectionMetaData.NMSProviderName
        {
            get
            {
                var observer = ((IStubObservable)this).InstanceObserver;
                // The observer gets a Func<string> bound to the NMSProviderName getter.
                if (observer != null)
                observer.Enter(
                    typeof(global::Apache.NMS.IConnectionMetaData),
                    (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Apache.NMS.IConnectionMetaData), "NMSProviderName", true, typeof(string)));
                var callback = this.NMSProviderNameGet;
                // The string returned by the test's delegate is passed through as is, null or
                // empty included.
                if (callback != null) return callback();
                // Falls back to the behavior when NMSProviderNameGet is unset.
                return ((IStub)this).InstanceBehavior.Result<StubIConnectionMetaData, string>(this, "Apache.NMS.IConnectionMetaData.get_NMSProviderName");
            }
        }
        
        /// <summary>Sets the stub of IConnectionMetaData.NMSVersion</summary>
        string global::Apache.NMS.IConnectionMetaData.NMSVersion
        {
            get
            {
                var observer = ((IStubObservable)this).InstanceObserver;
                // The observer is notified before any value is produced, so it sees the read even
                // if the delegate throws.
                if (observer != null)
                observer.Enter(
                    typeof(global::Apache.NMS.IConnectionMetaData),
                    (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Apache.NMS.IConnectionMetaData), "NMSVersion", true, typeof(string)));
                var callback = this.NMSVersionGet;
                // The test's NMSVersionGet result is returned unchanged.
                if (callback != null) return callback();
                // Behavior fallback, keyed by get_NMSVersion.
                return ((IStub)this).InstanceBehavior.Result<StubIConnectionMetaData, string>(this, "Apache.NMS.IConnectionMetaData.get_NMSVersion");
            }
        }
        
        /// <summary>Sets the stub of IConnectionMetaData.NMSXPropertyNames</summary>
        string[] global::Apache.NMS.IConnectionMetaData.NMSXPropertyNames
        {
            get
            {
                var observer = ((IStubObservable)this).InstanceObserver;
                // The bound delegate's type is Func<string[]>, matching the array-valued property.
                if (observer != null)
                observer.Enter(
                    typeof(global::Apache.NMS.IConnectionMetaData),
                    (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string[]>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string[]>), this, typeof(global::Apache.NMS.IConnectionMetaData), "NMSXPropertyNames", true, typeof(string[])));
                var callback = this.NMSXPropertyNamesGet;
                // The array from the test's delegate is returned as the same reference; nothing
                // here copies it, so changes to its elements are seen by callers.
                if (callback != null) return callback();
                // When the delegate is unset, the behavior provides the array for
                // get_NMSXPropertyNames.
                return ((IStub)this).InstanceBehavior.Result<StubIConnectionMetaData, string[]>(this, "Apache.NMS.IConnectionMetaData.get_NMSXPropertyNames");
            }
        }
        
        /// <summary>Sets the stub of IConnectionMetaData.ProviderMajorVersion</summary>
        int global::Apache.NMS.IConnectionMetaData.ProviderMajorVersion
        {
            get
            {
                var observer = ((IStubObservable)this).InstanceObserver;
                // The observer step matches the NMS version getters, bound here to
                // ProviderMajorVersion.
                if (observer != null)
                observer.Enter(
                    typeof(global::Apache.NMS.IConnectionMetaData),
                    (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(global::Apache.NMS.IConnectionMetaData), "ProviderMajorVersion", true, typeof(int)));
                var callback = this.ProviderMajorVersionGet;
                // A test that sets ProviderMajorVersionGet fully controls this value.
                if (callback != null) return callback();
                // Behavior fallback, keyed by get_ProviderMajorVersion.
                return ((IStub)this).InstanceBehavior.Result<StubIConnectionMetaData, int>(this, "Apache.NMS.IConnectionMetaData.get_ProviderMajorVersion");
            }
        }
        
        /// <summary>Sets the stub of IConnectionMetaData.ProviderMinorVersion</summary>
        int global::Apache.NMS.IConnectionMetaData.ProviderMinorVersion
        {
            get
            {
                var observer = ((IStubObservable)this).InstanceObserver;
                // The observer receives a Func<int> bound to the ProviderMinorVersion getter.
                if (observer != null)
                observer.Enter(
                    typeof(global::Apache.NMS.IConnectionMetaData),
                    (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(global::Apache.NMS.IConnectionMetaData), "ProviderMinorVersion", true, typeof(int)));
                var callback = this.ProviderMinorVersionGet;
                if (callback != null) return callback();
                // Reached only when ProviderMinorVersionGet is null.
                return ((IStub)this).InstanceBehavior.Result<StubIConnectionMetaData, int>(this, "Apache.NMS.IConnectionMetaData.get_ProviderMinorVersion");
            }
        }
        
        /// <summary>Sets the stub of IConnectionMetaData.ProviderVersion</summary>
        string global::Apache.NMS.IConnectionMetaData.ProviderVersion
        {
            get
            {
                var observer = ((IStubObservable)this).InstanceObserver;
                // The observer is notified first, as in every getter here.
                if (observer != null)
                observer.Enter(
                    typeof(global::Apache.NMS.IConnectionMetaData),
                    (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Apache.NMS.IConnectionMetaData), "ProviderVersion", true, typeof(string)));
                var callback = this.ProviderVersionGet;
                // Nothing here derives ProviderVersion from the major and minor getters; each is
                // answered on its own.
                if (callback != null) return callback();
                // Behavior fallback, keyed by get_ProviderVersion.
                return ((IStub)this).InstanceBehavior.Result<StubIConnectionMetaData, string>(this, "Apache.NMS.IConnectionMetaData.get_ProviderVersion");
            }
        }
    }
}
