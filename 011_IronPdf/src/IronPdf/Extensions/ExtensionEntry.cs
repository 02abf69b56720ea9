/*
 * Defines a sealed extension type whose base gets a string-table entry.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions {
    internal sealed class ExtensionEntry : ExtensionBase {
        public ExtensionEntry() : base(StringTable.Get(285)) {
        }
    }
}
