/*
 * Builds an in-memory body for a nexaei object and records its byte length as an entry. A header
 * is chosen by d.xwbnjw and written through a state loop; then the contents of nvu, a, b and c are
 * appended. Unless newzsz.qruidh is set, every write passes through a newzsh wrapper keyed from (b
 * ?? nvu).fffxan.brljto. The static byte arrays are the fixed pieces written around each part.
 */
namespace IronPdf.Extensions
{
	internal class nexabr : nexaei
	{
		/// <summary>
		/// Filled once by the static constructor and shared by every instance, which only reads
		/// them.
		/// </summary>
		internal static byte[] hucbjt;

		internal static byte[] hucbju;

		internal static byte[] hucbjv;

		internal static byte[] hucbjw;

		internal static byte[] hucbjx;

		internal static byte[] hucbjy;

		internal nexabr(nexabp nvu, nexabp a, nexabp b, nexabp c, newzuh d)
		{
			System.IO.Stream stream = null;
			byte[] a2 = null;
			huccnq = new System.IO.MemoryStream();
			// On this path huccnl is assigned here; it later decides whether the extra hucbva
			// entry is added.
			if (!newzsz.qruidh)
			{
				huccnl = (nexayw.uugero(2) != 0);
				stream = new newzsh(huccnq, (b ?? nvu).fffxan.brljto);
			}
			else
			{
				stream = huccnq;
			}
			int kind = d.xwbnjw;
			if (kind == nexayw.uugero(59))
			{
				stream.Write(hucbjw, nexayw.uugero(0), hucbjw.Length);
				// Each pass XORs num with a constant and the case picks one write or value step,
				// so the header pieces and the text forms of d.yigkwd come out in the order the
				// case chain sets.
				int num = newyhx.wxhluh(87);
				bool done = false;
				while (!done)
				{
					num ^= nexayw.uugero(188);
					switch (num)
					{
					case -208:
						stream.Write(a2, nexayw.uugero(0), a2.Length);
						num = -6;
						break;
					case -207:
						stream.Write(hucbjx, nexayw.uugero(0), hucbjx.Length);
						num = -2;
						break;
					case -206:
						stream.WriteByte((byte)nexayw.uugero(38));
						num = newyhx.wxhluh(92);
						break;
					case -205:
						a2 = newztb.yjq(newzzv.yru((double)d.yigkwd));
						num = -8;
						break;
					case -204:
						stream.WriteByte((byte)nexayw.uugero(102));
						num = -7;
						break;
					case -203:
						num = -3;
						break;
					case -202:
						done = true;
						break;
					default:
						num = newyhx.wxhluh(87);
						break;
					}
				}
			}
			else if (kind == nexayw.uugero(77))
			{
				stream.Write(hucbju, nexayw.uugero(0), hucbju.Length);
				int num = newyhx.wxhluh(92);
				bool done = false;
				while (!done)
				{
					num ^= nexayw.uugero(196);
					switch (num)
					{
					case -212:
						stream.Write(a2, nexayw.uugero(0), a2.Length);
						num = -32;
						break;
					case -211:
						stream.Write(hucbjx, nexayw.uugero(0), hucbjx.Length);
						num = -31;
						break;
					case -210:
						// The yigkwc and yigkwd numbers are each turned to bytes with newzzv.yru
						// and newztb.yjq, then stored in a2 for a later case to write.
						a2 = newztb.yjq(newzzv.yru((double)d.yigkwc));
						num = -2;
						break;
					case -209:
						stream.Write(a2, nexayw.uugero(0), a2.Length);
						num = -1;
						break;
					case -208:
						num = newyxy.vfuftt(81);
						break;
					case -207:
						a2 = newztb.yjq(newzzv.yru((double)d.yigkwd));
						num = -3;
						break;
					case -206:
						stream.WriteByte((byte)nexayw.uugero(38));
						num = -29;
						break;
					case -205:
						done = true;
						break;
					default:
						num = newyhx.wxhluh(92);
						break;
					}
				}
			}
			else if (kind == nexayw.uugero(78))
			{
				stream.Write(hucbjv, nexayw.uugero(0), hucbjv.Length);
				int num = nexayw.uugero(1);
				bool done = false;
				while (!done)
				{
					num ^= nexayw.uugero(627);
					switch (num)
					{
					case 211:
						a2 = newztb.yjq(newzzv.yru((double)d.yigkwc));
						num = 6;
						break;
					case 212:
						num = nexayw.uugero(33);
						break;
					case 213:
						stream.Write(a2, nexayw.uugero(0), a2.Length);
						num = 11;
						break;
					case 214:
						stream.WriteByte((byte)nexayw.uugero(38));
						num = 0;
						break;
					case 215:
						stream.WriteByte((byte)nexayw.uugero(102));
						num = 5;
						break;
					case 216:
						done = true;
						break;
					default:
						num = nexayw.uugero(1);
						break;
					}
				}
				// Unlike the other two headers, this one writes hucbjx after its loop ends.
				stream.Write(hucbjx, nexayw.uugero(0), hucbjx.Length);
			}
			// nvu, a and b are each framed by hucbjy before and hucbjt after, in that fixed order;
			// nvu and a are skipped when fffxan is not above uugero(0).
			if (nvu.fffxan > nexayw.uugero(0))
			{
				stream.Write(hucbjy, nexayw.uugero(0), hucbjy.Length);
				nvu.fffxan.putffe(stream);
				stream.Write(hucbjt, nexayw.uugero(0), hucbjt.Length);
			}
			if (a.fffxan > nexayw.uugero(0))
			{
				stream.Write(hucbjy, nexayw.uugero(0), hucbjy.Length);
				a.fffxan.putffe(stream);
				stream.Write(hucbjt, nexayw.uugero(0), hucbjt.Length);
			}
			// b is tested only for null, so a non-null b is always framed, whatever its fffxan
			// size.
			if (b != null)
			{
				stream.Write(hucbjy, nexayw.uugero(0), hucbjy.Length);
				b.fffxan.putffe(stream);
				stream.Write(hucbjt, nexayw.uugero(0), hucbjt.Length);
			}
			// c's content is appended last and without the hucbjy/hucbjt framing.
			if (c.fffxan > nexayw.uugero(0))
			{
				c.fffxan.putffe(stream);
			}
			// dhwehr on the wrapper runs before huccnq.Length is read below.
			if (stream is newzsh)
			{
				((newzsh)stream).dhwehr();
			}
			// The stored length is the memory stream's byte count, so it includes the header, the
			// framing bytes and every part's content.
			ubnuqm(nexacy.hucbze, (nexadd)new nexadb((float)huccnq.Length));
			if (huccnl)
			{
				ubnuqm(nexacy.hucbva, (nexadd)nexacy.hucbvp);
			}
		}

