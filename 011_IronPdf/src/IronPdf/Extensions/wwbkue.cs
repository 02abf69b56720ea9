/*
 * Four private helpers each forward to lotslr with a fixed wwbktp member, a JsonToken cast from
 * wwbpct.dulxbi's result, a third argument and the caller's cancellation token, returning lotslr's
 * task unchanged.
 */
using System.Threading.Tasks;
using Newtonsoft.Json;

#pragma warning disable

namespace IronPdf.Extensions
{
    internal partial class wwbkue : wwbkua, wwbktl
    {
        /// <summary>
        /// The third argument is whether dulxbi(1) is nonzero; lotslt tests dulxbi(0) instead.
        /// </summary>
        private System.Threading.Tasks.Task lotsls(System.Threading.CancellationToken cancellationToken) => lotslr(wwbktp.pmibks, (Newtonsoft.Json.JsonToken)wwbpct.dulxbi(14), wwbpct.dulxbi(1) != 0, cancellationToken);

        private System.Threading.Tasks.Task lotslt(System.Threading.CancellationToken cancellationToken) => lotslr(wwbktp.pmibkt, (Newtonsoft.Json.JsonToken)wwbpct.dulxbi(14), wwbpct.dulxbi(0) != 0, cancellationToken);

        /// <summary>
        /// This and lotsma pass null rather than a flag.
        /// </summary>
        private System.Threading.Tasks.Task lotslu(System.Threading.CancellationToken cancellationToken) => lotslr(wwbktp.pmibku, (Newtonsoft.Json.JsonToken)wwbpct.dulxbi(77), null, cancellationToken);

        private System.Threading.Tasks.Task lotsma(System.Threading.CancellationToken pnx) => lotslr(wwbktp.pmibkv, (Newtonsoft.Json.JsonToken)wwbpct.dulxbi(78), null, pnx);
    }
}
