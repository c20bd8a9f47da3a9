/*
 * Occurrence rules for command-line arguments, combinable as bit flags.
 */
using System;

namespace IxlaVel.Common.CommandLine
{
	[Flags]
	public enum ArgumentType
	{
		Required = 0x0001,
		Unique = 0x0002,
		Multiple = 0x0004,
		AtMostOnce = 0X0000,
		/// <summary>
		/// Uses the same bit as Multiple, so the two compare equal.
		/// </summary>
		LastOccurenceWins = 0x0004,
		MultipleUnique = 0x0006
	}
}
