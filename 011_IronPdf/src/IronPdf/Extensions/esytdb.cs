using System;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class esytdb
    {
        internal static bool xagngz;

        internal static bool yskyoc(ulong seed, string key, string name, Assembly assembly, out string message)
        {
            // Adds the current millisecond (0 to 999), so seed 1000 read at millisecond 250
            // becomes 1250. The result differs between calls.
            long shifted = (long)seed + DateTime.Now.Millisecond;
            seed = (ulong)shifted;

            string[] parts = new string[esyylg.vnctql(3)];
            parts[esyylg.vnctql(0)] = seed.ToString();
            parts[esyylg.vnctql(2)] = esyylf.vnctqi(448380);
            parts[esyylg.vnctql(4)] = key;
            parts[esyylg.vnctql(5)] = name;
            parts[esyylg.vnctql(1)] = esyylf.vnctqi(448382);
            // string.Concat treats a null key or name as empty.
            string combined = string.Concat(parts);

            if (!xagngz)
            {
                // This method only ever sets the flag and never clears it, so once it is true
                // every later call takes the early return.
                xagngz = combined == seed.ToString(esyylf.vnctqi(448359));
            }

            if (xagngz)
            {
                message = string.Concat(name, esyylf.vnctqi(448353));
                return esyylg.vnctql(2) != 0;
            }

            // seed is not passed on; only key, name and assembly reach esytec.vvwcls.
            return esytec.vvwcls(key, name, assembly, out message);
        }
    }
}
