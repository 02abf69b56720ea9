/*
 * Reports whether the current application domain grants unrestricted registry access and
 * unrestricted DNS access. Each check builds a set holding one unrestricted permission and tests
 * whether it is a subset of the domain's permission set.
 */
using System;
using System.Net;
using System.Security;
using System.Security.Permissions;
namespace IronPdf.Extensions
{
  internal class PermissionChecker : ubenvn
  {
    public bool pyomgp()
    {
      PermissionSet permissionSet = new PermissionSet(PermissionState.None);
      RegistryPermission registryPermission = new RegistryPermission(PermissionState.Unrestricted);
      permissionSet.AddPermission(registryPermission);
      // True only when the domain's set covers the full unrestricted registry permission.
      return permissionSet.IsSubsetOf(AppDomain.CurrentDomain.PermissionSet);
    }

    public bool pyomgq()
    {
      PermissionSet permissionSet = new PermissionSet(PermissionState.None);
      permissionSet.AddPermission(new DnsPermission(PermissionState.Unrestricted));
      return permissionSet.IsSubsetOf(AppDomain.CurrentDomain.PermissionSet);
    }
  }
}
