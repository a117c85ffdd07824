/*
 * Lets tests built on Microsoft Fakes replace the constructors of TransactionRolledBackException
 * with their own delegates, and choose what happens to static members and constructors that are
 * not replaced. Each write-only static property hands its delegate to ShimRuntime along with the
 * type, the name ".ctor" and an array of parameter types. That array is what picks one overload
 * out of the five public and one non-public constructors covered here. BehaveAsCurrent and
 * BehaveAsNotImplemented both go through the Behavior setter, while Bind works on a single shim
 * instance and ties it to an existing object through ISerializable.
 */
namespace Apache.NMS.Fakes
{
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using Microsoft.QualityTools.Testing.Fakes;
    
    
    /// <summary>TransactionRolledBackException 的填充码</summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(TransactionRolledBackException))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("TransactionRolledBackException 的填充码")]
    public class ShimTransactionRolledBackException : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<TransactionRolledBackException>
    {
        
        /// <summary>初始化填充类 ShimTransactionRolledBackException 的新实例。</summary>
        public ShimTransactionRolledBackException()
        {
        }
        
        /// <summary>初始化填充类 ShimTransactionRolledBackException 的新实例以填充指定实例。</summary>
        /// <param name="instance">要填充的实例</param>
        public ShimTransactionRolledBackException(TransactionRolledBackException instance) : 
                base(instance)
        {
        }
        
        /// <summary>选择用于填充静态方法和构造函数的调用行为以使用实际行为。</summary>
        public static void BehaveAsCurrent()
        {
            // Routes through the Behavior setter, so constructors and static members without their
            // own delegate fall through to the real TransactionRolledBackException code.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>选择用于填充静态方法和构造函数的调用行为以抛出不支持的异常。</summary>
        public static void BehaveAsNotImplemented()
        {
            // With this behaviour, any constructor left without its own delegate throws instead of
            // running, which shows up code paths a test did not shim.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>获取或设置一个区分指定类型的新实例的特定功能的 Delegate 实例。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Write-only: there is no getter, so a test cannot read back which behaviour is
            // attached.
            set
            {
                // Attaches the behaviour to TransactionRolledBackException as a type, so it covers
                // every static member and constructor not given its own delegate. Like all shims,
                // it applies only inside an active ShimContext.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(TransactionRolledBackException), value);
            }
        }
        
        /// <summary>将填充绑定到指定实例。</summary>
        /// <param name="target">绑定的目标。</param>
        /// <returns>填充实例</returns>
        public ShimTransactionRolledBackException Bind(System.Runtime.Serialization.ISerializable target)
        {
            // A null target is rejected here, before ShimRuntime.Bind is ever called.
            if ((target == null))
            {
                throw new System.ArgumentNullException("target");
            }
            // ISerializable is the interface named in the generic arguments, which is why target
            // is typed as ISerializable rather than as TransactionRolledBackException.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<TransactionRolledBackException, ShimTransactionRolledBackException, System.Runtime.Serialization.ISerializable>(this, target);
            // Returning this lets a test chain the call, e.g. new
            // ShimTransactionRolledBackException().Bind(obj).
            return this;
        }
        
        /// <summary>获取或设置一个选择填充行为的 Delegate 类型。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Apache.NMS.TransactionRolledBackException> Constructor
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // An empty Type array selects the parameterless constructor; the delegate receives
                // only the instance being built and runs in place of the real constructor body.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(TransactionRolledBackException), null, ".ctor", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>获取或设置一个选择填充行为的 Delegate 类型。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Apache.NMS.TransactionRolledBackException, System.Runtime.Serialization.SerializationInfo, System.Runtime.Serialization.StreamingContext> ConstructorSerializationInfoStreamingContext
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 36)]
            set
            {
                // Registered as a non-public instance constructor, unlike every other setter here;
                // the (SerializationInfo, StreamingContext) array matches the serialization
                // constructor, and the delegate gets both arguments after the instance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(TransactionRolledBackException), null, ".ctor", typeof(void), new System.Type[] {
                            typeof(System.Runtime.Serialization.SerializationInfo),
                            typeof(System.Runtime.Serialization.StreamingContext)});
            }
        }
        
        /// <summary>获取或设置一个选择填充行为的 Delegate 类型。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Apache.NMS.TransactionRolledBackException, string> ConstructorString
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // The single-string array picks the one-string overload; a delegate set here does
                // not affect the two-string overload, which is matched by its own array.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(TransactionRolledBackException), null, ".ctor", typeof(void), new System.Type[] {
                            typeof(string)});
            }
        }
        
        /// <summary>获取或设置一个选择填充行为的 Delegate 类型。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Apache.NMS.TransactionRolledBackException, string, System.Exception> ConstructorStringException
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // This (string, Exception) array and the (string, string) array below differ only
                // in their second type, and that difference is what keeps the two two-argument
                // overloads apart.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(TransactionRolledBackException), null, ".ctor", typeof(void), new System.Type[] {
                            typeof(string),
                            typeof(System.Exception)});
            }
        }
        
        /// <summary>获取或设置一个选择填充行为的 Delegate 类型。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Apache.NMS.TransactionRolledBackException, string, string> ConstructorStringString
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // For new TransactionRolledBackException("a", "b") this array is the match, so the
                // delegate gets the instance, "a" and "b" in that order.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(TransactionRolledBackException), null, ".ctor", typeof(void), new System.Type[] {
                            typeof(string),
                            typeof(string)});
            }
        }
        
        /// <summary>获取或设置一个选择填充行为的 Delegate 类型。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Apache.NMS.TransactionRolledBackException, string, string, System.Exception> ConstructorStringStringException
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // Longest overload: the delegate's type arguments follow the same order as this
                // array, with the instance being constructed first.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(TransactionRolledBackException), null, ".ctor", typeof(void), new System.Type[] {
                            typeof(string),
                            typeof(string),
                            typeof(System.Exception)});
            }
        }
    }
}
