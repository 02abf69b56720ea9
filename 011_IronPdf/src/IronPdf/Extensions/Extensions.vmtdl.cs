/*
 * Decodes a dictionary-coded byte buffer into a stream. A table of byte arrays is first seeded
 * with single-byte entries. Codes are then read through kssvrf, looked up in the table and written
 * out, and most steps append a new entry built from the previous entry. The decoding overload
 * stores the input buffer and output stream in fields and resets the table before reading, so the
 * other members all act on that shared state. One code rebuilds the table mid-stream and another
 * ends decoding.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal partial class lvmtdl
	{
		internal int[] pjclus;
		private int pjclut;
		/// <summary>
		/// Holds the input buffer given to the decoding overload.
		/// </summary>
		private byte[] pjcluu;
		private int pjcluv;
		private int pjcluw;
		/// <summary>
		/// Table of byte sequences indexed by code; each seed slot holds one byte equal to its own
		/// index.
		/// </summary>
		private byte[][] pjclux;
		/// <summary>
		/// Number of table entries in use, which is also the index where the next entry is stored.
		/// </summary>
		private int pjcluy;
		private int pjcluz;
		/// <summary>
		/// Output stream set by the decoding overload; mxmxni writes every decoded entry here, and
		/// nothing in this class disposes it.
		/// </summary>
		private Stream pjclva;

		/// <summary>
		/// Stores mjk at the next free slot and advances the count; if the table is already full,
		/// the store throws IndexOutOfRangeException.
		/// </summary>
		public void mxmxnh(byte[] mjk)
		{
			int index = pjcluy;
			pjcluy = index + lvmxrj.dykfqh(1);
			pjclux[index] = mjk;

			// The loop that follows compares the new count against fixed values and may set
			// pjcluz; for any other count it returns without touching pjcluz.
			int outer = lvmrtt.amnbyg(111);
			int middle = -1;
			int inner = 0;
			int step = 1;
			while (true)
			{
				if (step == 0)
				{
					outer ^= lvmxrj.dykfqh(621);
					middle = lvmrtt.amnbyg(111);
					inner = -27;
					step = 2;
				}
				else if (step == 1)
				{
					middle ^= lvmxrj.dykfqh(776);
					inner = lvmrtt.amnbyg(98);
					step = 2;
				}
				else
				{
					inner ^= lvmxrj.dykfqh(249);
					switch (inner + 179)
					{
						case 0:
							switch (middle + 180)
							{
								case 0:
									switch (outer)
									{
										case -177:
											pjcluz = lvmxrj.dykfqh(13);
											outer = -1;
											step = 0;
											break;
										case -176:
											outer = lvmrtq.eungpj(92);
											step = 0;
											break;
										case -175:
											if (pjcluy == lvmxrj.dykfqh(295))
											{
												outer = -30;
												step = 0;
												break;
											}
											if (pjcluy == lvmxrj.dykfqh(274))
											{
												pjcluz = lvmxrj.dykfqh(78);
												return;
											}
											if (pjcluy == lvmxrj.dykfqh(771))
												pjcluz = lvmxrj.dykfqh(79);
											return;
										case -174:
											return;
										default:
											middle = -3;
											step = 1;
											break;
									}
									break;
								case 1:
									outer = lvmrtt.amnbyg(111);
									middle = -1;
									step = 1;
									break;
								case 2:
									middle = lvmrtq.eungpj(90);
									step = 1;
									break;
								case 3:
									step = 0;
									break;
								default:
									inner = -6;
									break;
							}
							break;
						case 1:
							inner = lvmrtq.eungpj(81);
							break;
						case 2:
							middle = lvmrtt.amnbyg(111);
							inner = -27;
							break;
						case 3:
							step = 1;
							break;
						default:
							inner = lvmrtt.amnbyg(98);
							break;
					}
				}
			}
		}

		/// <summary>
		/// Decodes mjm and writes the result to a.
		/// </summary>
		public void mxmxnh(byte[] mjm, Stream a)
		{
			int previous = 0;
			// Rejects input whose first two bytes match this pattern, throwing before any field is
			// changed.
			if (mjm[lvmxrj.dykfqh(0)] == 0 && mjm[lvmxrj.dykfqh(1)] == lvmxrj.dykfqh(1))
				throw new Exception(lvmxri.dykfqh(269246));

			// The table is rebuilt first, so the first codes resolve to seed entries.
			mxmxnh();
			// This loop stores the input buffer and output stream and resets the counter fields
			// and previous before decoding; it exits only when ready is set.
			int state = lvmxrj.dykfqh(93);
			bool ready = false;
			while (!ready)
			{
				state ^= lvmxrj.dykfqh(776);
				switch (state)
				{
					case 171:
						pjcluv = lvmxrj.dykfqh(0);
						state = 30;
						break;
					case 172:
						pjclva = a;
						state = 1;
						break;
					case 173:
						state = 29;
						break;
					case 174:
						previous = lvmxrj.dykfqh(0);
						state = 2;
						break;
					case 175:
						pjcluu = mjm;
						state = 28;
						break;
					case 176:
						pjcluw = lvmxrj.dykfqh(0);
						state = 27;
						break;
					case 177:
						pjclut = lvmxrj.dykfqh(0);
						state = 0;
						break;
					case 178:
						ready = true;
						break;
					default:
						state = lvmxrj.dykfqh(93);
						break;
				}
			}

			int code;
			// Each pass reads one code; the terminating value ends decoding.
			while ((code = kssvrf) != lvmxrj.dykfqh(16))
			{
				// Reset code: the table is rebuilt, and the next code is written directly and
				// becomes previous, with no entry added; if that next code is the terminator,
				// decoding ends.
				if (code == lvmxrj.dykfqh(15))
				{
					mxmxnh();
					code = kssvrf;
					if (code == lvmxrj.dykfqh(16))
						return;
					mxmxni(pjclux[code]);
					previous = code;
					continue;
				}

				byte[] entry;
				int step;
				bool done = false;
				// Known code: its entry is written, then the previous entry and this entry's first
				// byte go to the two-argument overload, and the code becomes previous.
				if (code < pjcluy)
				{
					entry = pjclux[code];
					step = lvmxrj.dykfqh(7);
					while (!done)
					{
						step ^= lvmxrj.dykfqh(622);
						switch (step)
						{
							case 177:
								mxmxni(entry);
								step = 0;
								break;
							case 178:
								previous = code;
								step = lvmxrj.dykfqh(30);
								break;
							case 179:
								mxmxnh(pjclux[previous], entry[lvmxrj.dykfqh(0)]);
								step = 1;
								break;
							case 180:
								step = 7;
								break;
							case 181:
								done = true;
								break;
							default:
								step = lvmxrj.dykfqh(7);
								break;
						}
					}
				}
				else
				{
					// Code beyond the table: a new entry is derived through avmj from the previous
					// entry and its own first byte, then written and appended.
					entry = pjclux[previous];
					step = lvmrtq.eungpj(92);
					while (!done)
					{
						step ^= lvmxrj.dykfqh(622);
						switch (step)
						{
							case -181:
								step = -8;
								break;
							case -180:
								mxmxni(entry);
								step = -2;
								break;
							case -179:
								mxmxnh(entry);
								step = -4;
								break;
							case -178:
								entry = avmj(entry, entry[lvmxrj.dykfqh(0)]);
								step = -1;
								break;
							case -177:
								previous = code;
								done = true;
								break;
							default:
								step = lvmrtq.eungpj(92);
								break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Discards all entries, allocates a new table, seeds the low slots and then assigns
		/// starting values to pjcluy and pjcluz.
		/// </summary>
		public void mxmxnh()
		{
			pjclux = new byte[lvmxrj.dykfqh(314)][];
			for (int index = lvmxrj.dykfqh(0); index < lvmxrj.dykfqh(15); index += lvmxrj.dykfqh(1))
			{
				pjclux[index] = new byte[lvmxrj.dykfqh(1)];
				pjclux[index][lvmxrj.dykfqh(0)] = (byte)index;
			}

			int outer = lvmxrj.dykfqh(18);
			int middle = 3;
			int inner = 0;
			int step = 0;
			while (true)
			{
				if (step == 0)
				{
					middle ^= lvmxrj.dykfqh(913);
					inner = lvmvyq.xlwtub(142);
					step = 1;
				}
				else if (step == 2)
				{
					outer ^= lvmxrj.dykfqh(909);
					middle = lvmxrj.dykfqh(7);
					inner = -1;
					step = 1;
				}
				else
				{
					inner ^= lvmxrj.dykfqh(621);
					switch (inner)
					{
						case -177:
							switch (middle)
							{
								case 178:
									middle = 4;
									step = 0;
									break;
								case 179:
									outer = lvmxrj.dykfqh(18);
									middle = 3;
									step = 0;
									break;
								case 180:
									switch (outer)
									{
										case 173:
											pjcluy = lvmxrj.dykfqh(17);
											outer = 0;
											step = 2;
											break;
										case 174:
											pjcluz = lvmxrj.dykfqh(29);
											outer = 30;
											step = 2;
											break;
										case 175:
											outer = 1;
											step = 2;
											break;
										case 176:
											return;
										default:
											middle = 5;
											step = 0;
											break;
									}
									break;
								case 181:
									step = 2;
									break;
								default:
									inner = -4;
									break;
							}
							break;
						case -176:
							inner = -3;
							break;
						case -175:
							middle = lvmxrj.dykfqh(7);
							inner = -1;
							break;
						case -174:
							step = 0;
							break;
						default:
							inner = lvmvyq.xlwtub(142);
							break;
					}
				}
			}
		}

		public void mxmxni(byte[] mjn)
		{
			// Writes the whole array; pjclva must already be set by the decoding overload, or this
			// throws NullReferenceException.
			this.pjclva.Write(mjn, lvmxrj.dykfqh(0), mjn.Length);
		}
	}
}
