/*
 * Empty abstract base whose protected constructor only derived types can call.
 */
namespace IronPdf.Extensions
{
    internal abstract class oqlhjc
    {
        protected oqlhjc()
        {
        }
    }
}
