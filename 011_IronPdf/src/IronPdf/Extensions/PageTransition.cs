/*
 * Describes a page transition as an integer type code and a duration, and turns it into a pwwebv
 * when asked. The constructors chain down to the two-argument one, which only stores both values.
 * TransitionDictionary reads Type and duration on every call and builds a fresh object from them.
 */
namespace IronPdf.Extensions
{
	internal class PageTransition
	{
		/// <summary>
		/// The sixteen type codes run from 1 to 16 with no gaps.
		/// </summary>
		public const int BlindsHorizontal = 6;
		public const int BlindsVertical = 5;
		public const int WipeBottomToTop = 11;
		public const int GlitterDiagonal = 16;
		public const int Dissolve = 13;
		public const int BoxInward = 7;
		public const int GlitterLeftToRight = 14;
		public const int WipeLeftToRight = 9;
		public const int BoxOutward = 8;
		public const int WipeRightToLeft = 10;
		public const int SplitHorizontalInward = 4;
		public const int SplitHorizontalOutward = 2;
		public const int SplitVerticalInward = 3;
		public const int SplitVerticalOutward = 1;
		public const int GlitterTopToBottom = 15;
		public const int WipeTopToBottom = 12;

		// Fields

		protected int duration;
		/// <summary>
		/// Neither field is checked, so any int is accepted; an unknown type only shows when
		/// TransitionDictionary matches no case.
		/// </summary>
		protected int type;

		/// <summary>
		/// Chains through the one-argument constructor, so both defaults come from pwweyq.fcnweh
		/// values rather than from the constants above.
		/// </summary>
		public PageTransition() : this(pwweyq.fcnweh(34))
		{
		}

		public PageTransition(int type) : this(type, pwweyq.fcnweh(1))
		{
		}

		public PageTransition(int type, int duration)
		{
			this.duration = duration;
			this.type = type;
		}

		// Properties

		public int Duration
		{
			get { return duration; }
		}

