using System.Web;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Queries system records and adds them to the diagnostics report
    /// </summary>
    internal sealed class PrivateApiHandlerD : AbstractExtensionHandler
    {
        /// <summary>
        /// Instantiate the handler
        /// </summary>
        /// <param name="parentInstance">The parent instance</param>
        public PrivateApiHandlerD(ReportSection parentInstance) : base(parentInstance)
        {
        }

        /// <summary>
        /// Runs the query and adds its records to the report.
        /// </summary>
        public override void InvokeMember()
        {
            // Each index must be less than the array length taken from the table, or the
            // assignment throws. Slots that are never assigned stay null and are passed to the
            // query as they are.
            string[] headerParams = new string[IntTable.Get(15)];
            headerParams[IntTable.Get(0)] = StringTable.Get(IntTable.Get(833));
            headerParams[IntTable.Get(1)] = StringTable.Get(IntTable.Get(834));
            headerParams[IntTable.Get(3)] = StringTable.Get(IntTable.Get(835));
            headerParams[IntTable.Get(4)] = StringTable.Get(IntTable.Get(836));
            headerParams[IntTable.Get(14)] = StringTable.Get(IntTable.Get(837));
            headerParams[IntTable.Get(27)] = StringTable.Get(IntTable.Get(838));
            headerParams[IntTable.Get(2)] = StringTable.Get(IntTable.Get(839));
            headerParams[IntTable.Get(33)] = StringTable.Get(IntTable.Get(840));
            headerParams[IntTable.Get(5)] = StringTable.Get(IntTable.Get(841));
            headerParams[IntTable.Get(32)] = StringTable.Get(IntTable.Get(842));
            // The query result is added as a single section, including when it holds no records.
            Report.AddSection(StringTable.Get(IntTable.Get(843)), base.QuerySections(headerParams, StringTable.Get(IntTable.Get(844))));
        }
    }
}
