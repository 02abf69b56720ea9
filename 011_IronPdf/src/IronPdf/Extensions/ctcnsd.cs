/*
 * Extension helpers over a ctcrey's bmjiph collection that accept a null receiver.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class ctcnsd
    {
        public static void nroiay(this ctcrey c, Action<ctcrfm> a = null)
        {
            if (c == null) return;
            if (a == null) a = etcd => { };
            foreach (var vst in c.bmjiph)
            {
                a(vst);
            }
        }

        /// <summary>
        /// Returns true for a null receiver as well as for an empty collection.
        /// </summary>
        public static bool nroiay(this ctcrey d)
        {
            if (d == null) return true;
            return d.bmjiph.Count == 0;
        }
    }
}
