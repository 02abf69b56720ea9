using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Provides fluent extensions for building, signing and verifying license documents.
    /// </summary>
    internal static class LicenseExtensions
    {
        /// <summary>
        /// Resets the allowed assemblies of the license to the default entry.
        /// </summary>
        /// <typeparam name="T">The type of the license.</typeparam>
        /// <param name="license">The license to modify.</param>
        /// <returns>The license.</returns>
        public static T ResetAssemblies<T>(this T license)
            where T : LicenseDocument
        {
            // NULL check.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }

            // After this call the list holds only the default entry. Assemblies added earlier are
            // discarded.
            license.Assemblies.Clear();
            license.Assemblies.Add(StringProtector.Reveal(StringTable.Get(88225), Int32Table.Get(1381)));

            return license;
        }

        /// <summary>
        /// Adds an assembly to the license and takes the product information from its attributes.
        /// </summary>
        /// <typeparam name="T">The type of the license.</typeparam>
        /// <param name="license">The license to modify.</param>
        /// <param name="assembly">The assembly containing the information.</param>
        /// <returns>The license.</returns>
        public static T WithAssembly<T>(this T license, Assembly assembly)
            where T : LicenseDocument
        {
            // NULL checks.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }
            if (assembly == null)
            {
                throw new ArgumentNullException(nameof(assembly));
            }

            // The full name is added even when it is already listed, so repeated calls leave
            // duplicates.
            license.Assemblies.Add(assembly.FullName);

            // Retrieve the product attribute; without it the product stays untouched.
            var products = assembly.GetCustomAttributes<AssemblyProductAttribute>().ToArray();
            if (products == null || products.Length == 0)
            {
                return license;
            }

            // A new product replaces any existing one, so vendor and website set earlier are lost.
            var product = new LicenseProduct();
            // Only the first attribute of each kind is used.
            product.Name = products[0].Product;

            // Retrieve assembly version if accessible.
            var fileVersions = assembly.GetCustomAttributes<AssemblyFileVersionAttribute>().ToArray();
            if (fileVersions != null && fileVersions.Length != 0)
            {
                product.Version = fileVersions[0].Version;
            }

            // Retrieve assembly description if accessible.
            var descriptions = assembly.GetCustomAttributes<AssemblyDescriptionAttribute>().ToArray();
            if (descriptions != null && descriptions.Length != 0)
            {
                product.Description = descriptions[0].Description;
            }

            license.Product = product;

            return license;
        }

        /// <summary>
        /// Adds an assembly given by its name to the license.
        /// </summary>
        /// <typeparam name="T">The type of the license.</typeparam>
        /// <param name="license">The license to modify.</param>
        /// <param name="assemblyName">The assembly name.</param>
        /// <returns>The license.</returns>
        public static T WithAssembly<T>(this T license, string assemblyName)
            where T : LicenseDocument
        {
            // NULL check.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }

            // The name is normalized through parsing before it is stored. A string that does not
            // parse is not added.
            var identity = AssemblyIdentity.Parse(assemblyName);
            license.Assemblies.Add(identity.FullName);

            return license;
        }

        /// <summary>
        /// Sets the identifier of the license.
        /// </summary>
        /// <typeparam name="T">The type of the license.</typeparam>
        /// <param name="license">The license to modify.</param>
        /// <param name="id">The identifier.</param>
        /// <returns>The license.</returns>
        public static T WithId<T>(this T license, string id)
            where T : LicenseDocument
        {
            // NULL checks.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }
            if (id == null)
            {
                throw new ArgumentNullException(nameof(id));
            }

            license.Id = id;

            return license;
        }

        /// <summary>
        /// Sets a generated identifier that starts with the given prefix.
        /// </summary>
        /// <typeparam name="T">The type of the license.</typeparam>
        /// <param name="license">The license to modify.</param>
        /// <param name="prefix">The prefix of the identifier.</param>
        /// <returns>The license.</returns>
        public static T WithGeneratedId<T>(this T license, string prefix = "")
            where T : LicenseDocument
        {
            // NULL checks.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }
            if (prefix == null)
            {
                throw new ArgumentNullException(nameof(prefix));
            }

            // The requested length is the prefix length plus a fixed count, so the generated part
            // keeps the same size whatever the prefix.
            license.Id = IdGenerator.Create(prefix, prefix.Length + Int32Table.Get(3));

            return license;
        }

        /// <summary>
        /// Sets the kind of the license.
        /// </summary>
        /// <typeparam name="T">The type of the license.</typeparam>
        /// <param name="license">The license to modify.</param>
        /// <param name="kind">The kind.</param>
        /// <returns>The license.</returns>
        public static T WithKind<T>(this T license, string kind)
            where T : LicenseDocument
        {
            // NULL checks.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }
            if (kind == null)
            {
                throw new ArgumentNullException(nameof(kind));
            }

            license.Kind = kind;

            return license;
        }

        /// <summary>
        /// Sets the issue date of the license.
        /// </summary>
        /// <typeparam name="T">The type of the license.</typeparam>
        /// <param name="license">The license to modify.</param>
        /// <param name="issueDate">The value.</param>
        /// <returns>The license.</returns>
        public static T IssuedOn<T>(this T license, DateTime? issueDate)
            where T : LicenseDocument
        {
            // NULL check.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }

            license.IssueDate = issueDate;

            return license;
        }

        /// <summary>
        /// Sets the expiration date of the license.
        /// </summary>
        /// <typeparam name="T">The type of the license.</typeparam>
        /// <param name="license">The license to modify.</param>
        /// <param name="expirationDate">The value.</param>
        /// <returns>The license.</returns>
        public static T ExpiresOn<T>(this T license, DateTime? expirationDate)
            where T : LicenseDocument
        {
            // NULL check.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }

            license.ExpirationDate = expirationDate;

            return license;
        }

        /// <summary>
        /// Sets the maintenance expiration date of the license.
        /// </summary>
        /// <typeparam name="T">The type of the license.</typeparam>
        /// <param name="license">The license to modify.</param>
        /// <param name="maintenanceExpirationDate">The value.</param>
        /// <returns>The license.</returns>
        public static T MaintenanceExpiresOn<T>(this T license, DateTime? maintenanceExpirationDate)
            where T : LicenseDocument
        {
            // NULL check.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }

            license.MaintenanceExpirationDate = maintenanceExpirationDate;

            return license;
        }

        /// <summary>
        /// Sets the customer of the license, creating it if necessary.
        /// </summary>
        /// <typeparam name="T">The type of the license.</typeparam>
        /// <param name="license">The license to modify.</param>
        /// <param name="name">The customer name.</param>
        /// <param name="email">The customer e-mail.</param>
        /// <param name="company">The customer company.</param>
        /// <param name="reference">The customer reference.</param>
        /// <param name="data">Additional customer data.</param>
        /// <returns>The license.</returns>
        public static T WithCustomer<T>(this T license, string name, string email = null, string company = null,
            string reference = null, byte[] data = null)
            where T : LicenseDocument
        {
            // NULL checks.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }
            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            // An existing customer object is reused, but every field is overwritten. Omitted
            // optional arguments clear their earlier values to null.
            var customer = license.Customer;
            if (customer == null)
            {
                customer = new LicenseCustomer();
                license.Customer = customer;
            }

            customer.Name = name;
            customer.Email = email;
            customer.Company = company;
            customer.Reference = reference;
            customer.Data = data;

            return license;
        }

        /// <summary>
        /// Sets the product of the license, creating it if necessary.
        /// </summary>
        /// <typeparam name="T">The type of the license.</typeparam>
        /// <param name="license">The license to modify.</param>
        /// <param name="name">The product name.</param>
        /// <param name="version">The product version.</param>
        /// <param name="description">The product description.</param>
        /// <param name="vendor">The product vendor.</param>
        /// <param name="website">The product website.</param>
        /// <returns>The license.</returns>
        public static T WithProduct<T>(this T license, string name, string version = null, string description = null,
            string vendor = null, string website = null)
            where T : LicenseDocument
        {
            // NULL checks.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }
            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            // As with the customer, omitted optional arguments reset the stored values to null.
            var product = license.Product;
            if (product == null)
            {
                product = new LicenseProduct();
                license.Product = product;
            }

            product.Name = name;
            product.Version = version;
            product.Description = description;
            product.Vendor = vendor;
            product.Website = website;

            return license;
        }

        /// <summary>
        /// Resets the allowed hosts of the license to the default entry.
        /// </summary>
        /// <typeparam name="T">The type of the license.</typeparam>
        /// <param name="license">The license to modify.</param>
        /// <returns>The license.</returns>
        public static T AllowAllHosts<T>(this T license)
            where T : LicenseDocument
        {
            // NULL check.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }

            // Clearing first leaves the default entry as the only host. Any earlier restriction is
            // dropped.
            license.Hosts.Clear();
            license.Hosts.Add(StringProtector.Reveal(StringTable.Get(88337), Int32Table.Get(1399)));

            return license;
        }

        /// <summary>
        /// Restricts the license to the given hosts.
        /// </summary>
        /// <typeparam name="T">The type of the license.</typeparam>
        /// <param name="license">The license to modify.</param>
        /// <param name="hosts">The allowed hosts.</param>
        /// <returns>The license.</returns>
        public static T RestrictToHosts<T>(this T license, params string[] hosts)
            where T : LicenseDocument
        {
            // NULL checks.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }
            if (hosts == null)
            {
                throw new ArgumentNullException(nameof(hosts));
            }

            // The default all-hosts entry is removed first. Otherwise it would stay alongside the
            // given hosts, and the restriction would have no effect.
            license.Hosts.Remove(StringProtector.Reveal(StringTable.Get(88362), Int32Table.Get(174)));

            // Hosts already present are skipped, so the list holds no duplicates. An empty array
            // only removes the default entry.
            foreach (var host in hosts)
            {
                if (!license.Hosts.Contains(host))
                {
                    license.Hosts.Add(host);
                }
            }

            return license;
        }

        /// <summary>
        /// Adds a named property.
        /// </summary>
        /// <typeparam name="T">The type of the license.</typeparam>
        /// <param name="license">The license to modify.</param>
        /// <param name="name">The property name.</param>
        /// <param name="value">The property value.</param>
        /// <returns>The license.</returns>
        public static T WithProperty<T>(this T license, string name, string value)
            where T : LicenseDocument
        {
            // NULL checks.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }
            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            // Verify the property does not exist yet.
            var existing = license.Properties.FirstOrDefault(p => p.Name == name);
            if (existing != null)
            {
                throw new InvalidOperationException("A property with the same name already exists.");
            }

            license.Properties.Add(new LicenseProperty(name, value));

            return license;
        }

        /// <summary>
        /// Adds many named properties at once.
        /// </summary>
        /// <typeparam name="T">The type of the license.</typeparam>
        /// <param name="license">The license to modify.</param>
        /// <param name="properties">The properties.</param>
        /// <returns>The license.</returns>
        public static T WithProperties<T>(this T license, IDictionary<string, string> properties)
            where T : LicenseDocument
        {
            // NULL checks.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }
            if (properties == null)
            {
                throw new ArgumentNullException(nameof(properties));
            }

            // Each entry is checked and added in turn. If a duplicate throws, the entries added
            // before it stay on the license.
            foreach (var property in properties)
            {
                // Verify the property does not exist yet.
                if (license.Properties.FirstOrDefault(p => p.Name == property.Key) != null)
                {
                    throw new InvalidOperationException("A property with the same name already exists.");
                }

                license.Properties.Add(new LicenseProperty(property.Key, property.Value));
            }

            return license;
        }

        /// <summary>
        /// Adds many properties at once.
        /// </summary>
        /// <typeparam name="T">The type of the license.</typeparam>
        /// <param name="license">The license to modify.</param>
        /// <param name="properties">The properties.</param>
        /// <returns>The license.</returns>
        public static T WithProperties<T>(this T license, params LicenseProperty[] properties)
            where T : LicenseDocument
        {
            // NULL checks.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }
            if (properties == null)
            {
                throw new ArgumentNullException(nameof(properties));
            }

            // A duplicate name inside the array itself also throws once its first occurrence has
            // been added. The earlier items remain added. A null element throws when its Name is
            // read.
            foreach (var property in properties)
            {
                // Verify the property does not exist yet.
                if (license.Properties.FirstOrDefault(p => p.Name == property.Name) != null)
                {
                    throw new InvalidOperationException("A property with the same name already exists.");
                }

                // The given instance is added, not a copy, so later changes to it show on the
                // license.
                license.Properties.Add(property);
            }

            return license;
        }

        /// <summary>
        /// Adds a new feature.
        /// </summary>
        /// <typeparam name="T">The type of the license.</typeparam>
        /// <param name="license">The license to modify.</param>
        /// <param name="name">The feature name.</param>
        /// <param name="description">The feature description.</param>
        /// <param name="data">The feature data.</param>
        /// <param name="expirationDate">The feature expiration date.</param>
        /// <param name="checksum">The feature checksum.</param>
        /// <returns>The license.</returns>
        public static T WithFeature<T>(this T license, string name, string description, byte[] data,
            DateTime? expirationDate = default, byte[] checksum = null)
            where T : LicenseDocument
        {
            // NULL checks.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }
            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            // Verify the feature does not exist yet.
            var feature = license.Features.FirstOrDefault(p => p.Name == name);
            if (feature != null)
            {
                throw new InvalidOperationException("A feature with the same name already exists.");
            }

            feature = new LicenseFeature(name);
            // Every feature built here gets a new generated identifier with a fixed prefix.
            feature.Id = IdGenerator.Create(StringProtector.Reveal(StringTable.Get(89964), Int32Table.Get(1412)), Int32Table.Get(3));
            feature.Description = description;
            feature.Data = data;
            feature.ExpirationDate = expirationDate;
            feature.Checksum = checksum;
            license.Features.Add(feature);

            return license;
        }

        /// <summary>
        /// Adds an existing feature.
        /// </summary>
        /// <typeparam name="T">The type of the license.</typeparam>
        /// <param name="license">The license to modify.</param>
        /// <param name="feature">The feature.</param>
        /// <returns>The license.</returns>
        public static T WithFeature<T>(this T license, LicenseFeature feature)
            where T : LicenseDocument
        {
            // NULL checks.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }
            if (feature == null)
            {
                throw new ArgumentNullException(nameof(feature));
            }

            // Verify the feature does not exist yet.
            if (license.Features.FirstOrDefault(p => p.Name == feature.Name) != null)
            {
                throw new InvalidOperationException("A feature with the same name already exists.");
            }

            // The instance is stored by reference, and its Id is kept as given.
            license.Features.Add(feature);

            return license;
        }

        /// <summary>
        /// Adds many features at once.
        /// </summary>
        /// <typeparam name="T">The type of the license.</typeparam>
        /// <param name="license">The license to modify.</param>
        /// <param name="features">The features.</param>
        /// <returns>The license.</returns>
        public static T WithFeatures<T>(this T license, params LicenseFeature[] features)
            where T : LicenseDocument
        {
            // NULL checks.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }
            if (features == null)
            {
                throw new ArgumentNullException(nameof(features));
            }

            // Features before a duplicate or null element stay added when the exception is thrown.
            foreach (var feature in features)
            {
                // Verify the feature does not exist yet.
                if (license.Features.FirstOrDefault(p => p.Name == feature.Name) != null)
                {
                    throw new InvalidOperationException("A feature with the same name already exists.");
                }

                license.Features.Add(feature);
            }

            return license;
        }

        /// <summary>
        /// Adds many constraints at once.
        /// </summary>
        /// <typeparam name="T">The type of the license.</typeparam>
        /// <param name="license">The license to modify.</param>
        /// <param name="constraints">The constraints.</param>
        /// <returns>The license.</returns>
        public static T WithConstraints<T>(this T license, params LicenseConstraint[] constraints)
            where T : LicenseDocument
        {
            // NULL checks.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }
            if (constraints == null)
            {
                throw new ArgumentNullException(nameof(constraints));
            }

            // A duplicate constraint name throws ArgumentException here, while duplicates
            // elsewhere in this class throw InvalidOperationException. Callers catching one type
            // will miss the other.
            foreach (var constraint in constraints)
            {
                // Verify the constraint does not exist yet.
                if (license.Constraints.FirstOrDefault(p => p.Name == constraint.Name) != null)
                {
                    throw new ArgumentException("A constraint with the same name already exists.");
                }

                license.Constraints.Add(constraint);
            }

            return license;
        }

        /// <summary>
        /// Sets the version range constraint.
        /// </summary>
        /// <typeparam name="T">The type of the license.</typeparam>
        /// <param name="license">The license to modify.</param>
        /// <param name="minimumVersion">The minimum version.</param>
        /// <param name="maximumVersion">The maximum version.</param>
        /// <param name="expirationDate">The expiration date of the constraint.</param>
        /// <returns>The license.</returns>
        public static T WithVersionRange<T>(this T license, string minimumVersion, string maximumVersion = "",
            DateTime? expirationDate = default)
            where T : LicenseDocument
        {
            // NULL checks.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }
            if (minimumVersion == null)
            {
                throw new ArgumentNullException(nameof(minimumVersion));
            }

            // Calling this again overwrites the minimum, maximum and expiration of the existing
            // version constraint. A second one is not added.
            var constraint = GetOrAddConstraint<VersionConstraint>(license);
            constraint.MinimumVersion = minimumVersion;
            // The maximum defaults to an empty string, not null. Whatever reads the constraint has
            // to treat that value as no upper bound.
            constraint.MaximumVersion = maximumVersion;
            constraint.ExpirationDate = expirationDate;

            return license;
        }

        /// <summary>
        /// Sets the maximum overage of the usage constraint.
        /// </summary>
        /// <typeparam name="T">The type of the license.</typeparam>
        /// <param name="license">The license to modify.</param>
        /// <param name="maximumOverage">The value; must not be negative.</param>
        /// <returns>The license.</returns>
        public static T WithMaximumOverage<T>(this T license, int? maximumOverage)
            where T : LicenseDocument
        {
            // NULL check.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }

            // A null value passes this check because lifted comparisons with null are false. Null
            // is then ignored below rather than rejected. Zero is allowed.
            if (maximumOverage < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(maximumOverage));
            }

            // Only a value creates or updates the usage constraint. Null leaves an existing
            // overage unchanged instead of clearing it.
            if (maximumOverage.HasValue)
            {
                GetOrAddConstraint<UsageConstraint>(license).MaximumOverage = maximumOverage;
            }

            return license;
        }

        /// <summary>
        /// Sets the check interval of the usage constraint.
        /// </summary>
        /// <typeparam name="T">The type of the license.</typeparam>
        /// <param name="license">The license to modify.</param>
        /// <param name="checkInterval">The value.</param>
        /// <returns>The license.</returns>
        public static T WithCheckInterval<T>(this T license, TimeSpan? checkInterval)
            where T : LicenseDocument
        {
            // NULL check.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }

            // Null leaves any existing check interval in place and does not add a usage
            // constraint.
            if (checkInterval.HasValue)
            {
                GetOrAddConstraint<UsageConstraint>(license).CheckInterval = checkInterval;
            }

            return license;
        }

        /// <summary>
        /// Sets the maximum number of seats of the usage constraint.
        /// </summary>
        /// <typeparam name="T">The type of the license.</typeparam>
        /// <param name="license">The license to modify.</param>
        /// <param name="maximumSeats">The value; must be at least one.</param>
        /// <returns>The license.</returns>
        public static T WithMaximumSeats<T>(this T license, int? maximumSeats)
            where T : LicenseDocument
        {
            // NULL check.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }

            // A null value passes here because lifted comparisons with null are false. Zero and
            // negative values throw.
            if (maximumSeats < 1)
            {
                throw new ArgumentOutOfRangeException(nameof(maximumSeats));
            }

            // Null leaves the usage constraint untouched. No constraint is added just to hold an
            // empty value.
            if (maximumSeats.HasValue)
            {
                GetOrAddConstraint<UsageConstraint>(license).MaximumSeats = maximumSeats;
            }

            return license;
        }

        /// <summary>
        /// Sets the maximum number of machines of the usage constraint.
        /// </summary>
        /// <typeparam name="T">The type of the license.</typeparam>
        /// <param name="license">The license to modify.</param>
        /// <param name="maximumMachines">The value; must be at least one.</param>
        /// <returns>The license.</returns>
        public static T WithMaximumMachines<T>(this T license, int? maximumMachines)
            where T : LicenseDocument
        {
            // NULL check.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }

            // Same rule as for seats: at least one, with null allowed and ignored.
            if (maximumMachines < 1)
            {
                throw new ArgumentOutOfRangeException(nameof(maximumMachines));
            }

            if (maximumMachines.HasValue)
            {
                GetOrAddConstraint<UsageConstraint>(license).MaximumMachines = maximumMachines;
            }

            return license;
        }

        /// <summary>
        /// Binds the license to a machine.
        /// </summary>
        /// <typeparam name="T">The type of the license.</typeparam>
        /// <param name="license">The license to modify.</param>
        /// <param name="fingerprint">The machine fingerprint.</param>
        /// <returns>The license.</returns>
        public static T WithMachine<T>(this T license, string fingerprint)
            where T : LicenseDocument
        {
            // NULL checks.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }
            if (fingerprint == null)
            {
                throw new ArgumentNullException(nameof(fingerprint));
            }

            GetOrAddConstraint<MachineConstraint>(license).Fingerprint = fingerprint;

            return license;
        }

        /// <summary>
        /// Sets the deployment target.
        /// </summary>
        /// <typeparam name="T">The type of the license.</typeparam>
        /// <param name="license">The license to modify.</param>
        /// <param name="target">The deployment target.</param>
        /// <returns>The license.</returns>
        public static T WithDeploymentTarget<T>(this T license, string target)
            where T : LicenseDocument
        {
            // NULL checks.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }
            if (target == null)
            {
                throw new ArgumentNullException(nameof(target));
            }

            GetOrAddConstraint<DeploymentConstraint>(license).Target = target;

            return license;
        }

        /// <summary>
        /// Turns off the enforcement of the deployment constraint.
        /// </summary>
        /// <typeparam name="T">The type of the license.</typeparam>
        /// <param name="license">The license to modify.</param>
        /// <returns>The license.</returns>
        public static T WithoutEnforcement<T>(this T license)
            where T : LicenseDocument
        {
            // NULL check.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }

            // The deployment constraint is created if absent, so this call alone adds one with
            // enforcement off.
            GetOrAddConstraint<DeploymentConstraint>(license).IsEnforced = false;

            return license;
        }

        /// <summary>
        /// Sets the platforms of the deployment constraint.
        /// </summary>
        /// <typeparam name="T">The type of the license.</typeparam>
        /// <param name="license">The license to modify.</param>
        /// <param name="platforms">The platforms.</param>
        /// <returns>The license.</returns>
        public static T WithPlatforms<T>(this T license, params string[] platforms)
            where T : LicenseDocument
        {
            // NULL checks.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }
            if (platforms == null)
            {
                throw new ArgumentNullException(nameof(platforms));
            }

            var constraint = GetOrAddConstraint<DeploymentConstraint>(license);
            // An empty array leaves the platforms unchanged. The deployment constraint is still
            // created by the call above.
            if (platforms.Length != 0)
            {
                // The platforms are stored as one joined string, not as a list. Readers must split
                // on the same separator.
                constraint.Platforms = string.Join(StringProtector.Reveal(StringTable.Get(86627), Int32Table.Get(1033)), platforms);
            }

            return license;
        }

        /// <summary>
        /// Copies the content of another license into this one.
        /// </summary>
        /// <typeparam name="T">The type of the license.</typeparam>
        /// <param name="license">The license to receive the content.</param>
        /// <param name="source">The license to copy from.</param>
        /// <returns>The license.</returns>
        public static T CopyFrom<T>(this T license, T source)
            where T : LicenseDocument
        {
            // NULL checks.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            // Scalar values are assigned directly. Strings and nullable dates are immutable, so no
            // copy is needed.
            license.Id = source.Id;
            license.IssueDate = source.IssueDate;
            license.ExpirationDate = source.ExpirationDate;
            license.Kind = source.Kind;

            // Customer, product, properties and features are copied into new instances. Later
            // edits on either license then do not show through on the other.
            license.Customer = source.Customer == null ? null : new LicenseCustomer(source.Customer);

            // Each collection is cleared first, so the target ends up with exactly the source
            // entries and not a merge.
            license.Assemblies.Clear();
            foreach (var assembly in source.Assemblies)
            {
                license.Assemblies.Add(assembly);
            }

            license.Product = source.Product == null ? null : new LicenseProduct(source.Product);

            license.Properties.Clear();
            foreach (var property in source.Properties)
            {
                license.Properties.Add(new LicenseProperty(property));
            }

            license.Features.Clear();
            foreach (var feature in source.Features)
            {
                license.Features.Add(new LicenseFeature(feature));
            }

            license.Constraints.Clear();
            foreach (var constraint in source.Constraints)
            {
                // Constraints are deep cloned because their concrete types vary. A copy
                // constructor per type is not available here.
                license.Constraints.Add(ObjectCloner.DeepClone<LicenseConstraint>(constraint));
            }

            return license;
        }

        /// <summary>
        /// Sets the activation constraint.
        /// </summary>
        /// <typeparam name="T">The type of the license.</typeparam>
        /// <param name="license">The license to modify.</param>
        /// <param name="address">The activation address.</param>
        /// <param name="parameter">The activation parameter.</param>
        /// <returns>The license.</returns>
        public static T WithActivation<T>(this T license, string address, string parameter = null)
            where T : LicenseDocument
        {
            // NULL check.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }

            // The address is not checked, so null reaches the constraint. A second call overwrites
            // both values.
            var constraint = GetOrAddConstraint<ActivationConstraint>(license);
            constraint.Address = address;
            constraint.Parameter = parameter;

            return license;
        }

        /// <summary>
        /// Returns the text form of a serialized license.
        /// </summary>
        /// <param name="serializer">The serializer; it must produce text.</param>
        /// <param name="format">The format.</param>
        /// <returns>The license text.</returns>
        public static string AsText(this LicenseSerializer serializer, string format = "")
        {
            // NULL check.
            if (serializer == null)
            {
                throw new ArgumentNullException(nameof(serializer));
            }

            // Only text serializers support this. Any other serializer throws instead of returning
            // null.
            if (serializer is TextLicenseSerializer textSerializer)
            {
                return textSerializer.ToText(format);
            }

            throw new ArgumentException("The serializer does not produce text.", nameof(serializer));
        }

        /// <summary>
        /// Signs the license with the given key.
        /// </summary>
        /// <param name="license">The license to sign.</param>
        /// <param name="key">The signing key.</param>
        /// <returns>The serializer holding the signed license.</returns>
        public static LicenseSerializer Sign(this LicenseDocument license, SigningKey key)
        {
            // NULL check.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }

            // The serializer is created and the license imported before the key is set. Signing
            // therefore covers the license content as it is at this point. Later changes to the
            // license are not included.
            var serializer = CreateSerializer(license);
            serializer.Key = key;
            serializer.Sign();

            return serializer;
        }

        /// <summary>
        /// Signs the license with a key built from the given key and pass phrase.
        /// </summary>
        /// <param name="license">The license to sign.</param>
        /// <param name="key">The key.</param>
        /// <param name="passPhrase">The pass phrase.</param>
        /// <returns>The serializer holding the signed license.</returns>
        public static LicenseSerializer Sign(this LicenseDocument license, string key, string passPhrase)
        {
            // NULL checks.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }
            if (key == null)
            {
                throw new ArgumentNullException(nameof(key));
            }
            if (key.Length == 0)
            {
                // The exception message is the parameter name itself, because no separate message
                // text is given.
                throw new ArgumentException(nameof(key));
            }
            if (passPhrase == null)
            {
                throw new ArgumentNullException(nameof(passPhrase));
            }
            if (passPhrase.Length == 0)
            {
                throw new ArgumentException(nameof(passPhrase));
            }

            // Both the key and the pass phrase are rejected above when null or empty.
            // SigningKeyPair.Create is therefore never reached with empty input from this
            // overload.
            var signingKey = SigningKeyPair.Create(key, passPhrase);

            return Sign(license, signingKey);
        }

        /// <summary>
        /// Verifies the license with the given key.
        /// </summary>
        /// <param name="license">The license to verify.</param>
        /// <param name="key">The verification key.</param>
        /// <returns>The serializer holding the verified license.</returns>
        public static LicenseSerializer Verify(this LicenseDocument license, SigningKey key)
        {
            // NULL check.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }

            var serializer = CreateSerializer(license);
            serializer.Key = key;
            // A failed verification is raised as an exception rather than returned as false.
            // Callers get a serializer back only when the signature holds.
            if (!serializer.Verify())
            {
                throw new ArgumentException("The license signature is not valid.");
            }

            return serializer;
        }

        /// <summary>
        /// Verifies the license with a key built from the given key.
        /// </summary>
        /// <param name="license">The license to verify.</param>
        /// <param name="key">The key.</param>
        /// <returns>The serializer holding the verified license.</returns>
        public static LicenseSerializer Verify(this LicenseDocument license, string key)
        {
            // NULL checks.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }
            if (key == null)
            {
                throw new ArgumentNullException(nameof(key));
            }
            if (key.Length == 0)
            {
                throw new ArgumentException(nameof(key));
            }

            // The verification key is built without a pass phrase. Only the key text is needed to
            // check a signature.
            var verificationKey = SigningKeyPair.Create(key, null);

            return Verify(license, verificationKey);
        }

        /// <summary>
        /// Creates the serializer registered for the type of the license and loads the license into it.
        /// </summary>
        /// <param name="license">The license.</param>
        /// <returns>The serializer.</returns>
        public static LicenseSerializer CreateSerializer(this LicenseDocument license)
        {
            // NULL check.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }

            // The factory is looked up by the runtime type of the license, not by the static type.
            // A derived license type needs its own factory registration, or this method throws.
            var factoryType = typeof(LicenseSerializerFactory<>).MakeGenericType(license.GetType());
            // This depends on the registry holding a closed generic factory for the exact license
            // type. Resolve returning null is reported as a missing registration.
            var factory = ServiceRegistry.Current.Resolve(factoryType);
            if (factory == null)
            {
                throw new InvalidOperationException("No serializer factory is registered for this license type.");
            }

            // The interface map resolves the non-generic factory interface on the runtime factory
            // type. The create call can then be made without knowing the generic argument at
            // compile time.
            var interfaceType = factory.GetType().GetInterfaceMap(typeof(ILicenseSerializerFactory)).InterfaceType;
            if (interfaceType == null)
            {
                throw new InvalidOperationException("The serializer factory does not implement the factory interface.");
            }

            // Only the first method the factory interface declares is used. Adding a method ahead
            // of it changes which one is invoked here.
            var createMethod = interfaceType.GetMethods().FirstOrDefault();
            if (createMethod == null)
            {
                throw new InvalidOperationException("The serializer factory interface has no methods.");
            }

            // The create method is invoked with no arguments, so the first interface method must
            // take no parameters. A null result is returned to the caller as is, without importing
            // the license.
            var serializer = (LicenseSerializer)createMethod.Invoke(factory, null);
            if (serializer != null)
            {
                // The license is imported before the serializer is handed back. Sign and Verify
                // rely on this, because they act on the imported content.
                serializer.Import(license);
            }

            return serializer;
        }

        /// <summary>
        /// Loads a license into the serializer.
        /// </summary>
        /// <typeparam name="T">The type of the serializer.</typeparam>
        /// <param name="serializer">The serializer.</param>
        /// <param name="license">The license.</param>
        /// <returns>The serializer.</returns>
        public static T ImportLicense<T>(this T serializer, LicenseDocument license)
            where T : LicenseSerializer
        {
            // NULL checks.
            if (serializer == null)
            {
                throw new ArgumentNullException(nameof(serializer));
            }
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }

            // The serializer instance is returned for chaining, so it can be followed directly by
            // SignWith or SaveToFile.
            serializer.Import(license);

            return serializer;
        }

        /// <summary>
        /// Writes the content of the serializer into a license.
        /// </summary>
        /// <typeparam name="T">The type of the serializer.</typeparam>
        /// <param name="serializer">The serializer.</param>
        /// <param name="license">The license to receive the content.</param>
        /// <returns>The serializer.</returns>
        public static T ExportLicense<T>(this T serializer, LicenseDocument license)
            where T : LicenseSerializer
        {
            // NULL checks.
            if (serializer == null)
            {
                throw new ArgumentNullException(nameof(serializer));
            }
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }

            serializer.Export(license);

            return serializer;
        }

        /// <summary>
        /// Signs the serialized license with the given key.
        /// </summary>
        /// <param name="serializer">The serializer.</param>
        /// <param name="key">The signing key.</param>
        /// <returns>The serializer.</returns>
        public static LicenseSerializer SignWith(this LicenseSerializer serializer, SigningKey key)
        {
            // NULL checks.
            if (serializer == null)
            {
                throw new ArgumentNullException(nameof(serializer));
            }
            if (key == null)
            {
                throw new ArgumentNullException(nameof(key));
            }

            // The key stays on the serializer after signing. A later EnsureValid on the same
            // instance reuses it.
            serializer.Key = key;
            serializer.Sign();

            return serializer;
        }

        /// <summary>
        /// Signs the serialized license with a key built from the given key and pass phrase.
        /// </summary>
        /// <param name="serializer">The serializer.</param>
        /// <param name="key">The key.</param>
        /// <param name="passPhrase">The pass phrase.</param>
        /// <returns>The serializer.</returns>
        public static LicenseSerializer SignWith(this LicenseSerializer serializer, string key, string passPhrase)
        {
            // NULL checks.
            if (serializer == null)
            {
                throw new ArgumentNullException(nameof(serializer));
            }
            if (key == null)
            {
                throw new ArgumentNullException(nameof(key));
            }
            if (key.Length == 0)
            {
                throw new ArgumentException(nameof(key));
            }
            if (passPhrase == null)
            {
                throw new ArgumentNullException(nameof(passPhrase));
            }
            if (passPhrase.Length == 0)
            {
                throw new ArgumentException(nameof(passPhrase));
            }

            serializer.Key = SigningKeyPair.Create(key, passPhrase);
            serializer.Sign();

            return serializer;
        }

        /// <summary>
        /// Ensures that the serialized license carries a valid signature.
        /// </summary>
        /// <param name="serializer">The serializer.</param>
        /// <returns>The serializer.</returns>
        public static LicenseSerializer EnsureValid(this LicenseSerializer serializer)
        {
            // NULL check.
            if (serializer == null)
            {
                throw new ArgumentNullException(nameof(serializer));
            }

            // Verification needs a key already set on the serializer, for example by SignWith or
            // by Sign. A missing key is reported before Verify is attempted.
            if (serializer.Key == null)
            {
                throw new ArgumentException("No key has been set.");
            }

            if (!serializer.Verify())
            {
                throw new ArgumentException("The license signature is not valid.");
            }

            return serializer;
        }

        /// <summary>
        /// Loads the serialized license from a file.
        /// </summary>
        /// <param name="serializer">The serializer.</param>
        /// <param name="path">The file path.</param>
        /// <returns>The serializer.</returns>
        public static LicenseSerializer LoadFromFile(this LicenseSerializer serializer, string path)
        {
            // NULL checks.
            if (serializer == null)
            {
                throw new ArgumentNullException(nameof(serializer));
            }
            if (path == null)
            {
                throw new ArgumentNullException(nameof(path));
            }

            // FileShare.None keeps other readers and writers out while the license is read.
            // Opening fails if another process holds the file. FileMode.Open throws when the file
            // does not exist.
            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.None))
            {
                serializer.Load(stream);
            }

            return serializer;
        }

        /// <summary>
        /// Saves the serialized license to a file.
        /// </summary>
        /// <typeparam name="T">The type of the serializer.</typeparam>
        /// <param name="serializer">The serializer.</param>
        /// <param name="path">The file path.</param>
        /// <returns>The serializer.</returns>
        public static T SaveToFile<T>(this T serializer, string path)
            where T : LicenseSerializer
        {
            // NULL checks.
            if (serializer == null)
            {
                throw new ArgumentNullException(nameof(serializer));
            }
            if (path == null)
            {
                throw new ArgumentNullException(nameof(path));
            }

            // FileMode.Create truncates an existing file or creates a new one. A failed save can
            // therefore leave an empty or partial file in place of the previous license.
            using (var stream = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                serializer.Save(stream);
            }

            return serializer;
        }

        /// <summary>
        /// Returns the constraint of the given type, adding a new one when the license has none.
        /// </summary>
        /// <typeparam name="T">The type of the constraint.</typeparam>
        /// <param name="license">The license.</param>
        /// <returns>The constraint.</returns>
        private static T GetOrAddConstraint<T>(this LicenseDocument license)
            where T : LicenseConstraint, new()
        {
            // Only the first constraint of the requested type is returned. The With... setters
            // therefore update one shared constraint instead of adding one per call.
            var constraint = license.Constraints.OfType<T>().FirstOrDefault();
            if (constraint != null)
            {
                return constraint;
            }

            // The new constraint receives a generated identifier before it is added. Every
            // constraint created through this helper therefore carries an Id.
            constraint = new T();
            constraint.Id = IdGenerator.Create(StringProtector.Reveal(StringTable.Get(87294), Int32Table.Get(1463)), Int32Table.Get(3));
            license.Constraints.Add(constraint);

            return constraint;
        }
    }
}
