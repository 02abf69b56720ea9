/*
 * Holds one named shape property: a name string, a value of one of several types, and an integer
 * kind code picked by the constructor that matches the value's type. The public string constants
 * are property names such as adjustValue or fillColor that callers pass as the name. gltwyv
 * returns the name; the kind and value are set here but not read back in this class.
 */
using System.Drawing;

namespace IronPdf.Extensions {
    internal sealed class jbyzie : jbyzft {
        private const int KindBoolean = 5;
        private const int KindBlock = 2;
        private const int KindPointArray = 4;
        private const int KindIntegerArray = 3;
        private const int KindDouble = 6;
        private const int KindLong = 1;
        #region Constants
        public const string defauj = "adjustValue";
        public const string defauk = "fillColor";
        public const string defaul = "fFlipH";
        public const string defaum = "fFlipV";
        public const string defaun = "geoBottom";
        public const string defauo = "geoLeft";
        public const string defaup = "geoRight";
        public const string defauq = "geoTop";
        public const string defaur = "pib";
        public const string defaus = "fLayoutInCell";
        public const string defaut = "lineColor";
        public const string defauu = "pVerticies";
        #endregion
        #region Fields
        /// <summary>
        /// Kind code that each public constructor gets from jbzaiw.upnwfu. The private constructor
        /// does not set it, so there it keeps the default 0.
        /// </summary>
        private readonly int kind;
        /// <summary>
        /// Declared as object so one field can hold every supported value type; long, double and
        /// bool values are boxed when assigned.
        /// </summary>
        private readonly object value;
        private readonly string name = string.Empty;
        #endregion
        #region Constructors
        private jbyzie(string name, object value) {
            this.name = name;
            this.value = value;
        }

        public jbyzie(string name, long value) {
            this.name = name;
            kind = jbzaiw.upnwfu(1);
            this.value = value;
        }

        public jbyzie(string name, double value) {
            this.name = name;
            kind = jbzaiw.upnwfu(6);
            this.value = value;
        }

        public jbyzie(string name, bool value) {
            this.name = name;
            kind = jbzaiw.upnwfu(5);
            this.value = value;
        }

        public jbyzie(string name, jbyzcu value) {
            this.name = name;
            kind = jbzaiw.upnwfu(2);
            this.value = value;
        }

        /// <summary>
        /// The int array and Point array constructors pass the same argument to jbzaiw.upnwfu, so
        /// both kinds of array get the same kind code.
        /// </summary>
        public jbyzie(string name, int[] value) {
            this.name = name;
            kind = jbzaiw.upnwfu(28);
            this.value = value;
        }

        public jbyzie(string name, System.Drawing.Point[] value) {
            this.name = name;
            kind = jbzaiw.upnwfu(28);
            this.value = value;
        }

        public jbyzie(string name, jbyzdo value) {
            this.name = name;
            kind = jbzaiw.upnwfu(34);
            this.value = value;
        }

        #endregion
        #region Methods
        public string gltwyv() {
            return name;
        }
        #endregion
    }
}
