/*
 * Wraps a single jydeft reference in a value type; the constructor stores it.
 */
namespace IronPdf.Extensions
{
    internal struct jydefu
    {
        private jydeft node;

        public jydefu(jydeft node) => 
            this.node = node;
    }
}
