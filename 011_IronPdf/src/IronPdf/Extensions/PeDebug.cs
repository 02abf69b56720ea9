/*
 * Extends mumebx with a nested value holder (ahkrto), a matrix setter, a box-border painter and
 * read-only accessors. It also adds mumeby, which pulls tokens from a mumeff and builds objects
 * recursively: enbhfr dispatches on token type to enbhfq or enbhfp, and those call enbhfr again
 * for each entry, so nesting follows the input. mumebz assembles a byte stream in a MemoryStream,
 * routed through mumdsp when mumdth.axoqke is set. Into it go fixed byte sequences, coordinates
 * that depend on the box rotation and the bodies of up to four mumebx parts, and the final length
 * is recorded as an entry.
 */
using System.Collections;
using System.Drawing.Drawing2D;
using System.IO;

namespace IronPdf.Extensions
{
	internal partial class mumebx
	{
		/// <summary>
		/// Holds nine values as a group; the copy constructor assigns each field from the source,
		/// so any field added later must be added there too or copies will lose it.
		/// </summary>
		public class ahkrto
		{
			protected internal float wopgie;

			protected internal float wopgif;

			/// <summary>
			/// Starts at mumfwq.eyypbm(26) rather than zero; the parameterless constructor keeps
			/// that start value, while the copy constructor overwrites it.
			/// </summary>
			protected internal float wopgig = mumfwq.eyypbm(26);

			protected internal float wopgih;

			protected internal float wopgii;

			protected internal float wopgij;

			internal mumeai wopgik;

			internal mumeaq wopgil;

			internal float wopgim;

			internal ahkrto()
			{
			}

			internal ahkrto(ahkrto source)
			{
				wopgil = source.wopgil;
				wopgik = source.wopgik;
				wopgim = source.wopgim;
				wopgii = source.wopgii;
				wopgij = source.wopgij;
				wopgif = source.wopgif;
				wopgig = source.wopgig;
				wopgie = source.wopgie;
				wopgih = source.wopgih;
			}
		}

		/// <summary>
		/// Matrix.Elements returns a fresh array each time it is read, so it is read once; six
		/// entries, picked by mumfwq.eyypbk indices, go to ytmroz in the order listed.
		/// </summary>
		public void ytmrrt(Matrix transform)
		{
			float[] elements = transform.Elements;
			ytmroz(elements[mumfwq.eyypbk(0)], elements[mumfwq.eyypbk(1)], elements[mumfwq.eyypbk(6)], elements[mumfwq.eyypbk(7)], elements[mumfwq.eyypbk(2)], elements[mumfwq.eyypbk(29)]);
		}

