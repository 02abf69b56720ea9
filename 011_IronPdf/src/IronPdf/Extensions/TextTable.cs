/*
 * Sets up a flat set of static read-only cuqxda values, Text1 to Text21, each built from one
 * cuqxfn.chvyre result with no parent prefix. Text1 is assigned directly. The others are assigned
 * inside a loop that works as a state machine: step chooses the next action, and phase, key and
 * fieldIndex, all computed from curcik.emplcv values, decide which field is assigned on each pass.
 * The loop ends only when the field dispatch reaches its terminating case.
 */
namespace IronPdf.Extensions
{
	/// <summary>
	/// Abstract with a protected constructor, so it can be derived from but never instantiated
	/// directly.
	/// </summary>
	internal abstract class TextTable
	{
		/// <summary>
		/// Text1 is the only field assigned before the loop. A field whose dispatch case is never
		/// reached stays null.
		/// </summary>
		public static readonly cuqxda Text1;
		public static readonly cuqxda Text2;
		public static readonly cuqxda Text3;
		public static readonly cuqxda Text4;
		public static readonly cuqxda Text5;
		public static readonly cuqxda Text6;
		public static readonly cuqxda Text7;
		public static readonly cuqxda Text8;
		public static readonly cuqxda Text9;
		public static readonly cuqxda Text10;
		public static readonly cuqxda Text11;
		public static readonly cuqxda Text12;
		public static readonly cuqxda Text13;
		public static readonly cuqxda Text14;
		public static readonly cuqxda Text15;
		public static readonly cuqxda Text16;
		public static readonly cuqxda Text17;
		public static readonly cuqxda Text18;
		public static readonly cuqxda Text19;
		public static readonly cuqxda Text20;
		public static readonly cuqxda Text21;

		protected TextTable()
		{
		}

