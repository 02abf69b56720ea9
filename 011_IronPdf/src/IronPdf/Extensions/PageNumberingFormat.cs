/*
 * Wraps a PaperDefinition and uses its Name as the key for every size lookup in PageSizeTable.
 * Every constructor builds a fresh definition through PaperDefinition.Create. The name-based
 * factory first asks PaperRegistry for an existing definition. Only when that returns null does it
 * create one and pass it through PaperRegistry.Resolve. The millimetre getters cast the lookup
 * result before reading it, while the pixel getters read it as returned.
 */
using System.IO;
using System.Dynamic;
using System.Linq;



using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal sealed class PageNumberingFormat
    {
        /// <summary>
        /// Not readonly and internal, so other code in the assembly can replace it, which changes
        /// the key that Name and every lookup use.
        /// </summary>
        internal PaperDefinition definition;

        /// <summary>
        /// Takes a definition that is already resolved, so FromName(string) can keep the registry's
        /// instance instead of building a new one.
        /// </summary>
        private PageNumberingFormat(PaperDefinition paperDefinition)
        {
            definition = paperDefinition;
        }
        /// <summary>
        /// Passes the caller's flag straight through to PaperDefinition.Create.
        /// </summary>
        internal PageNumberingFormat(string paperSize, bool other)
        {
            definition = PaperDefinition.Create(paperSize, other);
        }
        /// <summary>
        /// Same as the two-argument form, with the flag fixed to ConstantTable.Get(1) != 0.
        /// </summary>
        public PageNumberingFormat(string paperSize)
        {
            definition = PaperDefinition.Create(paperSize, ConstantTable.Get(1) != 0);
        }
        /// <summary>
        /// Builds through the two-argument constructor, so the boolean argument reaches
        /// the definition.
        /// </summary>
        internal static PageNumberingFormat FromName(string paperSize, bool other)
        {
            return new PageNumberingFormat(paperSize, other);
        }
        /// <summary>
        /// Two-step lookup: resolve the name directly, and on null build a definition and resolve
        /// that object instead. The build reads ConstantTable index 0, whereas the public
        /// constructor reads index 1.
        /// </summary>
        internal static PageNumberingFormat FromName(string paperSize)
        {
            PaperDefinition found = PaperRegistry.Resolve(paperSize);
            if (found == null)
            {
                found = PaperDefinition.Create(paperSize, ConstantTable.Get(0) != 0);
                // The result of Resolve replaces the freshly created definition, so the wrapper
                // keeps whatever the registry returns for it.
                found = PaperRegistry.Resolve(found);
            }
            return new PageNumberingFormat(found);
        }
        /// <summary>
        /// Looks up the entry for this Name and theMediaPageSize, then casts it to
        /// PageSizeInMillimeters to read the width. GetHeight does the same for the height.
        /// </summary>
        public int GetWidth(PageOptions theMediaPageSize)
        {
            return ((PageSizeInMillimeters)PageSizeTable.Lookup(Name, theMediaPageSize)).Width;
        }
        public int GetHeight(PageOptions theMediaPageSize)
        {
            return ((PageSizeInMillimeters)PageSizeTable.Lookup(Name, theMediaPageSize)).Height;
        }
        /// <summary>
        /// Pixel values are read from the lookup result without the millimetre cast.
        /// </summary>
        public int GetPixelWidth(PageOptions theMediaPageSize)
        {
            return PageSizeTable.Lookup(Name, theMediaPageSize).PixelWidth;
        }
        public int GetPixelHeight(PageOptions theMediaPageSize)
        {
            return PageSizeTable.Lookup(Name, theMediaPageSize).PixelHeight;
        }
        /// <summary>
        /// theMediaPageSize is not consulted; the result depends only on ConstantTable.Get(0).
        /// </summary>
        public bool IsSupported(PageOptions theMediaPageSize)
        {
            return ConstantTable.Get(0) != 0;
        }
        public string Name
        {
            get { return definition.Name; }
        }
    }
}
