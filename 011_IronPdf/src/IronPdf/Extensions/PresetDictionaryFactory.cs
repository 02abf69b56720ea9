/*
 * Builds preset nexacb dictionaries from two integers: kind selects which keys and values go in,
 * and number is stored in every preset. The Dictionary getter creates a fresh nexacb on each read,
 * seeded with nexacy.huccil. It fills that dictionary by switching on kind offset by
 * nexayw.uugero(2). The parameterless and one-argument constructors chain to the two-argument one
 * and take the missing values from nexayw.uugero.
 */
namespace IronPdf.Extensions
{
	internal class PresetDictionaryFactory
	{
		/// <summary>
		/// Both defaults come from nexayw.uugero calls, so the default kind and number are whatever
		/// those calls yield at run time.
		/// </summary>
		public PresetDictionaryFactory() : this(nexayw.uugero(32))
		{
		}

		public PresetDictionaryFactory(int kind) : this(kind, nexayw.uugero(2))
		{
		}

		/// <summary>
		/// No range check is made here; a kind whose offset falls outside the switch's sixteen
		/// cases is noticed only when Dictionary returns a dictionary with none of the preset
		/// entries.
		/// </summary>
		public PresetDictionaryFactory(int kind, int number)
		{
			this.number = number;
			this.kind = kind;
		}

		public int Number
		{
			get
			{
				return number;
			}
		}

