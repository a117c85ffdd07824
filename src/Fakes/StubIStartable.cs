/*
 * Test stub for IStartable in which each explicitly implemented member follows the same three
 * steps. First, if an observer is attached, it is told which member was entered. Next, the
 * delegate in the matching public field (Start or IsStartedGet) runs if one is set. Otherwise, the
 * instance behavior supplies the outcome.
 */
namespace Apache.NMS.Fakes
{
    /// <summary>Stub type of Apache.NMS.IStartable</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof (global::Apache.NMS.IStartable))]
    [global::System.Diagnostics.DebuggerDisplay("Stub of IStartable")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public class StubIStartable : global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Apache.NMS.IStartable>, global::Apache.NMS.IStartable
    {
        /// <summary>Sets the stub of IStartable.Start()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Start;
        
        /// <summary>
        /// Because this is an explicit implementation, it is reached only through an IStartable
        /// reference, while Start on the class itself means the delegate field.
        /// </summary>
        void global::Apache.NMS.IStartable.Start()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver _f = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (_f != null)
            {
                // Wraps the interface method rather than the field, so the observer sees the call
                // as IStartable.Start.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action _d = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action (((global::Apache.NMS.IStartable)this).Start);
                _f.Enter(typeof (global::Apache.NMS.IStartable), _d);
            }
            // Reads the field once into a local, so the null check and the call use the same
            // delegate.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action _e = Start;
            if (_e != null)
            {
                _e();
                // Returning here skips the fallback behavior whenever a delegate is set.
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIStartable>(this, "Apache.NMS.IStartable.Start");
        }
        
        /// <summary>Sets the stub of IStartable.get_IsStarted()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Boolean> IsStartedGet;
        
        bool global::Apache.NMS.IStartable.IsStarted
        {
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver _f = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (_f != null)
                {
                    // For a property, the observer gets a getter delegate bound by name through
                    // the stub runtime.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Boolean> _d = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Boolean>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Boolean>), this, typeof (global::Apache.NMS.IStartable), "IsStarted", true, typeof (bool));
                    _f.Enter(typeof (global::Apache.NMS.IStartable), _d);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Boolean> _e = IsStartedGet;
                if (_e != null) return _e();
                // With no IsStartedGet set, the result is whatever the instance behavior produces
                // for this getter name.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIStartable, global::System.Boolean>(this, "Apache.NMS.IStartable.get_IsStarted");
            }
        }
    }
}
