/*
 * Constructs generic types and calls their members over many struct types constrained to
 * lmbvwg<n>. The arguments are default values, nulls or values from lmbyhb.ykscjw, and the results
 * are discarded. The parameterless lrynpq runs the generic lrynpq once for each of 26 struct types
 * in a fixed list. The other generic methods each build one object graph for a given n and call a
 * single member on it.
 */
using System.IO;

#pragma warning disable 0219
#pragma warning disable 0414
#pragma warning disable 0428
#pragma warning disable 0162
#pragma warning disable 1591

namespace IronPdf.Extensions {
    static partial class lmbwjh {
        static void lrynpq() {
            lrynpq<lmbvwn>();
            lrynpq<lmbvwo>();
            lrynpq<lmbvwp>();
            lrynpq<lmbvwq>();
            lrynpq<lmbvwr>();
            lrynpq<lmbvws>();
            lrynpq<lmbvwt>();
            lrynpq<lmbvwu>();
            lrynpq<lmbvwv>();
            lrynpq<lmbvww>();
            lrynpq<lmbvxb>();
            lrynpq<lmbvxc>();
            lrynpq<lmbvxd>();
            lrynpq<lmbvxe>();
            lrynpq<lmbvxf>();
            lrynpq<lmbvxg>();
            lrynpq<lmbvxh>();
            lrynpq<lmbvxi>();
            lrynpq<lmbvwx>();
            lrynpq<lmbvwy>();
            lrynpq<lmbvxj>();
            lrynpq<lmbvwz>();
            lrynpq<lmbvxa>();
            lrynpq<lmbvxk>();
            lrynpq<lmbvxl>();
            lrynpq<lmbvxm>();
        }
        /// <summary>
        /// Builds an lmbvqx&lt;n&gt; around a new lmbvqy and calls lvfxeg once; the object is not
        /// kept.
        /// </summary>
        static void lrynpr<n>() where n : struct, lmbvwg<n> {
            new lmbvqx<n>(new lmbvqy(lmbyhb.ykscjw(0) != 0)).lvfxeg();
        }
        /// <summary>
        /// Creates an lmbvri&lt;n&gt;, passes it an lmbvmf&lt;n&gt; through lnogce, then calls
        /// iacpis, in that order, on the same instance.
        /// </summary>
        static void lrynps<n>() where n : struct, lmbvwg<n> {
            lmbvri<n> instance = new lmbvri<n>(lmbvls.lyjrro.lyjrro, new lmbvrj(lmbyhb.ykscjw(0) != 0));
            instance.lnogce(new lmbvmf<n>(lmbvls.lyjrro, lmbyhb.ykscjw(1), lmbyhb.ykscjw(1)));
            instance.iacpis();
        }
        /// <summary>
        /// Calls spxpjh&lt;n&gt; with default(n) for both value arguments and the same
        /// lmbyhb.ykscjw result for every remaining integer argument.
        /// </summary>
        static void lrynpt<n>() where n : struct, lmbvwg<n> {
            lmbvtl target=new lmbvtl();n value;
            value=default(n);
            target.spxpjh<n>(new lmbvmf<n>(lmbvls.lyjrro,lmbyhb.ykscjw(1),lmbyhb.ykscjw(1)),value,value,lmbyhb.ykscjw(0),lmbyhb.ykscjw(0),lmbyhb.ykscjw(0),lmbyhb.ykscjw(0),lmbyhb.ykscjw(0),lmbyhb.ykscjw(0));
        }
        /// <summary>
        /// Both calls get null streams or arguments, and each is wrapped in its own catch-all. An
        /// exception from the first call therefore does not stop the second, and nothing escapes to
        /// the caller.
        /// </summary>
        static void lrynpq<n> (lmbwbv first, lmbwbw second) where n : struct, lmbvwg<n> {
            try {
                first.xwdntk<n>( lmbvls.lyjrro, (Stream) null);
            }
            catch {
            }

            try {
                second.ooehal<n> (null, null);
            }
            catch {
            }
        }
        /// <summary>
        /// Casts lmbyhb.ykscjw results to the enum-like types lmbvwk and lmbvwi before passing them
        /// to nmxsws.
        /// </summary>
        static void lrynpu<n>() where n : struct, lmbvwg<n> {
            new lmbvxn<n> ().nmxsws((lmbvwk) lmbyhb.ykscjw(0),(lmbvwi) lmbyhb.ykscjw(13));
        }
        /// <summary>
        /// Casts the yyhfcg&lt;n&gt; result to lmbvqk&lt;n&gt;; if the returned object is of
        /// another type, the cast throws before dyyuxr runs.
        /// </summary>
        static void lrynpv<n>() where n : struct, lmbvwg<n> {
            lmbvqk<n> result;result=(lmbvqk<n>)(new lmbvqj(new lmbvou(),default(lmbvkk)).yyhfcg<n>(new lmbvmi<n>(lmbyhb.ykscjw(0),lmbyhb.ykscjw(0)),default(lmbvki)));
            result.dyyuxr();
        }
    }
}
