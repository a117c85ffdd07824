// Stand-in for the Microsoft Fakes runtime (Microsoft.QualityTools.Testing.Fakes): no registry serves it here, so this is written from the callers in src/.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using HarmonyLib;

namespace Microsoft.QualityTools.Testing.Fakes.Shims
{
    /// <summary>
    /// Registers shim delegates and detours the real members to them with Harmony prefixes. A patched member
    /// asks the registry on every call: the delegate for its receiver, else the all-instances (or static)
    /// delegate, else its declaring type's behaviour; with none of them the real code runs. A member that an
    /// optimised caller inlined before its first patch keeps running the real code in that caller, so the
    /// shimmed assembly is best built without optimisation (Debug); a ".cctor" detour runs only if it is set
    /// before the type is initialized.
    /// </summary>
    public static class ShimRuntime
    {
        internal static readonly object Sync = new object();
        private static readonly Harmony harmony = new Harmony("Microsoft.QualityTools.Testing.Fakes.Shims");
        private static readonly HashSet<MethodBase> patched = new HashSet<MethodBase>();
        private static readonly Dictionary<MethodBase, Detours> detours = new Dictionary<MethodBase, Detours>();
        private static readonly Dictionary<Type, IShimBehavior> behaviors = new Dictionary<Type, IShimBehavior>();

        public static void SetShimPublicInstance(Delegate optionalStub, Type type, object optionalReceiver, string name, Type returnType, params Type[] parameterTypes)
        {
            SetShim(optionalStub, type, BindingFlags.Public | BindingFlags.Instance, optionalReceiver, name, null, returnType, parameterTypes);
        }

        public static void SetShimNonPublicInstance(Delegate optionalStub, Type type, object optionalReceiver, string name, Type returnType, params Type[] parameterTypes)
        {
            SetShim(optionalStub, type, BindingFlags.NonPublic | BindingFlags.Instance, optionalReceiver, name, null, returnType, parameterTypes);
        }

        public static void SetShimPublicStatic(Delegate optionalStub, Type type, string name, Type returnType, params Type[] parameterTypes)
        {
            SetShim(optionalStub, type, BindingFlags.Public | BindingFlags.Static, null, name, null, returnType, parameterTypes);
        }

        public static void SetShimNonPublicStatic(Delegate optionalStub, Type type, string name, Type returnType, params Type[] parameterTypes)
        {
            SetShim(optionalStub, type, BindingFlags.NonPublic | BindingFlags.Static, null, name, null, returnType, parameterTypes);
        }

        /// <summary>
        /// Shims the closed method name&lt;typeArguments&gt;. Instantiations over reference types share one
        /// body, so a detour set for one such T is also reached by calls with another reference T.
        /// </summary>
        public static void SetGenericShimPublicInstance(Delegate optionalStub, Type type, object optionalReceiver, string name, Type[] typeArguments, Type returnType, Type[] parameterTypes)
        {
            SetShim(optionalStub, type, BindingFlags.Public | BindingFlags.Instance, optionalReceiver, name, typeArguments, returnType, parameterTypes);
        }

        /// <summary>Runs the TInterface members of shim.Instance on target, through TShimmed's interface map.</summary>
        public static void Bind<TShimmed, TShim, TInterface>(TShim shim, TInterface target)
            where TShimmed : class where TShim : ShimBase<TShimmed> where TInterface : class
        {
            InterfaceMapping map = typeof(TShimmed).GetInterfaceMap(typeof(TInterface));
            for (int i = 0; i < map.TargetMethods.Length; i++)
            {
                MethodInfo call = map.InterfaceMethods[i];
                Register(map.TargetMethods[i], shim.Instance, (receiver, args) => call.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null));
            }
        }

        internal static void AttachToType(Type type, IShimBehavior behavior)
        {
            lock (Sync)
            {
                ShimContext.ThrowIfNone();
                behaviors[type] = behavior;
                if (behavior != ShimBehaviors.NotImplemented)
                {
                    return;
                }
                const BindingFlags declared = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
                // Abstract and open generic methods have no body to patch; the type initializer is left alone.
                foreach (MethodBase method in type.GetMethods(declared).Where(m => !m.IsAbstract && !m.ContainsGenericParameters)
                    .Concat<MethodBase>(type.GetConstructors(declared & ~BindingFlags.Static)))
                {
                    Patch(method);
                }
            }
        }

        internal static void Reset()
        {
            harmony.UnpatchAll(harmony.Id);
            patched.Clear();
            detours.Clear();
            behaviors.Clear();
        }

