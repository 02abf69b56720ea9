/*
 * Builds a string from the seed, key and name and compares it with a formatted seed. Once the
 * static isVerified is true, calls return mumfwq.eyypbk(1) != 0 with a message built from name.
 * Otherwise mumdrv.rdfrpt decides.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class mumdoc
    {
        internal static bool isVerified;

        internal static bool tvqtli(ulong seed, string key, string name, System.Reflection.Assembly assembly, out string message)
        {
            // Millisecond adds 0 to 999, so seed 1000 at 250 ms gives 1250.
            long stamp = (long)seed + DateTime.Now.Millisecond;
            seed = (ulong)stamp;
            string[] parts = new string[mumfwq.eyypbk(29)];
            parts[mumfwq.eyypbk(0)] = seed.ToString();
            parts[mumfwq.eyypbk(1)] = mumfwt.eyypbu("", 62104);
            parts[mumfwq.eyypbk(6)] = key;
            parts[mumfwq.eyypbk(7)] = name;
            parts[mumfwq.eyypbk(2)] = mumfwt.eyypbu("", 62193);
            string expected = string.Concat(parts);

            if (!isVerified)
                isVerified = expected == seed.ToString(mumfwt.eyypbu("", 62174));

            if (isVerified)
            {
                message = string.Concat(name, mumfwt.eyypbu("", 60404));
                return mumfwq.eyypbk(1) != 0;
            }

            return mumdrv.rdfrpt(key, name, assembly, out message);
        }
    }
}
