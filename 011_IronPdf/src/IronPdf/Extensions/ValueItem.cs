/*
 * Item that records where its value came from: a source string, a start offset and length, and a
 * line and column. It also holds a parse state and an owning ItemSource. Internal code sets these
 * through read-write properties, and the IValueItem and ILocatedItem views expose them read-only,
 * with name and text coming from ItemBase. HasLength and IsPresent both test the length against a
 * ConstantTable entry.
 */
namespace IronPdf.Extensions {
    internal sealed class ValueItem : ItemBase, ILocatedItem, IValueItem {
        string source;

        int start;

        int length;

        int line;

        int column;

        /// <summary>
        /// Starts as Pending, the zero member, until code assigns State.
        /// </summary>
        ValueState state;

        ItemSource owner;

        public ValueItem(ItemName name, string text) : 
                base(name, text) {
        }

        string IValueItem.Text {
            get {
                return this.Text;
            }
        }

        string IValueItem.Name {
            get {
                return this.Name.Name;
            }
        }

        int IValueItem.Start {
            get {
                return this.Start;
            }
        }

        int IValueItem.Length {
            get {
                return this.Length;
            }
        }

        bool IValueItem.HasLength {
            get {
                // Casting both sides to uint turns a negative length into a very large number; for
                // example, -1 becomes 4294967295, so it passes the test against any non-negative
                // table entry.
                return (uint)this.Length > (uint)ConstantTable.Get(0);
            }
        }

        bool IValueItem.IsSet {
            get {
                return this.IsSet;
            }
        }

        /// <summary>
        /// Uses the same comparison as HasLength, so the two always agree.
        /// </summary>
        bool IValueItem.IsPresent {
            get {
                return (uint)this.Length > (uint)ConstantTable.Get(0);
            }
        }

        string ILocatedItem.Source {
            get {
                return this.Source;
            }
        }

        object ILocatedItem.Tag {
            get {
                // Always null, because the item stores no tag.
                return null;
            }
        }

        int ILocatedItem.Line {
            get {
                return this.Line;
            }
        }

        int ILocatedItem.Column {
            get {
                return this.Column;
            }
        }

        internal int Length {
            get {
                return this.length;
            }
            set {
                this.length = value;
            }
        }

        internal int Start {
            get {
                return this.start;
            }
            set {
                this.start = value;
            }
        }

        internal int Column {
            get {
                return this.column;
            }
            set {
                this.column = value;
            }
        }

        internal int Line {
            get {
                return this.line;
            }
            set {
                this.line = value;
            }
        }

        /// <summary>
        /// A null source reads as empty, so ILocatedItem.Source never returns null.
        /// </summary>
        internal string Source {
            get {
                if (this.source == null) {
                    return string.Empty;
                }
                return this.source;
            }
            set {
                this.source = value;
            }
        }

        /// <summary>
        /// Owner is exposed through neither interface, so only internal code reads it.
        /// </summary>
        internal ItemSource Owner {
            get {
                return this.owner;
            }
            set {
                this.owner = value;
            }
        }

        internal ValueState State {
            get {
                return this.state;
            }
            set {
                this.state = value;
            }
        }

        internal enum ValueState {
            Pending = 0,
            Parsed = 1,
            Failed = 2
        }
    }
}
