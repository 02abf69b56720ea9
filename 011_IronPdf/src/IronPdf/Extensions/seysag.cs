/*
 * Keeps a static table from name keys to factories and builds objects through it. Both public
 * methods normalize the name with seyrah.hejulo, fetch that factory, throw an ArgumentException
 * containing the name when none is found, and pass a flag and the key to juqrnd. They differ only
 * in that flag and in the result's cast type.
 */
using System;
using System.Collections;
namespace IronPdf.Extensions
{
    internal sealed class seysag
    {
        private static readonly IDictionary factories;
        static seysag()
        {
            // The static constructor fills the table once, before either method can look anything
            // up, so every lookup sees all five entries.
            seysag.factories = seyrag.qighnj();
            seysag.factories.Add(seyvvz.vgnykm("", 59075), new seysaj(seyszm.gnceuc));
            seysag.factories.Add(seyvvz.vgnykm("", 60139), new seysaj(seyszm.gnceua));
            seysag.factories.Add(seyvvz.vgnykm("", 62689), new seysaj(seyszm.gnceub));
            seysag.factories.Add(seyvvz.vgnykm("", 62265), new seysaj(seyszm.gnceud));
            seysag.factories.Add(seyvvz.vgnykm("", 61964), new seysaj(seysys.gmxvjd));
        }
        public static seyrob noxprx(string name, seyrnr key)
        {
            seysah factory = (seysah)factories[seyrah.hejulo(name)];
            // A null result from the lookup, meaning no entry for the normalized name, is rejected
            // here rather than failing later at the cast.
            if ((factory == null ? 0 : 1) == 0)
            {
                throw new ArgumentException(seyvvz.vgnykm("", 61590) + name + seyvvz.vgnykm("", 58638));
            }
            return (seyrob)factory.juqrnd(seyvvw.vgnykc(1) != 0, key);
        }
        public static seyroa noxpry(string name, seyrnr key)
        {
            seysah factory = (seysah)factories[seyrah.hejulo(name)];
            if ((factory == null ? 0 : 1) == 0)
            {
                throw new ArgumentException(seyvvz.vgnykm("", 63618) + name + seyvvz.vgnykm("", 62246));
            }
            return (seyroa)factory.juqrnd(seyvvw.vgnykc(0) != 0, key);
        }
    }
}
