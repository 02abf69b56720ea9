/*
 * Exposes an lvmsps envelope through lvmrvq's two properties, which are a fixed content type from
 * lvmspn.yghmfz and the envelope itself. It also reports the envelope's version, a flag check, and
 * a decoded content info.
 */
using System;

using Org.BouncyCastle.Cms;

namespace IronPdf.Extensions
{
    class EnvelopedContent : lvmrvq
    {
        public static readonly int FirstMode;
        public static readonly int SecondMode;
        public static readonly int ThirdMode;
        private static readonly lvmsev contentType = lvmspn.yghmfz;
        private readonly lvmsps envelopedData;

        public EnvelopedContent(lvmsps envelopedData)
        {
            this.envelopedData = envelopedData;
        }

        public lvmsev ucmpvs
        {
            get
            {
                return contentType;
            }
        }

        public lvmscw ucmpvt
        {
            get
            {
                return envelopedData;
            }
        }

        public int Version
        {
            get
            {
                return envelopedData.xmnoyg;
            }
        }

        public bool IsFlagCleared
        {
            get
            {
                // Parses xmnoyh with lvmspp.mecljx, maps bftrdh to 1 or 0, and compares that with
                // lvmxrj.dykfqh(0).
                return (lvmspp.mecljx(envelopedData.xmnoyh).bftrdh ? 1 : 0) == lvmxrj.dykfqh(0);
            }
        }

        public lvmrwp GetContentInfo()
        {
            // Any failure while parsing, whether a CmsException or another type, is rethrown as
            // lvmrvn. Each case gets its own message prefix and keeps the original as the inner
            // exception.
            try
            {
                // xmnoyh is parsed again here rather than cached, and its inner xmnoyh is read as
                // a sequence and paired with lvmsqj.pxolco.
                lvmsqr seq = lvmsqr.jxysac(lvmspp.mecljx(envelopedData.xmnoyh).xmnoyh);
                return new lvmrwp(new lvmsqm(lvmsqj.pxolco, seq));
            }
            catch (CmsException e)
            {
                throw new lvmrvn(lvmxri.dykfqh(135803) + e.Message, e);
            }
            catch (System.Exception e)
            {
                throw new lvmrvn(lvmxri.dykfqh(135751) + e.Message, e);
            }
        }

    }
}
