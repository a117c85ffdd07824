/*
 * Lets tests running under Microsoft Fakes replace the constructors of
 * Apache.NMS.MessageNotReadableException and choose what happens to its members that have no
 * replacement. A shim object either stands alone or wraps an existing exception, and Bind can
 * route that exception's ISerializable members to another object. Each static Constructor setter
 * hands a delegate to ShimRuntime together with the exact parameter-type list of one constructor,
 * so the runtime picks that single overload. The delegate gets the exception being built as its
 * first argument, followed by the constructor's own arguments. The Behavior setters and
 * constructor setters only have effect while a shims context is open, so tests set them after
 * creating one.
 */
using System;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using System.Runtime.Serialization;

namespace Apache.NMS.Fakes
{
    /// <summary>
    /// MessageNotReadableException 的填充码
    /// </summary>
    [ShimClass(typeof(global::Apache.NMS.MessageNotReadableException))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("MessageNotReadableException 的填充码")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ShimMessageNotReadableException : ShimBase<global::Apache.NMS.MessageNotReadableException>
    {
        /// <summary>
        /// 创建填充类的实例。
        /// </summary>
        public ShimMessageNotReadableException()
        {
        }
        
        /// <summary>
        /// 创建填充类的实例。
        /// </summary>
        /// <param name="instance">要在其上运行的填充类的实例。</param>
        public ShimMessageNotReadableException(global::Apache.NMS.MessageNotReadableException instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// 设置行为以指定填充类将利用类型的静态成员的基础实现。
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // After this call, members of the type that have no detour run their real
            // implementation.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// 设置行为以指定填充类对类型的静态成员使用未实现行为。
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // After this call, a member with no detour throws instead of running the real code,
            // which makes calls a test did not plan for visible.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// 填充类类型的静态成员的行为。
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // The behaviour is attached to the type rather than to one shim instance, so it
                // applies to every caller. It only takes effect inside a ShimContext.
                ShimBehaviors.AttachToType(typeof(global::Apache.NMS.MessageNotReadableException), value);
            }
        }
        
        /// <summary>
        /// 将填充绑定到类型的实例上。
        /// </summary>
        public ShimMessageNotReadableException Bind(global::System.Runtime.Serialization.ISerializable target)
        {
            // A null target is rejected before anything is registered with ShimRuntime, so a
            // failed call leaves no partial binding.
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Routes the ISerializable members of the shimmed instance to target. The type arguments are
            // the real type, the shim type and the interface, in that order.
            ShimRuntime.Bind<global::Apache.NMS.MessageNotReadableException, ShimMessageNotReadableException, global::System.Runtime.Serialization.ISerializable>(this, target);
            // Returning the shim lets the binding be chained onto construction, e.g. new
            // ShimMessageNotReadableException(ex).Bind(other).
            return this;
        }

        /// <summary>
        /// Constructor() 成员的存根。
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MessageNotReadableException> Constructor
        {
            // The attribute ties this setter to the constructor named ".ctor"; the public
            // overloads in this class carry 20 and the single non-public one carries 36.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // An empty Type array selects only the parameterless constructor; the delegate
                // receives just the new instance and runs in place of the real constructor body,
                // so anything that body would set is left to the delegate.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.MessageNotReadableException), null, ".ctor", typeof(void), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// 专用 Constructor(SerializationInfo, StreamingContext) 成员的存根。
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MessageNotReadableException, global::System.Runtime.Serialization.SerializationInfo, global::System.Runtime.Serialization.StreamingContext> ConstructorSerializationInfoStreamingContext
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 36)]
            set
            {
                // SetShimNonPublicInstance is used because this serialization constructor is not
                // public; the two-element array (SerializationInfo, StreamingContext) picks it
                // out, and the delegate receives the instance followed by those two arguments.
                ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Apache.NMS.MessageNotReadableException), null, ".ctor", typeof(void), new global::System.Type[] { typeof(global::System.Runtime.Serialization.SerializationInfo), typeof(global::System.Runtime.Serialization.StreamingContext) });
            }
        }
        
        /// <summary>
        /// Constructor(String) 成员的存根。
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MessageNotReadableException, string> ConstructorString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // The one-element array {string} picks the single-string overload; new
                // MessageNotReadableException("x") would reach the delegate as (instance, "x").
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.MessageNotReadableException), null, ".ctor", typeof(void), new global::System.Type[] { typeof(string) });
            }
        }
        
        /// <summary>
        /// Constructor(String, Exception) 成员的存根。
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MessageNotReadableException, string, global::System.Exception> ConstructorStringException
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // Order in the array matters: {string, Exception} matches only a constructor whose
                // second parameter is an Exception, so it does not collide with the (string,
                // string) overload below.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.MessageNotReadableException), null, ".ctor", typeof(void), new global::System.Type[] { typeof(string), typeof(global::System.Exception) });
            }
        }
        
        /// <summary>
        /// Constructor(String, String) 成员的存根。
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MessageNotReadableException, string, string> ConstructorStringString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // Two strings select this overload; a call with ("a", "b") arrives at the delegate
                // as (instance, "a", "b") and the real body does not run.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.MessageNotReadableException), null, ".ctor", typeof(void), new global::System.Type[] { typeof(string), typeof(string) });
            }
        }
        
        /// <summary>
        /// Constructor(String, String, Exception) 成员的存根。
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MessageNotReadableException, string, string, global::System.Exception> ConstructorStringStringException
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // The three-entry array matches the longest overload; after the leading instance,
                // the Action's type arguments (string, string, Exception) follow this array in the
                // same order.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.MessageNotReadableException), null, ".ctor", typeof(void), new global::System.Type[] { typeof(string), typeof(string), typeof(global::System.Exception) });
            }
        }
    }
}
