/*
 * Holds three integer components and an index, and compares and hashes by the three components
 * alone. Each public constructor fills the components and then, when the inherited bxbdgo is set,
 * gets the index by passing itself to bxbdgo.ynk().jesxud; yfgqgq repeats that lookup after its
 * base call. vsyugi(Stream) writes indexKeyword followed by the bytes kxhxug builds from the
 * index.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class pwwdwf : pwwdvo, pwwdvm, pwwdvl, pwwdto
	{
		private const byte Separator = 59;

		private static readonly byte[] firstKeyword;

		private static readonly byte[] secondKeyword;

		private static readonly byte[] indexKeyword;

		private static readonly byte[] thirdKeyword;

		private readonly int blue;

		private int index;

		private readonly int green;

		private readonly int red;

		/// <summary>
		/// Takes the index from the caller and does no jesxud lookup.
		/// </summary>
		protected internal pwwdwf(pwwdyg mma, int a, int b, int c, int d)
			: base(mma)
		{
			red = a;
			green = b;
			blue = c;
			index = d;
		}

		public pwwdwf(pwwdyg mmb, pwwdwf a)
			: base(mmb)
		{
			if (a != null)
			{
				green = a.vsyugk();
				red = a.vsyugl();
				blue = a.vsyugi();
			}
			if (bxbdgo != null)
			{
				// The index is not copied from a but looked up again for this object.
				index = bxbdgo.ynk().jesxud(this);
			}
		}

		public pwwdwf(pwwdyg mmc, pwwdso a)
			: base(mmc)
		{
			if (a != null)
			{
				blue = a.thwvoo;
				red = a.thwvoq;
				green = a.thwvop;
			}
			if (bxbdgo != null)
			{
				index = bxbdgo.ynk().jesxud(this);
			}
		}

		public pwwdwf(pwwdyg mmd, int a, int b, int c)
			: base(mmd)
		{
			red = a;
			blue = c;
			green = b;
			if (bxbdgo != null)
			{
				index = bxbdgo.ynk().jesxud(this);
			}
		}

		public override bool Equals(object obj)
		{
			pwwdwf e = obj as pwwdwf;
			if (e != null)
			{
				pwwdwf a = (pwwdwf)obj;
				// The index is left out, so objects with equal components but different indexes
				// are equal.
				return red == a.vsyugl() && green == a.vsyugk() && blue == a.vsyugi();
			}
			return false;
		}

		public int vsyugi()
		{
			return blue;
		}

		public int vsyugj()
		{
			return index;
		}

		public int vsyugk()
		{
			return green;
		}

		public override int GetHashCode()
		{
			// Only the components feed the hash, which keeps it consistent with Equals.
			return (red << pwweyq.fcnweh(37)) | (green << pwweyq.fcnweh(7)) | blue;
		}

		public int vsyugl()
		{
			return red;
		}

		public override void yfgqgq(pwwdyg vte)
		{
			pwwdyg b = vte;
			base.yfgqgq(b);
			if (bxbdgo != null)
			{
				// Comes after base.yfgqgq, so the lookup uses the state that call leaves behind.
				index = bxbdgo.ynk().jesxud(this);
			}
		}

		public void vsyugi(Stream mme)
		{
			try
			{
				mme.Write(indexKeyword, pwweyq.fcnweh(0), indexKeyword.Length);
				byte[] array = kxhxug(index);
				byte[] array2 = array;
				mme.Write(array, pwweyq.fcnweh(0), array2.Length);
			}
			catch (IOException)
			{
			}
		}

		public override void yjsjwx(Stream vua)
		{
		}

		public void vsyugj(Stream mmf)
		{
		}

		static pwwdwf()
		{
			firstKeyword = pwwdsv.yio(pwweyr.bddbwd("©™ªí«˜¨ªƒ¨·º½¨¾¬¬§º¨³Á¿Á´", 62819));
			indexKeyword = pwwdsv.yio(pwweyr.bddbwd("±ªò¤«·±²¦¢¨¬½¨ª¿«·©±", 62740));
			secondKeyword = pwwdsv.yio(pwweyr.bddbwd("±ªò¤«·±²¦¢¨¬½¨ª", 62705));
			thirdKeyword = pwwdsv.yio(pwweyr.bddbwd("±ªò¤«·±²¦¢¨¬»¦²±¼", 62378));
		}
	}
}
