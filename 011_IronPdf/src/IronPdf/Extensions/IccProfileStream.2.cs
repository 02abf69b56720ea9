/*
 * Builds a stream object from a profile, taking its entries from the profile's gwumft component
 * count and then applying a compression setting through aksxwh.
 */
namespace IronPdf.Extensions
{
        internal class IccProfileStream : ubeoiq
        {
                /// <summary>
                /// Chains to the two-argument constructor with a compression value of -1.
                /// </summary>
                public IccProfileStream(ubeoev profile) : this(profile, -1)
                {
                }

                public IccProfileStream(ubeoev profile, int compression)
                {
                        int components = profile.gwumft;
                        // The cases are offsets from ubepde.sqfaer(1), not raw counts. Each
                        // accepted offset writes a different ubeohg under key gsbduc, and any
                        // other count throws ubeogp before anything else is stored.
                        switch (components - ubepde.sqfaer(1))
                        {
                                case 0:
                                this.clymhn(ubeohg.gsbduc, ubeohg.gsbdyt);
                                break;
                                case 2:
                                this.clymhn(ubeohg.gsbduc, ubeohg.gsbdyu);
                                break;
                                case 3:
                                this.clymhn(ubeohg.gsbduc, ubeohg.gsbdys);
                                break;
                                default:
                                throw new ubeogp(string.Format(ubepdf.movqyv("", 62364), components));
                        }

                        // The same count is written as the entry under gsbegf and into the
                        // inherited gsberu field, so both stay in step with the profile.
                        this.clymhn(ubeohg.gsbegf, new ubeohj(components));
                        gsberu = profile.gwumft;
                        // Compression is applied only after all entries are written.
                        aksxwh(compression);
                }
        }
}
