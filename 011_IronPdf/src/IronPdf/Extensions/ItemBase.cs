/*
 * Holds the state that every item type shares: a name, a text, a set flag and a kind. Each has an
 * internal property over a protected field, and subclasses can also use the field directly. The
 * constructor fills only name and text, so kind starts at None and IsSet starts at false.
 */
namespace IronPdf.Extensions {
    internal abstract class ItemBase {
        protected string text;
        protected bool isSet;
        protected ItemKind kind;
        /// <summary>
        /// Starts as ItemName.Empty, but the constructor always overwrites it with its argument.
        /// </summary>
        protected ItemName name = ItemName.Empty;

        protected ItemBase(ItemName name, string text) {
            this.name = name;
            this.text = text;
        }

        internal ItemName Name {
            get {
                return this.name;
            }
            set {
                this.name = value;
            }
        }

        internal string Text {
            get {
                // A null text reads as an empty string, while the field itself stays null.
                if (this.text != null) {
                    return this.text;
                }
                return string.Empty;
            }
            set {
                this.text = value;
            }
        }
        
        internal bool IsSet {
            get {
                return this.isSet;
            }
            set {
                this.isSet = value;
            }
        }
        
        internal ItemKind Kind {
            get {
                return this.kind;
            }
            set {
                this.kind = value;
            }
        }
        
        internal enum ItemKind {
            None = 0,
            Flag = 1,
            Value = 2,
            List = 3,
            Group = 4
        }
    }
}
