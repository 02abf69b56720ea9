/*
 * Tests whether the current application domain's granted permission set includes unrestricted
 * registry access (slusdx) or unrestricted DNS access (slusdy).
 */
using System;
using System.Net;
using System.Security;
using System.Security.Permissions;

namespace IronPdf.Extensions
{
    internal sealed class PermissionChecker : cuqzxq
    {
        public bool slusdx()
        {
            // Starts from an empty set and adds one unrestricted permission, so the subset test
            // succeeds only if the domain grants that whole permission.
            var permissionSet = new PermissionSet(PermissionState.None);
            var regPerm = new RegistryPermission(PermissionState.Unrestricted);
            permissionSet.AddPermission(regPerm);
            return permissionSet.IsSubsetOf(AppDomain.CurrentDomain.PermissionSet);
        }

        public bool slusdy()
        {
            var permissionSet = new PermissionSet(PermissionState.None);
            var dnsPerm = new DnsPermission(PermissionState.Unrestricted);
            permissionSet.AddPermission(dnsPerm);

            return permissionSet.IsSubsetOf(AppDomain.CurrentDomain.PermissionSet);
        }
    }
}