		/// <summary>
		/// Nothing is cached: each read builds a new dictionary and wraps number in a new nexadb.
		/// </summary>
		public nexacb Dictionary
		{
			get
			{
				nexacb dictionary = new nexacb(nexacy.huccil);
				// Offsets 0 to 3 all set huccfm to huccgj and together cover every pairing of
				// hucbtf (huccju or hucbwt) with hucbzq (huccbg or hucbxo); offsets outside 0 to
				// 15 match no case and keep only the constructor argument.
				switch (kind - nexayw.uugero(2))
				{
					case 0:
					{
						dictionary.ubnuqm(nexacy.huccfm, nexacy.huccgj);
						// Each pass XORs state with a nexayw.uugero value and switches on the
						// result: a matching case writes one entry and sets the next state, the
						// return case ends the loop, and any other value resets state to its
						// start.
						int state = newxbo.bswauz(117);
						while (true)
						{
							state ^= nexayw.uugero(627);
							switch (state + 207)
							{
								case 0:
									dictionary.ubnuqm(nexacy.hucbtf, nexacy.huccju);
									state = -25;
									break;
								case 1:
									dictionary.ubnuqm(nexacy.hucbsd, new nexadb(number));
									state = -30;
									break;
								case 2:
									state = -32;
									break;
								case 3:
									dictionary.ubnuqm(nexacy.hucbzq, nexacy.huccbg);
									state = -26;
									break;
								case 4:
									return dictionary;
								default:
									state = newxbo.bswauz(117);
									break;
							}
						}
					}
					case 1:
					{
						dictionary.ubnuqm(nexacy.huccfm, nexacy.huccgj);
						// Same scheme as offset 0, with a different seed and XOR operand, and with
						// hucbwt in place of huccju for hucbtf.
						int state = nexayw.uugero(88);
						while (true)
						{
							state ^= nexayw.uugero(195);
							switch (state)
							{
								case 212:
									dictionary.ubnuqm(nexacy.hucbtf, nexacy.hucbwt);
									state = 24;
									break;
								case 213:
									state = 27;
									break;
								case 214:
									dictionary.ubnuqm(nexacy.hucbzq, nexacy.huccbg);
									state = 22;
									break;
								case 215:
									dictionary.ubnuqm(nexacy.hucbsd, new nexadb(number));
									state = 26;
									break;
								case 216:
									return dictionary;
								default:
									state = nexayw.uugero(88);
									break;
							}
						}
					}
					case 2:
					{
						dictionary.ubnuqm(nexacy.huccfm, nexacy.huccgj);
						// Same scheme again; this one writes hucbxo rather than huccbg under
						// hucbzq.
						int state = nexayw.uugero(88);
						while (true)
						{
							state ^= nexayw.uugero(189);
							switch (state)
							{
								case 206:
									state = 7;
									break;
								case 207:
									dictionary.ubnuqm(nexacy.hucbzq, nexacy.hucbxo);
									state = 27;
									break;
								case 208:
									dictionary.ubnuqm(nexacy.hucbsd, new nexadb(number));
									state = nexayw.uugero(87);
									break;
								case 209:
									dictionary.ubnuqm(nexacy.hucbtf, nexacy.huccju);
									state = 6;
									break;
								case 210:
									return dictionary;
								default:
									state = nexayw.uugero(88);
									break;
							}
						}
					}
					case 3:
						dictionary.ubnuqm(nexacy.huccfm, nexacy.huccgj);
						dictionary.ubnuqm(nexacy.hucbsd, new nexadb(number));
						dictionary.ubnuqm(nexacy.hucbtf, nexacy.hucbwt);
						dictionary.ubnuqm(nexacy.hucbzq, nexacy.hucbxo);
						break;
					// Offsets 4 and 5 use hucbpp as the huccfm value and differ only in the hucbtf
					// value; 6 and 7 use hucbpu and differ only in the hucbzq value.
					case 4:
						dictionary.ubnuqm(nexacy.huccfm, nexacy.hucbpp);
						dictionary.ubnuqm(nexacy.hucbsd, new nexadb(number));
						dictionary.ubnuqm(nexacy.hucbtf, nexacy.huccju);
						break;
					case 5:
						dictionary.ubnuqm(nexacy.huccfm, nexacy.hucbpp);
						dictionary.ubnuqm(nexacy.hucbsd, new nexadb(number));
						dictionary.ubnuqm(nexacy.hucbtf, nexacy.hucbwt);
						break;
					case 6:
						dictionary.ubnuqm(nexacy.huccfm, nexacy.hucbpu);
						dictionary.ubnuqm(nexacy.hucbsd, new nexadb(number));
						dictionary.ubnuqm(nexacy.hucbzq, nexacy.hucbxo);
						break;
					case 7:
						dictionary.ubnuqm(nexacy.huccfm, nexacy.hucbpu);
						dictionary.ubnuqm(nexacy.hucbsd, new nexadb(number));
						dictionary.ubnuqm(nexacy.hucbzq, nexacy.huccbg);
						break;
					// Offsets 8 to 11 share huccku and vary only the nexadb under hucbsz, and 13
					// to 15 do the same with hucbwl; offset 12 stores just huccfm and number.
					case 8:
						dictionary.ubnuqm(nexacy.huccfm, nexacy.huccku);
						dictionary.ubnuqm(nexacy.hucbsd, new nexadb(number));
						dictionary.ubnuqm(nexacy.hucbsz, new nexadb(nexayw.uugero(0)));
						break;
					case 9:
						dictionary.ubnuqm(nexacy.huccfm, nexacy.huccku);
						dictionary.ubnuqm(nexacy.hucbsd, new nexadb(number));
						dictionary.ubnuqm(nexacy.hucbsz, new nexadb(nexayw.uugero(77)));
						break;
					case 10:
						dictionary.ubnuqm(nexacy.huccfm, nexacy.huccku);
						dictionary.ubnuqm(nexacy.hucbsd, new nexadb(number));
						dictionary.ubnuqm(nexacy.hucbsz, new nexadb(nexayw.uugero(59)));
						break;
					case 11:
						dictionary.ubnuqm(nexacy.huccfm, nexacy.huccku);
						dictionary.ubnuqm(nexacy.hucbsd, new nexadb(number));
						dictionary.ubnuqm(nexacy.hucbsz, new nexadb(nexayw.uugero(78)));
						break;
					case 12:
						dictionary.ubnuqm(nexacy.huccfm, nexacy.hucbtd);
						dictionary.ubnuqm(nexacy.hucbsd, new nexadb(number));
						break;
					case 13:
						dictionary.ubnuqm(nexacy.huccfm, nexacy.hucbwl);
						dictionary.ubnuqm(nexacy.hucbsd, new nexadb(number));
						dictionary.ubnuqm(nexacy.hucbsz, new nexadb(nexayw.uugero(0)));
						break;
					case 14:
						dictionary.ubnuqm(nexacy.huccfm, nexacy.hucbwl);
						dictionary.ubnuqm(nexacy.hucbsd, new nexadb(number));
						dictionary.ubnuqm(nexacy.hucbsz, new nexadb(nexayw.uugero(78)));
						break;
					case 15:
						dictionary.ubnuqm(nexacy.huccfm, nexacy.hucbwl);
						dictionary.ubnuqm(nexacy.hucbsd, new nexadb(number));
						dictionary.ubnuqm(nexacy.hucbsz, new nexadb(nexayw.uugero(378)));
						break;
				}
				return dictionary;
			}
		}

		public int Kind
		{
			get
			{
				return kind;
			}
		}

		public const int Kind6 = 6;

		public const int Kind5 = 5;

		public const int Kind11 = 11;

		public const int Kind16 = 16;

		public const int Kind13 = 13;

		public const int Kind7 = 7;

		public const int Kind14 = 14;

		public const int Kind9 = 9;

		public const int Kind8 = 8;

		public const int Kind10 = 10;

		public const int Kind4 = 4;

		public const int Kind2 = 2;

		public const int Kind3 = 3;

		public const int Kind1 = 1;

		public const int Kind15 = 15;

		public const int Kind12 = 12;

		/// <summary>
		/// Written under hucbsd by every case of Dictionary; kind only chooses the case.
		/// </summary>
		protected int number;

		protected int kind;
	}
}
