/*
 * Defines a two-value type and two holders of shared static values. pwwdgj is built either from
 * two strings or, through fqrvkv(object), from a sequence whose first two positions it reads.
 * yxdprh packs the pair back into a pwwcya array in those same positions, so its layout must match
 * what the private constructor reads. pwwdgk and pwwdgl expose only static readonly values, set
 * once in their static constructors. Some of those values are derived from values assigned
 * earlier, so the assignment order matters.
 */
using System;
using System.Resources;

namespace IronPdf.Extensions
{
	internal class pwwdgj : pwwcvw
	{

		private pwwcxz firstValue;
		private pwwcxz secondValue;

		public pwwdgj(string first, string second)
		{
			firstValue = new pwwcxz(first);
			secondValue = new pwwcxz(second);
		}

		/// <summary>
		/// Reached only through fqrvkv(object). Any sequence whose wgkpcl differs from
		/// pwweyq.fcnweh(5) is rejected with an ArgumentException before either field is set.
		/// Positions fcnweh(0) and fcnweh(1) become the first and second values.
		/// </summary>
		private pwwdgj(pwwcwf sequence)
		{

			if (sequence.wgkpcl != pwweyq.fcnweh(5))
			{
				throw new System.ArgumentException(pwweyr.bddbwd("", 60441), pwweyr.bddbwd("", 57779));
			}
			
			firstValue = pwwcxz.ctairc((object) sequence[pwweyq.fcnweh(0)]);
			secondValue = pwwcxz.ctairc((object) sequence[pwweyq.fcnweh(1)]);
		}

		/// <summary>
		/// An existing pwwdgj is returned as the same instance, not copied. Any other non-null
		/// object is first turned into a sequence by qwhmxc and then goes through the length check
		/// above. Null yields null rather than an exception.
		/// </summary>
		public static pwwdgj fqrvkv(object obj)
		{

			if (obj is pwwdgj)
			{
				return (pwwdgj) obj;
			}
			
			if (obj != null)
			{
				return new pwwdgj(pwwcwf.qwhmxc(obj));
			}

			return null;
		}

		public virtual string fqrvkv()
		{
			return firstValue.yjjkgk();
		}

		public virtual string fqrvkw()
		{
			return secondValue.yjjkgk();
		}
        
		/// <summary>
		/// The array length and the two filled indices use the same fcnweh values that the private
		/// constructor checks and reads, so output from this method can pass through fqrvkv(object)
		/// again.
		/// </summary>
		public override pwwcwb yxdprh()
		{
			pwwcvw[] elements = new pwwcvw[pwweyq.fcnweh(5)];
            
			elements[pwweyq.fcnweh(0)] = firstValue;
			elements[pwweyq.fcnweh(1)] = secondValue;
            
			return new pwwcya(elements);
		}
	}

	/// <summary>
	/// The constructor is protected and the class is abstract, so the class serves only as a holder
	/// for its static fields.
	/// </summary>
	internal abstract class pwwdgk
	{
		public static readonly pwwcxv ritgpt;

		public static readonly pwwcxv ritgpu;

		public static readonly pwwcxv ritgpv;

		public static readonly pwwcxv ritgpw;

		public static readonly pwwcxv ritgpx;

		protected pwwdgk()
		{
		}

		static pwwdgk()
		{
			// ritgpt is assigned first because each of the next four lines concatenates it with a
			// further string. Moving it below them would change those values.
			ritgpt = new pwwcxv(pwweyr.bddbwd("", 61249));
			ritgpu = new pwwcxv(string.Concat(ritgpt, pwweyr.bddbwd("", 60012)));
			ritgpv = new pwwcxv(string.Concat(ritgpt, pwweyr.bddbwd("", 58205)));
			ritgpw = new pwwcxv(string.Concat(ritgpt, pwweyr.bddbwd("", 61552)));
			ritgpx = new pwwcxv(string.Concat(ritgpt, pwweyr.bddbwd("", 57446)));
		}
	}

	internal abstract class pwwdgl
	{
		public static readonly pwwcxv lawgmh;

		public static readonly pwwcxv lawgmi;

		public static readonly pwwcxv lawgmj;

		public static readonly pwwcxv lawgmk;
            
		public static readonly pwwcxv lawgml;

		public static readonly pwwcxv lawgmm;

		public static readonly pwwcxv lawgmn;

		public static readonly pwwcxv lawgmo;

		public static readonly pwwcxv lawgmp;

		public static readonly pwwcxv lawgmq;

		public static readonly pwwcxv lawgmr;

		public static readonly pwwcxv lawgms;

		public static readonly pwwcxv lawgmt;

		public static readonly pwwcxv lawgmu;

		public static readonly pwwcxv lawgmv;

		public static readonly pwwcxv lawgmw;

		public static readonly pwwcxv lawgmx;

		public static readonly pwwcxv lawgmy;

		public static readonly pwwcxv lawgmz;

		public static readonly pwwcxv lawgna;

		public static readonly pwwcxv lawgnb;

		public static readonly pwwcxv lawgnc;

		public static readonly pwwcxv lawgnd;

		public static readonly pwwcxv lawgne;

		public static readonly pwwcxv lawgnf;

		protected pwwdgl()
		{
		}

		static pwwdgl()
		{
			lawgmh = new pwwcxv(pwweyr.bddbwd("", 62045));
			lawgmi = new pwwcxv(pwweyr.bddbwd("", 58492));
			lawgmj = new pwwcxv(pwweyr.bddbwd("", 62994));
			lawgmk = new pwwcxv(pwweyr.bddbwd("", 58108));
			lawgml = new pwwcxv(pwweyr.bddbwd("", 63177));
			lawgmm = new pwwcxv(pwweyr.bddbwd("", 62409));
			lawgmn = new pwwcxv(pwweyr.bddbwd("", 60911));
			lawgmo = new pwwcxv(pwweyr.bddbwd("", 61528));
			lawgmp = new pwwcxv(pwweyr.bddbwd("", 62192));
			lawgmq = new pwwcxv(pwweyr.bddbwd("", 62028));
			lawgmr = new pwwcxv(pwweyr.bddbwd("", 60067));
			lawgms = new pwwcxv(pwweyr.bddbwd("", 61883));
			lawgmt = new pwwcxv(pwweyr.bddbwd("", 58830));
			lawgmu = new pwwcxv(pwweyr.bddbwd("", 62509));
			lawgmv = new pwwcxv(pwweyr.bddbwd("", 62824));
			lawgmw = new pwwcxv(pwweyr.bddbwd("", 61361));
			lawgmx = new pwwcxv(pwweyr.bddbwd("", 58024));
			lawgmy = new pwwcxv(pwweyr.bddbwd("", 58807));
			lawgmz = new pwwcxv(pwweyr.bddbwd("", 58497));
			lawgna = new pwwcxv(pwweyr.bddbwd("", 60659));
			lawgnb = new pwwcxv(pwweyr.bddbwd("", 62668));
			lawgnc = new pwwcxv(pwweyr.bddbwd("", 63437));
			lawgnd = new pwwcxv(pwweyr.bddbwd("", 60011));
			lawgne = new pwwcxv(pwweyr.bddbwd("", 60632));
			lawgnf = lawgne.wiaiuh(pwweyr.bddbwd("", 62380));
		}
	}
}
