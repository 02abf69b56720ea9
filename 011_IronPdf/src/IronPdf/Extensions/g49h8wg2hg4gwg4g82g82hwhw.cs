/*
 * Builds header objects of type vswovy from a numeric kind and an id. HeaderDescriptor stores the
 * kind and id, and each read of its Header property creates a new vswovy, filled with entries
 * chosen by the kind. FlagHeader is itself a vswovy. It starts with one fixed entry and adds or
 * drops two more entries through its write-only boolean properties. The two classes share no
 * state.
 */
namespace IronPdf.Extensions
{
	/// <summary>
	/// Holds a kind and an id and turns them into a header on demand, so the stored pair is the
	/// only state and every header is derived from it.
	/// </summary>
	internal sealed class HeaderDescriptor
	{
		/// <summary>
		/// Sixteen kind constants with the values 1 to 16, listed out of order; the Header switch
		/// likewise has sixteen cases, numbered 0 to 15.
		/// </summary>
		public const int KindSix = 6;
		public const int KindFive = 5;
		public const int KindEleven = 11;
		public const int KindSixteen = 16;
		public const int KindThirteen = 13;
		public const int KindSeven = 7;
		public const int KindFourteen = 14;
		public const int KindNine = 9;
		public const int KindEight = 8;
		public const int KindTen = 10;
		public const int KindFour = 4;
		public const int KindTwo = 2;
		public const int KindThree = 3;
		public const int KindOne = 1;
		public const int KindFifteen = 15;
		public const int KindTwelve = 12;

		/// <summary>
		/// Set only by the constructors and never changed afterwards, since neither property has a
		/// setter.
		/// </summary>
		protected int _id;
		protected int _kind;

		/// <summary>
		/// Both the kind and, through the chained constructor, the id come from vswqqf.ymnhmm calls
		/// rather than literals.
		/// </summary>
		public HeaderDescriptor() : this(vswqqf.ymnhmm(5))
		{
		}

		public HeaderDescriptor(int kind) : this(kind, vswqqf.ymnhmm(1))
		{
		}

		/// <summary>
		/// Stores the values as given, with no range check, so a kind whose offset falls outside
		/// the switch cases is accepted here.
		/// </summary>
		public HeaderDescriptor(int kind, int id)
		{
			_id = id;
			_kind = kind;
		}

		public int Id
		{
			get
			{
				return _id;
			}
		}

