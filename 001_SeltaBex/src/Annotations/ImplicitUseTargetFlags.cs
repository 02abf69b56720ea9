/*
 * Bit flags for implicit-use targets; Default equals Itself, and WithMembers 0x3 is Itself plus
 * Members.
 */
using System;

namespace SeltaBex.Annotations
{
	[Flags]
	public enum ImplicitUseTargetFlags
	{
		Default = 0x1,
		Itself = 0x1,
		Members = 0x2,
		WithMembers = 0x3
	}
}
