/*
 * Abstract base for factories that produce an esypvr from a name, a type and an argument.
 */
namespace IronPdf.Extensions
{
    internal abstract class FactoryBase
    {
        public abstract esypvr Create(string name, System.Type type, object argument);

        protected FactoryBase()
        {
        }
    }
}
