/*
 * Lets a test running under Microsoft Fakes replace RedeliveryPolicy members with its own
 * delegates. Each write-only property passes its delegate to ShimRuntime along with a method name,
 * a return type and parameter types, and that name and signature pick the member to detour.
 * AllInstances members pass null as the instance and take the policy object as the delegate's
 * first argument, so they reach every instance. The instance properties pass base.Instance
 * instead. Static members cover both constructors and two non-public static getters, and Behavior
 * sets the fallback for members without a delegate.
 */
using System;
using global::System.Diagnostics;
using global::System.Diagnostics.CodeAnalysis;
using global::Microsoft.QualityTools.Testing.Fakes.Shims;
using global::Apache.NMS;

namespace Apache.NMS.Policies.Fakes
{
    /// <summary>Fakes 运行时类型 Apache.NMS.Policies.RedeliveryPolicy 的填充码。</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Apache.NMS.Policies.RedeliveryPolicy))]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification = "Shim type.")]
    [global::System.Diagnostics.DebuggerDisplay("RedeliveryPolicy 的填充码")]
    public class ShimRedeliveryPolicy : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Apache.NMS.Policies.RedeliveryPolicy>
    {
        /// <summary>
        /// 使用 <see cref="global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimContext.Create()"/> 初始化 <see cref="ShimRedeliveryPolicy"/> 类的新实例。
        /// 构造函数将该填充码附加到“当前”<see cref="global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimContext"/>。
        /// </summary>
        public ShimRedeliveryPolicy()
        {
        }

        /// <summary>为给定的运行时实例初始化 <see cref="ShimRedeliveryPolicy"/> 类的新实例。</summary>
        public ShimRedeliveryPolicy(global::Apache.NMS.Policies.RedeliveryPolicy instance)
            : base(instance)
        {
        }

        /// <summary>
        /// 用于填充运行时类型 Apache.NMS.Policies.RedeliveryPolicy 的所有实例的静态 Fakes 成员。
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Detours the BackOffMultiplier getter for every policy object; the delegate gets the
            /// object being read and returns the int the caller will see in place of the real
            /// value.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.Policies.RedeliveryPolicy, int> BackOffMultiplierGet
            {
                // The attribute names the runtime method this setter detours, so it must match the
                // name string passed to ShimRuntime below.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_BackOffMultiplier", 20)]
                set
                {
                    // The null instance argument is what makes this detour type-wide rather than
                    // tied to one object, and typeof(int) is the getter's return type used to find
                    // the method.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.Policies.RedeliveryPolicy), null, "get_BackOffMultiplier", typeof(int));
                }
            }

            /// <summary>
            /// Detours the BackOffMultiplier setter for all instances; the delegate receives the
            /// target object and the value being assigned, so a test can record or drop the
            /// assignment.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.Policies.RedeliveryPolicy, int> BackOffMultiplierSetInt32
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_BackOffMultiplier", 20)]
                set
                {
                    // The signature list puts the return type first and the parameter types after
                    // it, so typeof(void) followed by typeof(int) selects a setter taking one int.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.Policies.RedeliveryPolicy), null, "set_BackOffMultiplier", typeof(void), typeof(int));
                }
            }

