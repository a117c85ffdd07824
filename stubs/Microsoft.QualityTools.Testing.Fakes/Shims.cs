// Stand-in for the Microsoft Fakes runtime (Microsoft.QualityTools.Testing.Fakes): no registry serves it here, so this is written from the callers in src/.
using System;
using System.Runtime.CompilerServices;

namespace Microsoft.QualityTools.Testing.Fakes.Shims
{
    /// <summary>What the members of a shimmed type that have no delegate do: one of <see cref="ShimBehaviors"/>.</summary>
    public interface IShimBehavior
    {
    }

    public static class ShimBehaviors
    {
        /// <summary>Members without a delegate run the real code.</summary>
        public static IShimBehavior CurrentProxy { get; } = new Behavior("CurrentProxy");

        /// <summary>Members without a delegate throw NotImplementedException.</summary>
        public static IShimBehavior NotImplemented { get; } = new Behavior("NotImplemented");

        /// <summary>Sets the behaviour of every member (methods, accessors, constructors) that type declares, for the open context.</summary>
        public static void AttachToType(Type type, IShimBehavior behavior)
        {
            ShimRuntime.AttachToType(type, behavior);
        }

        private sealed class Behavior : IShimBehavior
        {
            private readonly string name;

            public Behavior(string name)
            {
                this.name = name;
            }

            public override string ToString()
            {
                return name;
            }
        }
    }

    /// <summary>The scope of shims: every detour and behaviour set while it is open is removed when it is disposed.</summary>
    public sealed class ShimContext : IDisposable
    {
        private static ShimContext current;

        private ShimContext()
        {
        }

        /// <summary>Opens the context; only one can be open at a time.</summary>
        public static IDisposable Create()
        {
            lock (ShimRuntime.Sync)
            {
                if (current != null)
                {
                    throw new InvalidOperationException("A ShimContext is already open; dispose it before creating another.");
                }
                return current = new ShimContext();
            }
        }

        /// <summary>Removes every detour and behaviour, so the real code runs again.</summary>
        public void Dispose()
        {
            lock (ShimRuntime.Sync)
            {
                if (current == this)
                {
                    try
                    {
                        ShimRuntime.Reset();
                    }
                    finally
                    {
                        current = null;
                    }
                }
            }
        }

        internal static void ThrowIfNone()
        {
            if (current == null)
            {
                throw new InvalidOperationException("Shims can only be set inside a ShimContext: call ShimContext.Create() first.");
            }
        }
    }

    /// <summary>Base of the shims of one instance of T.</summary>
    public abstract class ShimBase<T> where T : class
    {
        /// <summary>Shims a new uninitialized T: no constructor of T runs.</summary>
        protected ShimBase() : this(NewInstance())
        {
        }

        /// <summary>Shims instance.</summary>
        protected ShimBase(T instance)
        {
            ShimContext.ThrowIfNone();
            Instance = instance;
        }

        /// <summary>The shimmed instance: the receiver of this shim's per-instance detours.</summary>
        public T Instance { get; }

        private static T NewInstance()
        {
            ShimContext.ThrowIfNone();
            return (T)RuntimeHelpers.GetUninitializedObject(typeof(T));
        }
    }
}
