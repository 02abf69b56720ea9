/*
 * Create hands out a new sealed oqlhix typed as its base.
 */
namespace IronPdf.Extensions
{
    internal class oqlhiw
    {
        internal oqlhiw()
        {
        }

        public static oqlhiw Create() => new oqlhix();
    }

    internal sealed class oqlhix : oqlhiw
    {
        internal oqlhix()
        {
        }
    }
}
