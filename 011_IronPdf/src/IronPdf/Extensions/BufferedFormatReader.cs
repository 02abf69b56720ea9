/*
 * Builds the state object for a buffered format: uimvsh casts the info given to the base
 * constructor back to BufferedFormatInfo and copies its array reference and count.
 */
namespace IronPdf.Extensions
{
    class BufferedFormatReader : dttmid
    {
        public BufferedFormatReader(dttmib detector, BufferedFormatInfo info, dttlzv options)
            : base(detector, info, options)
        { }

        internal override dttmig uimvsh()
        {
            // The explicit cast throws if irsfkg holds any other non-null type.
            var parameters = (BufferedFormatInfo)irsfkg;

            var state = new BufferedFormatState();
            state.Data = parameters.Data;
            state.Count = parameters.Count;

            return state;
        }
    }
}
