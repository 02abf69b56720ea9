/*
 * Holds a non-empty array of ggahuc buffers under ggahuy.Buffers, where every buffer's tmbulw has
 * the same length, exposed as BufferSize. The constructor first checks the array, then takes the
 * size from the first element. It next checks the rest against that size through HasDifferentSize,
 * and only then stores the array. The equality overloads narrow the argument to BufferSetElement,
 * and the hash is built from nmrvgx, BufferSize and Buffers.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions {

	internal sealed partial class BufferSetElement : ggahvd, IEquatable<BufferSetElement> {
		public BufferSetElement(ggahuc[] buffers) : this(buffers, default(ggahus)) {
		}
		public BufferSetElement(ggahuc[] buffers, ggahus options) : base(ggahuy.Buffers, options) {
			ggahhd.ihmtlx(buffers, (@"Buffers"));
			ggahhd.ihmtlx(buffers.Length > 0, (@"Buffers"), (@"EtoEs must contain at least one item"));
			// The first buffer's tmbulw length sets the size every other buffer is compared with;
			// the cast to ushort keeps only its low 16 bits.
			this.bufferSize = (ushort)buffers[0].tmbulw.Length;
			ggahhd.ihmtly(buffers.Any(HasDifferentSize), (@"Buffers"), (@"All Buffers must have the same size"));
			this.buffers = buffers;
		}
		public ushort BufferSize {
			get {
				return this.bufferSize;
			}
		}
		public ggahuc[] Buffers {
			get {
				return this.buffers;
			}
		}
		public override bool Equals(ggahvd other) {
			BufferSetElement element = (other as BufferSetElement);
			return element != null && Equals(element);
		}
		public override bool Equals(object obj) {
			BufferSetElement element = (obj as BufferSetElement);
			return element != null && Equals(element);
		}
		public override int GetHashCode() {
			return ggahha.fhybhb(this.nmrvgx, BufferSize, Buffers);
		}
	    private readonly ushort bufferSize;
		private readonly ggahuc[] buffers;
		/// <summary>
		/// Compares against BufferSize, so it gives a meaningful answer only after bufferSize has
		/// been assigned in the constructor.
		/// </summary>
		private bool HasDifferentSize(ggahuc buffer) {
			return buffer.tmbulw.Length != BufferSize;
		}
    }
}
