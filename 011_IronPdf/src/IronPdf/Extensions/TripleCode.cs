/*
 * Abstract holder of byte constants one to three; only subclasses can be created.
 */
namespace IronPdf.Extensions{
    internal abstract class TripleCode{
        public const byte ValueOne = 1;
        public const byte ValueTwo = 2;
        public const byte ValueThree = 3;

        protected TripleCode()
         : base(){
        }
    }
}
