/*
 * Generates a new key from the algorithm and parameters, then records an algorithm identifier
 * built from that key's actual length. fggtyu uses both to create an engine and wraps it with an
 * output stream in a jbyxqh, so the constructor must run first.
 */
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    internal sealed class jbyxqg : jbyxdt, jbyxds
    {
        private readonly jbyxov key;

        private jbyyjv algorithmIdentifier;

        public object jqomph => algorithmIdentifier;

        public jbyxqg(jbyyib algorithm, int size, jbywuz parameters)
        {
            // A missing parameter set becomes an empty default jbywuz before key generation.
            if (parameters == null)
            {
                parameters = new jbywuz();
            }
            jbyxdk generated = jbyxez.rqsuyr(algorithm, parameters);
            key = new jbyxov(generated.rsjqhc());
            // The size passed on is the key's byte length times 8, e.g. a 16-byte key gives 128.
            algorithmIdentifier = jbyxex.lwmmde(algorithm, key.ojtigw().Length * 8, parameters);
        }

        public jbyxdr fggtyu(Stream output)
        {
            object cipher = jbyyar.olqffd(true, key, algorithmIdentifier);
            // A jbyxen result is wrapped in jbyxdi so that it can be passed on as jbyxdq.
            if (cipher is jbyxen)
            {
                cipher = new jbyxdi((jbyxen)cipher);
            }
            if (output == null)
            {
                output = new MemoryStream();
            }
            return new jbyxqh((jbyxdq)cipher, output);
        }

        public jbyxdu xtucwo => key;
    }
}
