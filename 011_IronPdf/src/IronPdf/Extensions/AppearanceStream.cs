/*
 * Builds a content stream in an in-memory buffer from four sources and a settings object, then
 * records the buffer length as an entry on itself. The constructor first chooses to write either
 * straight into the buffer or through a pwwdsb wrapper. It then writes at most one of three
 * prefixed value lines, chosen by settings.gpdvht. After that it emits first, second and third
 * wrapped in BlockStart/BlockEnd, and fourth unwrapped, in that fixed order. The static
 * constructor builds the marker byte arrays once, and every instance shares them.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class AppearanceStream : pwweec
	{
		internal static byte[] BlockEnd;

		internal static byte[] PrefixBoth;

		internal static byte[] PrefixSecond;

		internal static byte[] PrefixFirst;

		internal static byte[] ValueSuffix;

		internal static byte[] BlockStart;

		internal AppearanceStream(pwwebj first, pwwebj second, pwwebj third, pwwebj fourth, pwwdub settings)
		{
			byte[] data = null;
			Stream stream = null;
			// wqnrcm keeps the raw buffer even when writes go through a wrapper, so its Length is
			// what gets recorded at the end.
			wqnrcm = new MemoryStream();
			if (pwwdst.xdejwm)
			{
				wqnrch = pwweyq.fcnweh(1) != 0;
				// third takes precedence over first for the wrapper's argument; first is used only
				// when third is null.
				stream = new pwwdsb(wqnrcm, (third ?? first).uwocaz.dldngc);
			}
			else
			{
				stream = wqnrcm;
			}
			int kind = settings.gpdvht;
			if (kind == pwweyq.fcnweh(59))
			{
				stream.Write(PrefixFirst, pwweyq.fcnweh(0), PrefixFirst.Length);
				data = pwwdsv.yio(pwwdzp.yqz(settings.rnicup));
				stream.Write(data, pwweyq.fcnweh(0), data.Length);
				stream.WriteByte((byte)pwweyq.fcnweh(38));
				stream.WriteByte((byte)pwweyq.fcnweh(101));
				stream.Write(ValueSuffix, pwweyq.fcnweh(0), ValueSuffix.Length);
			}
			else if (kind == pwweyq.fcnweh(77))
			{
				stream.Write(PrefixBoth, pwweyq.fcnweh(0), PrefixBoth.Length);
				data = pwwdsv.yio(pwwdzp.yqz(settings.rnicuo));
				stream.Write(data, pwweyq.fcnweh(0), data.Length);
				stream.WriteByte((byte)pwweyq.fcnweh(38));
				data = pwwdsv.yio(pwwdzp.yqz(settings.rnicup));
				stream.Write(data, pwweyq.fcnweh(0), data.Length);
				stream.Write(ValueSuffix, pwweyq.fcnweh(0), ValueSuffix.Length);
			}
			else if (kind == pwweyq.fcnweh(76))
			{
				stream.Write(PrefixSecond, pwweyq.fcnweh(0), PrefixSecond.Length);
				stream.WriteByte((byte)pwweyq.fcnweh(101));
				stream.WriteByte((byte)pwweyq.fcnweh(38));
				data = pwwdsv.yio(pwwdzp.yqz(settings.rnicuo));
				stream.Write(data, pwweyq.fcnweh(0), data.Length);
				stream.Write(ValueSuffix, pwweyq.fcnweh(0), ValueSuffix.Length);
			}
			// first, second and fourth are dereferenced without null checks, so they must be
			// non-null; only third may be null, and it is written whenever present instead of
			// being compared like the others.
			if (first.uwocaz > pwweyq.fcnweh(0))
			{
				stream.Write(BlockStart, pwweyq.fcnweh(0), BlockStart.Length);
				first.uwocaz.ifutiv(stream);
				stream.Write(BlockEnd, pwweyq.fcnweh(0), BlockEnd.Length);
			}
			if (second.uwocaz > pwweyq.fcnweh(0))
			{
				stream.Write(BlockStart, pwweyq.fcnweh(0), BlockStart.Length);
				second.uwocaz.ifutiv(stream);
				stream.Write(BlockEnd, pwweyq.fcnweh(0), BlockEnd.Length);
			}
			if (third != null)
			{
				stream.Write(BlockStart, pwweyq.fcnweh(0), BlockStart.Length);
				third.uwocaz.ifutiv(stream);
				stream.Write(BlockEnd, pwweyq.fcnweh(0), BlockEnd.Length);
			}
			if (fourth.uwocaz > pwweyq.fcnweh(0))
			{
				fourth.uwocaz.ifutiv(stream);
			}
			// qkicfo runs before wqnrcm.Length is read, so the recorded length is taken after that
			// final step.
			if (stream is pwwdsb)
			{
				((pwwdsb)stream).qkicfo();
			}
			snpanp(pwwecs.wqnqoa, new pwwecv(wqnrcm.Length));
			// wqnrch is assigned here only on the wrapped path, and when set it adds a second
			// entry.
			if (wqnrch)
			{
				snpanp(pwwecs.wqnqjw, pwwecs.wqnqkl);
			}
		}

		static AppearanceStream()
		{
			BlockEnd = pwwdsv.yio(pwweyr.bddbwd("", 60943));
			PrefixBoth = pwwdsv.yio(pwweyr.bddbwd("", 57933));
			BlockStart = pwwdsv.yio(pwweyr.bddbwd("", 61515));
			ValueSuffix = pwwdsv.yio(pwweyr.bddbwd("", 58010));
			PrefixSecond = pwwdsv.yio(pwweyr.bddbwd("", 58987));
			PrefixFirst = pwwdsv.yio(pwweyr.bddbwd("", 61443));
		}
	}
}
