/*
 * Each method reports whether the current application domain's permission set covers one
 * permission. It builds a set holding only that permission and tests it with IsSubsetOf. The
 * methods share no state.
 */
using System;
using System.Security.Permissions;

namespace IronPdf.Extensions
{
    sealed class PermissionChecker : ywnhfn
    {
        public bool HasRegistryPermission()
        {
            // The set's state and the permission's state come from ywnjqh.llstbb, called with
            // arguments 0 and 1.
            System.Security.PermissionSet permissionSet = new
                System.Security.PermissionSet(((System.Security.Permissions.PermissionState)(ywnjqh.llstbb(0))));
#pragma warning disable CS0618 // Type or member is obsolete
            System.Security.Permissions.RegistryPermission registryPermission = new
                System.Security.Permissions.RegistryPermission(((System.Security.Permissions.PermissionState)(ywnjqh.llstbb(1))));
#pragma warning restore CS0618 // Type or member is obsolete
            permissionSet.AddPermission(registryPermission);
            // True when the registry permission in the set is contained in the domain's granted
            // set.
            return permissionSet.IsSubsetOf(System.AppDomain.CurrentDomain.PermissionSet);
        }
        public bool HasDnsPermission()
        {
            System.Security.PermissionSet permissionSet = new
                System.Security.PermissionSet(((System.Security.Permissions.PermissionState)(ywnjqh.llstbb(0))));
            System.Net.DnsPermission dnsPermission = new
                System.Net.DnsPermission(((System.Security.Permissions.PermissionState)(ywnjqh.llstbb(1))));
            permissionSet.AddPermission(dnsPermission);
            // Same subset test as HasRegistryPermission, here for DNS permission.
            return permissionSet.IsSubsetOf(System.AppDomain.CurrentDomain.PermissionSet);

        }
    }
}