		/// <summary>
		/// Builds each shared byte array once by converting its string with newztb.yjq, before any
		/// instance writes them.
		/// </summary>
		static nexabr()
		{
			hucbjt = newztb.yjq(nexayx.ecopfq("噾䔠丒", 57756));
			hucbju = newztb.yjq(nexayx.ecopfq("叼丆䒐匊丂䀔匊吂䐔丒丂䀔匊吂䌔", 61966));
			hucbjv = newztb.yjq(nexayx.ecopfq("叼丆䒐匊丂䀔匊吂䐔久丂䰔久悂䠔匊吂䤔久刂䠔匊吂䘔久丂䈔久刂䄔匊吂䰔乀丂䈔匊吂䔔", 60956));
			hucbjx = newztb.yjq(nexayx.ecopfq("叼丆䒐匊丂䀔匊吂䐔久丂", 57942));
			hucbjy = newztb.yjq(nexayx.ecopfq("叼丆䒐匊丂䀔匊吂䐔久丂䰔久悂䠔匊吂䤔久刂䠔匊吂䘔久丂䈔久刂䄔匊吂䰔乀丂䈔匊吂䘔唀", 63573));
			hucbjw = newztb.yjq(nexayx.ecopfq("叼丆䒐匊丂䀔匊吂䐔久丂䰔久悂䠔匊吂䤔久刂䠔匊吂䘔久丂䈔久刂䄔匊吂䰔乀丂䈔匊吂䘔唀囼丆䒐匊丂䀔匊吂䐔久丂䰔乀丂䤔久丂䠔匊吂䤔匊吂䔔", 63575));
		}
	}
}
