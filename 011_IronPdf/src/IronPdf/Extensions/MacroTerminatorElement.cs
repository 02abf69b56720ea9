/*
 * Wraps a non-null macro terminator string under ggahuy.MacroTerminator.
 * Equals(MacroTerminatorElement) decides equality; the object and ggahvd overloads only narrow
 * their argument to this type first.
 */
using System;

namespace IronPdf.Extensions {

	internal sealed class MacroTerminatorElement : ggahvd, IEquatable<MacroTerminatorElement> {
		public MacroTerminatorElement(string macroTerminator) : this(macroTerminator, default(ggahus)) {
		}
		public MacroTerminatorElement(string macroTerminator, ggahus options) : base(ggahuy.MacroTerminator, options) {
			string text = macroTerminator;
			if (macroTerminator == null) {
				throw new ArgumentNullException((@"macroTerminator"));
			}
			this.macroTerminator = text;
		}
		public string MacroTerminator {
			get {
				return this.macroTerminator;
			}
		}
		public override bool Equals(ggahvd other) {
			MacroTerminatorElement element = (other as MacroTerminatorElement);
			return element != null && Equals(element);
		}
		/// <summary>
		/// Null gives false and the same instance gives true. Otherwise base.Equals must agree and
		/// the strings must match ordinally, so "ab" and "AB" are not equal.
		/// </summary>
		public bool Equals(MacroTerminatorElement other) {
			MacroTerminatorElement element = other;
			if (element != null) {
				if (ReferenceEquals(this, other)) {
					return true;
				}
				if (base.Equals(other)) {
					bool result = string.Equals(MacroTerminator, other.MacroTerminator);
					return result;
				}
			}
			return false;
		}

		public override bool Equals(object obj) {
			MacroTerminatorElement element = (obj as MacroTerminatorElement);
			return element != null && Equals(element);
		}
		/// <summary>
		/// Hashes the same string that equality compares, together with nmrvgx.
		/// </summary>
		public override int GetHashCode() {
			return ggahha.fhybhb(this.nmrvgx, MacroTerminator);
		}
	    private readonly string macroTerminator;
    }
}
