using System;
using System.Reflection;

using Microsoft.Win32;

namespace IronPdf.Extensions
{
    /// <summary>
    /// The windows registry.
    /// </summary>
    internal sealed class WindowsRegistry
    {
        private const string EulaKey = @"isAccepted";

        /// <summary>
        /// The registry hive used as base key.
        /// </summary>
        private RegistryHive hive;

        /// <summary>
        /// The registry hive used as base key.
        /// </summary>
        public RegistryHive RegistryHive
        {
            get { return this.hive; }
            set { this.hive = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WindowsRegistry"/> class.
        /// </summary>
        public WindowsRegistry()
        {
            this.hive = RegistryHive.CurrentUser;
        }

        /// <summary>
        /// Sets a value in the registry or creates it if it does not exist.
        /// </summary>
        /// <param name="assembly">
        /// The assembly whose application key is used.
        /// </param>
        /// <param name="value">
        /// The value to store.
        /// </param>
        public void Set(Assembly assembly, string value)
        {
            RegistryKey a = GetRegistryKey(this.RegistryHive);
            string b = this.GetApplicationName(assembly);
            a.CreateSubKey(b).SetValue(EulaKey, value);
        }

        /// <summary>
        /// Retrieves a value from the registry or returns NULL if not found.
        /// </summary>
        /// <param name="assembly">
        /// The assembly whose application key is used.
        /// </param>
        /// <returns>
        /// The System.String.
        /// </returns>
        public string Retrieve(Assembly assembly)
        {
            RegistryKey a = GetRegistryKey(this.RegistryHive);
            string b = this.GetApplicationName(assembly);
            RegistryKey c = a.OpenSubKey(b);
            return c == null ? null : c.GetValue(EulaKey) as string;
        }

        /// <summary>
        /// Removes a value from the windows registry.
        /// </summary>
        /// <param name="assembly">
        /// The assembly whose application key is removed.
        /// </param>
        public void Remove(Assembly assembly)
        {
            RegistryKey a = GetRegistryKey(this.RegistryHive);
            string b = this.GetApplicationName(assembly);
            a.DeleteSubKey(b); 
        }

        /// <summary>
        /// Gets the application name.
        /// </summary>
        /// <param name="assembly">
        /// The assembly.
        /// </param>
        /// <returns>
        /// The System.String.
        /// </returns>
        protected string GetApplicationName(Assembly assembly)
        {
            string name = string.Empty;
            object[] attributes = assembly.GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);

            if (attributes.Length > 0)
            {
                AssemblyCompanyAttribute company = (AssemblyCompanyAttribute)attributes[0];
                if (company != null)
                {
                    if (!string.IsNullOrEmpty(company.Company))
                    {
                        name = string.Concat(name, @"Software\", company.Company);
                    }
                }
            }

            attributes = assembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);

            if (attributes.Length > 0)
            {
                AssemblyProductAttribute product = (AssemblyProductAttribute)attributes[0];

                if (product != null)
                {
                    name = string.Concat(name, @"Software\", product.Product);
                }
            }

            // default to the name of the assembly if attributes not found
            if (name.Length == 0)
            {
                AssemblyName assemblyName = assembly.GetName();
                name = string.Concat(@"Software\", assemblyName.Name);
            }

            return name;
        }

        /// <summary>
        /// Gets the windows registry base key.
        /// </summary>
        /// <param name="registryHive">
        /// The registry hive.
        /// </param>
        /// <returns>
        /// The Microsoft.Win32.RegistryKey.
        /// </returns>
        private static RegistryKey GetRegistryKey(RegistryHive registryHive)
        {
            switch (registryHive)
            {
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
                case RegistryHive.CurrentConfig:
                    return Registry.CurrentUser;
            }

            return Registry.CurrentUser;
        }
    }
}
