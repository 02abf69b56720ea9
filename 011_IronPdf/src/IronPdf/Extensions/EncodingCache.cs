using System;
using System.Collections.Generic;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Caches font encodings by name, so repacking a font file
    /// multiple times does not re-use a stale encoding.
    /// </summary>
    internal sealed class EncodingCache
    {
        /// <summary>
        /// A singleton instance of the cache.
        /// </summary>
        private static volatile EncodingCache instance;

        /// <summary>
        /// Holds the font encodings.
        /// </summary>
        private readonly Dictionary<string, seyvfp> encodings;

        /// <summary>
        /// Initializes a new instance of the <see cref="EncodingCache"/> class.
        /// </summary>
        private EncodingCache()
        {
            encodings = new Dictionary<string, seyvfp>();
        }

        /// <summary>
        /// Gets the singleton cache.
        /// </summary>
        private static EncodingCache Instance
        {
            get
            {
                // http://msdn.microsoft.com/en-us/library/ff650316.aspx
                if (instance is null)
                {
                    try
                    {
                        seyvif.docxfi();
                        if (instance is null)
                        {
                            instance = new EncodingCache();
                        }
                    }
                    finally
                    {
                        seyvif.docxfk();
                    }
                }

                return instance;
            }
        }

        /// <summary>
        /// Gets the items in the cache.
        /// </summary>
        /// <returns>The cache items.</returns>
        internal static string Describe()
        {
            const string svalue1 = @"]";
            const string svalue2 = @"[";
            const string svalue3 = @", ";
            const string svalue4 = @"(";
            const string svalue5 = @")";

            var encs = new StringBuilder();

            encs.Append(svalue1);
            encs.Append(svalue3);

            var keys = Instance.encodings.Keys;
            var existing = new string[keys.Count];
            keys.CopyTo(existing, 0);

            Array.Sort(existing, StringComparer.OrdinalIgnoreCase);

            for (var i = 0; i < existing.Length; i++)
            {
                string fname = existing[i];

                encs.Append(svalue2);
                encs.Append(fname);
                encs.Append(svalue4);
                encs.Append(Instance.encodings[fname].hntpof);
                encs.Append(svalue5);
            }

            encs.Append(svalue5);

            return encs.ToString();
        }

        /// <summary>
        /// Adds an item to the cache.
        /// </summary>
        /// <param name="encoding">The item to add.</param>
        public static void Add(seyvfp encoding)
        {
            try
            {
                seyvif.docxfi();
                Instance.encodings.Add(encoding.hntpoo, encoding);
            }
            finally
            {
                seyvif.docxfk();
            }
        }

        /// <summary>
        /// Gets an item from the cache.
        /// </summary>
        /// <param name="name">The name of the item.</param>
        /// <param name="encoding">The outputted value to return.</param>
        /// <returns>Whether the item was found in the cache.</returns>
        public static bool TryGet(string name, out seyvfp encoding)
        {
            try
            {
                seyvif.docxfi();
                return Instance.encodings.TryGetValue(name, out encoding);
            }
            finally
            {
                seyvif.docxfk();
            }
        }
    }
}