		static TextTable()
		{
			Text1 = new cuqxda(cuqxfn.chvyre(curcin.empldf("", 60428), curcik.emplcv(2190)));
			// State shared by the loop: fieldIndex selects the field, phase selects the default
			// branch, key feeds the router in step 3, and step holds the next case.
			int fieldIndex = 0;
			int phase = 0;
			int key = 0;
			int branch;
			int step = 0;
			// There is no break out of this loop. It exits only through the return in dispatch
			// case 20, or through an exception.
			while (true)
			{
				switch (step)
				{
					case 0:
						fieldIndex = -1;
						phase = curcik.emplcv(1);
						step = 1;
						break;
					case 1:
						phase ^= curcik.emplcv(153);
						step = 2;
						break;
					case 2:
						key = curcik.emplcv(213);
						step = 3;
						break;
					// The router: it computes branch from key and sends control to step 5, to step
					// 6 (which falls into default), back to step 1, or to step 2.
					case 3:
						key = key ^ curcik.emplcv(152);
						branch = key + curcik.emplcv(147);
						if (branch == 0)
						{
							step = 5;
						}
						else if (branch == 1)
						{
							step = 6;
						}
						else if (branch == 2)
						{
							step = 1;
						}
						else
						{
							step = 2;
						}
						break;
					// Reached after each field assignment. It changes the fieldIndex that the case
					// just set, then step 5 resets phase and key and returns to the router.
					case 4:
						fieldIndex ^= curcik.emplcv(148);
						step = 5;
						break;
					case 5:
						phase = curcik.emplcv(33);
						key = curcik.emplcv(209);
						step = 3;
						break;
					// Reached for step 6. It branches on phase offset by curcik.emplcv(64).
					default:
						switch (phase - curcik.emplcv(64))
						{
							case 0:
								// Offsetting fieldIndex by curcik.emplcv(52) maps it to a case.
								// Each assigning case sets a new fieldIndex and goes to step 4,
								// which chains one assignment to the next.
								switch (fieldIndex + curcik.emplcv(52))
								{
									case 0:
										Text9 = new cuqxda(cuqxfn.chvyre(curcin.empldf("", 58190), curcik.emplcv(2191)));
										fieldIndex = curcik.emplcv(196);
										step = 4;
										break;
									case 1:
										Text13 = new cuqxda(cuqxfn.chvyre(curcin.empldf("", 58281), curcik.emplcv(2192)));
										fieldIndex = curcik.emplcv(199);
										step = 4;
										break;
									case 2:
										Text16 = new cuqxda(cuqxfn.chvyre(curcin.empldf("", 60356), curcik.emplcv(583)));
										fieldIndex = curcik.emplcv(31);
										step = 4;
										break;
									case 3:
										Text21 = new cuqxda(cuqxfn.chvyre(curcin.empldf("", 57732), curcik.emplcv(2193)));
										fieldIndex = curcik.emplcv(727);
										step = 4;
										break;
									case 4:
										Text11 = new cuqxda(cuqxfn.chvyre(curcin.empldf("", 62046), curcik.emplcv(1885)));
										fieldIndex = curcik.emplcv(198);
										step = 4;
										break;
									case 5:
										Text2 = new cuqxda(cuqxfn.chvyre(curcin.empldf("", 57357), curcik.emplcv(2194)));
										fieldIndex = curcik.emplcv(313);
										step = 4;
										break;
									case 6:
										Text5 = new cuqxda(cuqxfn.chvyre(curcin.empldf("", 59653), curcik.emplcv(2195)));
										fieldIndex = curcik.emplcv(315);
										step = 4;
										break;
									case 7:
										Text17 = new cuqxda(cuqxfn.chvyre(curcin.empldf("", 62142), curcik.emplcv(1152)));
										fieldIndex = curcik.emplcv(182);
										step = 4;
										break;
									case 8:
										// Passes the same arguments as Text21 (57732 and 2193).
										Text19 = new cuqxda(cuqxfn.chvyre(curcin.empldf("", 57732), curcik.emplcv(2193)));
										fieldIndex = curcik.emplcv(336);
										step = 4;
										break;
									case 9:
										Text7 = new cuqxda(cuqxfn.chvyre(curcin.empldf("", 61844), curcik.emplcv(2196)));
										fieldIndex = curcik.emplcv(181);
										step = 4;
										break;
									case 10:
										Text8 = new cuqxda(cuqxfn.chvyre(curcin.empldf("", 60897), curcik.emplcv(2197)));
										fieldIndex = curcik.emplcv(183);
										step = 4;
										break;
									case 11:
										Text18 = new cuqxda(cuqxfn.chvyre(curcin.empldf("", 60204), curcik.emplcv(910)));
										fieldIndex = curcik.emplcv(175);
										step = 4;
										break;
									case 12:
										Text12 = new cuqxda(cuqxfn.chvyre(curcin.empldf("", 58228), curcik.emplcv(2198)));
										fieldIndex = curcik.emplcv(184);
										step = 4;
										break;
									case 13:
										Text4 = new cuqxda(cuqxfn.chvyre(curcin.empldf("", 59073), curcik.emplcv(2199)));
										fieldIndex = curcik.emplcv(34);
										step = 4;
										break;
									case 14:
										Text14 = new cuqxda(cuqxfn.chvyre(curcin.empldf("", 59629), curcik.emplcv(1078)));
										fieldIndex = curcik.emplcv(314);
										step = 4;
										break;
									case 15:
										Text10 = new cuqxda(cuqxfn.chvyre(curcin.empldf("", 61564), curcik.emplcv(2200)));
										fieldIndex = curcik.emplcv(29);
										step = 4;
										break;
									case 16:
										// Passes the same arguments as Text18 (60204 and 910).
										Text20 = new cuqxda(cuqxfn.chvyre(curcin.empldf("", 60204), curcik.emplcv(910)));
										fieldIndex = curcik.emplcv(208);
										step = 4;
										break;
									case 17:
										Text6 = new cuqxda(cuqxfn.chvyre(curcin.empldf("", 59955), curcik.emplcv(952)));
										fieldIndex = curcik.emplcv(174);
										step = 4;
										break;
									case 18:
										Text3 = new cuqxda(cuqxfn.chvyre(curcin.empldf("", 63128), curcik.emplcv(2201)));
										fieldIndex = curcik.emplcv(195);
										step = 4;
										break;
									case 19:
										Text15 = new cuqxda(cuqxfn.chvyre(curcin.empldf("", 62875), curcik.emplcv(2202)));
										fieldIndex = curcik.emplcv(194);
										step = 4;
										break;
									case 20:
										// The only exit from the constructor.
										return;
									default:
										// An index that matches no case resets phase and restarts
										// from step 1 without assigning a field.
										phase = curcik.emplcv(2);
										step = 1;
										break;
								}
								break;
							case 1:
								step = 0;
								break;
							case 2:
								step = 4;
								break;
							// Any other phase sets a new key and goes back to the router.
							default:
								key = curcik.emplcv(194);
								step = 3;
								break;
						}
						break;
				}
			}
		}
	}
}
