/*
 * TextEntriesGroup pairs a required group name with the lvmvnj base state and an optional offset.
 * Equality needs both base.Equals and an ordinal match of Name, and the hash is built from frsioy
 * and Name through lvmvaq.fehwjm.
 */
using System;

// ReSharper disable once CheckNamespace
namespace IronPdf.Extensions {
    internal sealed class TextEntriesGroup : lvmvnj, System.IEquatable<TextEntriesGroup> {
        /// <summary>
        /// The one-argument form chains to the full constructor with the offset from
        /// lvmxrj.dykfqh(0).
        /// </summary>
        public TextEntriesGroup(string name) : this(name, (uint)lvmxrj.dykfqh(0)) {
            // Do Nothing
        }

        public TextEntriesGroup(string name, uint offset) : base((uint)lvmxrj.dykfqh(2212), offset) {
            // Unlike TextEntry, a null name is rejected here with ArgumentNullException, so Name
            // is never null afterwards.
            Name = name ?? throw new ArgumentNullException(lvmxri.dykfqh(407747));
        }

        public string Name {
            get;
        }


        /// <summary>
        /// A null lvmvnj, or one that is not a TextEntriesGroup, fails the cast and compares
        /// unequal.
        /// </summary>
        public override bool Equals(lvmvnj other) {
            var typed = other as TextEntriesGroup;
            return typed != null && Equals(typed);
        }

        /// <summary>
        /// Checks for null and for the same reference before comparing fields, then requires base
        /// equality and an ordinal match of Name.
        /// </summary>
        public bool Equals(TextEntriesGroup other) {
            if (other == null) {
                return lvmxrj.dykfqh(0) != 0;
            }

            // ReSharper disable once PossibleUnintendedReferenceComparison
            if (this == other) {
                return lvmxrj.dykfqh(1) != 0;
            }

            // Return true if the fields match:
            return base.Equals(other) && string.Equals(Name, other.Name);
        }

        public override bool Equals(object obj) {
            var typed = obj as TextEntriesGroup;
            return typed != null && Equals(typed);
        }

        public override int GetHashCode() => lvmvaq.fehwjm(frsioy, Name);
    }
}
