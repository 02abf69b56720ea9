using IronPdf.Extensions;
using System.Text;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Page setup entries: page size, orientation and the four edge values.
    /// </summary>
    internal sealed class PageSetupObject : dqutgm, dqutgk, dqutgj, dqutem
    {
        /// <summary>
        /// Written before the size entries when the page is landscape.
        /// </summary>
        private static readonly byte[] LandscapeBytes = psmkaz.Default.GetBytes(LegacyPasswordHash.ComputeHash("*2Ä­¬¾¬*"));
        /// <summary>
        /// Written after the upper edge value of the box.
        /// </summary>
        private static readonly byte[] BoxAfterFourthEdgeBytes = psmkaz.Default.GetBytes(LegacyPasswordHash.ComputeHash("dÄÀÆÀÀżµÂ¿¾ÃºÀµdÅ®I˂«¼µÁºÀ¼ºÄdÅ®˯L"));
        /// <summary>
        /// Written after the page height in the box.
        /// </summary>
        private static readonly byte[] BoxAfterHeightBytes = psmkaz.Default.GetBytes(LegacyPasswordHash.ComputeHash("dÄÀÆÀÀżµÂ¿¾ÃºÀµdÅ®I˂«¼µÁºÀ¼ºÄdÅ®˯L"));
        /// <summary>
        /// Written after the second edge value of the box.
        /// </summary>
        private static readonly byte[] BoxAfterSecondEdgeBytes = psmkaz.Default.GetBytes(LegacyPasswordHash.ComputeHash("dÄÀÆÀÀż»½ÀÆ¿½¿Àdźśe"));
        /// <summary>
        /// Written after the third edge value of the box.
        /// </summary>
        private static readonly byte[] BoxAfterThirdEdgeBytes = psmkaz.Default.GetBytes(LegacyPasswordHash.ComputeHash("dÄÀÆÀÀżºÃÍdźś?dźś[˒«̷°¿Àͻ̳ͼ"));
        /// <summary>
        /// Written after the page width in the box.
        /// </summary>
        private static readonly byte[] BoxAfterWidthBytes = psmkaz.Default.GetBytes(LegacyPasswordHash.ComputeHash("dÅ®˨€żƾ±ÇżÀ¿ÁdżŚ?dżśź[˒µÂ¿Àµº˰Ã¿Àµº"));
        /// <summary>
        /// Opens the box entries.
        /// </summary>
        private static readonly byte[] BoxOpenBytes = psmkaz.Default.GetBytes(LegacyPasswordHash.ComputeHash("*ħ*ĞStream"));
        /// <summary>
        /// Written between the third and the first edge value.
        /// </summary>
        private static readonly byte[] EdgeThirdSeparatorBytes = psmkaz.Default.GetBytes(LegacyPasswordHash.ComputeHash("*ħ* ħ*ħ*"));
        /// <summary>
        /// Opens the edge entries.
        /// </summary>
        private static readonly byte[] EdgeOpenBytes = psmkaz.Default.GetBytes(LegacyPasswordHash.ComputeHash("*ħ*ħ"));
        /// <summary>
        /// Written between the second and the third edge value.
        /// </summary>
        private static readonly byte[] EdgeFirstSeparatorBytes = psmkaz.Default.GetBytes(LegacyPasswordHash.ComputeHash("*ħ*ħsubtype ˉicccdĞ*ħ*ħFilter ˁFlateDecodeĞ*ħ*ħN ˉĞ*ħ*ħAlternate˄˄˃*ħ*Ğˀˆ*ħ ˀ ˆ*ħ|ESDŦgħį.১!@)@#"));
        /// <summary>
        /// Written between the third and the fourth edge value.
        /// </summary>
        private static readonly byte[] EdgeSecondSeparatorBytes = psmkaz.Default.GetBytes(LegacyPasswordHash.ComputeHash("*ħ*ħ*ħ*ħ"));
        /// <summary>
        /// Written between the page width and the page height.
        /// </summary>
        private static readonly byte[] SizeSeparatorBytes = psmkaz.Default.GetBytes(LegacyPasswordHash.ComputeHash("*ħ*ħ*ħStream"));
        /// <summary>
        /// Opens the size entries.
        /// </summary>
        private static readonly byte[] SizeOpenBytes = psmkaz.Default.GetBytes(LegacyPasswordHash.ComputeHash("*ଈ*Ğendobj"));

        /// <summary>
        /// Whether the page is landscape.
        /// </summary>
        private bool isLandscape;

        /// <summary>
        /// The first edge value.
        /// </summary>
        private int firstEdge = dquyjj.rdaihh(2939);

        /// <summary>
        /// The second edge value.
        /// </summary>
        private int secondEdge = dquyjj.rdaihh(4331);

        /// <summary>
        /// The third edge value.
        /// </summary>
        private int thirdEdge = dquyjj.rdaihh(4331);

        /// <summary>
        /// The fourth edge value.
        /// </summary>
        private int fourthEdge = dquyjj.rdaihh(2939);

        /// <summary>
        /// The page height.
        /// </summary>
        private int pageHeight = dquyjj.rdaihh(4336);

        /// <summary>
        /// The page width.
        /// </summary>
        private int pageWidth = dquyjj.rdaihh(4337);

        #region Public

        /// <summary>
        /// Initializes a new instance of the <see cref="PageSetupObject"/> class.
        /// </summary>
        /// <param name="owner">The owner<see cref="dqutje"/></param>
        public PageSetupObject(dqutje owner) : base(owner)
        {
        }

        /// <summary>
        /// Applies the stored dimensions of a standard page size matching the given size.
        /// </summary>
        /// <param name="size">The size<see cref="dqutez"/></param>
        /// <param name="rotated">Whether the size is tried with width and height swapped</param>
        /// <returns>The <see cref="bool"/></returns>
        private bool TryApplyStandardSize(dqutez size, bool rotated)
        {
            if (rotated)
            {
                size = size.qiiena();
            }
            // The first standard size that matches wins, so the order of these checks decides
            // between sizes that compare equal.
            if (SizesMatch(size, dqutew.lfdxtr))
            {
                pageWidth = dquyjj.rdaihh(4338);
                pageHeight = dquyjj.rdaihh(4339);
                // A match on the second pass means the requested size was the swapped form of this
                // standard size, so the page counts as landscape.
                isLandscape = rotated;
                return true;
            }
            if (SizesMatch(size, dqutew.lfdxts))
            {
                pageWidth = dquyjj.rdaihh(4340);
                pageHeight = dquyjj.rdaihh(4336);
                isLandscape = rotated;
                return true;
            }
            if (SizesMatch(size, dqutew.lfdxtt))
            {
                pageWidth = dquyjj.rdaihh(4341);
                pageHeight = dquyjj.rdaihh(4340);
                isLandscape = rotated;
                return true;
            }
            if (SizesMatch(size, dqutew.lfdxtu))
            {
                pageWidth = dquyjj.rdaihh(4342);
                pageHeight = dquyjj.rdaihh(4343);
                isLandscape = rotated;
                return true;
            }
            if (SizesMatch(size, dqutew.lfdxui))
            {
                pageWidth = dquyjj.rdaihh(4344);
                pageHeight = dquyjj.rdaihh(4345);
                isLandscape = rotated;
                return true;
            }
            if (SizesMatch(size, dqutew.lfdxuj))
            {
                pageWidth = dquyjj.rdaihh(4346);
                pageHeight = dquyjj.rdaihh(4347);
                isLandscape = rotated;
                return true;
            }
            if (SizesMatch(size, dqutew.lfdxuv))
            {
                pageWidth = dquyjj.rdaihh(4348);
                pageHeight = dquyjj.rdaihh(4349);
                isLandscape = rotated;
                return true;
            }
            if (SizesMatch(size, dqutew.lfdxvd))
            {
                pageWidth = dquyjj.rdaihh(4350);
                pageHeight = dquyjj.rdaihh(4351);
                isLandscape = rotated;
                return true;
            }
            if (SizesMatch(size, dqutew.lfdxvc))
            {
                pageWidth = dquyjj.rdaihh(4352);
                pageHeight = dquyjj.rdaihh(4353);
                isLandscape = rotated;
                return true;
            }
            // The rotated pass never recurses again, so at most two passes are made. A size
            // matching nothing in either orientation returns false and leaves the stored
            // dimensions as they were.
            if (rotated || !TryApplyStandardSize(size, true))
            {
                return false;
            }

            // The inner pass stored the standard dimensions in their listed orientation. Swapping
            // them here makes width and height follow the size as it was requested, while the
            // inner pass has already set isLandscape to true.
            var width = pageWidth;
            pageWidth = pageHeight;
            pageHeight = width;

            return true;
        }

        /// <summary>
        /// Whether both sizes have the same width and height.
        /// </summary>
        /// <param name="first">The first<see cref="dqutez"/></param>
        /// <param name="second">The second<see cref="dqutez"/></param>
        /// <returns>The <see cref="bool"/></returns>
        private static bool SizesMatch(dqutez first, dqutez second)
        {
            // Width is compared with width and height with height only, so a swapped size matches
            // only through the rotated pass.
            return dqutcn.bopmuv(first.uguhqy, second.uguhqy) && dqutcn.bopmuv(first.bcrniv, second.bcrniv);
        }

        /// <summary>
        /// Gets the first edge value.
        /// </summary>
        /// <returns>The <see cref="int"/></returns>
        public int GetFirstEdge()
        {
            return firstEdge;
        }

        /// <summary>
        /// Gets the second edge value.
        /// </summary>
        /// <returns>The <see cref="int"/></returns>
        public int GetSecondEdge()
        {
            return secondEdge;
        }

        /// <summary>
        /// Gets the third edge value.
        /// </summary>
        /// <returns>The <see cref="int"/></returns>
        public int GetThirdEdge()
        {
            return thirdEdge;
        }

        /// <summary>
        /// Gets the fourth edge value.
        /// </summary>
        /// <returns>The <see cref="int"/></returns>
        public int GetFourthEdge()
        {
            return fourthEdge;
        }

        /// <summary>
        /// Gets the page height.
        /// </summary>
        /// <returns>The <see cref="int"/></returns>
        public int GetPageHeight()
        {
            return pageHeight;
        }

        /// <summary>
        /// Gets the page width.
        /// </summary>
        /// <returns>The <see cref="int"/></returns>
        public int GetPageWidth()
        {
            return pageWidth;
        }

        /// <summary>
        /// Sets the first edge value.
        /// </summary>
        /// <param name="value">The value<see cref="int"/></param>
        public void SetFirstEdge(int value)
        {
            firstEdge = value;
        }

        /// <summary>
        /// Sets the second edge value.
        /// </summary>
        /// <param name="value">The value<see cref="int"/></param>
        public void SetSecondEdge(int value)
        {
            secondEdge = value;
        }

        /// <summary>
        /// Sets the third edge value.
        /// </summary>
        /// <param name="value">The value<see cref="int"/></param>
        public void SetThirdEdge(int value)
        {
            thirdEdge = value;
        }

        /// <summary>
        /// Sets the fourth edge value.
        /// </summary>
        /// <param name="value">The value<see cref="int"/></param>
        public void SetFourthEdge(int value)
        {
            fourthEdge = value;
        }

        /// <summary>
        /// Sets the page height.
        /// </summary>
        /// <param name="value">The value<see cref="int"/></param>
        public void SetPageHeight(int value)
        {
            pageHeight = value;
        }

        /// <summary>
        /// Sets the page size, using the stored dimensions of a standard size where one matches.
        /// </summary>
        /// <param name="size">The size<see cref="dqutez"/></param>
        public void SetPageSize(dqutez size)
        {
            // Only when no standard size matches, in either orientation, are the dimensions
            // derived from the given size.
            if (!TryApplyStandardSize(size, false))
            {
                // The cast truncates toward zero, so any fraction left after scaling is dropped
                // rather than rounded.
                pageWidth = (int)(size.uguhqy * dquyjj.rdaihk(93));
                pageHeight = (int)(size.bcrniv * dquyjj.rdaihk(93));
                // Only a strictly wider page is landscape; a square page stays portrait.
                isLandscape = pageWidth > pageHeight;
            }
        }

        /// <summary>
        /// Sets the page width.
        /// </summary>
        /// <param name="value">The value<see cref="int"/></param>
        public void SetPageWidth(int value)
        {
            pageWidth = value;
        }

        /// <summary>
        /// The ysifim
        /// </summary>
        /// <param name="chvb">The chvb<see cref="Stream"/></param>
        public override void ysifim(Stream chvb)
        { }

        /// <summary>
        /// Writes the box entries.
        /// </summary>
        /// <param name="output">The output<see cref="Stream"/></param>
        public void xsbeii(Stream output)
        {
            // The order of values here is fixed: width, height, then the second, third, fourth and
            // first edge. Each value is followed by its own separator except the last. Reordering
            // the writes would pair values with the wrong separators.
            output.Write(BoxOpenBytes, 0, BoxOpenBytes.Length);
            byte[] bytes;

            bytes = xgvapl(pageWidth);
            output.Write(bytes, 0, bytes.Length);
            output.Write(BoxAfterWidthBytes, 0, BoxAfterWidthBytes.Length);

            bytes = xgvapl(pageHeight);
            output.Write(bytes, 0, bytes.Length);
            output.Write(BoxAfterHeightBytes, 0, BoxAfterHeightBytes.Length);

            bytes = xgvapl(secondEdge);
            output.Write(bytes, 0, bytes.Length);
            output.Write(BoxAfterSecondEdgeBytes, 0, BoxAfterSecondEdgeBytes.Length);

            bytes = xgvapl(thirdEdge);
            output.Write(bytes, 0, bytes.Length);
            output.Write(BoxAfterThirdEdgeBytes, 0, BoxAfterThirdEdgeBytes.Length);

            bytes = xgvapl(fourthEdge);
            output.Write(bytes, 0, bytes.Length);
            output.Write(BoxAfterFourthEdgeBytes, 0, BoxAfterFourthEdgeBytes.Length);

            // The first edge is written last and has no separator after it; the closing call below
            // ends the entries.
            bytes = xgvapl(firstEdge);
            output.Write(bytes, 0, bytes.Length);

            ambcag.ilsfcx(output);
        }

        #endregion

        #region Internal

        /// <summary>
        /// Writes the orientation, size and edge entries.
        /// </summary>
        /// <param name="output">The output<see cref="Stream"/></param>
        public void WritePageEntries(Stream output)
        {
            // The landscape marker must come before the size entries, and it is written only when
            // the page is landscape.
            if (isLandscape)
            {
                output.Write(LandscapeBytes, 0, LandscapeBytes.Length);
            }
            byte[] bytes;

            // The size entries always hold width first and then height, whatever the orientation.
            // Landscape is signalled only by the marker above.
            output.Write(SizeOpenBytes, 0, SizeOpenBytes.Length);
            bytes = xgvapl(pageWidth);
            output.Write(bytes, 0, bytes.Length);
            output.Write(SizeSeparatorBytes, 0, SizeSeparatorBytes.Length);
            bytes = xgvapl(pageHeight);
            output.Write(bytes, 0, bytes.Length);
            ambcag.ilsfcx(output);

            // The edges follow the same order as in xsbeii: second, third, fourth, then first.
            // Each separator belongs to the gap it sits in, so the order of writes must not
            // change.
            output.Write(EdgeOpenBytes, 0, EdgeOpenBytes.Length);
            bytes = xgvapl(secondEdge);
            output.Write(bytes, 0, bytes.Length);
            output.Write(EdgeFirstSeparatorBytes, 0, EdgeFirstSeparatorBytes.Length);
            bytes = xgvapl(thirdEdge);
            output.Write(bytes, 0, bytes.Length);
            output.Write(EdgeSecondSeparatorBytes, 0, EdgeSecondSeparatorBytes.Length);
            bytes = xgvapl(fourthEdge);
            output.Write(bytes, 0, bytes.Length);
            output.Write(EdgeThirdSeparatorBytes, 0, EdgeThirdSeparatorBytes.Length);
            bytes = xgvapl(firstEdge);
            output.Write(bytes, 0, bytes.Length);
            ambcag.ilsfcx(output);
        }

        #endregion
    }
}
