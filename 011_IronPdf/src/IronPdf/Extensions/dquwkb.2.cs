/*
 * Converts values of several source types to dquwjs, dquwjt or dquwjv, either one value at a time
 * or element by element from a dquxji source into a dquxjj destination. Every single-value method
 * that yields dquwjt first turns its input into dquwjp, then hands it to aekodi. aekodi runs it
 * through aeknth with the shared fields aunjpk and aunjpn and finishes with aunjpu.tmhmse. The
 * bulk methods call dquvnj.ucvvmk before writing anything, then fill the destination by reference
 * using the matching single-value method.
 */
using System.Runtime.InteropServices;
namespace IronPdf.Extensions {
    internal sealed partial class dquwkb {
        /// <summary>
        /// The element count comes only from source.gaimgp, so any agreement between source and
        /// destination lengths rests on the ucvvmk call that comes before the loop. Each element is
        /// read and written through a ref obtained by offsetting the span's base reference, with no
        /// per-element bounds check in the loop itself. With gaimgp equal to 3, indices 0, 1 and 2
        /// are written. With 0 the body never runs, but ucvvmk is still called.
        /// </summary>
        public void aekocp(dquxji<dquwjz> source, dquxjj<dquwjs> destination) { var count = source.gaimgp; dquvnj.ucvvmk<dquwjz, dquwjs> (source, destination, dquyji.rdaihe(638969)); for (var i = 0; i < count; i++) dquxmq.ljhcte<dquwjs> (ref dquxju.guxoyl<dquwjs> (destination), i) = aekoco (ref dquxmq.ljhcte<dquwjz> (ref dquxju.guxoym<dquwjz> (source), i)); }
        /// <summary>
        /// Same loop shape with dquwjt as the destination type. Each element goes through aekodf,
        /// so it gets the aeknyt step and then aekodi's adaptation.
        /// </summary>
        public void aekocs(global::IronPdf.Extensions.dquxji<global::IronPdf.Extensions.dquwjl> source, dquxjj<dquwjt> destination) { var count = source.gaimgp; dquvnj.ucvvmk<dquwjl, dquwjt> (source, destination, dquyji.rdaihe(636957)); for (var i = 0; i < count; i++) dquxmq.ljhcte<dquwjt> (ref dquxju.guxoyl<dquwjt> (destination), i) = aekodf (ref dquxmq.ljhcte<dquwjl> (ref dquxju.guxoym<dquwjl> (source), i)); }
        public void aekoct(global::IronPdf.Extensions.dquxji<global::IronPdf.Extensions.dquwjm> source, dquxjj<dquwjt> destination) { var count = source.gaimgp; dquvnj.ucvvmk<dquwjm, dquwjt> (source, destination, dquyji.rdaihe(636937)); for (var i = 0; i < count; i++) dquxmq.ljhcte<dquwjt> (ref dquxju.guxoyl<dquwjt> (destination), i) = aekodg (ref dquxmq.ljhcte<dquwjm> (ref dquxju.guxoym<dquwjm> (source), i)); }
        /// <summary>
        /// The source elements are already dquwjp, so the per-element call is aekodi itself with no
        /// preliminary conversion step.
        /// </summary>
        public void aekocv(dquxji<dquwjp> source, dquxjj<dquwjt> destination) { var count = source.gaimgp; dquvnj.ucvvmk<dquwjp, dquwjt> (source, destination, dquyji.rdaihe(636977)); for (var i = 0; i < count; i++) dquxmq.ljhcte<dquwjt> (ref dquxju.guxoyl<dquwjt> (destination), i) = aekodi (ref dquxmq.ljhcte<dquwjp> (ref dquxju.guxoym<dquwjp> (source), i)); }
        public void aekocz(global::IronPdf.Extensions.dquxji<global::IronPdf.Extensions.dquwjv> source, dquxjj<dquwjt> destination) { var count = source.gaimgp; dquvnj.ucvvmk<dquwjv, dquwjt> (source, destination, dquyji.rdaihe(636993)); for (var i = 0; i < count; i++) dquxmq.ljhcte<dquwjt> (ref dquxju.guxoyl<dquwjt> (destination), i) = aekodm (ref dquxmq.ljhcte<dquwjv> (ref dquxju.guxoym<dquwjv> (source), i)); }
        public void aekodb(dquxji<dquwjx> source, dquxjj<dquwjt> destination) { var count = source.gaimgp; dquvnj.ucvvmk<dquwjx, dquwjt> (source, destination, dquyji.rdaihe(637033)); for (var i = 0; i < count; i++) dquxmq.ljhcte<dquwjt> (ref dquxju.guxoyl<dquwjt> (destination), i) = aekodo (ref dquxmq.ljhcte<dquwjx> (ref dquxju.guxoym<dquwjx> (source), i)); }
        /// <summary>
        /// Two-step pattern shared by the dquwjt-returning methods down to aekodp: an aekny* method
        /// converts the input to dquwjp, and aekodi produces the result. Any change to aekodi
        /// therefore affects all of them.
        /// </summary>
        public dquwjt aekodd([global::System.Runtime.InteropServices.In, dquvnd] ref dquwjj color) { var converted = aeknyp (ref color); return aekodi (ref converted); }
        public dquwjt aekode([global::System.Runtime.InteropServices.In, dquvnd] ref dquwjk color) { var converted = aeknyr (ref color); return aekodi (ref converted); }
        public dquwjt aekodf([global::System.Runtime.InteropServices.In, dquvnd] ref dquwjl color) { var converted = aeknyt (ref color); return aekodi (ref converted); }
        public dquwjt aekodg([global::System.Runtime.InteropServices.In, dquvnd] ref dquwjm color) { var converted = aeknyv (ref color); return aekodi (ref converted); }
        public dquwjt aekodh([global::System.Runtime.InteropServices.In, dquvnd] ref dquwjo color) { var converted = aeknyx (ref color); return aekodi (ref converted); }
        /// <summary>
        /// Core of every dquwjt conversion here. The value is passed by ref to aeknth together with
        /// the instance fields aunjpk and aunjpn, and the adapted result is finished by
        /// aunjpu.tmhmse. Results depend on those fields' state at call time.
        /// </summary>
        public dquwjt aekodi([global::System.Runtime.InteropServices.In, dquvnd] ref dquwjp color) { var adapted = aeknth (ref color, ref aunjpk, ref aunjpn); return aunjpu.tmhmse (ref adapted); }
        public dquwjt aekodj([global::System.Runtime.InteropServices.In, dquvnd] ref dquwjq color) { var converted = aeknyz (ref color); return aekodi (ref converted); }
        public dquwjt aekodk([global::System.Runtime.InteropServices.In, dquvnd] ref dquwjr color) { var converted = aeknzb (ref color); return aekodi (ref converted); }
        public dquwjt aekodl([global::System.Runtime.InteropServices.In, dquvnd] ref dquwjs color) { var converted = aeknzd (ref color); return aekodi (ref converted); }
        public dquwjt aekodm([global::System.Runtime.InteropServices.In, dquvnd] ref dquwjv color) { var converted = aeknzh (ref color); return aekodi (ref converted); }
        public dquwjt aekodn([global::System.Runtime.InteropServices.In, dquvnd] ref dquwjw color) { var converted = aeknzj (ref color); return aekodi (ref converted); }
        public dquwjt aekodo([global::System.Runtime.InteropServices.In, dquvnd] ref dquwjx color) { var converted = aeknzl (ref color); return aekodi (ref converted); }
        public dquwjt aekodp([global::System.Runtime.InteropServices.In, dquvnd] ref dquwjz color) { var converted = aeknzn (ref color); return aekodi (ref converted); }
        /// <summary>
        /// The bulk conversions to dquwjv follow the same loop as the dquwjt ones but delegate per
        /// element to the aekoe* family, for example aekoee for dquwjk sources.
        /// </summary>
        public void aekodr(dquxji<dquwjk> source, dquxjj<dquwjv> destination) { var count = source.gaimgp; dquvnj.ucvvmk<dquwjk, dquwjv> (source, destination, dquyji.rdaihe(637069)); for (var i = 0; i < count; i++) dquxmq.ljhcte<dquwjv> (ref dquxju.guxoyl<dquwjv> (destination), i) = aekoee (ref dquxmq.ljhcte<dquwjk> (ref dquxju.guxoym<dquwjk> (source), i)); }
        public void aekods(dquxji<dquwjl> source, dquxjj<dquwjv> destination) { var count = source.gaimgp; dquvnj.ucvvmk<dquwjl, dquwjv> (source, destination, dquyji.rdaihe(637113)); for (var i = 0; i < count; i++) dquxmq.ljhcte<dquwjv> (ref dquxju.guxoyl<dquwjv> (destination), i) = aekoef (ref dquxmq.ljhcte<dquwjl> (ref dquxju.guxoym<dquwjl> (source), i)); }
        public void aekodt(dquxji<dquwjm> source, dquxjj<dquwjv> destination) { var count = source.gaimgp; dquvnj.ucvvmk<dquwjm, dquwjv> (source, destination, dquyji.rdaihe(637109)); for (var i = 0; i < count; i++) dquxmq.ljhcte<dquwjv> (ref dquxju.guxoyl<dquwjv> (destination), i) = aekoeg (ref dquxmq.ljhcte<dquwjm> (ref dquxju.guxoym<dquwjm> (source), i)); }
        /// <summary>
        /// Each bulk method passes its own argument to dquyji.rdaihe for the ucvvmk call. The
        /// per-element work for dquwjr sources is aekoek.
        /// </summary>
        public void aekodx(dquxji<dquwjr> source, dquxjj<dquwjv> destination) { var count = source.gaimgp; dquvnj.ucvvmk<dquwjr, dquwjv> (source, destination, dquyji.rdaihe(637125)); for (var i = 0; i < count; i++) dquxmq.ljhcte<dquwjv> (ref dquxju.guxoyl<dquwjv> (destination), i) = aekoek (ref dquxmq.ljhcte<dquwjr> (ref dquxju.guxoym<dquwjr> (source), i)); }
    }
}
