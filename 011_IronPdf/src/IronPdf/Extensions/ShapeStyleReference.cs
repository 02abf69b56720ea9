using System.Drawing;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a shape's default theme style for a drawing canvas.
    /// </summary>
    internal class ShapeStyleReference : dttkdh
    {
        #region Fields

        /// <summary>
        /// Indicates whether the current theme style is being referenced.
        /// </summary>
        private bool isReferenced;

        /// <summary>
        /// The reference number of a given theme style.
        /// </summary>
        private int referenceNumber;

        /// <summary>
        /// The value to be set for a given shape's line style reference.
        /// </summary>
        private int lineReference;

        /// <summary>
        /// Represents style properties of a shape.
        /// </summary>
        private dttklt style = null;

        /// <summary>
        /// Represents vector image properties of a shape's default theme.
        /// </summary>
        private dttklt image = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the ShapeStyleReference class.
        /// </summary>
        /// <param name="styleProperties">The style properties of the shape.</param>
        /// <param name="vectorImage">The vector image (if available).</param>
        public ShapeStyleReference(dttklt styleProperties, dttklt vectorImage)
            : base(dttmln.agap(12), dttmln.agap(12), dttmln.agap(12), dttmln.agap(12))
        {
            gdwoom = dttmln.egwpxv(22);
            gdwoos = dttmln.agap(15);
            isReferenced = true;
            style = styleProperties;
            image = vectorImage;
        }

        /// <summary>
        /// Initializes a new instance of the ShapeStyleReference class.
        /// </summary>
        /// <param name="styleProperties">The style properties of the shape.</param>
        /// <param name="referenced">Indicates whether the current theme style shall be referenced.</param>
        public ShapeStyleReference(dttklt styleProperties, bool referenced)
            : base(dttmln.agap(12), dttmln.agap(12), dttmln.agap(12), dttmln.agap(12))
        {
            gdwoom = dttmln.egwpxv(22);
            gdwoos = dttmln.agap(15);
            isReferenced = referenced;
            style = styleProperties;
        }

        /// <summary>
        /// Initializes a new instance of the ShapeStyleReference class.
        /// </summary>
        /// <param name="node">The node representing the style or theme reference.</param>
        public ShapeStyleReference(dttklf node)
            : base(dttmln.agap(12), dttmln.agap(12), dttmln.agap(12), dttmln.agap(12))
        {
            string a;

            if ((a = node.vgpaxf(dttmlo.bbcvlm("", 60125))) != null)
                isReferenced = bool.Parse(a);

            if ((a = node.vgpaxf(dttmlo.bbcvlm("", 57427))) != null)
                SetLineReference(a);

            if ((a = node.vgpaxf(dttmlo.bbcvlm("", 57663))) != null)
            {
                gdwoom = int.Parse(a);
                return;
            }

            gdwoom = dttmln.egwpxv(22);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Indicates whether the current style is being referenced.
        /// </summary>
        public bool IsReferenced()
        {
            return isReferenced;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the shape's default style theme properties.
        /// </summary>
        public dttklt Style
        {
            get { return style; }
            set { style = value; }
        }

        /// <summary>
        /// Gets or sets the shape's default vector image theme properties.
        /// </summary>
        public dttklt Image
        {
            get { return image; }
            set { image = value; }
        }
        /// <summary>
        /// Sets the shape's reference number within the theme.
        /// </summary>
        public int ReferenceNumber
        {
            set { referenceNumber = value; }
        }

        /// <summary>
        /// Gets or sets the shape's line reference number within the theme.
        /// </summary>
        public int LineReference
        {
            get { return lineReference; }
            set { lineReference = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Detects the line style's reference based on a string.
        /// </summary>
        /// <param name="reference">The reference string.</param>
        public void SetLineReference(string reference)
        {
            if (dttlxx.kxdkqx(reference, dttmlo.bbcvlm("", 58706)))
            {
                lineReference = dttmln.egwpxv(2);
            }
            else
            {
                if (dttlxx.kxdkqx(reference, dttmlo.bbcvlm("", 58673)))
                {
                    lineReference = dttmln.egwpxv(5);
                }
                else
                {
                    if (dttlxx.kxdkqx(reference, dttmlo.bbcvlm("", 57718)))
                    {
                        lineReference = dttmln.egwpxv(22);
                    }
                    else
                    {
                        lineReference = dttmln.egwpxv(0);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the current theme style's property list.
        /// </summary>
        public dttkmp Properties
        {
            get
            {
                // Name
                dttkmp properties;
                properties = new dttkmp(style.vhsqmx);
                properties.xotvfr(style);
                // Shape reference line
                if (isReferenced)
                {
                    properties.afel(new dttkhi(referenceNumber.ToString(), style.fgjdac));
                }
                if (image != null)
                {
                    properties.afel(image);
                }
                // Shape reference number
                properties.vhsqmp = lineReference;
                return properties;
            }
        }

        #endregion
    }
}
