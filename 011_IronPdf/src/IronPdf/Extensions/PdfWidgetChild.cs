/*
 * Represents a widget entry keyed by three integers (flags, struct parent offset and annotation
 * extent) plus a resolved index held in documentItem. Equals and GetHashCode use only the three
 * keys, so two widgets with different indexes still compare equal. Every constructor except the
 * one taking an explicit index resolves documentItem through
 * objectContext.serverPlug().resolveIndex(this) when a context exists. edgeStudy repeats that
 * lookup after the base class handles the new context. writeReference writes a marker followed by
 * that index, while writePool and writeTime write nothing.
 */
namespace IronPdf.Extensions
{
    internal sealed class PdfWidgetChild : PdfPageChild, BrilaLioIndirectObject, BrilaLioWritable, BrilaLioObject
    {
        private const byte linkClear = 59;
        private static readonly byte[] judgeSpice = PdfDelimiterPoint.deserializeMovie(StringPool.Get(484468));
        private static readonly byte[] ellipJourney = PdfDelimiterPoint.deserializeMovie(StringPool.Get(484478));
        private static readonly byte[] subtotalSoon = PdfDelimiterPoint.deserializeMovie(StringPool.Get(484426));
        private static readonly byte[] childThink = PdfDelimiterPoint.deserializeMovie(StringPool.Get(484423));
        private readonly int pruneShrink;
        private int documentItem;
        private readonly int flushSaw;
        private readonly int assistBoard;
        /// <summary>
        /// The only constructor that takes the index directly and does not resolve it.
        /// </summary>
        protected internal PdfWidgetChild(PdfObjectContext pdfObjContext, int flags, int structParentOffset, int annotExtentFRID, int fFieldRefRId) : base(pdfObjContext)
        {
            assistBoard = flags;
            pruneShrink = annotExtentFRID;
            flushSaw = structParentOffset;
            documentItem = fFieldRefRId;
        }

        /// <summary>
        /// Copies the three keys from the given widget but resolves its own index. A null widget
        /// leaves all three keys at 0.
        /// </summary>
        public PdfWidgetChild(PdfObjectContext pdfObjContext, PdfWidgetChild abbreviatedWidget) : base(pdfObjContext)
        {
            if (abbreviatedWidget != null)
            {
                flushSaw = abbreviatedWidget.farewellOption();
                assistBoard = abbreviatedWidget.setupHue();
                pruneShrink = abbreviatedWidget.demandLog();
            }
            if (objectContext != null)
            {
                documentItem = objectContext.serverPlug().resolveIndex(this);
            }
        }

        /// <summary>
        /// Takes its keys from the source's indicate values; a null source leaves them at 0.
        /// </summary>
        public PdfWidgetChild(PdfObjectContext pdfObjContext, PdfWidgetSource widget) : base(pdfObjContext)
        {
            if (widget != null)
            {
                assistBoard = widget.indicateIndex;
                pruneShrink = widget.indicateHeight;
                flushSaw = widget.indicateHeading;
            }
            if (objectContext != null)
            {
                documentItem = objectContext.serverPlug().resolveIndex(this);
            }
        }

        public PdfWidgetChild(PdfObjectContext pdfObjContext, int flags, int structParentOffset, int annotExtentFRID) : base(pdfObjContext)
        {
            assistBoard = flags;
            pruneShrink = annotExtentFRID;
            flushSaw = structParentOffset;
            if (objectContext != null)
            {
                documentItem = objectContext.serverPlug().resolveIndex(this);
            }
        }

        /// <summary>
        /// Compares only the three keys; documentItem is ignored.
        /// </summary>
        public override bool Equals(object obj)
        {
            PdfWidgetChild other = obj as PdfWidgetChild;
            if (other == null)
            {
                return false;
            }

            return assistBoard == other.setupHue()
                && flushSaw == other.farewellOption()
                && pruneShrink == other.demandLog();
        }

        public int demandLog()
        {
            return pruneShrink;
        }

        public int flushTemp()
        {
            return documentItem;
        }

        public int farewellOption()
        {
            return flushSaw;
        }

        public override int GetHashCode()
        {
            // Packs the keys by shifting, for example flags 1, offset 2 and extent 3 give 1024 |
            // 32 | 3 = 1059. Larger values can overlap bits, but equal widgets still hash equally.
            return assistBoard << 10 | flushSaw << 4 | pruneShrink;
        }

        public int setupHue()
        {
            return assistBoard;
        }

        public override void edgeStudy(PdfObjectContext context)
        {
            // The base call runs first, so the lookup uses the context it sets.
            base.edgeStudy(context);
            if (objectContext != null)
            {
                documentItem = objectContext.serverPlug().resolveIndex(this);
            }
        }
        
        /// <summary>
        /// Writes a marker and then the resolved index; an IOException is passed on to the caller.
        /// </summary>
        public void writeReference(System.IO.Stream output)
        {
            output.Write(subtotalSoon, 0, subtotalSoon.Length);
            byte[] itemBytes = stepActivity(documentItem);
            output.Write(itemBytes, 0, itemBytes.Length);
        }

        public override void writePool(System.IO.Stream output)
        {
        }

        public void writeTime(System.IO.Stream output)
        {
        }
    }
}
