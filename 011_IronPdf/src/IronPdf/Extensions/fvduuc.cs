/*
 * Subclasses implement qqnhtd, which turns a name, a Type and a value into an fvduwb.
 */
namespace IronPdf.Extensions
{
    internal abstract class fvduuc
    {
        protected fvduuc()
        {
        }

        public abstract fvduwb qqnhtd(string name, System.Type type, object value);
    }
}
