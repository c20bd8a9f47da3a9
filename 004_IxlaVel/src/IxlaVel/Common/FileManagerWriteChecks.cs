/*
 * Write checks combinable as flags; ProviderCapable is zero, meaning no bit is set.
 */
using System;

namespace IxlaVel.Common
{
	[Flags]
	public enum FileManagerWriteChecks
	{
		ProviderCapable = 0x0,
		ServerCapable = 0x1,
		Permissions = 0x2
	}
}
