#pragma warning disable 1591

namespace Apache.NMS.Fakes
{
    /// <summary>
    /// Stub type of Apache.NMS.InvalidSelectorException
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Apache.NMS.InvalidSelectorException))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplay("InvalidSelectorException 的填充码")]
    public class ShimInvalidSelectorException : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Apache.NMS.InvalidSelectorException>
    {
        /// <summary>
        /// Initializes a new instance of type InvalidSelectorException
        /// </summary>
        public ShimInvalidSelectorException()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of type InvalidSelectorException from the shim
        /// </summary>
        public ShimInvalidSelectorException(global::Apache.NMS.InvalidSelectorException instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// Sets the stub of Exception.GetObjectData(SerializationInfo info, StreamingContext context)
        /// </summary>
        public ShimInvalidSelectorException Bind(global::System.Runtime.Serialization.ISerializable target)
        {
            // The null check comes before binding, so a null target throws ArgumentNullException
            // and leaves nothing registered.
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Binds the ISerializable members of the shimmed InvalidSelectorException, such as
            // GetObjectData, to target. The type arguments are the shimmed type, this shim type
            // and the interface.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Apache.NMS.InvalidSelectorException, ShimInvalidSelectorException, global::System.Runtime.Serialization.ISerializable>(this, target);
            // The same shim is returned so a test can chain further setup.
            return this;
        }
        
        /// <summary>
        /// Sets the stub Behavior in the current context
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // This property is write-only. A new value replaces the behavior attached to
                // InvalidSelectorException, and there is no way to read it back here.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Apache.NMS.InvalidSelectorException), value);
            }
        }
        
        /// <summary>
        /// Sets the behavior of the type in the shimmed context to use the original type implementation
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Members that are not explicitly shimmed keep running the real
            // InvalidSelectorException code.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Sets the behavior of the type in the shimmed context to not be implemented
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Members that are not explicitly shimmed fail instead of running real code, which
            // makes unplanned calls visible.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Sets the stub of InvalidSelectorException.InvalidSelectorException()
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.InvalidSelectorException> Constructor
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // The delegate runs in place of the parameterless constructor and receives the
                // object under construction. It works only inside an active ShimContext.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.InvalidSelectorException), null, ".ctor", typeof(void));
            }
        }
        
        /// <summary>
        /// Sets the stub of InvalidSelectorException.InvalidSelectorException(SerializationInfo info, StreamingContext context)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.InvalidSelectorException, global::System.Runtime.Serialization.SerializationInfo, global::System.Runtime.Serialization.StreamingContext> ConstructorSerializationInfoStreamingContext
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 36)]
            set
            {
                // Unlike the public overloads, this constructor is registered through the
                // non-public lookup. Its parameter types must match exactly for it to be selected.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Apache.NMS.InvalidSelectorException), null, ".ctor", typeof(void), typeof(global::System.Runtime.Serialization.SerializationInfo), typeof(global::System.Runtime.Serialization.StreamingContext));
            }
        }
        
        /// <summary>
        /// Sets the stub of InvalidSelectorException.InvalidSelectorException(String message)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.InvalidSelectorException, string> ConstructorString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // A constructor's return type is given as typeof(void), followed by its one string
                // parameter.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.InvalidSelectorException), null, ".ctor", typeof(void), typeof(string));
            }
        }
        
        /// <summary>
        /// Sets the stub of InvalidSelectorException.InvalidSelectorException(String message, Exception exception)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.InvalidSelectorException, string, global::System.Exception> ConstructorStringException
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // This matches the (string, Exception) overload. The delegate receives the
                // instance, the message and the inner exception.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.InvalidSelectorException), null, ".ctor", typeof(void), typeof(string), typeof(global::System.Exception));
            }
        }
        
        /// <summary>
        /// Sets the stub of InvalidSelectorException.InvalidSelectorException(String, String)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.InvalidSelectorException, string, string> ConstructorStringString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // Only the second parameter type distinguishes this from the (string, Exception)
                // overload, so a wrong entry would shim the other constructor.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.InvalidSelectorException), null, ".ctor", typeof(void), typeof(string), typeof(string));
            }
        }
        
        /// <summary>
        /// Sets the stub of InvalidSelectorException.InvalidSelectorException(String, String, Exception)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.InvalidSelectorException, string, string, global::System.Exception> ConstructorStringStringException
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // The three parameter types follow the instance in the delegate's order: string,
                // string, Exception.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.InvalidSelectorException), null, ".ctor", typeof(void), typeof(string), typeof(string), typeof(global::System.Exception));
            }
        }
    }
}
