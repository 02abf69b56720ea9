/*
 * Converts HTML character references inside a string into the characters they name. Decode scans
 * the text for each run that starts with '&' and ends at the next ';' and passes the name between
 * them to DecodeEntity. DecodeEntity first tries two numeric forms, selected by prefix:
 * hexadecimal, then decimal. If neither prefix matches, it looks the name up in the shared
 * Entities table, which the static constructor fills once before the class is first used. Every
 * failure is reported as '\0', and Decode then copies the original reference into the output
 * unchanged.
 */
using System;
using System.Collections;
using System.Text;
using System.Globalization;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Holds no instance state. All members are static and work from the one shared table.
	/// </summary>
	internal sealed class HtmlEntityDecoder
	{
		/// <summary>
		/// Maps an entity name (string key) to a boxed char. Only the reference is readonly, so
		/// code with access to the table can still add, replace or remove entries. Lookups use the
		/// default Hashtable comparer, so names match case-sensitively and "Euro" is a different
		/// key from "euro".
		/// </summary>
		public static readonly Hashtable Entities = new Hashtable();
		/// <summary>
		/// Runs once, before the first access to Entities or a call to either method. Assignment
		/// through the indexer replaces any earlier value for the same key, so when two lines set
		/// one name, the later line wins. If any key or value computation here throws, the class
		/// fails to initialize and every later use of it throws too.
		/// </summary>
		static HtmlEntityDecoder()
		{
			// Each key comes from mumfwt.eyypbu and each value is the int from mumfwq.eyypbk cast
			// to char. Nothing in this method checks these results for range or duplicates.
			Entities[mumfwt.eyypbu("", 62990)] = (char)mumfwq.eyypbk(968);
			Entities[mumfwt.eyypbu("", 61589)] = (char)mumfwq.eyypbk(2502);
			Entities[mumfwt.eyypbu("", 63187)] = (char)mumfwq.eyypbk(2317);
			Entities[mumfwt.eyypbu("", 61055)] = (char)mumfwq.eyypbk(2491);
			Entities[mumfwt.eyypbu("", 59268)] = (char)mumfwq.eyypbk(2504);
			Entities[mumfwt.eyypbu("", 59984)] = (char)mumfwq.eyypbk(2498);
			Entities[mumfwt.eyypbu("", 60369)] = (char)mumfwq.eyypbk(1774);
			Entities[mumfwt.eyypbu("", 58383)] = (char)mumfwq.eyypbk(2494);
			Entities[mumfwt.eyypbu("", 58458)] = (char)mumfwq.eyypbk(2256);
			Entities[mumfwt.eyypbu("", 61770)] = (char)mumfwq.eyypbk(2496);
			Entities[mumfwt.eyypbu("", 58129)] = (char)mumfwq.eyypbk(2499);

			// This "amp" value is not the final one, because a later assignment to "amp" replaces
			// it.
			Entities["amp"] = (char)mumfwq.eyypbk(2506);
			Entities[mumfwt.eyypbu("", 63266)] = (char)mumfwq.eyypbk(2397);
			Entities[mumfwt.eyypbu("", 57951)] = (char)mumfwq.eyypbk(2633);
			Entities[mumfwt.eyypbu("", 62444)] = (char)mumfwq.eyypbk(2871);
			Entities[mumfwt.eyypbu("", 60099)] = (char)mumfwq.eyypbk(2872);
			Entities[mumfwt.eyypbu("", 60675)] = (char)mumfwq.eyypbk(1788);
			Entities[mumfwt.eyypbu("", 62904)] = (char)mumfwq.eyypbk(2873);
			Entities[mumfwt.eyypbu("", 59096)] = (char)mumfwq.eyypbk(2874);
			Entities[mumfwt.eyypbu("", 63069)] = (char)mumfwq.eyypbk(2634);
			Entities[mumfwt.eyypbu("", 62073)] = (char)mumfwq.eyypbk(71);
			Entities[mumfwt.eyypbu("", 60794)] = (char)mumfwq.eyypbk(2296);

			Entities[mumfwt.eyypbu("", 58432)] = (char)mumfwq.eyypbk(2875);
			Entities[mumfwt.eyypbu("", 60329)] = (char)mumfwq.eyypbk(2876);
			Entities[mumfwt.eyypbu("", 61216)] = (char)mumfwq.eyypbk(2877);
			Entities[mumfwt.eyypbu("", 59058)] = (char)mumfwq.eyypbk(2878);
			Entities[mumfwt.eyypbu("", 62583)] = (char)mumfwq.eyypbk(2734);
			Entities[mumfwt.eyypbu("", 58145)] = (char)mumfwq.eyypbk(2737);
			Entities[mumfwt.eyypbu("", 58015)] = (char)mumfwq.eyypbk(2736);
			Entities[mumfwt.eyypbu("", 61812)] = (char)mumfwq.eyypbk(2709);
			Entities[mumfwt.eyypbu("", 61085)] = (char)mumfwq.eyypbk(1451);
			Entities[mumfwt.eyypbu("", 61813)] = (char)mumfwq.eyypbk(1793);
			Entities[mumfwt.eyypbu("", 61962)] = (char)mumfwq.eyypbk(200);

			Entities[mumfwt.eyypbu("", 57366)] = (char)mumfwq.eyypbk(2092);
			Entities[mumfwt.eyypbu("", 62553)] = (char)mumfwq.eyypbk(2258);
			Entities[mumfwt.eyypbu("", 63229)] = (char)mumfwq.eyypbk(2316);
			Entities[mumfwt.eyypbu("", 60136)] = (char)mumfwq.eyypbk(2265);
			Entities[mumfwt.eyypbu("", 61673)] = (char)mumfwq.eyypbk(2636);
			Entities[mumfwt.eyypbu("", 61721)] = (char)mumfwq.eyypbk(2879);
			Entities[mumfwt.eyypbu("", 62465)] = (char)mumfwq.eyypbk(2637);
			Entities[mumfwt.eyypbu("", 57516)] = (char)mumfwq.eyypbk(521);
			Entities[mumfwt.eyypbu("", 62906)] = (char)mumfwq.eyypbk(2244);
			Entities[mumfwt.eyypbu("", 60155)] = (char)mumfwq.eyypbk(2245);
			Entities[mumfwt.eyypbu("", 59842)] = (char)mumfwq.eyypbk(2247);

			Entities[mumfwt.eyypbu("", 60903)] = (char)mumfwq.eyypbk(2248);
			Entities[mumfwt.eyypbu("", 58602)] = (char)mumfwq.eyypbk(2249);
			Entities[mumfwt.eyypbu("", 61325)] = (char)mumfwq.eyypbk(2250);
			Entities[mumfwt.eyypbu("", 59448)] = (char)mumfwq.eyypbk(2246);
			Entities[mumfwt.eyypbu("", 60712)] = (char)mumfwq.eyypbk(1807);
			Entities[mumfwt.eyypbu("", 62214)] = (char)mumfwq.eyypbk(2252);
			Entities[mumfwt.eyypbu("", 62756)] = (char)mumfwq.eyypbk(2251);
			Entities[mumfwt.eyypbu("", 61347)] = (char)mumfwq.eyypbk(2638);
			Entities[mumfwt.eyypbu("", 62693)] = (char)mumfwq.eyypbk(2880);
			Entities[mumfwt.eyypbu("", 58804)] = (char)mumfwq.eyypbk(2881);
			Entities[mumfwt.eyypbu("", 60151)] = (char)mumfwq.eyypbk(2882);

			Entities[mumfwt.eyypbu("", 60752)] = (char)mumfwq.eyypbk(2314);
			Entities[mumfwt.eyypbu("", 63472)] = (char)mumfwq.eyypbk(2257);
			Entities[mumfwt.eyypbu("", 58504)] = (char)mumfwq.eyypbk(2259);
			Entities[mumfwt.eyypbu("", 57972)] = (char)mumfwq.eyypbk(2261);
			Entities[mumfwt.eyypbu("", 59540)] = (char)mumfwq.eyypbk(2266);
			Entities[mumfwt.eyypbu("", 60721)] = (char)mumfwq.eyypbk(2883);
			Entities[mumfwt.eyypbu("", 58022)] = (char)mumfwq.eyypbk(2264);
			Entities[mumfwt.eyypbu("", 61272)] = (char)mumfwq.eyypbk(2884);
			Entities[mumfwt.eyypbu("", 59566)] = (char)mumfwq.eyypbk(2680);
			Entities[mumfwt.eyypbu("", 58689)] = (char)mumfwq.eyypbk(1524);
			Entities[mumfwt.eyypbu("", 58091)] = (char)mumfwq.eyypbk(2791);

			Entities[mumfwt.eyypbu("", 58762)] = (char)mumfwq.eyypbk(2885);
			Entities[mumfwt.eyypbu("", 57702)] = (char)mumfwq.eyypbk(2886);
			Entities[mumfwt.eyypbu("", 58459)] = (char)mumfwq.eyypbk(2887);
			Entities[mumfwt.eyypbu("", 61981)] = (char)mumfwq.eyypbk(2888);
			Entities[mumfwt.eyypbu("", 58362)] = (char)mumfwq.eyypbk(2889);
			Entities[mumfwt.eyypbu("", 59613)] = (char)mumfwq.eyypbk(2890);
			Entities[mumfwt.eyypbu("", 58774)] = (char)mumfwq.eyypbk(2891);
			Entities[mumfwt.eyypbu("", 63019)] = (char)mumfwq.eyypbk(2099);
			Entities[mumfwt.eyypbu("", 63203)] = (char)mumfwq.eyypbk(2892);
			Entities[mumfwt.eyypbu("", 59143)] = (char)mumfwq.eyypbk(2893);
			Entities[mumfwt.eyypbu("", 61756)] = (char)mumfwq.eyypbk(2894);

			Entities[mumfwt.eyypbu("", 58015)] = (char)mumfwq.eyypbk(2895);
			Entities[mumfwt.eyypbu("", 61183)] = (char)mumfwq.eyypbk(2263);
			Entities[mumfwt.eyypbu("", 57884)] = (char)mumfwq.eyypbk(1523);
			Entities[mumfwt.eyypbu("", 61280)] = (char)mumfwq.eyypbk(2311);
			Entities[mumfwt.eyypbu("", 58480)] = (char)mumfwq.eyypbk(2896);
			Entities[mumfwt.eyypbu("", 61142)] = (char)mumfwq.eyypbk(2897);
			Entities[mumfwt.eyypbu("", 63534)] = (char)mumfwq.eyypbk(2898);
			Entities[mumfwt.eyypbu("", 58817)] = (char)mumfwq.eyypbk(2899);
			Entities[mumfwt.eyypbu("", 59359)] = (char)mumfwq.eyypbk(2900);
			Entities[mumfwt.eyypbu("", 63384)] = (char)mumfwq.eyypbk(2901);
			Entities[mumfwt.eyypbu("", 60585)] = (char)mumfwq.eyypbk(2902);

			Entities[mumfwt.eyypbu("", 58503)] = (char)mumfwq.eyypbk(2262);
			Entities[mumfwt.eyypbu("", 58818)] = (char)mumfwq.eyypbk(2903);
			Entities[mumfwt.eyypbu("", 61953)] = (char)mumfwq.eyypbk(72);
			Entities[mumfwt.eyypbu("", 60479)] = (char)mumfwq.eyypbk(2904);
			Entities[mumfwt.eyypbu("", 61413)] = (char)mumfwq.eyypbk(2658);
			Entities[mumfwt.eyypbu("", 60556)] = (char)mumfwq.eyypbk(2701);
			Entities[mumfwt.eyypbu("", 63032)] = (char)mumfwq.eyypbk(18);
			Entities[mumfwt.eyypbu("", 57861)] = (char)mumfwq.eyypbk(28);
			Entities[mumfwt.eyypbu("", 62388)] = (char)mumfwq.eyypbk(2905);
			Entities[mumfwt.eyypbu("", 59965)] = (char)mumfwq.eyypbk(2906);
			Entities[mumfwt.eyypbu("", 58905)] = (char)mumfwq.eyypbk(2907);

			Entities[mumfwt.eyypbu("", 58904)] = (char)mumfwq.eyypbk(2908);
			// These entries use char literals directly instead of computed values. They take part
			// in the same last-assignment-wins rule as the computed entries.
			Entities["Euro"] = '€';
			Entities["trademark"] = '™';
			Entities["rsquo"] = '’';
			Entities["bdquo"] = '„';
			Entities["quot"] = '"';
			Entities["oelig"] = 'œ';
			Entities["dagger"] = '†';
			Entities["ndash"] = '–';
			// Overwrites the earlier "amp" entry, so DecodeEntity("amp") returns '&' no matter
			// what the first assignment stored.
			Entities["amp"] = '&';
			Entities["igrave"] = 'ì';

			Entities[mumfwt.eyypbu("", 61637)] = (char)mumfwq.eyypbk(2919);
			Entities[mumfwt.eyypbu("", 59762)] = (char)mumfwq.eyypbk(2920);
			Entities[mumfwt.eyypbu("", 58067)] = (char)mumfwq.eyypbk(2921);
			Entities[mumfwt.eyypbu("", 61393)] = (char)mumfwq.eyypbk(2922);
			// Replaces the literal '„' stored for "bdquo" a few lines earlier, so lookups return
			// this computed value.
			Entities["bdquo"] = (char)mumfwq.eyypbk(2923);
			Entities[mumfwt.eyypbu("", 58111)] = (char)mumfwq.eyypbk(2924);
			Entities[mumfwt.eyypbu("", 60697)] = (char)mumfwq.eyypbk(2925);
			Entities[mumfwt.eyypbu("", 57833)] = (char)mumfwq.eyypbk(2926);
			Entities[mumfwt.eyypbu("", 62758)] = (char)mumfwq.eyypbk(2927);
			Entities[mumfwt.eyypbu("", 59808)] = (char)mumfwq.eyypbk(2928);
			Entities[mumfwt.eyypbu("", 59611)] = (char)mumfwq.eyypbk(2312);

			Entities[mumfwt.eyypbu("", 61619)] = (char)mumfwq.eyypbk(2929);
			Entities[mumfwt.eyypbu("", 61723)] = (char)mumfwq.eyypbk(2930);
			Entities[mumfwt.eyypbu("", 61793)] = (char)mumfwq.eyypbk(2931);
			Entities[mumfwt.eyypbu("", 58028)] = (char)mumfwq.eyypbk(2932);
			Entities[mumfwt.eyypbu("", 61609)] = (char)mumfwq.eyypbk(2933);
			Entities[mumfwt.eyypbu("", 58875)] = (char)mumfwq.eyypbk(2934);
			Entities[mumfwt.eyypbu("", 61290)] = (char)mumfwq.eyypbk(2935);
			Entities[mumfwt.eyypbu("", 61454)] = (char)mumfwq.eyypbk(2936);
			Entities[mumfwt.eyypbu("", 63375)] = (char)mumfwq.eyypbk(2937);
			Entities[mumfwt.eyypbu("", 57616)] = (char)mumfwq.eyypbk(2938);
			Entities[mumfwt.eyypbu("", 57495)] = (char)mumfwq.eyypbk(2939);

			Entities[mumfwt.eyypbu("", 59868)] = (char)mumfwq.eyypbk(2940);
			Entities[mumfwt.eyypbu("", 61522)] = (char)mumfwq.eyypbk(2941);
			Entities[mumfwt.eyypbu("", 62530)] = (char)mumfwq.eyypbk(2942);
			Entities[mumfwt.eyypbu("", 63546)] = (char)mumfwq.eyypbk(2943);
			Entities[mumfwt.eyypbu("", 59999)] = (char)mumfwq.eyypbk(2944);
			Entities[mumfwt.eyypbu("", 62020)] = (char)mumfwq.eyypbk(2945);
			Entities[mumfwt.eyypbu("", 59058)] = (char)mumfwq.eyypbk(2946);
			Entities[mumfwt.eyypbu("", 62058)] = (char)mumfwq.eyypbk(2947);
			Entities[mumfwt.eyypbu("", 58818)] = (char)mumfwq.eyypbk(2948);
			Entities[mumfwt.eyypbu("", 58182)] = (char)mumfwq.eyypbk(2949);
			Entities[mumfwt.eyypbu("", 58991)] = (char)mumfwq.eyypbk(2950);

			Entities[mumfwt.eyypbu("", 58258)] = (char)mumfwq.eyypbk(2951);
			Entities[mumfwt.eyypbu("", 61599)] = (char)mumfwq.eyypbk(2952);
			Entities[mumfwt.eyypbu("", 58904)] = (char)mumfwq.eyypbk(2953);
			Entities[mumfwt.eyypbu("", 59163)] = (char)mumfwq.eyypbk(2686);
			Entities[mumfwt.eyypbu("", 61049)] = (char)mumfwq.eyypbk(2954);
			Entities[mumfwt.eyypbu("", 63340)] = (char)mumfwq.eyypbk(2955);
			Entities[mumfwt.eyypbu("", 63528)] = (char)mumfwq.eyypbk(2956);
			Entities[mumfwt.eyypbu("", 61207)] = (char)mumfwq.eyypbk(2957);
			Entities[mumfwt.eyypbu("", 58849)] = (char)mumfwq.eyypbk(2958);
			Entities[mumfwt.eyypbu("", 62610)] = (char)mumfwq.eyypbk(2959);
			Entities[mumfwt.eyypbu("", 60341)] = (char)mumfwq.eyypbk(2960);

			Entities[mumfwt.eyypbu("", 62890)] = (char)mumfwq.eyypbk(2961);
			Entities[mumfwt.eyypbu("", 59892)] = (char)mumfwq.eyypbk(2962);
			Entities[mumfwt.eyypbu("", 63477)] = (char)mumfwq.eyypbk(2963);
			Entities[mumfwt.eyypbu("", 60960)] = (char)mumfwq.eyypbk(2964);
			Entities[mumfwt.eyypbu("", 62519)] = (char)mumfwq.eyypbk(2965);
			Entities[mumfwt.eyypbu("", 60951)] = (char)mumfwq.eyypbk(2966);
			Entities[mumfwt.eyypbu("", 58539)] = (char)mumfwq.eyypbk(2967);
			Entities[mumfwt.eyypbu("", 60872)] = (char)mumfwq.eyypbk(2968);
			Entities[mumfwt.eyypbu("", 58567)] = (char)mumfwq.eyypbk(2969);
			Entities[mumfwt.eyypbu("", 58774)] = (char)mumfwq.eyypbk(2970);
			Entities[mumfwt.eyypbu("", 58414)] = (char)mumfwq.eyypbk(2971);

			Entities[mumfwt.eyypbu("", 61556)] = (char)mumfwq.eyypbk(2972);
			Entities[mumfwt.eyypbu("", 58170)] = (char)mumfwq.eyypbk(2973);
			Entities[mumfwt.eyypbu("", 59540)] = (char)mumfwq.eyypbk(2974);
			Entities[mumfwt.eyypbu("", 63344)] = (char)mumfwq.eyypbk(2975);
			Entities[mumfwt.eyypbu("", 62505)] = (char)mumfwq.eyypbk(2976);
			Entities[mumfwt.eyypbu("", 58988)] = (char)mumfwq.eyypbk(2977);
			Entities[mumfwt.eyypbu("", 63541)] = (char)mumfwq.eyypbk(2978);
			Entities[mumfwt.eyypbu("", 58552)] = (char)mumfwq.eyypbk(2979);
			Entities[mumfwt.eyypbu("", 63179)] = (char)mumfwq.eyypbk(2980);
			Entities[mumfwt.eyypbu("", 62368)] = (char)mumfwq.eyypbk(2981);
			Entities[mumfwt.eyypbu("", 62776)] = (char)mumfwq.eyypbk(2982);

			Entities[mumfwt.eyypbu("", 58827)] = (char)mumfwq.eyypbk(2983);
			Entities[mumfwt.eyypbu("", 60376)] = (char)mumfwq.eyypbk(2984);
			Entities[mumfwt.eyypbu("", 62635)] = (char)mumfwq.eyypbk(2985);
			Entities[mumfwt.eyypbu("", 60338)] = (char)mumfwq.eyypbk(2986);
			Entities[mumfwt.eyypbu("", 62848)] = (char)mumfwq.eyypbk(2987);
			Entities[mumfwt.eyypbu("", 61262)] = (char)mumfwq.eyypbk(2988);
			Entities[mumfwt.eyypbu("", 59580)] = (char)mumfwq.eyypbk(2989);
			Entities[mumfwt.eyypbu("", 60083)] = (char)mumfwq.eyypbk(2990);
			Entities[mumfwt.eyypbu("", 61178)] = (char)mumfwq.eyypbk(2991);
			Entities[mumfwt.eyypbu("", 63687)] = (char)mumfwq.eyypbk(2992);
			Entities[mumfwt.eyypbu("", 57744)] = (char)mumfwq.eyypbk(2993);

			Entities[mumfwt.eyypbu("", 58543)] = (char)mumfwq.eyypbk(2994);
			Entities[mumfwt.eyypbu("", 60137)] = (char)mumfwq.eyypbk(2995);
			Entities[mumfwt.eyypbu("", 58027)] = (char)mumfwq.eyypbk(2996);
			Entities[mumfwt.eyypbu("", 58142)] = (char)mumfwq.eyypbk(2997);
			Entities[mumfwt.eyypbu("", 57767)] = (char)mumfwq.eyypbk(2998);
			Entities[mumfwt.eyypbu("", 61502)] = (char)mumfwq.eyypbk(2999);
			Entities[mumfwt.eyypbu("", 62271)] = (char)mumfwq.eyypbk(3000);
			Entities[mumfwt.eyypbu("", 59029)] = (char)mumfwq.eyypbk(3001);
			Entities[mumfwt.eyypbu("", 58133)] = (char)mumfwq.eyypbk(3002);
			Entities[mumfwt.eyypbu("", 62731)] = (char)mumfwq.eyypbk(3003);
			Entities[mumfwt.eyypbu("", 61593)] = (char)mumfwq.eyypbk(3004);

			Entities[mumfwt.eyypbu("", 61129)] = (char)mumfwq.eyypbk(3005);
			Entities[mumfwt.eyypbu("", 58983)] = (char)mumfwq.eyypbk(3006);
			Entities[mumfwt.eyypbu("", 58610)] = (char)mumfwq.eyypbk(3007);
			Entities[mumfwt.eyypbu("", 58009)] = (char)mumfwq.eyypbk(3008);
			Entities[mumfwt.eyypbu("", 59949)] = (char)mumfwq.eyypbk(3009);
			Entities[mumfwt.eyypbu("", 58239)] = (char)mumfwq.eyypbk(3010);
			Entities[mumfwt.eyypbu("", 59788)] = (char)mumfwq.eyypbk(3011);
			Entities[mumfwt.eyypbu("", 62793)] = (char)mumfwq.eyypbk(3012);
			Entities[mumfwt.eyypbu("", 62412)] = (char)mumfwq.eyypbk(3013);
			Entities[mumfwt.eyypbu("", 61570)] = (char)mumfwq.eyypbk(3014);
			Entities[mumfwt.eyypbu("", 58202)] = (char)mumfwq.eyypbk(3015);

			Entities[mumfwt.eyypbu("", 61671)] = (char)mumfwq.eyypbk(3016);
			Entities[mumfwt.eyypbu("", 62764)] = (char)mumfwq.eyypbk(3017);
			Entities[mumfwt.eyypbu("", 57745)] = (char)mumfwq.eyypbk(3018);
			Entities[mumfwt.eyypbu("", 60612)] = (char)mumfwq.eyypbk(3019);
			Entities[mumfwt.eyypbu("", 58541)] = (char)mumfwq.eyypbk(2566);
			Entities[mumfwt.eyypbu("", 57556)] = (char)mumfwq.eyypbk(3020);
			Entities[mumfwt.eyypbu("", 60663)] = (char)mumfwq.eyypbk(3021);
			Entities[mumfwt.eyypbu("", 58983)] = (char)mumfwq.eyypbk(3022);
			Entities[mumfwt.eyypbu("", 62450)] = (char)mumfwq.eyypbk(3023);
			Entities[mumfwt.eyypbu("", 61237)] = (char)mumfwq.eyypbk(3024);
			Entities[mumfwt.eyypbu("", 61236)] = (char)mumfwq.eyypbk(3025);

			Entities[mumfwt.eyypbu("", 63223)] = (char)mumfwq.eyypbk(43);
			Entities[mumfwt.eyypbu("", 57771)] = (char)mumfwq.eyypbk(93);
			Entities[mumfwt.eyypbu("", 59717)] = (char)mumfwq.eyypbk(42);
			Entities[mumfwt.eyypbu("", 60397)] = (char)mumfwq.eyypbk(65);
			Entities[mumfwt.eyypbu("", 59518)] = (char)mumfwq.eyypbk(109);
			Entities[mumfwt.eyypbu("", 59069)] = (char)mumfwq.eyypbk(2385);
			Entities[mumfwt.eyypbu("", 63559)] = (char)mumfwq.eyypbk(2412);
			Entities[mumfwt.eyypbu("", 57733)] = (char)mumfwq.eyypbk(3026);
			Entities[mumfwt.eyypbu("", 59104)] = (char)mumfwq.eyypbk(3027);
			Entities[mumfwt.eyypbu("", 59581)] = (char)mumfwq.eyypbk(3028);
			Entities[mumfwt.eyypbu("", 58711)] = (char)mumfwq.eyypbk(3029);

			Entities[mumfwt.eyypbu("", 60009)] = (char)mumfwq.eyypbk(3030);
			Entities[mumfwt.eyypbu("", 59596)] = (char)mumfwq.eyypbk(3031);
			Entities[mumfwt.eyypbu("", 62009)] = (char)mumfwq.eyypbk(3032);
			Entities[mumfwt.eyypbu("", 63163)] = (char)mumfwq.eyypbk(3033);
			Entities[mumfwt.eyypbu("", 62007)] = (char)mumfwq.eyypbk(3034);
			Entities[mumfwt.eyypbu("", 57379)] = (char)mumfwq.eyypbk(3035);
			Entities[mumfwt.eyypbu("", 58476)] = (char)mumfwq.eyypbk(3036);
			Entities[mumfwt.eyypbu("", 58681)] = (char)mumfwq.eyypbk(3037);
			Entities[mumfwt.eyypbu("", 61955)] = (char)mumfwq.eyypbk(3038);
			Entities[mumfwt.eyypbu("", 57610)] = (char)mumfwq.eyypbk(3039);
			Entities[mumfwt.eyypbu("", 60588)] = (char)mumfwq.eyypbk(3040);

			Entities[mumfwt.eyypbu("", 57581)] = (char)mumfwq.eyypbk(3041);
			Entities[mumfwt.eyypbu("", 57712)] = (char)mumfwq.eyypbk(3042);
			Entities[mumfwt.eyypbu("", 63422)] = (char)mumfwq.eyypbk(3043);
			Entities[mumfwt.eyypbu("", 60808)] = (char)mumfwq.eyypbk(3044);
			Entities[mumfwt.eyypbu("", 62783)] = (char)mumfwq.eyypbk(3045);
			Entities[mumfwt.eyypbu("", 59945)] = (char)mumfwq.eyypbk(3046);
			Entities[mumfwt.eyypbu("", 61453)] = (char)mumfwq.eyypbk(3047);
			Entities[mumfwt.eyypbu("", 61874)] = (char)mumfwq.eyypbk(3048);
			Entities[mumfwt.eyypbu("", 62034)] = (char)mumfwq.eyypbk(3049);
			Entities[mumfwt.eyypbu("", 62968)] = (char)mumfwq.eyypbk(3050);
			Entities[mumfwt.eyypbu("", 61547)] = (char)mumfwq.eyypbk(3051);
		}
		/// <summary>
		/// Takes the text between '&amp;' and ';' without those delimiters and returns one char, or
		/// '\0' when it can't decode it. A null argument throws on the first StartsWith call rather
		/// than returning '\0'. Code point 0 also comes back as '\0', so callers can't tell it
		/// apart from a failure.
		/// </summary>
		public static char DecodeEntity(string entity)
		{
			// The hexadecimal test runs before the decimal test below. An entity that matches both
			// prefixes therefore always takes the hex path.
			if (entity.StartsWith(mumfwt.eyypbu("", 62393)))
			{
				try
				{
					// Skips the first two characters and parses the rest as hex. For example, a
					// remainder of "20AC" gives 0x20AC = 8364, which is '€'. The checked cast
					// throws for values outside 0 to 0xFFFF. HexNumber can yield a negative int
					// for a remainder such as "FFFFFFFF", which is -1, and the cast rejects that
					// too. Characters above U+FFFF can't be returned.
					return checked((char)int.Parse(entity.Substring(2), NumberStyles.HexNumber));
				}
				catch
				{
					// Covers parse failures (empty or non-hex remainder) and overflow from the
					// checked cast, so bad numeric references never escape as exceptions.
					return '\0';
				}
			}
			// Reached only when the hex prefix did not match. Here only the first character is
			// treated as the prefix.
			if (entity.StartsWith(mumfwt.eyypbu("", 58571)))
			{
				try
				{
					// Parses with the default integer style, so leading or trailing whitespace and
					// a sign are accepted. For example, "8364" gives '€'. A remainder of "70000"
					// or "-5" parses but then fails the checked cast, and the catch returns '\0'.
					return checked((char)int.Parse(entity.Substring(1)));
				}
				catch
				{
					return '\0';
				}
			}
			// Named lookup is exact and case-sensitive. The Hashtable indexer returns null for a
			// missing key instead of throwing.
			object value = Entities[entity];
			if (value == null)
			{
				// Unknown names share the same '\0' failure signal as bad numeric references.
				return '\0';
			}
			// Every stored value is a boxed char, so this unboxing cast succeeds for any entry set
			// by the static constructor.
			return (char)value;
		}
		/// <summary>
		/// Makes a single left-to-right pass and does not rescan its own output. For example,
		/// "&amp;amp;amp;" becomes "&amp;amp;", because scanning resumes after the first ';'. Text
		/// with no ';' after an '&amp;' keeps that tail exactly as given. A null argument throws.
		/// </summary>
		public static string Decode(string text)
		{
			// Searches ordinally so that only a literal '&' counts, independent of culture.
			int start = text.IndexOf("&", StringComparison.Ordinal);
			if (start == -1)
			{
				// Returns the same string instance when the text contains no '&' and no work is
				// needed.
				return text;
			}
			// Seeds the builder with everything before the first '&', which is always copied
			// verbatim.
			StringBuilder stringBuilder = new StringBuilder(text.Substring(0, start));
			while (true)
			{
				// Invariant at this point: start indexes an '&' in text whose preceding content is
				// already in the builder.
				int end = text.IndexOf(";", start, StringComparison.Ordinal);
				if (end == -1)
				{
					// Without a closing ';' nothing from start onward can be a reference, so the
					// tail including '&' is appended as is. For example, "a&b" returns "a&b".
					stringBuilder.Append(text.Substring(start));
					return stringBuilder.ToString();
				}
				// Any '&' between start and the ';' means the earlier '&' did not begin the
				// reference. The loop below copies that earlier text verbatim and moves start
				// forward, so the reference is taken from the last '&' before the ';'.
				int next = text.IndexOf("&", start + 1, StringComparison.Ordinal);
				// Worked example with "x & y &amp; z": start=2 and end=10. next=6 is below end, so
				// "& y " is copied and start becomes 6. The name is then "amp", which decodes to
				// '&', and the final result is "x & y & z".
				while (next != -1 && next < end)
				{
					stringBuilder.Append(text.Substring(start, next - start));
					start = next;
					next = text.IndexOf("&", start + 1, StringComparison.Ordinal);
				}
				// Takes the characters strictly between start and end. For "&amp;" at start 0 with
				// end 4, that is Substring(1, 3), which is "amp".
				char decoded = DecodeEntity(text.Substring(start + 1, end - (start + 1)));
				// A '\0' result means the reference is kept in its original form, '&' through ';',
				// so undecodable input survives unchanged.
				if (decoded == '\0')
				{
					stringBuilder.Append(text.Substring(start, end + 1 - start));
				}
				else
				{
					stringBuilder.Append(decoded);
				}
				// Searching from end is enough because end holds ';', which can't match '&'. The
				// next candidate lies after the consumed reference.
				start = text.IndexOf("&", end, StringComparison.Ordinal);
				if (start == -1)
				{
					// No more '&' remains, so everything after the ';' is plain text and finishes
					// the result.
					stringBuilder.Append(text.Substring(end + 1));
					return stringBuilder.ToString();
				}
				// Copies the plain text between this ';' and the next '&'. That restores the loop
				// invariant, with start again pointing at an '&' and everything before it already
				// emitted.
				stringBuilder.Append(text.Substring(end + 1, start - (end + 1)));
			}
		}
	}
}
