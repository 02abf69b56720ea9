/*
 * Holds decoding results: five byte arrays and five integers behind unchecked properties, four
 * public fields, and a context fixed when the object is built. The first eight properties can only
 * be set within the assembly, while vnuepc and vnuepd can be set publicly. Arrays are kept by
 * reference, not copied.
 */
using IronPdf;
using IronPdf.Extensions;
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	[Serializable]
	internal sealed class seyvgu : seyvdt
	{
		/// <summary>
		/// This constructor is private, so outside code must supply a context; objects built
		/// through it leave tajmhe null.
		/// </summary>
		private seyvgu()
		{
		}

		internal seyvgu(seyuuw context)
		{
			this.tajmhe = context;
		}

		public byte[] vnueou
		{
			get
			{
				return this.buffer1;
			}
			internal set
			{
				this.buffer1 = value;
			}
		}

		public int vnueov
		{
			get
			{
				return this.value1;
			}
			internal set
			{
				this.value1 = value;
			}
		}

		public byte[] vnueow
		{
			get
			{
				return this.buffer2;
			}
			internal set
			{
				this.buffer2 = value;
			}
		}

		public int vnueox
		{
			get
			{
				return this.value2;
			}
			internal set
			{
				this.value2 = value;
			}
		}

		public byte[] vnueoy
		{
			get
			{
				return this.buffer3;
			}
			internal set
			{
				this.buffer3 = value;
			}
		}

		public byte[] vnueoz
		{
			get
			{
				return this.buffer4;
			}
			internal set
			{
				this.buffer4 = value;
			}
		}

		public int vnuepa
		{
			get
			{
				return this.value3;
			}
			internal set
			{
				this.value3 = value;
			}
		}

		public int vnuepb
		{
			get
			{
				return this.value4;
			}
			internal set
			{
				this.value4 = value;
			}
		}

		public byte[] vnuepc
		{
			get
			{
				return this.buffer5;
			}
			set
			{
				this.buffer5 = value;
			}
		}

		public int vnuepd
		{
			get
			{
				return this.value5;
			}
			set
			{
				this.value5 = value;
			}
		}

		private byte[] buffer1;

		private int value1;

		private byte[] buffer2;

		private int value2;

		private byte[] buffer3;

		private byte[] buffer4;

		private int value3;

		private int value4;

		private byte[] buffer5;

		private int value5;

		/// <summary>
		/// Because it is readonly, only the constructors can set it.
		/// </summary>
		internal readonly seyuuw tajmhe;

		public int tajmhf;

		public bool tajmhg;

		public int tajmhh;

		public bool tajmhi;
	}
}
