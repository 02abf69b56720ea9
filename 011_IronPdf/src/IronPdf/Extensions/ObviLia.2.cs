/*
 * Maps each of five keys to a factory that builds a buffered cipher transform. fxfxol and xvr
 * normalise the requested name with newxgk.fuiyjb, look up the factory and ask it for a transform,
 * each passing a different direction flag. Each transform wraps a cipher that is set up once in
 * its constructor and then handles a whole input in a single call.
 */
using System;
using System.Collections;
namespace IronPdf.Extensions
{
    internal class newygj
    {
        /// <summary>
        /// Filled once by the static constructor and only read afterwards.
        /// </summary>
        private static readonly IDictionary factories;
        static newygj()
        {
            factories = newxgj.xhs();
            factories.Add(nexayx.ecopfq("", 62037), new BufferedCipherTransformFactory(newzfp.xjcnkd));
            factories.Add(nexayx.ecopfq("", 62349), new BufferedCipherTransformFactory(newzfp.xjcnke));
            factories.Add(nexayx.ecopfq("", 62805), new BufferedCipherTransformFactory(newzfp.xjcnkf));
            factories.Add(nexayx.ecopfq("", 63649), new BufferedCipherTransformFactory(newzev.bkwjdo));
            factories.Add(nexayx.ecopfq("", 57955), new BufferedCipherTransformFactory(newzfp.xjcnkg));
        }
        public static newxue fxfxol(string fnx, newxtu a)
        {
            // A name with no registered factory gives a null lookup, which is reported as an
            // ArgumentException that includes the requested name.
            newygk factory = (((newygk)(factories[newxgk.fuiyjb(fnx)]))); if (!((factory == null ? 0 : 1) != 0)) { throw new ArgumentException(nexayx.ecopfq("", 59157) + (fnx) + (nexayx.ecopfq("", 60831))); }
            else { return (newxue)factory.srvagv(nexayw.uugero(2) != 0, a); }
        }
        public static newxud xvr(string fny, newxtu a)
        {
            // Same lookup as fxfxol, but the transform is built with the other direction flag and
            // returned as newxud.
            newygk factory = (((newygk)(factories[newxgk.fuiyjb(fny)]))); if (!((factory == null ? 0 : 1) != 0)) { throw new ArgumentException(nexayx.ecopfq("", 62727) + (fny) + (nexayx.ecopfq("", 63689))); }
            else { return (newxud)factory.srvagv(nexayw.uugero(0) != 0, a); }
        }
    }
    internal class BufferedCipherTransform : newxue, newxud
    {
        private readonly newyzv algorithm;
        private readonly newxtl cipher;
        /// <summary>
        /// The cipher must be built before it is initialised with the direction and parameters, and
        /// it cannot be changed afterwards.
        /// </summary>
        public BufferedCipherTransform(bool forEncryption, newxtu parameters, newyyb cipherFactory)
        {
            newyzv baseAlgorithm = new newyzv(cipherFactory, newyxz.cxolhp);
            cipher = new newyma(new newylf(), newxkr.amdcdq(cipherFactory));
            algorithm = new newyzv(newzel.abnhkb, new newzeo(baseAlgorithm, new newyzv(newzel.abnhkc, baseAlgorithm), newzeo.cxolvr));
            cipher.yxqfvc(forEncryption, parameters);
        }
        /// <summary>
        /// Returns the algorithm object built in the constructor, not the cipher.
        /// </summary>
        public object oqlaar { get { return algorithm; } }
        public newxtp wnpjdw(byte[] input, int offset, int length)
        {
            return new newxuv(cipher.yxqfvf(input, offset, length));
        }
        public newxtp yfmcsi(byte[] input)
        {
            // A null input throws when input.Length is read.
            return new newxuv(cipher.yxqfvf(input, nexayw.uugero(0), input.Length));
        }
    }
    internal class BufferedCipherTransformFactory : newygk
    {
        private readonly newyyb cipherFactory;
        internal BufferedCipherTransformFactory(newyyb factory)
        {
            cipherFactory = factory;
        }
        /// <summary>
        /// Every call builds a new transform, and all of them share this factory's cipherFactory.
        /// </summary>
        object newygk.srvagv(bool forEncryption, newxtu parameters)
        {
            return new BufferedCipherTransform(forEncryption, parameters, cipherFactory);
        }
    }
}
