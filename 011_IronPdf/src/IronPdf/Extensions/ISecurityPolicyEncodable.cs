using System.Security;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Converts to and from a SecurityElement at a given policy level.
	/// </summary>
	internal interface ISecurityPolicyEncodable
	{
		void FromXml(SecurityElement e, fvecst level);

		SecurityElement ToXml(fvecst level);
	}
}
