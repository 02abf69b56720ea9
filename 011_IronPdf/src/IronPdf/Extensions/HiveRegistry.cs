namespace IronPdf.Extensions
{
	using System.Reflection;
	using Microsoft.Win32;

	/// <summary>
	/// The helper search locations in the Windows registry.
	/// </summary>
	internal sealed class HiveRegistry
	{
		private static string helperKeyForInstallPathSearching = @"Software\Helper\Installation";

		/// <summary>
		/// Gets or sets the root key from where the HiveRegistry is based from.
		/// </summary>
		public RegistryHive RootKey { get; set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="HiveRegistry"/> class.
		/// </summary>
		public HiveRegistry()
		{
			this.RootKey = RegistryHive.LocalMachine;
		}

		/// <summary>
		/// Store the input value to the registry, where the registry key is based from the assembly specified.
		/// </summary>
		/// <param name="assembly">The assembly uses to locate the registry key where the value will be stored to.</param>
		/// <param name="pathValueToInstall">The value to input to registry.</param>
		public void RegisterHelperInstallPath(Assembly assembly, string pathValueToInstall)
		{
			RegistryKey rootReg = GetRootRegistry(this.RootKey);

			string registryKey = GetRegistryName(assembly);

			rootReg.CreateSubKey(registryKey).SetValue(helperKeyForInstallPathSearching, pathValueToInstall);
		}

		/// <summary>
		/// Reads the stored value from the registry, where the registry key is based from the assembly specified.
		/// </summary>
		/// <param name="assembly">The assembly uses to locate the registry key where the value is read from.</param>
		/// <returns>A string containing the stored value in the registry.</returns>
		public string GetHelperInstallPath(Assembly assembly)
		{
			RegistryKey rootReg = GetRootRegistry(this.RootKey);

			string registryKey = GetRegistryName(assembly);

			return rootReg.OpenSubKey(registryKey).GetValue(helperKeyForInstallPathSearching) as string;
		}

		/// <summary>
		/// Deletes the key for the specified assembly entry from registry.
		/// </summary>
		/// <param name="assembly">The assembly uses to locate the registry key where the value will be removed from.</param>
		public void DeleteRegisteredHelperKey(Assembly assembly)
		{
			RegistryKey rootReg = GetRootRegistry(this.RootKey);

			string registryKey = GetRegistryName(assembly);

			rootReg.DeleteSubKey(registryKey);
		}

		/// <summary>
		/// Get the registry name based from assembly
		/// </summary>
		/// <param name="assemblyKey">The assembly uses to locate the registry path</param>
		/// <returns>A string containing the registry key</returns>
		protected string GetRegistryName(Assembly assemblyKey)
		{
			string registryName = @"SOFTWARE";

			// Check the attributes to see if the assemblyKey had been customize
			object[] objs = assemblyKey.GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
			if (objs.Length > 0)
			{
				AssemblyCompanyAttribute ascr = (AssemblyCompanyAttribute)objs[0];
				if (ascr != null && string.IsNullOrEmpty(ascr.Company) == false)
				{
					registryName += @"\" + ascr.Company;
				}
			}

			objs = assemblyKey.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
			if (objs.Length > 0)
			{
				AssemblyProductAttribute apr = (AssemblyProductAttribute)objs[0];
				if (apr != null)
				{
					registryName += @"\" + apr.Product;
				}
			}

			// If string is still empty, then fill up by using assembly name.
			if (registryName.Length == 0)
			{
				AssemblyName aName = assemblyKey.GetName();
				registryName += @"\" + aName.Name;
			}

			return registryName;
		}

		/// <summary>
		/// Fetch the registry root key
		/// </summary>
		/// <param name="rootKey">The root key</param>
		/// <returns>The root key it the valid base values, else will return CurrentUser</returns>
		private static RegistryKey GetRootRegistry(RegistryHive rootKey)
		{
			switch (rootKey)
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
					return Registry.CurrentConfig;
				default:
					return Registry.CurrentUser;
			}
		}
	}
}
