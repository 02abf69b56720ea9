/*
 * An abstract base exposing two abstract read-only values: one of its nested akpqqb enumeration,
 * which has nine members numbered 0 to 8, and one jydekv.
 */
namespace IronPdf.Extensions
{
    internal abstract class jydegj
    {
        protected jydegj()
        {
        }

        public abstract akpqqb vqdvgr { get; }

        public abstract jydekv vqdvgs { get; }

        public enum akpqqb : int
        {
            yqawdr = 0,
            yqawds = 1,
            yqawdt = 2,
            yqawdu = 3,
            yqawdv = 4,
            yqawdw = 5,
            yqawdx = 6,
            yqawdy = 7,
            yqawdz = 8
        }
    }
}
