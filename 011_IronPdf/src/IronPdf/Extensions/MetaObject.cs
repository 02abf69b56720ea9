/*
 * Base for the record types in this folder: it carries only an integer Type tag, which each
 * subclass constructor sets.
 */
namespace IronPdf.Extensions {
    using System;
    internal class MetaObject {
        public const int TypeBrush = 2;
        public const int TypeFont = 3;
        public const int TypeNone = 0;
        public const int TypePen = 1;
        private int type;
        public MetaObject() {
        }
        public MetaObject(int type) {
            this.Type = type;
        }
        /// <summary>
        /// Public setter, so the tag can be changed after construction.
        /// </summary>
        public int Type {
            get {
                return this.type;
            }

            set {
                this.type = value;
            }
        }
    }
}
