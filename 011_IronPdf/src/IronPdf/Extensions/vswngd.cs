/*
 * Builds a protected message. Fluent setters write straight into the vswoag header builder, and
 * each returns this. Body, vswnzx items and certificates are held until one of two finishing calls
 * runs: oviixr for a MAC, or oviixs for a signer. Both call oviixt first, so the algorithm and
 * items are already in the header when wsegna builds it. That header and the stored body then feed
 * oviixv, and the result is wrapped as vswnlt protection and passed to oviixu with the header.
 */
namespace IronPdf.Extensions
{
	using global::System;
	using global::System.Collections;

	internal sealed partial class vswngd
	{
		/// <summary>
		/// Uses vswoaf.mqslbf as the version when none is given.
		/// </summary>
		public vswngd(vswnoy sender, vswnoy recipient)
			: this(vswoaf.mqslbf, sender, recipient)
		{
		}

		private vswoag lgdqqq;

		private vswoab lgdqqr;

		private IList lgdqqs = vswlup.nalyak();

		private IList lgdqqt = vswlup.nalyak();

		public vswngd(int version, vswnoy sender, vswnoy recipient)
		{
			this.lgdqqq = new vswoag(version, sender, recipient);
		}

		public vswngd oviixh(byte[] value)
		{
			this.lgdqqq.wsegmr(value);
			return this;
		}

		public vswngd oviixi(vswoae value)
		{
			this.lgdqqq.wsegmw(value);
			return this;
		}

		public vswngd oviixj(vswnzx value)
		{
			this.lgdqqs.Add(value);
			return this;
		}

		public vswngd oviixk(vswnlz value)
		{
			this.lgdqqq.wsegmk(value);
			return this;
		}

		public vswngd oviixl(byte[] value)
		{
			this.lgdqqq.wsegmp(value);
			return this;
		}

		public vswngd oviixm(byte[] value)
		{
			this.lgdqqq.wsegmv(value);
			return this;
		}

		public vswngd oviixn(byte[] value)
		{
			this.lgdqqq.wsegmn(value);
			return this;
		}

		public vswngd oviixo(byte[] value)
		{
			this.lgdqqq.wsegmt(value);
			return this;
		}

		/// <summary>
		/// The body is kept separately rather than in the header builder, because oviixv protects
		/// it together with the built header.
		/// </summary>
		public vswngd oviixp(vswoab body)
		{
			this.lgdqqr = body;
			return this;
		}

		public vswngd oviixq(vswltg certificate)
		{
			this.lgdqqt.Add(certificate);
			return this;
		}

		public vswngc oviixr(vswmip macCalculator)
		{
			vswmis calculator = macCalculator.dmgimr();
			// nnlety must be a vswnob; anything else throws ArgumentException before the header is
			// touched.
			vswnob algorithm = macCalculator.nnlety as vswnob;
			if (algorithm == null)
			{
				throw new ArgumentException(vswqqi.ymnhmw("", 59605));
			}
			this.oviixt((vswnob)macCalculator.nnlety);
			vswoaf header = this.lgdqqq.wsegna();
			vswnlt protection = new vswnlt(this.oviixv(calculator, header, this.lgdqqr));
			return this.oviixu(header, protection);
		}

		public vswngc oviixs(vswmim signer)
		{
			vswmis calculator = signer.odirez();
			this.oviixt((vswnob)signer.hjklwd);
			vswoaf header = this.lgdqqq.wsegna();
			vswnlt protection = new vswnlt(this.oviixv(calculator, header, this.lgdqqr));
			return this.oviixu(header, protection);
		}

		private void oviixt(vswnob algorithm)
		{
			this.lgdqqq.wsegml(algorithm);
			// The header's vswnzx items are written only when at least one was added, so with none
			// the header builder gets no item array at all.
			if (this.lgdqqs.Count > vswqqf.ymnhmm(0))
			{
				vswnzx[] items = new vswnzx[this.lgdqqs.Count];
				int index = vswqqf.ymnhmm(0);
				while (index < items.Length)
				{
					items[index] = (vswnzx)this.lgdqqs[index];
					index += vswqqf.ymnhmm(1);
				}
				this.lgdqqq.wsegmz(items);
			}
		}
	}
}