		/// <summary>
		/// Paints the four edges of box in the order top, bottom, right, left, each only when its
		/// width exceeds mumfwq.eyypbm(1). The locals track the width and colours last issued, so
		/// later edges skip reissuing them when ytmrnw reports the same colour.
		/// </summary>
		public void ytmrru(mumdup box)
		{
			float top = box.ulobdc;
			float bottom = box.ulobcz;
			float right = box.ulobdb;
			float left = box.ulobda;
			float topWidth = box.ulobdp;
			float bottomWidth = box.ulobdm;
			float rightWidth = box.ulobdo;
			float leftWidth = box.ulobdn;
			mumdtc topColor = box.ulobdk;
			mumdtc bottomColor = box.ulobdh;
			mumdtc rightColor = box.ulobdj;
			mumdtc leftColor = box.ulobdi;
			// ytmrqq opens the drawing and ytmrqn at the end closes it; every edge is drawn
			// between the two calls.
			ytmrqq();
			ytmrqw(mumfwq.eyypbk(0));
			ytmrrb(mumfwq.eyypbk(0));
			// lineWidth, strokeSet/strokeColor and fillSet/fillColor cache the last issued state;
			// strokeSet and fillSet start cleared, so the first edge always sets its colour.
			float lineWidth = mumfwq.eyypbm(1);
			bool strokeSet = mumfwq.eyypbk(0) != 0;
			mumdtc strokeColor = null;
			bool fillSet = mumfwq.eyypbk(0) != 0;
			mumdtc fillColor = null;

			if (topWidth > mumfwq.eyypbm(1))
			{
				// The assignment inside the call keeps the cached lineWidth equal to what was
				// issued.
				ytmrrc(lineWidth = topWidth);
				strokeSet = mumfwq.eyypbk(1) != 0;
				// A null colour is issued with ytmrsk instead of ytmrst, and the null is still
				// cached, so a later edge with a null colour is compared against it by ytmrnw.
				if (topColor == null)
				{
					ytmrsk();
				}
				else
				{
					ytmrst(topColor);
				}
				strokeColor = topColor;
				// ytmrqc and ytmrpx give the two end points of a horizontal segment across the
				// full width, moved inward by topWidth divided by mumfwq.eyypbm(28); ytmrrr ends
				// it.
				ytmrqc(left, top - topWidth / mumfwq.eyypbm(28));
				ytmrpx(right, top - topWidth / mumfwq.eyypbm(28));
				ytmrrr();
			}

			if (bottomWidth > mumfwq.eyypbm(1))
			{
				// mumdsd.unrrqt decides whether this width differs from the cached one enough to
				// issue ytmrrc again.
				if (mumdsd.unrrqt(bottomWidth, lineWidth))
				{
					ytmrrc(lineWidth = bottomWidth);
				}
				if (!strokeSet || !ytmrnw(strokeColor, bottomColor))
				{
					strokeSet = mumfwq.eyypbk(1) != 0;
					if (bottomColor == null)
					{
						ytmrsk();
					}
					else
					{
						ytmrst(bottomColor);
					}
					strokeColor = bottomColor;
				}
				// Mirrors the top edge but offsets with a plus, so the bottom line also sits
				// inside the box.
				ytmrqc(right, bottom + bottomWidth / mumfwq.eyypbm(28));
				ytmrpx(left, bottom + bottomWidth / mumfwq.eyypbm(28));
				ytmrrr();
			}

			if (rightWidth > mumfwq.eyypbm(1))
			{
				if (mumdsd.unrrqt(rightWidth, lineWidth))
				{
					ytmrrc(lineWidth = rightWidth);
				}
				if (!strokeSet || !ytmrnw(strokeColor, rightColor))
				{
					strokeSet = mumfwq.eyypbk(1) != 0;
					if (rightColor == null)
					{
						ytmrsk();
					}
					else
					{
						ytmrst(rightColor);
					}
					strokeColor = rightColor;
				}
				// When the right colour matches top (or bottom), the vertical line runs to the
				// outer corner; otherwise it stops at the inner edge of that border and the corner
				// is filled below.
				bool sameAsTop = ytmrnw(topColor, rightColor);
				bool sameAsBottom = ytmrnw(bottomColor, rightColor);
				ytmrqc(right - rightWidth / mumfwq.eyypbm(28), sameAsTop ? top : top - topWidth);
				ytmrpx(right - rightWidth / mumfwq.eyypbm(28), sameAsBottom ? bottom : bottom + bottomWidth);
				ytmrrr();
				// Corner triangles are filled in the right colour. Example: right 100, top 200,
				// topWidth 4, rightWidth 2 gives points (100,200), (100,196), (98,196), closed by
				// ytmrpt.
				if (!sameAsTop || !sameAsBottom)
				{
					fillSet = mumfwq.eyypbk(1) != 0;
					if (rightColor == null)
					{
						ytmrsj();
					}
					else
					{
						ytmrsr(rightColor);
					}
					fillColor = rightColor;
					if (!sameAsTop)
					{
						ytmrqc(right, top);
						ytmrpx(right, top - topWidth);
						ytmrpx(right - rightWidth, top - topWidth);
						ytmrpt();
					}
					if (!sameAsBottom)
					{
						ytmrqc(right, bottom);
						ytmrpx(right, bottom + bottomWidth);
						ytmrpx(right - rightWidth, bottom + bottomWidth);
						ytmrpt();
					}
				}
			}

			// Same pattern as the right edge, but because this edge is last, none of the cached
			// width, stroke or fill values are updated; nothing reads them afterward.
			if (leftWidth > mumfwq.eyypbm(1))
			{
				if (mumdsd.unrrqt(leftWidth, lineWidth))
				{
					ytmrrc(leftWidth);
				}
				if (!strokeSet || !ytmrnw(strokeColor, leftColor))
				{
					if (leftColor == null)
					{
						ytmrsk();
					}
					else
					{
						ytmrst(leftColor);
					}
				}
				bool sameAsTop = ytmrnw(topColor, leftColor);
				bool sameAsBottom = ytmrnw(bottomColor, leftColor);
				ytmrqc(left + leftWidth / mumfwq.eyypbm(28), sameAsTop ? top : top - topWidth);
				ytmrpx(left + leftWidth / mumfwq.eyypbm(28), sameAsBottom ? bottom : bottom + bottomWidth);
				ytmrrr();
				if (!sameAsTop || !sameAsBottom)
				{
					// The fill colour is reissued only when no fill was set by the right edge or
					// ytmrnw reports a different colour.
					if (!fillSet || !ytmrnw(fillColor, leftColor))
					{
						if (leftColor == null)
						{
							ytmrsj();
						}
						else
						{
							ytmrsr(leftColor);
						}
					}
					if (!sameAsTop)
					{
						ytmrqc(left, top);
						ytmrpx(left, top - topWidth);
						ytmrpx(left + leftWidth, top - topWidth);
						ytmrpt();
					}
					if (!sameAsBottom)
					{
						ytmrqc(left, bottom);
						ytmrpx(left, bottom + bottomWidth);
						ytmrpx(left + leftWidth, bottom + bottomWidth);
						ytmrpt();
					}
				}
			}

			ytmrqn();
		}

