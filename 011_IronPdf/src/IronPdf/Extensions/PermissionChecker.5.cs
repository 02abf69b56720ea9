/*
 * Asks whether the current application domain has been granted unrestricted registry access and
 * unrestricted DNS access. Each check wraps one unrestricted permission in an empty set and tests
 * whether that set is a subset of the domain's grants.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Net;
    using System.Security;
    using System.Security.Permissions;

    internal sealed class PermissionChecker : IPermissionChecker
    {
        public bool HasRegistryPermission()
        {
            PermissionSet set = new PermissionSet(PermissionState.None);
            RegistryPermission p = new RegistryPermission(PermissionState.Unrestricted);
            set.AddPermission(p);
            // Returns true only when the domain's grants cover the unrestricted permission; a
            // partial registry grant gives false.
            return set.IsSubsetOf(AppDomain.CurrentDomain.PermissionSet);
        }

        public bool HasDnsPermission()
        {
            PermissionSet set = new PermissionSet(PermissionState.None);
            DnsPermission p = new DnsPermission(PermissionState.Unrestricted);
            set.AddPermission(p);
            return set.IsSubsetOf(AppDomain.CurrentDomain.PermissionSet);
        }
    }
}
