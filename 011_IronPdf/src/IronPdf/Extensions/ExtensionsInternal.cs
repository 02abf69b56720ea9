/*
 * Bundles page dimensions, paper metrics and a reporting engine, all fixed at construction, and
 * exposes the first two read-only while passing render-client requests through to the engine.
 */
namespace IronPdf.Extensions
{
    internal class ExtensionsInternal
    {
        private readonly Dimensions _pageDimensions;
        private readonly PaperMetrics _paperMetrics;
        private readonly ReportingEngine _reportingEngine;

        internal ExtensionsInternal(Dimensions pageDimensions, PaperMetrics paperMetrics, ReportingEngine reportingEngine)
        {
            _pageDimensions = pageDimensions;
            _paperMetrics = paperMetrics;
            _reportingEngine = reportingEngine;
        }

        /// <summary>
        /// Asks the engine on every call; nothing is cached here.
        /// </summary>
        internal RenderClient GetBaseClient(Resolution resolution)
            => _reportingEngine.GetClient(resolution);

        internal Dimensions PageDimensions { get => _pageDimensions; }
        internal PaperMetrics PaperMetrics { get => _paperMetrics; }
    }
}
