/*
 * Holds four margin values and derives from ofosor. It passes the base ofoxdg.ryfcoj(7) and three
 * values, each equal to ofoxdg.aycs(15) minus one margin minus the fourth. The integer constructor
 * divides each argument by ofoxdg.aycs(0) and then chains to the float constructor, so both paths
 * store margins the same way. Equality compares the margins pair by pair with ofosgh.pmlvpw, and
 * the hash code XORs the four stored values.
 */
using System.Net.Http;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Authentication;
using System.Dynamic;

namespace IronPdf.Extensions
{
    internal class PageMargins : ofosor
    {
        private readonly float fourthMargin;
        private readonly float firstMargin;
        private readonly float secondMargin;
        private readonly float thirdMargin;

        /// <summary>
        /// Every int is divided by the same ofoxdg.aycs(0) before the float overload runs, and the
        /// argument order is kept.
        /// </summary>
        public PageMargins(int first, int second, int third, int fourth) : this
        (
            first / ofoxdg.aycs(0),
            second / ofoxdg.aycs(0),
            third / ofoxdg.aycs(0),
            fourth / ofoxdg.aycs(0)
        )
        {
        }

        /// <summary>
        /// The fourth margin is subtracted from all three base values, while first, second and
        /// third each appear in just one of them.
        /// </summary>
        public PageMargins(float first, float second, float third, float fourth) : base
        (
                         ofoxdg.ryfcoj(7),
        ofoxdg.aycs(15) - first - fourth, ofoxdg.aycs(15) - second - fourth, ofoxdg.aycs(15) - third - fourth
        )
        {
            // The stored values pass through ofosor.gpwifc first, so the properties, Equals and
            // GetHashCode all see the converted value rather than the raw argument.
            firstMargin = ofosor.gpwifc(first);
            thirdMargin = ofosor.gpwifc(third);
            secondMargin = ofosor.gpwifc(second);
            fourthMargin = ofosor.gpwifc(fourth);
        }

        public override bool Equals(object obj)
        {
            var marginsInstance = obj as PageMargins;

            if (marginsInstance == null)
            {
                return false;
            }
            var marginsInstance2 = (PageMargins) obj;
            // The fourth pair is compared only when the first three pairs all match.
            if (ofosgh.pmlvpw(FirstMargin, marginsInstance2.FirstMargin) && ofosgh.pmlvpw(SecondMargin, marginsInstance2.SecondMargin) && ofosgh.pmlvpw(ThirdMargin, marginsInstance2.ThirdMargin))
            {
                return ofosgh.pmlvpw(FourthMargin, marginsInstance2.FourthMargin);
            }
            return false;
        }

        public override int GetHashCode()
        {
            return FirstMargin.GetHashCode() ^ SecondMargin.GetHashCode() ^ ThirdMargin.GetHashCode() ^ FourthMargin.GetHashCode();
        }

        public float FourthMargin
        {
            get
            {
                return fourthMargin;
            }
        }
        public float FirstMargin
        {
            get
            {
                return firstMargin;
            }
        }
        public float SecondMargin
        {
            get
            {
                return secondMargin;
            }
        }
        public float ThirdMargin
        {
            get
            {
                return thirdMargin;
            }
        }
    }
}
