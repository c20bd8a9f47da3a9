/*
 * Declares marker attributes for assemblies, types and members. None of them holds any state. Each
 * one's `AttributeUsage` restricts where it may be placed, and the compiler rejects other targets.
 * `AllowMultiple` is never set, so it keeps its default of false and each marker can appear at
 * most once per target. Only `DoNotCaptureFieldsAttribute` sets `Inherited` explicitly, which
 * matches the default of true.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace SmartAssembly.Attributes
{
	[AttributeUsage( AttributeTargets.Assembly )]
	public sealed class AddAssemblyToExceptionReportsAttribute : Attribute
	{
		public AddAssemblyToExceptionReportsAttribute()
		{
		}
	}

	[AttributeUsage( AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Struct )]
	public sealed class DoNotCaptureVariablesAttribute : Attribute
	{
		public DoNotCaptureVariablesAttribute()
		{
		}
	}

	/// <summary>
	/// This marker is itself tagged with two other markers declared in this file.
	/// </summary>
	[DoNotPrune]
	[DoNotObfuscate]
	[AttributeUsage( AttributeTargets.Class | AttributeTargets.Struct, Inherited = true )]
	public sealed class DoNotCaptureFieldsAttribute : Attribute
	{
		public DoNotCaptureFieldsAttribute()
		{
		}
	}

	[AttributeUsage( AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Delegate | AttributeTargets.Enum |
	                 AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method |
	                 AttributeTargets.Module | AttributeTargets.Struct )]
	public sealed class DoNotObfuscateAttribute : Attribute
	{
		public DoNotObfuscateAttribute()
		{
		}
	}

	[AttributeUsage( AttributeTargets.Class | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Struct )]
	public sealed class DoNotObfuscateTypeAttribute : Attribute
	{
		public DoNotObfuscateTypeAttribute()
		{
		}
	}

	[AttributeUsage( AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Delegate |
	                 AttributeTargets.Enum | AttributeTargets.Event | AttributeTargets.Field | AttributeTargets.Interface |
	                 AttributeTargets.Method | AttributeTargets.Module | AttributeTargets.Parameter |
	                 AttributeTargets.Property | AttributeTargets.Struct )]
	public sealed class DoNotPruneAttribute : Attribute
	{
		public DoNotPruneAttribute()
		{
		}
	}

	[AttributeUsage( AttributeTargets.Class | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Struct )]
	public sealed class DoNotPruneTypeAttribute : Attribute
	{
		public DoNotPruneTypeAttribute()
		{
		}
	}

	[AttributeUsage( AttributeTargets.Class )]
	public sealed class DoNotSealTypeAttribute : Attribute
	{
		public DoNotSealTypeAttribute()
		{
		}
	}

	[AttributeUsage( AttributeTargets.Method )]
	public sealed class ReportExceptionAttribute : Attribute
	{
		public ReportExceptionAttribute()
		{
		}
	}

	[AttributeUsage( AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Struct )]
	public sealed class ObfuscateControlFlowAttribute : Attribute
	{
		public ObfuscateControlFlowAttribute()
		{
		}
	}

	[AttributeUsage( AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Struct )]
	public sealed class DoNotObfuscateControlFlowAttribute : Attribute
	{
		public DoNotObfuscateControlFlowAttribute()
		{
		}
	}

	[AttributeUsage( AttributeTargets.Class | AttributeTargets.Enum | AttributeTargets.Field | AttributeTargets.Interface |
	                 AttributeTargets.Method | AttributeTargets.Struct )]
	public sealed class ObfuscateToAttribute : Attribute
	{
		/// <summary>
		/// The argument is not kept in any field or property. It appears only among the constructor
		/// arguments recorded in metadata.
		/// </summary>
		public ObfuscateToAttribute( string newName )
		{
		}
	}

	[AttributeUsage( AttributeTargets.Class | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Struct )]
	public sealed class ObfuscateNamespaceToAttribute : Attribute
	{
		/// <summary>
		/// As above, the given name is not stored on the instance.
		/// </summary>
		public ObfuscateNamespaceToAttribute( string newName )
		{
		}
	}

	[AttributeUsage( AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Method |
	                 AttributeTargets.Module | AttributeTargets.Struct )]
	public sealed class DoNotEncodeStringsAttribute : Attribute
	{
		public DoNotEncodeStringsAttribute()
		{
		}
	}

	[AttributeUsage( AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Struct )]
	public sealed class EncodeStringsAttribute : Attribute
	{
		public EncodeStringsAttribute()
		{
		}
	}

	[AttributeUsage( AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Method |
	                 AttributeTargets.Module | AttributeTargets.Struct )]
	public sealed class ExcludeFromMemberRefsProxyAttribute : Attribute
	{
		public ExcludeFromMemberRefsProxyAttribute()
		{
		}
	}
}
