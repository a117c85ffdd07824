// Stand-in for the Microsoft Fakes runtime (Microsoft.QualityTools.Testing.Fakes): no registry serves it here, so this is written from the callers in src/.
using System;

namespace Microsoft.QualityTools.Testing.Fakes.Shims
{
    /// <summary>Marks a shim type with the type it shims.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class ShimClassAttribute : Attribute
    {
        public ShimClassAttribute(Type shimmedType)
        {
            ShimmedType = shimmedType;
        }

        public Type ShimmedType { get; }
    }

    /// <summary>Names the member that a shim setter detours, with its System.Reflection.BindingFlags.</summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    public sealed class ShimMethodAttribute : Attribute
    {
        public ShimMethodAttribute(string name, int flags)
        {
            Name = name;
            Flags = flags;
        }

        public string Name { get; }

        public int Flags { get; }
    }
}