		/// <summary>
		/// These getters read fields of wfwdbs, the ahkrto instance, or return stored references
		/// directly.
		/// </summary>
		public float vjlowh
		{
			get
			{
				return wfwdbs.wopgie;
			}
		}

		public virtual mumebx vjlowr
		{
			get
			{
				// Each read builds a new mumebx from wfwdbu, so callers get a separate object per
				// call.
				return new mumebx(wfwdbu);
			}
		}

		public float vjlowi
		{
			get
			{
				return wfwdbs.wopgig;
			}
		}

		public mumead vjlowj
		{
			get
			{
				return wfwdbo;
			}
		}

		public float vjlowk
		{
			get
			{
				return wfwdbs.wopgif;
			}
		}

		public mumeck vjlowl
		{
			get
			{
				return wfwdbq;
			}
		}

		public mumeez vjlowm
		{
			get
			{
				return wfwdbu;
			}
		}

		public mumedn vjlown
		{
			get
			{
				// ytmrrw runs on every read before wfwdbq.meirvw is returned.
				ytmrrw();
				return wfwdbq.meirvw;
			}
		}

		public float vjlowo
		{
			get
			{
				return wfwdbs.wopgih;
			}
		}

		public float vjlowp
		{
			get
			{
				return wfwdbs.wopgii;
			}
		}

		public float vjlowq
		{
			get
			{
				return wfwdbs.wopgij;
			}
		}
	}
	internal sealed class mumeby
	{
		public mumeby(mumeff tokenizer)
		{
			mmeeaq = tokenizer;
		}

		public mumeff enbhfm()
		{
			return mmeeaq;
		}

		/// <summary>
		/// Advances the tokenizer, passing over tokens whose webwsu equals mumfwq.eyypbk(2);
		/// returns true at the first other token, which is left current, and false when eblryg
		/// reports no more input.
		/// </summary>
		public bool enbhfn()
		{
			while (mmeeaq.eblryg())
			{
				if (mmeeaq.webwsu != mumfwq.eyypbk(2))
				{
					return mumfwq.eyypbk(1) != 0;
				}
			}
			return mumfwq.eyypbk(0) != 0;
		}

		/// <summary>
		/// Reuses the given list after clearing it, or makes one if null, then reads objects until
		/// input ends or an item with type mumfwq.eyypbk(521) is read; that item is added before
		/// stopping.
		/// </summary>
		public ArrayList enbhfo(ArrayList items)
		{
			if (items == null)
			{
				items = new ArrayList();
			}
			else
			{
				items.Clear();
			}
			mumedl item;
			while ((item = enbhfr()) != null)
			{
				items.Add(item);
				if (item.dcokqy == mumfwq.eyypbk(521))
				{
					break;
				}
			}
			return items;
		}

		/// <summary>
		/// Adds items until an item with negated type mumfwq.eyypbk(5) appears, which ends the
		/// array and is not added. End of input throws IOException, and so does a mumfwq.eyypbk(8)
		/// item.
		/// </summary>
		public mumebq enbhfp()
		{
			mumebq array = new mumebq();
			while (true)
			{
				mumedl item = enbhfr();
				if (item == null)
				{
					throw new IOException();
				}
				int type = item.dcokqy;
				// Delimiter tokens come back from enbhfr's default branch as mumede with a negated
				// type, which is why -type is compared here.
				if (-type == mumfwq.eyypbk(5))
				{
					return array;
				}
				if (-type == mumfwq.eyypbk(8))
				{
					throw new IOException(mumfwt.eyypbu("", 63640));
				}
				array.xvvnyl(item);
			}
		}

