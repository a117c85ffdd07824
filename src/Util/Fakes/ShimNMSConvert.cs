/*
 * Lets tests redirect the static helpers and the constructor of Apache.NMS.Util.NMSConvert to
 * delegates through the Microsoft Fakes shim runtime, active only inside a ShimsContext. No setter
 * binds an instance, because the constructor passes null and the rest are static, so each detour
 * applies to every caller of that member, including other code under test. Each setter names the
 * target method, its return type and the exact parameter Type array, and ShimRuntime uses these to
 * pick a single overload. That is how the two ToXmlMessage shims stay separate. Public and
 * non-public targets go through the matching SetShimPublicStatic or SetShimNonPublicStatic call.
 */
namespace Apache.NMS.Util.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using Apache.NMS;
    
    
    /// <summary>NMSConvert 的填充码</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("NMSConvert 的填充码")]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Apache.NMS.Util.NMSConvert))]
    public class ShimNMSConvert : ShimBase<global::Apache.NMS.Util.NMSConvert> {
        
        /// <summary>初始化 ShimNMSConvert 的新实例</summary>
        public ShimNMSConvert() {
        }
        
        /// <summary>初始化 ShimNMSConvert 的新实例</summary>
        /// <param name="instance">NMSConvert 的实例</param>
        public ShimNMSConvert(global::Apache.NMS.Util.NMSConvert instance) : 
                base(instance) {
        }
        
        /// <summary>将行为设置为当前实施。</summary>
        public static void BehaveAsCurrent() {
            // The type follows ShimBehaviors.Current as it stands when a call arrives, so changing
            // the global default later also changes this type.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>将行为设置为未实施。</summary>
        public static void BehaveAsNotImplemented() {
            // Members of NMSConvert without a delegate then throw ShimNotImplementedException when
            // called, which makes unexpected calls visible in a test.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>获取或设置 NMSConvert 的整个类型的实施</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                // The behavior attaches to the NMSConvert type as a whole, so it does not depend
                // on which ShimNMSConvert instance, if any, exists.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Apache.NMS.Util.NMSConvert), value);
            }
        }
        
        /// <summary>获取或设置 .ctor 的填充码</summary>
        /// <remarks>不要设置此属性。向编写的填充码分配委托的方法。</remarks>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.Util.NMSConvert> Constructor
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                // This targets the public parameterless constructor with a null instance: the
                // delegate runs for every NMSConvert constructed while the shim is active and
                // receives the object being built.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.Util.NMSConvert), null, ".ctor", typeof(void), new global::System.Type[] {
                });
            }
        }
        
        /// <summary>获取或设置 DeserializeObjFromMessage 的填充码</summary>
        /// <remarks>不要设置此属性。向编写的填充码分配委托的方法。</remarks>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IMessage, object> DeserializeObjFromMessageIMessage
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("DeserializeObjFromMessage", 40)]
            set {
                // DeserializeObjFromMessage is non-public, hence SetShimNonPublicStatic; the
                // delegate takes the IMessage, and its object result is what the caller gets back.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Apache.NMS.Util.NMSConvert), "DeserializeObjFromMessage", typeof(object), new [] {
                            typeof(global::Apache.NMS.IMessage)});
            }
        }
        
        /// <summary>获取或设置 FromXmlMessage 的填充码</summary>
        /// <remarks>不要设置此属性。向编写的填充码分配委托的方法。</remarks>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IMessage, object> FromXmlMessageIMessage
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("FromXmlMessage", 24)]
            set {
                // Public static FromXmlMessage(IMessage) returns object. It shares its delegate
                // type with DeserializeObjFromMessage but is a separate detour, because the method
                // name differs.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Apache.NMS.Util.NMSConvert), "FromXmlMessage", typeof(object), new [] {
                            typeof(global::Apache.NMS.IMessage)});
            }
        }
        
        /// <summary>获取或设置 GetRuntimeType 的填充码</summary>
        /// <remarks>不要设置此属性。向编写的填充码分配委托的方法。</remarks>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, System.Type> GetRuntimeTypeString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetRuntimeType", 40)]
            set {
                // GetRuntimeType takes a string and returns System.Type; it is non-public, so the
                // lookup goes through SetShimNonPublicStatic.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Apache.NMS.Util.NMSConvert), "GetRuntimeType", typeof(System.Type), new [] {
                            typeof(string)});
            }
        }
        
        /// <summary>获取或设置 SerializeObjToMessage 的填充码</summary>
        /// <remarks>不要设置此属性。向编写的填充码分配委托的方法。</remarks>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.ITextMessage, object, Apache.NMS.ITextMessage> SerializeObjToMessageITextMessageObject
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SerializeObjToMessage", 40)]
            set {
                // A delegate assigned here must return an ITextMessage. The Type array fixes the
                // order as the message first and the object second, matching Func<ITextMessage,
                // object, ITextMessage>.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Apache.NMS.Util.NMSConvert), "SerializeObjToMessage", typeof(Apache.NMS.ITextMessage), new [] {
                            typeof(global::Apache.NMS.ITextMessage),
                            typeof(object)});
            }
        }
        
        /// <summary>获取或设置 ToAcknowledgementMode 的填充码</summary>
        /// <remarks>不要设置此属性。向编写的填充码分配委托的方法。</remarks>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, Apache.NMS.AcknowledgementMode> ToAcknowledgementModeString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToAcknowledgementMode", 24)]
            set {
                // Maps a string to AcknowledgementMode. While shimmed, the delegate alone decides
                // the mode each caller gets for any input string, including null or unrecognised
                // text.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Apache.NMS.Util.NMSConvert), "ToAcknowledgementMode", typeof(Apache.NMS.AcknowledgementMode), new [] {
                            typeof(string)});
            }
        }
        
        /// <summary>获取或设置 ToXmlMessage 的填充码</summary>
        /// <remarks>不要设置此属性。向编写的填充码分配委托的方法。</remarks>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.IMessageProducer, object, global::Apache.NMS.ITextMessage> ToXmlMessageIMessageProducerObject
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToXmlMessage", 24)]
            set {
                // This is the first of two ToXmlMessage overloads, selected by IMessageProducer as
                // the first parameter type; assigning it leaves the ISession overload below
                // untouched.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Apache.NMS.Util.NMSConvert), "ToXmlMessage", typeof(Apache.NMS.ITextMessage), new [] {
                            typeof(global::Apache.NMS.IMessageProducer),
                            typeof(object)});
            }
        }
        
        /// <summary>获取或设置 ToXmlMessage 的填充码</summary>
        /// <remarks>不要设置此属性。向编写的填充码分配委托的方法。</remarks>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.ISession, object, global::Apache.NMS.ITextMessage> ToXmlMessageISessionObject
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToXmlMessage", 24)]
            set {
                // This is the ISession overload. It needs its own property name because both
                // overloads share the method name and differ only in the first Type entry.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Apache.NMS.Util.NMSConvert), "ToXmlMessage", typeof(Apache.NMS.ITextMessage), new [] {
                            typeof(global::Apache.NMS.ISession),
                            typeof(object)});
            }
        }
    }
}
