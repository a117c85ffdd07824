#pragma warning disable 1591

namespace Apache.NMS.Fakes
{
    /// <summary>
    /// Stub type of Apache.NMS.InvalidClientIDException
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Apache.NMS.InvalidClientIDException))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplay("InvalidClientIDException 的填充码")]
    public class ShimInvalidClientIDException : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Apache.NMS.InvalidClientIDException>
    {
        /// <summary>
        /// Initializes a new instance of type InvalidClientIDException
        /// </summary>
        public ShimInvalidClientIDException()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of type InvalidClientIDException from the shim
        /// </summary>
        public ShimInvalidClientIDException(global::Apache.NMS.InvalidClientIDException instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// Sets the stub of Exception.GetObjectData(SerializationInfo info, StreamingContext context)
        /// </summary>
        public ShimInvalidClientIDException Bind(global::System.Runtime.Serialization.ISerializable target)
        {
            // Checking target first means a null argument fails with ArgumentNullException before
            // any binding is attempted.
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Redirects the ISerializable members of the shimmed InvalidClientIDException, such as
            // GetObjectData, to target. The type arguments are the shimmed type, this shim type
            // and the interface.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Apache.NMS.InvalidClientIDException, ShimInvalidClientIDException, global::System.Runtime.Serialization.ISerializable>(this, target);
            // This returns the same shim so setup calls can be chained.
            return this;
        }
        
        /// <summary>
        /// Sets the stub Behavior in the current context
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // The property is set-only. A new value replaces whatever behavior is attached to
                // InvalidClientIDException, and it cannot be read back.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Apache.NMS.InvalidClientIDException), value);
            }
        }
        
        /// <summary>
        /// Sets the behavior of the type in the shimmed context to use the original type implementation
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Any member that is not explicitly shimmed runs the real InvalidClientIDException
            // implementation.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Sets the behavior of the type in the shimmed context to not be implemented
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Any member that is not explicitly shimmed fails rather than running real code, which
            // exposes calls a test did not plan for.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Sets the stub of InvalidClientIDException.InvalidClientIDException()
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.InvalidClientIDException> Constructor
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // The delegate replaces the parameterless constructor body and receives the object
                // being built. It applies only while a ShimContext is active.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.InvalidClientIDException), null, ".ctor", typeof(void));
            }
        }
        
        /// <summary>
        /// Sets the stub of InvalidClientIDException.InvalidClientIDException(SerializationInfo info, StreamingContext context)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.InvalidClientIDException, global::System.Runtime.Serialization.SerializationInfo, global::System.Runtime.Serialization.StreamingContext> ConstructorSerializationInfoStreamingContext
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 36)]
            set
            {
                // The serialization constructor is registered through the non-public lookup,
                // unlike the public overloads. Its parameter types must match exactly to select
                // it.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Apache.NMS.InvalidClientIDException), null, ".ctor", typeof(void), typeof(global::System.Runtime.Serialization.SerializationInfo), typeof(global::System.Runtime.Serialization.StreamingContext));
            }
        }
        
        /// <summary>
        /// Sets the stub of InvalidClientIDException.InvalidClientIDException(String message)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.InvalidClientIDException, string> ConstructorString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // For a constructor the return type is typeof(void). The single string parameter
                // follows it in declared order.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.InvalidClientIDException), null, ".ctor", typeof(void), typeof(string));
            }
        }
        
        /// <summary>
        /// Sets the stub of InvalidClientIDException.InvalidClientIDException(String message, Exception exception)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.InvalidClientIDException, string, global::System.Exception> ConstructorStringException
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // This targets the (string, Exception) overload. The delegate receives the
                // instance, the message and the inner exception.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.InvalidClientIDException), null, ".ctor", typeof(void), typeof(string), typeof(global::System.Exception));
            }
        }
        
        /// <summary>
        /// Sets the stub of InvalidClientIDException.InvalidClientIDException(String, String)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.InvalidClientIDException, string, string> ConstructorStringString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // Only the second parameter type separates this from the (string, Exception)
                // overload, so that entry must stay typeof(string).
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.InvalidClientIDException), null, ".ctor", typeof(void), typeof(string), typeof(string));
            }
        }
        
        /// <summary>
        /// Sets the stub of InvalidClientIDException.InvalidClientIDException(String, String, Exception)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.InvalidClientIDException, string, string, global::System.Exception> ConstructorStringStringException
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // The parameter types follow the order of the delegate's type arguments after the
                // instance: string, string, Exception.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.InvalidClientIDException), null, ".ctor", typeof(void), typeof(string), typeof(string), typeof(global::System.Exception));
            }
        }
    }
}
