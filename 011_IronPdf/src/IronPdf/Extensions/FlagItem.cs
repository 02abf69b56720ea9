/*
 * Represents a named item with a text and two separate flags, default and selected, on top of the
 * shared item base. The IItem view gives read-only access to the text, the name's string and the
 * selected flag, while internal code can set both flags.
 */
namespace IronPdf.Extensions {
    internal sealed class FlagItem : ItemBase, IItem {
        bool isDefault;
        
        bool isSelected;

        public FlagItem(ItemName name, string text) : 
                base(name, text) {
        }
        
        string IItem.Text {
            get {
                return this.Text;
            }
        }

        string IItem.Name {
            get {
                return this.Name.Name;
            }
        }

        /// <summary>
        /// Reads the same field that the internal IsSelected setter writes, so changes show up here
        /// at once.
        /// </summary>
        bool IItem.IsSelected {
            get {
                return this.isSelected;
            }
        }

        internal bool IsDefault {
            get {
                return this.isDefault;
            }
            set {
                this.isDefault = value;
            }
        }

        internal bool IsSelected {
            get {
                return this.isSelected;
            }
            set {
                this.isSelected = value;
            }
        }
    }
}
