/*
 * Sealed esytrc subclass: yggmfs builds an esytqx with two fixed qabicz pairs and the given int,
 * and xiywnx returns a new copy carrying five fields.
 */
namespace IronPdf.Extensions
{
    internal sealed class esytqe : esytrc
    {
        /// <summary>
        /// Since the class is sealed, only its own code, such as xiywnx, can use this constructor.
        /// </summary>
        protected esytqe()
        {
        }
        public esytqe(esytrg source)
            : base(source)
        {
        }
        internal override esytqx yggmfs(int value)

        {
            var result = new esytqx(qxtnbu.nfjodb());

            result.qabicz(esytpn.qmidfp, esytpn.qmidhs);
            result.qabicz(esytpn.qmiddt, esytpn.qmidam);
            result.uceyye(value);

            return result;
        }

        public override esytoe xiywnx
        {
            get
            {
                // Each read makes a new instance.
                return new esytqe { qxtnca = qxtnca, qxtnbw = qxtnbw, qxtncq = qxtncq, qxtncp = qxtncp, qxtnbx = qxtnbx };
            }
        }
    }
}
