/*
 * Holds one configurable setting: its name, its current, default and alternate values, numeric
 * bounds, flags and descriptive text. Internal code fills it through read-write properties, and
 * the ISetting view forwards to those properties as a read-only view. Assigning Value or
 * AlternateValue also rewrites hasValue, taking the new flag from ConstantTable rather than from
 * the assigned string. The flag therefore follows whichever of those two setters ran last, unless
 * HasValue is set afterwards.
 */
namespace IronPdf.Extensions {
    internal sealed class SettingEntry : ISetting {
        private ItemName name;
        private string value;
        private string defaultValue;
        private string alternateValue;
        private int minimum;
        private int maximum;
        private bool isRequired;
        private bool hasValue;
        private bool isHidden;
        private bool isList;
        private string description;
        private string category;
        /// <summary>
        /// Starts as ItemName.Empty, so ReferenceType has a value before anything assigns one.
        /// </summary>
        private ItemName referenceType = ItemName.Empty;

        /// <summary>
        /// Name and the required flag have no setters, so they keep the values given here for the
        /// life of the entry.
        /// </summary>
        internal SettingEntry(ItemName name, bool isRequired) {
            this.name = name;
            this.isRequired = isRequired;
        }

        string ISetting.Name {
            get {
                return this.Name.Name;
            }
        }

        bool ISetting.HasValue {
            get {
                return this.HasValue;
            }
        }

        bool ISetting.IsList {
            get {
                return this.IsList;
            }
        }

        bool ISetting.IsCustomType {
            get {
                // Maps IsBuiltIn to 1 or 0 and compares that with ConstantTable.Get(0), so the
                // result depends on that table entry as well as on IsBuiltIn.
                return (this.ReferenceType.IsBuiltIn ? 1 : 0) == ConstantTable.Get(0);
            }
        }

        /// <summary>
        /// Reads the field directly, because there is no internal IsRequired property.
        /// </summary>
        bool ISetting.IsRequired {
            get {
                return this.isRequired;
            }
        }

        string ISetting.Description {
            get {
                return this.Description;
            }
        }

        string ISetting.Category {
            get {
                return this.Category;
            }
        }

        string ISetting.Value {
            get {
                return this.Value;
            }
        }

        string ISetting.DefaultValue {
            get {
                return this.DefaultValue;
            }
        }

        string ISetting.AlternateValue {
            get {
                return this.AlternateValue;
            }
        }

        int ISetting.Minimum {
            get {
                return this.Minimum;
            }
        }

        int ISetting.Maximum {
            get {
                return this.Maximum;
            }
        }

        internal ItemName Name {
            get {
                return this.name;
            }
        }

        internal string Value {
            get {
                return this.value;
            }
            set {
                this.value = value;
                // Writing Value also overwrites hasValue with the result of comparing
                // ConstantTable.Get(1) with zero, even when the new value is null.
                this.hasValue = ConstantTable.Get(1) != 0;
            }
        }

        internal string DefaultValue {
            get {
                return this.defaultValue;
            }
            set {
                this.defaultValue = value;
            }
        }

        internal bool HasValue {
            get {
                return this.hasValue;
            }
            set {
                this.hasValue = value;
            }
        }

        internal bool IsList {
            get {
                return this.isList;
            }
            set {
                this.isList = value;
            }
        }

        internal ItemName ReferenceType {
            get {
                return this.referenceType;
            }
            set {
                this.referenceType = value;
            }
        }

        internal string AlternateValue {
            get {
                return this.alternateValue;
            }
            set {
                this.alternateValue = value;
                // Follows the same pattern as Value but compares ConstantTable.Get(0) instead.
                // Value and AlternateValue can therefore leave hasValue in different states,
                // depending on which was set last.
                this.hasValue = ConstantTable.Get(0) != 0;
            }
        }

        /// <summary>
        /// Minimum and Maximum are set independently and nothing compares them, so Minimum can be
        /// larger than Maximum.
        /// </summary>
        internal int Minimum {
            get {
                return this.minimum;
            }
            set {
                this.minimum = value;
            }
        }

        internal int Maximum {
            get {
                return this.maximum;
            }
            set {
                this.maximum = value;
            }
        }

        /// <summary>
        /// A null description reads as empty, and Category does the same, whereas DefaultValue and
        /// AlternateValue can return null.
        /// </summary>
        internal string Description {
            get {
                if (this.description != null) {
                    return this.description;
                }
                return string.Empty;
            }
            set {
                this.description = value;
            }
        }

        /// <summary>
        /// IsHidden is not part of ISetting, so only internal code can see it.
        /// </summary>
        internal bool IsHidden {
            get {
                return this.isHidden;
            }
            set {
                this.isHidden = value;
            }
        }

        internal string Category {
            get {
                if (this.category != null) {
                    return this.category;
                }
                return string.Empty;
            }
            set {
                this.category = value;
            }
        }
    }
}
