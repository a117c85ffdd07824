/*
 * Lets unit tests replace the behavior of Apache.NMS.Util.MessageTransformation with delegates
 * through the Microsoft Fakes shim runtime, and the detours take effect only inside a
 * ShimsContext. The static setters give ShimRuntime a null instance, so their delegate applies to
 * every call of that member. The instance members pass base.Instance, so only the wrapped object
 * is affected. Overloads and generic methods are told apart by the exact return type and parameter
 * Type array handed to ShimRuntime, which must match the target's signature. Behavior sets how
 * members left without a delegate react.
 */
namespace Apache.NMS.Util.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using Apache.NMS;
    
    
    /// <summary>MessageTransformation 的填充码</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("MessageTransformation 的填充码")]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Apache.NMS.Util.MessageTransformation))]
    public class ShimMessageTransformation : ShimBase<global::Apache.NMS.Util.MessageTransformation> {
        
        /// <summary>初始化 ShimMessageTransformation 的新实例</summary>
        /// <param name="instance">MessageTransformation 的实例</param>
        public ShimMessageTransformation(global::Apache.NMS.Util.MessageTransformation instance) : 
                base(instance) {
        }
        
        /// <summary>将行为设置为当前实施。</summary>
        public static void BehaveAsCurrent() {
            // CurrentProxy defers to whatever ShimBehaviors.Current holds when a call arrives, so
            // this type follows the context-wide default rather than a fixed choice.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>将行为设置为未实施。</summary>
        public static void BehaveAsNotImplemented() {
            // After this, calling a member of the type that has no delegate assigned throws
            // ShimNotImplementedException, which exposes calls a test did not expect.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>获取或设置 MessageTransformation 的整个类型的实施</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            // Write-only: AttachToType binds the behavior to the whole MessageTransformation type,
            // not to the wrapped instance, so it also reaches objects this shim was not built
            // around.
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Apache.NMS.Util.MessageTransformation), value);
            }
        }
        
        /// <summary>获取或设置 .ctor 的填充码</summary>
        /// <remarks>不要设置此属性。向编写的填充码分配委托的方法。</remarks>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.Util.MessageTransformation> Constructor
        {
            // The constructor goes through SetShimNonPublicInstance with a null instance and an
            // empty parameter array, so the parameterless non-public constructor is detoured for
            // every object created, and the delegate receives the new object.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 36)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Apache.NMS.Util.MessageTransformation), null, ".ctor", typeof(void), new global::System.Type[] {
                });
            }
        }
        
        /// <summary>获取或设置 CopyNMSMessageProperties 的填充码</summary>
        /// <remarks>不要设置此属性。向编写的填充码分配委托的方法。</remarks>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IMessage, global::Apache.NMS.IMessage> CopyNMSMessagePropertiesIMessageIMessage
        {
            // The method is public and static, so no instance is passed; the two IMessage entries
            // fix the order the delegate's arguments follow, and typeof(void) marks no return
            // value.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CopyNMSMessageProperties", 24)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Apache.NMS.Util.MessageTransformation), "CopyNMSMessageProperties", typeof(void), new [] {
                            typeof(global::Apache.NMS.IMessage),
                            typeof(global::Apache.NMS.IMessage)});
            }
        }
        
        /// <summary>获取或设置 CopyProperties 的填充码</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IMessage, global::Apache.NMS.IMessage> CopyPropertiesIMessageIMessage {
            // Uncurrify widens the two-argument delegate into one that also takes the
            // MessageTransformation, the form ShimRuntime expects for instance methods; passing
            // base.Instance limits the detour to the object given to this shim's constructor.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CopyProperties", 20)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Apache.NMS.Util.MessageTransformation,global::Apache.NMS.IMessage,global::Apache.NMS.IMessage>(value), typeof(global::Apache.NMS.Util.MessageTransformation), base.Instance, "CopyProperties", typeof(void), new Type[] { typeof(global::Apache.NMS.IMessage), typeof(global::Apache.NMS.IMessage) });
            }
        }
        
        /// <summary>获取或设置泛型方法的填充码</summary>
        [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TransformMessage", 20)]
        public void TransformMessageOf1IMessage<T>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IMessage, T> shim) {
            // One detour is registered per closed type argument: shimming with T as string leaves
            // calls to TransformMessage<int> untouched.
            global::System.Type[] typeArguments = new Type[] {
                    typeof(T)};
            // typeof(T) serves as both the generic argument and the return type, and IMessage is
            // the only parameter, matching a TransformMessage<T>(IMessage) that returns T.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Apache.NMS.Util.MessageTransformation,global::Apache.NMS.IMessage,T>(shim), typeof(global::Apache.NMS.Util.MessageTransformation), base.Instance, "TransformMessage", typeArguments, typeof(T), new System.Type[] {
                        typeof(global::Apache.NMS.IMessage)});
        }
        
        /// <summary>MessageTransformation 的所有实例的填充码定义</summary>
        public static class AllInstances {
            
            /// <summary>获取或设置 CopyProperties 的填充码</summary>
            /// <remarks>不要设置此属性。向编写的填充码分配委托的方法。</remarks>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.Util.MessageTransformation, global::Apache.NMS.IMessage, global::Apache.NMS.IMessage> CopyPropertiesIMessageIMessage
            {
                // Unlike the per-instance property, this delegate already takes the
                // MessageTransformation first and null is passed as the instance, so every
                // object's CopyProperties is redirected and the delegate sees which object was
                // called.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CopyProperties", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.Util.MessageTransformation), null, "CopyProperties", typeof(void), new [] {
                                typeof(global::Apache.NMS.IMessage),
                                typeof(global::Apache.NMS.IMessage)});
                }
            }
            
            /// <summary>获取或设置泛型方法的填充码</summary>
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TransformMessage", 20)]
            public static void TransformMessageOf1IMessage<T>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.Util.MessageTransformation, global::Apache.NMS.IMessage, T> shim) {
                // The per-type-argument rule is the same as in the instance version, but with a
                // null instance the detour covers TransformMessage<T> on all objects, and the shim
                // receives the called object as its first argument.
                global::System.Type[] typeArguments = new Type[] {
                        typeof(T)};
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(shim, typeof(global::Apache.NMS.Util.MessageTransformation), null, "TransformMessage", typeArguments, typeof(T), new System.Type[] {
                            typeof(global::Apache.NMS.IMessage)});
            }
        }
    }
}