		/// <summary>
		/// Creates a new vswovy on every read, so changes made to a returned header never reach
		/// this descriptor or later reads.
		/// </summary>
		public vswovy Header
		{
			get
			{
				vswovy h = new vswovy(vswowv.xmpkyq);
				// Shifts the kind by a helper-supplied offset before choosing a case.
				int j = _kind - vswqqf.ymnhmm(1);
				switch (j)
				{
					case 0:
						{
							h.pjhwxh(vswowv.xmpkvr, vswowv.xmpkwo);
							int state = vswqnz.fdexvz(85);
							bool done = false;
							// Each pass XORs the state with a fixed helper value and dispatches on
							// the result. Any unmatched result resets the state to its starting
							// value, and the loop ends only when the done case is reached. Cases 1
							// and 2 below follow the same pattern with their own values and
							// entries.
							while (!done)
							{
								state ^= vswqqf.ymnhmm(339);
								switch (state + 213)
								{
									case 0:
										h.pjhwxh(vswowv.xmpkpv, vswowv.xmpkrl);
										state = -25;
										break;
									case 1:
										h.pjhwxh(vswowv.xmpkjk, vswowv.xmpkzz);
										state = -29;
										break;
									case 2:
										state = -27;
										break;
									case 3:
										h.pjhwxh(vswowv.xmpkii, new vswowy(_id));
										state = vswnqy.ldxurm(89);
										break;
									case 4:
										done = true;
										break;
									default:
										state = vswqnz.fdexvz(85);
										break;
								}
							}// while
							break;
						}
					case 1:
						{
							h.pjhwxh(vswowv.xmpkvr, vswowv.xmpkwo);
							int state = vswnqy.ldxurm(87);
							bool done = false;
							while (!done)
							{
								state ^= vswqqf.ymnhmm(310);
								switch (state)
								{
									case -206:
										h.pjhwxh(vswowv.xmpkii, new vswowy(_id));
										state = -6;
										break;
									case -205:
										h.pjhwxh(vswowv.xmpkpv, vswowv.xmpkrl);
										state = -8;
										break;
									case -204:
										h.pjhwxh(vswowv.xmpkjk, vswowv.xmpkmy);
										state = vswqnz.fdexvz(92);
										break;
									case -203:
										state = -5;
										break;
									case -202:
										done = true;
										break;
									default:
										state = vswnqy.ldxurm(87);
										break;
								}
							}// while
							break;
						}
					case 2:
						{
							h.pjhwxh(vswowv.xmpkvr, vswowv.xmpkwo);
							int state = vswnjt.erbdvs(75);
							bool done = false;
							while (!done)
							{
								state ^= vswqqf.ymnhmm(337);
								switch (state)
								{
									case -212:
										h.pjhwxh(vswowv.xmpkjk, vswowv.xmpkzz);
										state = -31;
										break;
									case -211:
										h.pjhwxh(vswowv.xmpkpv, vswowv.xmpknt);
										state = -4;
										break;
									case -210:
										state = vswnqy.ldxurm(91);
										break;
									case -209:
										h.pjhwxh(vswowv.xmpkii, new vswowy(_id));
										state = -32;
										break;
									case -208:
										done = true;
										break;
									default:
										state = vswnjt.erbdvs(75);
										break;
								}
							}// while
							break;
						}
					// From this case on, the entries are added directly in a fixed order, and
					// every case adds the descriptor's id under the same key xmpkii.
					case 3:
						{
							h.pjhwxh(vswowv.xmpkvr, vswowv.xmpkwo);
							h.pjhwxh(vswowv.xmpkii, new vswowy(_id));
							h.pjhwxh(vswowv.xmpkjk, vswowv.xmpkmy);
							h.pjhwxh(vswowv.xmpkpv, vswowv.xmpknt);
							break;
						}
					case 4:
						{
							h.pjhwxh(vswowv.xmpkvr, vswowv.xmpkfu);
							h.pjhwxh(vswowv.xmpkii, new vswowy(_id));
							h.pjhwxh(vswowv.xmpkjk, vswowv.xmpkzz);
							break;
						}
					case 5:
						{
							h.pjhwxh(vswowv.xmpkvr, vswowv.xmpkfu);
							h.pjhwxh(vswowv.xmpkii, new vswowy(_id));
							h.pjhwxh(vswowv.xmpkjk, vswowv.xmpkmy);
							break;
						}
					case 6:
						{
							h.pjhwxh(vswowv.xmpkvr, vswowv.xmpkfz);
							h.pjhwxh(vswowv.xmpkii, new vswowy(_id));
							h.pjhwxh(vswowv.xmpkpv, vswowv.xmpknt);
							break;
						}
					case 7:
						{
							h.pjhwxh(vswowv.xmpkvr, vswowv.xmpkfz);
							h.pjhwxh(vswowv.xmpkii, new vswowy(_id));
							h.pjhwxh(vswowv.xmpkpv, vswowv.xmpkrl);
							break;
						}
					case 8:
						{
							// Cases 8 to 11 differ only in the number stored under xmpkje. Cases
							// 13 to 15 repeat this pattern with a different first entry.
							h.pjhwxh(vswowv.xmpkvr, vswowv.xmplaz);
							h.pjhwxh(vswowv.xmpkii, new vswowy(_id));
							h.pjhwxh(vswowv.xmpkje, new vswowy(vswqqf.ymnhmm(0)));
							break;
						}
					case 9:
						{
							h.pjhwxh(vswowv.xmpkvr, vswowv.xmplaz);
							h.pjhwxh(vswowv.xmpkii, new vswowy(_id));
							h.pjhwxh(vswowv.xmpkje, new vswowy(vswqqf.ymnhmm(71)));
							break;
						}
					case 10:
						{
							h.pjhwxh(vswowv.xmpkvr, vswowv.xmplaz);
							h.pjhwxh(vswowv.xmpkii, new vswowy(_id));
							h.pjhwxh(vswowv.xmpkje, new vswowy(vswqqf.ymnhmm(55)));
							break;
						}
					case 11:
						{
							h.pjhwxh(vswowv.xmpkvr, vswowv.xmplaz);
							h.pjhwxh(vswowv.xmpkii, new vswowy(_id));
							h.pjhwxh(vswowv.xmpkje, new vswowy(vswqqf.ymnhmm(70)));
							break;
						}
					case 12:
						{
							h.pjhwxh(vswowv.xmpkvr, vswowv.xmpkji);
							h.pjhwxh(vswowv.xmpkii, new vswowy(_id));
							break;
						}
					case 13:
						{
							h.pjhwxh(vswowv.xmpkvr, vswowv.xmpkmq);
							h.pjhwxh(vswowv.xmpkii, new vswowy(_id));
							h.pjhwxh(vswowv.xmpkje, new vswowy(vswqqf.ymnhmm(0)));
							break;
						}
					case 14:
						{
							h.pjhwxh(vswowv.xmpkvr, vswowv.xmpkmq);
							h.pjhwxh(vswowv.xmpkii, new vswowy(_id));
							h.pjhwxh(vswowv.xmpkje, new vswowy(vswqqf.ymnhmm(70)));
							break;
						}
					case 15:
						{
							h.pjhwxh(vswowv.xmpkvr, vswowv.xmpkmq);
							h.pjhwxh(vswowv.xmpkii, new vswowy(_id));
							h.pjhwxh(vswowv.xmpkje, new vswowy(vswqqf.ymnhmm(2701)));
							break;
						}
				}// switch
				// A shifted kind with no matching case falls through the switch, so the returned
				// header has only the entry the vswovy constructor set.
				return h;
			}
		}

		public int Kind
		{
			get
			{
				return _kind;
			}
		}
	}

	/// <summary>
	/// A header type that can be edited directly; its first entry is fixed when it is constructed.
	/// </summary>
	internal sealed class FlagHeader : vswovy
	{
		public FlagHeader()
		{
			pjhwxh(vswowv.xmpkvr, vswowv.xmpkyt);
		}

		public bool FirstFlag
		{
			set
			{
				// The flag is mapped to 0 or 1 and then tested, so true takes the first branch.
				int o;
				if (value) o = 0;
				else o = 1;

				if (o == 0)
				{
					pjhwxh(vswowv.xmpknt, vswovg.xmpjzr);
				}// if
				else
				{
					// False calls pjhwxj with the same key instead of storing a value.
					pjhwxj(vswowv.xmpknt);
				}// else
			}
		}

		/// <summary>
		/// Follows the same pattern as FirstFlag but uses the key xmpkow, so the two flags are set
		/// independently.
		/// </summary>
		public bool SecondFlag
		{
			set
			{
				int o;
				if (value) o = 0;
				else o = 1;

				if (o == 0)
				{
					pjhwxh(vswowv.xmpkow, vswovg.xmpjzr);
				}// if
				else
				{
					pjhwxj(vswowv.xmpkow);
				}// else
			}
		}
	}
}
