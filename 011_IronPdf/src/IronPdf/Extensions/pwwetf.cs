/*
 * Parses the OpenType OS/2 table. dialhc, run by the constructor, reads fields in record order
 * from ijmnmd and stops early by version. Fields up to ijmnqm are always read. ijmnqn and ijmnqo
 * need ijmnmt of at least 1, and the last five need ijmnmt at or above pwweyq.fcnweh(5). Fields
 * past the stop keep their default of zero. lthtgm and lthtgl test bits of ijmnqf.
 */
using System;

namespace IronPdf.Extensions
{
    // https://docs.microsoft.com/en-us/typography/opentype/spec/os2
    internal class pwwetf:pwwesr
    {
        public const string ijmnlx = "OS/2";
		#region Constructors

		public pwwetf(pwwesp rec): base(rec, pwweyr.bddbwd("", 62316))
		{
			dialhc();
		}
		public void dialhc()
		{
			try
			{
				ijmnmt = ijmnmd.zjh();
				ijmnpk = ijmnmd.zjg();
				ijmnpl = ijmnmd.zjh();
				ijmnpm = ijmnmd.zjh();
				ijmnpn = ijmnmd.zjh();
				ijmnpo = ijmnmd.zjg();
				ijmnpp = ijmnmd.zjg();
				ijmnpq = ijmnmd.zjg();
				ijmnpr = ijmnmd.zjg();
				ijmnps = ijmnmd.zjg();
				ijmnpt = ijmnmd.zjg();
				ijmnpu = ijmnmd.zjg();
				ijmnpv = ijmnmd.zjg();
				ijmnpw = ijmnmd.zjg();
				ijmnpx = ijmnmd.zjg();
				ijmnpy = ijmnmd.zjg();
				ijmnpz = ijmnmd.zjq(pwweyq.fcnweh(16));
				ijmnqa = ijmnmd.zjj();
				ijmnqb = ijmnmd.zjj();
				ijmnqc = ijmnmd.zjj();
				ijmnqd = ijmnmd.zjj();
				ijmnqe = ijmnmd.zjp(pwweyq.fcnweh(2));
				ijmnqf = ijmnmd.zjh();
				ijmnqg = ijmnmd.zjh();
				ijmnqh = ijmnmd.zjh();
				ijmnqi = ijmnmd.zjg();
				ijmnqj = ijmnmd.zjg();
				ijmnqk = ijmnmd.zjg();
				ijmnql = ijmnmd.zjh();
				ijmnqm = ijmnmd.zjh();
				// Version 0 ends here, so with ijmnmt 0 the fields ijmnqn through ijmnqt stay 0
				// and the reader stops just after ijmnqm.
				if(ijmnmt < 1)
					return;
				ijmnqn = ijmnmd.zjj();
				ijmnqo = ijmnmd.zjj();
				if(ijmnmt < pwweyq.fcnweh(5))
					return;
				ijmnqp = ijmnmd.zjg();
				ijmnqq = ijmnmd.zjg();
				ijmnqr = ijmnmd.zjh();
				ijmnqs = ijmnmd.zjh();
				ijmnqt = ijmnmd.zjh();
			}
			catch(Exception rea)
			{
				throw new InvalidOperationException(pwwejb.kecldm, rea);
			}
		}
		#endregion

		#region Variables
		#endregion

		#region Properties
		public ushort ijmnmt;
		public short ijmnpk;
        public ushort ijmnpl;
		public ushort ijmnpm;
		public ushort ijmnpn;
		public short ijmnpo;
		public short ijmnpp;
		public short ijmnpq;
		public short ijmnpr;
		public short ijmnps;
		public short ijmnpt;
		public short ijmnpu;
		public short ijmnpv;
		public short ijmnpw;
		public short ijmnpx;
		public short ijmnpy;
		public byte[] ijmnpz;
		public uint ijmnqa;
		public uint ijmnqb;
		public uint ijmnqc;
		public uint ijmnqd;
		public string ijmnqe;
		/// <summary>
		/// https://www.microsoft.com/typography/otspec/os2.htm
		/// </summary>
		[Flags]
		public enum xojrnv : ushort
		{
			tatrme = 1 << 0,
			tatrmf = 1 << 5,
			tatrmg = 1 << 6,
		}
		/// <summary>
		/// This is the flag word that lthtgm and lthtgl test; the xojrnv enum names bits 0, 5 and 6
		/// of such a ushort.
		/// </summary>
		public ushort ijmnqf;
		public bool lthtgl
		{
			// Any nonzero overlap between ijmnqf and the mask from pwweyq.fcnweh(38) makes this
			// true.
			get { return (ijmnqf & pwweyq.fcnweh(38)) > 0; }
		}
		public bool lthtgm
		{
			// True when bit 0 of ijmnqf is set, the same bit as xojrnv.tatrme; for example, ijmnqf
			// 0x21 gives true and 0x20 gives false.
			get { return (ijmnqf & 1 << 0) > 0; }
		}
		public ushort ijmnqg;
		public ushort ijmnqh;

		public short ijmnqi;
		public short ijmnqj;
		public short ijmnqk;
		public ushort ijmnql;
		public ushort ijmnqm;
		public uint ijmnqn;
		public uint ijmnqo;

		public short ijmnqp;
		public short ijmnqq;
		public ushort ijmnqr;
		public ushort ijmnqs;
		public ushort ijmnqt;
		#endregion
    }
}
