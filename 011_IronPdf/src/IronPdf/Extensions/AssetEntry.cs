/*
 * Builds an asset entry whose contents are all fixed in the parameterless constructor: the data
 * bytes, a manifest-derived identity and descriptor, and a location string. After construction,
 * every member except Kind is a getter over a field that nothing here reassigns.
 */
namespace IronPdf.Extensions
{
    sealed class AssetEntry : mumaec
    {

        byte[] data;

        mumalf identity;

        mumaoq descriptor;

        string location;

        /// <summary>
        /// Kind is not stored in a field; each read makes the call again.
        /// </summary>
        public mumaej Kind => (mumaej)mumfwq.eyypbk(2);

        public byte[] Data
        {
            [global::System.Diagnostics.DebuggerStepThrough]
            get
            {
                // Returns the array itself, so a caller's changes to its elements are seen by
                // later reads.
                return this.data;
            }
        }

        public mumalf Identity
        {
            [global::System.Diagnostics.DebuggerStepThrough]
            get
            {
                return this.identity;
            }
        }

        public mumaoq Descriptor
        {
            [global::System.Diagnostics.DebuggerStepThrough]
            get
            {
                return this.descriptor;
            }
        }

        public string Location
        {
            [global::System.Diagnostics.DebuggerStepThrough]
            get
            {
                return this.location;
            }
        }

        public AssetEntry()
        {
            data = mumamd.cbhhrj(new mumald(mumats.wuqmqs(mumfwt.eyypbu("", 61881), mumfwq.eyypbk(270)), mumfwq.eyypbk(37)));

            // A single manifest supplies both the identity and all four descriptor arguments,
            // keeping the two consistent.
            mumaso manifest = mumate.fsedwl(mumats.wuqmqs(mumfwt.eyypbu("", 62631), mumfwq.eyypbk(272)));
            identity = manifest.wvtnqb;
            descriptor = new mumaoq(manifest.wvtnqb, manifest.wvtnqc, manifest.wvtnqd, manifest.wvtnqe);
            // Location comes from its own lookup, not from the manifest.
            location = mumats.wuqmqs(mumfwt.eyypbu("", 58222), mumfwq.eyypbk(271));
        }
    }
}
