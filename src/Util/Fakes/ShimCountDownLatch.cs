/*
 * Redirects calls on Apache.NMS.Util.CountDownLatch to delegates supplied by a test, through the
 * Microsoft Fakes shim runtime. Each delegate property is set-only. Assigning a delegate registers
 * it with ShimRuntime as a detour for one member, which is identified by type, name, return type
 * and parameter types. Properties on a ShimCountDownLatch object bind the detour to the wrapped
 * latch only. The nested AllInstances class and the static ConstructorInt32 pass a null instance,
 * so their detours apply to every latch. Behavior, BehaveAsCurrent and BehaveAsNotImplemented
 * decide what members without a detour do.
 */
namespace Apache.NMS.Util.Fakes
{
    using global::System;
    using global::System.Diagnostics;
    using global::System.Threading;
    using global::Microsoft.QualityTools.Testing.Fakes.Shims;
    
    
    /// <summary>CountDownLatch 的 Shim 类</summary>
    [ShimClass(typeof(global::Apache.NMS.Util.CountDownLatch))]
    [DebuggerDisplay("CountDownLatch 的填充码")]
    [DebuggerNonUserCode()]
    public class ShimCountDownLatch : ShimBase<global::Apache.NMS.Util.CountDownLatch>
    {
        /// <summary>填充行为配置</summary>
        public static IShimBehavior Behavior
        {
            // Set-only: there is no way to read back the current behavior, only to replace it.
            set
            {
                // Attaching to the type means the behavior serves as the fallback for
                // CountDownLatch members that have no detour registered.
                ShimBehaviors.AttachToType(typeof(global::Apache.NMS.Util.CountDownLatch), value);
            }
        }
        
        /// <summary>
        /// 实例化一个 Shim 类
        /// </summary>
        public ShimCountDownLatch()
        {
        }
        
        /// <summary>
        /// 实例化一个 Shim 类
        /// </summary>
        /// <param name="instance">填充的实例</param>
        public ShimCountDownLatch(global::Apache.NMS.Util.CountDownLatch instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// 将使用此 Shim 填充程序中的新对象实例设为使用原始对象实现。
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy sends members without a detour to the real CountDownLatch code, so a
            // test can shim only countDown and keep the rest of the latch working.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// 设置所有新实例中使用的填充程序的行为。
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // With NotImplemented, any member without a detour throws when it is called, which
            // exposes calls the test did not set up.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>CountDownLatch..ctor(Int32) 的 Shim</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.Util.CountDownLatch, global::System.Int32> ConstructorInt32
        {
            [ShimMethod(".ctor", 20)]
            set
            {
                // The null instance makes this detour apply to every construction. The delegate
                // receives the newly created latch and the Int32 count, and the one-element type
                // array selects the CountDownLatch(int) overload.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.Util.CountDownLatch), null, ".ctor", typeof(void), new System.Type[] {
                        typeof(global::System.Int32)});
            }
        }
        
