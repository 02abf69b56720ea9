/*
 * Buffers bytes from a source that subclasses refill and hands them out one or two at a time. A
 * subclass's FillBuffer is expected to load data through SetBuffer, which resets position and
 * bytesRemaining together. GetByte, GetTwoBytes and SkipBytes draw on that state and call
 * FillBuffer when it runs dry, while GetBytes copies only what is already buffered.
 * ResyncToRestart works on the decoder's marker state rather than on the buffer.
 */
namespace IronPdf.Extensions;

internal abstract class InputSource
{
	private byte[] buffer;

	/// <summary>
	/// Counts unread bytes from position onward; every read here lowers it by exactly as much as
	/// position rises.
	/// </summary>
	private int bytesRemaining;

	private int position;

	public abstract void Initialize();

	public abstract bool FillBuffer();

	protected void SetBuffer(byte[] data, int length)
	{
		this.bytesRemaining = length;
		this.buffer = data;
		this.position = tomokh.bfpxhg(0);
	}

	public virtual void SkipBytes(int count)
	{
		if (count > tomokh.bfpxhg(0))
		{
			// A skip longer than the buffered data uses up the whole buffer and refills, repeating
			// until the rest fits.
			while (count > bytesRemaining)
			{
				count -= bytesRemaining;
				FillBuffer();
			}
			position += count;
			bytesRemaining -= count;
		}
	}

	public virtual bool ResyncToRestart(tomjii decoder, int desired)
	{
		object[] warningArgs = new object[tomokh.bfpxhg(6)];
		warningArgs[tomokh.bfpxhg(0)] = decoder.eklvvy;
		warningArgs[tomokh.bfpxhg(1)] = desired;
		decoder.kvkett((tomjik)tomokh.bfpxhg(144), warningArgs);
		// Recomputes the action from decoder.eklvvy each time round, checking fixed ranges and
		// then desired plus or minus small masked offsets, so markers just after desired and just
		// before it get different actions.
		while (true)
		{
			int marker = decoder.eklvvy;
			int action;
			if (marker < tomokh.bfpxhg(199))
			{
				action = tomokh.bfpxhg(6);
			}
			else if (decoder.eklvvy < tomokh.bfpxhg(1807) || decoder.eklvvy > tomokh.bfpxhg(2314))
			{
				action = tomokh.bfpxhg(7);
			}
			else if (decoder.eklvvy == tomokh.bfpxhg(1807) + (desired + tomokh.bfpxhg(1) & tomokh.bfpxhg(35))
				|| decoder.eklvvy == tomokh.bfpxhg(1807) + (desired + tomokh.bfpxhg(6) & tomokh.bfpxhg(35)))
			{
				action = tomokh.bfpxhg(7);
			}
			else if (decoder.eklvvy == tomokh.bfpxhg(1807) + (desired - tomokh.bfpxhg(1) & tomokh.bfpxhg(35))
				|| decoder.eklvvy == tomokh.bfpxhg(1807) + (desired - tomokh.bfpxhg(6) & tomokh.bfpxhg(35)))
			{
				action = tomokh.bfpxhg(6);
			}
			else
			{
				action = tomokh.bfpxhg(1);
			}
			object[] traceArgs = new object[tomokh.bfpxhg(6)];
			traceArgs[tomokh.bfpxhg(0)] = decoder.eklvvy;
			traceArgs[tomokh.bfpxhg(1)] = action;
			decoder.kvketw(tomokh.bfpxhg(2), (tomjik)tomokh.bfpxhg(125), traceArgs);
			// The first case clears eklvvy and returns true, the third returns true without
			// clearing it, and the second keeps looping while decoder.eklvwe.qvvcyk() succeeds,
			// returning false once it fails.
			switch (action - tomokh.bfpxhg(1))
			{
			case 0:
				decoder.eklvvy = tomokh.bfpxhg(0);
				return tomokh.bfpxhg(1) != 0;
			case 1:
				if (!decoder.eklvwe.qvvcyk())
				{
					return tomokh.bfpxhg(0) != 0;
				}
				break;
			case 2:
				return tomokh.bfpxhg(1) != 0;
			}
		}
	}

	public virtual void Terminate()
	{
	}

	public virtual bool GetTwoBytes(out int value)
	{
		if (!MakeByteAvailable())
		{
			value = tomokh.bfpxhg(0);
			return tomokh.bfpxhg(0) != 0;
		}
		this.bytesRemaining -= tomokh.bfpxhg(1);
		// The first byte forms the high part; if the second byte can't be had, the method returns
		// false with value holding only that shifted byte.
		value = buffer[position] << tomokh.bfpxhg(8);
		this.position += tomokh.bfpxhg(1);
		if (!MakeByteAvailable())
		{
			return tomokh.bfpxhg(0) != 0;
		}
		this.bytesRemaining -= tomokh.bfpxhg(1);
		value += buffer[position];
		this.position += tomokh.bfpxhg(1);
		return tomokh.bfpxhg(1) != 0;
	}

	public virtual bool GetByte(out int value)
	{
		if (!MakeByteAvailable())
		{
			value = tomokh.bfpxhg(0);
			return tomokh.bfpxhg(0) != 0;
		}
		this.bytesRemaining -= tomokh.bfpxhg(1);
		value = buffer[position];
		this.position += tomokh.bfpxhg(1);
		return tomokh.bfpxhg(1) != 0;
	}

	public virtual int GetBytes(byte[] destination, int amount)
	{
		int count = amount;
		// Never calls FillBuffer, so fewer than amount bytes come back when the buffer is short;
		// writing starts at destination index 0.
		if (count > bytesRemaining)
		{
			count = bytesRemaining;
		}
		for (int i = tomokh.bfpxhg(0); i < count; i += tomokh.bfpxhg(1))
		{
			destination[i] = buffer[position];
			this.position += tomokh.bfpxhg(1);
			this.bytesRemaining -= tomokh.bfpxhg(1);
		}
		return count;
	}

	public virtual bool MakeByteAvailable()
	{
		// Refills only once the buffer is fully used; a false FillBuffer means no more data.
		if (this.bytesRemaining == 0 && !FillBuffer())
		{
			return tomokh.bfpxhg(0) != 0;
		}
		return tomokh.bfpxhg(1) != 0;
	}

	protected InputSource()
	{
	}
}
