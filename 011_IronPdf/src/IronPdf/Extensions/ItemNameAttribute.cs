/*
 * Attribute that tags a class, struct or interface with an item name, which is fixed at
 * construction, plus a required flag that is set through a named argument.
 */
using System;

namespace IronPdf.Extensions {
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface)]
    internal sealed class ItemNameAttribute : Attribute {
        string name;
        
        bool isRequired;

        public ItemNameAttribute(string name) {
            this.name = name;
        }

        public string Name {
            get {
                return this.name;
            }
        }

        public bool IsRequired {
            get {
                return this.isRequired;
            }
            set {
                this.isRequired = value;
            }
        }
    }
}
