/*
 * Converts between several struct types, with each public method taking one value by reference,
 * marked [In] through System.Runtime.InteropServices, and returning another. Most single-value
 * conversions go in two hops: a sibling method first turns the input into tmlcsy, and then pcmcke
 * yields tmlctf or pcmcle yields tmlctg, so those two methods are the shared end of each chain.
 * The void methods take a tmldsr source and a tmldss destination. They call tmlbws.whdrdv on both,
 * then walk the source and write each converted element into the destination at the same index.
 */
using System.Runtime.InteropServices;

namespace IronPdf.Extensions {
	internal sealed partial class tmlctk {
		/// <summary>
		/// Example chain: a tmlcss goes through pcmcdl to become tmlcsy, and pcmcke then hands that
		/// value to the oiewxc member's xksvcq to produce the tmlctf.
		/// </summary>
		public tmlctf pcmcjz([In][tmlbwm] ref tmlcss source) {
			var intermediate = this.pcmcdl(ref source);
			return this.pcmcke(ref intermediate);
		}

		/// <summary>
		/// Differs from pcmcjz only in the input type and the first-hop converter (pcmcdn); the
		/// second hop is the same pcmcke call.
		/// </summary>
		public tmlctf pcmcka([In][tmlbwm] ref tmlcst source) {
			var intermediate = this.pcmcdn(ref source);
			return this.pcmcke(ref intermediate);
		}

		public tmlctf pcmckb([In][tmlbwm] ref tmlcsu source) {
			var intermediate = this.pcmcdp(ref source);
			return this.pcmcke(ref intermediate);
		}

		public tmlctf pcmckc([In][tmlbwm] ref tmlcsv source) {
			var intermediate = this.pcmcdr(ref source);
			return this.pcmcke(ref intermediate);
		}

		public tmlctf pcmckd([In][tmlbwm] ref tmlcsx source) {
			var intermediate = this.pcmcdt(ref source);
			return this.pcmcke(ref intermediate);
		}

		/// <summary>
		/// The end point of every tmlctf chain in this file: the work is delegated to the oiewxc
		/// member, so any change to tmlcsy-to-tmlctf behaviour lands in xksvcq.
		/// </summary>
		public tmlctf pcmcke([In][tmlbwm] ref tmlcsy source) {
			return this.oiewxc.xksvcq(ref source);
		}

		/// <summary>
		/// The pattern holds for the remaining tmlctf overloads: only the first-hop method (pcmcdv,
		/// pcmcdx, pcmcdz, pcmceb, pcmced, pcmceh, pcmcej) changes.
		/// </summary>
		public tmlctf pcmckf([In][tmlbwm] ref tmlcsz source) {
			var intermediate = this.pcmcdv(ref source);
			return this.pcmcke(ref intermediate);
		}

		public tmlctf pcmckg([In][tmlbwm] ref tmlcta source) {
			var intermediate = this.pcmcdx(ref source);
			return this.pcmcke(ref intermediate);
		}

		public tmlctf pcmckh([In][tmlbwm] ref tmlctb source) {
			var intermediate = this.pcmcdz(ref source);
			return this.pcmcke(ref intermediate);
		}

		public tmlctf pcmcki([In][tmlbwm] ref tmlctc source) {
			var intermediate = this.pcmceb(ref source);
			return this.pcmcke(ref intermediate);
		}

		public tmlctf pcmckj([In][tmlbwm] ref tmlcte source) {
			var intermediate = this.pcmced(ref source);
			return this.pcmcke(ref intermediate);
		}

		public tmlctf pcmckk([In][tmlbwm] ref tmlctg source) {
			var intermediate = this.pcmceh(ref source);
			return this.pcmcke(ref intermediate);
		}

		public tmlctf pcmckl([In][tmlbwm] ref tmlcti source) {
			var intermediate = this.pcmcej(ref source);
			return this.pcmcke(ref intermediate);
		}

