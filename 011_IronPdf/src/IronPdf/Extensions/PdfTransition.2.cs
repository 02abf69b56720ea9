/*
 * Describes a page transition as a type code plus a duration, and turns that pair into a
 * dictionary object on demand. The constructors chain so that every path ends in the two-argument
 * one, which fills a missing type or duration from rtmaky.gyximn. Each read of
 * TransitionDictionary builds a new rtlzqj and adds the entries chosen by the type's case. Nothing
 * is cached, so each read returns a separate object.
 */
using System;

namespace IronPdf.Extensions
{
		internal class PdfTransition
		{
			/// <summary>
			/// These sixteen codes are values a caller may pass as type. The switch below matches
			/// type only after subtracting rtmaky.gyximn(2), so changing a code moves it to a
			/// different case.
			/// </summary>
			public const int BlindHorizontal = 6;

			public const int BlindVertical = 5;

			public const int BottomTopWipe = 11;

			public const int DiagonalGlitter = 16;

			public const int Dissolve = 13;

			public const int InBox = 7;

			public const int LeftRightGlitter = 14;

			public const int LeftRightWipe = 9;

			public const int OutBox = 8;

			public const int RightLeftWipe = 10;

			public const int SplitHorizontalIn = 4;

			public const int SplitHorizontalOut = 2;

			public const int SplitVerticalIn = 3;

			public const int SplitVerticalOut = 1;

			public const int TopBottomGlitter = 15;

			public const int TopBottomWipe = 12;

			/// <summary>
			/// Within this class, both fields are set only by the constructor and are read back
			/// through Duration, Type and TransitionDictionary.
			/// </summary>
			protected int duration;

			protected int type;

			/// <summary>
			/// Defaults the type to rtmaky.gyximn(32), and through the next constructor the
			/// duration to rtmaky.gyximn(2).
			/// </summary>
			public PdfTransition() : this(rtmaky.gyximn(32))
			{
			}

			public PdfTransition(int type) : this(type, rtmaky.gyximn(2))
			{
			}

			public PdfTransition(int type, int duration)
			{
				this.duration = duration;
				this.type = type;
			}

			public int Duration
			{
				get
				{
					return this.duration;
				}
			}

