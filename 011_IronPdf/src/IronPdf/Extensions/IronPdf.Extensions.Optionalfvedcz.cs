/*
 * Pairs fvedcy base state with an fvedbj implementation that is delegated entirely to a wrapped
 * instance.
 */
namespace IronPdf.Extensions
{
	using System.Collections.Generic;
	internal sealed class fvedcz : fvedcy, fvedbj
	{
		/// <summary>
		/// Set by the constructor; all three interface members pass their argument here and return
		/// its result.
		/// </summary>
		internal fvedbj inner;
		internal fvedcz(fveddf source, fvedbj wrapped, bool first, bool second, bool third, bool fourth, fvedce options) : base(source, first, second, third, fourth, options) { inner = wrapped; }
		IDictionary<string, string> fvedbj.wgwegg(fvedbw request) { return inner.wgwegg(request); }
		string fvedbj.xcldcw(string name) { return inner.xcldcw(name); }
		string fvedbj.wgwegi(string value) { return inner.wgwegi(value); }
	}
}
