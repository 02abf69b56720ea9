namespace IronPdf.Extensions
{
    #region

    using System;

    #endregion

    /// <summary>
    /// Abstract base iron json strategy class
    /// </summary>
    internal abstract class IronJsonStrategy
    {
        private bool _uniqueObjects;

        protected IronJsonStrategy() {
        }

        #region Properties

        /// <summary>
        /// Gets a value indicating whether this instance is valid
        /// </summary>
        public virtual bool IsValid {
            get {
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is object
        /// </summary>
        public virtual bool IsObject {
            get {
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is array
        /// </summary>
        public virtual bool IsArray {
            get {
                return false;
            }
        }

        public bool UniqueObjects {
            get {
                return this._uniqueObjects;
            }

            set {
                this._uniqueObjects = value;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Parses the specified string value
        /// </summary>
        /// <param name="stringValue">
        /// A <see cref="String"/>
        /// </param>
        /// <returns>
        /// A <see cref="IronJsonStrategy"/>
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when <paramref name="stringValue"/> is null
        /// </exception>
        public static IronJsonStrategy Parse(string stringValue) {
            if (stringValue == null) {
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 58577), vswqqf.ymnhmm(898)));
            }

            IronJsonParser parser = new IronJsonParser();
            return parser.Parse(stringValue);
        }
        #endregion

        /// <summary>
        /// Adds the specified value
        /// </summary>
        /// <param name="value">
        /// A <see cref="System.Object"/>
        /// </param>
        public abstract void Add(object value);
    }
}