		/// <summary>
		/// Converts each tmlcss to tmlctg through pcmckz, that is pcmcdl, then pcmcje, then the
		/// lfjukd call on oiewxk.
		/// </summary>
		public void pcmckm(tmldsr<tmlcss> source, tmldss<tmlctg> destination) {
			// Both spans and a code from tmlesr.cilcds go to whdrdv before any element reference
			// is taken.
			tmlbws.whdrdv<tmlcss, tmlctg>(source, destination, tmlesr.cilcds(640433));
			ref tmlcss sourceBase = ref tmldtd.kbqucz<tmlcss>(source);
			ref tmlctg destinationBase = ref tmldtd.kbqucy<tmlctg>(destination);
			// The loop bound comes only from the source's unocvk, and the destination is written
			// at the same indices, so the destination has to cover every index the source yields.
			int count = source.unocvk;
			// The starting index and the step both come from tmless.cilcdv rather than literals,
			// so which elements are visited depends on what that method returns.
			for (int index = tmless.cilcdv(0); index < count; index += tmless.cilcdv(2)) {
				ref tmlcss item = ref tmldvz.xnhqdu<tmlcss>(ref sourceBase, index);
				// The converted value is assigned straight into the destination slot, with no
				// intermediate copy kept in a local.
				tmldvz.xnhqdu<tmlctg>(ref destinationBase, index) = this.pcmckz(ref item);
			}
		}

		/// <summary>
		/// Same loop shape as pcmckm, but for tmlcsu inputs, and each element is converted by
		/// pcmclb.
		/// </summary>
		public void pcmcko(tmldsr<tmlcsu> source, tmldss<tmlctg> destination) {
			tmlbws.whdrdv<tmlcsu, tmlctg>(source, destination, tmlesr.cilcds(640425));
			ref tmlcsu sourceBase = ref tmldtd.kbqucz<tmlcsu>(source);
			ref tmlctg destinationBase = ref tmldtd.kbqucy<tmlctg>(destination);
			int count = source.unocvk;
			for (int index = tmless.cilcdv(0); index < count; index += tmless.cilcdv(2)) {
				ref tmlcsu item = ref tmldvz.xnhqdu<tmlcsu>(ref sourceBase, index);
				tmldvz.xnhqdu<tmlctg>(ref destinationBase, index) = this.pcmclb(ref item);
			}
		}

		/// <summary>
		/// Here the source is already tmlcsy, so the per-element call pcmcle skips the first hop
		/// used by the other batch methods.
		/// </summary>
		public void pcmckr(tmldsr<tmlcsy> source, tmldss<tmlctg> destination) {
			tmlbws.whdrdv<tmlcsy, tmlctg>(source, destination, tmlesr.cilcds(640373));
			int count = source.unocvk;
			ref tmlctg destinationBase = ref tmldtd.kbqucy<tmlctg>(destination);
			ref tmlcsy sourceBase = ref tmldtd.kbqucz<tmlcsy>(source);
			for (int index = tmless.cilcdv(0); index < count; index += tmless.cilcdv(2)) {
				ref tmlcsy item = ref tmldvz.xnhqdu<tmlcsy>(ref sourceBase, index);
				tmldvz.xnhqdu<tmlctg>(ref destinationBase, index) = this.pcmcle(ref item);
			}
		}

		/// <summary>
		/// Example: a tmlcss goes through pcmcdl to become tmlcsy, then through pcmcje to become
		/// tmlcte, and finally through the lfjukd call on oiewxk to become tmlctg.
		/// </summary>
		public tmlctg pcmckz([In][tmlbwm] ref tmlcss source) {
			var intermediate = this.pcmcdl(ref source);
			return this.pcmcle(ref intermediate);
		}

		public tmlctg pcmcla([In][tmlbwm] ref tmlcst source) {
			var intermediate = this.pcmcdn(ref source);
			return this.pcmcle(ref intermediate);
		}

		public tmlctg pcmclb([In][tmlbwm] ref tmlcsu source) {
			var intermediate = this.pcmcdp(ref source);
			return this.pcmcle(ref intermediate);
		}

