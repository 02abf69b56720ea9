/*
 * Writes, reads and deletes one string value, named by RegistryValueName, in a registry subkey
 * chosen from an assembly's company and product attributes. The hive defaults to CurrentUser. Each
 * operation resolves the root key through GetRootKey and builds the subkey path through
 * GetCompanyProductKey, so Save, Restore and Delete on the same assembly and hive all address the
 * same key.
 */
using System;
using System.Reflection;
using Microsoft.Win32;

namespace IronPdf.Extensions
{
	internal sealed class WindowsRegistryPersister
	{
		public RegistryHive RegistryHive
		{
			get { return this.m_registryHive; }
			set { this.m_registryHive = value; }
		}

		public WindowsRegistryPersister()
		{
			this.m_registryHive = RegistryHive.CurrentUser;
		}

		public void Save(Assembly assemblyInfo, string data)
		{
			RegistryKey registryKey = GetRootKey(RegistryHive);

			string companyProductKeyName = GetCompanyProductKey(assemblyInfo);

			// open or create key and write the data
			RegistryKey companyProductKey = registryKey.CreateSubKey(companyProductKeyName);
			companyProductKey.SetValue(RegistryValueName, data);
		}

		/// <summary>
		/// Expects Save to have created the subkey, because OpenSubKey returns null for a missing
		/// key. A missing value, or one that is not a string, yields null.
		/// </summary>
		public string Restore(Assembly assemblyInfo)
		{
			RegistryKey registryKey = GetRootKey(RegistryHive);

			string companyProductKeyName = GetCompanyProductKey(assemblyInfo);

			RegistryKey companyProductKey = registryKey.OpenSubKey(companyProductKeyName);

			return companyProductKey.GetValue(RegistryValueName) as string;
		}

		public void Delete(Assembly assemblyInfo)
		{
			RegistryKey registryKey = GetRootKey(RegistryHive);

			string companyProductKeyName = GetCompanyProductKey(assemblyInfo);
			// DeleteSubKey throws if the key is missing or still has subkeys.
			registryKey.DeleteSubKey(companyProductKeyName);
		}

		#region non-public methods and props.

		private RegistryHive m_registryHive;

		/// <summary>
		/// Appends a backslash and the company name, then a backslash and the product name,
		/// skipping any that are empty. For company "X" and product "Y" this gives @"\X\Y", and for
		/// company only it gives @"\X". With neither, the result is a backslash plus the assembly's
		/// simple name.
		/// </summary>
		protected string GetCompanyProductKey(Assembly assemblyInfo)
		{
			string keyname = string.Empty;

			object[] companyAttrs = assemblyInfo.GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
			if (companyAttrs.Length > 0)
			{
				AssemblyCompanyAttribute assemblyCompany = (AssemblyCompanyAttribute)companyAttrs[0];
				if (assemblyCompany != null)
				{
					if (!String.IsNullOrEmpty(assemblyCompany.Company))
					{
						keyname += @"\" + assemblyCompany.Company;
					}
				}
			}

			object[] productAttrs = assemblyInfo.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
			if (productAttrs.Length > 0)
			{
				AssemblyProductAttribute assemblyProduct = (AssemblyProductAttribute)productAttrs[0];
				if (assemblyProduct != null)
				{
					if (!String.IsNullOrEmpty(assemblyProduct.Product))
					{
						keyname += @"\" + assemblyProduct.Product;
					}
				}
			}

			if (String.IsNullOrEmpty(keyname))
			{
				AssemblyName assemblyName = assemblyInfo.GetName();
				keyname = @"\" + assemblyName.Name;
			}

			return keyname;
		}

		/// <summary>
		/// Hive values that are not listed fall back to CurrentUser.
		/// </summary>
		private static RegistryKey GetRootKey(RegistryHive hive)
		{
			switch (hive)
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
				default:
					return Registry.CurrentUser;
			}
		}
		private static string RegistryValueName = @"SharedDataPath";
		#endregion
	}
}
