using System;
using System.Drawing;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a Pdf word box drawing element - supports properties for fill color, ect.
    /// </summary>
    internal sealed class curakg : curahv
    {
        #region Local fields

        /// <summary>The shape value</summary>
        private readonly int propertyType;

        /// <summary>The value</summary>
        private readonly object propertyValue;

        private readonly string propertyName = string.Empty;

        /// <summary>
        /// The shape type value
        /// </summary>
        private const int ShapeTypeValue = 5;

        /// <summary>
        /// The position horizontal relative value
        /// </summary>
        private const int PositionHorizontalRelativeValue = 2;

        /// <summary>
        /// The position v value
        /// </summary>
        private const int PositionVerticalValue = 4;

        /// <summary>
        /// The z order value
        /// </summary>
        private const int ZOrderValue = 3;

        /// <summary>
        /// The group value
        /// </summary>
        private const int GroupValue = 6;

        /// <summary>
        /// The behind document value
        /// </summary>
        private const int BehindDocumentValue = 1;

        /// <summary>
        /// The adjustment value
        /// </summary>
        public const string gbxikr = "adjustValue";

        /// <summary>
        /// The fill color
        /// </summary>
        public const string gbxiks = "fillColor";

        /// <summary>
        /// The flip horizontal
        /// </summary>
        public const string gbxikt = "fFlipH";

        /// <summary>
        /// The flip vertical
        /// </summary>
        public const string gbxiku = "fFlipV";

        /// <summary>
        /// The geo bottom
        /// </summary>
        public const string gbxikv = "geoBottom";

        /// <summary>
        /// The geo left
        /// </summary>
        public const string gbxikw = "geoLeft";

        /// <summary>
        /// The geo right
        /// </summary>
        public const string gbxikx = "geoRight";

        /// <summary>
        /// The geo top
        /// </summary>
        public const string gbxiky = "geoTop";

        /// <summary>
        /// The path information block
        /// </summary>
        public const string gbxikz = "pib";

        /// <summary>
        /// The float shape in fLayoutInCell value
        /// </summary>
        public const string gbxila = "fLayoutInCell";

        /// <summary>
        /// The line color value
        /// </summary>
        public const string gbxilb = "lineColor";

        /// <summary>
        /// The polygons value
        /// </summary>
        public const string gbxilc = "pVerticies";
        #endregion

        #region Constructors

        private curakg(string shapeType, object value)
        {
            propertyName = shapeType;
            propertyValue = value;
        }

        /// <summary>
        /// Initialize the shape. Set the shape type and other properties to false.
        /// </summary>
        /// <param name="shapeType">Type of the shape.</param>
        /// <param name="value">The value.</param>
        public curakg(string shapeType, long value)
            : this(shapeType, (object)value)
        {
            propertyType = curcik.emplcv(1);
        }

        /// <summary>
        /// Initializes the specified shape type.
        /// </summary>
        /// <param name="shapeType">Type of the shape.</param>
        /// <param name="value">The value.</param>
        public curakg(string shapeType, double value)
            : this(shapeType, (object)value)
        {
            propertyType = curcik.emplcv(4);
        }

        /// <summary>
        /// Initializes the specified shape type.
        /// </summary>
        /// <param name="shapeType">Type of the shape.</param>
        /// <param name="value">if set to <c>true</c> [value].</param>
        public curakg(string shapeType, bool value)
            : this(shapeType, (object)value)
        {
            propertyType = curcik.emplcv(3);
        }

        /// <summary>
        /// Initializes the specified shape type.
        /// </summary>
        /// <param name="shapeType">Type of the shape.</param>
        /// <param name="value">The value.</param>
        public curakg(string shapeType, curaew value)
            : this(shapeType, (object)value)
        {
            propertyType = curcik.emplcv(14);
        }

        /// <summary>
        /// Initializes the specified shape type.
        /// </summary>
        /// <param name="shapeType">Type of the shape.</param>
        /// <param name="value">The value.</param>
        public curakg(string shapeType, int[] value)
            : this(shapeType, (object)value)
        {
            propertyType = curcik.emplcv(27);
        }

        /// <summary>
        /// Initializes the specified shape type.
        /// </summary>
        /// <param name="shapeType">Type of the shape.</param>
        /// <param name="value">The value.</param>
        public curakg(string shapeType, Point[] value)
            : this(shapeType, (object)value)
        {
            propertyType = curcik.emplcv(27);
        }

        /// <summary>
        /// Initializes the specified shape type.
        /// </summary>
        /// <param name="shapeType">Type of the shape.</param>
        /// <param name="value">The value.</param>
        public curakg(string shapeType, curafq value)
            : this(shapeType, (object)value)
        {
            propertyType = curcik.emplcv(2);
        }
        #endregion Constructors

        /// <summary>
        /// Gets the name of the shape.
        /// </summary>
        /// <value>The name of the shape.</value>
        public string glvpgl()
        {
            return propertyName;
        }
    }
}
