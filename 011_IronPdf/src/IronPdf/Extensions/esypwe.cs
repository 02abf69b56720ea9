/*
 * Creates a new esypwd, typed as esypsz, on each call to wpxnwj.
 */
namespace IronPdf.Extensions

{

    internal sealed class esypwe : esypsy<esypwc>, esypsx

    {

        public esypsz wpxnwj()

        {

            return new esypwd();

        }

    }


}