		/// <summary>
		/// Reads key/value pairs until a token of type mumfwq.eyypbk(8). Every key token must be of
		/// type mumfwq.eyypbk(7), and a missing value or a delimiter in value position throws
		/// IOException.
		/// </summary>
		public mumecj enbhfq()
		{
			mumecj dictionary = new mumecj();
			while (true)
			{
				if (!enbhfn())
				{
					throw new IOException(mumfwt.eyypbu("", 59016));
				}
				if (mmeeaq.webwsu == mumfwq.eyypbk(8))
				{
					break;
				}
				if (mmeeaq.webwsu != mumfwq.eyypbk(7))
				{
					throw new IOException(mumfwt.eyypbu("", 59378));
				}
				// The key is built from the current token text before enbhfr advances the
				// tokenizer for the value.
				mumedg key = new mumedg(mmeeaq.webwst, mumfwq.eyypbk(0) != 0);
				mumedl value = enbhfr();
				if (value == null)
				{
					throw new IOException(mumfwt.eyypbu("", 59016));
				}
				int type = value.dcokqy;
				if (-type == mumfwq.eyypbk(8))
				{
					throw new IOException(mumfwt.eyypbu("", 61037));
				}
				if (-type == mumfwq.eyypbk(5))
				{
					throw new IOException(mumfwt.eyypbu("", 62936));
				}
				dictionary.tbnhce(key, value);
			}
			return dictionary;
		}

		public mumedl enbhfr()
		{
			if (!enbhfn())
			{
				return null;
			}
			int type = mmeeaq.webwsu;
			// Cases are offsets from mumfwq.eyypbk(1). Offset 6 and 4 recurse into enbhfq and
			// enbhfp; offset 9 yields type mumfwq.eyypbk(521), which enbhfo stops on. Any other
			// token becomes a mumede with negated type.
			switch (type - mumfwq.eyypbk(1))
			{
			case 6:
				return enbhfq();
			case 4:
				return enbhfp();
			case 1:
				return new mumeer(mmeeaq.webwst, (string)null).sykdwp(mmeeaq.eblrye());
			case 2:
				return new mumedg(mmeeaq.webwst, mumfwq.eyypbk(0) != 0);
			case 0:
				return new mumedj(mmeeaq.webwst);
			case 9:
				return new mumede(mumfwq.eyypbk(521), mmeeaq.webwst);
			default:
				return new mumede(-type, mmeeaq.webwst);
			}
		}

		/// <summary>
		/// Replacing the tokenizer changes the source for every later call, including during a
		/// parse in progress.
		/// </summary>
		public mumeff jovsmk
		{
			get
			{
				return mmeeaq;
			}
			set
			{
				mmeeaq = value;
			}
		}

		public const int mmeeap = 200;

		private mumeff mmeeaq;
	}
	internal sealed class mumebz : mumeeq
	{
		/// <summary>
		/// Six byte sequences filled once by the static constructor and written around the
		/// coordinates and part bodies below.
		/// </summary>
		internal static byte[] jmelsd;

		internal static byte[] jmelse;

		internal static byte[] jmelsf;

		internal static byte[] jmelsg;

		internal static byte[] jmelsh;

		internal static byte[] jmelsi;