		public pwwebv TransitionDictionary
		{
			get
			{
				// A new object is built on each read and is never cached.
				var b = new pwwebv(pwwecs.wqnqxh);

				// The offset Type minus pwweyq.fcnweh(1) picks one of cases 0 to 15; any other
				// value matches no case, and b is returned holding only what its constructor
				// added.
				switch (Type - pwweyq.fcnweh(1))
				{
					// Cases 0 to 3 share wqnqvf under wqnqui and cover all four pairings of wqnqyq
					// or wqnqlp under wqnqib with wqnqqc or wqnqmk under wqnqom.
					case 0:
						b.snpanp(pwwecs.wqnqui, pwwecs.wqnqvf);
						// Every case adds the duration under wqnqgz, wrapped in a new pwwecv.
						b.snpanp(pwwecs.wqnqgz, new pwwecv(duration));
						b.snpanp(pwwecs.wqnqib, pwwecs.wqnqyq);
						b.snpanp(pwwecs.wqnqom, pwwecs.wqnqqc);
						break;
					case 1:
						b.snpanp(pwwecs.wqnqui, pwwecs.wqnqvf);
						b.snpanp(pwwecs.wqnqgz, new pwwecv(duration));
						b.snpanp(pwwecs.wqnqib, pwwecs.wqnqlp);
						b.snpanp(pwwecs.wqnqom, pwwecs.wqnqqc);
						break;
					case 2:
						b.snpanp(pwwecs.wqnqui, pwwecs.wqnqvf);
						b.snpanp(pwwecs.wqnqgz, new pwwecv(duration));
						b.snpanp(pwwecs.wqnqib, pwwecs.wqnqyq);
						b.snpanp(pwwecs.wqnqom, pwwecs.wqnqmk);
						break;
					case 3:
						b.snpanp(pwwecs.wqnqui, pwwecs.wqnqvf);
						b.snpanp(pwwecs.wqnqgz, new pwwecv(duration));
						b.snpanp(pwwecs.wqnqib, pwwecs.wqnqlp);
						b.snpanp(pwwecs.wqnqom, pwwecs.wqnqmk);
						break;
					// Cases 4 and 5 set only the wqnqib choice, and cases 6 and 7 set only the
					// wqnqom choice.
					case 4:
						b.snpanp(pwwecs.wqnqui, pwwecs.wqnqel);
						b.snpanp(pwwecs.wqnqgz, new pwwecv(duration));
						b.snpanp(pwwecs.wqnqib, pwwecs.wqnqyq);
						break;
					case 5:
						b.snpanp(pwwecs.wqnqui, pwwecs.wqnqel);
						b.snpanp(pwwecs.wqnqgz, new pwwecv(duration));
						b.snpanp(pwwecs.wqnqib, pwwecs.wqnqlp);
						break;
					case 6:
						b.snpanp(pwwecs.wqnqui, pwwecs.wqnqeq);
						b.snpanp(pwwecs.wqnqgz, new pwwecv(duration));
						b.snpanp(pwwecs.wqnqom, pwwecs.wqnqmk);
						break;
					case 7:
						b.snpanp(pwwecs.wqnqui, pwwecs.wqnqeq);
						b.snpanp(pwwecs.wqnqgz, new pwwecv(duration));
						b.snpanp(pwwecs.wqnqom, pwwecs.wqnqqc);
						break;
					// Cases 8 to 11 differ only in the number stored under wqnqhv.
					case 8:
						b.snpanp(pwwecs.wqnqui, pwwecs.wqnqzq);
						b.snpanp(pwwecs.wqnqgz, new pwwecv(duration));
						b.snpanp(pwwecs.wqnqhv, new pwwecv(pwweyq.fcnweh(0)));
						break;
					case 9:
						b.snpanp(pwwecs.wqnqui, pwwecs.wqnqzq);
						b.snpanp(pwwecs.wqnqgz, new pwwecv(duration));
						b.snpanp(pwwecs.wqnqhv, new pwwecv(pwweyq.fcnweh(77)));
						break;
					case 10:
						b.snpanp(pwwecs.wqnqui, pwwecs.wqnqzq);
						b.snpanp(pwwecs.wqnqgz, new pwwecv(duration));
						b.snpanp(pwwecs.wqnqhv, new pwwecv(pwweyq.fcnweh(59)));
						break;
					case 11:
						b.snpanp(pwwecs.wqnqui, pwwecs.wqnqzq);
						b.snpanp(pwwecs.wqnqgz, new pwwecv(duration));
						b.snpanp(pwwecs.wqnqhv, new pwwecv(pwweyq.fcnweh(76)));
						break;
					// Case 12 adds nothing beyond its wqnqui value and the duration.
					case 12:
						b.snpanp(pwwecs.wqnqui, pwwecs.wqnqhz);
						b.snpanp(pwwecs.wqnqgz, new pwwecv(duration));
						break;
					// Cases 13 to 15 reuse the wqnqhv key, with wqnqlh as the wqnqui value.
					case 13:
						b.snpanp(pwwecs.wqnqui, pwwecs.wqnqlh);
						b.snpanp(pwwecs.wqnqgz, new pwwecv(duration));
						b.snpanp(pwwecs.wqnqhv, new pwwecv(pwweyq.fcnweh(0)));
						break;
					case 14:
						b.snpanp(pwwecs.wqnqui, pwwecs.wqnqlh);
						b.snpanp(pwwecs.wqnqgz, new pwwecv(duration));
						b.snpanp(pwwecs.wqnqhv, new pwwecv(pwweyq.fcnweh(76)));
						break;
					case 15:
						b.snpanp(pwwecs.wqnqui, pwwecs.wqnqlh);
						b.snpanp(pwwecs.wqnqgz, new pwwecv(duration));
						b.snpanp(pwwecs.wqnqhv, new pwwecv(pwweyq.fcnweh(378)));
						break;
				}

				return b;
			}
		}

		/// <summary>
		/// Read-only. type can change only through the constructor or a subclass, since the field
		/// is protected.
		/// </summary>
		public int Type
		{
			get { return type; }

		}
	}

}
