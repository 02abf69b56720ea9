/*
 * Describes a named group of items with a text and with required and hidden flags. Internal code
 * reads and writes name and text, and the IItemGroup view exposes all four values read-only.
 */
namespace IronPdf.Extensions {
    internal partial class ItemGroup : IItemGroup {
        private ItemName name;
        
        private string text;
        
        private bool isRequired;
        
        private bool isHidden;

        public ItemName Name {
            get {
                return this.name;
            }
            set {
                this.name = value;
            }
        }
        
        /// <summary>
        /// Unlike ItemBase.Text, this returns null when no text was set.
        /// </summary>
        internal string Text {
            get {
                return this.text;
            }
            set {
                this.text = value;
            }
        }

        bool IItemGroup.IsHidden {
            get {
                return this.isHidden;
            }
        }

        /// <summary>
        /// Has only this read-only view; no setter for isRequired appears in this class.
        /// </summary>
        bool IItemGroup.IsRequired {
            get {
                return this.isRequired;
            }
        }

        ItemName IItemGroup.Name {
            get {
                return this.name;
            }
        }

        string IItemGroup.Text {
            get {
                return this.text;
            }
        }
    }
}