		/// <summary>
		/// firstPart and lastPart must be non-null; thirdPart may be null, in which case firstPart
		/// supplies the value given to mumdsp.
		/// </summary>
		internal mumebz(mumebx firstPart, mumebx secondPart, mumebx thirdPart, mumebx lastPart, mumdup box)
		{
			byte[] number;
			Stream stream;
			jmemwa = new MemoryStream();
			// When mumdth.axoqke is set, output goes through mumdsp over jmemwa, and jmemvv is set
			// so that the mumedg.jmemdk entry is added at the end.
			if (mumdth.axoqke)
			{
				jmemvv = mumfwq.eyypbk(1) != 0;
				stream = new mumdsp(jmemwa, (thirdPart ?? firstPart).vjlowm.goipfn);
			}
			else
			{
				stream = jmemwa;
			}

			// Only three rotation values write a prefix with box coordinates formatted by
			// mumead.wryyww; any other rotation writes none.
			int rotation = box.ulobcw;
			if (rotation == mumfwq.eyypbk(55))
			{
				stream.Write(jmelsg, mumfwq.eyypbk(0), jmelsg.Length);
				number = mumdtj.vqkxrf(mumead.wryyww(box.ulobdc));
				stream.Write(number, mumfwq.eyypbk(0), number.Length);
				stream.WriteByte((byte)mumfwq.eyypbk(38));
				stream.WriteByte((byte)mumfwq.eyypbk(98));
				stream.Write(jmelsh, mumfwq.eyypbk(0), jmelsh.Length);
			}
			else if (rotation == mumfwq.eyypbk(71))
			{
				stream.Write(jmelse, mumfwq.eyypbk(0), jmelse.Length);
				number = mumdtj.vqkxrf(mumead.wryyww(box.ulobdb));
				stream.Write(number, mumfwq.eyypbk(0), number.Length);
				stream.WriteByte((byte)mumfwq.eyypbk(38));
				number = mumdtj.vqkxrf(mumead.wryyww(box.ulobdc));
				stream.Write(number, mumfwq.eyypbk(0), number.Length);
				stream.Write(jmelsh, mumfwq.eyypbk(0), jmelsh.Length);
			}
			else if (rotation == mumfwq.eyypbk(70))
			{
				stream.Write(jmelsf, mumfwq.eyypbk(0), jmelsf.Length);
				stream.WriteByte((byte)mumfwq.eyypbk(98));
				stream.WriteByte((byte)mumfwq.eyypbk(38));
				number = mumdtj.vqkxrf(mumead.wryyww(box.ulobdb));
				stream.Write(number, mumfwq.eyypbk(0), number.Length);
				stream.Write(jmelsh, mumfwq.eyypbk(0), jmelsh.Length);
			}

			// Parts whose vjlowg is positive are each wrapped between jmelsi and jmelsd. thirdPart
			// is written whenever it is non-null, and lastPart is written without the wrapping.
			if (firstPart.vjlowg > mumfwq.eyypbk(0))
			{
				stream.Write(jmelsi, mumfwq.eyypbk(0), jmelsi.Length);
				firstPart.vjlowj.wryyxb(stream);
				stream.Write(jmelsd, mumfwq.eyypbk(0), jmelsd.Length);
			}
			if (secondPart.vjlowg > mumfwq.eyypbk(0))
			{
				stream.Write(jmelsi, mumfwq.eyypbk(0), jmelsi.Length);
				secondPart.vjlowj.wryyxb(stream);
				stream.Write(jmelsd, mumfwq.eyypbk(0), jmelsd.Length);
			}
			if (thirdPart != null)
			{
				stream.Write(jmelsi, mumfwq.eyypbk(0), jmelsi.Length);
				thirdPart.vjlowj.wryyxb(stream);
				stream.Write(jmelsd, mumfwq.eyypbk(0), jmelsd.Length);
			}
			if (lastPart.vjlowg > mumfwq.eyypbk(0))
			{
				lastPart.vjlowj.wryyxb(stream);
			}

			// dwnput runs before jmemwa.Length is read so that anything it writes is counted; the
			// recorded length is that of jmemwa, not of the bytes passed in.
			mumdsp compressor = stream as mumdsp;
			if (compressor != null)
			{
				compressor.dwnput();
			}
			tbnhce(mumedg.jmemho, new mumedj((float)jmemwa.Length));
			if (jmemvv)
			{
				tbnhce(mumedg.jmemdk, mumedg.jmemdz);
			}
		}

		static mumebz()
		{
			jmelsd = mumdtj.vqkxrf(mumfwt.eyypbu("", 62089));
			jmelse = mumdtj.vqkxrf(mumfwt.eyypbu("", 59402));
			jmelsf = mumdtj.vqkxrf(mumfwt.eyypbu("", 62322));
			jmelsg = mumdtj.vqkxrf(mumfwt.eyypbu("", 61330));
			jmelsh = mumdtj.vqkxrf(mumfwt.eyypbu("", 63443));
			jmelsi = mumdtj.vqkxrf(mumfwt.eyypbu("", 60823));
		}
	}
}