        /// <summary>CountDownLatch.get_AsyncWaitHandle() 的 Shim</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Threading.WaitHandle> AsyncWaitHandleGet
        {
            [ShimMethod("get_AsyncWaitHandle", 20)]
            set
            {
                // Uncurrify turns the test's parameterless Func into one that also takes the
                // latch, which is the form the runtime registers. Passing base.Instance limits the
                // detour to the latch this shim wraps, so other latches keep their own behavior.
                ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Apache.NMS.Util.CountDownLatch, global::System.Threading.WaitHandle>(value), typeof(global::Apache.NMS.Util.CountDownLatch), base.Instance, "get_AsyncWaitHandle", typeof(global::System.Threading.WaitHandle), new System.Type[0]);
            }
        }
        
        /// <summary>CountDownLatch.get_Remaining() 的 Shim</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Int32> RemainingGet
        {
            [ShimMethod("get_Remaining", 20)]
            set
            {
                // Uses the same per-instance binding as AsyncWaitHandleGet. The empty type array
                // and the Int32 return type match the parameterless get_Remaining accessor.
                ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Apache.NMS.Util.CountDownLatch, global::System.Int32>(value), typeof(global::Apache.NMS.Util.CountDownLatch), base.Instance, "get_Remaining", typeof(global::System.Int32), new System.Type[0]);
            }
        }
        
        /// <summary>CountDownLatch.await() 的 Shim</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action @await
        {
            // The @ prefix lets the contextual keyword await serve as a property name. The void
            // return type and empty type array pick the untimed overload.
            [ShimMethod("await", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Apache.NMS.Util.CountDownLatch>(value), typeof(global::Apache.NMS.Util.CountDownLatch), base.Instance, "await", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>CountDownLatch.await(TimeSpan) 的 Shim</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.TimeSpan, global::System.Boolean> awaitTimeSpan
        {
            [ShimMethod("await", 20)]
            set
            {
                // The untimed overload is registered under the same name await, so the Boolean
                // return type and the single TimeSpan entry here are what identify the timed
                // overload.
                ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Apache.NMS.Util.CountDownLatch, global::System.TimeSpan, global::System.Boolean>(value), typeof(global::Apache.NMS.Util.CountDownLatch), base.Instance, "await", typeof(global::System.Boolean), new System.Type[] {
                        typeof(global::System.TimeSpan)});
            }
        }
        
        /// <summary>CountDownLatch.countDown() 的 Shim</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action countDown
        {
            [ShimMethod("countDown", 20)]
            set
            {
                // The delegate runs in place of the real method, so the latch's own count is not
                // decremented unless the delegate does so itself.
                ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Apache.NMS.Util.CountDownLatch>(value), typeof(global::Apache.NMS.Util.CountDownLatch), base.Instance, "countDown", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>用于 Shim 配置的 System.Type 的所有实例填充程序容器类</summary>
        public static class AllInstances
        {
            /// <summary>CountDownLatch.get_AsyncWaitHandle() 的 Shim</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.Util.CountDownLatch, global::System.Threading.WaitHandle> AsyncWaitHandleGet
            {
                [ShimMethod("get_AsyncWaitHandle", 20)]
                set
                {
                    // Unlike the instance property, this delegate takes the latch as its first
                    // argument and the instance passed is null, so the detour covers every
                    // CountDownLatch.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.Util.CountDownLatch), null, "get_AsyncWaitHandle", typeof(global::System.Threading.WaitHandle), new System.Type[0]);
                }
            }
            
            /// <summary>CountDownLatch.get_Remaining() 的 Shim</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.Util.CountDownLatch, global::System.Int32> RemainingGet
            {
                [ShimMethod("get_Remaining", 20)]
                set
                {
                    // Every read of Remaining on any latch goes through this delegate, which
                    // receives the latch whose property was read.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.Util.CountDownLatch), null, "get_Remaining", typeof(global::System.Int32), new System.Type[0]);
                }
            }
            
            /// <summary>CountDownLatch.await() 的 Shim</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.Util.CountDownLatch> @await
            {
                [ShimMethod("await", 20)]
                set
                {
                    // This is the type-wide counterpart of the instance @await. The waiting latch
                    // arrives as the delegate's only argument.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.Util.CountDownLatch), null, "await", typeof(void), new System.Type[0]);
                }
            }
            
            /// <summary>CountDownLatch.await(TimeSpan) 的 Shim</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.Util.CountDownLatch, global::System.TimeSpan, global::System.Boolean> awaitTimeSpan
            {
                [ShimMethod("await", 20)]
                set
                {
                    // As with the instance version, the Boolean return type and TimeSpan parameter
                    // separate this detour from the untimed await registered under the same name.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.Util.CountDownLatch), null, "await", typeof(global::System.Boolean), new System.Type[] {
                            typeof(global::System.TimeSpan)});
                }
            }
            
            /// <summary>CountDownLatch.countDown() 的 Shim</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.Util.CountDownLatch> countDown
            {
                [ShimMethod("countDown", 20)]
                set
                {
                    // Applies to every latch. The delegate receives the latch being counted down,
                    // which lets one handler track calls across several latches.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.Util.CountDownLatch), null, "countDown", typeof(void), new System.Type[0]);
                }
            }
        }
    }
}
