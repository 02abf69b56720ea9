/*
 * Holds a size, a properties value and a mode, built from explicit values or from a short byte
 * header. fjjhqs packs them back into one ushort, which it returns as bytes. Setting the size also
 * passes it to a vswqha that is created on first use, but only while kind keeps its initializer
 * value.
 */
namespace IronPdf.Extensions
{
	internal sealed class vswqgx
	{
		public vswqgx() : this(vswqqf.ymnhmm(210), vswqqf.ymnhmm(5))
		{
		}

		public vswqgx(int size, int propertyValue) : this(size, propertyValue, (vswqhe)vswqqf.ymnhmm(0))
		{
		}

		internal vswqgx(int size, int propertyValue, vswqhe mode)
		{
			this.fjjhqr = size;
			this.properties = propertyValue;
			this.mode = mode;
		}

		public int fjjhqo
		{
			get
			{
				return this.properties;
			}
		}

		public vswqgz fjjhqp
		{
			get
			{
				return this.kind;
			}
		}

		internal vswqhe fjjhqq
		{
			get
			{
				return this.mode;
			}
		}

		/// <summary>
		/// A header of any other length leaves every field at its default and never calls the size
		/// setter, so aercso stays null.
		/// </summary>
		public vswqgx(byte[] header)
		{
			// Mode, properties and size come from separate bit fields of one ushort; properties
			// and size are stored minus one.
			if (header.Length == vswqqf.ymnhmm(6))
			{
				ushort value = vswqep.gnldug.ecdawe(header, vswqqf.ymnhmm(0));
				this.mode = (vswqhe)(value >> vswqqf.ymnhmm(73));
				this.properties = (value & vswqqf.ymnhmm(44)) + vswqqf.ymnhmm(1);
				this.fjjhqr = (value >> vswqqf.ymnhmm(2) & vswqqf.ymnhmm(28)) + vswqqf.ymnhmm(1) << vswqqf.ymnhmm(49);
			}
			else if (header.Length == vswqqf.ymnhmm(29))
			{
				// Kind is set before the size, so the fjjhqr setter tests the new kind instead of
				// the initializer's.
				this.kind = (vswqgz)vswqqf.ymnhmm(1);
				this.fjjhqr = vswqep.gnldug.ecdawb(header, vswqqf.ymnhmm(1));
				this.properties = (int)header[vswqqf.ymnhmm(0)];
			}
		}

		public int fjjhqr
		{
			get
			{
				return this.dictionarySize;
			}
			set
			{
				this.dictionarySize = value;
				if ((int)this.fjjhqp == vswqqf.ymnhmm(6))
				{
					if (this.aercso == null)
					{
						this.aercso = new vswqha();
					}
					this.aercso.jrtlfm(this.dictionarySize);
				}
			}
		}

		public byte[] fjjhqs
		{
			get
			{
				// Inverse of the first header form: subtracts one from properties and from the
				// shifted-down size, then shifts each field back into place. Size bits below the
				// shift are lost, so only sizes that came from that header form round-trip.
				return vswqep.gnldug.ecdavu((ushort)((this.fjjhqo - vswqqf.ymnhmm(1) + ((this.fjjhqr >> vswqqf.ymnhmm(49)) - vswqqf.ymnhmm(1) << vswqqf.ymnhmm(2)) + ((ushort)this.fjjhqq << vswqqf.ymnhmm(73)))));
			}
		}

		private int dictionarySize;

		internal vswqha aercso;

		private readonly int properties;

		private readonly vswqgz kind = (vswqgz)vswqqf.ymnhmm(6);

		private readonly vswqhe mode;
	}
}
