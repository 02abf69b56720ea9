/*
 * Declares a code-access security attribute usable several times on methods, classes, structs,
 * constructors or assemblies, not inherited, whose named arguments record a certificate, a
 * certificate file and a signed file.
 */
using System;
using System.Security.Permissions;

namespace IronPdf.Extensions
{
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Constructor | AttributeTargets.Assembly, AllowMultiple = true, Inherited = false)]
	internal sealed class PublisherPermissionAttribute : CodeAccessSecurityAttribute
	{
		/// <summary>
		/// These three fields are stored as plain strings exactly as given, and nothing here loads
		/// or parses them.
		/// </summary>
		private string certificate;

		private string certificateFile;

		private string signedFile;

		public string Certificate
		{
			get
			{
				return certificate;
			}
			set
			{
				certificate = value;
			}
		}

		public string CertificateFile
		{
			get
			{
				return certificateFile;
			}
			set
			{
				certificateFile = value;
			}
		}

		public string SignedFile
		{
			get
			{
				return signedFile;
			}
			set
			{
				signedFile = value;
			}
		}

		/// <summary>
		/// The action argument is ignored; the base receives dquyjj.rdaihh(0) cast to
		/// SecurityAction.
		/// </summary>
		public PublisherPermissionAttribute(SecurityAction action) : base((SecurityAction)dquyjj.rdaihh(0))
		{
		}

		/// <summary>
		/// Returns null, so the stored strings never produce a permission object.
		/// </summary>
		public override System.Security.IPermission CreatePermission()
		{
			return null;
		}
	}
}
