/*
 * Lets tests under Microsoft Fakes detour the constructors of
 * Apache.NMS.MessageNotWriteableException and decide how its members without a detour behave. An
 * instance of the shim can stand alone or wrap a real exception, and Bind sends that exception's
 * ISerializable members to a chosen object. Every static Constructor setter registers a delegate
 * with ShimRuntime along with the exact parameter types of one constructor, which is how the
 * runtime tells the overloads apart. The delegate is handed the exception under construction first
 * and then the constructor's arguments. Nothing set here takes effect until a shims context is
 * open, so a test creates the context first and then assigns the delegates.
 */
using System;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using System.Runtime.Serialization;

namespace Apache.NMS.Fakes
{
    /// <summary>
    /// MessageNotWriteableException 的填充码
    /// </summary>
    [ShimClass(typeof(global::Apache.NMS.MessageNotWriteableException))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("MessageNotWriteableException 的填充码")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ShimMessageNotWriteableException : ShimBase<global::Apache.NMS.MessageNotWriteableException>
    {
        /// <summary>
        /// 创建填充类的实例。
        /// </summary>
        public ShimMessageNotWriteableException()
        {
        }
        
        /// <summary>
        /// 创建填充类的实例。
        /// </summary>
        /// <param name="instance">要在其上运行的填充类的实例。</param>
        public ShimMessageNotWriteableException(global::Apache.NMS.MessageNotWriteableException instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// 设置行为以指定填充类将利用类型的静态成员的基础实现。
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Members of the type left without a detour will run their original code.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// 设置行为以指定填充类对类型的静态成员使用未实现行为。
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Members of the type left without a detour will throw when called, so a test notices
            // any call it did not set up.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// 填充类类型的静态成员的行为。
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // Applies to the whole type and every caller, not just this shim instance. It has
                // effect only while a ShimContext is open.
                ShimBehaviors.AttachToType(typeof(global::Apache.NMS.MessageNotWriteableException), value);
            }
        }
        
        /// <summary>
        /// 将填充绑定到类型的实例上。
        /// </summary>
        public ShimMessageNotWriteableException Bind(global::System.Runtime.Serialization.ISerializable target)
        {
            // The null check runs before ShimRuntime is touched, so an ArgumentNullException here
            // leaves no binding in place.
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Redirects the ISerializable members of the shimmed instance to target. The generic order is
            // real type, shim type, interface.
            ShimRuntime.Bind<global::Apache.NMS.MessageNotWriteableException, ShimMessageNotWriteableException, global::System.Runtime.Serialization.ISerializable>(this, target);
            // Hands back the same shim so a test can write new
            // ShimMessageNotWriteableException(ex).Bind(other) in one expression.
            return this;
        }

        /// <summary>
        /// Constructor() 成员的存根。
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MessageNotWriteableException> Constructor
        {
            // Links the setter to the ".ctor" member; public overloads here are marked 20 and the
            // non-public serialization overload 36.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // new Type[0] matches only the constructor without parameters; the delegate gets
                // the fresh instance alone and replaces the constructor body, so fields that body
                // would fill stay as the delegate leaves them.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.MessageNotWriteableException), null, ".ctor", typeof(void), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// 专用 Constructor(SerializationInfo, StreamingContext) 成员的存根。
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MessageNotWriteableException, global::System.Runtime.Serialization.SerializationInfo, global::System.Runtime.Serialization.StreamingContext> ConstructorSerializationInfoStreamingContext
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 36)]
            set
            {
                // The non-public registration call is needed because this constructor is not
                // public; the (SerializationInfo, StreamingContext) array identifies it, and those
                // two values follow the instance in the delegate.
                ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Apache.NMS.MessageNotWriteableException), null, ".ctor", typeof(void), new global::System.Type[] { typeof(global::System.Runtime.Serialization.SerializationInfo), typeof(global::System.Runtime.Serialization.StreamingContext) });
            }
        }
        
        /// <summary>
        /// Constructor(String) 成员的存根。
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MessageNotWriteableException, string> ConstructorString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // {string} identifies the single-string overload; constructing with ("x") calls
                // the delegate as (instance, "x").
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.MessageNotWriteableException), null, ".ctor", typeof(void), new global::System.Type[] { typeof(string) });
            }
        }
        
        /// <summary>
        /// Constructor(String, Exception) 成员的存根。
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MessageNotWriteableException, string, global::System.Exception> ConstructorStringException
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // The array is matched by position, so {string, Exception} selects only the
                // overload whose second parameter is an Exception and never the (string, string)
                // one.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.MessageNotWriteableException), null, ".ctor", typeof(void), new global::System.Type[] { typeof(string), typeof(global::System.Exception) });
            }
        }
        
        /// <summary>
        /// Constructor(String, String) 成员的存根。
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MessageNotWriteableException, string, string> ConstructorStringString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // Matches the overload taking two strings; ("a", "b") reaches the delegate as
                // (instance, "a", "b") in the same order.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.MessageNotWriteableException), null, ".ctor", typeof(void), new global::System.Type[] { typeof(string), typeof(string) });
            }
        }
        
        /// <summary>
        /// Constructor(String, String, Exception) 成员的存根。
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MessageNotWriteableException, string, string, global::System.Exception> ConstructorStringStringException
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // Selects the three-parameter overload; the Action's type arguments after the
                // instance must follow this array's order of string, string, Exception.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.MessageNotWriteableException), null, ".ctor", typeof(void), new global::System.Type[] { typeof(string), typeof(string), typeof(global::System.Exception) });
            }
        }
    }
}
