#pragma warning disable 1591

namespace Apache.NMS.Fakes
{
    /// <summary>
    /// Stub type of Apache.NMS.IllegalStateException
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Apache.NMS.IllegalStateException))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplay("IllegalStateException 的填充码")]
    public class ShimIllegalStateException : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Apache.NMS.IllegalStateException>
    {
        /// <summary>
        /// Initializes a new instance of type IllegalStateException
        /// </summary>
        public ShimIllegalStateException()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of type IllegalStateException from the shim
        /// </summary>
        public ShimIllegalStateException(global::Apache.NMS.IllegalStateException instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// Sets the stub of Exception.GetObjectData(SerializationInfo info, StreamingContext context)
        /// </summary>
        public ShimIllegalStateException Bind(global::System.Runtime.Serialization.ISerializable target)
        {
            // The null check runs before ShimRuntime.Bind, so a null target fails with
            // ArgumentNullException and nothing is registered.
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Sends the ISerializable members of this shimmed IllegalStateException, such as
            // GetObjectData, to target. The generic arguments are the shimmed type, this shim type
            // and the interface being redirected.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Apache.NMS.IllegalStateException, ShimIllegalStateException, global::System.Runtime.Serialization.ISerializable>(this, target);
            // Returning this lets a test chain more setup onto the same shim.
            return this;
        }
        
        /// <summary>
        /// Sets the stub Behavior in the current context
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // There is no getter, so a test cannot read the behavior back. Each assignment
                // replaces the behavior attached to IllegalStateException.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Apache.NMS.IllegalStateException), value);
            }
        }
        
        /// <summary>
        /// Sets the behavior of the type in the shimmed context to use the original type implementation
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Members that have no explicit shim fall through to the real IllegalStateException
            // code.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Sets the behavior of the type in the shimmed context to not be implemented
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Members that have no explicit shim fail instead of running real code, so an
            // unplanned call shows up in the test.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Sets the stub of IllegalStateException.IllegalStateException()
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IllegalStateException> Constructor
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // The delegate runs in place of the parameterless constructor and gets the new
                // instance as its only argument. It takes effect only inside an active
                // ShimContext.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.IllegalStateException), null, ".ctor", typeof(void));
            }
        }
        
        /// <summary>
        /// Sets the stub of IllegalStateException.IllegalStateException(SerializationInfo info, StreamingContext context)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IllegalStateException, global::System.Runtime.Serialization.SerializationInfo, global::System.Runtime.Serialization.StreamingContext> ConstructorSerializationInfoStreamingContext
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 36)]
            set
            {
                // Unlike the other constructors, this one is looked up as non-public. The
                // parameter types listed must match its signature exactly for it to be selected.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Apache.NMS.IllegalStateException), null, ".ctor", typeof(void), typeof(global::System.Runtime.Serialization.SerializationInfo), typeof(global::System.Runtime.Serialization.StreamingContext));
            }
        }
        
        /// <summary>
        /// Sets the stub of IllegalStateException.IllegalStateException(String message)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IllegalStateException, string> ConstructorString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // typeof(void) is the return type given for a constructor. The parameter types
                // follow in declared order, here one string.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.IllegalStateException), null, ".ctor", typeof(void), typeof(string));
            }
        }
        
        /// <summary>
        /// Sets the stub of IllegalStateException.IllegalStateException(String message, Exception exception)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IllegalStateException, string, global::System.Exception> ConstructorStringException
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // This selects the (string, Exception) overload. The delegate gets the new
                // instance, the message and the inner exception.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.IllegalStateException), null, ".ctor", typeof(void), typeof(string), typeof(global::System.Exception));
            }
        }
        
        /// <summary>
        /// Sets the stub of IllegalStateException.IllegalStateException(String, String)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IllegalStateException, string, string> ConstructorStringString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // This differs from the (string, Exception) overload only in the second parameter
                // type, so swapping these typeof entries would target the wrong constructor.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.IllegalStateException), null, ".ctor", typeof(void), typeof(string), typeof(string));
            }
        }
        
        /// <summary>
        /// Sets the stub of IllegalStateException.IllegalStateException(String, String, Exception)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.IllegalStateException, string, string, global::System.Exception> ConstructorStringStringException
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // Three parameters follow the instance: string, string, Exception. They are listed
                // in the same order as the delegate's type arguments.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.IllegalStateException), null, ".ctor", typeof(void), typeof(string), typeof(string), typeof(global::System.Exception));
            }
        }
    }
}
