/*
 * Extends the dictionary type with name constants and write-only properties. Each property setter
 * stores one entry through tbnhce under a fixed key. The bool setters store one of two shared
 * mumebr values, the float setters wrap the number in mumedj, and gqjkdz stores the given name
 * itself. Nothing is read back, so callers cannot query what they set through these properties.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class mumecv : mumecj
    {
        /// <summary>
        /// Name constants built from short strings such as "BPC" and "ImageMask". They are static
        /// instances shared by all callers and created once.
        /// </summary>
        public static readonly mumedg jmelut = new mumedg("S");
        public static readonly mumedg jmeluu = new mumedg("CS");
        public static readonly mumedg jmeluv = new mumedg("D");
        public static readonly mumedg jmeluw = new mumedg("DP");
        public static readonly mumedg jmelux = new mumedg("BPC");
        public static readonly mumedg jmeluy = new mumedg("Index");
        public static readonly mumedg jmeluz = new mumedg("L");
        public static readonly mumedg jmelva = new mumedg("E");
        public static readonly mumedg jmelvb = new mumedg("AIS");
        public static readonly mumedg jmelvc = new mumedg("SMask");
        public static readonly mumedg jmelvd = new mumedg("SMaskInData");
        public static readonly mumedg jmelve = new mumedg("Matt");
        public static readonly mumedg jmelvf = new mumedg("ImageMask");

        /// <summary>
        /// true stores mumebr.jmelrw and false stores mumebr.jmelrv. gqjkec, gqjked and gqjkef
        /// follow the same pattern, each with its own key.
        /// </summary>
        public bool gqjkdy
        {
            set
            {
                tbnhce(mumedg.jmelwn, value ? mumebr.jmelrw : mumebr.jmelrv);
            }
        }

        public mumedg gqjkdz
        {
            set
            {
                tbnhce(mumedg.jmelyb, value);
            }
        }

        public float gqjkea
        {
            set
            {
                tbnhce(mumedg.jmelym, new mumedj(value));
            }
        }

        public int gqjkeb
        {
            set
            {
                // Collapses the int to two stored values: 0 stores eyypbk(0), and any other value,
                // negatives included, stores eyypbk(1). So 5 and -3 are written the same way.
                tbnhce(mumedg.jmemkh, new mumedj(value == 0 ? mumfwq.eyypbk(0) : mumfwq.eyypbk(1)));
            }
        }

        public bool gqjkec
        {
            set
            {
                tbnhce(mumedg.jmemke, value ? mumebr.jmelrw : mumebr.jmelrv);
            }
        }

        public bool gqjked
        {
            set
            {
                tbnhce(mumedg.jmemkd, value ? mumebr.jmelrw : mumebr.jmelrv);
            }
        }

        public float gqjkee
        {
            set
            {
                tbnhce(mumedg.jmelyl, new mumedj(value));
            }
        }

        public bool gqjkef
        {
            set
            {
                tbnhce(mumedg.jmemqn, value ? mumebr.jmelrw : mumebr.jmelrv);
            }
        }
    }
}
