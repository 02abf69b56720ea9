/*
 * Abstract base whose single method builds an xmuubf from a name, a type and a value.
 */
namespace IronPdf.Extensions
{
    internal abstract class xmuudt
    {
        protected xmuudt()
        {
        }

        public abstract xmuubf rkroie(string name, System.Type type, object value);
    }
}
