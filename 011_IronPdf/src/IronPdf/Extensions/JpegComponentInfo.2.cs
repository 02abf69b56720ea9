/*
 * Holds the settings for one JPEG image component: its id, sampling factors, table numbers, block
 * and MCU sizes, and a reference to a quantization table. Most fields are internal, so other
 * classes in the assembly read and set them directly, while the private fields go through the
 * properties. Assign copies every field from another instance. CreateArray builds an array and
 * fills each slot with a new, separate instance.
 */
namespace IronPdf.Extensions
{
    internal class JpegComponentInfo
    {
        /// <summary>
        /// These private fields are reached only through the properties below. Every other field in
        /// the class is internal.
        /// </summary>
        int componentId, componentIndex, horizontalSampling, verticalSampling, quantTableNumber,
dcTableNumber, acTableNumber, widthInBlocks;
        internal int heightInBlocks;
        internal int dctHorizontalScaledSize;
        internal int dctVerticalScaledSize;
        internal int downsampledWidth;
        internal int downsampledHeight;
        internal bool componentNeeded;
        internal int mcuWidth;
        internal int mcuHeight;
        internal int mcuBlocks;
        internal int mcuSampleWidth;
        internal int lastColumnWidth;
        internal int lastRowHeight;
        /// <summary>
        /// Assign copies this reference, so the source and the copy point to one shared table
        /// object.
        /// </summary>
        internal JpegQuantTable quantTable;

        internal JpegComponentInfo()
        {
        }

        /// <summary>
        /// Copies each of the 21 fields of other into this instance, one by one. Value fields
        /// become independent copies. quantTable is shared, so later changes to its quantValues or
        /// SentTable show through both instances. A null other throws NullReferenceException at the
        /// first read.
        /// </summary>
        internal void Assign(JpegComponentInfo other)
        {
            componentId =
                other
                .componentId;
            componentIndex =
                other
                .componentIndex;
            horizontalSampling =
                other
                .horizontalSampling;
            verticalSampling =
                other
                .verticalSampling;
            quantTableNumber =
                other
                .quantTableNumber;
            dcTableNumber =
                other
                .dcTableNumber;
            acTableNumber =
                other
                .acTableNumber;
            widthInBlocks =
                other
                .widthInBlocks;
            heightInBlocks =
                other
                .heightInBlocks;
            dctHorizontalScaledSize =
                other
                .dctHorizontalScaledSize;
            dctVerticalScaledSize =
                other
                .dctVerticalScaledSize;
            downsampledWidth =
                other
                .downsampledWidth;
            downsampledHeight =
                other
                .downsampledHeight;
            componentNeeded =
                other
                .componentNeeded;
            mcuWidth =
                other
                .mcuWidth;
            mcuHeight =
                other
                .mcuHeight;
            mcuBlocks =
                other
                .mcuBlocks;
            mcuSampleWidth =
                other
                .mcuSampleWidth;
            lastColumnWidth =
                other
                .lastColumnWidth;
            lastRowHeight =
                other
                .lastRowHeight;
            quantTable =
                other
                .quantTable;
        }

        public int ComponentId
        {
            get 
            {
                return componentId;
            }
            set 
            {
                componentId =
                    value;
            }
        }
        public int ComponentIndex
        {
            get 
            {
                return componentIndex;
            }
            set 
            {
                componentIndex =
                    value;
            }
        }
        public int HorizontalSampling
        {
            get 
            {
                return horizontalSampling;
            }
            set 
            {
                horizontalSampling =
                    value;
            }
        }
        public int VerticalSampling
        {
            get 
            {
                return verticalSampling;
            }
            set 
            {
                verticalSampling =
                    value;
            }
        }
        public int QuantTableNumber
        {
            get 
            {
                return quantTableNumber;
            }
            set 
            {
                quantTableNumber =
                    value;
            }
        }
        public int DcTableNumber
        {
            get 
            {
                return dcTableNumber;
            }
            set 
            {
                dcTableNumber =
                    value;
            }
        }
        public int AcTableNumber
        {
            get 
            {
                return acTableNumber;
            }
            set 
            {
                acTableNumber =
                    value;
            }
        }
        public int WidthInBlocks
        {
            get 
            {
                return widthInBlocks;
            }
            set 
            {
                widthInBlocks =
                    value;
            }
        }
        /// <summary>
        /// Has no setter, so outside the assembly DownsampledWidth is read-only. Code inside the
        /// assembly changes it through the internal downsampledWidth field.
        /// </summary>
        public int DownsampledWidth
        {
            get 
            {
                return downsampledWidth;
            }
        }

        /// <summary>
        /// Allocates an array of the requested length and puts a new JpegComponentInfo in every
        /// slot, so callers can use or Assign into each element without checking for null. A length
        /// that fails the first check throws ArgumentOutOfRangeException before any allocation.
        /// </summary>
        internal static JpegComponentInfo[] CreateArray(int length)
        {
            if (length < ubepde.sqfaer(0))
            {
                throw new System.ArgumentOutOfRangeException(
                    ubepdf
                    .movqyv(
                    "",
                    61542
                    )
                    );
            }
            JpegComponentInfo[] result =
                new JpegComponentInfo[length];
            // Each slot gets its own object. Sharing one instance would make a write to one
            // component change them all.
            for (int i = ubepde.sqfaer(0); i < result.Length; i += ubepde.sqfaer(1))
            {
                result[i] =
                    new JpegComponentInfo();
            }
            return result;
        }
    }
}
