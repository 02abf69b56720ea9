/*
 * Wraps an ICC profile's bytes as a stream object. It records the profile's component count and
 * picks a vswowv value for xmpkel from that count, rejecting unsupported counts.
 */
namespace IronPdf.Extensions
{
    internal sealed class PdfIccProfileStream : vswoyf
    {
        /// <summary>
        /// Delegates with -1 as the object number when none is given.
        /// </summary>
        public PdfIccProfileStream(vswouk profile)
            : this(profile, -1)
        {
        }

        public PdfIccProfileStream(vswouk profile, int objectNumber)
        {
            int components = profile.vbuicv;

            // Case labels are offsets from vswqqf.ymnhmm(1). Offsets 0, 2 and 3 pick a vswowv, and
            // every other count, including offset 1, throws vswowe with the count formatted into
            // the message.
            switch (components - vswqqf.ymnhmm(1))
            {
                case 0:
                    pjhwxh(vswowv.xmpkel, vswowv.xmpkjc);
                    break;
                case 2:
                    pjhwxh(vswowv.xmpkel, vswowv.xmpkjd);
                    break;
                case 3:
                    pjhwxh(vswowv.xmpkel, vswowv.xmpkjb);
                    break;
                default:
                    throw new vswowe(string.Format(vswqqi.ymnhmw("", 62276), components));
            }

            pjhwxh(vswowv.xmpkqo, new vswowy(components));

            xmplcd = profile.vbuicu;
            ppdglt(objectNumber);
        }
    }
}
