/*
 * Maps one parsed xmuxnl structure to the xmuxpr writers that output it, each bound to this
 * converter's xmuxsm context. A structure that already is an xmuxpr is reused after its context is
 * set. Otherwise the xmokdp code chooses a wrapper type, code 10 may yield two writers, and codes
 * with no case yield an empty array.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class xmuxpv
	{
        private readonly xmuxsm context;

		public xmuxpv(xmuxsm context)
		{
            this.context = context;
		}

		public xmuxpr[] hbkycq(xmuxnl basePdfStructure)
		{
			ArrayList basePdfList = new ArrayList();

			if (basePdfStructure is xmuxpr)
			{
				xmuxpr outputDeviceFriendlyObject = (xmuxpr)basePdfStructure;
				outputDeviceFriendlyObject.toevwp(context);
				return new xmuxpr[] { outputDeviceFriendlyObject };
			}

			switch (basePdfStructure.xmokdp)
			{
				case 10:
					{
						xmuxmy itextStructure = (xmuxmy)basePdfStructure;
						// When dfujtx is false the structure is wrapped as is. Otherwise the first
						// of three ffijbv keys found, tested in this order, picks the writer, and
						// a structure with none of them is also wrapped as is.
						if (!itextStructure.dfujtx())
						{
							basePdfList.Add(new xmuxpz(context, itextStructure));
						}
						else if (itextStructure.ffijbv.ContainsKey(xmuzql.dmgoay("", 61749)))
						{
							basePdfList.Add(new xmuxsb(context, itextStructure.dfujtu()));
						}
						else if (itextStructure.ffijbv.ContainsKey(xmuzql.dmgoay("", 60886)))
						{
							basePdfList.Add(new xmuxqa(context));
						}
						else if (itextStructure.ffijbv.ContainsKey(xmuzql.dmgoay("", 58080)))
						{
							// The ffijbv entry must be an object[] whose element 1 is a boxed
							// float, since unboxing any other type throws InvalidCastException.
							// The number writer is followed by a wrapper around a new xmuxmy for a
							// fixed name, so two writers come back.
							xmuxqe pdfNumber = new xmuxqe((float)((object[])itextStructure.ffijbv[xmuzql.dmgoay("", 58080)])[1], 0);
							pdfNumber.toevwp(context);

							basePdfList.Add(pdfNumber);
							basePdfList.Add(new xmuxpz(context, new xmuxmy(xmuzql.dmgoay("", 57369))));
						}
						else
						{
							basePdfList.Add(new xmuxpz(context, itextStructure));
						}
					}
					break;
				case 11:
					basePdfList.Add(new xmuxqc(context, (xmuxog)basePdfStructure));
					break;
				case 12:
					basePdfList.Add(new xmuxqb(context, (xmuxof)basePdfStructure));
					break;

				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
				case 6:

					basePdfList.Add(new xmuxsq(context, (xmuxod)basePdfStructure));
					break;

				case 13:
					basePdfList.Add(new xmuxqd(context, (xmuxol)basePdfStructure));
					break;

				case 14:
					basePdfList.Add(new xmuxru(context, (xmuxnz)basePdfStructure));
					break;

				case 15:
					basePdfList.Add(new xmuxrv(context, (xmuxoa)basePdfStructure));
					break;

				case 16:
					basePdfList.Add(new xmuxpy(context, (xmuxmw)basePdfStructure));
					break;
				case 32:
				case 34:
				case 35:
					basePdfList.Add(new xmuxsb(context, (xmuxno)basePdfStructure));
					break;
				case 17:
					basePdfList.Add(new xmuxsf(context, (xmuxmr)basePdfStructure));
					break;
				case 29:
					basePdfList.Add(new xmuxpx(context, (xmuxms)basePdfStructure));
					break;
				// Codes 22 and 23 try the direct cast first. Any InvalidCastException in the try
				// block switches to the xmuxon conversion from gfiros, and a failing xmuxon cast
				// propagates.
				case 22:
					try
					{
						basePdfList.Add(new xmuxqk(context, (xmuxop)basePdfStructure));
					}
					catch (InvalidCastException)
					{
						basePdfList.Add(new xmuxqk(context, ((xmuxon)basePdfStructure).gfiros()));
					}
					break;
				case 23:
					try
					{
						basePdfList.Add(new xmuxqk(context, (xmuxxq)basePdfStructure));
					}
					catch (InvalidCastException)
					{
						basePdfList.Add(new xmuxqk(context, ((xmuxon)basePdfStructure).gfiros()));
					}
					break;

			}

			return (xmuxpr[])basePdfList.ToArray(typeof(xmuxpr));
		}
	}
}
