using System;
namespace IronPdf.Extensions
{
    /// <summary>
    /// The vertical metrics of each glyph.
    /// </summary>
    internal class rtmagm : rtmagc
    {
        /// <summary>
        /// Table-Tag
        /// </summary>
        public const string obbvts = "vmtx";
 
        /// <summary>
        /// Metrics itself
        /// </summary>
        public rtmagi[] obbvwj;

        /// <summary>
        /// Top side bearings
        /// </summary>
        public Int16[] obbvwk;

        /// <summary>
        /// Construct a new table
        /// </summary>
        public rtmagm(rtmaga table)
            : base(table, rtmakz.ynaqsc("", 57507)) //vmtx
        {

            ielgem();

            throw new NotImplementedException(rtmakz.ynaqsc("", 59528));
        }

        /// <summary>
        /// Read the file into this instance
        /// </summary>
        public void ielgem()
        {
            try
            {
                // Get 'hhea' instance
                rtmagh vhea = obbvty.kvwjol;

                // Get 'maxp' instance
                rtmagn maxp = obbvty.kvwjoh;

                // Only valid if both header and 'maxp' tables are present
                if (vhea != null && maxp != null)
                {
                    // The number of metrics records
                    int numberOfVMetrics = vhea.obbvvx;

                    // Init
                    this.obbvwj = new rtmagi[numberOfVMetrics];

                    // Loop through the records
                    for (int i = 0; i < numberOfVMetrics; i++)
                    {
                        // Read the record
                        this.obbvwj[i] = new rtmagi(obbvty);
                    }

                    // Additional top side bearings
                    int additionalTsbCount = maxp.obbvwl - numberOfVMetrics;

                    // Are there additional top side bearings
                    if (additionalTsbCount > 0)
                    {
                        this.obbvwk = new short[additionalTsbCount];

                        // Loop through them
                        for (int i = 0; i < additionalTsbCount; i += 1)
                        {
                            // Read the record
                            this.obbvwk[i] = obbvty.zkg();
                        }
                    }
                }
            }
            catch (Exception _ex_)
            {
                 throw new InvalidOperationException(rtlzxo.vsmjfc, _ex_);
            }
        }
    }
}
