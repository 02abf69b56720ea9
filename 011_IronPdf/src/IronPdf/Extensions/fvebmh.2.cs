/*
 * Converts values of several types into fveblu and fveblv, either one value at a time or element
 * by element from a fveclo source into a fveclp destination. Every single-value conversion to
 * fveblu first produces a fveblv, usually through a ketvw* method, and then calls ketvvf, so
 * uaoocn.xipxxr is the final step on each of those paths. Several ketvw* methods first convert to
 * another type (fvebls, fveblp or fvebmd) before they reach fveblv. Each bulk method passes the
 * source and destination to fveapp.tupeei first, then walks both buffers by reference and writes
 * destination element i from source element i.
 */
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
    internal sealed partial class fvebmh
    {
		/// <summary>
		/// Converts fveblq to fveblu element by element. The count comes from the source alone, so
		/// the destination must hold at least as many elements as the source. Destination element i
		/// receives ketvuz applied to source element i.
		/// </summary>
		public void ketvva(fveclo<fveblq> source, fveclp<fveblu> destination) {
			// This call runs before any element is read or written. It receives the source, the
			// destination and a value from fvedlo.igfdbp.
			fveapp.tupeei<fveblq, fveblu>(source, destination, fvedlo.igfdbp(645888));
			int count = source.kggmvq;
			// The loop reaches element i by offsetting these first-element refs through
			// fvecow.xaemmi, instead of indexing source and destination directly.
			ref fveblq sourceRef = ref fvecma.fjclde<fveblq>(source);
			ref fveblu destinationRef = ref fvecma.fjcldd<fveblu>(destination);
			// The start and step come from fvedlp.igfdbs, and the loop stops when index reaches
			// count. An empty source therefore writes nothing to the destination.
			for (int index = fvedlp.igfdbs(0); index < count; index += fvedlp.igfdbs(1)) {
				ref fveblq item = ref fvecow.xaemmi<fveblq>(ref sourceRef, index);
				fvecow.xaemmi<fveblu>(ref destinationRef, index) = ketvuz(ref item);
			}
		}
		/// <summary>
		/// fveblr takes three steps to reach fveblu: ketvwb converts it to fvebls and then to
		/// fveblv, and ketvvf produces the fveblu.
		/// </summary>
		public fveblu ketvvb([In] [fveapj] ref fveblr color) {
			fveblv converted = ketvwb(ref color);
			return ketvvf(ref converted);
		}
		/// <summary>
		/// This follows the same bulk pattern as ketvva, but converts each element through ketvvb.
		/// </summary>
		public void ketvvc(fveclo<fveblr> source, fveclp<fveblu> destination) {
			fveapp.tupeei<fveblr, fveblu>(source, destination, fvedlo.igfdbp(645900));
			int count = source.kggmvq;
			ref fveblr sourceRef = ref fvecma.fjclde<fveblr>(source);
			ref fveblu destinationRef = ref fvecma.fjcldd<fveblu>(destination);
			for (int index = fvedlp.igfdbs(0); index < count; index += fvedlp.igfdbs(1)) {
				ref fveblr item = ref fvecow.xaemmi<fveblr>(ref sourceRef, index);
				fvecow.xaemmi<fveblu>(ref destinationRef, index) = ketvvb(ref item);
			}
		}
		public fveblu ketvvd([In] [fveapj] ref fvebls color) {
			fveblv converted = ketvwd(ref color);
			return ketvvf(ref converted);
		}
		public void ketvve(fveclo<fvebls> source, fveclp<fveblu> destination) {
			fveapp.tupeei<fvebls, fveblu>(source, destination, fvedlo.igfdbp(645912));
			int count = source.kggmvq;
			ref fvebls sourceRef = ref fvecma.fjclde<fvebls>(source);
			ref fveblu destinationRef = ref fvecma.fjcldd<fveblu>(destination);
			for (int index = fvedlp.igfdbs(0); index < count; index += fvedlp.igfdbs(1)) {
				ref fvebls item = ref fvecow.xaemmi<fvebls>(ref sourceRef, index);
				fvecow.xaemmi<fveblu>(ref destinationRef, index) = ketvvd(ref item);
			}
		}
		/// <summary>
		/// Every single-value conversion to fveblu in this class ends here, and this method hands
		/// the fveblv straight to uaoocn.xipxxr.
		/// </summary>
		public fveblu ketvvf([In] [fveapj] ref fveblv color) {
			return uaoocn.xipxxr(ref color);
		}
		public void ketvvg(fveclo<fveblv> source, fveclp<fveblu> destination) {
			fveapp.tupeei<fveblv, fveblu>(source, destination, fvedlo.igfdbp(645860));
			int count = source.kggmvq;
			ref fveblv sourceRef = ref fvecma.fjclde<fveblv>(source);
			ref fveblu destinationRef = ref fvecma.fjcldd<fveblu>(destination);
			for (int index = fvedlp.igfdbs(0); index < count; index += fvedlp.igfdbs(1)) {
				ref fveblv item = ref fvecow.xaemmi<fveblv>(ref sourceRef, index);
				fvecow.xaemmi<fveblu>(ref destinationRef, index) = ketvvf(ref item);
			}
		}
		public fveblu ketvvh([In] [fveapj] ref fveblw color) {
			fveblv converted = ketvwh(ref color);
			return ketvvf(ref converted);
		}
		public void ketvvi(fveclo<fveblw> source, fveclp<fveblu> destination) {
			fveapp.tupeei<fveblw, fveblu>(source, destination, fvedlo.igfdbp(645872));
			int count = source.kggmvq;
			ref fveblw sourceRef = ref fvecma.fjclde<fveblw>(source);
			ref fveblu destinationRef = ref fvecma.fjcldd<fveblu>(destination);
			for (int index = fvedlp.igfdbs(0); index < count; index += fvedlp.igfdbs(1)) {
				ref fveblw item = ref fvecow.xaemmi<fveblw>(ref sourceRef, index);
				fvecow.xaemmi<fveblu>(ref destinationRef, index) = ketvvh(ref item);
			}
		}
		/// <summary>
		/// Unlike its siblings, this method takes its argument by value. The ref passed to ketvwj
		/// therefore points at this parameter, not at the caller's variable.
		/// </summary>
		public fveblu ketvvj(fveblx color) {
			fveblv converted = ketvwj(ref color);
			return ketvvf(ref converted);
		}
		public void ketvvk(fveclo<fveblx> source, fveclp<fveblu> destination) {
			fveapp.tupeei<fveblx, fveblu>(source, destination, fvedlo.igfdbp(645884));
			int count = source.kggmvq;
			ref fveblx sourceRef = ref fvecma.fjclde<fveblx>(source);
			ref fveblu destinationRef = ref fvecma.fjcldd<fveblu>(destination);
			for (int index = fvedlp.igfdbs(0); index < count; index += fvedlp.igfdbs(1)) {
				ref fveblx item = ref fvecow.xaemmi<fveblx>(ref sourceRef, index);
				// Because ketvvj takes its argument by value, each source element is passed as a
				// copy, not as the ref held in item.
				fvecow.xaemmi<fveblu>(ref destinationRef, index) = ketvvj(item);
			}
		}
		public fveblu ketvvl([In] [fveapj] ref fvebly color) {
			fveblv converted = ketvwl(ref color);
			return ketvvf(ref converted);
		}
		public fveblu ketvvn([In] [fveapj] ref fveblz color) {
			fveblv converted = ketvwn(ref color);
			return ketvvf(ref converted);
		}
		public fveblu ketvvp([In] [fveapj] ref fvebmb color) {
			fveblv converted = ketvwp(ref color);
			return ketvvf(ref converted);
		}
		/// <summary>
		/// This follows the same bulk pattern, converting fvebmb elements through ketvvp.
		/// </summary>
		public void ketvvq(fveclo<fvebmb> source, fveclp<fveblu> destination) {
			fveapp.tupeei<fvebmb, fveblu>(source, destination, fvedlo.igfdbp(645792));
			int count = source.kggmvq;
			ref fvebmb sourceRef = ref fvecma.fjclde<fvebmb>(source);
			ref fveblu destinationRef = ref fvecma.fjcldd<fveblu>(destination);
			for (int index = fvedlp.igfdbs(0); index < count; index += fvedlp.igfdbs(1)) {
				ref fvebmb item = ref fvecow.xaemmi<fvebmb>(ref sourceRef, index);
				fvecow.xaemmi<fveblu>(ref destinationRef, index) = ketvvp(ref item);
			}
		}
		public fveblu ketvvr([In] [fveapj] ref fvebmc color) {
			fveblv converted = ketvwr(ref color);
			return ketvvf(ref converted);
		}
		public fveblu ketvvt([In] [fveapj] ref fvebmd color) {
			fveblv converted = ketvwt(ref color);
			return ketvvf(ref converted);
		}
		public void ketvvu(fveclo<fvebmd> source, fveclp<fveblu> destination) {
			fveapp.tupeei<fvebmd, fveblu>(source, destination, fvedlo.igfdbp(645816));
			int count = source.kggmvq;
			ref fvebmd sourceRef = ref fvecma.fjclde<fvebmd>(source);
			ref fveblu destinationRef = ref fvecma.fjcldd<fveblu>(destination);
			for (int index = fvedlp.igfdbs(0); index < count; index += fvedlp.igfdbs(1)) {
				ref fvebmd item = ref fvecow.xaemmi<fvebmd>(ref sourceRef, index);
				fvecow.xaemmi<fveblu>(ref destinationRef, index) = ketvvt(ref item);
			}
		}
		public fveblu ketvvv([In] [fveapj] ref fvebmf color) {
			fveblv converted = ketvwv(ref color);
			return ketvvf(ref converted);
		}
		/// <summary>
		/// uaooco.scvjrq produces the first fveblv. ketvqo then combines that result with the
		/// mttefc field, which is read from the original color and not from the converted value.
		/// </summary>
		public fveblv ketvvx([In] [fveapj] ref fveblp color) {
			fveblv converted = uaooco.scvjrq(ref color);
			return ketvqo(ref converted, ref color.mttefc);
		}
		/// <summary>
		/// fveblq first becomes fveblp through uaoocj.qflgao, and ketvvx then completes the
		/// conversion to fveblv.
		/// </summary>
		public fveblv ketvvz([In] [fveapj] ref fveblq color) {
			fveblp converted = uaoocj.qflgao(ref color);
			return ketvvx(ref converted);
		}
		/// <summary>
		/// This follows the same bulk pattern, but the destination holds fveblv and each element
		/// goes through ketvvz.
		/// </summary>
		public void ketvwa(fveclo<fveblq> source, fveclp<fveblv> destination) {
			fveapp.tupeei<fveblq, fveblv>(source, destination, fvedlo.igfdbp(645788));
			int count = source.kggmvq;
			ref fveblq sourceRef = ref fvecma.fjclde<fveblq>(source);
			ref fveblv destinationRef = ref fvecma.fjcldd<fveblv>(destination);
			for (int index = fvedlp.igfdbs(0); index < count; index += fvedlp.igfdbs(1)) {
				ref fveblq item = ref fvecow.xaemmi<fveblq>(ref sourceRef, index);
				fvecow.xaemmi<fveblv>(ref destinationRef, index) = ketvvz(ref item);
			}
		}
		/// <summary>
		/// fvebls is the intermediate type here: uaoocm.auonqq produces it, and ketvwd then turns
		/// it into fveblv.
		/// </summary>
		public fveblv ketvwb([In] [fveapj] ref fveblr color) {
			fvebls converted = uaoocm.auonqq(ref color);
			return ketvwd(ref converted);
		}
		public void ketvwc(fveclo<fveblr> source, fveclp<fveblv> destination) {
			fveapp.tupeei<fveblr, fveblv>(source, destination, fvedlo.igfdbp(645736));
			int count = source.kggmvq;
			ref fveblr sourceRef = ref fvecma.fjclde<fveblr>(source);
			ref fveblv destinationRef = ref fvecma.fjcldd<fveblv>(destination);
			for (int index = fvedlp.igfdbs(0); index < count; index += fvedlp.igfdbs(1)) {
				ref fveblr item = ref fvecow.xaemmi<fveblr>(ref sourceRef, index);
				fvecow.xaemmi<fveblv>(ref destinationRef, index) = ketvwb(ref item);
			}
		}
		/// <summary>
		/// This has the same shape as ketvvx: uaoocp.jxfcvr converts the value, and ketvqo then
		/// takes the original color's dfbwkr field alongside the result.
		/// </summary>
		public fveblv ketvwd([In] [fveapj] ref fvebls color) {
			fveblv converted = uaoocp.jxfcvr(ref color);
			return ketvqo(ref converted, ref color.dfbwkr);
		}
		/// <summary>
		/// This converts in the opposite direction to ketvvf, going from fveblu to fveblv through
		/// uaoocn.xipxxs.
		/// </summary>
		public fveblv ketvwf([In] [fveapj] ref fveblu color) {
			return uaoocn.xipxxs(ref color);
		}
		/// <summary>
		/// These three methods share fvebmd as their intermediate type. This one uses ketwdr,
		/// ketvwj uses ketwdt and ketvwl uses ketwds, and all three finish in ketvwt.
		/// </summary>
		public fveblv ketvwh([In] [fveapj] ref fveblw color) {
			fvebmd converted = ketwdr(ref color);
			return ketvwt(ref converted);
		}
		public fveblv ketvwj([In] [fveapj] ref fveblx color) {
			fvebmd converted = ketwdt(ref color);
			return ketvwt(ref converted);
		}
		public fveblv ketvwl([In] [fveapj] ref fvebly color) {
			fvebmd converted = ketwds(ref color);
			return ketvwt(ref converted);
		}
		/// <summary>
		/// This follows the scvjrq/jxfcvr pattern: uaoocq.ttnrqp converts the value, and ketvqo
		/// then receives the result together with the original color's tabglu field.
		/// </summary>
		public fveblv ketvwn([In] [fveapj] ref fveblz color) {
			fveblv converted = uaoocq.ttnrqp(ref color);
			return ketvqo(ref converted, ref color.tabglu);
		}
	}
}
