/*
 * Wraps an entry so that its full record is fetched only when first needed. The first call to
 * vgntbw asks the reader to decode the complete record from the entry's stream and store it in
 * engrtl, then hands off to the base; later calls skip the fetch.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class mumfsi : mumfsq
    {
        private bool loaded;
        private readonly mumfsj archiveReader;
        private readonly mumfsu entryRecord;

        internal mumfsi(mumfsj reader, mumfsu entry, Stream stream)
            : base(entry, stream)
        {
            this.archiveReader = reader;
            this.entryRecord = entry;
        }

        internal override Stream vgntbw()
        {
            if (!this.loaded)
            {
                this.LoadRecord();
                this.loaded = true;
            }

            return base.vgntbw();
        }

        internal string buaddc
        {
            get { return (this.engrtl as mumfsu).ehmnvw; }
        }

        private void LoadRecord()
        {
            // The record that was just read would replace the amdwwo flag set during enumeration,
            // so the flag is saved here and copied back afterwards.
            bool amdwwo = this.engrtl.amdwwo;
            this.engrtl = this.archiveReader.iuoyho(this.engrtk, this.engrtl as mumfsu);
            this.engrtl.amdwwo = amdwwo;
        }
    }
}
