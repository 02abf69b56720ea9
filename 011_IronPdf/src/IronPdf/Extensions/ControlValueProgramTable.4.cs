/*
 * Builds the 'prep' table object from a ubeoxd, binding its record by tag and then running fbarwc.
 */
namespace IronPdf.Extensions
{
    internal partial class ControlValueProgramTable : ubeoxf
    {
        public const string TableTag = "prep";
        private byte[] Instructions;

        public ControlValueProgramTable(ubeoxd rec) : base(rec, TableTag)
		{
			emtoyj.Tag = TableTag;
			emtoyj = rec.rtkxnd[TableTag];
			fbarwc();
		}
     }
}
