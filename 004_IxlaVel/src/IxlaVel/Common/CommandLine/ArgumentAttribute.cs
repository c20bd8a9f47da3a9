using System;

namespace IxlaVel.Common.CommandLine
{
	/// <summary>
	/// Marks a field as a command line argument, with how often it may occur.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
	public class ArgumentAttribute : Attribute
	{
		public ArgumentAttribute(ArgumentType type)
		{
			Type = type;
		}

		public ArgumentType Type { get; private set; }
	}
}
