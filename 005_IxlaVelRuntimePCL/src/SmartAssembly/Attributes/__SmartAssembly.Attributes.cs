using System;

namespace SmartAssembly.Attributes
{
    // Summary:
    //     This attribute is applied to indicates that the assembly version must be added
    //     to the exception reports.
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class AddAssemblyToExceptionReportsAttribute : Attribute { }

    /// <summary>
    /// Marker attribute with no members; it carries meaning only through its presence on a class,
    /// struct, constructor or method.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Constructor | AttributeTargets.Method)]
    public sealed class DoNotCaptureVariablesAttribute : Attribute { }

    // Summary:
    //     Don't capture the fields on the item to which this attribute is applied.
    [DoNotPrune, DoNotObfuscate]
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, Inherited = true)]
    public sealed class DoNotCaptureFieldsAttribute : Attribute { }

    // Summary:
    //     This attribute is applied to indicates that the marked thing will not be obfuscated
    //     by Smart Assembly.
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Delegate)]
    public sealed class DoNotObfuscateAttribute : Attribute { }

    // Summary:
    //     This attribute is applied to indicates that the marked types will not be obfuscated
    //     by Smart Assembly.
    [AttributeUsage(AttributeTargets.Enum | AttributeTargets.Struct | AttributeTargets.Interface | AttributeTargets.Class)]
    public sealed class DoNotObfuscateTypeAttribute : Attribute { }

    // Summary:
    //     This attribute is applied to indicates that the marked things will not be pruned
    //     by Smart Assembly.
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class | AttributeTargets.Enum | AttributeTargets.Struct | AttributeTargets.Interface | AttributeTargets.Delegate | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Parameter)]
    public sealed class DoNotPruneAttribute : Attribute { }

    // Summary:
    //     This attribute is applied to indicates that the marked types will not be pruned
    //     by Smart Assembly.
    [AttributeUsage(AttributeTargets.Enum | AttributeTargets.Struct | AttributeTargets.Interface | AttributeTargets.Class)]
    public sealed class DoNotPruneTypeAttribute : Attribute { }

    /// <summary>
    /// Marker attribute limited to classes; it has no members, so its effect depends entirely on
    /// the tool that reads it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DoNotSealTypeAttribute : Attribute { }

    // Summary:
    //     This attribute is applied to a method to indicate that exception generated in
    //     that method will be reported, even if the exception is caught within the method.
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ReportExceptionAttribute : Attribute { }

    /// <summary>
    /// Marker attribute for classes, structs, constructors and methods; the opposite marker below
    /// uses the same targets, so both can be placed on the same kinds of item.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Constructor | AttributeTargets.Method)]
    public sealed class ObfuscateControlFlowAttribute : Attribute { }

    // Summary:
    //     This attribute is applied to a method to ensure that this method will not be
    //     obfuscated when control flow obfuscation is used.
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Constructor | AttributeTargets.Method)]
    public sealed class DoNotObfuscateControlFlowAttribute : Attribute { }

    // Summary:
    //     This attribute is applied on an item overrides its name when obfuscated.
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum | AttributeTargets.Struct | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Field)]
    public sealed class ObfuscateToAttribute : Attribute
    {
        // Summary:
        //     new overriden name for a given type
        public ObfuscateToAttribute(string newName) { }
    }

    // Summary:
    //     This attribute is applied on an item that has obfuscate to attribute, to ensure
    //     that a permanent namespace is assigned and not a qualified path that can be changed
    //     depending on other namespaces in the assembly.
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum | AttributeTargets.Struct | AttributeTargets.Interface)]
    public sealed class ObfuscateNamespaceToAttribute : Attribute
    {
        // Summary:
        //     new overriden namespace for a given type
        public ObfuscateNamespaceToAttribute(string newName) { }
    }

    // Summary:
    //     This attribute is applied to a method to ignore this method when the Obfuscate
    //     String Constants option is activated, not to obfuscate strings in this method.
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Class | AttributeTargets.Struct)]
    public sealed class DoNotEncodeStringsAttribute : Attribute { }

    // Summary:
    //     This attribute is applied to a method to ensure that strings in this method will
    //     be obfuscated, even if the Encode String Constants option is deactivated.
    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Class | AttributeTargets.Struct)]
    public sealed class EncodeStringsAttribute : Attribute { }

    /// <summary>
    /// Marker attribute accepted at assembly and module level as well as on types and members, so
    /// it can be applied broadly or to a single method.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Class | AttributeTargets.Struct)]
    public sealed class ExcludeFromMemberRefsProxyAttribute : Attribute { }
}
