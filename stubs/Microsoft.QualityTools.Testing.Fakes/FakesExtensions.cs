// Stand-in for the Microsoft Fakes runtime (Microsoft.QualityTools.Testing.Fakes): no registry serves it here, so this is written from the callers in src/.
namespace Microsoft.QualityTools.Testing.Fakes
{
    /// <summary>Turns a per-instance shim delegate into the receiver-first shape the shim runtime registers.</summary>
    public static class FakesExtensions
    {
        // Each overload puts an ignored receiver parameter first; null stays null, so a setter given null removes its detour.
        public static FakesDelegates.Action<TR> Uncurrify<TR>(FakesDelegates.Action action)
        {
            return action == null ? null : r => action();
        }

        public static FakesDelegates.Action<TR, T1> Uncurrify<TR, T1>(FakesDelegates.Action<T1> action)
        {
            return action == null ? null : (r, a1) => action(a1);
        }

        public static FakesDelegates.Action<TR, T1, T2> Uncurrify<TR, T1, T2>(FakesDelegates.Action<T1, T2> action)
        {
            return action == null ? null : (r, a1, a2) => action(a1, a2);
        }

        public static FakesDelegates.Func<TR, TResult> Uncurrify<TR, TResult>(FakesDelegates.Func<TResult> func)
        {
            return func == null ? null : r => func();
        }

        public static FakesDelegates.Func<TR, T1, TResult> Uncurrify<TR, T1, TResult>(FakesDelegates.Func<T1, TResult> func)
        {
            return func == null ? null : (r, a1) => func(a1);
        }
    }
}
