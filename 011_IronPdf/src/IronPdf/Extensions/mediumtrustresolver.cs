using System;
using System.Security.Permissions;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Allows discovery of medium trust compatability.
    /// </summary>
    internal sealed class MediumTrustResolver : IMediumTrustResolver
    {
        /// <summary>
        /// Gets a value indicating if we are running in Windows registry level medium trust or higher.
        /// </summary>
        public bool WindowsMediumTrustOrHigher()
        {
            System.Security.PermissionSet pset = new System.Security.PermissionSet(System.Security.Permissions.PermissionState.None);
            System.Security.Permissions.RegistryPermission perm =
                new System.Security.Permissions.RegistryPermission(System.Security.Permissions.PermissionState.Unrestricted);
            pset.AddPermission(perm);
            return pset.IsSubsetOf(AppDomain.CurrentDomain.PermissionSet);
        }

        /// <summary>
        /// Gets a value indicating whether unrestricted DNS permission is granted.
        /// </summary>
        public bool HasUnrestrictedDns()
        {
            System.Security.PermissionSet pset = new System.Security.PermissionSet(System.Security.Permissions.PermissionState.None);
            System.Net.DnsPermission dns = new System.Net.DnsPermission(System.Security.Permissions.PermissionState.Unrestricted);
            pset.AddPermission(dns);
            return pset.IsSubsetOf(AppDomain.CurrentDomain.PermissionSet);
        }
    }
}
