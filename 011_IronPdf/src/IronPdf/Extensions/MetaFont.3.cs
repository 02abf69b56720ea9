/*
 * Holds the font state of a metafile drawing: weight, charset, height, italic offset,
 * pitch-and-family bits, underline and strike-out flags, angle and face name, plus constants for
 * weight, family, pitch, marker and output values. GetFontSize turns the stored height into a size
 * by passing the height through the drawing state's eupkot mapping. A static constructor builds
 * the shared fontNames table once for the type, before any instance is used.
 */
using System;

namespace IronPdf.Extensions {
    /// <summary>
    /// Font object of a metafile drawing.
    /// </summary>
    internal class MetaFont : MetaObject {
        internal const int BoldThreshold = 600;
        internal const int MarkerMonospace = 0;
        internal const int MarkerSans = 4;
        internal const int MarkerItalic = 2;
        internal const int FamilyDecorative = 5;
        internal const int FamilyDontCare = 0;
        internal const int FamilyModern = 3;
        internal const int FamilyRoman = 1;
        internal const int FamilyScript = 4;
        internal const int FamilySwiss = 2;
        internal const int FixedPitch = 1;
        internal const int MarkerBold = 1;
        internal const int DefaultPitch = 0;
        internal const int ClippedOutput = 4;
        internal const int VariablePitch = 2;
        internal const int MarkerSymbol = 12;
        internal const int MarkerSerif = 8;
        internal const int NameSize = 32;
        internal const int OpaqueOutput = 2;
        private static readonly string[] fontNames;
        private int boldOffset;
        private int charset;
        private newzzs font;
        private int height;
        private int italicOffset;
        private int pitchAndFamily;
        private bool underline;
        private bool strikeOut;
        private float angle;
        private string faceName = nexayx.ecopfq("____ oFquFtp highlight", 59094);
        /// <summary>
        /// Each new font sets its type to the value of nexayw.uugero(20) through the inherited
        /// ObjectType setter.
        /// </summary>
        public MetaFont() {
            ObjectType = nexayw.uugero(20);
        }
        /// <summary>
        /// Maps both height and nexayw.uugero(0) through state.eupkot and takes the absolute
        /// difference, so the size does not depend on the height's sign; if those mapped to 4 and
        /// 10, the size would be 6 times newzsz.qruidi.
        /// </summary>
        public float GetFontSize(nexahz state) {
            return System.Math.Abs(state.eupkot(height) - state.eupkot(nexayw.uugero(0))) * newzsz.qruidi;
        }
        public bool IsUnderline() {
            return underline;
        }
        public bool IsStrikeOut() {
            return strikeOut;
        }
        /// <summary>
        /// Code outside the class can read the angle but only this class can set it.
        /// </summary>
        public float Angle {
            get {
                return angle;
            }
            private set {
                angle = value;
            }
        }
        static MetaFont() {
            // The table length comes from nexayw.uugero(82), and at most fourteen slots are filled
            // below; every other slot stays null, so lookups in fontNames must allow for null
            // entries.
            string[] names = new string[nexayw.uugero(82)];
            names[nexayw.uugero(0)] = nexayx.ecopfq("", 59100);
            names[nexayw.uugero(2)] = nexayx.ecopfq("", 60990);
            names[nexayw.uugero(5)] = nexayx.ecopfq("", 59518);
            names[nexayw.uugero(20)] = nexayx.ecopfq("", 60675);
            names[nexayw.uugero(1)] = nexayx.ecopfq("", 58142);
            names[nexayw.uugero(34)] = nexayx.ecopfq("", 63307);
            names[nexayw.uugero(NameSize)] = nexayx.ecopfq("", 59450);
            names[nexayw.uugero(33)] = nexayx.ecopfq("", 58567);
            names[nexayw.uugero(6)] = nexayx.ecopfq("", 58085);
            names[nexayw.uugero(31)] = nexayx.ecopfq("", 61312);
            names[nexayw.uugero(15)] = nexayx.ecopfq("", 62166);
            names[nexayw.uugero(4)] = nexayx.ecopfq("", 62917);
            names[nexayw.uugero(80)] = nexayx.ecopfq("", 62881);
            names[nexayw.uugero(81)] = nexayx.ecopfq("", 57722);
            // The static field is set only after all entries are filled, so it never refers to a
            // partly built table.
            fontNames = names;
        }
    }
}
