namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// IronPdf dependency manager
    /// </summary>
    internal class rtmabs
    {
        private readonly Dictionary<string, rtlzzd.tfrcic> dependencies;

        public rtmabs()
        {
            dependencies = new Dictionary<string, rtlzzd.tfrcic>(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>     Adds a dependency to the container under the specified provider name </summary>
        /// <param name="providerName"> Name of the provider. </param>
        /// <param name="dependency"> The dependency to add. </param>
        public void llpboq(string providerName, rtlzzd dependency)
        {
            this.dependencies.Add(providerName, dependency.jdlukq);
        }

        /// <summary>  Removes an entry from the container, then drops every entry whose dependency is gone.</summary>
        /// <param name="entry"> The entry to remove. </param>
        public void llpboq(rtlzzd.tfrcic entry)
        {
            if (entry.vydppf != null)
            {
                foreach (string key in this.dependencies.Keys)
                {
                    if (this.dependencies[key] == entry)
                    {
                        this.dependencies.Remove(key);
                        break;
                    }
                }
            }

            bool removed = rtmaky.gyximn(2) != 0;
            while (removed)
            {
                removed = rtmaky.gyximn(0) != 0;
                foreach (string key in this.dependencies.Keys)
                {
                    if (this.dependencies[key].vydppf == null)
                    {
                        this.dependencies.Remove(key);
                        removed = rtmaky.gyximn(2) != 0;
                        break;
                    }
                }
            }
        }

        /// <summary>  Gets a dependency from the container, creating and registering it when it is missing or gone.</summary>
        /// <param name="providerName">
        ///     Name of the provider from which the dependency was registered.
        /// </param>
        /// <returns>The registered dependency, or a newly created one.</returns>
        public rtlzzd llpboq(string providerName)
        {
            rtlzzd dependency = null;
            rtlzzd.tfrcic entry;

            if (this.dependencies.TryGetValue(providerName, out entry))
            {
                dependency = entry.vydppf;
                if (dependency == null)
                {
                    zin(providerName);
                }
            }

            if (dependency != null)
            {
                return dependency;
            }

            dependency = rtmabh.dhspnq(providerName, rtmaky.gyximn(2));
            this.dependencies.Add(providerName, dependency.jdlukq);
            return dependency;
        }

        /// <summary>  Removes a dependency by <paramref name="providerName" /> .</summary>
        /// <param name="providerName">
        ///     The provider name.
        /// </param>
        public void zin(string providerName)
        {
            this.dependencies.Remove(providerName);
        }

        /// <summary>   Gets all dependencies in the container that are still alive. </summary>
        public rtlzzd[] mogfqd
        {
            get
            {
                var result = new List<rtlzzd>();

                using (Dictionary<string, rtlzzd.tfrcic>.ValueCollection.Enumerator enumerator = this.dependencies.Values.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        rtlzzd.tfrcic entry = enumerator.Current;
                        if (entry.vydppf != null)
                        {
                            result.Add(entry.vydppf);
                        }
                    }
                }

                return result.ToArray();
            }
        }
    }
}
