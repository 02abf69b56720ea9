namespace IronPdf.Extensions {
    /// <summary>
    /// Base type of the objects selected into a metafile drawing.
    /// </summary>
    internal class MetaObject {
        public const int ObjectTypeBrush = 2;
        public const int ObjectTypeFont = 3;
        public const int ObjectTypeNotSelected = 0;
        public const int ObjectTypePen = 1;

        private int objectType;

        /// <summary>
        /// Creates a new instance of the <see cref="MetaObject"/> class.
        /// </summary>
        public MetaObject() {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="MetaObject"/> class with the
        /// given object type.
        /// </summary>
        /// <param name="type">
        /// The object type.
        /// </param>
        public MetaObject(int type) {
            ObjectType = type;
        }

        /// <summary>
        /// Gets or sets the object type.
        /// </summary>
        public int ObjectType {
            get { return objectType; }
            set { objectType = value; }
        }
    }
}
