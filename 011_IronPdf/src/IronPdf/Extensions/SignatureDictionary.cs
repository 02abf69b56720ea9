/*
 * Assembles a keyed entry collection, based on xmuxwb and constructed with xmuxwy.ktakvt, by
 * storing each value under its own xmuxwy key through egshoz. The constructor stores the filter
 * and subFilter entries, and each write-only property stores one further entry when set.
 */
namespace IronPdf.Extensions
{
    internal class SignatureDictionary : xmuxwb
    {
        public SignatureDictionary(xmuxwy filter, xmuxwy subFilter) : base(xmuxwy.ktakvt)
        {
            egshoz(xmuxwy.ktakkv, filter);
            egshoz(xmuxwy.ktakwv, subFilter);
        }

        public int[] ByteRange
        {
            set
            {
                // Each element the loop visits is wrapped in an xmuxxb and appended to the xmuxvi
                // in array order, and the whole xmuxvi is stored under one key.
                xmuxvi array = new xmuxvi();
                for (int i = xmuzqi.dmgoao(0); i < value.Length; i += xmuzqi.dmgoao(1))
                {
                    array.gsucxy(new xmuxxb(value[i]));
                }
                egshoz(xmuxwy.ktakfs, array);
            }
        }

        public byte[] Certificate
        {
            set
            {
                egshoz(xmuxwy.ktakgg, new xmuxyj(value));
            }
        }

        public string ContactInfo
        {
            set
            {
                // The text properties pass a second argument from xmuzql.dmgoay to the xmuxyj
                // constructor, which Certificate and Contents do not.
                egshoz(xmuxwy.ktakhh, new xmuxyj(value, xmuzql.dmgoay("", 62296)));
            }
        }

        public byte[] Contents
        {
            set
            {
                // Unlike Certificate, the stored value is the result of ntgyhw on the new xmuxyj,
                // not the xmuxyj itself.
                egshoz(xmuxwy.ktakhj, new xmuxyj(value).ntgyhw(xmuzqi.dmgoao(1) != 0));
            }
        }

        public xmuxvy SigningTime
        {
            set
            {
                // The xmuxvy is stored as given, without wrapping.
                egshoz(xmuxwy.ktakpl, value);
            }
        }

        public string Location
        {
            set
            {
                egshoz(xmuxwy.ktakph, new xmuxyj(value, xmuzql.dmgoay("", 60043)));
            }
        }

        public string Name
        {
            set
            {
                egshoz(xmuxwy.ktakqk, new xmuxyj(value, xmuzql.dmgoay("", 62995)));
            }
        }

        public string Reason
        {
            set
            {
                egshoz(xmuxwy.ktakuc, new xmuxyj(value, xmuzql.dmgoay("", 63462)));
            }
        }
    }
}