		public tmlctg pcmclc([In][tmlbwm] ref tmlcsv source) {
			var intermediate = this.pcmcdr(ref source);
			return this.pcmcle(ref intermediate);
		}

		public tmlctg pcmcld([In][tmlbwm] ref tmlcsx source) {
			var intermediate = this.pcmcdt(ref source);
			return this.pcmcle(ref intermediate);
		}

		/// <summary>
		/// The shared end of most tmlctg chains: it goes via tmlcte, because pcmcje's result is
		/// passed to pcmclj.
		/// </summary>
		public tmlctg pcmcle([In][tmlbwm] ref tmlcsy source) {
			var converted = this.pcmcje(ref source);
			return this.pcmclj(ref converted);
		}

		/// <summary>
		/// Unlike most overloads here, tmlcsz, tmlctb and tmlcta each map to tmlctg in a single
		/// call on a member, with no tmlcsy step.
		/// </summary>
		public tmlctg pcmclf([In][tmlbwm] ref tmlcsz source) {
			return oiewws.emnoks(ref source);
		}

		public tmlctg pcmclg([In][tmlbwm] ref tmlctb source) {
			return oiewxi.koridy(ref source);
		}

		public tmlctg pcmclh([In][tmlbwm] ref tmlcta source) {
			return oiewxh.fjvixi(ref source);
		}

		public tmlctg pcmcli([In][tmlbwm] ref tmlctc source) {
			var intermediate = this.pcmceb(ref source);
			return this.pcmcle(ref intermediate);
		}

		/// <summary>
		/// Every path through pcmcle ends here, so this one delegation sets the final
		/// tmlcte-to-tmlctg step.
		/// </summary>
		public tmlctg pcmclj([In][tmlbwm] ref tmlcte source) {
			return oiewxk.lfjukd(ref source);
		}

		/// <summary>
		/// Takes a tmlctf, a type the pcmcke family returns, back toward tmlctg by first converting
		/// it to tmlcsy with pcmcef.
		/// </summary>
		public tmlctg pcmclk([In][tmlbwm] ref tmlctf source) {
			var intermediate = this.pcmcef(ref source);
			return this.pcmcle(ref intermediate);
		}

		/// <summary>
		/// Follows a separate route: the qrguct call on oiewxl converts the input first, and the
		/// result then goes to pcmbyk rather than pcmcle.
		/// </summary>
		public tmlctg pcmcll([In][tmlbwm] ref tmlcti source) {
			var converted = oiewxl.qrguct(ref source);
			return this.pcmbyk(ref converted);
		}

		/// <summary>
		/// Fills a tmlcti destination, with pcmcly converting each tmlcss element; the checks and
		/// loop are the same as in the tmlctg batch methods.
		/// </summary>
		public void pcmclm(tmldsr<tmlcss> source, tmldss<tmlcti> destination) {
			tmlbws.whdrdv<tmlcss, tmlcti>(source, destination, tmlesr.cilcds(670421));
			int count = source.unocvk;
			ref tmlcti destinationBase = ref tmldtd.kbqucy<tmlcti>(destination);
			ref tmlcss sourceBase = ref tmldtd.kbqucz<tmlcss>(source);
			for (int index = tmless.cilcdv(0); index < count; index += tmless.cilcdv(2)) {
				ref tmlcss item = ref tmldvz.xnhqdu<tmlcss>(ref sourceBase, index);
				tmldvz.xnhqdu<tmlcti>(ref destinationBase, index) = this.pcmcly(ref item);
			}
		}

		/// <summary>
		/// tmlcst version of the tmlcti batch, calling pcmclz for each element.
		/// </summary>
		public void pcmcln(tmldsr<tmlcst> source, tmldss<tmlcti> destination) {
			tmlbws.whdrdv<tmlcst, tmlcti>(source, destination, tmlesr.cilcds(670425));
			int count = source.unocvk;
			ref tmlcst sourceBase = ref tmldtd.kbqucz<tmlcst>(source);
			ref tmlcti destinationBase = ref tmldtd.kbqucy<tmlcti>(destination);
			for (int index = tmless.cilcdv(0); index < count; index += tmless.cilcdv(2)) {
				ref tmlcst item = ref tmldvz.xnhqdu<tmlcst>(ref sourceBase, index);
				tmldvz.xnhqdu<tmlcti>(ref destinationBase, index) = this.pcmclz(ref item);
			}
		}

