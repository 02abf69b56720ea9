/*
 * Wraps a stream in one fvdyos buffer, created in the constructor, and forwards every method and
 * property to it. Callers configure, prepare, reset and dispose that buffer through this class.
 * The string and bool overloads convert their arguments and then make the same buffer calls.
 */
using IronPdf.Extensions;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class fvdyor : fvdyta, fvdysw
	{
		private readonly fvdyos tarBuffer;

		public fvdyor(Stream stream) {
			tarBuffer = new fvdyos(stream);
		}

		public fvdyor(Stream stream, char delimiter) {
			tarBuffer = new fvdyos(stream, delimiter);
		}

		public void SetEntryFactory(fvdyqr factory) {
			tarBuffer.dpglaz(factory);
		}

		public void SetEntryFactory(fvdyqr factory, ArrayList entries) {
			tarBuffer.dpglba(factory, entries);
		}

		public void SetEntryFactory(fvdyqr factory, string text) {
			// Builds the entry list from text using the factory's mecyfc value, then passes it on
			// as the ArrayList overload does.
			tarBuffer.dpglba(factory, fvdyrz.kpnhna(text, factory.mecyfc));
		}

		public void SetShouldSkipBlockPadding(string name) {
			// The flag passed on is the inverse of fvdypc.cuayir(name): a true result passes
			// false.
			tarBuffer.lorwea(name, fvdypc.cuayir(name) ^ true);
		}

		public void SetShouldSkipBlockPadding(fvdypw first, fvdyqb second) {
			tarBuffer.snfewn(first, second);
		}

		public void Prepare() {
			tarBuffer.yqmvhl();
		}

		public void Reset() {
			tarBuffer.dpglbg();
		}

		public void SetKeys(fvdvnc[] items, int[] values, int count) {
			tarBuffer.qbwqya(items, values, count);
		}

		public void SetKeys(byte[] first, byte[] second, int length, bool flag) {
			tarBuffer.qbwqya(first, second, length, flag ? fvedlp.igfdbs(1) : fvedlp.igfdbs(0));
		}

		public void SetKeys(bool flag, string first, string second, int length) {
			// Converts both strings with fvdyfz.xkbtls and goes through the bool overload, so flag
			// becomes fvedlp.igfdbs(1) or igfdbs(0).
			SetKeys(fvdyfz.xkbtls(first), fvdyfz.xkbtls(second), length, flag);
		}

		public void SetKeys(byte[] first, byte[] second, int length, int mode) {
			tarBuffer.qbwqya(first, second, length, mode);
		}

		public void Dispose() {
			tarBuffer.lorwct();
		}

		public bool IsSegmentEnd {
			get { return tarBuffer.utbcwm; }
		}

		public ArrayList SegmentStartingData {
			set { tarBuffer.utbcwq = value; }
		}

		public int RecordSegmentLength {
			set { tarBuffer.wvhdpv = value; }
		}

		public fvdyrp TarBuffer {
			get { return tarBuffer; }
		}
	}
}
