/*
 * Implements IStoppable for tests. Stop first reports itself to an attached observer, then runs
 * the delegate stored in the Stop field if there is one. Otherwise it hands the call to the stub's
 * InstanceBehavior.
 */
namespace Apache.NMS.Fakes
{
    /// <summary>Stub type of Apache.NMS.IStoppable</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof (global::Apache.NMS.IStoppable))]
    [global::System.Diagnostics.DebuggerDisplay("Stub of IStoppable")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public class StubIStoppable : global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Apache.NMS.IStoppable>, global::Apache.NMS.IStoppable
    {
        /// <summary>Sets the stub of IStoppable.Stop()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Stop;
        
        void global::Apache.NMS.IStoppable.Stop()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver _f = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (_f != null)
            {
                // Wraps the interface method itself, so the observer sees the name
                // "Apache.NMS.IStoppable.Stop" and no arguments.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action _d = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action (((global::Apache.NMS.IStoppable)this).Stop);
                _f.Enter(typeof (global::Apache.NMS.IStoppable), _d);
            }
            // Copied into a local so that a later reset of the field cannot change it between the
            // null check and the call.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action _e = Stop;
            if (_e != null)
            {
                _e();
                // Returning here skips the InstanceBehavior fallback.
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIStoppable>(this, "Apache.NMS.IStoppable.Stop");
        }
    }
}
