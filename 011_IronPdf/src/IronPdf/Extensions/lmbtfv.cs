/*
 * Stamps incoming lmbtfu tokens with settings fixed at construction, namely a name, a number, a
 * kind code, open and close delimiters and a companion string, and then routes each token by kind
 * to the current lmbtfj receiver that nyyvgi.avfj() returns. The constructor decides the companion
 * string from the kind, and mduxjd(lmbtfu) does the stamping and dispatch.
 */
using System;

namespace IronPdf.Extensions
{

	internal class lmbtfv
	{
		private static readonly bool verbose;

		protected string nyyvga = string.Empty;

		protected string nyyvgc = "<";

		protected string nyyvgd = ">";

		protected lmbtfu nyyvgb;

		protected int nyyvge = -1;

		protected int nyyvgf;

		protected string nyyvgg = string.Empty;

		protected bool nyyvgh;

		protected lmbtfa nyyvgi;

		protected float nyyvgj = lmbyhb.aybz(44);

		protected string nyyvgk = string.Empty;

		public lmbtfv(lmbtfa lnn, string a, int b, bool c, int d, string e, string f, string g)
		{
			nyyvgi = lnn;
			nyyvga = a;
			nyyvgf = b;
			nyyvgh = c;
			nyyvge = d;
			nyyvgc = e;
			nyyvgd = f;
			nyyvgk = g;
			// For kinds 0 and 1, a null g becomes "/", and the constructor returns after ugrifh
			// gets a seven-slot array whose first two slots hold nyyvgk and an empty string.
			if (nyyvge == 0 || nyyvge == 1)
			{
				if (nyyvgk == null)
				{
					nyyvgk = "/";
				}
				string text = string.Empty;
				string text2 = nyyvga;
				object[] args = new object[7];
				args[0] = nyyvgk;
				args[1] = text;
				lmbtfp.ugrifh(text2, args);
				return;
			}
			// For other kinds except 32, a null g falls back to the name, and a g ending in "XJ"
			// gets the name appended, so "AXJ" with name "B" gives "AXJB".
			if (nyyvge != 32)
			{
				if (nyyvgk == null)
				{
					nyyvgk = nyyvga;
					return;
				}
				if (nyyvgk.Length > 1)
				{
					if (nyyvgk.EndsWith("XJ"))
					{
						nyyvgk += nyyvga;
					}
				}
			}
		}

		private void WriteLog(string lno)
		{
			Console.Out.WriteLine(GetType().Name + ".m_result = " + lno);
		}

		protected bool mduxjd()
		{
			if (verbose)
			{
				WriteLog("packChunkBandPixels.m_nX");
			}
			return true;
		}

		protected bool mduxje()
		{
			if (verbose)
			{
				WriteLog("packChunkBandPixels.m_nY");
			}
			return true;
		}

		protected bool mduxjf()
		{
			if (verbose)
			{
				WriteLog("isBadPdfChunk.");
			}
			return false;
		}

		public bool mduxjd(lmbtfu lnp)
		{
			bool result = false;
			lmbtfj lmbtfj = null;
			nyyvgb = lnp;
			nyyvgb.omsoau = nyyvgc;
			nyyvgb.omsoav = nyyvgk;
			nyyvgb.omsoas = nyyvgi.avfp().ybdjew;
			nyyvgb.omsoaw = nyyvgd;
			nyyvgb.omsoao = nyyvge;
			// The number is written as decimal text only when c was set and the token has no
			// number yet.
			if (!nyyvgb.omsoap && nyyvgh)
			{
				nyyvgb.omsoap = true;
				nyyvgb.omsoat = nyyvgf.ToString();
			}
			if (verbose)
			{
				WriteLog("-" + nyyvgb.omsoan + "- <= strName" + lnp.omsoat);
				lmbtfa.vlfamw(nyyvgi.avfo(), nyyvgi.vlfamx() + 1, "Added :" + nyyvgb.omsoan + ":");
			}
			// A token named "IEND" returns true right after stamping and is never dispatched.
			if (nyyvgb.omsoan.Equals("IEND"))
			{
				return true;
			}
			if (!mduxje())
			{
				return true;
			}
			// Kinds 2 to 4 hand the whole token to the receiver's xckusz, and kinds outside 0 to 5
			// dispatch nothing.
			switch (nyyvge)
			{
				case 2:
				case 3:
				case 4:
					lmbtfj = nyyvgi.avfj();
					if (lmbtfj != null)
					{
						lmbtfj.xckusz(nyyvgb);
					}
					break;
				case 5:
					{
						lmbtfj = nyyvgi.avfj();
						if (lmbtfj != null)
						{
							string text = null;
							// avfs is checked second, so it overrides avfu. For example, "<" + "B"
							// + ">" gives "<B>", which is fed to xckusx one character at a time.
							if (nyyvgi.avfu())
							{
								text = nyyvgc + nyyvgb.omsoan + nyyvgd;
							}
							if (nyyvgi.avfs())
							{
								text = nyyvgk;
							}
							if (text != null)
							{
								string text2 = text;
								foreach (char c in text2)
								{
									lmbtfj.xckusx(c);
								}
							}
							else
							{
								lmbtfj.xckusz(nyyvgb);
							}
						}
						break;
					}
				case 0:
				case 1:
					{
						// The receiver is read again after avfq, and only one whose ibokjq is 32
						// gets the token; otherwise that code goes to vlfamz.
						nyyvgi.avfq(nyyvga);
						lmbtfj = nyyvgi.avfj();
						if (lmbtfj != null)
						{
							if (lmbtfj.ibokjq() == 32)
							{
								lmbtfj.xckusz(nyyvgb);
							}
							else
							{
								nyyvgi.vlfamz(lmbtfj.ibokjq());
							}
						}
						break;
					}
			}
			mduxjd();
			if (verbose)
			{
				lmbtfa.vlfamw(nyyvgi.avfo(), nyyvgi.vlfamx() + 1, "Disregard chunk:" + nyyvgb.omsoan + ":");
			}
			// result is never set, so a token that reaches dispatch returns false.
			return result;
		}

		static lmbtfv()
		{
		}
	}
}
