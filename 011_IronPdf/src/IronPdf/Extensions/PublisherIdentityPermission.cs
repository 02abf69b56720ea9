/*
 * Models a code-access permission keyed by a publisher's X509 certificate. The certificate is set
 * through one constructor or the Certificate property, and the PermissionState constructor leaves
 * it null. Intersect, Union and ToXml return null, FromXml does nothing, and Copy hands back this
 * same instance.
 */
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Permissions;

namespace IronPdf.Extensions
{
	sealed class PublisherIdentityPermission : CodeAccessPermission
	{
		X509Certificate certificate;

		public PublisherIdentityPermission(X509Certificate certificate)
		{
			this.certificate = certificate;
		}
		public PublisherIdentityPermission(PermissionState state)
		{
		}
		public X509Certificate Certificate
		{
			get => certificate;

			set => certificate = value;

		}
		public override IPermission Copy()
		{
			return this;
		}
		public override void FromXml(SecurityElement esd)
		{
		}
		public override IPermission Intersect(IPermission target)
		{
			return null;
		}
		public override bool IsSubsetOf(IPermission target)
		{
			// The subset answer never looks at target; it depends only on whether
			// RuntimeValues.GetInt32(0) is nonzero.
			return RuntimeValues.GetInt32(0) != 0;
		}
		public override SecurityElement ToXml()
		{
			return null;
		}
		public override IPermission Union(IPermission target)
		{
			return null;
		}
	}
}
