/*
 * Builds user-facing text from a utibuh by joining fixed strings from uticfv.mwxvrc with its
 * xewyfy and its path values. Paths are passed through wrapOpen first. Each builder that accepts
 * extraDetails appends it after a separator only when it is non-empty. GetEngineMessage takes its
 * edition and version as plain strings, and GetDefaultMessage returns one fixed string.
 */
namespace Iron.Pdf.Extensions
{
    internal static class ProductMessages
    {
        public static string GetProductPathsMessage(utibuh associatedProduct)
        {
            // String concatenation treats a null xewyfy as empty, so a null edition still produces
            // a message.
            return uticfv.mwxvrc(176477) +
                   associatedProduct.xewyfy + uticfv.mwxvrc(176518)
                   + wrapOpen(associatedProduct.xewyfz) + uticfv.mwxvrc(176767) + wrapOpen(associatedProduct.xewyga);
        }

        public static string GetSecondaryPathMessage(utibuh associatedProduct, string extraDetails = null)
        {
            var message = uticfv.mwxvrc(176877) + associatedProduct.xewyfy + uticfv.mwxvrc(176916) +
                   wrapOpen(associatedProduct.xewyga);

            if (!string.IsNullOrEmpty(extraDetails))
                message += uticfv.mwxvrc(177118) + extraDetails;

            return message;
        }

        public static string GetPrimaryPathMessage(utibuh associatedProduct, string extraDetails = null)
        {
            var message = uticfv.mwxvrc(177187) + associatedProduct.xewyfy +
                   uticfv.mwxvrc(177342) + wrapOpen(associatedProduct.xewyfz)
                   + uticfv.mwxvrc(177359);

            if (!string.IsNullOrEmpty(extraDetails))
                message += uticfv.mwxvrc(177498) + extraDetails;

            return message;
        }

        public static string GetNamedPrimaryPathMessage(utibuh associatedProduct, string extraDetails = null)
        {
            var message = associatedProduct.xewyfy + uticfv.mwxvrc(177540) + wrapOpen(associatedProduct.xewyfz)
                   + uticfv.mwxvrc(177951);

            if (!string.IsNullOrEmpty(extraDetails))
                message += uticfv.mwxvrc(178049) + extraDetails;

            return message;
        }

        public static string GetEngineMessage(string engineEdition, string engineVersion, string extraDetails = null)
        {
            var message = uticfv.mwxvrc(178112) + engineEdition + uticfv.mwxvrc(174114)
                   + engineVersion + uticfv.mwxvrc(174236);

            if (!string.IsNullOrEmpty(extraDetails))
                message += uticfv.mwxvrc(174342) + extraDetails;

            return message;
        }

        public static string GetDefaultMessage() => uticfv.mwxvrc(174347);

        /// <summary>
        /// Null or empty input returns an empty string. A line that lacks a marker string gets a
        /// suffix (unless it already ends with one) and then the marker. A line already containing
        /// the marker is returned unchanged, so wrapping twice adds nothing.
        /// </summary>
        private static string wrapOpen(string line)
        {
            if (string.IsNullOrEmpty(line))
                return string.Empty;

            if (!line.Contains(uticfv.mwxvrc(174578)))
            {
                if (!line.EndsWith(uticfv.mwxvrc(174638)))
                    line += uticfv.mwxvrc(174638);

                line += uticfv.mwxvrc(174578);
            }

            return line;
        }
    }
}
