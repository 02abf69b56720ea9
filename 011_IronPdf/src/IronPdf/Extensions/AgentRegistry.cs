using Microsoft.Win32;
using System.Reflection;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Stores, reads and removes an informational string per assembly in the win32 registry.
    /// </summary>
    internal sealed class AgentRegistry
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public AgentRegistry()
        {
            // The hive comes from a stored number cast to RegistryHive; a value outside the cases
            // in GetRootKey falls back to the current user hive.
            hive = (RegistryHive)xmuzqi.dmgoao(1525);
        }

        /// <summary>
        /// Name of the registry value holding the informational string.
        /// </summary>
        private static string valueName = xmuune.uwuxry(xmuzqi.dmgoao(1529));
        private Microsoft.Win32.RegistryHive hive;

        /// <summary>
        /// The registry hive used as root.
        /// </summary>
        public Microsoft.Win32.RegistryHive registryHive
        {
            get {
                return hive;
}
            set {
                hive = value;
}
        }

        /// <summary>
        /// Set an informational string for the given assembly.
        /// </summary>
        /// <param name="assembly">
        /// Pass in the assembly
        /// </param>
        /// <param name="input">
        /// Information to store
        /// </param>
        public void SetInfo(Assembly assembly, string input)
        {
            RegistryKey rootKey = GetRootKey(this.registryHive);
            string id = GetAssemblyId(assembly);
            // CreateSubKey opens the key if it already exists, so a second call overwrites the
            // value rather than failing.
            RegistryKey asmKey = rootKey.CreateSubKey(id);
            asmKey.SetValue(valueName, input);
        }

        /// <summary>
        /// Returns the informational string stored for the given assembly.
        /// </summary>
        /// <param name="assembly">
        /// Pass in the assembly
        /// </param>
        /// <returns>
        /// The stored string.
        /// </returns>
        public string GetInfo(Assembly assembly)
        {
            RegistryKey rootKey = GetRootKey(this.registryHive);
            string id = GetAssemblyId(assembly);
            // OpenSubKey returns null when no entry was ever set for this assembly, so null is
            // returned in that case.
            RegistryKey asmKey = rootKey.OpenSubKey(id);
            if (asmKey == null) {
                return null;
            }
            // A value stored as a non-string type reads back as null because of the as cast.
            string key = asmKey.GetValue(valueName) as string;
            return key;
        }

        /// <summary>
        /// Removes registry entry for the given assembly.
        /// </summary>
        /// <param name="assembly">
        /// Pass in the assembly
        /// </param>
        public void RemoveInfo(Assembly assembly)
        {
            RegistryKey rootKey = GetRootKey(this.registryHive);
            string id = GetAssemblyId(assembly);
            // DeleteSubKey throws when the key is absent and when it still has child keys.
            rootKey.DeleteSubKey(id);
        }

        /// <summary>
        /// Returns the registry key name of the given assembly, built from its company and product.
        /// </summary>
        /// <param name="assembly">
        /// Pass in the assembly
        /// </param>
        /// <returns>
        /// The registry key name of the assembly.
        /// </returns>
        protected string GetAssemblyId(Assembly assembly)
        {
            // The id starts from a fixed prefix, so the empty-id fallback below runs only if that
            // prefix is empty.
            string id = xmuune.uwuxry(xmuzqi.dmgoao(1526));
            object[] attributes = null;

            //First try to append the assembly company
            attributes = assembly.GetCustomAttributes(typeof(AssemblyCompanyAttribute),  false);
            if (attributes.Length > 0) {
                AssemblyCompanyAttribute company = (AssemblyCompanyAttribute)attributes[0];
                if (company != null) {
                    if (!string.IsNullOrEmpty(company.Company)) {
                        id += xmuune.uwuxry(xmuzqi.dmgoao(1527)) + company.Company;
                    }
                }
            }

            //Next try append the product title
            attributes = assembly.GetCustomAttributes(typeof(AssemblyProductAttribute),  false);
            if (attributes.Length > 0) {
                AssemblyProductAttribute product = (AssemblyProductAttribute)attributes[0];
                if (product != null) {
                    // Unlike the company, an empty product name is still appended, leaving a
                    // trailing separator.
                    id += xmuune.uwuxry(xmuzqi.dmgoao(1527)) + product.Product;
                }
            }

            if (id.Length == 0) {
                AssemblyName assemblyName = assembly.GetName();
                // This replaces the id with the separator and the assembly name.
                id = xmuune.uwuxry(xmuzqi.dmgoao(1527)) + assemblyName.Name;
            }

            return id;
        }

        /// <summary>
        /// Returns the root key of the given hive.
        /// </summary>
        /// <param name="registryHive"></param>
        /// <returns></returns>
        private static RegistryKey GetRootKey(RegistryHive registryHive)
        {
            // PerformanceData is included, and any other hive, such as CurrentConfig, maps to the
            // current user.
            switch (registryHive) {
                case RegistryHive.ClassesRoot:
                    return Registry.ClassesRoot;
                case RegistryHive.CurrentUser:
                    return Registry.CurrentUser;
                case RegistryHive.LocalMachine:
                    return Registry.LocalMachine;
                case RegistryHive.Users:
                    return Registry.Users;
                case RegistryHive.PerformanceData:
                    return Registry.PerformanceData;
                default:
                    return Registry.CurrentUser;
            }
        }
    }
}
