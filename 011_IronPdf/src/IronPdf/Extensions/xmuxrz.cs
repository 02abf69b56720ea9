/*
 * Holds the element objects of an xmuxnj-derived value and resolves them through the owning
 * xmuxsm's ykidny().hbkycq lookup when an owner is present. Constructors build an xmuxof from an
 * xmuxnj source, copy another instance's elements, or take raw xmuxnl items unresolved. toevwp
 * binds an owner afterwards, and filrmz pushes one integer into aklaid and into each element it
 * recognises. Lookup failures of type xmuxna are swallowed.
 */
namespace IronPdf.Extensions
{
	internal sealed class xmuxrz : xmuxnj, xmuxpr, xmuxnu
	{
		public const int emnbfd = 1;

		public const int emnbfe = 0;

		public const int emnbff = 2;

		public const int emnbfg = 4;

		public const int emnbfh = 2;

		public const int emnbfi = 1;

		private static readonly byte[] encodedBytes1;

		private static readonly byte[] encodedBytes2;

		private static readonly byte[] encodedBytes3;

		private static readonly byte[] encodedBytes4;

		private static readonly byte[] encodedBytes5;

		private static readonly byte[] encodedBytes6;

		private static readonly byte[] encodedBytes7;

		private static readonly byte[] encodedBytes8;

		/// <summary>
		/// Each slot holds a lookup result, or an unresolved reference or item until an owner
		/// resolves it.
		/// </summary>
		private readonly object[] elements;

		private xmuxsm document;

		private int primaryValue;

		private int secondaryValue;

		protected internal xmuxrz(xmuxsm owner, xmuxnj source)
			: base(new xmuxog(string.Empty), xmuzqi.dmgoao(0) != 0)
		{
			document = owner;
			// The order of the xxpswc calls sets the order of parts: aklaie, then an xmuxsh for
			// this document when dmkhfg() is true, then aklaic. Null parts are skipped.
			xmuxof reference = new xmuxof();
			reference.xcjwvz = source.aklaid;
			if (source.aklaie != null)
			{
				reference.xxpswc(source.aklaie);
			}
			if (source.dmkhfg())
			{
				reference.xxpswc(new xmuxsh(document));
			}
			if (source.aklaic != null)
			{
				reference.xxpswc(source.aklaic);
			}
			try
			{
				// The array is allocated before the lookup, so an xmuxna from hbkycq leaves an
				// empty slot rather than leaving elements unset.
				elements = new object[xmuzqi.dmgoao(1)];
				elements[xmuzqi.dmgoao(0)] = owner.ykidny().hbkycq(reference)[xmuzqi.dmgoao(0)];
				((xmuxpr)elements[xmuzqi.dmgoao(0)]).ujglup(xmuzqi.dmgoao(1) != 0);
			}
			catch (xmuxna)
			{
			}
		}

		protected internal xmuxrz(xmuxsm owner, xmuxrz source, int value)
			: base(new xmuxog(string.Empty), xmuzqi.dmgoao(0) != 0)
		{
			document = owner;
			// Clone copies only the array, so element objects that are not replaced below stay
			// shared with the source.
			elements = (object[])source.GetElements().Clone();
			primaryValue = value;
			for (int i = xmuzqi.dmgoao(0); i < elements.Length; i += xmuzqi.dmgoao(1))
			{
				// An xmuxnl is looked up against this owner. On xmuxna the original entry stays in
				// place, and ujglup still runs if that entry is an xmuxpr.
				if (elements[i] is xmuxnl)
				{
					try
					{
						elements[i] = document.ykidny().hbkycq((xmuxnl)elements[i])[xmuzqi.dmgoao(0)];
					}
					catch (xmuxna)
					{
					}
				}
				if (elements[i] is xmuxpr)
				{
					((xmuxpr)elements[i]).ujglup(xmuzqi.dmgoao(1) != 0);
				}
			}
		}

		protected internal xmuxrz(xmuxsm owner, xmuxnj source, int secondary, int primary)
			: base(new xmuxog(string.Empty), xmuzqi.dmgoao(0) != 0)
		{
			document = owner;
			secondaryValue = secondary;
			primaryValue = primary;
			xmuxof reference = new xmuxof();
			reference.xcjwvz = source.aklaid;
			if (source.aklaie != null)
			{
				reference.xxpswc(source.aklaie);
			}
			if (source.dmkhfg())
			{
				reference.xxpswc(new xmuxsh(document));
			}
			if (source.aklaic != null)
			{
				reference.xxpswc(source.aklaic);
			}
			try
			{
				elements = new object[xmuzqi.dmgoao(1)];
				// With no owner, the built reference is stored as it is instead of being looked
				// up.
				if (document != null)
				{
					elements[xmuzqi.dmgoao(0)] = document.ykidny().hbkycq(reference)[xmuzqi.dmgoao(0)];
					((xmuxpr)elements[xmuzqi.dmgoao(0)]).ujglup(xmuzqi.dmgoao(1) != 0);
				}
				else
				{
					elements[xmuzqi.dmgoao(0)] = reference;
				}
			}
			catch (xmuxna)
			{
			}
		}

