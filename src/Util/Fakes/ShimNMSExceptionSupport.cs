/*
 * Lets tests replace the static factory methods and the non-public constructor of
 * Apache.NMS.Util.NMSExceptionSupport with delegates via the Microsoft Fakes shim runtime, in
 * force only within a ShimsContext. Each exception factory is detoured type-wide, so any code that
 * builds an NMS exception through these methods receives whatever the delegate returns. The three
 * Create overloads share one method name and are kept apart only by the parameter Type arrays
 * handed to SetShimPublicStatic, which is why each has its own property. Behavior sets how the
 * remaining unshimmed members react.
 */
namespace Apache.NMS.Util.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using Apache.NMS;

    /// <summary>NMSExceptionSupport 的填充码</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("NMSExceptionSupport 的填充码")]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Apache.NMS.Util.NMSExceptionSupport))]
    public class ShimNMSExceptionSupport : ShimBase<global::Apache.NMS.Util.NMSExceptionSupport> {
        
        /// <summary>初始化 ShimNMSExceptionSupport 的新实例</summary>
        public ShimNMSExceptionSupport() {
        }
        
        /// <summary>初始化 ShimNMSExceptionSupport 的新实例</summary>
        /// <param name="instance">NMSExceptionSupport 的实例</param>
        public ShimNMSExceptionSupport(global::Apache.NMS.Util.NMSExceptionSupport instance) : 
                base(instance) {
        }
        
        /// <summary>将行为设置为当前实施。</summary>
        public static void BehaveAsCurrent() {
            // Binds the type to ShimBehaviors.CurrentProxy, which looks up the current behavior at
            // call time rather than copying it now.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>将行为设置为未实施。</summary>
        public static void BehaveAsNotImplemented() {
            // Unshimmed members then throw ShimNotImplementedException, so a test learns when code
            // reaches a factory it did not set up.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>获取或设置 NMSExceptionSupport 的整个类型的实施</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                // The attachment is type-wide: the value applies to NMSExceptionSupport itself,
                // regardless of the instance a ShimNMSExceptionSupport wraps.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Apache.NMS.Util.NMSExceptionSupport), value);
            }
        }
        
        /// <summary>获取或设置 .ctor 的填充码</summary>
        /// <remarks>不要设置此属性。向编写的填充码分配委托的方法。</remarks>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.Util.NMSExceptionSupport> Constructor
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 36)]
            set {
                // Targets the non-public parameterless constructor, which is detoured for every
                // instance because null is passed in place of an instance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Apache.NMS.Util.NMSExceptionSupport), null, ".ctor", typeof(void), new global::System.Type[] {
                });
            }
        }
        
        /// <summary>获取或设置 Create 的填充码</summary>
        /// <remarks>不要设置此属性。向编写的填充码分配委托的方法。</remarks>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Exception, global::Apache.NMS.NMSException> CreateException
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Create", 24)]
            set {
                // Create(Exception) returns NMSException. Its single-Exception signature keeps it
                // apart from the string-taking overloads below.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Apache.NMS.Util.NMSExceptionSupport), "Create", typeof(Apache.NMS.NMSException), new [] {
                            typeof(global::System.Exception)});
            }
        }
        
        /// <summary>获取或设置 CreateMessageEOFException 的填充码</summary>
        /// <remarks>不要设置此属性。向编写的填充码分配委托的方法。</remarks>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Exception, Apache.NMS.MessageEOFException> CreateMessageEOFExceptionException
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateMessageEOFException", 24)]
            set {
                // Returns MessageEOFException rather than the base NMSException, so the delegate
                // must produce a MessageEOFException.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Apache.NMS.Util.NMSExceptionSupport), "CreateMessageEOFException", typeof(Apache.NMS.MessageEOFException), new [] {
                            typeof(global::System.Exception)});
            }
        }
        
        /// <summary>获取或设置 CreateMessageFormatException 的填充码</summary>
        /// <remarks>不要设置此属性。向编写的填充码分配委托的方法。</remarks>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Exception, Apache.NMS.MessageFormatException> CreateMessageFormatExceptionException
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateMessageFormatException", 24)]
            set {
                // Same one-Exception shape as the EOF factory but with a different method name and
                // return type, MessageFormatException, so the two detours are independent.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Apache.NMS.Util.NMSExceptionSupport), "CreateMessageFormatException", typeof(Apache.NMS.MessageFormatException), new [] {
                            typeof(global::System.Exception)});
            }
        }
        
        /// <summary>获取或设置 Create 的填充码</summary>
        /// <remarks>不要设置此属性。向编写的填充码分配委托的方法。</remarks>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::System.Exception, global::Apache.NMS.NMSException> CreateStringException
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Create", 24)]
            set {
                // Create(string, Exception): the string comes first in both the Type array and the
                // delegate.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Apache.NMS.Util.NMSExceptionSupport), "Create", typeof(Apache.NMS.NMSException), new [] {
                            typeof(string),
                            typeof(global::System.Exception)});
            }
        }
        
        /// <summary>获取或设置 Create 的填充码</summary>
        /// <remarks>不要设置此属性。向编写的填充码分配委托的方法。</remarks>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string, global::System.Exception, global::Apache.NMS.NMSException> CreateStringStringException
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Create", 24)]
            set {
                // Create(string, string, Exception) takes three parameters in this order. Together
                // with CreateException and CreateStringException it covers each Create overload
                // shown, and setting one does not affect the other two.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Apache.NMS.Util.NMSExceptionSupport), "Create", typeof(Apache.NMS.NMSException), new [] {
                            typeof(string),
                            typeof(string),
                            typeof(global::System.Exception)});
            }
        }
    }
}
