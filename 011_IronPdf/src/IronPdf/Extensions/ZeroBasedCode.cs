/*
 * Abstract holder of byte constants zero to two; only subclasses can be created.
 */
namespace IronPdf.Extensions{
    internal abstract class ZeroBasedCode{
        public const byte ValueZero = 0;
        public const byte ValueOne = 1;
        public const byte ValueTwo = 2;

        protected ZeroBasedCode()
         : base(){
        }
    }
}
