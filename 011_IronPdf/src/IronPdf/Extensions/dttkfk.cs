/*
 * Defines a dttkda subclass whose xrcomb getter returns a new dttkfk carrying five copied member
 * values.
 */
namespace IronPdf.Extensions
{
    internal class dttkfk : dttkda
    {
        protected dttkfk()
        {
        }

        public dttkfk(dttkcc source) : base(source)
        {
        }

        public override dttkcz xrcomb
        {
            get
            {
                // Each read uses the protected parameterless constructor, so repeated reads return
                // distinct objects.
                dttkfk clone = new dttkfk { xwskxw = xwskxw, xwskyb = xwskyb, xwskxx = xwskxx, xwskyj = xwskyj, xwskyk = xwskyk };
                return clone;
            }
        }
    }
}
