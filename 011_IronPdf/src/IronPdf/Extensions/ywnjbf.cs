/*
 * Holds the decoded output of one image: buffers for alpha, mask, pixels, a compressed copy and a
 * palette, each with a length, plus flags describing the pixels. ywnjbg.ConvertIndexed and
 * ywnjbg.ConvertDirect fill it through the setters. The options given to the constructor cannot
 * change afterwards and are read during conversion.
 */
#pragma warning disable
using System;
namespace IronPdf.Extensions {
    internal sealed class ywnjbf : ywniye {
        /// <summary>
        /// Each length field below is set by the converters to the Length of the array stored
        /// beside it. An array and its length stay null and zero when a conversion path does not
        /// produce that buffer.
        /// </summary>
        private Byte[] alphaData;
        private Int32 alphaLength;
        private Byte[] maskData;
        private Int32 maskLength;
        private Byte[] imageData;
        private Byte[] compressedData;
        private Int32 imageLength;
        private Int32 compressedLength;
        private Byte[] paletteData;
        private Int32 paletteLength;
        /// <summary>
        /// ConvertIndexed reads this for its hylhea.cdpttd flag, which decides whether one-bit data
        /// also gets a compressed copy.
        /// </summary>
        internal readonly ywniph uwxywo;
        /// <summary>
        /// Polarity from ConvertIndexed. It stays at its default except for one-bit images with an
        /// empty palette or with palette bytes that match one of two fixed patterns; the second
        /// pattern gives -1.
        /// </summary>
        public Int32 uwxywp;
        /// <summary>
        /// True when ConvertIndexed found every palette entry with equal components, so the pixel
        /// bytes hold palette values instead of indices.
        /// </summary>
        public Boolean uwxywq;
        /// <summary>
        /// Set to -1 by ConvertIndexed when uqujow holds a compressed copy of one-bit data.
        /// </summary>
        public Int32 uwxywr;
        /// <summary>
        /// True when the transparent palette entries do not form one unbroken run of indices.
        /// </summary>
        public Boolean uwxyws;
        private ywnjbf() {}
        internal ywnjbf(ywniph options) {
            this.uwxywo = options;
        }
        public Byte[] uqujor {
            get {
                return this.alphaData;
            }
            internal set {
                this.alphaData = value;
            }
        }
        public Int32 uqujos {
            get {
                return this.alphaLength;
            }
            internal set {
                this.alphaLength = value;
            }
        }
        public Byte[] uqujot {
            get {
                return this.maskData;
            }
            internal set {
                this.maskData = value;
            }
        }
        public Int32 uqujou {
            get {
                return this.maskLength;
            }
            internal set {
                this.maskLength = value;
            }
        }
        public Byte[] uqujov {
            get {
                return this.imageData;
            }
            internal set {
                this.imageData = value;
            }
        }
        public Byte[] uqujow {
            get {
                return this.compressedData;
            }
            internal set {
                this.compressedData = value;
            }
        }
        public Int32 uqujox {
            get {
                return this.imageLength;
            }
            internal set {
                this.imageLength = value;
            }
        }
        public Int32 uqujoy {
            get {
                return this.compressedLength;
            }
            internal set {
                this.compressedLength = value;
            }
        }
        /// <summary>
        /// Unlike the other buffers, the palette and its length have public setters.
        /// </summary>
        public Byte[] uqujoz {
            get {
                return this.paletteData;
            }
            set {
                this.paletteData = value;
            }
        }
        public Int32 uqujpa {
            get {
                return this.paletteLength;
            }
            set {
                this.paletteLength = value;
            }
        }
    }
}
