/*
 * Reads and writes a four-byte int at offset qthwfq in the base buffer bkoaqe, using the
 * mumfla.gocuii helpers, and keeps a cached copy. With a null buffer, GetValue returns the last
 * value set and SetValue only updates the cache.
 */
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    ///  0 - 3: int32 value
    /// </summary>
    internal sealed class IntRecord : mumfnv
	{
		public const int RecordSize = 4;

		private int cachedValue;

		public IntRecord(byte[] buffer)
			: base(buffer)
		{
		}

		internal int GetValue()
		{
			byte[] ascii = bkoaqe;
            if(ascii != null)
            {
			    cachedValue = mumfla.gocuii.uhviun(bkoaqe, qthwfq);
            }

			return cachedValue;
		}

		internal void SetValue(IntRecord record)
		{
			// This passes the other record's offset, not the value stored in it.
			SetValue(record.qthwfq);
		}

		internal void SetValue(int value)
		{
			byte[] ascii = bkoaqe;
			int num = value;
			this.cachedValue = num;
            if(ascii != null)
            {
			    mumfla.gocuii.uhviuz(bkoaqe, qthwfq, value);
            }
		}

		public override string ToString()
		{
			StringBuilder result = new StringBuilder();
			result.Append(mumfwt.eyypbu(@"offset$int=", 59643));
			result.Append(mumfwt.eyypbu(@"offset$int=", 60440));
			result.Append(qthwfq);
			result.Append(mumfwt.eyypbu(@", offset$second=", 59286));
			result.Append(mumfwq.eyypbk(2));
			result.Append(mumfwt.eyypbu(@", second=", 62028));
			// GetValue refreshes the cache from the buffer while the string is being built.
			result.Append(GetValue());
			result.Append(mumfwt.eyypbu(@"", 60946));
			return result.ToString();
		}
	}
}
