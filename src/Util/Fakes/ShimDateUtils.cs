/*
 * Replaces the static conversion methods, the constructor and the type initializer of
 * Apache.NMS.Util.DateUtils with test delegates through the Microsoft Fakes shim runtime. Static
 * members register through SetShimPublicStatic with no instance, so a detour affects all callers.
 * Each setter identifies its target by name, return type and parameter types. The parameter types
 * keep the Int64-to-DateTime pair apart from the DateTime-to-Int64 pair. Behavior and its two
 * helper methods decide what members without a detour do.
 */
namespace Apache.NMS.Util.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Diagnostics;

    /// <summary>DateUtils 的 Shim 类</summary>
    [ShimClass(typeof(global::Apache.NMS.Util.DateUtils))]
    [DebuggerDisplay("DateUtils 的填充码")]
    [DebuggerNonUserCode()]
    public class ShimDateUtils : ShimBase<global::Apache.NMS.Util.DateUtils>
    {
        /// <summary>填充行为配置</summary>
        public static IShimBehavior Behavior
        {
            // Set-only: the value is attached to the DateUtils type as the fallback for members
            // with no detour.
            set
            {
                ShimBehaviors.AttachToType(typeof(global::Apache.NMS.Util.DateUtils), value);
            }
        }

        /// <summary>
        /// 实例化一个 Shim 类
        /// </summary>
        public ShimDateUtils()
        {
        }

        /// <summary>
        /// 实例化一个 Shim 类
        /// </summary>
        /// <param name="instance">填充的实例</param>
        public ShimDateUtils(global::Apache.NMS.Util.DateUtils instance) :
                base(instance)
        {
        }

        /// <summary>
        /// 将使用此 Shim 填充程序中的新对象实例设为使用原始对象实现。
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Members without a detour then run the real DateUtils code.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// 设置所有新实例中使用的填充程序的行为。
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Members without a detour then throw when called.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>DateUtils..ctor() 的 Shim</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.Util.DateUtils> Constructor
        {
            [ShimMethod(".ctor", 20)]
            set
            {
                // The null instance makes the delegate run for every DateUtils construction, and
                // the delegate receives the new object.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.Util.DateUtils), null, ".ctor", typeof(void), new System.Type[0]);
            }
        }

        /// <summary>DateUtils..cctor() 的 Shim</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor
        {
            [ShimMethod(".cctor", 40)]
            set
            {
                // A type initializer is non-public, so this call uses SetShimNonPublicStatic. Once
                // detoured, whatever the initializer does is skipped unless the delegate does it.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Apache.NMS.Util.DateUtils), ".cctor", typeof(void), new System.Type[0]);
            }
        }

        /// <summary>DateUtils.ToDateTime(Int64) 的 Shim</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Int64, global::System.DateTime> ToDateTimeInt64
        {
            [ShimMethod("ToDateTime", 24)]
            set
            {
                // Static method, so there is no instance argument and the detour affects every
                // caller while the ShimContext is active. ToDateTime and ToDateTimeUtc share the
                // Int64 signature, so only the name string tells them apart.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Apache.NMS.Util.DateUtils), "ToDateTime", typeof(global::System.DateTime), new System.Type[] {
                        typeof(global::System.Int64)});
            }
        }

        /// <summary>DateUtils.ToDateTimeUtc(Int64) 的 Shim</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Int64, global::System.DateTime> ToDateTimeUtcInt64
        {
            [ShimMethod("ToDateTimeUtc", 24)]
            set
            {
                // This method has the same Int64 signature as ToDateTime, so the name is what
                // selects it.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Apache.NMS.Util.DateUtils), "ToDateTimeUtc", typeof(global::System.DateTime), new System.Type[] {
                        typeof(global::System.Int64)});
            }
        }

        /// <summary>DateUtils.ToJavaTime(DateTime) 的 Shim</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.DateTime, global::System.Int64> ToJavaTimeDateTime
        {
            [ShimMethod("ToJavaTime", 24)]
            set
            {
                // This runs in the reverse direction of ToDateTime, taking a DateTime and
                // returning an Int64. ToJavaTimeUtc has the same signature, so only the name
                // separates the two.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Apache.NMS.Util.DateUtils), "ToJavaTime", typeof(global::System.Int64), new System.Type[] {
                        typeof(global::System.DateTime)});
            }
        }

        /// <summary>DateUtils.ToJavaTimeUtc(DateTime) 的 Shim</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.DateTime, global::System.Int64> ToJavaTimeUtcDateTime
        {
            [ShimMethod("ToJavaTimeUtc", 24)]
            set
            {
                // This shares the DateTime-to-Int64 signature with ToJavaTime. Each detour covers
                // only its own method, so a test that needs both conversions to agree must shim
                // both.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Apache.NMS.Util.DateUtils), "ToJavaTimeUtc", typeof(global::System.Int64), new System.Type[] {
                        typeof(global::System.DateTime)});
            }
        }
    }
}
