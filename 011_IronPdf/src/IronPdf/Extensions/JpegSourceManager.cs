/*
 * Abstract byte source for a decoder. Subclasses provide InitSource and FillInputBuffer and load
 * each chunk through InitInternalBuffer. The base class then reads from that buffer by position
 * and remaining count. GetByte and GetTwoBytes refill through MakeByteAvailable. SkipInputData
 * refills as often as needed, and ResyncToRestart loops on the decoder's grufma value until it
 * picks an action.
 */
namespace IronPdf.Extensions
{
	internal abstract class JpegSourceManager
	{
		public abstract void InitSource();

		public abstract bool FillInputBuffer();

		/// <summary>
		/// size is the count of valid bytes, which may be less than the array length. Resetting
		/// position makes reads start at the chunk's beginning.
		/// </summary>
		protected void InitInternalBuffer(byte[] buffer, int size)
		{
			this.buffer = buffer;
			this.bytesInBuffer = size;
			this.position = xmuzqi.dmgoao(0);
		}

		/// <summary>
		/// A count of zero or less does nothing.
		/// </summary>
		public virtual void SkipInputData(int count)
		{
			if (count > xmuzqi.dmgoao(0))
			{
				// Each refill must reset bytesInBuffer through InitInternalBuffer for this loop to
				// advance. Example: with 10 bytes left and 10-byte refills, a count of 25 drops to
				// 15, then 5, and position moves 5 into the third chunk.
				while (count > this.bytesInBuffer)
				{
					count -= this.bytesInBuffer;
					this.FillInputBuffer();
				}
				this.position += count;
				this.bytesInBuffer -= count;
			}
		}

		public virtual bool ResyncToRestart(xmuuok decoder, int desired)
		{
			object[] array = new object[xmuzqi.dmgoao(3)];
			array[xmuzqi.dmgoao(0)] = decoder.grufma;
			array[xmuzqi.dmgoao(1)] = desired;
			decoder.jcctwq((xmuuom)xmuzqi.dmgoao(147), array);
			int action = xmuzqi.dmgoao(1);
			// Each round sorts grufma into an action, by ranges and by matching it against desired
			// plus or minus small masked offsets. It then traces the choice.
			for (;;)
			{
				if (decoder.grufma < xmuzqi.dmgoao(278))
				{
					action = xmuzqi.dmgoao(3);
				}
				else if (decoder.grufma < xmuzqi.dmgoao(2198) || decoder.grufma > xmuzqi.dmgoao(4196))
				{
					action = xmuzqi.dmgoao(4);
				}
				else if (decoder.grufma == xmuzqi.dmgoao(2198) + (desired + xmuzqi.dmgoao(1) & xmuzqi.dmgoao(33)) || decoder.grufma == xmuzqi.dmgoao(2198) + (desired + xmuzqi.dmgoao(3) & xmuzqi.dmgoao(33)))
				{
					action = xmuzqi.dmgoao(4);
				}
				else if (decoder.grufma == xmuzqi.dmgoao(2198) + (desired - xmuzqi.dmgoao(1) & xmuzqi.dmgoao(33)) || decoder.grufma == xmuzqi.dmgoao(2198) + (desired - xmuzqi.dmgoao(3) & xmuzqi.dmgoao(33)))
				{
					action = xmuzqi.dmgoao(3);
				}
				else
				{
					action = xmuzqi.dmgoao(1);
				}
				object[] traceArguments = new object[xmuzqi.dmgoao(3)];
				traceArguments[xmuzqi.dmgoao(0)] = decoder.grufma;
				traceArguments[xmuzqi.dmgoao(1)] = action;
				decoder.jcctwt(xmuzqi.dmgoao(14), (xmuuom)xmuzqi.dmgoao(129), traceArguments);
				// One case clears grufma and returns; another returns false if grufmg.mopajy fails
				// and otherwise loops again; another returns without clearing grufma.
				switch (action - xmuzqi.dmgoao(1))
				{
				case 0:
					decoder.grufma = xmuzqi.dmgoao(0);
					return xmuzqi.dmgoao(1) != 0;
				case 1:
					if (!decoder.grufmg.mopajy())
					{
						return xmuzqi.dmgoao(0) != 0;
					}
					break;
				case 2:
					return xmuzqi.dmgoao(1) != 0;
				}
			}
		}

		public virtual void TermSource()
		{
		}

		/// <summary>
		/// The first byte is shifted left and the second added, so the first is the more
		/// significant. If only one byte is available, it is consumed, value keeps its shifted
		/// form, and false is returned.
		/// </summary>
		public virtual bool GetTwoBytes(out int value)
		{
			if (!this.MakeByteAvailable())
			{
				value = xmuzqi.dmgoao(0);
				return xmuzqi.dmgoao(0) != 0;
			}
			this.bytesInBuffer -= xmuzqi.dmgoao(1);
			value = (int)this.buffer[this.position] << xmuzqi.dmgoao(5);
			this.position += xmuzqi.dmgoao(1);
			if (!this.MakeByteAvailable())
			{
				return xmuzqi.dmgoao(0) != 0;
			}
			this.bytesInBuffer -= xmuzqi.dmgoao(1);
			value += (int)this.buffer[this.position];
			this.position += xmuzqi.dmgoao(1);
			return xmuzqi.dmgoao(1) != 0;
		}

		public virtual bool GetByte(out int value)
		{
			if (!this.MakeByteAvailable())
			{
				value = xmuzqi.dmgoao(0);
				return xmuzqi.dmgoao(0) != 0;
			}
			this.bytesInBuffer -= xmuzqi.dmgoao(1);
			value = (int)this.buffer[this.position];
			this.position += xmuzqi.dmgoao(1);
			return xmuzqi.dmgoao(1) != 0;
		}

		/// <summary>
		/// Copies only what is already buffered and never refills. The return value may be below
		/// count, and is zero when the buffer is empty.
		/// </summary>
		public virtual int GetBytes(byte[] destination, int count)
		{
			int num = count;
			if (num > this.bytesInBuffer)
			{
				num = this.bytesInBuffer;
			}
			for (int i = xmuzqi.dmgoao(0); i < num; i += xmuzqi.dmgoao(1))
			{
				destination[i] = this.buffer[this.position];
				this.position += xmuzqi.dmgoao(1);
				this.bytesInBuffer -= xmuzqi.dmgoao(1);
			}
			return num;
		}

		/// <summary>
		/// Refills only when the buffer is empty, and reports false when FillInputBuffer fails.
		/// </summary>
		public virtual bool MakeByteAvailable()
		{
			if (this.bytesInBuffer == 0 && !this.FillInputBuffer())
			{
				return xmuzqi.dmgoao(0) != 0;
			}
			return xmuzqi.dmgoao(1) != 0;
		}

		private byte[] buffer;

		private int bytesInBuffer;

		private int position;
	}
}
