/*
 * Declares a principal-permission attribute for classes and methods that may be applied several
 * times and is not inherited. It holds an authentication flag plus name and role strings, which
 * nothing in the class reads back, because CreatePermission returns null and so applying the
 * attribute yields no permission object.
 */
using System;
using System.Security.Permissions;

namespace IronPdf.Extensions
{
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = true, Inherited = false)]
	sealed class PrincipalPermissionAttribute : CodeAccessSecurityAttribute
	{
		bool authenticated;
		string name;
		string role;

		public PrincipalPermissionAttribute(System.Security.Permissions.SecurityAction action)
			: base((System.Security.Permissions.SecurityAction)RuntimeValues.GetInt32(0))
		{
		}
		public bool Authenticated
		{
			get => authenticated;

			set => authenticated = value;

		}
		public string Name
		{
			get => name;

			set => name = value;

		}
		public string Role
		{
			get => role;

			set => role = value;

		}
		public override System.Security.IPermission CreatePermission()
		{
			return null;
		}
	}
}
