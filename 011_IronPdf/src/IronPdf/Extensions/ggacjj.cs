/*
 * Serves bytes from a buffer that a subclass fills: the subclass hands over an array and a count
 * through ideory, and vkkmnm is called to refill whenever the count runs out. The read methods
 * take one or two bytes, copy a run or skip bytes, and each one moves position forward and
 * bytesInBuffer down together. vgatjx is separate: it loops on the decompressor's ynkxti and a
 * desired value to decide whether to accept, keep scanning or stop.
 */
namespace IronPdf.Extensions {
	internal abstract class ggacjj {
		private byte[] buffer;

		private int bytesInBuffer;

		private int position;

		public abstract void vkkmnl();

		public abstract bool vkkmnm();

		/// <summary>
		/// Replaces the current data and restarts reading at its start, so the refill method needs
		/// to call this to keep both counters in step with the new array.
		/// </summary>
		protected void ideory(byte[] data, int count) {
			this.bytesInBuffer = count;
			this.buffer = data;
			this.position = ggakdd.aibjvo(0);
		}

		public virtual void vgatjw(int count) {
			if (count <= ggakdd.aibjvo(0)) return;

			while (count > this.bytesInBuffer) {
				count -= this.bytesInBuffer;
				this.vkkmnm();
			}
			this.position += count;
			this.bytesInBuffer -= count;
		}

		public virtual bool vgatjx(ggacik decompressor, int desired) {
			object[] warningArgs = new object[ggakdd.aibjvo(2)];
			warningArgs[ggakdd.aibjvo(0)] = decompressor.ynkxti;
			warningArgs[ggakdd.aibjvo(1)] = desired;
			decompressor.nvlcok((ggacim)ggakdd.aibjvo(147), warningArgs);

			while (true) {
				int action;
				// ynkxti is compared against values derived from desired within a masked range, so
				// values just above desired and just below it lead to different actions.
				if (decompressor.ynkxti < ggakdd.aibjvo(183))
					action = ggakdd.aibjvo(2);
				else if (decompressor.ynkxti < ggakdd.aibjvo(197) || decompressor.ynkxti > ggakdd.aibjvo(268))
					action = ggakdd.aibjvo(3);
				else if (decompressor.ynkxti == ggakdd.aibjvo(197) + (desired + ggakdd.aibjvo(1) & ggakdd.aibjvo(33))
					|| decompressor.ynkxti == ggakdd.aibjvo(197) + (desired + ggakdd.aibjvo(2) & ggakdd.aibjvo(33)))
					action = ggakdd.aibjvo(3);
				else if (decompressor.ynkxti == ggakdd.aibjvo(197) + (desired - ggakdd.aibjvo(1) & ggakdd.aibjvo(33))
					|| decompressor.ynkxti == ggakdd.aibjvo(197) + (desired - ggakdd.aibjvo(2) & ggakdd.aibjvo(33)))
					action = ggakdd.aibjvo(2);
				else
					action = ggakdd.aibjvo(1);

				object[] traceArgs = new object[ggakdd.aibjvo(2)];
				traceArgs[ggakdd.aibjvo(0)] = decompressor.ynkxti;
				traceArgs[ggakdd.aibjvo(1)] = action;
				decompressor.nvlcoj(ggakdd.aibjvo(13), (ggacim)ggakdd.aibjvo(128), traceArgs);

				// Case 0 clears ynkxti and succeeds, case 1 asks ynkxto.vojonx to advance and
				// loops again, failing if it cannot, and case 2 succeeds while leaving ynkxti set.
				switch (action - ggakdd.aibjvo(1)) {
				case 0:
					decompressor.ynkxti = ggakdd.aibjvo(0);
					return ggakdd.aibjvo(1) != 0;
				case 1:
					if (!decompressor.ynkxto.vojonx())
						return ggakdd.aibjvo(0) != 0;
					break;
				case 2:
					return ggakdd.aibjvo(1) != 0;
				}
			}
		}

		public virtual void vgatjy() {
		}

		public virtual bool ideory(out int value) {
			if (!this.ideosb()) {
				value = ggakdd.aibjvo(0);
				return ggakdd.aibjvo(0) != 0;
			}

			this.bytesInBuffer -= ggakdd.aibjvo(1);
			// The first byte is shifted left and the second is added to it, so the first byte
			// forms the high-order part.
			value = this.buffer[this.position] << ggakdd.aibjvo(4);
			this.position += ggakdd.aibjvo(1);

			// If the second byte cannot be fetched, value keeps the shifted first byte and false
			// is returned.
			if (!this.ideosb())
				return ggakdd.aibjvo(0) != 0;

			this.bytesInBuffer -= ggakdd.aibjvo(1);
			value += this.buffer[this.position];
			this.position += ggakdd.aibjvo(1);
			return ggakdd.aibjvo(1) != 0;
		}

		public virtual bool ideorz(out int value) {
			if (!this.ideosb()) {
				value = ggakdd.aibjvo(0);
				return ggakdd.aibjvo(0) != 0;
			}

			this.bytesInBuffer -= ggakdd.aibjvo(1);
			value = this.buffer[this.position];
			this.position += ggakdd.aibjvo(1);
			return ggakdd.aibjvo(1) != 0;
		}

		public virtual int ideosa(byte[] destination, int amount) {
			// Copies only what is already buffered and never refills, so callers get fewer than
			// amount bytes when the buffer runs short and must call again; destination is always
			// written from index 0.
			int available = amount;
			if (available > this.bytesInBuffer)
				available = this.bytesInBuffer;

			for (int i = ggakdd.aibjvo(0); i < available; i += ggakdd.aibjvo(1)) {
				destination[i] = this.buffer[this.position];
				this.position += ggakdd.aibjvo(1);
				this.bytesInBuffer -= ggakdd.aibjvo(1);
			}
			return available;
		}

		public virtual bool ideosb() {
			// Refills only when empty; false means vkkmnm could supply nothing more.
			if (this.bytesInBuffer == 0) {
				if (!this.vkkmnm())
					return ggakdd.aibjvo(0) != 0;
			}
			return ggakdd.aibjvo(1) != 0;
		}
	}
}
