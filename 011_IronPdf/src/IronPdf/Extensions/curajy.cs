/*
 * Models one element that carries a kind, text, two styles, a position and several numeric
 * attributes, and writes it to a Stream as byte sequences. An instance is built by one of three
 * constructors, set up through the qrcpz* setters and read through the qrcpy* getters. It is then
 * written by ysfxyr, which emits a long run of fixed fragments interleaved with encoded fields,
 * and by qrcpzw, which emits a shorter run selected by kind. qrcpyi chains elements by adding the
 * preceding element's position and length to this one's, so predecessors must be positioned first.
 */
using System.IO;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal sealed partial class curajy : curahw, curahu, curaht, curafw
	{
		public const int depyue = 2;

		public const int depyuf = 1;

		public const int depyug = 0;

		public const int depyuh = 1000;

		public const int depyui = 1022;

		public const int depyuj = 1000;

		public const int depyuk = 1023;

		public const int depyul = 1006;

		public const int depyum = 3;

		public const int depyun = 5;

		public const int depyuo = 1004;

		public const int depyup = 1002;

		public const int depyuq = 1255;

		public const int depyur = 1;

		public const int depyus = 1005;

		public const int depyut = 1007;

		public const int depyuu = -1;

		public const int depyuv = 2;

		public const int depyuw = 4;

		public const int depyux = 1003;

		public const int depyuy = 1001;

		/// <summary>
		/// Fixed byte fragments that the writers emit verbatim; each is built once in the static
		/// constructor and never reassigned.
		/// </summary>
		private static readonly byte[] fragment01;

		private static readonly byte[] fragment02;

		private static readonly byte[] fragment03;

		private static readonly byte[] fragment04;

		private static readonly byte[] fragment05;

		private static readonly byte[] fragment06;

		private static readonly byte[] fragment07;

		private static readonly byte[] fragment08;

		private static readonly byte[] fragment09;

		private static readonly byte[] fragment10;

		private static readonly byte[] fragment11;

		private static readonly byte[] fragment12;

		private static readonly byte[] fragment13;

		private static readonly byte[] fragment14;

		private static readonly byte[] fragment15;

		private static readonly byte[] fragment16;

		private static readonly byte[] fragment17;

		private static readonly byte[] fragment18;

		private static readonly byte[] fragment19;

		private static readonly byte[] fragment20;

		private static readonly byte[] fragment21;

		private static readonly byte[] fragment22;

		private static readonly byte[] fragment23;

		private static readonly byte[] fragment24;

		/// <summary>
		/// Selects the marker qrcpzw writes; only 0, 1, 2, 3 and 8 produce one.
		/// </summary>
		private int kind;

		private string text;

		private curafa info;

		/// <summary>
		/// Added to position, together with this element's position, by a following element's
		/// qrcpyi.
		/// </summary>
		private int length;

		/// <summary>
		/// ysfxyr writes this style's ysfxyd value instead of secondaryStyle's only when typeCode
		/// equals curcik.emplcv(236).
		/// </summary>
		private curaip primaryStyle;

		private curaip secondaryStyle;

		private bool marked;

		private bool enabled;

		/// <summary>
		/// Grows through qrcpyi, and qrcpzw writes it only when mode is positive.
		/// </summary>
		private int position;

		/// <summary>
		/// A value of -1 means there is no fixed index. Both context constructors set -1, but the
		/// copy constructor leaves it at 0, so ysfxyr writes the fragment12 block for copies.
		/// </summary>
		private readonly int fixedIndex;

		private int index;

		/// <summary>
		/// Predecessor whose position and length qrcpyi adds to this element's position; null means
		/// nothing is added.
		/// </summary>
		private curajy previous;

		private int group;

		private int span;

		private curajw owner;

		private int level;

		private int mode;

		/// <summary>
		/// Comes from depynd.dcxpkp() in every constructor, including the copy constructor, so it
		/// is not copied from the source.
		/// </summary>
		private readonly int identifier;

		private int padding;

		private int extent;

		/// <summary>
		/// Starts at -1. It selects what GetTypeCodeBytes returns, and when it equals
		/// curcik.emplcv(236) ysfxyr takes its text branch.
		/// </summary>
		private int typeCode;

		/// <summary>
		/// Sets the defaults and installs both styles: secondaryStyle through qrcpzh with a curaip
		/// that is already wrapped, and primaryStyle through qrcpze, which wraps the curafg with
		/// depynd.
		/// </summary>
		public curajy(curako context)
			: base(context)
		{
			text = curcin.empldf("", 62834);
			enabled = curcik.emplcv(1) != 0;
			fixedIndex = -1;
			span = curcik.emplcv(1);
			typeCode = -1;
			identifier = depynd.dcxpkp();
			qrcpzh(new curaip(depynd, new curafg(curcik.emplcv(3), curcik.emplcx(121), 0, new curaew(0, 0, 0))));
			qrcpze(new curafg(curcik.emplcv(4), curcik.emplcx(121), 0, new curaew(0, 0, 0)));
		}

		/// <summary>
		/// Copies most state from source but leaves enabled and marked false, and info, previous,
		/// index, extent and fixedIndex at their type defaults.
		/// </summary>
		public curajy(curajy source)
			: base(source.depynd)
		{
			identifier = depynd.dcxpkp();
			kind = source.kind;
			text = source.text;
			length = source.length;
			primaryStyle = source.primaryStyle;
			secondaryStyle = source.secondaryStyle;
			depyne = source.depyne;
			depynf = source.depynf;
			position = source.position;
			padding = source.padding;
			group = source.group;
			span = source.span;
			typeCode = source.typeCode;
			owner = source.owner;
			level = source.level;
			mode = source.mode;
		}

		/// <summary>
		/// Same as the first constructor, except that it also records parent as owner.
		/// </summary>
		public curajy(curako context, curajw parent)
			: base(context)
		{
			text = curcin.empldf("", 62543);
			enabled = curcik.emplcv(1) != 0;
			fixedIndex = -1;
			span = curcik.emplcv(1);
			typeCode = -1;
			owner = parent;
			identifier = depynd.dcxpkp();
			qrcpzh(new curaip(depynd, new curafg(curcik.emplcv(3), curcik.emplcx(121), 0, new curaew(0, 0, 0))));
			qrcpze(new curafg(curcik.emplcv(4), curcik.emplcx(121), 0, new curaew(0, 0, 0)));
		}

		/// <summary>
		/// Writes nothing unless padding is positive; otherwise writes curajw.depytq followed by
		/// kmjfnn's bytes for padding.
		/// </summary>
		protected void qrcpyh(Stream stream)
		{
			if (padding > 0)
			{
				stream.Write(curajw.depytq, 0, curajw.depytq.Length);
				byte[] a = kmjfnn(padding);
				stream.Write(a, 0, a.Length);
			}
		}

		/// <summary>
		/// Adds to the current value rather than replacing it, so a second call adds again.
		/// Example: position 0 with a previous element at position 10 and length 5 gives 15.
		/// </summary>
		protected internal void qrcpyi()
		{
			if (previous != null)
			{
				position += previous.qrcpyo() + previous.qrcpyl();
			}
		}

		public int qrcpyj()
		{
			return kind;
		}

		public string qrcpyk()
		{
			return text;
		}

		public int qrcpyl()
		{
			return length;
		}

		public curaip qrcpym()
		{
			return primaryStyle;
		}

		public curaip qrcpyn()
		{
			return secondaryStyle;
		}

		public int qrcpyo()
		{
			return position;
		}

		public int qrcpyp()
		{
			return extent;
		}

		public int qrcpyq()
		{
			return index;
		}

		public int qrcpyr()
		{
			return padding;
		}

		public curajy qrcpys()
		{
			return previous;
		}

		public int qrcpyt()
		{
			return group;
		}

		public int qrcpyu()
		{
			return span;
		}

		public int qrcpyv()
		{
			return typeCode;
		}

		public curajw qrcpyw()
		{
			return owner;
		}

		public int qrcpyx()
		{
			return level;
		}

		public int qrcpyy()
		{
			return mode;
		}

		public bool qrcpyz()
		{
			return marked;
		}

		public bool qrcpza()
		{
			return enabled;
		}

		public void qrcpzb(int value)
		{
			kind = value;
		}

		public void qrcpzc(string value)
		{
			text = value;
		}

		public void qrcpzd(curafa value)
		{
			info = value;
		}

		/// <summary>
		/// Wraps a raw curafg, whereas qrcpzg installs a ready curaip.
		/// </summary>
		public void qrcpze(curafg value)
		{
			primaryStyle = new curaip(depynd, value);
		}

		public void qrcpzf(int value)
		{
			length = value;
		}

		public void qrcpzg(curaip value)
		{
			primaryStyle = value;
		}

		public void qrcpzh(curaip value)
		{
			secondaryStyle = value;
		}

		public void qrcpzi(int value)
		{
			position = value;
		}

		public void qrcpzj(bool value)
		{
			marked = value;
		}

		public void qrcpzk(int value)
		{
			extent = value;
		}

		public void qrcpzl(int value)
		{
			index = value;
		}

		public void qrcpzm(int value)
		{
			padding = value;
		}

		public void qrcpzn(curajy value)
		{
			previous = value;
		}

		public void qrcpzo(int value)
		{
			group = value;
		}

		public void qrcpzp(int value)
		{
			span = value;
		}

		public void qrcpzq(int value)
		{
			typeCode = value;
		}

		public void qrcpzr(curajw value)
		{
			owner = value;
		}

		public void qrcpzs(int value)
		{
			level = value;
		}

		public void qrcpzt(int value)
		{
			mode = value;
		}

		public void qrcpzu(bool value)
		{
			enabled = value;
		}

		public override void ysfxyq(Stream stream)
		{
		}

		/// <summary>
		/// Maps typeCode to encoded bytes. Values in the first window from curcik.emplcv(1) and the
		/// second from curcik.emplcv(61) map to chosen constants; for example, emplcv(1)+2 gives
		/// kmjfnn(curcik.emplcv(14)). Three specific codes above emplcv(3704) also have fixed
		/// results.
		/// </summary>
		private byte[] GetTypeCodeBytes()
		{
			int type = typeCode;
			if (type <= curcik.emplcv(3704))
			{
				switch (type - curcik.emplcv(1))
				{
				case 0:
					return kmjfnn(0);
				case 1:
					return kmjfnn(curcik.emplcv(4));
				case 2:
					return kmjfnn(curcik.emplcv(14));
				case 3:
					return kmjfnn(curcik.emplcv(1));
				case 4:
					return kmjfnn(curcik.emplcv(3));
				}
				switch (type - curcik.emplcv(61))
				{
				case 0:
					return kmjfnn(0);
				case 1:
					return kmjfnn(curcik.emplcv(1));
				case 2:
					return kmjfnn(curcik.emplcv(3));
				case 3:
					return kmjfnn(curcik.emplcv(4));
				case 4:
					return kmjfnn(curcik.emplcv(33));
				case 5:
					return kmjfnn(curcik.emplcv(14));
				case 6:
					return kmjfnn(curcik.emplcv(27));
				case 7:
					return kmjfnn(curcik.emplcv(2));
				}
			}
			else if (type == curcik.emplcv(3705))
			{
				return kmjfnn(curcik.emplcv(85));
			}
			else if (type == curcik.emplcv(236))
			{
				return kmjfnn(curcik.emplcv(86));
			}
			else if (type == curcik.emplcv(3601))
			{
				return kmjfnn(curcik.emplcv(26));
			}
			// Reached when no case above matched. A value from emplcv(61) upward encodes its
			// offset from emplcv(61), and any lower value yields null.
			if (type >= curcik.emplcv(61))
			{
				return kmjfnn(type - curcik.emplcv(61));
			}
			return null;
		}

		/// <summary>
		/// Writes the full record. The output depends on typeCode, enabled, marked, fixedIndex,
		/// index and the styles, and it ends by passing the stream to depynd.dcxpkr.
		/// </summary>
		public void ysfxyr(Stream stream)
		{
			stream.Write(curahw.depync, 0, curahw.depync.Length);
			stream.Write(fragment01, 0, fragment01.Length);
			stream.Write(fragment23, 0, fragment23.Length);
			// GetTypeCodeBytes is called twice, so the same encoding follows fragment23 and then
			// fragment24; a null result writes nothing in either place.
			byte[] bytes = GetTypeCodeBytes();
			if (bytes != null)
			{
				stream.Write(bytes, 0, bytes.Length);
			}
			stream.Write(fragment24, 0, fragment24.Length);
			bytes = GetTypeCodeBytes();
			if (bytes != null)
			{
				stream.Write(bytes, 0, bytes.Length);
			}
			stream.Write(fragment02, 0, fragment02.Length);
			bytes = kmjfnn(0);
			stream.Write(bytes, 0, bytes.Length);
			stream.Write(fragment03, 0, fragment03.Length);
			bytes = kmjfnn(0);
			stream.Write(bytes, 0, bytes.Length);
			stream.Write(fragment05, 0, fragment05.Length);
			bytes = kmjfnn(extent);
			stream.Write(bytes, 0, bytes.Length);
			stream.Write(fragment14, 0, fragment14.Length);
			bytes = kmjfnn(span);
			stream.Write(bytes, 0, bytes.Length);
			// These optional fragments appear only for true flags; a false flag writes nothing in
			// its place.
			if (enabled)
			{
				stream.Write(fragment21, 0, fragment21.Length);
			}
			if (marked)
			{
				stream.Write(fragment07, 0, fragment07.Length);
			}
			stream.Write(fragment13, 0, fragment13.Length);
			bytes = kmjfnn(0);
			stream.Write(bytes, 0, bytes.Length);
			stream.Write(fragment06, 0, fragment06.Length);
			bytes = kmjfnn(0);
			stream.Write(bytes, 0, bytes.Length);
			if (fixedIndex != -1)
			{
				stream.Write(fragment12, 0, fragment12.Length);
				bytes = kmjfnn(fixedIndex);
				stream.Write(bytes, 0, bytes.Length);
			}
			stream.Write(curahw.depync, 0, curahw.depync.Length);
			stream.Write(fragment22, 0, fragment22.Length);
			stream.Write(fragment20, 0, fragment20.Length);
			bytes = kmjfnn(identifier);
			stream.Write(bytes, 0, bytes.Length);
			// Most typeCodes write the index between fragment17 and fragment18. The emplcv(236)
			// code instead writes text through depynd.dcxpkj between fragment15 and fragment16.
			if (typeCode != curcik.emplcv(236))
			{
				stream.Write(fragment17, 0, fragment17.Length);
				// An index below curcik.emplcv(15) gets an extra kmjfnn(0) in front of its own
				// encoding.
				if (index < curcik.emplcv(15))
				{
					bytes = kmjfnn(0);
					stream.Write(bytes, 0, bytes.Length);
				}
				bytes = kmjfnn(index);
				stream.Write(bytes, 0, bytes.Length);
				stream.Write(fragment18, 0, fragment18.Length);
			}
			else
			{
				stream.Write(fragment15, 0, fragment15.Length);
				depynd.dcxpkj(stream, text, false, false);
				stream.Write(fragment16, 0, fragment16.Length);
			}
			stream.Write(curahw.depymz, 0, curahw.depymz.Length);
			stream.Write(curahw.depync, 0, curahw.depync.Length);
			stream.Write(fragment09, 0, fragment09.Length);
			// fragment11 is added only outside the emplcv(236) case; fragment10 follows in both
			// cases.
			if (typeCode != curcik.emplcv(236))
			{
				stream.Write(fragment11, 0, fragment11.Length);
			}
			stream.Write(fragment10, 0, fragment10.Length);
			stream.Write(curahw.depymz, 0, curahw.depymz.Length);
			stream.Write(curaiq.depyta, 0, curaiq.depyta.Length);
			// Chooses which style's ysfxyd value is encoded, using the same typeCode test as
			// above.
			bytes = ((typeCode != curcik.emplcv(236)) ? kmjfnn(secondaryStyle.ysfxyd()) : kmjfnn(primaryStyle.ysfxyd()));
			stream.Write(bytes, 0, bytes.Length);
			bytes = curafd.luifaj(curcin.empldf("", 63369));
			stream.Write(bytes, 0, bytes.Length);
			// Encodes the result depynd.dcxpkl().wniepo returns for a new curain built from
			// secondaryStyle's uhpldo.
			bytes = kmjfnn(depynd.dcxpkl().wniepo(new curain(depynd, qrcpyn().uhpldo)));
			stream.Write(bytes, 0, bytes.Length);
			qrcpzv(stream);
			stream.Write(curahw.depymz, 0, curahw.depymz.Length);
			depynd.dcxpkr(stream);
		}

		/// <summary>
		/// Writes the shorter record: curaie.depynx, then curaie.depynf only when the base flag
		/// depynf is set, then a kind marker, the qrcpzv output and the scaled style value.
		/// </summary>
		public void qrcpzw(Stream stream)
		{
			stream.Write(curaie.depynx, 0, curaie.depynx.Length);
			if (depynf)
			{
				stream.Write(curaie.depynf, 0, curaie.depynf.Length);
			}
			// Kinds 3 and 8 share one marker, and any kind not listed writes no marker.
			switch (kind)
			{
			case 0:
				stream.Write(curair.hoedum, 0, curair.hoedum.Length);
				break;
			case 2:
				stream.Write(curair.hoedun, 0, curair.hoedun.Length);
				break;
			case 1:
				stream.Write(curair.hoeduk, 0, curair.hoeduk.Length);
				break;
			case 3:
			case 8:
				stream.Write(curair.hoedul, 0, curair.hoedul.Length);
				break;
			}
			qrcpzv(stream);
			stream.Write(curaip.hoedtq, 0, curaip.hoedtq.Length);
			// Multiplies secondaryStyle.ysfxye() by curcik.emplcv(3) before encoding.
			byte[] bytes = kmjfnn(secondaryStyle.ysfxye() * curcik.emplcv(3));
			stream.Write(bytes, 0, bytes.Length);
			// The position block is written only for a positive mode, so zero or negative modes
			// omit it.
			if (mode > 0)
			{
				stream.Write(fragment19, 0, fragment19.Length);
				bytes = kmjfnn(position);
				stream.Write(bytes, 0, bytes.Length);
			}
		}

		/// <summary>
		/// Builds each fragment by passing curcin.empldf's result to curafd.luifaj. fragment11 and
		/// fragment15 get identical arguments, as do fragment10 and fragment16.
		/// </summary>
		static curajy()
		{
			fragment01 = curafd.luifaj(curcin.empldf("", 63168));
			fragment02 = curafd.luifaj(curcin.empldf("", 61019));
			fragment03 = curafd.luifaj(curcin.empldf("", 57870));
			fragment04 = curafd.luifaj(curcin.empldf("", 62673));
			fragment05 = curafd.luifaj(curcin.empldf("", 61426));
			fragment06 = curafd.luifaj(curcin.empldf("", 60696));
			fragment07 = curafd.luifaj(curcin.empldf("", 63676));
			fragment08 = curafd.luifaj(curcin.empldf("", 63642));
			fragment09 = curafd.luifaj(curcin.empldf("", 58885));
			fragment10 = curafd.luifaj(curcin.empldf("", 58883));
			fragment11 = curafd.luifaj(curcin.empldf("", 63211));
			fragment12 = curafd.luifaj(curcin.empldf("", 59633));
			fragment13 = curafd.luifaj(curcin.empldf("", 62190));
			fragment14 = curafd.luifaj(curcin.empldf("", 59536));
			fragment15 = curafd.luifaj(curcin.empldf("", 63211));
			fragment16 = curafd.luifaj(curcin.empldf("", 58883));
			fragment17 = curafd.luifaj(curcin.empldf("", 57846));
			fragment18 = curafd.luifaj(curcin.empldf("", 62364));
			fragment19 = curafd.luifaj(curcin.empldf("", 58376));
			fragment20 = curafd.luifaj(curcin.empldf("", 63620));
			fragment21 = curafd.luifaj(curcin.empldf("", 59107));
			fragment22 = curafd.luifaj(curcin.empldf("", 60875));
			fragment23 = curafd.luifaj(curcin.empldf("", 61643));
			fragment24 = curafd.luifaj(curcin.empldf("", 57569));
		}
	}
}
