/*
 * Reflection permission flags, each a single bit from 1 to 8, with NoFlags as 0.
 */
using System;

namespace IronPdf.Extensions
{
	[Flags]
	internal enum ReflectionAccessFlags
	{
		/// <summary>
		/// AllFlags (7) combines TypeInformation, MemberAccess and ReflectionEmit but leaves out
		/// RestrictedMemberAccess (8).
		/// </summary>
		[Obsolete("This permission has been deprecated. Use PermissionState.Unrestricted to get full access.")]
		AllFlags = 7,
		MemberAccess = 2,
		NoFlags = 0,
		[Obsolete("This permission is no longer used by the CLR.")]
		ReflectionEmit = 4,
		RestrictedMemberAccess = 8,
		[Obsolete("This API has been deprecated. http://go.microsoft.com/fwlink/?linkid=14202")]
		TypeInformation = 1
	}
}
