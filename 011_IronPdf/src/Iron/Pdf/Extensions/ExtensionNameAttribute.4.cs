/*
 * Class-only attribute that stores a name given at construction and exposes it read-only.
 */
using System;

namespace Iron.Pdf.Extensions {
    [AttributeUsage(AttributeTargets.Class)]
    internal class ExtensionNameAttribute : Attribute {
        private readonly string name;

        public string Name {
            get {return name;}
        }

        /// <summary>
        /// Stores the argument as is, with no null or empty check.
        /// </summary>
        public ExtensionNameAttribute(string name) {this.name = name;}
    };

}
