/*
 * Wraps an X509 certificate as a permission type derived from dquxpe, where the certificate is
 * supplied through the constructor or the Certificate property.
 */
using System.Security;
using System.Security.Cryptography.X509Certificates;

namespace IronPdf.Extensions
{
	internal sealed class PublisherPermission : dquxpe
	{
		private X509Certificate certificate;

		public X509Certificate Certificate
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

		public PublisherPermission(X509Certificate certificate)
		{
			this.certificate = certificate;
		}

		/// <summary>
		/// Takes a dquxsd argument but reads nothing from it, so Certificate stays null.
		/// </summary>
		public PublisherPermission(dquxsd state)
		{
		}

		public override SecurityElement ToXml()
		{
			return null;
		}

		public override void FromXml(SecurityElement element)
		{
		}

		/// <summary>
		/// Returns this same instance, so setting Certificate on the result also changes the
		/// original.
		/// </summary>
		public override IPermission Copy()
		{
			return this;
		}

		/// <summary>
		/// Returns null for any target.
		/// </summary>
		public override IPermission Intersect(IPermission target)
		{
			return null;
		}

		/// <summary>
		/// Ignores target; the result is true exactly when dquyjj.rdaihh(0) is nonzero.
		/// </summary>
		public override bool IsSubsetOf(IPermission target)
		{
			return dquyjj.rdaihh(0) != 0;
		}

		public override IPermission Union(IPermission target)
		{
			return null;
		}
	}
}
