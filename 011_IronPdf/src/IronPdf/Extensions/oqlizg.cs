/*
 * Turns resource keys into localized strings and builds messages from them. Every string property
 * passes a key from oqlkwk.mkhgyn to rrixre, which reads it through one ResourceManager that is
 * created on first use from the type held in resourceType and then kept in cachedResourceManager.
 * The four helpers rrixrf to rrixri share one switch, UseRawJoin. When that switch is on, they
 * join the format text and the arguments with a separator instead of calling string.Format. No
 * call order is required, because whichever lookup runs first builds the manager.
 */
using System;
using System.Resources;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal static class oqlizg
	{
		/// <summary>
		/// Holds the shared ResourceManager once Manager has built it and stays null until then, so
		/// the first string lookup pays the cost of creating it.
		/// </summary>
		private static ResourceManager cachedResourceManager;

		/// <summary>
		/// Reads the cache into a local once, so the null check and the returned value use the same
		/// reference. On the first call it builds the manager and stores it. Nothing locks this, so
		/// two threads doing a first read at the same time can each build a manager, and the last
		/// one stored is kept for later calls.
		/// </summary>
		private static ResourceManager Manager
		{
			get
			{
				ResourceManager resourceManager = cachedResourceManager;
				if (resourceManager == null)
				{
					// The Type constructor of ResourceManager takes the type's namespace-qualified
					// name as the resource base name and looks in that type's assembly. This makes
					// the type in resourceType decide which embedded resources are read.
					resourceManager = new ResourceManager(foswiz);
					cachedResourceManager = resourceManager;
				}
				return resourceManager;
			}
		}

		/// <summary>
		/// NoInlining keeps this check as a separate call on each use instead of having its body
		/// folded into the formatting helpers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool UseRawJoin()
		{
			// Gives true when oqlkwl.mkhgyn(0) is nonzero. That single value selects, for rrixrf
			// through rrixri alike, between joining the text and calling string.Format.
			return oqlkwl.mkhgyn(0) != 0;
		}

		/// <summary>
		/// Looks up key with the current UI culture. It returns fallback only in a narrow case: a
		/// fallback is given and the stored text compares equal to the key itself, using the
		/// comparison that oqlkwl.mkhgyn(13) yields as a StringComparison. For example, with key
		/// "K", stored text "K" and fallback "F", the result is "F" when the comparison matches. If
		/// the key is absent, GetString gives null, the equality test fails against null, and null
		/// is returned even when a fallback was passed.
		/// </summary>
		internal static string rrixre(string key, string fallback = null)
		{
			string text = null;
			// When no resource set can be found for the neutral culture, GetString throws
			// MissingManifestResourceException. Catching it leaves text null, so a missing
			// resource file gives the same result as a missing key instead of an exception
			// reaching the caller.
			try
			{
				text = Manager.GetString(key);
			}
			catch (MissingManifestResourceException)
			{
			}
			if (fallback != null && string.Equals(key, text, (StringComparison)oqlkwl.mkhgyn(13)))
			{
				return fallback;
			}
			return text;
		}

		/// <summary>
		/// A null args array returns format untouched, so a caller that passes null for the params
		/// array gets back the raw text with no placeholder parsing. An empty array is not null and
		/// goes on to the switch. Joining an empty array adds nothing, so format comes back
		/// unchanged. string.Format with an empty array throws FormatException if format contains a
		/// placeholder such as {0}.
		/// </summary>
		internal static string rrixrf(string format, params object[] args)
		{
			if (args != null)
			{
				if (UseRawJoin())
				{
					// The format is put directly in front of the joined arguments with no
					// separator of its own. With args {1, 2}, the result is format, then "1", the
					// separator, and "2". The separator comes only between the arguments, unlike
					// the fixed-arity helpers below.
					return format + string.Join(oqlkwk.mkhgyn(434054), args);
				}
				return string.Format(format, args);
			}
			return format;
		}

		/// <summary>
		/// Takes the object[] overload of string.Join, so the result here is format, the separator
		/// and arg0. A null arg0 is joined as an empty string. In the other branch, string.Format
		/// substitutes arg0 for {0}, and an index above {0} in format throws FormatException.
		/// </summary>
		internal static string rrixrg(string format, object arg0)
		{
			if (UseRawJoin())
			{
				return string.Join(oqlkwk.mkhgyn(434051), format, arg0);
			}
			return string.Format(format, arg0);
		}

		/// <summary>
		/// Works like rrixrg with two arguments. The joined form places the separator from
		/// oqlkwk.mkhgyn(434172) between format, arg0 and arg1. The formatted form accepts
		/// placeholders {0} and {1}.
		/// </summary>
		internal static string rrixrh(string format, object arg0, object arg1)
		{
			if (UseRawJoin())
			{
				return string.Join(oqlkwk.mkhgyn(434172), format, arg0, arg1);
			}
			return string.Format(format, arg0, arg1);
		}

		/// <summary>
		/// Works like rrixrg with three arguments. In the joined form, format and all three
		/// arguments are each separated by the separator from oqlkwk.mkhgyn(434169). Only {0} to
		/// {2} are valid placeholders when string.Format is used.
		/// </summary>
		internal static string rrixri(string format, object arg0, object arg1, object arg2)
		{
			if (UseRawJoin())
			{
				return string.Join(oqlkwk.mkhgyn(434169), format, arg0, arg1, arg2);
			}
			return string.Format(format, arg0, arg1, arg2);
		}

		/// <summary>
		/// Gives Manager the type whose name and assembly locate the resources. Reading it does not
		/// touch the cache.
		/// </summary>
		internal static Type foswiz
		{
			get
			{
				return resourceType;
			}
		}

		/// <summary>
		/// Each read makes a fresh lookup with no fallback, so the result follows the current UI
		/// culture at the moment of the read. It is null when the key or the resource set is
		/// missing. Nothing is cached at this level beyond what ResourceManager keeps itself.
		/// </summary>
		internal static string foswja => rrixre(oqlkwk.mkhgyn(434170));

		internal static string foswjb => rrixre(oqlkwk.mkhgyn(434148));

		internal static string foswjc => rrixre(oqlkwk.mkhgyn(434130));

		internal static string foswjd => rrixre(oqlkwk.mkhgyn(432185));

		internal static string foswje => rrixre(oqlkwk.mkhgyn(432168));

		internal static string foswjf => rrixre(oqlkwk.mkhgyn(432155));

		internal static string foswjg => rrixre(oqlkwk.mkhgyn(432253));

		internal static string foswjh => rrixre(oqlkwk.mkhgyn(432227));

		internal static string foswji => rrixre(oqlkwk.mkhgyn(432309));

		internal static string foswjj => rrixre(oqlkwk.mkhgyn(432279));

		internal static string foswjk => rrixre(oqlkwk.mkhgyn(432383));

		internal static string foswjl => rrixre(oqlkwk.mkhgyn(432358));

		internal static string foswjm => rrixre(oqlkwk.mkhgyn(432436));

		internal static string foswjn => rrixre(oqlkwk.mkhgyn(432389));

		internal static string foswjo => rrixre(oqlkwk.mkhgyn(432470));

		internal static string foswjp => rrixre(oqlkwk.mkhgyn(432547));

		internal static string foswjq => rrixre(oqlkwk.mkhgyn(432623));

		internal static string foswjr => rrixre(oqlkwk.mkhgyn(432695));

		internal static string foswjs => rrixre(oqlkwk.mkhgyn(432650));

		internal static string foswjt => rrixre(oqlkwk.mkhgyn(432733));

		internal static string foswju => rrixre(oqlkwk.mkhgyn(432816));

		internal static string foswjv => rrixre(oqlkwk.mkhgyn(432777));

		internal static string foswjw => rrixre(oqlkwk.mkhgyn(432876));

		internal static string foswjx => rrixre(oqlkwk.mkhgyn(432956));

		internal static string foswjy => rrixre(oqlkwk.mkhgyn(432921));

		internal static string foswjz => rrixre(oqlkwk.mkhgyn(433002));

		internal static string foswka => rrixre(oqlkwk.mkhgyn(433079));

		internal static string foswkb => rrixre(oqlkwk.mkhgyn(433033));

		internal static string foswkc => rrixre(oqlkwk.mkhgyn(433114));

		internal static string foswkd => rrixre(oqlkwk.mkhgyn(451630));

		internal static string foswke => rrixre(oqlkwk.mkhgyn(451709));

		internal static string foswkf => rrixre(oqlkwk.mkhgyn(451674));

		internal static string foswkg => rrixre(oqlkwk.mkhgyn(451746));

		internal static string foswkh => rrixre(oqlkwk.mkhgyn(451719));

		internal static string foswki => rrixre(oqlkwk.mkhgyn(451810));

		internal static string foswkj => rrixre(oqlkwk.mkhgyn(451896));

		internal static string foswkk => rrixre(oqlkwk.mkhgyn(451855));

		internal static string foswkl => rrixre(oqlkwk.mkhgyn(451951));

		internal static string foswkm => rrixre(oqlkwk.mkhgyn(451915));

		internal static string foswkn => rrixre(oqlkwk.mkhgyn(451996));

		internal static string foswko => rrixre(oqlkwk.mkhgyn(452072));

		internal static string foswkp => rrixre(oqlkwk.mkhgyn(452054));

		internal static string foswkq => rrixre(oqlkwk.mkhgyn(452140));

		internal static string foswkr => rrixre(oqlkwk.mkhgyn(452096));

		internal static string foswks => rrixre(oqlkwk.mkhgyn(452185));

		internal static string foswkt => rrixre(oqlkwk.mkhgyn(452277));

		internal static string foswku => rrixre(oqlkwk.mkhgyn(452246));

		internal static string foswkv => rrixre(oqlkwk.mkhgyn(452337));

		internal static string foswkw => rrixre(oqlkwk.mkhgyn(452303));

		internal static string foswkx => rrixre(oqlkwk.mkhgyn(452398));

		internal static string foswky => rrixre(oqlkwk.mkhgyn(452467));

		internal static string foswkz => rrixre(oqlkwk.mkhgyn(452537));

		internal static string foswla => rrixre(oqlkwk.mkhgyn(452604));

		internal static string foswlb => rrixre(oqlkwk.mkhgyn(452552));

		internal static string foswlc => rrixre(oqlkwk.mkhgyn(450578));

		internal static string foswld => rrixre(oqlkwk.mkhgyn(450646));

		internal static string foswle => rrixre(oqlkwk.mkhgyn(450708));

		internal static string foswlf => rrixre(oqlkwk.mkhgyn(450772));

		internal static string foswlg => rrixre(oqlkwk.mkhgyn(450837));

		internal static string foswlh => rrixre(oqlkwk.mkhgyn(450931));

		internal static string foswli => rrixre(oqlkwk.mkhgyn(450898));

		internal static string foswlj => rrixre(oqlkwk.mkhgyn(450994));

		internal static string foswlk => rrixre(oqlkwk.mkhgyn(451064));

		internal static string foswll => rrixre(oqlkwk.mkhgyn(451032));

		internal static string foswlm => rrixre(oqlkwk.mkhgyn(451124));

		internal static string foswln => rrixre(oqlkwk.mkhgyn(451083));

		internal static string foswlo => rrixre(oqlkwk.mkhgyn(451179));

		internal static string foswlp => rrixre(oqlkwk.mkhgyn(451149));

		internal static string foswlq => rrixre(oqlkwk.mkhgyn(451241));

		internal static string foswlr => rrixre(oqlkwk.mkhgyn(451208));

		internal static string foswls => rrixre(oqlkwk.mkhgyn(451293));

		internal static string foswlt => rrixre(oqlkwk.mkhgyn(451382));

		internal static string foswlu => rrixre(oqlkwk.mkhgyn(451358));

		internal static string foswlv => rrixre(oqlkwk.mkhgyn(451434));

		internal static string foswlw => rrixre(oqlkwk.mkhgyn(451394));

		internal static string foswlx => rrixre(oqlkwk.mkhgyn(451486));

		internal static string foswly => rrixre(oqlkwk.mkhgyn(451577));

		internal static string foswlz => rrixre(oqlkwk.mkhgyn(451552));

		/// <summary>
		/// The properties from here on follow the same single-call pattern. Changing the number
		/// passed to oqlkwk.mkhgyn changes only which key is asked for, and a key that is not in
		/// the resources makes the property give null.
		/// </summary>
		internal static string foswma => rrixre(oqlkwk.mkhgyn(453695));

		internal static string foswmb => rrixre(oqlkwk.mkhgyn(453652));

		internal static string foswmc => rrixre(oqlkwk.mkhgyn(453739));

		internal static string foswmd => rrixre(oqlkwk.mkhgyn(453823));

		internal static string foswme => rrixre(oqlkwk.mkhgyn(453785));

		internal static string foswmf => rrixre(oqlkwk.mkhgyn(453886));

		internal static string foswmg => rrixre(oqlkwk.mkhgyn(453833));

		internal static string foswmh => rrixre(oqlkwk.mkhgyn(453936));

		internal static string foswmi => rrixre(oqlkwk.mkhgyn(453914));

		internal static string foswmj => rrixre(oqlkwk.mkhgyn(453999));

		internal static string foswmk => rrixre(oqlkwk.mkhgyn(453973));

		internal static string foswml => rrixre(oqlkwk.mkhgyn(454072));

		internal static string foswmm => rrixre(oqlkwk.mkhgyn(454136));

		internal static string foswmn => rrixre(oqlkwk.mkhgyn(454100));

		internal static string foswmo => rrixre(oqlkwk.mkhgyn(454185));

		internal static string foswmp => rrixre(oqlkwk.mkhgyn(454267));

		internal static string foswmq => rrixre(oqlkwk.mkhgyn(454209));

		internal static string foswmr => rrixre(oqlkwk.mkhgyn(454299));

		internal static string foswms => rrixre(oqlkwk.mkhgyn(454273));

		internal static string foswmt => rrixre(oqlkwk.mkhgyn(454374));

		internal static string foswmu => rrixre(oqlkwk.mkhgyn(454343));

		internal static string foswmv => rrixre(oqlkwk.mkhgyn(454437));

		internal static string foswmw => rrixre(oqlkwk.mkhgyn(454415));

		internal static string foswmx => rrixre(oqlkwk.mkhgyn(454514));

		internal static string foswmy => rrixre(oqlkwk.mkhgyn(454486));

		internal static string foswmz => rrixre(oqlkwk.mkhgyn(454586));

		internal static string foswna => rrixre(oqlkwk.mkhgyn(454559));

		internal static string foswnb => rrixre(oqlkwk.mkhgyn(454529));

		internal static string foswnc => rrixre(oqlkwk.mkhgyn(454625));

		internal static string foswnd => rrixre(oqlkwk.mkhgyn(452663));

		internal static string foswne => rrixre(oqlkwk.mkhgyn(452624));

		internal static string foswnf => rrixre(oqlkwk.mkhgyn(452715));

		internal static string foswng => rrixre(oqlkwk.mkhgyn(452678));

		internal static string foswnh => rrixre(oqlkwk.mkhgyn(452772));

		internal static string foswni => rrixre(oqlkwk.mkhgyn(452741));

		internal static string foswnj => rrixre(oqlkwk.mkhgyn(452841));

		internal static string foswnk => rrixre(oqlkwk.mkhgyn(452803));

		internal static string foswnl => rrixre(oqlkwk.mkhgyn(452911));

		internal static string foswnm => rrixre(oqlkwk.mkhgyn(452878));

		internal static string foswnn => rrixre(oqlkwk.mkhgyn(452969));

		internal static string foswno => rrixre(oqlkwk.mkhgyn(452955));

		internal static string foswnp => rrixre(oqlkwk.mkhgyn(453036));

		internal static string foswnq => rrixre(oqlkwk.mkhgyn(453015));

		internal static string foswnr => rrixre(oqlkwk.mkhgyn(452996));

		internal static string foswns => rrixre(oqlkwk.mkhgyn(453108));

		internal static string foswnt => rrixre(oqlkwk.mkhgyn(453084));

		internal static string foswnu => rrixre(oqlkwk.mkhgyn(453177));

		internal static string foswnv => rrixre(oqlkwk.mkhgyn(453163));

		internal static string foswnw => rrixre(oqlkwk.mkhgyn(453147));

		internal static string foswnx => rrixre(oqlkwk.mkhgyn(453124));

		internal static string foswny => rrixre(oqlkwk.mkhgyn(453212));

		internal static string foswnz => rrixre(oqlkwk.mkhgyn(453203));

		internal static string foswoa => rrixre(oqlkwk.mkhgyn(453292));

		internal static string foswob => rrixre(oqlkwk.mkhgyn(453269));

		internal static string foswoc => rrixre(oqlkwk.mkhgyn(453254));

		internal static string foswod => rrixre(oqlkwk.mkhgyn(453354));

		internal static string foswoe => rrixre(oqlkwk.mkhgyn(453437));

		internal static string foswof => rrixre(oqlkwk.mkhgyn(453419));

		internal static string foswog => rrixre(oqlkwk.mkhgyn(453398));

		internal static string foswoh => rrixre(oqlkwk.mkhgyn(453497));

		internal static string foswoi => rrixre(oqlkwk.mkhgyn(453462));

		internal static string foswoj => rrixre(oqlkwk.mkhgyn(453549));

		internal static string foswok => rrixre(oqlkwk.mkhgyn(453526));

		internal static string foswol => rrixre(oqlkwk.mkhgyn(453630));

		internal static string foswom => rrixre(oqlkwk.mkhgyn(453612));

		internal static string foswon => rrixre(oqlkwk.mkhgyn(453582));

		/// <summary>
		/// None of these getters check the value they return. Callers that hand it to
		/// string.Format, or to the helpers above, as a format must cope with null and with text
		/// whose placeholders do not match the argument count.
		/// </summary>
		internal static string foswoo => rrixre(oqlkwk.mkhgyn(455710));

		internal static string foswop => rrixre(oqlkwk.mkhgyn(455794));

		internal static string foswoq => rrixre(oqlkwk.mkhgyn(455747));

		internal static string foswor => rrixre(oqlkwk.mkhgyn(455823));

		internal static string foswos => rrixre(oqlkwk.mkhgyn(455911));

		internal static string foswot => rrixre(oqlkwk.mkhgyn(455874));

		internal static string foswou => rrixre(oqlkwk.mkhgyn(455961));

		internal static string foswov => rrixre(oqlkwk.mkhgyn(456061));

		internal static string foswow => rrixre(oqlkwk.mkhgyn(456038));

		internal static string foswox => rrixre(oqlkwk.mkhgyn(456007));

		internal static string foswoy => rrixre(oqlkwk.mkhgyn(456093));

		internal static string foswoz => rrixre(oqlkwk.mkhgyn(456066));

		internal static string foswpa => rrixre(oqlkwk.mkhgyn(456166));

		internal static string foswpb => rrixre(oqlkwk.mkhgyn(456138));

		internal static string foswpc => rrixre(oqlkwk.mkhgyn(456233));

		internal static string foswpd => rrixre(oqlkwk.mkhgyn(456193));

		internal static string foswpe => rrixre(oqlkwk.mkhgyn(456283));

		internal static string foswpf => rrixre(oqlkwk.mkhgyn(456379));

		internal static string foswpg => rrixre(oqlkwk.mkhgyn(456342));

		internal static string foswph => rrixre(oqlkwk.mkhgyn(456433));

		internal static string foswpi => rrixre(oqlkwk.mkhgyn(456402));

		internal static string foswpj => rrixre(oqlkwk.mkhgyn(456484));

		internal static string foswpk => rrixre(oqlkwk.mkhgyn(456462));

		internal static string foswpl => rrixre(oqlkwk.mkhgyn(456555));

		internal static string foswpm => rrixre(oqlkwk.mkhgyn(456526));

		internal static string foswpn => rrixre(oqlkwk.mkhgyn(456619));

		internal static string foswpo => rrixre(oqlkwk.mkhgyn(456596));

		internal static string foswpp => rrixre(oqlkwk.mkhgyn(456689));

		internal static string foswpq => rrixre(oqlkwk.mkhgyn(456671));

		internal static string foswpr => rrixre(oqlkwk.mkhgyn(454673));

		internal static string foswps => rrixre(oqlkwk.mkhgyn(454755));

		internal static string foswpt => rrixre(oqlkwk.mkhgyn(454832));

		internal static string foswpu => rrixre(oqlkwk.mkhgyn(454802));

		internal static string foswpv => rrixre(oqlkwk.mkhgyn(454896));

		internal static string foswpw => rrixre(oqlkwk.mkhgyn(454868));

		internal static string foswpx => rrixre(oqlkwk.mkhgyn(454961));

		internal static string foswpy => rrixre(oqlkwk.mkhgyn(454928));

		internal static string foswpz => rrixre(oqlkwk.mkhgyn(455020));

		internal static string foswqa => rrixre(oqlkwk.mkhgyn(454986));

		internal static string foswqb => rrixre(oqlkwk.mkhgyn(455085));

		internal static string foswqc => rrixre(oqlkwk.mkhgyn(455070));

		internal static string foswqd => rrixre(oqlkwk.mkhgyn(455042));

		internal static string foswqe => rrixre(oqlkwk.mkhgyn(455149));

		internal static string foswqf => rrixre(oqlkwk.mkhgyn(455129));

		internal static string foswqg => rrixre(oqlkwk.mkhgyn(455115));

		internal static string foswqh => rrixre(oqlkwk.mkhgyn(455218));

		internal static string foswqi => rrixre(oqlkwk.mkhgyn(455189));

		internal static string foswqj => rrixre(oqlkwk.mkhgyn(455295));

		internal static string foswqk => rrixre(oqlkwk.mkhgyn(455267));

		internal static string foswql => rrixre(oqlkwk.mkhgyn(455240));

		internal static string foswqm => rrixre(oqlkwk.mkhgyn(455345));

		internal static string foswqn => rrixre(oqlkwk.mkhgyn(455322));

		internal static string foswqo => rrixre(oqlkwk.mkhgyn(455417));

		internal static string foswqp => rrixre(oqlkwk.mkhgyn(455384));

		internal static string foswqq => rrixre(oqlkwk.mkhgyn(455479));

		internal static string foswqr => rrixre(oqlkwk.mkhgyn(455449));

		internal static string foswqs => rrixre(oqlkwk.mkhgyn(455426));

		/// <summary>
		/// This is the last lookup property and is read the same way as the rest. Adding another
		/// one needs only a new property that calls rrixre with its key.
		/// </summary>
		internal static string foswqt => rrixre(oqlkwk.mkhgyn(455525));

		/// <summary>
		/// As a static readonly initializer, this is set when the class's static fields are
		/// initialized, before Manager can read it through foswiz, so its position after the
		/// properties has no effect. Pointing it at another type redirects every lookup in the
		/// class.
		/// </summary>
		private static readonly Type resourceType = typeof(oqlizf);
	}
}
