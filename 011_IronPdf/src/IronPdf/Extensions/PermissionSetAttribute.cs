/*
 * Declares a permission-set security attribute that may be applied several times to assemblies,
 * classes, structs, constructors or methods and is not inherited. It keeps file, hex, name,
 * Unicode-flag and XML settings as plain properties, but both factory methods return null, so none
 * of those settings ever yields a permission or permission set.
 */
using System;
using System.Security;
using System.Security.Permissions;

namespace IronPdf.Extensions
{
	[AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Constructor | AttributeTargets.Method, AllowMultiple = true, Inherited = false)]
	sealed class PermissionSetAttribute : CodeAccessSecurityAttribute
	{
		string file;
		string hex;
		string name;
		bool unicodeEncoded;
		string xml;

		/// <summary>
		/// The SecurityAction passed to the base constructor comes from RuntimeValues.GetInt32(0),
		/// not from the action parameter.
		/// </summary>
		public PermissionSetAttribute(System.Security.Permissions.SecurityAction action)
			: base((System.Security.Permissions.SecurityAction)RuntimeValues.GetInt32(0))
		{
		}
		public string File
		{
			get => file;

			set => file = value;

		}
		public string Hex
		{
			get => hex;

			set => hex = value;

		}
		public string Name
		{
			get => name;

			set => name = value;

		}
		public bool UnicodeEncoded
		{
			get => unicodeEncoded;

			set => unicodeEncoded = value;

		}
		public string XML
		{
			get => xml;

			set => xml = value;

		}
		public override System.Security.IPermission CreatePermission()
		{
			return null;
		}

		public PermissionSet CreatePermissionSet() => null;
	}
}