        private static void SetShim(Delegate stub, Type type, BindingFlags flags, object receiver, string name, Type[] typeArguments, Type returnType, Type[] parameterTypes)
        {
            ShimContext.ThrowIfNone();
            MethodBase method = Find(type, flags, name, typeArguments, returnType, parameterTypes ?? Type.EmptyTypes);
            // Instance members and constructors get the receiver first, then the arguments.
            bool takesReceiver = !method.IsStatic;
            Register(method, receiver, stub == null ? null : (r, args) => Invoke(stub, takesReceiver ? args.Prepend(r).ToArray() : args));
        }

        private static MethodBase Find(Type type, BindingFlags flags, string name, Type[] typeArguments, Type returnType, Type[] parameterTypes)
        {
            IEnumerable<MethodBase> candidates = name == ".ctor" || name == ".cctor"
                ? type.GetConstructors(flags).Where(c => c.Name == name && returnType == typeof(void))
                : type.GetMethods(flags)
                    .Where(m => m.Name == name && (typeArguments == null ? !m.IsGenericMethodDefinition : m.IsGenericMethodDefinition && m.GetGenericArguments().Length == typeArguments.Length))
                    .Select(m => typeArguments == null ? m : m.MakeGenericMethod(typeArguments))
                    .Where(m => m.ReturnType == returnType);
            MethodBase found = candidates.OrderBy(m => m.DeclaringType != type)
                .FirstOrDefault(m => m.GetParameters().Select(p => p.ParameterType).SequenceEqual(parameterTypes));
            return found ?? throw new MissingMethodException($"{type.FullName}.{name} ({flags}) returning {returnType} with parameters ({string.Join(", ", parameterTypes.Select(t => t.Name))}) was not found.");
        }

        private static void Register(MethodBase method, object receiver, Func<object, object[], object> run)
        {
            // An inherited member found through a derived type is keyed and patched as its declaring type sees it.
            method = method.ReflectedType == method.DeclaringType ? method : MethodBase.GetMethodFromHandle(method.MethodHandle, method.DeclaringType.TypeHandle);
            lock (Sync)
            {
                ShimContext.ThrowIfNone();
                if (!detours.TryGetValue(method, out Detours entry))
                {
                    detours[method] = entry = new Detours();
                }
                if (receiver == null)
                {
                    entry.All = run;
                }
                else if (run == null)
                {
                    entry.PerReceiver.Remove(receiver);
                }
                else
                {
                    entry.PerReceiver[receiver] = run;
                }
                if (run != null)
                {
                    Patch(method);
                }
            }
        }

        private static void Patch(MethodBase method)
        {
            if (patched.Add(method))
            {
                bool isVoid = !(method is MethodInfo info) || info.ReturnType == typeof(void);
                harmony.Patch(method, prefix: new HarmonyMethod(typeof(ShimRuntime).GetMethod(isVoid ? nameof(VoidPrefix) : nameof(ResultPrefix), BindingFlags.NonPublic | BindingFlags.Static)));
            }
        }

        private static bool ResultPrefix(MethodBase __originalMethod, object __instance, object[] __args, ref object __result)
        {
            Func<object, object[], object> run;
            lock (Sync)
            {
                run = Lookup(__originalMethod, __instance);
            }
            if (run == null)
            {
                return true;
            }
            __result = run(__instance, __args);
            return false;
        }

        private static bool VoidPrefix(MethodBase __originalMethod, object __instance, object[] __args)
        {
            if (__originalMethod is ConstructorInfo && !__originalMethod.IsStatic)
            {
                // Harmony's replacement of a constructor lacks the real one's trigger of the type initializer.
                RuntimeHelpers.RunClassConstructor(__originalMethod.DeclaringType.TypeHandle);
            }
            object ignored = null;
            return ResultPrefix(__originalMethod, __instance, __args, ref ignored);
        }

        private static Func<object, object[], object> Lookup(MethodBase method, object receiver)
        {
            if (detours.TryGetValue(method, out Detours entry))
            {
                if (receiver != null && entry.PerReceiver.TryGetValue(receiver, out Func<object, object[], object> own))
                {
                    return own;
                }
                if (entry.All != null)
                {
                    return entry.All;
                }
            }
            if (behaviors.TryGetValue(method.DeclaringType, out IShimBehavior behavior) && behavior == ShimBehaviors.NotImplemented)
            {
                return (r, args) => throw new NotImplementedException($"{method.DeclaringType.FullName}.{method.Name} has no shim and its type behaves as NotImplemented.");
            }
            return null;
        }

        private static object Invoke(Delegate stub, object[] args)
        {
            try
            {
                return stub.DynamicInvoke(args);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                ExceptionDispatchInfo.Throw(e.InnerException);
                throw;
            }
        }

        /// <summary>The delegates of one member: per receiver (compared by reference) and for all instances or statics.</summary>
        private sealed class Detours
        {
            public readonly Dictionary<object, Func<object, object[], object>> PerReceiver = new Dictionary<object, Func<object, object[], object>>(ReferenceEqualityComparer.Instance);
            public Func<object, object[], object> All;
        }
    }
}