			public rtlzqj TransitionDictionary
			{
				get
				{
					rtlzqj transition = new rtlzqj(rtlzrg.fnunsq);
					// Subtracting rtmaky.gyximn(2) makes the cases zero-based. A shifted value
					// outside 0 to 15 matches no case, so the dictionary gets nothing added here.
					switch (this.type - rtmaky.gyximn(2))
					{
					// Cases 0 to 3 share the same fnunpr value and differ only in which fnundk
					// value and which fnunjv value they add, two choices each.
					case 0:
						transition.tvbgvf(rtlzrg.fnunpr, rtlzrg.fnunqo);
						transition.tvbgvf(rtlzrg.fnunci, new rtlzrj(this.duration));
						transition.tvbgvf(rtlzrg.fnundk, rtlzrg.fnuntz);
						transition.tvbgvf(rtlzrg.fnunjv, rtlzrg.fnunll);
						break;
					case 1:
						transition.tvbgvf(rtlzrg.fnunpr, rtlzrg.fnunqo);
						transition.tvbgvf(rtlzrg.fnunci, new rtlzrj(this.duration));
						transition.tvbgvf(rtlzrg.fnundk, rtlzrg.fnungy);
						transition.tvbgvf(rtlzrg.fnunjv, rtlzrg.fnunll);
						break;
					case 2:
						transition.tvbgvf(rtlzrg.fnunpr, rtlzrg.fnunqo);
						transition.tvbgvf(rtlzrg.fnunci, new rtlzrj(this.duration));
						transition.tvbgvf(rtlzrg.fnundk, rtlzrg.fnuntz);
						transition.tvbgvf(rtlzrg.fnunjv, rtlzrg.fnunht);
						break;
					case 3:
						transition.tvbgvf(rtlzrg.fnunpr, rtlzrg.fnunqo);
						transition.tvbgvf(rtlzrg.fnunci, new rtlzrj(this.duration));
						transition.tvbgvf(rtlzrg.fnundk, rtlzrg.fnungy);
						transition.tvbgvf(rtlzrg.fnunjv, rtlzrg.fnunht);
						break;
					// Cases 4 and 5 add only a fnundk entry, while cases 6 and 7 below add only a
					// fnunjv entry.
					case 4:
						transition.tvbgvf(rtlzrg.fnunpr, rtlzrg.fnumzu);
						transition.tvbgvf(rtlzrg.fnunci, new rtlzrj(this.duration));
						transition.tvbgvf(rtlzrg.fnundk, rtlzrg.fnuntz);
						break;
					case 5:
						transition.tvbgvf(rtlzrg.fnunpr, rtlzrg.fnumzu);
						transition.tvbgvf(rtlzrg.fnunci, new rtlzrj(this.duration));
						transition.tvbgvf(rtlzrg.fnundk, rtlzrg.fnungy);
						break;
					case 6:
						transition.tvbgvf(rtlzrg.fnunpr, rtlzrg.fnumzz);
						transition.tvbgvf(rtlzrg.fnunci, new rtlzrj(this.duration));
						transition.tvbgvf(rtlzrg.fnunjv, rtlzrg.fnunht);
						break;
					case 7:
						transition.tvbgvf(rtlzrg.fnunpr, rtlzrg.fnumzz);
						transition.tvbgvf(rtlzrg.fnunci, new rtlzrj(this.duration));
						transition.tvbgvf(rtlzrg.fnunjv, rtlzrg.fnunll);
						break;
					// In cases 8 to 11, and in 13 to 15 further down, the numeric fnunde value is
					// the only difference between cases of the same group.
					case 8:
						transition.tvbgvf(rtlzrg.fnunpr, rtlzrg.fnunuz);
						transition.tvbgvf(rtlzrg.fnunci, new rtlzrj(this.duration));
						transition.tvbgvf(rtlzrg.fnunde, new rtlzrj(rtmaky.gyximn(0)));
						break;
					case 9:
						transition.tvbgvf(rtlzrg.fnunpr, rtlzrg.fnunuz);
						transition.tvbgvf(rtlzrg.fnunci, new rtlzrj(this.duration));
						transition.tvbgvf(rtlzrg.fnunde, new rtlzrj(rtmaky.gyximn(76)));
						break;
					case 10:
						transition.tvbgvf(rtlzrg.fnunpr, rtlzrg.fnunuz);
						transition.tvbgvf(rtlzrg.fnunci, new rtlzrj(this.duration));
						transition.tvbgvf(rtlzrg.fnunde, new rtlzrj(rtmaky.gyximn(58)));
						break;
					case 11:
						transition.tvbgvf(rtlzrg.fnunpr, rtlzrg.fnunuz);
						transition.tvbgvf(rtlzrg.fnunci, new rtlzrj(this.duration));
						transition.tvbgvf(rtlzrg.fnunde, new rtlzrj(rtmaky.gyximn(77)));
						break;
					// Case 12 adds only the kind and the duration.
					case 12:
						transition.tvbgvf(rtlzrg.fnunpr, rtlzrg.fnundi);
						transition.tvbgvf(rtlzrg.fnunci, new rtlzrj(this.duration));
						break;
					case 13:
						transition.tvbgvf(rtlzrg.fnunpr, rtlzrg.fnungq);
						transition.tvbgvf(rtlzrg.fnunci, new rtlzrj(this.duration));
						transition.tvbgvf(rtlzrg.fnunde, new rtlzrj(rtmaky.gyximn(0)));
						break;
					case 14:
						transition.tvbgvf(rtlzrg.fnunpr, rtlzrg.fnungq);
						transition.tvbgvf(rtlzrg.fnunci, new rtlzrj(this.duration));
						transition.tvbgvf(rtlzrg.fnunde, new rtlzrj(rtmaky.gyximn(77)));
						break;
					case 15:
						transition.tvbgvf(rtlzrg.fnunpr, rtlzrg.fnungq);
						transition.tvbgvf(rtlzrg.fnunci, new rtlzrj(this.duration));
						transition.tvbgvf(rtlzrg.fnunde, new rtlzrj(rtmaky.gyximn(378)));
						break;
					}
					// Every case adds the duration under fnunci, wrapped in rtlzrj.
					return transition;
				}
			}

			public int Type
			{
				get
				{
					return this.type;
				}
			}
		}
}
