/*
 * Builds its oqlknu base from the context, four flags and settings, while each explicit oqlkmf
 * call here passes its argument unchanged to the wrapped instance and returns its result.
 */
namespace IronPdf.Extensions
{
    internal sealed class ForwardingProvider : oqlknu, oqlkmf
    {
        /// <summary>
        /// Set only by the constructor; every forwarding method below reads it.
        /// </summary>
        internal oqlkmf inner;

		internal ForwardingProvider(oqlkob context, oqlkmf innerProvider, bool option1, bool option2, bool option3, bool option4, oqlkna settings) : base(context, option1, option2, option3, option4, settings) => inner = innerProvider;

		System.Collections.Generic.IDictionary<string, string> oqlkmf.xwqwhe(oqlkms request) => inner.xwqwhe(request);

		string oqlkmf.xwqwhf(string value) => inner.xwqwhf(value);

		string oqlkmf.xwqwhg(string value) => inner.xwqwhg(value);
    }
}
