using System.Security;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Evidence check that can be copied and encoded to security XML, re-declaring Equals and
	/// ToString.
	/// </summary>
	internal interface IMembershipCondition : ISecurityEncodable, ISecurityPolicyEncodable
	{
		bool Check(fvecsh evidence);

		IMembershipCondition Copy();

		bool Equals(object obj);

		string ToString();
	}
}
