/*
 * Wraps a read-only oqlgyi value. Each static property builds a new instance on every access.
 */
namespace IronPdf.Extensions
{
    internal sealed class oqlhiv
    {
        private readonly oqlgyi _value;

        internal oqlhiv()
        {
        }

        public oqlhiv(oqlgyi value) => _value = value;

        public oqlgyi Value => _value;

        public static oqlhiv cyjbwz => new oqlhiv((oqlgyi) oqlkwl.mkhgyn(1));

        public static oqlhiv cyjbxa => new oqlhiv((oqlgyi) oqlkwl.mkhgyn(0));
    }
}
