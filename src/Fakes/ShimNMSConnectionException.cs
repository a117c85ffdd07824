/*
 * Gives tests under Microsoft Fakes a way to detour the constructors of
 * Apache.NMS.NMSConnectionException and to set how its members without a detour behave. A shim can
 * be created on its own or around an existing exception, and Bind redirects that exception's
 * ISerializable members to another object. Each static Constructor setter registers a delegate
 * with ShimRuntime together with one constructor's exact parameter types, so only that overload is
 * replaced. The delegate takes the instance being constructed as its first argument and then that
 * constructor's arguments. These registrations work only inside an open shims context, so a test
 * opens the context before assigning them.
 */
using System;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using System.Runtime.Serialization;

namespace Apache.NMS.Fakes
{
    /// <summary>
    /// NMSConnectionException 的填充码
    /// </summary>
    [ShimClass(typeof(global::Apache.NMS.NMSConnectionException))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("NMSConnectionException 的填充码")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ShimNMSConnectionException : ShimBase<global::Apache.NMS.NMSConnectionException>
    {
        /// <summary>
        /// 创建填充类的实例。
        /// </summary>
        public ShimNMSConnectionException()
        {
        }
        
        /// <summary>
        /// 创建填充类的实例。
        /// </summary>
        /// <param name="instance">要在其上运行的填充类的实例。</param>
        public ShimNMSConnectionException(global::Apache.NMS.NMSConnectionException instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// 设置行为以指定填充类将利用类型的静态成员的基础实现。
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // From here on, members with no detour run their real implementation.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// 设置行为以指定填充类对类型的静态成员使用未实现行为。
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // From here on, members with no detour throw when called, so unexpected calls fail
            // loudly.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// 填充类类型的静态成员的行为。
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // The behaviour is stored against the type and affects all callers, not one
                // instance. It takes effect only inside a ShimContext.
                ShimBehaviors.AttachToType(typeof(global::Apache.NMS.NMSConnectionException), value);
            }
        }
        
        /// <summary>
        /// 将填充绑定到类型的实例上。
        /// </summary>
        public ShimNMSConnectionException Bind(global::System.Runtime.Serialization.ISerializable target)
        {
            // Checked before any call into ShimRuntime, so a null target fails without registering
            // anything.
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Sends the ISerializable members of the shimmed instance to target. The generic arguments
            // are the real type, the shim type and the interface, in that order.
            ShimRuntime.Bind<global::Apache.NMS.NMSConnectionException, ShimNMSConnectionException, global::System.Runtime.Serialization.ISerializable>(this, target);
            // Returns this shim so the binding can be chained, as in new
            // ShimNMSConnectionException(ex).Bind(other).
            return this;
        }

        /// <summary>
        /// Constructor() 成员的存根。
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.NMSConnectionException> Constructor
        {
            // The attribute maps this setter to ".ctor"; the public overloads here carry 20 and
            // the non-public overload carries 36.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // The empty Type array means only the parameterless constructor is replaced; the
                // delegate gets only the instance and runs instead of the real body, so the
                // delegate decides what state the exception starts with.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.NMSConnectionException), null, ".ctor", typeof(void), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// 专用 Constructor(SerializationInfo, StreamingContext) 成员的存根。
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.NMSConnectionException, global::System.Runtime.Serialization.SerializationInfo, global::System.Runtime.Serialization.StreamingContext> ConstructorSerializationInfoStreamingContext
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 36)]
            set
            {
                // This constructor is not public, hence SetShimNonPublicInstance; the
                // (SerializationInfo, StreamingContext) array selects it, and the delegate
                // receives the instance followed by those two arguments.
                ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Apache.NMS.NMSConnectionException), null, ".ctor", typeof(void), new global::System.Type[] { typeof(global::System.Runtime.Serialization.SerializationInfo), typeof(global::System.Runtime.Serialization.StreamingContext) });
            }
        }
        
        /// <summary>
        /// Constructor(String) 成员的存根。
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.NMSConnectionException, string> ConstructorString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // {string} matches the one-string overload; new NMSConnectionException("x")
                // reaches the delegate as (instance, "x").
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.NMSConnectionException), null, ".ctor", typeof(void), new global::System.Type[] { typeof(string) });
            }
        }
        
        /// <summary>
        /// Constructor(String, Exception) 成员的存根。
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.NMSConnectionException, string, global::System.Exception> ConstructorStringException
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // Parameter types are matched in order, so {string, Exception} picks the overload
                // whose second parameter is an Exception rather than the two-string one.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.NMSConnectionException), null, ".ctor", typeof(void), new global::System.Type[] { typeof(string), typeof(global::System.Exception) });
            }
        }
        
        /// <summary>
        /// Constructor(String, String) 成员的存根。
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.NMSConnectionException, string, string> ConstructorStringString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // Replaces the two-string overload; ("a", "b") is passed on as (instance, "a",
                // "b").
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.NMSConnectionException), null, ".ctor", typeof(void), new global::System.Type[] { typeof(string), typeof(string) });
            }
        }
        
        /// <summary>
        /// Constructor(String, String, Exception) 成员的存根。
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.NMSConnectionException, string, string, global::System.Exception> ConstructorStringStringException
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // Matches the three-parameter overload; the Action's type arguments after the
                // instance follow this array's order of string, string, Exception.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.NMSConnectionException), null, ".ctor", typeof(void), new global::System.Type[] { typeof(string), typeof(string), typeof(global::System.Exception) });
            }
        }
    }
}
