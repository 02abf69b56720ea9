using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Represents a PDF name object.
	/// </summary>
	internal sealed partial class vswlkt : vswllc
	{
		private readonly string value;

		/// <summary>
		/// Instantiates a new name.
		/// </summary>
		/// <param name="bytes">The name as raw bytes.</param>
		public vswlkt(byte[] bytes) : this(vswlfu.lrxuxf(bytes), vswqqf.ymnhmm(0) != 0)
		{
		}

		/// <summary>
		/// Instantiates a new name.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="validate">Whether the name is checked before it is accepted.</param>
		public vswlkt(string name, bool validate)
		{
			if (name == null)
			{
				throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 61085), vswqqf.ymnhmm(2045)));
			}
			if (validate && !dyvbds(name))
			{
				throw new ArgumentException(vswlnh.clrklj(vswqqi.ymnhmw("", 59210), vswqqf.ymnhmm(2046)), vswlnh.clrklj(vswqqi.ymnhmw("", 61085), vswqqf.ymnhmm(2045)));
			}
			value = name;
		}

		/// <summary>
		/// Returns the name.
		/// </summary>
		public override string xequtf() => value;

		/// <summary>
		/// Gets the name as raw bytes.
		/// </summary>
		public byte[] dyvbdr() => vswlfu.lrxuxg(value);

		internal override void yxyoqw(vswlkx writer)
		{
			writer.cstjoy(vswqqf.ymnhmm(77), dyvbdr());
		}

		protected override bool yxyoqx(vswljh other)
		{
			var otherName = other as vswlkt;
			if (otherName == null)
			{
				return vswqqf.ymnhmm(0) != 0;
			}
			return value.Equals(otherName.value);
		}
	}
}
