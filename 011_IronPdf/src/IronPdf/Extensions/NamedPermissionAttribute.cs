/*
 * Declares a code-access security attribute that can be applied several times to a method or class
 * but is not inherited, storing an enabled flag and a name/value pair set through named arguments.
 */
using System;
using System.Security.Permissions;

namespace IronPdf.Extensions
{
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
	internal sealed class NamedPermissionAttribute : CodeAccessSecurityAttribute
	{
		private bool isEnabled;

		private string name;

		private string value;

		public bool IsEnabled
		{
			get
			{
				return isEnabled;
			}
			set
			{
				isEnabled = value;
			}
		}

		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		public string Value
		{
			get
			{
				return this.value;
			}
			set
			{
				this.value = value;
			}
		}

		/// <summary>
		/// The action argument is not passed on; the base constructor receives dquyjj.rdaihh(0)
		/// cast to SecurityAction instead.
		/// </summary>
		public NamedPermissionAttribute(SecurityAction action) : base((SecurityAction)dquyjj.rdaihh(0))
		{
		}

		/// <summary>
		/// Returns null whatever IsEnabled, Name and Value hold.
		/// </summary>
		public override System.Security.IPermission CreatePermission()
		{
			return null;
		}
	}
}