		/// <summary>
		/// tmlcsv version, calling pcmcma for each element.
		/// </summary>
		public void pcmclo(tmldsr<tmlcsv> source, tmldss<tmlcti> destination) {
			tmlbws.whdrdv<tmlcsv, tmlcti>(source, destination, tmlesr.cilcds(670413));
			ref tmlcsv sourceBase = ref tmldtd.kbqucz<tmlcsv>(source);
			ref tmlcti destinationBase = ref tmldtd.kbqucy<tmlcti>(destination);
			int count = source.unocvk;
			for (int index = tmless.cilcdv(0); index < count; index += tmless.cilcdv(2)) {
				ref tmlcsv item = ref tmldvz.xnhqdu<tmlcsv>(ref sourceBase, index);
				tmldvz.xnhqdu<tmlcti>(ref destinationBase, index) = this.pcmcma(ref item);
			}
		}

		/// <summary>
		/// tmlcsz version, calling pcmcmd for each element.
		/// </summary>
		public void pcmclr(tmldsr<tmlcsz> source, tmldss<tmlcti> destination) {
			tmlbws.whdrdv<tmlcsz, tmlcti>(source, destination, tmlesr.cilcds(670441));
			ref tmlcsz sourceBase = ref tmldtd.kbqucz<tmlcsz>(source);
			ref tmlcti destinationBase = ref tmldtd.kbqucy<tmlcti>(destination);
			int count = source.unocvk;
			for (int index = tmless.cilcdv(0); index < count; index += tmless.cilcdv(2)) {
				ref tmlcsz item = ref tmldvz.xnhqdu<tmlcsz>(ref sourceBase, index);
				tmldvz.xnhqdu<tmlcti>(ref destinationBase, index) = this.pcmcmd(ref item);
			}
		}

		/// <summary>
		/// tmlcta version, calling pcmcme for each element.
		/// </summary>
		public void pcmcls(tmldsr<tmlcta> source, tmldss<tmlcti> destination) {
			tmlbws.whdrdv<tmlcta, tmlcti>(source, destination, tmlesr.cilcds(670365));
			int count = source.unocvk;
			ref tmlcta sourceBase = ref tmldtd.kbqucz<tmlcta>(source);
			ref tmlcti destinationBase = ref tmldtd.kbqucy<tmlcti>(destination);
			for (int index = tmless.cilcdv(0); index < count; index += tmless.cilcdv(2)) {
				ref tmlcta item = ref tmldvz.xnhqdu<tmlcta>(ref sourceBase, index);
				tmldvz.xnhqdu<tmlcti>(ref destinationBase, index) = this.pcmcme(ref item);
			}
		}

		/// <summary>
		/// tmlctc version, calling pcmcmg for each element; whdrdv gets its own tmlesr code, as
		/// every batch method here passes a different one.
		/// </summary>
		public void pcmclu(tmldsr<tmlctc> source, tmldss<tmlcti> destination) {
			tmlbws.whdrdv<tmlctc, tmlcti>(source, destination, tmlesr.cilcds(670389));
			int count = source.unocvk;
			ref tmlctc sourceBase = ref tmldtd.kbqucz<tmlctc>(source);
			ref tmlcti destinationBase = ref tmldtd.kbqucy<tmlcti>(destination);
			for (int index = tmless.cilcdv(0); index < count; index += tmless.cilcdv(2)) {
				ref tmlctc item = ref tmldvz.xnhqdu<tmlctc>(ref sourceBase, index);
				tmldvz.xnhqdu<tmlcti>(ref destinationBase, index) = this.pcmcmg(ref item);
			}
		}
	}
}
