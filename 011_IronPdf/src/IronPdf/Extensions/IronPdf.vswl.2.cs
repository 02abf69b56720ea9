/*
 * Holds eight vswles values, named after RSA private-key parts, and converts them to and from a
 * vswljm sequence. The sequence constructor checks one slot and then reads each value from a fixed
 * slot. yjyclq writes every value back to the same slot it was read from, sets slot ymnhmm(0) from
 * ymnhmm(0), and wraps the array in a vswllu.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class vswlmx : vswljc
	{
		private readonly vswles modulus;
		private readonly vswles publicExponent;
		private readonly vswles privateExponent;
		private readonly vswles prime1;
		private readonly vswles prime2;
		private readonly vswles exponent1;
		private readonly vswles exponent2;
		private readonly vswles coefficient;

		/// <summary>
		/// Stores the given values as they are; nothing here checks that they agree with each
		/// other, so callers must pass a matching set.
		/// </summary>
		public vswlmx(vswles modulus, vswles publicExponent, vswles privateExponent, vswles prime1, vswles prime2, vswles exponent1, vswles exponent2, vswles coefficient)
		{
			this.modulus = modulus;
			this.publicExponent = publicExponent;
			this.privateExponent = privateExponent;
			this.prime1 = prime1;
			this.prime2 = prime2;
			this.exponent1 = exponent1;
			this.exponent2 = exponent2;
			this.coefficient = coefficient;
		}

		/// <summary>
		/// Each slot is cast to vswlkr, so a slot holding any other type fails the cast with
		/// InvalidCastException.
		/// </summary>
		public vswlmx(vswljm sequence)
		{
			// Rejects the sequence unless the value in slot ymnhmm(0) reports zero through dqoxdz;
			// yjyclq fills that slot with a vswlkr built from ymnhmm(0).
			if (((vswlkr)sequence[vswqqf.ymnhmm(0)]).upwnqz.dqoxdz != 0)
			{
				throw new ArgumentException(vswlnh.clrklj(vswqqi.ymnhmw("dxZvXCZpMGWkMV", 59907), vswqqf.ymnhmm(2463)));
			}
			// Slots are read in a different order from the fields, but each field's slot index
			// matches the one yjyclq writes for it, so both lists must be changed together to keep
			// the round trip.
			this.modulus = ((vswlkr)sequence[vswqqf.ymnhmm(1)]).upwnqz;
			this.prime1 = ((vswlkr)sequence[vswqqf.ymnhmm(2)]).upwnqz;
			this.prime2 = ((vswlkr)sequence[vswqqf.ymnhmm(29)]).upwnqz;
			this.publicExponent = ((vswlkr)sequence[vswqqf.ymnhmm(6)]).upwnqz;
			this.exponent1 = ((vswlkr)sequence[vswqqf.ymnhmm(5)]).upwnqz;
			this.privateExponent = ((vswlkr)sequence[vswqqf.ymnhmm(7)]).upwnqz;
			this.exponent2 = ((vswlkr)sequence[vswqqf.ymnhmm(35)]).upwnqz;
			this.coefficient = ((vswlkr)sequence[vswqqf.ymnhmm(8)]).upwnqz;
		}

		public vswles bnjhrf
		{
			get
			{
				return this.modulus;
			}
		}

		public vswles bnjhrg
		{
			get
			{
				return this.publicExponent;
			}
		}

		public vswles bnjhrh
		{
			get
			{
				return this.privateExponent;
			}
		}

		public vswles bnjhri
		{
			get
			{
				return this.prime1;
			}
		}

		public vswles bnjhrj
		{
			get
			{
				return this.prime2;
			}
		}

		public vswles bnjhrk
		{
			get
			{
				return this.exponent1;
			}
		}

		public vswles bnjhrl
		{
			get
			{
				return this.exponent2;
			}
		}

		public vswles bnjhrm
		{
			get
			{
				return this.coefficient;
			}
		}

		/// <summary>
		/// The array length comes from ymnhmm(34) and must exceed every slot index used below, or
		/// an assignment throws IndexOutOfRangeException.
		/// </summary>
		public override vswljh yjyclq()
		{
			vswljc[] array = new vswljc[vswqqf.ymnhmm(34)];
			array[vswqqf.ymnhmm(0)] = new vswlkr(vswqqf.ymnhmm(0));
			array[vswqqf.ymnhmm(1)] = new vswlkr(this.bnjhrf);
			array[vswqqf.ymnhmm(6)] = new vswlkr(this.bnjhrg);
			array[vswqqf.ymnhmm(7)] = new vswlkr(this.bnjhrh);
			array[vswqqf.ymnhmm(2)] = new vswlkr(this.bnjhri);
			array[vswqqf.ymnhmm(29)] = new vswlkr(this.bnjhrj);
			array[vswqqf.ymnhmm(5)] = new vswlkr(this.bnjhrk);
			array[vswqqf.ymnhmm(35)] = new vswlkr(this.bnjhrl);
			array[vswqqf.ymnhmm(8)] = new vswlkr(this.bnjhrm);
			return new vswllu(array);
		}
	}
}
