/*
 * Stands in for the NMS trace logger in tests, letting a test capture log messages and choose
 * which log levels report as enabled. Every member follows one pattern: it tells the attached
 * instance observer about the call, then runs the matching public delegate field if set, or else
 * defers to the stub's InstanceBehavior under the member's qualified name. Nothing links a level's
 * getter to its logging method, so a test that sets IsDebugEnabledGet to return false still sees
 * Debug calls reach DebugString. All members are explicit interface implementations, reachable
 * only through an ITrace reference.
 */
using System;
using Apache.NMS;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;


namespace Apache.NMS.Fakes
{
	/// <summary>
	/// Stub type of Apache.NMS.ITrace
	/// </summary>
	[StubClass(typeof(ITrace))]
	[DebuggerDisplay("Stub of ITrace")]
	[DebuggerNonUserCode]
	public class StubITrace
        : StubBase<global::Apache.NMS.ITrace>
        , ITrace
	{
		/// <summary>
		/// The logging delegates take the message string; for example, setting DebugString to m
		/// =&gt; lines.Add(m) makes each Debug call append its message to lines.
		/// </summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> DebugString;
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ErrorString;
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> FatalString;
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> InfoString;
		/// <summary>
		/// The level getters are Func&lt;bool&gt; delegates read afresh on every access, so a test
		/// can change a level between calls.
		/// </summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsDebugEnabledGet;
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsErrorEnabledGet;
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsFatalEnabledGet;
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsInfoEnabledGet;
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsWarnEnabledGet;
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> WarnString;
		void global::Apache.NMS.ITrace.Debug(string message)
		{
            var observer = ((IStubObservable)this).InstanceObserver;
			// The observer is given the call and its message before the callback runs, so it is
			// notified even if the callback throws.
			if (observer != null)
            {
                // Casting to ITrace makes Debug resolve to the interface method, giving the
                // observer a delegate for this method alongside the message argument.
                FakesDelegates.Action<string> callDelegate = ((global::Apache.NMS.ITrace)this).Debug;
                observer.Enter(typeof(global::Apache.NMS.ITrace), callDelegate, message);
            }
			var callback = DebugString;
			if (callback != null)
			{
			    // The message is passed on unchanged, null included; this method does no checking
			    // of its own.
			    callback(message);
			    return;
			}
			// Without a callback, InstanceBehavior decides what a void call does, keyed by the
			// method's full interface name.
			InstanceBehavior.VoidResult<StubITrace>(this, "Apache.NMS.ITrace.Debug");
		}
		void global::Apache.NMS.ITrace.Error(string message)
		{
            var observer = ((IStubObservable)this).InstanceObserver;
			if (observer != null)
            {
                FakesDelegates.Action<string> callDelegate = ((global::Apache.NMS.ITrace)this).Error;
                observer.Enter(typeof(global::Apache.NMS.ITrace), callDelegate, message);
            }
			var callback = ErrorString;
			if (callback != null)
			{
			    callback(message);
			    return;
			}
			InstanceBehavior.VoidResult<StubITrace>(this, "Apache.NMS.ITrace.Error");
		}
		void global::Apache.NMS.ITrace.Fatal(string message)
		{
            var observer = ((IStubObservable)this).InstanceObserver;
			if (observer != null)
            {
                FakesDelegates.Action<string> callDelegate = ((global::Apache.NMS.ITrace)this).Fatal;
                observer.Enter(typeof(global::Apache.NMS.ITrace), callDelegate, message);
            }
			// Like the other logging methods, this one returns straight after the callback, so
			// InstanceBehavior is never reached when FatalString is set.
			var callback = FatalString;
			if (callback != null)
			{
			    callback(message);
			    return;
			}
			InstanceBehavior.VoidResult<StubITrace>(this, "Apache.NMS.ITrace.Fatal");
		}
		void global::Apache.NMS.ITrace.Info(string message)
		{
            var observer = ((IStubObservable)this).InstanceObserver;
			if (observer != null)
            {
                FakesDelegates.Action<string> callDelegate = ((global::Apache.NMS.ITrace)this).Info;
                observer.Enter(typeof(global::Apache.NMS.ITrace), callDelegate, message);
            }
			var callback = InfoString;
			if (callback != null)
			{
			    callback(message);
			    return;
			}
			InstanceBehavior.VoidResult<StubITrace>(this, "Apache.NMS.ITrace.Info");
		}
		void global::Apache.NMS.ITrace.Warn(string message)
		{
            var observer = ((IStubObservable)this).InstanceObserver;
			if (observer != null)
            {
                FakesDelegates.Action<string> callDelegate = ((global::Apache.NMS.ITrace)this).Warn;
                observer.Enter(typeof(global::Apache.NMS.ITrace), callDelegate, message);
            }
			var callback = WarnString;
			if (callback != null)
			{
			    callback(message);
			    return;
			}
			InstanceBehavior.VoidResult<StubITrace>(this, "Apache.NMS.ITrace.Warn");
		}
		bool global::Apache.NMS.ITrace.IsDebugEnabled
		{
			get
			{
				var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    // BindProperty produces a Func bound to this stub's IsDebugEnabled getter,
                    // which stands for the call when handed to the observer.
                    FakesDelegates.Func<bool> callDelegate = (FakesDelegates.Func<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this, typeof(ITrace), "IsDebugEnabled", true, typeof(bool));
                    observer.Enter(typeof(ITrace), callDelegate);
                }
				var callback = IsDebugEnabledGet;
				if (callback != null)
				{
					// For example, IsDebugEnabledGet set to () => true makes
					// ((ITrace)stub).IsDebugEnabled return true on every read.
					return callback();
				}
				return InstanceBehavior.Result<StubITrace, bool>(this, "Apache.NMS.ITrace.get_IsDebugEnabled");
			}
		}
		bool global::Apache.NMS.ITrace.IsErrorEnabled
		{
			get
			{
				var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Func<bool> callDelegate = (FakesDelegates.Func<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this, typeof(ITrace), "IsErrorEnabled", true, typeof(bool));
                    observer.Enter(typeof(ITrace), callDelegate);
                }
				var callback = IsErrorEnabledGet;
				if (callback != null)
				{
					return callback();
				}
				return InstanceBehavior.Result<StubITrace, bool>(this, "Apache.NMS.ITrace.get_IsErrorEnabled");
			}
		}
		bool global::Apache.NMS.ITrace.IsFatalEnabled
		{
			get
			{
				var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Func<bool> callDelegate = (FakesDelegates.Func<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this, typeof(ITrace), "IsFatalEnabled", true, typeof(bool));
                    observer.Enter(typeof(ITrace), callDelegate);
                }
				var callback = IsFatalEnabledGet;
				if (callback != null)
				{
					return callback();
				}
				return InstanceBehavior.Result<StubITrace, bool>(this, "Apache.NMS.ITrace.get_IsFatalEnabled");
			}
		}
		bool global::Apache.NMS.ITrace.IsInfoEnabled
		{
			get
			{
				var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Func<bool> callDelegate = (FakesDelegates.Func<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this, typeof(ITrace), "IsInfoEnabled", true, typeof(bool));
                    observer.Enter(typeof(ITrace), callDelegate);
                }
				var callback = IsInfoEnabledGet;
				if (callback != null)
				{
					return callback();
				}
				return InstanceBehavior.Result<StubITrace, bool>(this, "Apache.NMS.ITrace.get_IsInfoEnabled");
			}
		}
		bool global::Apache.NMS.ITrace.IsWarnEnabled
		{
			get
			{
				var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Func<bool> callDelegate = (FakesDelegates.Func<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this, typeof(ITrace), "IsWarnEnabled", true, typeof(bool));
                    observer.Enter(typeof(ITrace), callDelegate);
                }
				var callback = IsWarnEnabledGet;
				if (callback != null)
				{
					return callback();
				}
				// If IsWarnEnabledGet is null, the answer is whatever InstanceBehavior gives for
				// get_IsWarnEnabled.
				return InstanceBehavior.Result<StubITrace, bool>(this, "Apache.NMS.ITrace.get_IsWarnEnabled");
			}
		}

		/// <summary>
		/// No field is set here, so a fresh stub sends every call to InstanceBehavior until a test
		/// assigns delegates.
		/// </summary>
		public StubITrace()
		{
		}
	}
}
