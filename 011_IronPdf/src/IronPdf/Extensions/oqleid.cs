namespace IronPdf.Extensions
{
    using System;
    using System.Collections;

    internal sealed class oqleid
    {
        private static readonly IDictionary providers;

        /// <summary>
        /// Registers one provider per listed digest identifier. Add throws on a duplicate key, so
        /// each identifier may appear only once.
        /// </summary>
        static oqleid()
        {
            providers = oqldid.aucm();
            providers.Add(oqlfhj.gegsow, new oqleig(oqlfhj.gegsow));
            providers.Add(oqlfhj.gegsox, new oqleig(oqlfhj.gegsox));
            providers.Add(oqlfhj.gegsoy, new oqleig(oqlfhj.gegsoy));
            providers.Add(oqlfhj.gegsov, new oqleig(oqlfhj.gegsov));
            providers.Add(oqlfgp.ajmiwn, new oqleig(oqlfgp.ajmiwn));
        }

        /// <summary>
        /// Create an instance of a stream cipher with the given name and for the passed in key.
        /// </summary>
        /// <param name="name">the name of the stream cipher to be instatiated.</param>
        public static oqldvy wduqdf(string name, oqldvo parameters)
        {
            // The name is passed through oqldie.krcawl before lookup, so callers must use names
            // that map to a registered key.
            oqleie provider = (oqleie)providers[oqldie.krcawl(name)];

            if (provider == null)
            {
                throw new ArgumentException("Stream cipher " + name + " not recognised.");
            }

            // This factory passes true to the provider, so the result wraps keys.
            return (oqldvy)provider.bwjrao(true, parameters);
        }

        /// <summary>
        /// Create an instance of a hash mac with the given algorithm w using the given key.
        /// </summary>
        /// <param name="name">the name of the hash mac to be instatiated.</param>
        public static oqldvx aumx(string name, oqldvo parameters)
        {
            oqleie provider = (oqleie)providers[oqldie.krcawl(name)];

            if (provider == null)
            {
                throw new ArgumentException("Stream cipher " + name + " not recognised.");
            }

            // This factory passes false to the provider, so the result unwraps keys.
            return (oqldvx)provider.bwjrao(false, parameters);
        }
    }
}
