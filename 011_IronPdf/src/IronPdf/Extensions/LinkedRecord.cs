/*
 * Treats a twelve-byte slot at offset qthwfq in a shared buffer as a list node. The slot holds a
 * value at its start, then previous, count and next fields at further offsets. Links are stored as
 * buffer offsets, so a neighbour is reached by creating a temporary LinkedRecord over the same
 * buffer and setting its qthwfq. Each getter rereads the buffer when one is present, and each
 * setter caches first and writes only to a non-null buffer.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// A doubly linked record kept in a shared byte buffer.
    /// </summary>
    internal sealed class LinkedRecord : mumfnv
	{
		public const int RecordSize = 12;

		private int cachedValue;
		private int cachedCount;
		private int cachedPrevious;
		private int cachedNext;

		public LinkedRecord(byte[] buffer)
			: base(buffer)
		{
		}

		internal int Value
		{
			get {
                byte[] ascii = bkoaqe;
                if(ascii != null)
                {
				    // The value is written cast to short and masked on read, so only its low part
				    // survives a round trip.
				    cachedValue = mumfla.gocuii.uhviuo(bkoaqe, qthwfq) & mumfwq.eyypbk(218);
                }

                return cachedValue;
			}
			set {
                byte[] ascii = bkoaqe;
                int num = value;
                this.cachedValue = num;
                if(ascii != null)
                {
				    mumfla.gocuii.uhviuz(bkoaqe, qthwfq, (short)value);
                }
			}
		}

		internal void InsertBefore(LinkedRecord other)
		{
			// The cursor shares this buffer and is moved between nodes by reassigning qthwfq.
			LinkedRecord neighbour = new LinkedRecord(bkoaqe);
			// This takes other as its next, then copies other's previous link before other's
			// previous is overwritten with this. The cursor then moves to that earlier node and
			// sets its next to this, so the order of these steps matters.
			SetNext(other.qthwfq);
			neighbour.qthwfq = GetNext();
			SetPrevious(neighbour.GetPrevious());
			neighbour.SetPrevious(this);
			neighbour.qthwfq = GetPrevious();
			neighbour.SetNext(this);
		}

		internal void Unlink()
		{
			// The next node's previous link gets this record's previous, and the previous node's
			// next link gets this record's next. This record's own links are left as they were.
			LinkedRecord x = new LinkedRecord(bkoaqe) { qthwfq = GetNext() };

			x.SetPrevious(GetPrevious());
			x.qthwfq = GetPrevious();
			x.SetNext(GetNext());
		}

		internal int GetPrevious()
		{
			byte[] ascii = bkoaqe;
            if(ascii != null)
            {
			    cachedPrevious = mumfla.gocuii.uhviun(bkoaqe, qthwfq + mumfwq.eyypbk(2));
            }

			return cachedPrevious;
		}

		internal void SetPrevious(LinkedRecord record)
		{
			SetPrevious(record.qthwfq);
		}

		internal void SetPrevious(int offset)
		{
			byte[] ascii = bkoaqe;
			int num = offset;
			this.cachedPrevious = num;
            if(ascii != null)
            {
			    mumfla.gocuii.uhviuz(bkoaqe, qthwfq + mumfwq.eyypbk(2), offset);
            }
		}

		internal int GetCount()
		{
			byte[] ascii = bkoaqe;
			if(ascii != null)
			{
				cachedCount = mumfla.gocuii.uhviuo(bkoaqe, qthwfq + mumfwq.eyypbk(6)) & mumfwq.eyypbk(218);
			}

			return cachedCount;
		}

		internal void SetCount(int count)
		{
			byte[] ascii = bkoaqe;
			// The cache holds the masked count, but the buffer receives count cast to short.
			int num = count & mumfwq.eyypbk(218);
			this.cachedCount = num;
            if(ascii != null)
            {
			    mumfla.gocuii.uhviuz(bkoaqe, qthwfq + mumfwq.eyypbk(6), (short)count);
            }
		}

		internal int GetNext()
		{
			byte[] ascii = bkoaqe;
            if(ascii != null)
            {
			    cachedNext = mumfla.gocuii.uhviun(bkoaqe, qthwfq + mumfwq.eyypbk(8));
            }

			return cachedNext;
		}

		internal void SetNext(LinkedRecord record)
		{
			SetNext(record.qthwfq);
		}

		internal void SetNext(int offset)
		{
			byte[] ascii = bkoaqe;
			int num = offset;
			this.cachedNext = num;
            if(ascii != null)
            {
			    mumfla.gocuii.uhviuz(bkoaqe, qthwfq + mumfwq.eyypbk(8), offset);
            }
		}
	}
}
