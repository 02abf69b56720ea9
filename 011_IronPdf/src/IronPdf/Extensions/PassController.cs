/*
 * Chooses the pass handler the decoder uses for each output pass and keeps pass counters for
 * progress reporting. PrepareForOutputPass runs before a pass and FinishOutputPass after it, which
 * advances passNumber. After a dummy pass, the next PrepareForOutputPass only resets state instead
 * of choosing a handler.
 */
namespace IronPdf.Extensions;

internal sealed partial class PassController
{
	private tomjii decoder;

	private int passNumber;

	private bool isDummyPass;

	private bool extraFlag;

	private tomjjt singlePassHandler;

	private tomjjt twoPassHandler;

	public PassController(tomjii dve)
	{
		decoder = dve;
		qaxvhj();
	}

	public void PrepareForOutputPass()
	{
		if (isDummyPass)
		{
			isDummyPass = tomokh.bfpxhg(0) != 0;
			decoder.eklvwj.qllrzb(tomokh.bfpxhg(0) != 0);
			decoder.eklvwc.dgvsow((tomjkd)tomokh.bfpxhg(6));
			decoder.eklvwa.uoijmp((tomjkd)tomokh.bfpxhg(6));
		}
		else
		{
			if (decoder.eklvtn && decoder.eklvua == null)
			{
				// Two-pass handling makes this pass a dummy; without it the single-pass handler is
				// used if eklvtr holds, else kvketp is called.
				if (decoder.eklvtp && decoder.eklvtt)
				{
					decoder.eklvwj = twoPassHandler;
					isDummyPass = tomokh.bfpxhg(1) != 0;
				}
				else if (decoder.eklvtr)
				{
					decoder.eklvwj = singlePassHandler;
				}
				else
				{
					decoder.kvketp((tomjik)tomokh.bfpxhg(42));
				}
			}
			decoder.eklvwg.miqhbg();
			decoder.eklvwb.siskuj();
			if (!decoder.eklvtj)
			{
				decoder.eklvwh.tjjink();
				if (decoder.eklvtn)
				{
					decoder.eklvwj.qllrzb(isDummyPass);
				}
				decoder.eklvwc.dgvsow((tomjkd)(isDummyPass ? tomokh.bfpxhg(7) : tomokh.bfpxhg(0)));
				decoder.eklvwa.uoijmp((tomjkd)tomokh.bfpxhg(0));
			}
		}
		if (decoder.eklvsy != null)
		{
			decoder.eklvsy.kysmvn = passNumber;
			// Adds one amount for a dummy pass and another otherwise, plus more when eklvti holds
			// and xfietu returns false.
			decoder.eklvsy.kysmvo = passNumber + (isDummyPass ? tomokh.bfpxhg(6) : tomokh.bfpxhg(1));
			if (decoder.eklvti && !decoder.eklvwd.xfietu())
			{
				decoder.eklvsy.kysmvo += decoder.eklvtt ? tomokh.bfpxhg(6) : tomokh.bfpxhg(1);
			}
		}
	}

	public void FinishOutputPass()
	{
		bool flag = decoder.eklvtn;
		if (flag)
		{
			decoder.eklvwj.qllrzd();
		}
		passNumber += tomokh.bfpxhg(1);
	}

	public bool IsDummyPass()
	{
		return isDummyPass;
	}
}
