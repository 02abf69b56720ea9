/*
 * FilterBuffer overrides Size and MaxValue only to return BufferBase's values unchanged.
 */
namespace IronPdf.Extensions
{
    internal abstract class FilterBuffer : BufferBase
    {
        protected FilterBuffer()
        {
        }

        public override int Size =>
            base.Size;

        public override int MaxValue =>
            base.MaxValue;
    }
}
