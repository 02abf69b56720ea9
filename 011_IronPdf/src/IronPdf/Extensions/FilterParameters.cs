/*
 * Holds four integer settings that are handed to a filter's Decode call. FromParameters builds an
 * instance by copying the matching fields of a seyuuv.heerym object, swapping in a fallback value
 * for some fields when the source holds zero. Each property only reads or writes its backing
 * field, with no checks.
 */
using System.Linq;

namespace IronPdf.Extensions {
    /// <summary>The arguments that can be passed to decoders and encoders.</summary>
    internal sealed class FilterParameters {
        private int bitsPerComponent;
        private int columns;
        private int colors;
        private int predictor;

        ///<summary>Build the arguments from the given decode parameters, applying defaults for unset values.</summary>
        public static FilterParameters FromParameters(seyuuv.heerym parameters) {
            // Predictor is copied unchanged, so a zero stays zero; Colors, Columns and
            // BitsPerComponent treat zero as unset and take the value returned by seyvvw.vgnykc
            // instead.
            FilterParameters b = new FilterParameters {
                Predictor = parameters.tfndkq,
                Colors = parameters.tfndkp == 0 ? seyvvw.vgnykc(1) : parameters.tfndkp,
                Columns = parameters.tfndko == 0 ? seyvvw.vgnykc(1) : parameters.tfndko,
                BitsPerComponent = parameters.tfndkn == 0 ? seyvvw.vgnykc(8) : parameters.tfndkn
            };
            return b;
        }

        /// <summary>
        /// Setters accept any int, so zero or negative values can still be set after FromParameters
        /// has applied its fallbacks.
        /// </summary>
        public int BitsPerComponent {
            get { return bitsPerComponent; }
            set { bitsPerComponent = value; }
        }

        public int Columns {
            get { return columns; }
            set { columns = value; }
        }

        public int Colors {
            get { return colors; }
            set { colors = value; }
        }

        public int Predictor {
            get { return predictor; }
            set { predictor = value; }
        }
    }
}
