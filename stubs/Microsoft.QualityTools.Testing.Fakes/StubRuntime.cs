// Stand-in for the Microsoft Fakes runtime (Microsoft.QualityTools.Testing.Fakes): no registry serves it here, so this is written from the callers in src/.
using System;
using System.Reflection;

namespace Microsoft.QualityTools.Testing.Fakes.Stubs
{
    /// <summary>Binds the delegates that stubs report to their observer.</summary>
    public static class StubRuntime
    {
        /// <summary>A delegate of delegateType bound to the getter or setter of type.propertyName on target.</summary>
        public static Delegate BindProperty(Type delegateType, object target, Type type, string propertyName, bool getter, Type propertyType)
        {
            return BindIndexer(delegateType, target, type, propertyName, getter, propertyType);
        }

        /// <summary>A delegate of delegateType bound to the getter or setter of the indexer or property name on target.</summary>
        public static Delegate BindIndexer(Type delegateType, object target, Type type, string name, bool getter, Type valueType, params Type[] indexTypes)
        {
            PropertyInfo property = type.GetProperty(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, valueType, indexTypes, null);
            if (property == null)
            {
                throw new MissingMemberException(type.FullName, name);
            }
            MethodInfo accessor = getter ? property.GetGetMethod(true) : property.GetSetMethod(true);
            if (accessor == null)
            {
                throw new MissingMethodException(type.FullName, (getter ? "get_" : "set_") + name);
            }
            return Delegate.CreateDelegate(delegateType, target, accessor);
        }
    }
}
