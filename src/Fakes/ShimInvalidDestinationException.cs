#pragma warning disable 1591

namespace Apache.NMS.Fakes
{
    /// <summary>
    /// Stub type of Apache.NMS.InvalidDestinationException
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Apache.NMS.InvalidDestinationException))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplay("InvalidDestinationException 的填充码")]
    public class ShimInvalidDestinationException : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Apache.NMS.InvalidDestinationException>
    {
        /// <summary>
        /// Initializes a new instance of type InvalidDestinationException
        /// </summary>
        public ShimInvalidDestinationException()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of type InvalidDestinationException from the shim
        /// </summary>
        public ShimInvalidDestinationException(global::Apache.NMS.InvalidDestinationException instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// Sets the stub of Exception.GetObjectData(SerializationInfo info, StreamingContext context)
        /// </summary>
        public ShimInvalidDestinationException Bind(global::System.Runtime.Serialization.ISerializable target)
        {
            // A null target is rejected with ArgumentNullException here, before ShimRuntime.Bind
            // sees it.
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Redirects the ISerializable members of the shimmed InvalidDestinationException,
            // GetObjectData among them, to target. The generic arguments give the shimmed type,
            // this shim type and the interface.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Apache.NMS.InvalidDestinationException, ShimInvalidDestinationException, global::System.Runtime.Serialization.ISerializable>(this, target);
            // Returning this lets further configuration be chained on the same shim.
            return this;
        }
        
        /// <summary>
        /// Sets the stub Behavior in the current context
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // Only a setter exists. Each assignment replaces the behavior attached to
                // InvalidDestinationException, and the current one cannot be read back.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Apache.NMS.InvalidDestinationException), value);
            }
        }
        
        /// <summary>
        /// Sets the behavior of the type in the shimmed context to use the original type implementation
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Members without their own shim fall back to the real InvalidDestinationException
            // implementation.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Sets the behavior of the type in the shimmed context to not be implemented
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Members without their own shim fail instead of running real code, so a test notices
            // any call it did not set up.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Sets the stub of InvalidDestinationException.InvalidDestinationException()
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.InvalidDestinationException> Constructor
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // The delegate stands in for the parameterless constructor and receives the
                // instance being created. It has effect only within an active ShimContext.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.InvalidDestinationException), null, ".ctor", typeof(void));
            }
        }
        
        /// <summary>
        /// Sets the stub of InvalidDestinationException.InvalidDestinationException(SerializationInfo info, StreamingContext context)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.InvalidDestinationException, global::System.Runtime.Serialization.SerializationInfo, global::System.Runtime.Serialization.StreamingContext> ConstructorSerializationInfoStreamingContext
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 36)]
            set
            {
                // The serialization constructor is found through the non-public lookup, while the
                // other constructors use the public one. The parameter types must match its
                // signature exactly.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Apache.NMS.InvalidDestinationException), null, ".ctor", typeof(void), typeof(global::System.Runtime.Serialization.SerializationInfo), typeof(global::System.Runtime.Serialization.StreamingContext));
            }
        }
        
        /// <summary>
        /// Sets the stub of InvalidDestinationException.InvalidDestinationException(String message)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.InvalidDestinationException, string> ConstructorString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // typeof(void) serves as the constructor's return type. The parameter types follow
                // in declared order, here one string.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.InvalidDestinationException), null, ".ctor", typeof(void), typeof(string));
            }
        }
        
        /// <summary>
        /// Sets the stub of InvalidDestinationException.InvalidDestinationException(String message, Exception exception)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.InvalidDestinationException, string, global::System.Exception> ConstructorStringException
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // This selects the (string, Exception) overload. The delegate gets the new
                // instance, the message and the inner exception.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.InvalidDestinationException), null, ".ctor", typeof(void), typeof(string), typeof(global::System.Exception));
            }
        }
        
        /// <summary>
        /// Sets the stub of InvalidDestinationException.InvalidDestinationException(String, String)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.InvalidDestinationException, string, string> ConstructorStringString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // This shares its first parameter type with the (string, Exception) overload. The
                // second typeof entry alone decides which constructor is shimmed.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.InvalidDestinationException), null, ".ctor", typeof(void), typeof(string), typeof(string));
            }
        }
        
        /// <summary>
        /// Sets the stub of InvalidDestinationException.InvalidDestinationException(String, String, Exception)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.InvalidDestinationException, string, string, global::System.Exception> ConstructorStringStringException
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // After the instance come string, string and Exception, in the order the
                // delegate's type arguments declare them.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.InvalidDestinationException), null, ".ctor", typeof(void), typeof(string), typeof(string), typeof(global::System.Exception));
            }
        }
    }
}
