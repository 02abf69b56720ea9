/*
 * Turns an evidence object into an IPermission from System.Security.
 */
using System.Security;

namespace IronPdf.Extensions
{
	internal interface IIdentityPermissionFactory
	{
		IPermission CreateIdentityPermission(fvecsh evidence);
	}
}
