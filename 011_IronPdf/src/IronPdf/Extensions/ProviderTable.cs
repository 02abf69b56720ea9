/*
 * Keeps a case-insensitive map from virtual path to pwweld.vydppf entries, each taken from a
 * provider's yymaqo. GetOrCreate reuses a live entry or replaces it with one built by
 * pwwenp.ttiqvt. Release and Remove prune entries, and Providers collects the providers still
 * reachable.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IronPdf.Extensions
{
    internal class ProviderTable
    {
        readonly Dictionary<string, pwweld.vydppf> _table;

        public ProviderTable()
        {
            // Keys ignore case, so "/Doc" and "/doc" share one slot.
            _table = new Dictionary<string, pwweld.vydppf>(StringComparer.OrdinalIgnoreCase);
        }

        public void Add(string virtualPath, pwweld provider)
        {
            // Dictionary.Add throws if the path is already present.
            _table.Add(virtualPath, provider.yymaqo);
        }

        public void Release(pwweld.vydppf reference)
        {
            if (reference.edqexw)
            {
                foreach (var key in _table.Keys)
                    if (_table[key] == reference)
                    {
                        // The break is required: changing the dictionary while enumerating its
                        // Keys invalidates the enumerator.
                        _table.Remove(key);
                        break;
                    }
            }

            var removed = true;
            // Each removal restarts the scan for the same enumerator reason, so every entry whose
            // edqexw test fails is gone when the loop ends.
            while (removed)
            {
                removed = false;
                foreach (var key in _table.Keys)
                    if (!_table[key].edqexw)
                    {
                        _table.Remove(key);
                        removed = true;
                        break;
                    }
            }
        }

        public pwweld GetOrCreate(string virtualPath)
        {
            pwweld provider = null;
            while (provider == null)
            {
                pwweld.vydppf reference;
                bool pathExists = _table.TryGetValue(virtualPath, out reference);
                if (pathExists)
                {
                    // An entry whose edqexw yields null is dropped, so the Add below cannot hit a
                    // duplicate key.
                    if ((provider = reference.edqexw) == null)
                        Remove(virtualPath);
                }

                if (provider == null)
                {
                    provider = pwwenp.ttiqvt(virtualPath, pwweng.Default);
                    _table.Add(virtualPath, provider.yymaqo);
                    // Breaks out with the new provider, so the loop body runs once.
                    break;
                }
            }
            return provider;
        }

        public void Remove(string virtualPath)
        {
            _table.Remove(virtualPath);
        }

        public pwweld[] Providers
        {
            // Builds a new array on each read, skipping entries whose edqexw test fails.
            get {
                List<pwweld> p = new List<pwweld>();
                foreach (pwweld.vydppf q in _table.Values)
                {
                    if (q.edqexw)
                        p.Add(q.edqexw);
                }
                return p.ToArray();
            }
        }
    }
}
