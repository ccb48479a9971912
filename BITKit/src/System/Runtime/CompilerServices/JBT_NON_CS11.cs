#if !NET5_0_OR_GREATER && !NETCOREAPP3_1_OR_GREATER

namespace System.Runtime.CompilerServices
{
    using System;

    [AttributeUsage(AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
    internal sealed class RefSafetyRulesAttribute : Attribute
    {
        public readonly int Version;

        public RefSafetyRulesAttribute(int version) => this.Version = version;
    }
}

namespace System.Runtime.CompilerServices
{
    using System;

    /// <summary>Marks a parameter as scoped.</summary>
    [AttributeUsage(AttributeTargets.Parameter, AllowMultiple = false, Inherited = false)]
    internal sealed class ScopedRefAttribute : Attribute
    {
        /// <summary>Initializes a new instance of the <see cref="T:System.Runtime.CompilerServices.ScopedRefAttribute" /> class.</summary>
        public ScopedRefAttribute()
        {
        }
    }
}

#pragma warning disable 1591 // xml doc comments
namespace Microsoft.CodeAnalysis
{
    using System;

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    internal sealed class EmbeddedAttribute : Attribute
    {
    }
}
#pragma warning restore 1591

#endif
