/*
 * Collects keyed entries plus a mode, a text and a number, and streams them out together with a
 * descriptor object. Entries added through axdudp are first bound to the inherited gokydy and
 * stored in a Hashtable under their own key. yvsver then adds its own computed entries and pushes
 * two flags into the descriptor. It writes fixed byte runs, the object number, the descriptor, a
 * part chosen by mode, every entry and an optional text block. It ends by handing the stream to
 * gokydy.gfbtcw.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions;

internal sealed class tmkzsd : tmkzpu
{
	/// <summary>
	/// Several of these constants share a value (gokyez and gokyff are both 2, gokyeo and gokyfj
	/// are both 4), so a stored int alone cannot tell which was meant.
	/// </summary>
	public const int gokyei = 19;

	public const int gokyej = 14;

	public const int gokyek = 13;

	public const int gokyel = 17;

	public const int gokyem = 22;

	public const int gokyen = 16;

	public const int gokyeo = 4;

	public const int gokyep = 23;

	public const int gokyeq = 3;

	public const int gokyer = 0;

	public const int gokyes = 9;

	public const int gokyet = 15;

	public const int gokyeu = 20;

	public const int gokyev = 10;

	public const int gokyew = 7;

	public const int gokyex = 75;

	public const int gokyey = 1;

	public const int gokyez = 2;

	public const int gokyfa = 18;

	public const int gokyfb = 12;

	public const int gokyfc = 8;

	public const int gokyfd = 5;

	public const int gokyfe = 6;

	public const int gokyff = 2;

	public const int gokyfg = 5;

	public const int gokyfh = 3;

	public const int gokyfi = 0;

	public const int gokyfj = 4;

	public const int gokyfk = 10;

	public const int gokyfl = 6;

	public const int gokyfm = 9;

	public const int gokyfn = 7;

	public const int gokyfo = 8;

	public const int gokyfp = 1;

	private readonly tmkzse descriptor;

	/// <summary>
	/// Keyed by each entry's ccktsi() value, so a second entry with the same key replaces the first
	/// rather than being added beside it.
	/// </summary>
	private readonly Hashtable entries;

	/// <summary>
	/// Reassigned from gokydy.gfbtcu() on every yvsver call and read only there.
	/// </summary>
	private int objectNumber;

	private readonly int number;

	/// <summary>
	/// Chooses the branch of the switch in yvsver; values outside 1 to 10 are treated like 0.
	/// </summary>
	private int mode;

	/// <summary>
	/// Starts empty so that, unless axdudq sets a value, yvsver skips the text block; passing null
	/// makes yvsver throw NullReferenceException at its Equals check.
	/// </summary>
	private string text = string.Empty;

	public tmkzsd(int value, tmkzse elementDescriptor)
	{
		number = value;
		entries = new Hashtable();
		descriptor = elementDescriptor;
	}

	/// <summary>
	/// The entry is bound to gokydy before storing it.
	/// </summary>
	public void axdudp(tmkzsf entry)
	{
		entry.xcnefp(gokydy);
		entries[entry.ccktsi()] = entry;
	}

	public void axdudq(string value)
	{
		text = value;
	}

	public void axdudr(int value)
	{
		mode = value;
	}

	public override void yvsver(Stream stream)
	{
		objectNumber = gokydy.gfbtcu();
		// The entry under this key is overwritten with number on every write, so any entry added
		// through axdudp under the same key is replaced.
		entries[tmlesr.cilcds(500708)] = new tmkzsf(tmlesr.cilcds(500708), (long)number);
		// The descriptor's enabled flag, set through tmkzse.jgyaqu, decides whether this extra
		// entry is added.
		if (descriptor.jgyaqt())
		{
			entries[tmlesr.cilcds(500718)] = new tmkzsf(tmlesr.cilcds(500718), tmless.cilcdv(2) != 0);
		}
		if (gokyea)
		{
			entries[tmlesr.cilcds(500638)] = new tmkzsf(tmlesr.cilcds(500638), tmless.cilcdv(2) != 0);
		}
		// These two checks run before descriptor.yvsver below, so the flags are already set on the
		// descriptor when it writes.
		if (entries.ContainsKey(tmlesr.cilcds(500620)))
		{
			descriptor.jgyaqr(tmless.cilcdv(2) != 0);
		}
		if (entries.ContainsKey(tmlesr.cilcds(500617)))
		{
			descriptor.jgyaqs(tmless.cilcdv(2) != 0);
		}
		stream.Write(tmkzpv.igfpcd, tmless.cilcdv(0), tmkzpv.igfpcd.Length);
		stream.Write(tmkznc.xjvbhw(tmlesr.cilcds(500670)), tmless.cilcdv(0), tmkznc.xjvbhw(tmlesr.cilcds(500670)).Length);
		stream.Write(tmkznc.xjvbhw(tmlesr.cilcds(500662)), tmless.cilcdv(0), tmkznc.xjvbhw(tmlesr.cilcds(500662)).Length);
		// The object number is taken from the value fetched at the start of this call, so repeated
		// calls can differ.
		stream.Write(rtcldz(objectNumber), tmless.cilcdv(0), rtcldz(objectNumber).Length);
		descriptor.yvsver(stream);
		// Modes 2 to 5 write run 500651 and modes 6 to 9 write run 500607, each followed by the
		// same second run in order; for example, modes 3 and 7 both end with 500548.
		switch (mode)
		{
		case 1:
			stream.Write(tmkznc.xjvbhw(tmlesr.cilcds(500643)), tmless.cilcdv(0), tmkznc.xjvbhw(tmlesr.cilcds(500643)).Length);
			break;
		case 2:
			stream.Write(tmkznc.xjvbhw(tmlesr.cilcds(500651)), tmless.cilcdv(0), tmkznc.xjvbhw(tmlesr.cilcds(500651)).Length);
			stream.Write(tmkznc.xjvbhw(tmlesr.cilcds(500563)), tmless.cilcdv(0), tmkznc.xjvbhw(tmlesr.cilcds(500563)).Length);
			break;
		case 3:
			stream.Write(tmkznc.xjvbhw(tmlesr.cilcds(500651)), tmless.cilcdv(0), tmkznc.xjvbhw(tmlesr.cilcds(500651)).Length);
			stream.Write(tmkznc.xjvbhw(tmlesr.cilcds(500548)), tmless.cilcdv(0), tmkznc.xjvbhw(tmlesr.cilcds(500548)).Length);
			break;
		case 4:
			stream.Write(tmkznc.xjvbhw(tmlesr.cilcds(500651)), tmless.cilcdv(0), tmkznc.xjvbhw(tmlesr.cilcds(500651)).Length);
			stream.Write(tmkznc.xjvbhw(tmlesr.cilcds(500557)), tmless.cilcdv(0), tmkznc.xjvbhw(tmlesr.cilcds(500557)).Length);
			break;
		case 5:
			stream.Write(tmkznc.xjvbhw(tmlesr.cilcds(500651)), tmless.cilcdv(0), tmkznc.xjvbhw(tmlesr.cilcds(500651)).Length);
			stream.Write(tmkznc.xjvbhw(tmlesr.cilcds(500598)), tmless.cilcdv(0), tmkznc.xjvbhw(tmlesr.cilcds(500598)).Length);
			break;
		case 6:
			stream.Write(tmkznc.xjvbhw(tmlesr.cilcds(500607)), tmless.cilcdv(0), tmkznc.xjvbhw(tmlesr.cilcds(500607)).Length);
			stream.Write(tmkznc.xjvbhw(tmlesr.cilcds(500563)), tmless.cilcdv(0), tmkznc.xjvbhw(tmlesr.cilcds(500563)).Length);
			break;
		case 7:
			stream.Write(tmkznc.xjvbhw(tmlesr.cilcds(500607)), tmless.cilcdv(0), tmkznc.xjvbhw(tmlesr.cilcds(500607)).Length);
			stream.Write(tmkznc.xjvbhw(tmlesr.cilcds(500548)), tmless.cilcdv(0), tmkznc.xjvbhw(tmlesr.cilcds(500548)).Length);
			break;
		case 8:
			stream.Write(tmkznc.xjvbhw(tmlesr.cilcds(500607)), tmless.cilcdv(0), tmkznc.xjvbhw(tmlesr.cilcds(500607)).Length);
			stream.Write(tmkznc.xjvbhw(tmlesr.cilcds(500557)), tmless.cilcdv(0), tmkznc.xjvbhw(tmlesr.cilcds(500557)).Length);
			break;
		case 9:
			stream.Write(tmkznc.xjvbhw(tmlesr.cilcds(500607)), tmless.cilcdv(0), tmkznc.xjvbhw(tmlesr.cilcds(500607)).Length);
			stream.Write(tmkznc.xjvbhw(tmlesr.cilcds(500598)), tmless.cilcdv(0), tmkznc.xjvbhw(tmlesr.cilcds(500598)).Length);
			break;
		case 10:
			stream.Write(tmkznc.xjvbhw(tmlesr.cilcds(500583)), tmless.cilcdv(0), tmkznc.xjvbhw(tmlesr.cilcds(500583)).Length);
			break;
		case 0:
		default:
			stream.Write(tmkznc.xjvbhw(tmlesr.cilcds(500667)), tmless.cilcdv(0), tmkznc.xjvbhw(tmlesr.cilcds(500667)).Length);
			break;
		}
		if (gokydz)
		{
			stream.Write(tmkznc.xjvbhw(tmlesr.cilcds(500591)), tmless.cilcdv(0), tmkznc.xjvbhw(tmlesr.cilcds(500591)).Length);
		}
		// A single byte, computed from gokyen (16), is written only when gokydy's gfbtcr() object
		// reports thjiqa().
		if (gokydy.gfbtcr().thjiqa())
		{
			stream.WriteByte((byte)tmless.cilcdv(gokyen));
		}
		stream.Write(tmkzpv.igfpcd, tmless.cilcdv(0), tmkzpv.igfpcd.Length);
		stream.Write(tmkznc.xjvbhw(tmlesr.cilcds(500497)), tmless.cilcdv(0), tmkznc.xjvbhw(tmlesr.cilcds(500497)).Length);
		// Hashtable enumeration order is unspecified, so entries are not necessarily written in
		// the order they were added.
		foreach (tmkzsf entry in entries.Values)
		{
			entry.yvsver(stream);
		}
		// The text block is wrapped between the igfpcd and igfpca runs and is left out entirely
		// when text is empty.
		if (!text.Equals(string.Empty))
		{
			stream.Write(tmkzpv.igfpcd, tmless.cilcdv(0), tmkzpv.igfpcd.Length);
			stream.Write(tmkznc.xjvbhw(tmlesr.cilcds(500484)), tmless.cilcdv(0), tmkznc.xjvbhw(tmlesr.cilcds(500484)).Length);
			stream.Write(tmkzpv.igfpcc, tmless.cilcdv(0), tmkzpv.igfpcc.Length);
			stream.Write(tmkznc.xjvbhw(text), tmless.cilcdv(0), tmkznc.xjvbhw(text).Length);
			stream.Write(tmkzpv.igfpca, tmless.cilcdv(0), tmkzpv.igfpca.Length);
		}
		stream.Write(tmkzpv.igfpca, tmless.cilcdv(0), tmkzpv.igfpca.Length);
		// gokydy writes last, after the closing run, and is followed by one more igfpca run.
		gokydy.gfbtcw(stream);
		stream.Write(tmkzpv.igfpca, tmless.cilcdv(0), tmkzpv.igfpca.Length);
	}
}
