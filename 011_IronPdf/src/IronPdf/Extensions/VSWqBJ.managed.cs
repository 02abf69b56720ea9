/*
 * vswqbj is an empty abstract base whose protected constructor lets only subclasses such as vswqbf
 * create instances.
 */
namespace IronPdf.Extensions
{
    internal abstract class vswqbj
    {
        protected vswqbj()
        {
        }
    }
}
