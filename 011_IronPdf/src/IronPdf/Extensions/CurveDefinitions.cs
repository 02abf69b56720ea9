/*
 * Builds three static tomkwn values, each from three BigInteger values parsed from strings plus a
 * boolean flag. First is built directly, while Second and Third are built inside a switch-driven
 * state loop in the static constructor. The path through that loop, and so which fields get set,
 * depends on the values returned by tomokh.bfpxhg and tommja.uvubkd.
 */
using Org.BouncyCastle.Math;

namespace IronPdf.Extensions;

internal sealed class CurveDefinitions
{
	/// <summary>
	/// Assigned at the top of the static constructor, before the state loop, so it is set whenever
	/// the constructor completes.
	/// </summary>
	public static readonly tomkwn First;

	/// <summary>
	/// Assigned only in Dispatch when selector equals -154; otherwise it stays null.
	/// </summary>
	public static readonly tomkwn Second;

	/// <summary>
	/// Assigned only in Dispatch when selector equals -156; otherwise it stays null.
	/// </summary>
	public static readonly tomkwn Third;

	private enum InitStep
	{
		Start,
		Mix,
		Decode,
		Reset,
		Branch,
		Dispatch,
		Flip
	}

	static CurveDefinitions()
	{
		// Each BigInteger is parsed from a string in the radix given by tomokh.bfpxhg(37), and the
		// last argument is true when tomokh.bfpxhg(1) is nonzero.
		First = new tomkwn(new BigInteger(tomokk.bfpxhq("惕攻汲洶火", 58767), tomokh.bfpxhg(37)), new BigInteger(tomokk.bfpxhq("惜友攸洶焔永洙漴焬昴户漪", 59089), tomokh.bfpxhg(37)), new BigInteger(tomokk.bfpxhq("昰愑昴洵汲京", 58165), tomokh.bfpxhg(37)), tomokh.bfpxhg(1) != 0);
		int selector = 0;
		int mask = 0;
		int code = 0;
		InitStep step = InitStep.Start;
		// The loop exits only through the return in Dispatch when selector is -153.
		while (true)
		{
			switch (step)
			{
			case InitStep.Start:
				selector = tommja.uvubkd(55);
				mask = tomokh.bfpxhg(110);
				step = InitStep.Mix;
				break;
			case InitStep.Mix:
				mask ^= tomokh.bfpxhg(2104);
				code = tomokh.bfpxhg(73);
				step = InitStep.Decode;
				break;
			case InitStep.Decode:
				code ^= tomokh.bfpxhg(2477);
				// Only code values 149 to 152 change the step; any other value reloads code and
				// the loop stays in Decode.
				switch (code - 149)
				{
				case 0:
					step = InitStep.Branch;
					break;
				case 1:
					step = InitStep.Reset;
					break;
				case 2:
					code = 14;
					break;
				case 3:
					step = InitStep.Mix;
					break;
				default:
					code = tomokh.bfpxhg(73);
					break;
				}
				break;
			case InitStep.Reset:
				mask = tomokh.bfpxhg(0);
				code = 1;
				step = InitStep.Decode;
				break;
			case InitStep.Branch:
				// For example, mask 158 leads to Dispatch, 161 to Flip, and 159 sets mask to 1 and
				// goes back to Mix.
				switch (mask - 158)
				{
				case 0:
					step = InitStep.Dispatch;
					break;
				case 1:
					mask = 1;
					step = InitStep.Mix;
					break;
				case 2:
					step = InitStep.Start;
					break;
				case 3:
					step = InitStep.Flip;
					break;
				default:
					code = 15;
					step = InitStep.Decode;
					break;
				}
				break;
			case InitStep.Dispatch:
				switch (selector)
				{
				case -156:
					Third = new tomkwn(new BigInteger(tomokk.bfpxhq("昶攷昷洶惛啀", 58126), tomokh.bfpxhg(37)), new BigInteger(tomokk.bfpxhq("㕔㐸嬷弪㝈夋牱興", 63455), tomokh.bfpxhg(37)), new BigInteger(tomokk.bfpxhq("惖攳昰洶搆噳", 61907), tomokh.bfpxhg(37)), tomokh.bfpxhg(1) != 0);
					selector = -7;
					step = InitStep.Flip;
					break;
				case -155:
					selector = -5;
					step = InitStep.Flip;
					break;
				case -154:
					Second = new tomkwn(new BigInteger(tomokk.bfpxhq("昹攱昷洶启", 61884), tomokh.bfpxhg(37)), new BigInteger(tomokk.bfpxhq("惕攴昰洶昸吢朹昸昴厰", 59220), tomokh.bfpxhg(37)), new BigInteger(tomokk.bfpxhq("昳攰昰洶昸攸攸", 62202), tomokh.bfpxhg(37)), tomokh.bfpxhg(1) != 0);
					selector = -6;
					step = InitStep.Flip;
					break;
				case -153:
					return;
				default:
					mask = 62;
					step = InitStep.Mix;
					break;
				}
				break;
			case InitStep.Flip:
				// Flip XORs selector with the same value that Mix XORs into mask, then Reset sends
				// control back through Decode.
				selector ^= tomokh.bfpxhg(2104);
				step = InitStep.Reset;
				break;
			}
		}
	}
}
