/*
 * Subclass whose parameterless constructor passes two fixed lookup results to its base.
 */
namespace IronPdf.Extensions
{
    internal class ofowri : ofowqv
    {
        public ofowri()
            : base(ofoxdg.ryfcoj(1224),
                   ofoxdg.ryfcoj(962))
        {
        }
    }
}
