#pragma warning disable 1591

namespace Apache.NMS.Fakes
{
    /// <summary>
    /// Stub type of Apache.NMS.MessageEOFException
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Apache.NMS.MessageEOFException))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplay("MessageEOFException 的填充码")]
    public class ShimMessageEOFException : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Apache.NMS.MessageEOFException>
    {
        /// <summary>
        /// Initializes a new instance of type MessageEOFException
        /// </summary>
        public ShimMessageEOFException()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of type MessageEOFException from the shim
        /// </summary>
        public ShimMessageEOFException(global::Apache.NMS.MessageEOFException instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// Sets the stub of Exception.GetObjectData(SerializationInfo info, StreamingContext context)
        /// </summary>
        public ShimMessageEOFException Bind(global::System.Runtime.Serialization.ISerializable target)
        {
            // Rejecting a null target with ArgumentNullException here keeps ShimRuntime.Bind from
            // ever receiving it.
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Redirects the ISerializable members of the shimmed MessageEOFException, such as
            // GetObjectData, to target. The generic arguments name the shimmed type, this shim
            // type and the interface.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Apache.NMS.MessageEOFException, ShimMessageEOFException, global::System.Runtime.Serialization.ISerializable>(this, target);
            // Returning this allows chained setup on one shim.
            return this;
        }
        
        /// <summary>
        /// Sets the stub Behavior in the current context
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // No getter is provided. Every assignment replaces the behavior attached to
                // MessageEOFException.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Apache.NMS.MessageEOFException), value);
            }
        }
        
        /// <summary>
        /// Sets the behavior of the type in the shimmed context to use the original type implementation
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Any member without an explicit shim falls through to the real MessageEOFException
            // implementation.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Sets the behavior of the type in the shimmed context to not be implemented
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Any member without an explicit shim fails instead of running real code, so a test
            // sees calls it did not arrange.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Sets the stub of MessageEOFException.MessageEOFException()
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MessageEOFException> Constructor
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // The delegate replaces the parameterless constructor and gets the new instance as
                // its only argument. It has effect only inside an active ShimContext.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.MessageEOFException), null, ".ctor", typeof(void));
            }
        }
        
        /// <summary>
        /// Sets the stub of MessageEOFException.MessageEOFException(SerializationInfo info, StreamingContext context)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MessageEOFException, global::System.Runtime.Serialization.SerializationInfo, global::System.Runtime.Serialization.StreamingContext> ConstructorSerializationInfoStreamingContext
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 36)]
            set
            {
                // The serialization constructor goes through the non-public lookup, unlike the
                // others. Its listed parameter types must match its signature exactly.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Apache.NMS.MessageEOFException), null, ".ctor", typeof(void), typeof(global::System.Runtime.Serialization.SerializationInfo), typeof(global::System.Runtime.Serialization.StreamingContext));
            }
        }
        
        /// <summary>
        /// Sets the stub of MessageEOFException.MessageEOFException(String message)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MessageEOFException, string> ConstructorString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // typeof(void) is the return type for a constructor. Then comes the single string
                // parameter.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.MessageEOFException), null, ".ctor", typeof(void), typeof(string));
            }
        }
        
        /// <summary>
        /// Sets the stub of MessageEOFException.MessageEOFException(String message, Exception exception)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MessageEOFException, string, global::System.Exception> ConstructorStringException
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // This selects the (string, Exception) overload. The delegate gets the instance,
                // the message and the inner exception.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.MessageEOFException), null, ".ctor", typeof(void), typeof(string), typeof(global::System.Exception));
            }
        }
        
        /// <summary>
        /// Sets the stub of MessageEOFException.MessageEOFException(String, String)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MessageEOFException, string, string> ConstructorStringString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // This differs from the (string, Exception) overload only in its second typeof
                // entry, which decides the constructor that is shimmed.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.MessageEOFException), null, ".ctor", typeof(void), typeof(string), typeof(string));
            }
        }
        
        /// <summary>
        /// Sets the stub of MessageEOFException.MessageEOFException(String, String, Exception)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.MessageEOFException, string, string, global::System.Exception> ConstructorStringStringException
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // After the instance, the parameters are string, string and Exception, in the
                // delegate's type-argument order.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.MessageEOFException), null, ".ctor", typeof(void), typeof(string), typeof(string), typeof(global::System.Exception));
            }
        }
    }
}
