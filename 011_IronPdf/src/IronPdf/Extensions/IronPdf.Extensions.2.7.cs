/*
 * Looks up a provider by algorithm name and asks it for a wrapping or an unwrapping object.
 * KeyWrapperProvider answers with a new KeyWrapper built from its stored digest OID. KeyWrapper
 * sets up one cipher in its constructor, and both byte methods pass input through that cipher and
 * return the output inside a vswmjb.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections;

    internal sealed class KeyWrapperRegistry
    {
        private static readonly IDictionary providers;
        public static vswmik CreateWrapper(string algorithm, vswmia parameters)
        {
            // The key is vswluq.ybmkln(algorithm), not the raw string; a missing entry gives null
            // from the IDictionary indexer, which leads to the throw below.
            vswmuq provider = (vswmuq)providers[(object)vswluq.ybmkln(algorithm)];
            if ((provider == null ? 0 : 1) == 0)
            {
                throw new ArgumentException(vswqqi.ymnhmw("py)Dy", 59593) + algorithm + vswqqi.ymnhmw("€QMˆ", 63358));
            }
            // The provider takes this flag as forWrapping; CreateUnwrapper differs only in passing
            // the flag from ymnhmm(0) and casting to vswmij, and KeyWrapper implements both
            // interfaces.
            return (vswmik)provider.vahakf(vswqqf.ymnhmm(1) != 0, parameters);
        }
        public static vswmij CreateUnwrapper(string algorithm, vswmia parameters)
        {
            vswmuq provider = (vswmuq)providers[(object)vswluq.ybmkln(algorithm)];
            if ((provider == null ? 0 : 1) == 0)
            {
                throw new ArgumentException(vswqqi.ymnhmw("…#oúk", 60916) + algorithm + vswqqi.ymnhmw("çhæ£", 63291));
            }
            return (vswmij)provider.vahakf(vswqqf.ymnhmm(0) != 0, parameters);
        }
    }
    internal sealed class KeyWrapper : vswmik, vswmij
    {
        private readonly vswnob algorithmDetails;
        private readonly vswmhr cipher;
        public KeyWrapper(bool forWrapping, vswmia parameters, vswnmh digestOid)
        {
            vswnob digestAlgorithm = new vswnob(digestOid, (vswnki)vswnmf.mqsjzp);
            cipher = new vswnag((vswmhr)new vswmzl(), vswlyx.cvcncy(digestOid));
            // The same digestAlgorithm is used twice here: directly, and inside a vswnob tagged
            // vswnsr.muwgto.
            algorithmDetails = new vswnob(vswnsr.muwgtn, (vswnki)new vswnsu(digestAlgorithm, new vswnob(vswnsr.muwgto, (vswnki)digestAlgorithm), vswnsu.mqsknr));
            // The direction is fixed once here for the instance's whole lifetime.
            cipher.xhikot(forWrapping, parameters);
        }
        public object vuhoxe
        {
            get
            {
                return algorithmDetails;
            }
        }
        public vswmhv nkoytp(byte[] data, int offset, int length)
        {
            byte[] result = cipher.xhikow(data, offset, length);
            return new vswmjb(result);
        }
        public vswmhv mogryi(byte[] data)
        {
            // Processes the whole array; a null array throws when Length is read.
            byte[] result = cipher.xhikow(data, vswqqf.ymnhmm(0), data.Length);
            return new vswmjb(result);
        }
    }
    internal sealed class KeyWrapperProvider: vswmuq
    {
        private readonly vswnmh digestOid;
        internal KeyWrapperProvider(vswnmh digestOid)
        {
            this.digestOid = digestOid;
        }
        object vswmuq.vahakf(bool forWrapping, vswmia parameters)
        {
            // Each call builds a new KeyWrapper, so callers never share cipher state.
            return new KeyWrapper(forWrapping, parameters, digestOid);
        }
    }
}
