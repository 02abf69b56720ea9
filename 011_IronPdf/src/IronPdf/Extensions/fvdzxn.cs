using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Process-wide registry with one shared instance; every access holds the same fvdzuu lock.
    /// </summary>
    internal sealed class fvdzxn
    {
        private static volatile fvdzxn instance;

        /// <summary>
        /// Contains all known name objects, indexed by their <see cref="fvdzxo.Name"/>.
        /// </summary>
        private readonly Dictionary<string, fvdzxo> entries;

        /// <summary>
        /// Create a new instance of the registry.
        /// </summary>
        private fvdzxn()
        {
            // Keys compare ordinally and ignore case, so names differing only in case map to one
            // entry.
            entries = new Dictionary<string, fvdzxo>(StringComparer.OrdinalIgnoreCase);
        }

        private static fvdzxn Current
        {
            get
            {
                // Double-checked: the second null test under the lock stops two threads from each
                // making an instance; volatile keeps the published reference visible.
                if (instance == null)
                {
                    try
                    {
                        fvdzuu.mtsxqf();

                        if (instance == null)
                        {
                            instance = new fvdzxn();
                        }
                    }
                    finally
                    {
                        fvdzuu.mtsxqh();
                    }
                }

                return instance;
            }
        }

        /// <summary>
        /// Routine to return the registered NameObject instance.
        /// </summary>
        public static fvdzxo csksqp(fvdzxo nameObject)
        {
            try
            {
                fvdzuu.mtsxqf();

                // Name must not be null, or the dictionary lookup throws.
                if (Current.entries.TryGetValue(nameObject.Name, out fvdzxo existing))
                {
                    return existing;
                }

                Current.entries.Add(nameObject.Name, nameObject);
            }
            finally
            {
                fvdzuu.mtsxqh();
            }

            return nameObject;
        }

        /// <summary>
        /// Routine to look up the NameObject instance keyed by specified name.
        /// </summary>
        /// <param name="name">name.</param>
        public static fvdzxo csksqq(string name)
        {
            try
            {
                fvdzuu.mtsxqf();

                Current.entries.TryGetValue(name, out fvdzxo result);

                return result;
            }
            finally
            {
                fvdzuu.mtsxqh();
            }
        }
    }
}
