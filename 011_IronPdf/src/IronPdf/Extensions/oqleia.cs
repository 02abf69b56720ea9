/*
 * Generates one random key for the given algorithm when constructed, then hands out encrypting
 * cipher streams that all share that key and its algorithm identifier.
 */
namespace IronPdf.Extensions
{
    internal sealed class oqleia : oqldvn, oqldvm
    {
        private readonly oqlegp keyParameter;
        private oqlfbp algorithmIdentifier;

        public oqleia(oqlezv algorithm, int keySize, oqldmt random)
        {
            // A null randomness source is replaced with a new one, so key and identifier
            // generation always have one.
            if (random == null)
            {
                random = new oqldmt();
            }

            oqldve keyGenerator = oqldwt.xajlnj(algorithm, random);

            keyParameter = new oqlegp(keyGenerator.hxbiwb());
            // The identifier gets the generated key's length in bits, e.g. a 16-byte key gives
            // 128.
            algorithmIdentifier = oqldwr.ctscoi(algorithm, keyParameter.jotelu().Length * 8, random);
        }

        public object swbwhp
        {
            get => algorithmIdentifier;
        }

        public oqldvl wdouvk(System.IO.Stream stream)
        {
            object cipher = oqlesl.xurlmx(true, keyParameter, algorithmIdentifier);

            // An oqldwh result is wrapped in oqldvc before the cast to oqldvk below.
            if (cipher is oqldwh)
            {
                cipher = new oqldvc((oqldwh)cipher);
            }
            if (stream == null)
            {
                stream = new System.IO.MemoryStream();
            }

            return new oqleib((oqldvk)cipher, stream);
        }

        public oqldvo pvwibg
        {
            get => keyParameter;
        }
    }
}
