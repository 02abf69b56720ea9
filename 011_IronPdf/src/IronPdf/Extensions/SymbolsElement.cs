/*
 * Holds a non-empty array of ggahvk symbols under ggahuy.MacroSymbols, all sharing the same eugpqh
 * and eugpqi values, which are exposed as FirstKey and SecondKey. The constructor checks the array
 * and reads both keys from the first symbol. It then passes to ggahhd.ihmtly whether any symbol
 * differs from them, and only then stores the array.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions {

	internal sealed partial class SymbolsElement : ggahvd, IEquatable<SymbolsElement> {
		public SymbolsElement(ggahvk[] symbols) : this(symbols, default(ggahus)) {
		}
		public SymbolsElement(ggahvk[] symbols, ggahus options) : base(ggahuy.MacroSymbols, options) {
			ggahhd.ihmtlx(symbols, (@"Symbols"));
			ggahhd.ihmtlx(symbols.Length > 0, (@"Symbols"), (@"PDF417 Macro Control block message must have at least 1 symbol"));
			// Both keys come from symbols[0]; if it has eugpqh 3 and eugpqi 7, a later symbol with
			// 3 and 8 makes DiffersFromFirst true.
			this.firstKey = symbols[0].eugpqh;
			this.secondKey = symbols[0].eugpqi;
			ggahhd.ihmtly(symbols.Any(DiffersFromFirst), (@"Symbols"), (@"Argument j must have at least 1 element"));
			this.symbols = symbols;
		}
		public int FirstKey {
			get {
				return this.firstKey;
			}
		}
		public int SecondKey {
			get {
				return this.secondKey;
			}
		}
		public ggahvk[] Symbols {
			get {
				return this.symbols;
			}
		}
		public override bool Equals(ggahvd other) {
			SymbolsElement element = (other as SymbolsElement);
			return element != null && Equals(element);
		}
		public override bool Equals(object obj) {
			SymbolsElement element = (obj as SymbolsElement);
			return element != null && Equals(element);
		}
		public override int GetHashCode() {
			return ggahha.fhybhb(this.nmrvgx, FirstKey, SecondKey, Symbols);
		}
	    private readonly int firstKey;
		private readonly int secondKey;
		private readonly ggahvk[] symbols;
	    /// <summary>
	    /// A symbol differs if either key differs; the keys are read from fields, so they must be
	    /// set before symbols.Any runs.
	    /// </summary>
	    private bool DiffersFromFirst(ggahvk symbol) {
			return symbol.eugpqh != FirstKey || symbol.eugpqi != this.SecondKey;
		}

    }
}