            /// <summary>
            /// Replaces Clone on every instance; whatever object the delegate returns is handed
            /// back to the caller of Clone unchanged in type, since the signature is declared as
            /// returning object.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.Policies.RedeliveryPolicy, object> Clone
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", 20)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.Policies.RedeliveryPolicy), null, "Clone", typeof(object));
                }
            }

            /// <summary>
            /// Same pattern as BackOffMultiplierGet, applied to the CollisionAvoidancePercent
            /// getter of every instance.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.Policies.RedeliveryPolicy, int> CollisionAvoidancePercentGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_CollisionAvoidancePercent", 20)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.Policies.RedeliveryPolicy), null, "get_CollisionAvoidancePercent", typeof(int));
                }
            }

            /// <summary>
            /// Detours the CollisionAvoidancePercent setter type-wide; the second delegate argument
            /// is the int the caller tried to assign.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.Policies.RedeliveryPolicy, int> CollisionAvoidancePercentSetInt32
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_CollisionAvoidancePercent", 20)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.Policies.RedeliveryPolicy), null, "set_CollisionAvoidancePercent", typeof(void), typeof(int));
                }
            }

            /// <summary>
            /// Type-wide detour of the InitialRedeliveryDelay getter; the int the delegate returns
            /// is what callers read instead of the stored delay.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.Policies.RedeliveryPolicy, int> InitialRedeliveryDelayGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_InitialRedeliveryDelay", 20)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.Policies.RedeliveryPolicy), null, "get_InitialRedeliveryDelay", typeof(int));
                }
            }

            /// <summary>
            /// Type-wide detour of the InitialRedeliveryDelay setter, selected by a void return
            /// type and a single int parameter.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.Policies.RedeliveryPolicy, int> InitialRedeliveryDelaySetInt32
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_InitialRedeliveryDelay", 20)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.Policies.RedeliveryPolicy), null, "set_InitialRedeliveryDelay", typeof(void), typeof(int));
                }
            }

            /// <summary>
            /// Type-wide detour of the MaximumRedeliveries getter; the delegate decides the limit
            /// every instance reports.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.Policies.RedeliveryPolicy, int> MaximumRedeliveriesGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_MaximumRedeliveries", 20)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.Policies.RedeliveryPolicy), null, "get_MaximumRedeliveries", typeof(int));
                }
            }

            /// <summary>
            /// Type-wide detour of the MaximumRedeliveries setter; the delegate receives the object
            /// and the value assigned to it.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.Policies.RedeliveryPolicy, int> MaximumRedeliveriesSetInt32
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_MaximumRedeliveries", 20)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.Policies.RedeliveryPolicy), null, "set_MaximumRedeliveries", typeof(void), typeof(int));
                }
            }

            /// <summary>
            /// Detours RedeliveryDelay(int) on all instances: in the delegate type the middle int
            /// is the method's argument and the last int is its result, e.g. a delegate (p, n)
            /// =&gt; n * 100 makes RedeliveryDelay(3) return 300.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.Policies.RedeliveryPolicy, int, int> RedeliveryDelayInt32
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("RedeliveryDelay", 20)]
                set
                {
                    // Return type int comes first, then the single int parameter, which keeps this
                    // lookup apart from any other RedeliveryDelay overload with a different
                    // signature.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.Policies.RedeliveryPolicy), null, "RedeliveryDelay", typeof(int), typeof(int));
                }
            }

            /// <summary>
            /// Type-wide detour of the UseCollisionAvoidance getter; the bool the delegate returns
            /// replaces the stored flag for every instance.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.Policies.RedeliveryPolicy, bool> UseCollisionAvoidanceGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_UseCollisionAvoidance", 20)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.Policies.RedeliveryPolicy), null, "get_UseCollisionAvoidance", typeof(bool));
                }
            }

            /// <summary>
            /// Type-wide detour of the UseCollisionAvoidance setter; the signature is a void return
            /// with one bool parameter.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.Policies.RedeliveryPolicy, bool> UseCollisionAvoidanceSetBoolean
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_UseCollisionAvoidance", 20)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.Policies.RedeliveryPolicy), null, "set_UseCollisionAvoidance", typeof(void), typeof(bool));
                }
            }

            /// <summary>
            /// Type-wide detour of the UseExponentialBackOff getter, letting a test force the flag
            /// on or off for every policy object.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.Policies.RedeliveryPolicy, bool> UseExponentialBackOffGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_UseExponentialBackOff", 20)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.Policies.RedeliveryPolicy), null, "get_UseExponentialBackOff", typeof(bool));
                }
            }

            /// <summary>
            /// Type-wide detour of the UseExponentialBackOff setter; the delegate sees the instance
            /// and the bool being assigned.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.Policies.RedeliveryPolicy, bool> UseExponentialBackOffSetBoolean
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_UseExponentialBackOff", 20)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.Policies.RedeliveryPolicy), null, "set_UseExponentialBackOff", typeof(void), typeof(bool));
                }
            }
        }

        /// <summary>
        /// Per-instance form of the BackOffMultiplierGet detour: the delegate takes no policy
        /// argument because it only ever applies to the object this shim wraps.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> BackOffMultiplierGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_BackOffMultiplier", 20)]
            set
            {
                // Uncurrify adapts the parameterless delegate to the instance-taking shape
                // ShimRuntime expects, and base.Instance limits the detour to the bound object,
                // unlike the null passed in AllInstances.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Apache.NMS.Policies.RedeliveryPolicy, int>(value), typeof(global::Apache.NMS.Policies.RedeliveryPolicy), base.Instance, "get_BackOffMultiplier", typeof(int));
            }
        }

        /// <summary>
        /// Per-instance detour of the BackOffMultiplier setter; the delegate receives only the
        /// assigned value, since the target object is fixed by this shim.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> BackOffMultiplierSetInt32
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_BackOffMultiplier", 20)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Apache.NMS.Policies.RedeliveryPolicy, int>(value), typeof(global::Apache.NMS.Policies.RedeliveryPolicy), base.Instance, "set_BackOffMultiplier", typeof(void), typeof(int));
            }
        }

        /// <summary>将所有实例的行为设置为“当前”。</summary>
        public static void BehaveAsCurrent()
        {
            // Unshimmed members of the type fall back to the behavior named CurrentProxy; this
            // only assigns the static Behavior property below.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>将所有实例的行为设置为“NotImplemented”。</summary>
        public static void BehaveAsNotImplemented()
        {
            // Unshimmed members are set to the NotImplemented behavior, which a test can use to
            // make any member without a delegate fail visibly instead of running real code.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>设置运行时类型 Apache.NMS.Policies.RedeliveryPolicy 的实例的行为。</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Write-only: the behavior is attached to the RedeliveryPolicy type as a whole, so it
            // covers all instances rather than only the one a shim wraps.
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Apache.NMS.Policies.RedeliveryPolicy), value);
            }
        }

        /// <summary>将填充码 <see cref="ShimRedeliveryPolicy"/> 绑定到一个运行时实例。</summary>
        public ShimRedeliveryPolicy Bind(global::Apache.NMS.IRedeliveryPolicy target)
        {
            // Rejects a null target before it reaches ShimRuntime.Bind, so the caller gets an
            // ArgumentNullException naming the parameter.
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // The generic arguments give the shimmed type, this shim type and the interface used
            // for the binding; the interface is IRedeliveryPolicy in this overload.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Apache.NMS.Policies.RedeliveryPolicy, global::Apache.NMS.Policies.Fakes.ShimRedeliveryPolicy, global::Apache.NMS.IRedeliveryPolicy>(this, target);
            // Returning this lets a test chain a Bind call onto construction of the shim.
            return this;
        }

        /// <summary>将填充码 <see cref="ShimRedeliveryPolicy"/> 绑定到一个运行时实例。</summary>
        public ShimRedeliveryPolicy Bind(global::System.ICloneable target)
        {
            // Same null guard as the IRedeliveryPolicy overload, reporting the parameter name
            // target.
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Binds through System.ICloneable instead; the interface type argument is the only
            // difference from the other overload.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Apache.NMS.Policies.RedeliveryPolicy, global::Apache.NMS.Policies.Fakes.ShimRedeliveryPolicy, global::System.ICloneable>(this, target);
            // Returns this so binding can be chained, as in the other overload.
            return this;
        }

        /// <summary>设置<see cref="global::Apache.NMS.Policies.RedeliveryPolicy.Clone()"/>方法的Fake help器</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> Clone
        {
            // Per-instance Clone detour; the parameterless delegate's result is returned as the
            // clone of the wrapped object only.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", 20)]
            set
            {
                // Uncurrify supplies the missing instance parameter so the delegate fits the form
                // used by the type-wide Clone detour.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Apache.NMS.Policies.RedeliveryPolicy, object>(value), typeof(global::Apache.NMS.Policies.RedeliveryPolicy), base.Instance, "Clone", typeof(object));
            }
        }

        /// <summary>
        /// Per-instance detour of the CollisionAvoidancePercent getter for the object this shim
        /// wraps.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> CollisionAvoidancePercentGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_CollisionAvoidancePercent", 20)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Apache.NMS.Policies.RedeliveryPolicy, int>(value), typeof(global::Apache.NMS.Policies.RedeliveryPolicy), base.Instance, "get_CollisionAvoidancePercent", typeof(int));
            }
        }

        /// <summary>
        /// Per-instance detour of the CollisionAvoidancePercent setter; the delegate receives the
        /// assigned int.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> CollisionAvoidancePercentSetInt32
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_CollisionAvoidancePercent", 20)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Apache.NMS.Policies.RedeliveryPolicy, int>(value), typeof(global::Apache.NMS.Policies.RedeliveryPolicy), base.Instance, "set_CollisionAvoidancePercent", typeof(void), typeof(int));
            }
        }

        /// <summary>
        /// Static because it is set before any object exists: the delegate receives each newly
        /// constructed policy in place of the parameterless constructor body.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.Policies.RedeliveryPolicy> Constructor
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // A null instance makes the constructor detour apply to every construction, and
                // the signature is the void-returning constructor with no parameters.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.Policies.RedeliveryPolicy), null, ".ctor", typeof(void));
            }
        }

        /// <summary>
        /// Per-instance detour of the InitialRedeliveryDelay getter.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> InitialRedeliveryDelayGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_InitialRedeliveryDelay", 20)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Apache.NMS.Policies.RedeliveryPolicy, int>(value), typeof(global::Apache.NMS.Policies.RedeliveryPolicy), base.Instance, "get_InitialRedeliveryDelay", typeof(int));
            }
        }

        /// <summary>
        /// Per-instance detour of the InitialRedeliveryDelay setter; the delegate receives the int
        /// being assigned.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> InitialRedeliveryDelaySetInt32
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_InitialRedeliveryDelay", 20)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Apache.NMS.Policies.RedeliveryPolicy, int>(value), typeof(global::Apache.NMS.Policies.RedeliveryPolicy), base.Instance, "set_InitialRedeliveryDelay", typeof(void), typeof(int));
            }
        }

        /// <summary>
        /// Per-instance detour of the MaximumRedeliveries getter, letting one object report a limit
        /// without affecting others.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> MaximumRedeliveriesGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_MaximumRedeliveries", 20)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Apache.NMS.Policies.RedeliveryPolicy, int>(value), typeof(global::Apache.NMS.Policies.RedeliveryPolicy), base.Instance, "get_MaximumRedeliveries", typeof(int));
            }
        }

        /// <summary>
        /// Per-instance detour of the MaximumRedeliveries setter.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> MaximumRedeliveriesSetInt32
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_MaximumRedeliveries", 20)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Apache.NMS.Policies.RedeliveryPolicy, int>(value), typeof(global::Apache.NMS.Policies.RedeliveryPolicy), base.Instance, "set_MaximumRedeliveries", typeof(void), typeof(int));
            }
        }

        /// <summary>
        /// Detours a non-public static getter named NextBool, so the delegate takes no instance and
        /// returns the bool every caller of that getter will see.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> NextBoolGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_NextBool", 40)]
            set
            {
                // SetShimNonPublicStatic takes no instance argument, unlike the instance calls,
                // because the target member belongs to the type rather than an object.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Apache.NMS.Policies.RedeliveryPolicy), "get_NextBool", typeof(bool));
            }
        }

        /// <summary>
        /// Detours the non-public static getter RandomNumberGenerator, so a test can return its own
        /// System.Random, for example one built with a fixed seed to get a repeatable sequence.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Random> RandomNumberGeneratorGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_RandomNumberGenerator", 40)]
            set
            {
                // The return type System.Random is the only signature element, since the getter
                // takes no parameters.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Apache.NMS.Policies.RedeliveryPolicy), "get_RandomNumberGenerator", typeof(global::System.Random));
            }
        }

        /// <summary>
        /// Per-instance RedeliveryDelay detour: the delegate maps the int argument to the int
        /// result for the wrapped object only.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, int> RedeliveryDelayInt32
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("RedeliveryDelay", 20)]
            set
            {
                // The three-type Uncurrify carries the policy type, the argument type and the
                // result type, matching the type-wide RedeliveryDelayInt32 delegate shape.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Apache.NMS.Policies.RedeliveryPolicy, int, int>(value), typeof(global::Apache.NMS.Policies.RedeliveryPolicy), base.Instance, "RedeliveryDelay", typeof(int), typeof(int));
            }
        }

        /// <summary>
        /// Replaces the static constructor body; a type initializer runs at most once, so this
        /// delegate only matters if it is set before the type is first initialized.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".cctor", 40)]
            set
            {
                // Uses the non-public static path with a void return and no parameters, which is
                // the static constructor's signature.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Apache.NMS.Policies.RedeliveryPolicy), ".cctor", typeof(void));
            }
        }

        /// <summary>
        /// Per-instance detour of the UseCollisionAvoidance getter.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> UseCollisionAvoidanceGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_UseCollisionAvoidance", 20)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Apache.NMS.Policies.RedeliveryPolicy, bool>(value), typeof(global::Apache.NMS.Policies.RedeliveryPolicy), base.Instance, "get_UseCollisionAvoidance", typeof(bool));
            }
        }

        /// <summary>
        /// Per-instance detour of the UseCollisionAvoidance setter; the delegate gets the bool
        /// being assigned.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> UseCollisionAvoidanceSetBoolean
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_UseCollisionAvoidance", 20)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Apache.NMS.Policies.RedeliveryPolicy, bool>(value), typeof(global::Apache.NMS.Policies.RedeliveryPolicy), base.Instance, "set_UseCollisionAvoidance", typeof(void), typeof(bool));
            }
        }

        /// <summary>
        /// Per-instance detour of the UseExponentialBackOff getter, so one object can report a
        /// different flag than others.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> UseExponentialBackOffGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_UseExponentialBackOff", 20)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Apache.NMS.Policies.RedeliveryPolicy, bool>(value), typeof(global::Apache.NMS.Policies.RedeliveryPolicy), base.Instance, "get_UseExponentialBackOff", typeof(bool));
            }
        }

        /// <summary>
        /// Per-instance detour of the UseExponentialBackOff setter for the wrapped object.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> UseExponentialBackOffSetBoolean
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_UseExponentialBackOff", 20)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Apache.NMS.Policies.RedeliveryPolicy, bool>(value), typeof(global::Apache.NMS.Policies.RedeliveryPolicy), base.Instance, "set_UseExponentialBackOff", typeof(void), typeof(bool));
            }
        }
    }
}
