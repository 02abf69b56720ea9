namespace IronPdf.Extensions
{
	/// <summary>Base class for a source of compressed image data read through a byte buffer.</summary>
	internal abstract class ofopuw
	{
		private byte[] buffer;

		private int bytesInBuffer;

		private int position;

		public abstract void yorxjs();

		public abstract bool ojhiqq();

		/// <summary>Sets input data with a length parameter.</summary>
		/// <param name="ue">Input data.</param>
		/// <param name="a">Length of input data.</param>
		protected void niafqi(byte[] ue, int a)
		{
			bytesInBuffer = a;
			// The position restarts at the beginning of the new data, and the byte count is set
			// before the buffer itself.
			position = ofoxdg.ryfcoj(0);
			buffer = ue;
		}

		/// <summary>
		/// Skips the given number of input bytes, refilling the buffer as needed.
		/// </summary>
		/// <param name="ainj">Number of bytes to skip.</param>
		public virtual void njbpbp(int ainj)
		{
			// Zero or negative counts skip nothing.
			if (ainj > ofoxdg.ryfcoj(0))
			{
				// Each round drops the buffered bytes and asks for a refill until the rest fits in
				// the buffer.
				while (ainj > bytesInBuffer)
				{
					int remaining = ainj - bytesInBuffer;
					ainj = remaining;
					bool filled = ojhiqq();
				}
				// Whatever is left of the skip lies inside the current buffer.
				position += ainj;
				bytesInBuffer -= ainj;
			}
		}

		/// <summary>
		/// Recovers when the marker found is not the restart marker that was expected.
		/// </summary>
		/// <returns>
		/// False if more input is needed, else true.
		/// </returns>
		public virtual bool njbpbq(ofopua ainl, int a)
		{
			ainl.muapyl(ofoxdg.ryfcoj(147), new object[2] { ainl.hrxdus, a });
			while (true)
			{
				int action;
				// The checks compare the found marker with restart numbers near the expected one.
				// The mask makes the numbering wrap, so neighbours are still found across the
				// wrap.
				if (ainl.hrxdus < ofoxdg.ryfcoj(183))
				{
					action = ofoxdg.ryfcoj(7);
				}
				else if (ainl.hrxdus < ofoxdg.ryfcoj(197) || ainl.hrxdus > ofoxdg.ryfcoj(268))
				{
					action = ofoxdg.ryfcoj(18);
				}
				else if (ainl.hrxdus == ofoxdg.ryfcoj(197) + (a + ofoxdg.ryfcoj(1) & ofoxdg.ryfcoj(31)) || ainl.hrxdus == ofoxdg.ryfcoj(197) + (a + ofoxdg.ryfcoj(7) & ofoxdg.ryfcoj(31)))
				{
					action = ofoxdg.ryfcoj(18);
				}
				else if (ainl.hrxdus == ofoxdg.ryfcoj(197) + (a - ofoxdg.ryfcoj(1) & ofoxdg.ryfcoj(31)) || ainl.hrxdus == ofoxdg.ryfcoj(197) + (a - ofoxdg.ryfcoj(7) & ofoxdg.ryfcoj(31)))
				{
					action = ofoxdg.ryfcoj(7);
				}
				else
				{
					action = ofoxdg.ryfcoj(1);
				}
				ainl.muapyj(ofoxdg.ryfcoj(8), ofoxdg.ryfcoj(129), new object[2] { ainl.hrxdus, action });
				// The first case clears the found marker and reports success. The second asks for
				// more input and loops to judge again, or returns false when input runs out. The
				// third returns true and keeps the marker.
				switch (action - ofoxdg.ryfcoj(1))
				{
				case 0:
					ainl.hrxdus = ofoxdg.ryfcoj(0);
					return ofoxdg.ryfcoj(1) != 0;
				case 1:
					if (!ainl.hrxduy.tlxnqf())
					{
						return ofoxdg.ryfcoj(0) != 0;
					}
					break;
				case 2:
					return ofoxdg.ryfcoj(1) != 0;
				}
			}
		}

		/// <summary>
		/// Releases the source; does nothing by default.
		/// </summary>
		public virtual void njbpbr()
		{
		}

		/// <summary>
		/// Reads a two-byte value from the stream, advancing the position.
		/// </summary>
		/// <param name="ainn">The value read, or zero when no input is left.</param>
		public virtual bool niafqi(out int ainn)
		{
			if (!niafql())
			{
				ainn = ofoxdg.ryfcoj(0);
				return ofoxdg.ryfcoj(0) != 0;
			}
			bytesInBuffer -= ofoxdg.ryfcoj(1);
			// The first byte forms the high part of the value.
			ainn = buffer[position] << ofoxdg.ryfcoj(2);
			position += ofoxdg.ryfcoj(1);
			// If the second byte is missing, false is returned and the out value keeps only the
			// high part, not zero.
			if (!niafql())
			{
				return ofoxdg.ryfcoj(0) != 0;
			}
			bytesInBuffer -= ofoxdg.ryfcoj(1);
			ainn = ainn + buffer[position];
			position += ofoxdg.ryfcoj(1);
			return ofoxdg.ryfcoj(1) != 0;
		}

		/// <summary>
		/// Reads a byte from the stream, advancing the position.
		/// </summary>
		/// <param name="aino">The byte read, or zero when no input is left.</param>
		public virtual bool niafqj(out int aino)
		{
			if (!niafql())
			{
				aino = ofoxdg.ryfcoj(0);
				return ofoxdg.ryfcoj(0) != 0;
			}
			bytesInBuffer -= ofoxdg.ryfcoj(1);
			aino = buffer[position];
			position += ofoxdg.ryfcoj(1);
			return ofoxdg.ryfcoj(1) != 0;
		}

		/// <summary>
		/// Copies up to the given number of buffered bytes, advancing the position.
		/// </summary>
		/// <param name="ainp">Destination of the bytes.</param>
		/// <param name="a">Number of bytes wanted.</param>
		/// <returns>Number of bytes copied.</returns>
		public virtual int niafqk(byte[] ainp, int a)
		{
			int count = a;
			// Only bytes already buffered are copied, with no refill. The result can be smaller
			// than asked, and is zero on an empty buffer.
			if (count > bytesInBuffer)
			{
				count = bytesInBuffer;
			}
			for (int i = ofoxdg.ryfcoj(0); i < count; i += ofoxdg.ryfcoj(1))
			{
				ainp[i] = buffer[position];
				position += ofoxdg.ryfcoj(1);
				bytesInBuffer -= ofoxdg.ryfcoj(1);
			}
			return count;
		}

		/// <summary>
		/// Makes sure input is available, refilling the buffer when it is empty.
		/// </summary>
		/// <returns>true if input is available, false otherwise.</returns>
		public virtual bool niafql()
		{
			// A refill is tried only when the buffer is empty, so bytes already buffered are
			// always used first.
			if (bytesInBuffer == 0 && !ojhiqq())
			{
				return ofoxdg.ryfcoj(0) != 0;
			}
			return ofoxdg.ryfcoj(1) != 0;
		}
	}
}
