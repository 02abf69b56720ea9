/*
 * Each method builds an empty PermissionSet, adds one unrestricted permission (registry for
 * exkhqw, DNS for exkhqx) and reports whether the current AppDomain's granted set contains it.
 */
using System;
using System.Security;
using System.Security.Permissions;

namespace IronPdf.Extensions
{
    internal sealed class PermissionChecker : seytlc
    {
        #region ===== members =====
        public bool exkhqw()
        {
            PermissionSet securityPermission = new PermissionSet(PermissionState.None);
            System.Security.Permissions.RegistryPermission registryPermission = new System.Security.Permissions.RegistryPermission(PermissionState.Unrestricted);

            securityPermission.AddPermission(registryPermission);

            // True only when the domain grants this permission without restriction; a restricted
            // grant makes the unrestricted request fail IsSubsetOf.
            return securityPermission.IsSubsetOf(AppDomain.CurrentDomain.PermissionSet);
        }

        public bool exkhqx()
        {
            PermissionSet securityPermission = new PermissionSet(PermissionState.None);
            System.Net.DnsPermission registryPermission = new System.Net.DnsPermission(PermissionState.Unrestricted);

            securityPermission.AddPermission(registryPermission);

            return securityPermission.IsSubsetOf(AppDomain.CurrentDomain.PermissionSet);
        }

        #endregion
    }
}
