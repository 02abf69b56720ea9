/*
 * Abstract holder of two byte constants; IsValid tests a byte against values returned by
 * jbzaiw.upnwfu.
 */
namespace IronPdf.Extensions{
    internal abstract class RangedCode{
        public const byte CodeOne = 1;
        public const byte CodeTwo = 2;

        public static bool IsValid (byte value){
            // Below the lower bound, the result depends only on upnwfu(0).
            if(value >= jbzaiw.upnwfu(1))
                return (value > jbzaiw.upnwfu(5) ? 1 : 0) == jbzaiw.upnwfu(0);
            return jbzaiw.upnwfu(0) != 0;
        }

        protected RangedCode()
         : base(){
        }
    }
}
