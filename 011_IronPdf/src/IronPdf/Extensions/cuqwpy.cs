/*
 * Picks one of five cuqwpx implementations and builds it, either from a cuqwqe kind or from the
 * length of a byte array. Every call creates a new instance, and that instance's constructor does
 * all of its setup straight away, so repeated calls repeat the work.
 */
namespace IronPdf.Extensions
{
    internal static class cuqwpy
    {
        /// <summary>
        /// Each of the five kinds maps to the class whose yqjkku returns that same kind. Any other
        /// value, such as an undefined integer cast to cuqwqe, throws ArgumentException.
        /// </summary>
        public static cuqwpx cmledi(cuqwqe kind)
        {
            switch (kind)
            {
                case cuqwqe.qqmevm:
                    return new cuqwpz();
                case cuqwqe.qqmevn:
                    return new cuqwqa();
                case cuqwqe.qqmevo:
                    return new cuqwqb();
                case cuqwqe.qqmevp:
                    return new cuqwqc();
                case cuqwqe.qqmevq:
                    return new cuqwqd();
                default:
                    throw new System.ArgumentException(cuqxfn.chvyre(curcin.empldf("", 59553), curcik.emplcv(263)));
            }
        }

        /// <summary>
        /// The length is tested against five inclusive ranges in order, and the first match wins. A
        /// null array throws NullReferenceException on data.Length, and a length that matches no
        /// range throws ArgumentException with the length in the message.
        /// </summary>
        public static cuqwpx cmledj(byte[] data)
        {
            int length = data.Length;
            if (length >= curcik.emplcv(91) && length <= curcik.emplcv(92))
            {
                return new cuqwpz();
            }
            if (length >= curcik.emplcv(103) && length <= curcik.emplcv(104))
            {
                return new cuqwqa();
            }
            if (length >= curcik.emplcv(44) && length <= curcik.emplcv(115))
            {
                return new cuqwqb();
            }
            if (length >= curcik.emplcv(39) && length <= curcik.emplcv(144))
            {
                return new cuqwqc();
            }
            if (length >= curcik.emplcv(264) && length <= curcik.emplcv(265))
            {
                return new cuqwqd();
            }
            throw new System.ArgumentException(string.Format(cuqxfn.chvyre(curcin.empldf("", 62747), curcik.emplcv(266)), length));
        }

        /// <summary>
        /// Uses the same scheme as cmledj but different bounds, so one length can give different
        /// classes. For example, the bound pair emplcv(103)–emplcv(104) selects cuqwqa in cmledj
        /// but cuqwqc here.
        /// </summary>
        public static cuqwpx cmledk(byte[] data)
        {
            int length = data.Length;
            if (length >= curcik.emplcv(58) && length <= curcik.emplcv(79))
            {
                return new cuqwpz();
            }
            if (length >= curcik.emplcv(86) && length <= curcik.emplcv(88))
            {
                return new cuqwqa();
            }
            if (length >= curcik.emplcv(36) && length <= curcik.emplcv(56))
            {
                return new cuqwqb();
            }
            if (length >= curcik.emplcv(103) && length <= curcik.emplcv(104))
            {
                return new cuqwqc();
            }
            if (length >= curcik.emplcv(115) && length <= curcik.emplcv(116))
            {
                return new cuqwqd();
            }
            throw new System.ArgumentException(string.Format(cuqxfn.chvyre(curcin.empldf("", 59807), curcik.emplcv(267)), length));
        }
    }
}
