/*
 * Registers ywnfuu wrappers around ywngtx and ywngtd methods under keys once, in the static
 * constructor, then resolves them by key. Both lookups normalize the key with ywneus.opeatz and
 * call the entry's vychik with a flag and the context. They differ only in the llstbb argument and
 * the result type.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class ywnfur
    {
        private static readonly IDictionary factories;

        static ywnfur()
        {
            factories = ywneur.ovgvvb();
            factories.Add(ywnjqk.llstbl("", 61612), new ywnfuu(ywngtx.itvgna));
            factories.Add(ywnjqk.llstbl("", 61206), new ywnfuu(ywngtx.itvgmx));
            factories.Add(ywnjqk.llstbl("", 62775), new ywnfuu(ywngtd.csrlda));
            factories.Add(ywnjqk.llstbl("", 57683), new ywnfuu(ywngtx.itvgmz));
            factories.Add(ywnjqk.llstbl("", 59996), new ywnfuu(ywngtx.itvgmy));
        }

        public static ywnfim iqejco(string key, ywnfic context)
        {
            // Stored entries must be ywnfus instances, or this cast throws InvalidCastException.
            ywnfus factory = (ywnfus)factories[ywneus.opeatz(key)];
            if (factory == null)
            {
                // A key with no entry fails here with ArgumentException, not with a null result.
                throw new ArgumentException(ywnjqk.llstbl("", 60148) + key + ywnjqk.llstbl("", 58453));
            }
            return (ywnfim)factory.vychik(ywnjqh.llstbb(1) != 0, context);
        }

        public static ywnfil iqejcp(string key, ywnfic context)
        {
            ywnfus factory = (ywnfus)factories[ywneus.opeatz(key)];
            if (factory == null)
            {
                throw new ArgumentException(ywnjqk.llstbl("", 62060) + key + ywnjqk.llstbl("", 59253));
            }
            // The only differences from iqejco are that llstbb gets 0 and the result is cast to
            // ywnfil.
            return (ywnfil)factory.vychik(ywnjqh.llstbb(0) != 0, context);
        }
    }
}
