/*
 * Binds five implementations in the shared wxevkk.fyhkei registry, each keyed by a Type; wxevkp,
 * wxevkr and wxevkt give their static singletons, while each call creates new instances for the
 * two wxevjq entries.
 */
namespace IronPdf.Extensions
{
    internal sealed class wxevks
    {
        public static void pohfcw()
        {
            wxevkk registry = wxevkk.fyhkei;
            registry.nmtyig(typeof(wxevjq<wxevmu>), new wxevmw());
            registry.nmtyig(typeof(wxevjq<wxevnt>), new wxevnv());
            registry.nmtyig(typeof(wxevjo), wxevkp.sijxnk);
            registry.nmtyig(typeof(wxevkg), wxevkt.fxxbqu);
            registry.nmtyig(typeof(wxevjw), wxevkr.ilwpeq);
        }
    }
}
