/*
 * Reports whether the current AppDomain's granted permission set includes unrestricted registry
 * access, or unrestricted DNS access. Each check builds a set holding that one permission and
 * tests whether it is a subset of the grant.
 */
using System;
using System.Net;
using System.Security;
using System.Security.Permissions;

namespace IronPdf.Extensions
{
    internal sealed class PermissionChecker : mumdlw
    {
        public bool HasRegistryPermission()
        {
            PermissionSet ps = new PermissionSet(PermissionState.None);

            RegistryPermission rp = new RegistryPermission(PermissionState.Unrestricted);
            ps.AddPermission(rp);

            return ps.IsSubsetOf(AppDomain.CurrentDomain.PermissionSet);
        }

        public bool HasDnsPermission()
        {
            PermissionSet ps = new PermissionSet(PermissionState.None);

            DnsPermission rp = new DnsPermission(PermissionState.Unrestricted);
            ps.AddPermission(rp);

            return ps.IsSubsetOf(AppDomain.CurrentDomain.PermissionSet);
        }
    }
}
