/*
 * Builds a list of modifiers from the scrub options, runs each one against a shared ChangeLog, and
 * then folds that log into this modifier's own log. ScrubPDF resolves the metadata first, so
 * LogMetadata can record its field values before the metadata clearer is queued. Modifiers run in
 * the order they were added. An exception from one is logged and does not stop the rest.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class PdfProducerRemover : PdfModifier
    {
        private PdfScrubOptions _options;
        private InvertMortonMetadata _metadata;
        public PdfProducerRemover(ChangeLog log, PdfScrubOptions options) : base(log)
        {
            _options = options;
        }
        public override void ScrubPDF()
        {
            // With no options nothing runs, and nothing is merged or written to ParentLog.
            if (_options == null) return;

            var changes = new List<PdfModifier>();

            // Every queued modifier shares this one log, so all their entries are merged and
            // written together at the end.
            var _log = new ChangeLog();

            // The `as` cast yields null if the resolved object is not an InvertMortonMetadata, and
            // LogMetadata then skips.
            _metadata = MortonMetadataExtractor.Instance.Resolve(typeof(InvertMortonMetadata)) as InvertMortonMetadata;

            if(_options.ClearAllMetadata)
            {
                // The values are written now, before any queued modifier has run.
                LogMetadata(_log);
                changes.Add(new ProducerMetadataClearer(_log));
            }

            if (_options.ClearXMPMetadta)
            {
                changes.Add(new ProducerXmpClearer(_log));
            }

            if (_options.ClearJavaScript)
            {
                changes.Add(new ProducerJsClearer(_log));
            }

            if (_options.ClearXFA)
            {
                changes.Add(new ProducerXFAClearer(_log));
            }

            if (_options.Attachments)
            {
                changes.Add(new ProducerAttachmentClearer(_log));
            }

            if (_options.Bookmarks)
            {
                changes.Add(new ProducerBookmarkClearer(_log));
            }

            foreach (var change in changes)
            {
                try
                {
                    change.ScrubPDF();
                }
                catch(Exception e)
                {
                    base.Log(e);
                }
            }
            Merge(_log);
            ParentLog.Write("Update log", _log);
        }

        private void LogMetadata(ChangeLog log)
        {
            // Field values are recorded only when Everything is set as well as ClearAllMetadata.
            if (!_options.Everything) return;

            if (_metadata == null) return;

            try
            {
                log.WriteOptional(Text(58803, 663), _metadata.Author);
                log.WriteOptional(Text(61291, 664), _metadata.Title);
                log.WriteOptional(Text(62486, 665), _metadata.Subject);
                log.WriteOptional(Text(58489, 666), _metadata.Identifier);
                log.WriteOptional(Text(62068, 461), _metadata.Keywords);
            }
            catch (Exception e)
            {
                base.Log(e);
            }
        }

        private static string Text(int offset, int index)
        {
            // Every label comes from this lookup, keyed by an offset and a constant index.
            return MortonText.Lookup(StringTable.Read("", offset), ConstantTable.Get(index));
        }
    }
}
