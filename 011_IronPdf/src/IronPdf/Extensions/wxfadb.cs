namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;

    /// <summary> A cache of named parameter sets. </summary>
    internal sealed class wxfadb
    {
        /// <summary>
        /// The cached entries, keyed by name without regard to case.
        /// </summary>
        private readonly Dictionary<string, wxfaae.jxlfee> entries;

        /// <summary>
        /// Initializes a new instance of the <see cref="wxfadb"/> class.
        /// </summary>
        public wxfadb()
        {
            entries = new Dictionary<string, wxfaae.jxlfee>(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary> Adds a parameter set to this cache. </summary>
        /// <param name="name"> The name. </param>
        /// <param name="parameters"> The parameters. </param>
        public void btuvgp(string name, wxfaae parameters)
        {
            entries.Add(name, parameters.hwnkvp);
        }

        public void btuvgq(wxfaae.jxlfee entry)
        {
            if (entry.sjbhvn)
            {
                foreach (string key in entries.Keys)
                {
                    if (entries[key] == entry)
                    {
                        entries.Remove(key);
                        break;
                    }
                }
            }

            bool removed = true;
            while (removed)
            {
                removed = false;
                foreach (string key in entries.Keys)
                {
                    if (!entries[key].sjbhvn)
                    {
                        removed = true;
                        entries.Remove(key);
                        break;
                    }
                }
            }
        }

        /// <summary> Gets a parameter set from this cache, creating it when it is missing. </summary>
        /// <param name="name"> The name. </param>
        public wxfaae btuvgr(string name)
        {
            wxfaae parameters = null;
            wxfaae.jxlfee entry;
            if (entries.TryGetValue(name, out entry))
            {
                parameters = entry.sjbhvo;
                if (null == parameters)
                {
                    btuvgs(name);
                }
            }

            if (parameters == null)
            {
                parameters = wxfacq.anmmns(name, (wxfach)wxfbbf.ohecwr(1), wxfbbf.ohecwr(1) != 0);
                entries.Add(name, parameters.hwnkvp);
            }

            return parameters;
        }

        /// <summary> Removes a parameter set from this cache. </summary>
        /// <param name="name"> The name. </param>
        public void btuvgs(string name)
        {
            entries.Remove(name);
        }

        /// <summary>
        /// Gets the parameter sets that are still held by this cache.
        /// </summary>
        public wxfaae[] iivrxt
        {
            get
            {
                List<wxfaae> source = new List<wxfaae>();
                foreach (var param in entries.Values)
                {
                    if (!param.sjbhvn)
                    {
                        continue;
                    }

                    source.Add(param.sjbhvo);
                }

                return source.ToArray();
            }
        }
    }
}
