/*
 * Holds a bundle of mutable values: two int slots also exposed as uint views, two more ints, a
 * flag, two public bytes and a vswqfu object. The constructor creates the vswqfu object, so vcgbud
 * is non-null until a caller replaces it.
 */
namespace IronPdf.Extensions
{
	internal sealed class vswqgj
	{
		internal vswqgj()
		{
			this.vcgbud = new vswqfu();
		}

		/// <summary>
		/// Reads and writes the same storage as vcgbty by casting between uint and int. Values
		/// above int.MaxValue are held as negative ints and come back unchanged.
		/// </summary>
		internal uint vcgbtw
		{
			get
			{
				return (uint)this.vcgbty;
			}
			set
			{
				this.vcgbty = (int)value;
			}
		}

		/// <summary>
		/// Uint view over vcgbtz, cast the same way as vcgbtw.
		/// </summary>
		internal uint vcgbtx
		{
			get
			{
				return (uint)this.vcgbtz;
			}
			set
			{
				this.vcgbtz = (int)value;
			}
		}

		internal int vcgbty
		{
			get
			{
				return this.firstValue;
			}
			set
			{
				this.firstValue = value;
			}
		}

		internal int vcgbtz
		{
			get
			{
				return this.secondValue;
			}
			set
			{
				this.secondValue = value;
			}
		}

		internal int vcgbua
		{
			get
			{
				return this.thirdValue;
			}
			set
			{
				this.thirdValue = value;
			}
		}

		internal bool vcgbub
		{
			get
			{
				return this.flag;
			}
			set
			{
				this.flag = value;
			}
		}

		internal int vcgbuc
		{
			get
			{
				return this.fourthValue;
			}
			set
			{
				this.fourthValue = value;
			}
		}

		internal vswqfu vcgbud
		{
			get
			{
				return this.state;
			}
			set
			{
				this.state = value;
			}
		}

		public byte icctkx;

		public byte icctky;

		private int firstValue;

		private int secondValue;

		private int thirdValue;

		private bool flag;

		private int fourthValue;

		private vswqfu state;
	}
}
