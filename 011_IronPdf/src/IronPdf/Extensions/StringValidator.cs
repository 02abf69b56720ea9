/*
 * Wraps a check on strings in a method that returns a plain boolean. The constructor requires a
 * non-null owner.
 */
namespace IronPdf.Extensions
{
    internal sealed class StringValidator
    {
        private tomith owner;

        public StringValidator(tomith owner)
        {
            if (owner == null)
            {
                throw new System.ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("艂艓艙芒艖艒艔艛艜艐艙艌艓艙荔艒艔艛艜艎艌艙艖艓艗", 62918), tomokh.bfpxhg(912)));
            }
            this.owner = owner;
        }

        public bool IsValid(string value)
        {
            // Any exception thrown by the check is caught, so the caller never sees one.
            try
            {
                return tomixs.rtjleh(value);
            }
            catch (System.Exception)
            {
            }
            // On an exception, the result is the comparison of a looked-up value with zero.
            return tomokh.bfpxhg(0) != 0;
        }
    }
}
