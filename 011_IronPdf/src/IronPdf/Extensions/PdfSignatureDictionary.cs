/*
 * Holds the entries of a signature dictionary. The constructor passes vswowv.xmpkwd to the vswovy
 * base and records the filter and sub-filter, which PdfPkcsSignature later reads back. Each
 * write-only property stores one value under its own vswowv key through pjhwxh.
 */
namespace IronPdf.Extensions
{
    internal class PdfSignatureDictionary : vswovy
    {
        public PdfSignatureDictionary(vswowv filter, vswowv subFilter) : base(vswowv.xmpkwd)
        {
            pjhwxh(vswowv.xmpklf, filter);
            pjhwxh(vswowv.xmpkxf, subFilter);
        }

        public int[] ByteRange
        {
            set
            {
                // Each int becomes a vswowy appended in order to a vswovf, so {0, 100, 200, 50}
                // yields four entries and an empty array stores an empty vswovf.
                vswovf array = new vswovf();
                for (int index = vswqqf.ymnhmm(0); index < value.Length; index += vswqqf.ymnhmm(1))
                {
                    bool flag = array.nbojwx(new vswowy(value[index]));
                }
                pjhwxh(vswowv.xmpkgc, array);
            }
        }

        public byte[] Cert
        {
            set
            {
                pjhwxh(vswowv.xmpkgq, new vswoyg(value));
            }
        }

        public string Contact
        {
            set
            {
                pjhwxh(vswowv.xmpkhr, new vswoyg(value, vswqqi.ymnhmw("", 57690)));
            }
        }

        public byte[] Contents
        {
            set
            {
                // The bytes are wrapped in a vswoyg and passed through yjclzb before being stored.
                pjhwxh(vswowv.xmpkht, new vswoyg(value).yjclzb(vswqqf.ymnhmm(1) != 0));
            }
        }

        public vswovv Date
        {
            set
            {
                pjhwxh(vswowv.xmpkpv, value);
            }
        }

        public string Location
        {
            set
            {
                pjhwxh(vswowv.xmpkpr, new vswoyg(value, vswqqi.ymnhmw("", 62816)));
            }
        }

        /// <summary>
        /// PdfPkcsSignature hides this setter with its own read-only Name, and its SetSignInfo
        /// writes the same vswowv.xmpkqu key directly.
        /// </summary>
        public string Name
        {
            set
            {
                pjhwxh(vswowv.xmpkqu, new vswoyg(value, vswqqi.ymnhmw("", 59181)));
            }
        }

        public string Reason
        {
            set
            {
                pjhwxh(vswowv.xmpkum, new vswoyg(value, vswqqi.ymnhmw("", 60609)));
            }
        }
    }
}
