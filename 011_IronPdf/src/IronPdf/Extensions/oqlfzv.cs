using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Stream object content.
    /// </summary>
    internal sealed class oqlfzv
        : oqlgca
    {
        /// <summary>
        /// Create a stream from data.
        /// </summary>
        /// <param name="data">The stream data.</param>
		public oqlfzv(byte[] data)
            : base(data)
        {
        }
        
        /// <summary>
        /// Read an existing stream.
        /// </summary>
		public oqlfzv(Stream source, oqlgcj security)
            : base(source, security)
        {
        }

        /// <summary>
        /// Dump the current content to a stream.
        /// </summary>
        /// <remarks>
        /// <para>
        /// This method performs the following actions:
        /// </para>
        /// <list type="bullet">
        /// <item><description>Adds an encryption filter and its parameters when the document encrypts the stream.</description></item>
        /// <item><description>Writes the dictionary, with the encrypted length if the length is a number.</description></item>
        /// <item><description>Writes the content, encrypting it if needed, and stores the written length.</description></item>
        /// </list>
        /// </remarks>
        /// <param name="security">Document's security adapter to use for encryption.</param>
        /// <param name="output">The stream to write to.</param>
		public override void ytjykp(oqlgcj security, Stream output)
        {
            // When a source stream is present and the flag is set, the filter entry is set to the
            // second name before any encryption filter is considered, so the check below sees that
            // value.
            if (this.ttmdev != null && this.ttmdeu)
            {
                this.ptsxbz(oqlgaq.ttmcmj, oqlgaq.ttmcmy);
            }

            // prepare the dictionary for the dump.
            oqlfza filterArray = null;
			oqlfzx filter = (security != null) ? security.hbriwn : null;
            if (filter != null)
            {
                var rg = this.avfr(oqlgaq.ttmcmj);
                if (rg != null)
                {
                    // A stream whose filter is already the encryption filter, alone or first in an
                    // array, is not encrypted again; clearing filter makes the rest of the method
                    // write it unchanged.
                    if (oqlgaq.ttmcji.Equals(rg))
                    {
                        filter = null; // already has the encryption filter
                    }
                    else if (rg.hqfiim())
                    {
                        var rgArray = (oqlfza)rg;
                        if (!rgArray.avev())
                        {
                            if (oqlgaq.ttmcji.Equals(rgArray[0]))
                            {
                                filter = null;
                            }
                        }
                    }
                }
            }
            // The filter array lists the encryption filter first, and each filter has a matching
            // entry at the same index in the parameters array.
            if (filter != null && filter.avgk())
            {
                // add encryption filter
                filterArray = new oqlfza();
                oqlfza parmsArray = new oqlfza();
                oqlfzt parms = new oqlfzt();
                parms.ptsxbz(oqlgaq.ttmcry, oqlgaq.ttmcya);
                filterArray.Add(oqlgaq.ttmcji); // we encrypt
                parmsArray.Add(parms);
                // When the flag is set, a second filter with an empty parameters entry is
                // appended, keeping both arrays the same length.
                if (this.ttmdeu)
                {
                    filterArray.Add(oqlgaq.ttmcmy);
                    parmsArray.Add(new oqlgas());
                }
                this.ptsxbz(oqlgaq.ttmcmj, filterArray);
                this.ptsxbz(oqlgaq.ttmcjt, parmsArray);
            }

            oqlgav rs = this.avfr(oqlgaq.ttmcqn);
            // The length written to the dictionary must be the encrypted length, so it is swapped
            // in only for the header write and the original value is put back afterwards.
            if (filter != null && rs != null && rs.hqfiis())
            {
                // write the dictionary with the encrypted length, then restore the original one
                int length = ((oqlgat)rs).npagkf;
                this.ptsxbz(oqlgaq.ttmcqn, new oqlgat(filter.orhaqt(length)));
                this.tunpbr(security, output);
                this.ptsxbz(oqlgaq.ttmcqn, rs);
            }
            else
            {
                this.tunpbr(security, output);
            }

            // dump the stream
            output.Write(oqlgca.ttmdet, 0, oqlgca.ttmdet.Length);
            if (this.ttmdev != null)
            {
                this.ttmdey = 0;

                // we write to encodingStream which does the encoding
                oqlfpz cryptStream = null;
                // The length-counting stream sits innermost, directly on output, so it measures
                // the bytes actually written after every transform.
                oqlfys lengthStream = new oqlfys(output);
                oqlfyt encryptStream = null;
                Stream encodingStream = lengthStream;
                if (filter != null)
                { // we're encrypting!
                    encodingStream = encryptStream = filter.orhaqt(encodingStream);
                }
                // The wrapping order means data passes through this stream first and through
                // encryption second.
                if (this.ttmdeu)
                {
                    encodingStream = cryptStream = new oqlfpz(encodingStream, this.ttmdfa);
                }

                // encode the contents of the stream
                byte[] buffer = new byte[4096];
                int count;
                while ((count = this.ttmdev.Read(buffer, 0, buffer.Length)) > 0)
                {
                    encodingStream.Write(buffer, 0, count);
                    // This counts unencoded source bytes, which differ from the written length
                    // stored below.
                    this.ttmdey += count;
                }
                // The streams are finished inner-first, outer-last in reverse order of wrapping,
                // so buffered output from the outer stream reaches the encryptor before it is
                // completed.
                if (cryptStream != null)
                {
                    cryptStream.jdqhty();
                }
                if (encryptStream != null)
                { // done with encrypting
                    encryptStream.lkcouo();
                }

                // save the written length
                this.ttmdew = lengthStream.edmxag;
            }
            else if (filter == null)
            {
                if (this.ttmdez != null)
                {
                    this.ttmdez.WriteTo(output);
                }
                else
                {
                    output.Write(ttmddh, 0, ttmddh.Length);
                }
            }
            else
            {
                // With no source stream, the buffered or default content is encrypted as one
                // block.
                byte[] encrypted = filter.orhaqw(this.ttmdez != null ? this.ttmdez.ToArray() : ttmddh);
                output.Write(encrypted, 0, encrypted.Length);
            }
            output.Write(oqlgca.ttmder, 0, oqlgca.ttmder.Length);
        }
    }
}