		/// <summary>
		/// Items are stored without any lookup, and document stays null until toevwp is called.
		/// </summary>
		public xmuxrz(xmuxnl[] items)
			: base(new xmuxog(string.Empty), xmuzqi.dmgoao(0) != 0)
		{
			elements = new object[items.Length];
			for (int i = xmuzqi.dmgoao(0); i < items.Length; i += xmuzqi.dmgoao(1))
			{
				elements[i] = items[i];
			}
		}

		private object[] GetElements()
		{
			return elements;
		}

		/// <summary>
		/// The value goes into xcjwvz for xmuxof, hscgix for xmuxop and alebux for xmuxno. Other
		/// elements are left unchanged.
		/// </summary>
		public void filrmz(int value)
		{
			aklaid = value;
			for (int i = xmuzqi.dmgoao(0); i < elements.Length; i += xmuzqi.dmgoao(1))
			{
				if (elements[i] is xmuxof)
				{
					((xmuxof)elements[i]).xcjwvz = value;
				}
				else if (elements[i] is xmuxop)
				{
					((xmuxop)elements[i]).hscgix = value;
				}
				else if (elements[i] is xmuxno)
				{
					((xmuxno)elements[i]).alebux = value;
				}
			}
		}

		public void filrna(int value)
		{
			primaryValue = value;
		}

		public void ujglup(bool flag)
		{
		}

		public void ujgluq(bool flag)
		{
		}

		/// <summary>
		/// A null owner is stored and nothing else changes. Otherwise xmuxnc elements are replaced
		/// by their lookup result and other xmuxpr elements are rebound, then each is marked with
		/// ujglup. The try sits inside the loop, so a failure on one element does not stop the
		/// rest.
		/// </summary>
		public void toevwp(xmuxsm owner)
		{
			document = owner;
			if (document == null)
			{
				return;
			}
			for (int i = xmuzqi.dmgoao(0); i < elements.Length; i += xmuzqi.dmgoao(1))
			{
				try
				{
					if (elements[i] is xmuxnc)
					{
						elements[i] = document.ykidny().hbkycq((xmuxnl)elements[i])[xmuzqi.dmgoao(0)];
						((xmuxpr)elements[i]).ujglup(xmuzqi.dmgoao(1) != 0);
					}
					else if (elements[i] is xmuxpr)
					{
						((xmuxpr)elements[i]).toevwp(document);
						((xmuxpr)elements[i]).ujglup(xmuzqi.dmgoao(1) != 0);
					}
				}
				catch (xmuxna)
				{
				}
			}
		}

		public void filrnb(int value)
		{
			secondaryValue = value;
		}

		/// <summary>
		/// Fills the static byte arrays once, before the type is first used.
		/// </summary>
		static xmuxrz()
		{
			encodedBytes1 = xmuxnb.aygais(xmuzql.dmgoay("::12<:-@6?9.CG@CH@JC", 59747));
			encodedBytes4 = xmuxnb.aygais(xmuzql.dmgoay("VKJLDEdTZUtfUWFNamtpMG0vaDJpMzBpaWssNl40MnknMDImOSppLTI7MzI5MlBkaSwqaCwjIDgyiFdfdYIK", 60644));
			encodedBytes8 = xmuxnb.aygais(xmuzql.dmgoay("VKJLDE5SYFJ8VGVTUZNxeHNscGNqb2xlcS43NjEqODYrPDYiNiU6KDImKDYsMCswIkqXXWCIXlt1hwBdiHMK", 57761));
			encodedBytes3 = xmuxnb.aygais(xmuzql.dmgoay("VKJLDD8UfUhFakpYdGF7Nzk6eVJ+e3hmZ1AyKS4kMys9JXM7MiwxIzQuMzM8PjEjn1dvkVmeB4VSilEL", 63721));
			encodedBytes2 = xmuxnb.aygais(xmuzql.dmgoay("VKJLDD8UfUhTfl9NcnBqNSwnNSkga3BpZipvMC9oMiwmNS1zNzQ6cyEhcyM8IXM7PCohcyo8fjs4MTAlLzMvJic4PlKRukhPg29Sd2pdk0yBcBRTWR9KWVNdWkGtrK7wrOmk5gqHV1KNS3iCBH0eAJhUTA==", 63297));
			encodedBytes6 = xmuxnb.aygais(xmuzql.dmgoay("VKJLDEdTZUtkcE9zXVRvbWw8dEJTcm9lbhw4Kx8fOyAxHzUefyA7HyA6f389fnl1NTw5OSU4Pl2kf1eFWqxuo09cr3KyyYJJmgCYS2Z4Ym6VeYV2Z491Z2uGdZeSlpaFjlqCdnWbUX5UfJOVlYyErw==", 62019));
			encodedBytes5 = xmuxnb.aygais(xmuzql.dmgoay("VKJLDD8UfUhTeF9IMjQ9fH08MDg5aDEqajkwZzQhJ5eQbpJrbWiTc2B2bmBvcm94XWR4ZHRndWujfpKea5tlkpJekph1j3GEX3Z0g31Wk2aXf3GMmVRhmGeXbmKHaH+3p7uz", 61254));
			encodedBytes7 = xmuxnb.aygais(xmuzql.dmgoay("VKJLDD8UfUhQeV9QPiZrOiRsMW0xLCsiciAtfHJ2KiImfiB9fyErfTp2fC1/IH4+fzI6fzFPPD4rODonPDw8Oz1ZVmiWYlSHWVR9KJWJdXBfb254XpGFUQBOUltWK1Y=", 62208));
		}
	}
}
