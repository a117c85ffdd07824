// Stand-in for the Microsoft Fakes runtime (Microsoft.QualityTools.Testing.Fakes): no registry serves it here, so this is written from the callers in src/.
using System;

namespace Microsoft.QualityTools.Testing.Fakes.Stubs
{
    /// <summary>Marks a stub type with the type it stubs.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class StubClassAttribute : Attribute
    {
        public StubClassAttribute(Type stubbedType)
        {
            StubbedType = stubbedType;
        }

        public Type StubbedType { get; }
    }

    public interface IStub
    {
        IStubBehavior InstanceBehavior { get; }
    }

    public interface IStub<T> : IStub where T : class
    {
    }

    public interface IStubObservable
    {
        IStubObserver InstanceObserver { get; }
    }

    public interface IPartialStub
    {
        bool CallBase { get; set; }
    }

    /// <summary>Answers the members of a stub that have no delegate.</summary>
    public interface IStubBehavior
    {
        TResult Result<TStub, TResult>(TStub target, string name) where TStub : IStub;

        void VoidResult<TStub>(TStub target, string name) where TStub : IStub;

        bool TryGetValue<TValue>(object name, out TValue value);
    }

    /// <summary>Is told of every call to a stub before it runs.</summary>
    public interface IStubObserver
    {
        void Enter(Type stubbedType, Delegate stubCall, params object[] args);
    }

    /// <summary>Base of the interface stubs: holds their behaviour and observer.</summary>
    public abstract class StubBase<T> : IStub<T>, IStubObservable where T : class
    {
        private IStubBehavior instanceBehavior;
        private IStubObserver instanceObserver;

        /// <summary>The behaviour of this stub; null falls back to <see cref="StubBehaviors.Current"/>.</summary>
        public IStubBehavior InstanceBehavior
        {
            get { return StubBehaviors.GetValueOrCurrent(instanceBehavior); }
            set { instanceBehavior = value; }
        }

        /// <summary>The observer of this stub; null falls back to <see cref="StubObservers.Current"/>.</summary>
        public IStubObserver InstanceObserver
        {
            get { return StubObservers.GetValueOrCurrent(instanceObserver); }
            set { instanceObserver = value; }
        }
    }

    public static class StubBehaviors
    {
        /// <summary>The behaviour of every stub that has none of its own; at first it answers default values.</summary>
        public static IStubBehavior Current { get; set; } = new DefaultValueStubBehavior();

        public static IStubBehavior GetValueOrCurrent(IStubBehavior behavior)
        {
            return behavior ?? Current;
        }

        private sealed class DefaultValueStubBehavior : IStubBehavior
        {
            public TResult Result<TStub, TResult>(TStub target, string name) where TStub : IStub
            {
                return default(TResult);
            }

            public void VoidResult<TStub>(TStub target, string name) where TStub : IStub
            {
            }

            public bool TryGetValue<TValue>(object name, out TValue value)
            {
                value = default(TValue);
                return true;
            }
        }
    }

    public static class StubObservers
    {
        /// <summary>The observer of every stub that has none of its own; at first none.</summary>
        public static IStubObserver Current { get; set; }

        public static IStubObserver GetValueOrCurrent(IStubObserver observer)
        {
            return observer ?? Current;
        }
    }

    /// <summary>One value that a getter and a setter share, the backing field of a stubbed property.</summary>
    public sealed class StubValueHolder<T>
    {
        private T value;

        public StubValueHolder(T value)
        {
            this.value = value;
        }

        public FakesDelegates.Func<T> GetGetter()
        {
            return () => value;
        }

        public FakesDelegates.Action<T> GetSetter()
        {
            return v => value = v;
        }
    }
}

namespace Microsoft.QualityTools.Testing.Fakes.Instances
{
    internal static class Placeholder
    {
    }
}
