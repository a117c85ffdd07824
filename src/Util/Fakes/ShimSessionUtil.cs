/*
 * Redirects calls to the static methods and the parameterless constructor of SessionUtil to
 * delegates supplied by a test, using Microsoft Fakes. Each write-only static property registers
 * its delegate with ShimRuntime for one exact signature, chosen by method name, return type and
 * parameter type array, so overloads that share a name get separate properties. BehaveAsCurrent
 * and BehaveAsNotImplemented instead set a single behavior for every SessionUtil member that has
 * no delegate of its own. Detours take effect only inside an active ShimsContext, so tests assign
 * these properties after creating the context and within its scope.
 */
namespace Apache.NMS.Util.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    
    
    /// <summary>
    /// 填充码类型 SessionUtil
    /// </summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Apache.NMS.Util.SessionUtil))]
    [System.Diagnostics.DebuggerDisplayAttribute("SessionUtil 的填充码")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ShimSessionUtil : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Apache.NMS.Util.SessionUtil>
    {
        
        /// <summary>
        /// 初始化 ShimSessionUtil 的新实例
        /// </summary>
        public ShimSessionUtil()
        {
        }
        
        /// <summary>
        /// 初始化 ShimSessionUtil 的新实例
        /// </summary>
        public ShimSessionUtil(global::Apache.NMS.Util.SessionUtil instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// internal use - behaves as current type
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy defers to whatever ShimBehaviors.Current is at call time, so a later
            // change to the global behavior also reaches SessionUtil members that have no delegate
            // assigned.
            Behavior =  Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// internal use - behaves as not implemented
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Under this behavior, calling a SessionUtil member that has no delegate throws
            // ShimNotImplementedException instead of running the real code, which exposes calls a
            // test did not plan for.
            Behavior =  Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// internal use
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // There is no getter, so an attached behavior cannot be read back, and each assignment
            // replaces the previous one.
            set
            {
                // Attaches to the whole type rather than to one method, so it covers every member
                // that lacks its own shim.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Apache.NMS.Util.SessionUtil), value);
            }
        }
        
        /// <summary>
        /// internal use
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.Util.SessionUtil> Constructor
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // The empty Type array selects the parameterless constructor, and the delegate
                // receives the SessionUtil being built instead of the real constructor body
                // running.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Apache.NMS.Util.SessionUtil), null, ".ctor", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// internal use
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.ISession, string> DeleteDestinationISessionString
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("DeleteDestination", 24)]
            set
            {
                // Keyed by the two-parameter signature, so assigning this leaves the
                // three-parameter DeleteDestination overload untouched.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Apache.NMS.Util.SessionUtil), "DeleteDestination", typeof(void), new System.Type[] {
                            typeof(global::Apache.NMS.ISession),
                            typeof(string)});
            }
        }
        
        /// <summary>
        /// internal use
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.ISession, string, global::Apache.NMS.DestinationType> DeleteDestinationISessionStringDestinationType
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("DeleteDestination", 24)]
            set
            {
                // The extra DestinationType entry in the type array is the only thing that
                // separates this registration from the two-argument overload; shimming one leaves
                // the other running real code or the attached behavior.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Apache.NMS.Util.SessionUtil), "DeleteDestination", typeof(void), new System.Type[] {
                            typeof(global::Apache.NMS.ISession),
                            typeof(string),
                            typeof(global::Apache.NMS.DestinationType)});
            }
        }
        
        /// <summary>
        /// internal use
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.ISession, string> DeleteQueueISessionString
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("DeleteQueue", 24)]
            set
            {
                // The delegate replaces the whole call, so nothing reaches the session unless the
                // delegate itself calls it.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Apache.NMS.Util.SessionUtil), "DeleteQueue", typeof(void), new System.Type[] {
                            typeof(global::Apache.NMS.ISession),
                            typeof(string)});
            }
        }
        
        /// <summary>
        /// internal use
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Apache.NMS.ISession, string> DeleteTopicISessionString
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("DeleteTopic", 24)]
            set
            {
                // Works the same way as DeleteQueue. The (ISession, string) type array must match
                // the real DeleteTopic signature for the detour to bind.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Apache.NMS.Util.SessionUtil), "DeleteTopic", typeof(void), new System.Type[] {
                            typeof(global::Apache.NMS.ISession),
                            typeof(string)});
            }
        }
        
        /// <summary>
        /// internal use
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.ISession, string, global::Apache.NMS.IDestination> GetDestinationISessionString
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetDestination", 24)]
            set
            {
                // The delegate's return value becomes the result of the real call. For example,
                // assigning (s, n) => fakeDest makes GetDestination(session, "orders") return
                // fakeDest without touching the session.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Apache.NMS.Util.SessionUtil), "GetDestination", typeof(global::Apache.NMS.IDestination), new System.Type[] {
                            typeof(global::Apache.NMS.ISession),
                            typeof(string)});
            }
        }
        
        /// <summary>
        /// internal use
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.ISession, string, global::Apache.NMS.DestinationType, global::Apache.NMS.IDestination> GetDestinationISessionStringDestinationType
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetDestination", 24)]
            set
            {
                // This is separate from the two-argument GetDestination detour. A test that routes
                // both overloads must assign both properties.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Apache.NMS.Util.SessionUtil), "GetDestination", typeof(global::Apache.NMS.IDestination), new System.Type[] {
                            typeof(global::Apache.NMS.ISession),
                            typeof(string),
                            typeof(global::Apache.NMS.DestinationType)});
            }
        }
        
        /// <summary>
        /// internal use
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.ISession, string, global::Apache.NMS.IQueue> GetQueueISessionString
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetQueue", 24)]
            set
            {
                // The registered return type IQueue must match the real method. Assigning (s, n)
                // => null makes GetQueue return null, which lets a test drive a caller's
                // null-handling path.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Apache.NMS.Util.SessionUtil), "GetQueue", typeof(global::Apache.NMS.IQueue), new System.Type[] {
                            typeof(global::Apache.NMS.ISession),
                            typeof(string)});
            }
        }
        
        /// <summary>
        /// internal use
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Apache.NMS.ISession, string, global::Apache.NMS.ITopic> GetTopicISessionString
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetTopic", 24)]
            set
            {
                // Same registration pattern, returning ITopic. Like every property here, it has
                // effect only while a ShimsContext is open and is cleared when that context is
                // disposed.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Apache.NMS.Util.SessionUtil), "GetTopic", typeof(global::Apache.NMS.ITopic), new System.Type[] {
                            typeof(global::Apache.NMS.ISession),
                            typeof(string)});
            }
        }
    }
}
