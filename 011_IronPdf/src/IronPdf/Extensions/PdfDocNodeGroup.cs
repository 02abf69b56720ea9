/*
 * Wraps a required sequence of PdfDocEntry items in a node whose type is always Group.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class PdfDocNodeGroup : PdfDocNode
    {
        private IEnumerable<PdfDocEntry> _entries;

        public IEnumerable<PdfDocEntry> Entries
        {
            get => _entries;
        }

        public PdfDocNodeGroup(IEnumerable<PdfDocEntry> entries) : base(PdfDocNodeType.Group)
        {
            // Null is the only input this rejects; the sequence reference is stored as given, and
            // an empty one is accepted.
            if (entries == null)
            {
                throw new ArgumentNullException(nameof(entries));
            }

            _entries = entries;
        }
    }
}
