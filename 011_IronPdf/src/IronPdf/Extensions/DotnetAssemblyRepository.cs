/*
 * Keeps process-wide lookup tables for managed assembly and package records. Assembly entities are
 * stored by common name, full name and request key, and package entities by integrity value and by
 * description or alias name. Registration methods fill the tables up front. Resolve answers
 * assembly requests from the cache, or otherwise asks the registered resolver, caching its answer
 * and registering the owning package when it is new, or falls back to a locator. Add, AddName and
 * Resolve do their work inside SharedLock. GetListing renders all three tables, plus
 * native-assembly diagnostic text, as HTML.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class DotNetAssemblyRepository
    {
        /// <summary>
        /// Holds assembly entities under several case-insensitive keys at once: a common name, the
        /// entity's full name, and any request key Resolve has handled, so several keys can point
        /// at one entity.
        /// </summary>
        private static readonly Dictionary<string, DotNetAssemblyEntity> infoDictionary;
        /// <summary>
        /// Package entities keyed by their Integrity value; Add and AddWithName use it to spot a
        /// package already registered and return that instance instead.
        /// </summary>
        private static readonly Dictionary<ulong, PackagingEntity> byHash;
        /// <summary>
        /// Package entities keyed case-insensitively by description and by extra names from AddName
        /// or AddWithName, so one package may appear under several keys.
        /// </summary>
        private static readonly Dictionary<string, PackagingEntity> byDescriptionDictionary;
        /// <summary>
        /// Registers item under both commonName and its FullName. Both keys are checked before
        /// either is added, so a collision throws InvalidOperationException and leaves the table
        /// unchanged.
        /// </summary>
        internal static void AddCommon(string commonName, DotNetAssemblyEntity item)
        {
            DotNetAssemblyEntity entity;
            if (infoDictionary.TryGetValue(commonName, out entity))
            {
                throw new System.InvalidOperationException("Adding Name key: " + commonName + " collides with existing common key");
            }
            if (infoDictionary.TryGetValue(item.FullName, out entity))
            {
                throw new System.InvalidOperationException("Adding Name value: " + item.FullName + " collides with existing Full Name key");
            }
            infoDictionary.Add(commonName, item);
            infoDictionary.Add(item.FullName, item);

        }


        /// <summary>
        /// Builds an HTML index of the tables in which each key becomes an anchor link showing its
        /// entity's DisplayName, so an entity stored under several keys is listed once per key.
        /// </summary>
        internal static string GetListing()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("<h3>Managed Information Index</h3>");
            builder.Append("<blockquote>");
            // Keys are copied to an array and sorted because dictionary enumeration order is not
            // defined; the sort ignores case to match the table's comparer.
            var keys = infoDictionary.Keys;
            var keyArray = new string[keys.Count];
            keys.CopyTo(keyArray, 0);
            Array.Sort(keyArray, StringComparer.OrdinalIgnoreCase);
            foreach (var key in keyArray)
            {
                builder.Append("<a href=\'#" + key + "\'>" + infoDictionary[key].DisplayName + "</a><br>");
            }
            builder.Append("</blockquote>");
            builder.Append("<h3>Managed Information by Integrity</h3>");
            builder.Append("<blockquote>");
            var hashKeys = byHash.Keys;
            var hashKeyArray = new ulong[hashKeys.Count];
            hashKeys.CopyTo(hashKeyArray, 0);
            // Integrity values sort numerically, so 7 comes before 12, and each is printed in
            // decimal as both the anchor target and the link text.
            var cmp = new Comparison<ulong>(System.Collections.Generic.Comparer<ulong>.Default.Compare);
            Array.Sort(hashKeyArray, cmp);
            foreach (var hashKey in hashKeyArray)
            {
                builder.Append(string.Format("<a href=\'#{0}'>{0}</a> {1}<br>", hashKey, byHash[hashKey].DisplayName));
            }
            builder.Append("</blockquote>");

            // The third list covers descriptions and alias names, sorted the same way as the first
            // list.
            var byNameKeys = byDescriptionDictionary.Keys;
            var byNamekeyArray = new string[byNameKeys.Count];
            byNameKeys.CopyTo(byNamekeyArray, 0);
            Array.Sort(byNamekeyArray, StringComparer.OrdinalIgnoreCase);
            foreach (var key in byNamekeyArray)
            {
                builder.Append("<a href=\'#" + key + "\'>" + byDescriptionDictionary[key].DisplayName + "</a><br>");
            }
            builder.Append("</blockquote>");

            // The diagnostic text from the three native-assembly sources is appended after the
            // managed lists.
            builder.Append(NativeWindows64Assembly.DiagGetInfo());
            builder.Append(NativeWindows32Assembly.DiagGetInfo());
            builder.Append(NativeAssemblyCache.DiagGetInfo());

            return builder.ToString();
        }

        /// <summary>
        /// Adds an alias for a package. Dictionary.Add throws ArgumentException if the name,
        /// compared ignoring case, is already in use.
        /// </summary>
        public static void AddName(string name, PackagingEntity item)
        {
            try
            {
                SharedLock.Enter();
                byDescriptionDictionary.Add(name, item);
            }
            finally
            {
                SharedLock.Exit();
            }
        }

        /// <summary>
        /// Registers a package once per Integrity value. If one with the same value is already
        /// stored, that existing instance is returned and item is ignored, so callers should keep
        /// using the returned entity.
        /// </summary>
        public static PackagingEntity Add(PackagingEntity item)
        {
            try
            {
                SharedLock.Enter();
                PackagingEntity existing;
                if (byHash.TryGetValue(item.Integrity, out existing))
                {
                    return existing;
                }
                // A package hash is built on first registration, and only when the item has none
                // yet.
                if (item.Hash == null)
                {
                    item.Hash = new PackageHash(item);
                }
                byHash.Add(item.Integrity, item);
                // The description must be new; a duplicate, compared ignoring case, throws
                // ArgumentException from Dictionary.Add.
                byDescriptionDictionary.Add(item.Description, item);
                return item;
            }
            finally
            {
                SharedLock.Exit();
            }
        }

        /// <summary>
        /// Works like Add but also stores the package under name, so it can be found by that name
        /// as well as by its own description.
        /// </summary>
        public static PackagingEntity AddWithName(string name, PackagingEntity item)
        {
            PackagingEntity existing;
            if (byHash.TryGetValue(item.Integrity, out existing))
            {
                return existing;
            }
            if (item.Hash == null)
            {
                item.Hash = new PackageHash(item);
            }
            byDescriptionDictionary.Add(name, item);
            byDescriptionDictionary.Add(item.Description, item);
            byHash.Add(item.Integrity, item);
            return item;
        }

        /// <summary>
        /// Returns the package stored under description or an alias, ignoring case, or null when
        /// none is registered.
        /// </summary>
        public static PackagingEntity GetByDescription(string description)
        {
            PackagingEntity entity;
            if (byDescriptionDictionary.TryGetValue(description, out entity))
            {
                return entity;
            }
            return null;
        }

        /// <summary>
        /// Performs the same lookup as GetByDescription and returns null on a miss.
        /// </summary>
        public static PackagingEntity FindByDescription(string description)
        {
            PackagingEntity entity;
            if (byDescriptionDictionary.TryGetValue(description, out entity))
            {
                return entity;
            }
            return null;
        }

        /// <summary>
        /// Resolves an assembly request to an entity, caching it by key. For example, if the
        /// resolver's entity has a full name that is already cached, the request key becomes one
        /// more alias for that stored instance, so later lookups by either key return the same
        /// object.
        /// </summary>
        public static DotNetAssemblyEntity Resolve(string name, AssemblyRequest request, string key)
        {
            // A null or empty key is derived from name and request, so callers may pass a
            // precomputed key to skip that step.
            if (string.IsNullOrEmpty(key))
            {
                key = AssemblyKey.Create(name, request);
            }

            try
            {
                SharedLock.Enter();
                DotNetAssemblyEntity entity;
                if (infoDictionary.TryGetValue(key, out entity))
                {
                    return entity;
                }

                var resolver = AssemblyResolverRegistry.Resolver;
                if (resolver != null)
                {
                    entity = resolver.Resolve(name, request.Framework, request.Architecture);
                    // A null or MissingAssemblyEntity result is returned as is and is not cached,
                    // so a later request with the same key asks the resolver again.
                    if (entity != null && !(entity is MissingAssemblyEntity))
                    {
                        // With an override, a new entity keeps the resolved package description
                        // and display name but takes the requested version and path.
                        if (request.UseOverride)
                        {
                            entity = new DotNetAssemblyEntity(entity.PackageDescription, request.OverrideVersion, request.OverridePath, entity.DisplayName);
                        }

                        string fullName = entity.FullName;
                        DotNetAssemblyEntity existing;
                        // Full names are shared across keys: when one is already stored, that
                        // instance is kept and only the new request key is added, pointing to it.
                        if (infoDictionary.TryGetValue(fullName, out existing))
                        {
                            entity = existing;
                            infoDictionary.Add(key, entity);
                        }
                        else
                        {
                            infoDictionary.Add(key, entity);
                            infoDictionary.Add(fullName, entity);
                            PackagingEntity package;
                            // The owning package is looked up by description and, if missing, is
                            // built from the resolver's package data. The built package is stored
                            // under the entity's description only when its own Description differs
                            // ignoring case.
                            if (!byDescriptionDictionary.TryGetValue(entity.PackageDescription, out package))
                            {
                                package = PackagingEntity.FromPackageData(resolver.GetPackageData(entity.PackageDescription));
                                if (string.Compare(entity.PackageDescription, package.Description, StringComparison.OrdinalIgnoreCase) != 0)
                                {
                                    byDescriptionDictionary.Add(entity.PackageDescription, package);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Without a registered resolver, the fallback locator answers, and its result
                    // is not added to infoDictionary here.
                    entity = FallbackAssemblyLocator.Locate(name, request, key);
                }

                return entity;
            }
            finally
            {
                SharedLock.Exit();
            }
        }

        /// <summary>
        /// These lookup helpers read the tables without taking SharedLock; each returns false and
        /// sets the out value to default when the key is absent.
        /// </summary>
        public static bool TryGetDescription(string assemblyDescription, out PackagingEntity packagingEntity) =>
            byDescriptionDictionary.TryGetValue(assemblyDescription, out packagingEntity);

        public static bool TryGetByHash(ulong hashValue, out PackagingEntity packagingEntity) =>
            byHash.TryGetValue(hashValue, out packagingEntity);

        public static bool TryGetByName(string commonName, out DotNetAssemblyEntity packagingEntity) =>
            infoDictionary.TryGetValue(commonName, out packagingEntity);

        /// <summary>
        /// True once at least one package description or alias has been registered.
        /// </summary>
        public static bool IsAvailable
        {
            get
            {
                return (byDescriptionDictionary.Count > 0);
            }
        }

        /// <summary>
        /// The name and description tables ignore case, so keys that differ only in case collide;
        /// integrity values use plain numeric equality.
        /// </summary>
        static DotNetAssemblyRepository()
        {
            infoDictionary = new Dictionary<string, DotNetAssemblyEntity>(StringComparer.OrdinalIgnoreCase);
            byHash = new Dictionary<ulong, PackagingEntity>();
            byDescriptionDictionary = new Dictionary<string, PackagingEntity>(StringComparer.OrdinalIgnoreCase);
        }
    }
}
