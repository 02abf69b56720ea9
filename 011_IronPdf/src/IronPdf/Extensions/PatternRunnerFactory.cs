/*
 * Abstract factory; each subclass returns a new PatternRunner from CreateInstance.
 */
namespace IronPdf.Extensions
{
    internal abstract class PatternRunnerFactory
    {
        protected PatternRunnerFactory()
        {
        }

        protected internal abstract PatternRunner CreateInstance();
    }
}
