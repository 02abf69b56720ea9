/*
 * Keeps a copy of a caller-supplied key and, on each sbulih call, passes that key to sbulif and
 * then the data to sbulie, returning sbulie's result, while reporting xmuyqz.OFB as its mode.
 * sbulig must run before sbulih so that the key is set. xmuyri holds named character constants.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class xmuyrh : xmuyrb
    {
        private readonly byte[] state = new byte[17];

        private byte[] key;

        public void sbulig(byte[] source, int offset, int length)
        {
            // Copying into a fresh array keeps the stored key independent of later changes to
            // source, and Array.Copy throws if offset plus length runs past the end of source.
            key = new byte[length];
            Array.Copy(source, offset, key, 0, length);
        }

        public byte[] sbulih(byte[] data, bool encrypt)
        {
            sbulif(key);
            return sbulie(data);
        }

        public xmuyqz rpkbml
        {
            get
            {
                return xmuyqz.OFB;
            }
        }
    }

    /// <summary>
    /// Mixes punctuation with control characters, no-break space U+00A0, soft hyphen U+00AD and
    /// U+FFFF. As const fields, their values are compiled into every caller.
    /// </summary>
    internal sealed class xmuyri
    {
        public const char ntgdcd = '@';

        public const char ntgdce = '\\';

        public const char ntgdcf = '|';

        public const char ntgdcg = '\a';

        public const char ntgdch = '{';

        public const char ntgdci = '}';

        public const char ntgdcj = '[';

        public const char ntgdck = ']';

        public const char ntgdcl = '\b';

        public const char ntgdcm = ':';

        public const char ntgdcn = '\r';

        public const char ntgdco = '¤';

        public const char ntgdcp = '$';

        public const char ntgdcq = '\uFFFF';

        public const char ntgdcr = '=';

        public const char ntgdcs = '\f';

        public const char ntgdct = '>';

        public const char ntgdcu = '\t';

        public const char ntgdcv = '-';

        public const char ntgdcw = '<';

        public const char ntgdcx = '\n';

        public const char ntgdcy = '\u00A0';

        public const char ntgdcz = '\0';

        public const char ntgdda = '#';

        public const char ntgddb = '(';

        public const char ntgddc = ')';

        public const char ntgddd = '%';

        public const char ntgdde = '.';

        public const char ntgddf = '?';

        public const char ntgddg = '"';

        public const char ntgddh = '\'';

        public const char ntgddi = ';';

        public const char ntgddj = '/';

        public const char ntgddk = '\u00AD';

        public const char ntgddl = ' ';

        public const char ntgddm = '\v';
    }
}
