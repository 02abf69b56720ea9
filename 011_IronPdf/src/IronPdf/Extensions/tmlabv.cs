/*
 * Holds one record that aojadi reads from a tmlabu: a giaeps value, then a tmkzmv from giaepp,
 * then another giaeps value. These are stored in that order into isfiqi, isfiqg and isfiqh. The
 * constructor sets the inherited hbihyl.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal sealed class tmlabv : tmlaby
	{
		public const int ygkvwx = 5;

		public const int ygkvwy = 2;

		public const int ygkvwz = 1;

		public const int ygkvxa = 3;

		public const int ygkvxb = 0;

		public const int ygkvxc = 3;

		public const int ygkvxd = 4;

		public const int ygkvxe = 5;

		public const int ygkvxf = 2;

		public const int ygkvxg = 0;

		public const int ygkvxh = 1;

		/// <summary>
		/// isfiqg reports tmkzmv.vvwclx until aojadi has run.
		/// </summary>
		private tmkzmv colorValue = tmkzmv.vvwclx;

		private int trailingValue;

		private int leadingValue;

		public tmlabv()
		{
			hbihyl = tmless.cilcdv(4);
		}

		public void aojadi(tmlabu reader)
		{
			// The reads follow the stream order, so reordering them would misassign the fields and
			// misread the record.
			isfiqi = reader.giaeps();
			isfiqg = reader.giaepp();
			isfiqh = reader.giaeps();
		}

		public tmkzmv isfiqg
		{
			get
			{
				return colorValue;
			}
			private set
			{
				colorValue = value;
			}
		}

		public int isfiqh
		{
			get
			{
				return trailingValue;
			}
			private set
			{
				trailingValue = value;
			}
		}

		public int isfiqi
		{
			get
			{
				return leadingValue;
			}
			private set
			{
				leadingValue = value;
			}
		}
	}
}
