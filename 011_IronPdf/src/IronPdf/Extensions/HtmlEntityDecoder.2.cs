/*
 * Replaces numeric and named references inside a string with single characters, and leaves any it
 * cannot resolve exactly as written. A static constructor fills a shared table that maps keys to
 * characters, once. DecodeEntity turns the body of one reference into a char, either by parsing a
 * number or by looking it up in that table. Decode scans the text for spans that run from an
 * opening marker to a closing marker and passes each span's body to DecodeEntity. A '\0' result
 * tells Decode to keep the span unchanged.
 */
using IronPdf.Extensions;
using System;
using System.Collections;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Has only static members: Decode is the entry point, DecodeEntity converts one span, and both
	/// read the shared Entities table.
	/// </summary>
	internal sealed class HtmlEntityDecoder
	{
		/// <summary>
		/// Maps each key string built in the static constructor to a boxed char. The Hashtable
		/// indexer returns null for a missing key, and DecodeEntity relies on that to detect an
		/// unknown name. String keys compare by ordinal equality, so a lookup must match case
		/// exactly. The field is readonly, but any code that can reach the table can still change
		/// its contents.
		/// </summary>
		public static readonly Hashtable Entities;

		/// <summary>
		/// Runs once, before the first use of any static member, so Entities is complete before
		/// DecodeEntity or Decode can read it. Assigning through the indexer replaces any earlier
		/// value for an equal key rather than throwing, so if two lines produce the same key, the
		/// later line decides what lookups return.
		/// </summary>
		static HtmlEntityDecoder()
		{
			// Created empty with default capacity; it grows as the entries below are added.
			HtmlEntityDecoder.Entities = new Hashtable();
			// Each entry takes its key from curcin.empldf and casts its value to char before
			// boxing. That type matters because DecodeEntity unboxes every value as char.
			HtmlEntityDecoder.Entities[curcin.empldf("", 57652)] = (char)curcik.emplcv(983);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58966)] = (char)curcik.emplcv(2500);
			HtmlEntityDecoder.Entities[curcin.empldf("", 57380)] = (char)curcik.emplcv(2270);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59316)] = (char)curcik.emplcv(1789);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60891)] = (char)curcik.emplcv(2503);
			HtmlEntityDecoder.Entities[curcin.empldf("", 57873)] = (char)curcik.emplcv(2505);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58852)] = (char)curcik.emplcv(2507);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58039)] = (char)curcik.emplcv(2508);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60255)] = (char)curcik.emplcv(2331);
			HtmlEntityDecoder.Entities[curcin.empldf("", 63731)] = (char)curcik.emplcv(2511);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59097)] = (char)curcik.emplcv(2513);

			HtmlEntityDecoder.Entities[curcin.empldf("", 62339)] = (char)curcik.emplcv(2515);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60878)] = (char)curcik.emplcv(2406);
			HtmlEntityDecoder.Entities[curcin.empldf("", 57784)] = (char)curcik.emplcv(2642);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60032)] = (char)curcik.emplcv(2879);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59043)] = (char)curcik.emplcv(2880);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58585)] = (char)curcik.emplcv(1803);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61774)] = (char)curcik.emplcv(2881);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61743)] = (char)curcik.emplcv(2882);
			HtmlEntityDecoder.Entities[curcin.empldf("", 62524)] = (char)curcik.emplcv(2643);
			HtmlEntityDecoder.Entities[curcin.empldf("", 57894)] = (char)curcik.emplcv(173);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58544)] = (char)curcik.emplcv(2310);

			HtmlEntityDecoder.Entities[curcin.empldf("", 61702)] = (char)curcik.emplcv(2883);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60844)] = (char)curcik.emplcv(2884);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58129)] = (char)curcik.emplcv(2885);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59758)] = (char)curcik.emplcv(2886);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61746)] = (char)curcik.emplcv(2743);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60673)] = (char)curcik.emplcv(2746);
			HtmlEntityDecoder.Entities[curcin.empldf("", 57928)] = (char)curcik.emplcv(2745);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60772)] = (char)curcik.emplcv(2718);
			HtmlEntityDecoder.Entities[curcin.empldf("", 57606)] = (char)curcik.emplcv(1466);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60179)] = (char)curcik.emplcv(1808);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58980)] = (char)curcik.emplcv(214);

			HtmlEntityDecoder.Entities[curcin.empldf("", 62232)] = (char)curcik.emplcv(2107);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58172)] = (char)curcik.emplcv(2272);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61192)] = (char)curcik.emplcv(2330);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58971)] = (char)curcik.emplcv(2279);
			HtmlEntityDecoder.Entities[curcin.empldf("", 63341)] = (char)curcik.emplcv(2645);
			HtmlEntityDecoder.Entities[curcin.empldf("", 62840)] = (char)curcik.emplcv(2887);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60583)] = (char)curcik.emplcv(2646);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58225)] = (char)curcik.emplcv(535);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60023)] = (char)curcik.emplcv(2258);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60551)] = (char)curcik.emplcv(2259);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59716)] = (char)curcik.emplcv(2261);

			HtmlEntityDecoder.Entities[curcin.empldf("", 61571)] = (char)curcik.emplcv(2262);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60234)] = (char)curcik.emplcv(2263);
			HtmlEntityDecoder.Entities[curcin.empldf("", 63449)] = (char)curcik.emplcv(2264);
			HtmlEntityDecoder.Entities[curcin.empldf("", 62511)] = (char)curcik.emplcv(2260);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59558)] = (char)curcik.emplcv(1822);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58984)] = (char)curcik.emplcv(2266);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58671)] = (char)curcik.emplcv(2265);
			HtmlEntityDecoder.Entities[curcin.empldf("", 63731)] = (char)curcik.emplcv(2647);
			HtmlEntityDecoder.Entities[curcin.empldf("", 63649)] = (char)curcik.emplcv(2888);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58931)] = (char)curcik.emplcv(2889);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60332)] = (char)curcik.emplcv(2890);

			HtmlEntityDecoder.Entities[curcin.empldf("", 58423)] = (char)curcik.emplcv(2328);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61203)] = (char)curcik.emplcv(2271);
			HtmlEntityDecoder.Entities[curcin.empldf("", 57725)] = (char)curcik.emplcv(2273);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60792)] = (char)curcik.emplcv(2275);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60107)] = (char)curcik.emplcv(2280);
			HtmlEntityDecoder.Entities[curcin.empldf("", 62669)] = (char)curcik.emplcv(2891);
			HtmlEntityDecoder.Entities[curcin.empldf("", 62812)] = (char)curcik.emplcv(2278);
			HtmlEntityDecoder.Entities[curcin.empldf("", 63693)] = (char)curcik.emplcv(2892);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58633)] = (char)curcik.emplcv(2688);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59601)] = (char)curcik.emplcv(1539);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61930)] = (char)curcik.emplcv(2800);

			HtmlEntityDecoder.Entities[curcin.empldf("", 61297)] = (char)curcik.emplcv(2893);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58610)] = (char)curcik.emplcv(2894);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61109)] = (char)curcik.emplcv(2895);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61302)] = (char)curcik.emplcv(2896);
			HtmlEntityDecoder.Entities[curcin.empldf("", 62855)] = (char)curcik.emplcv(2897);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60080)] = (char)curcik.emplcv(2898);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60463)] = (char)curcik.emplcv(2899);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61584)] = (char)curcik.emplcv(2114);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61688)] = (char)curcik.emplcv(2900);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61742)] = (char)curcik.emplcv(2901);
			HtmlEntityDecoder.Entities[curcin.empldf("", 63563)] = (char)curcik.emplcv(2902);

			HtmlEntityDecoder.Entities[curcin.empldf("", 57800)] = (char)curcik.emplcv(2903);
			HtmlEntityDecoder.Entities[curcin.empldf("", 57582)] = (char)curcik.emplcv(2277);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60837)] = (char)curcik.emplcv(1538);
			HtmlEntityDecoder.Entities[curcin.empldf("", 62057)] = (char)curcik.emplcv(2325);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58378)] = (char)curcik.emplcv(2904);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59774)] = (char)curcik.emplcv(2905);
			HtmlEntityDecoder.Entities[curcin.empldf("", 57921)] = (char)curcik.emplcv(2906);
			HtmlEntityDecoder.Entities[curcin.empldf("", 57657)] = (char)curcik.emplcv(2907);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61772)] = (char)curcik.emplcv(2908);
			HtmlEntityDecoder.Entities[curcin.empldf("", 62214)] = (char)curcik.emplcv(2909);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58225)] = (char)curcik.emplcv(2910);

			HtmlEntityDecoder.Entities[curcin.empldf("", 59571)] = (char)curcik.emplcv(2276);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60139)] = (char)curcik.emplcv(2911);
			HtmlEntityDecoder.Entities[curcin.empldf("", 57459)] = (char)curcik.emplcv(2691);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61278)] = (char)curcik.emplcv(2912);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58034)] = (char)curcik.emplcv(2666);
			HtmlEntityDecoder.Entities[curcin.empldf("", 57441)] = (char)curcik.emplcv(2710);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60813)] = (char)curcik.emplcv(16);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61242)] = (char)curcik.emplcv(26);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59975)] = (char)curcik.emplcv(2913);
			HtmlEntityDecoder.Entities[curcin.empldf("", 62869)] = (char)curcik.emplcv(2914);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58985)] = (char)curcik.emplcv(2915);

			HtmlEntityDecoder.Entities[curcin.empldf("", 60248)] = (char)curcik.emplcv(2916);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59482)] = (char)curcik.emplcv(2917);
			HtmlEntityDecoder.Entities[curcin.empldf("", 57609)] = (char)curcik.emplcv(2918);
			HtmlEntityDecoder.Entities[curcin.empldf("", 62377)] = (char)curcik.emplcv(2919);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61420)] = (char)curcik.emplcv(2920);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58484)] = (char)curcik.emplcv(2921);
			HtmlEntityDecoder.Entities[curcin.empldf("", 62708)] = (char)curcik.emplcv(2922);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59048)] = (char)curcik.emplcv(2923);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59831)] = (char)curcik.emplcv(2924);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61908)] = (char)curcik.emplcv(2925);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59909)] = (char)curcik.emplcv(2926);

			HtmlEntityDecoder.Entities[curcin.empldf("", 62766)] = (char)curcik.emplcv(2927);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59348)] = (char)curcik.emplcv(2928);
			HtmlEntityDecoder.Entities[curcin.empldf("", 62986)] = (char)curcik.emplcv(2929);
			HtmlEntityDecoder.Entities[curcin.empldf("", 63117)] = (char)curcik.emplcv(2930);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61393)] = (char)curcik.emplcv(2931);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60631)] = (char)curcik.emplcv(2932);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58535)] = (char)curcik.emplcv(2933);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59464)] = (char)curcik.emplcv(2934);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61092)] = (char)curcik.emplcv(2935);
			HtmlEntityDecoder.Entities[curcin.empldf("", 57728)] = (char)curcik.emplcv(2936);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61374)] = (char)curcik.emplcv(2326);

			HtmlEntityDecoder.Entities[curcin.empldf("", 61365)] = (char)curcik.emplcv(2937);
			HtmlEntityDecoder.Entities[curcin.empldf("", 62134)] = (char)curcik.emplcv(2938);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59059)] = (char)curcik.emplcv(2939);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59778)] = (char)curcik.emplcv(2940);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61032)] = (char)curcik.emplcv(2941);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61013)] = (char)curcik.emplcv(2942);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60157)] = (char)curcik.emplcv(2943);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59508)] = (char)curcik.emplcv(2944);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61011)] = (char)curcik.emplcv(2945);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58987)] = (char)curcik.emplcv(2946);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58186)] = (char)curcik.emplcv(2947);

			HtmlEntityDecoder.Entities[curcin.empldf("", 60214)] = (char)curcik.emplcv(2948);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61960)] = (char)curcik.emplcv(2949);
			HtmlEntityDecoder.Entities[curcin.empldf("", 62218)] = (char)curcik.emplcv(2950);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59318)] = (char)curcik.emplcv(2951);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61954)] = (char)curcik.emplcv(2952);
			HtmlEntityDecoder.Entities[curcin.empldf("", 57413)] = (char)curcik.emplcv(2953);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59035)] = (char)curcik.emplcv(2954);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60702)] = (char)curcik.emplcv(2955);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61476)] = (char)curcik.emplcv(2956);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60275)] = (char)curcik.emplcv(2957);
			HtmlEntityDecoder.Entities[curcin.empldf("", 62805)] = (char)curcik.emplcv(2958);

			HtmlEntityDecoder.Entities[curcin.empldf("", 59489)] = (char)curcik.emplcv(2959);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59253)] = (char)curcik.emplcv(2960);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58158)] = (char)curcik.emplcv(2961);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59853)] = (char)curcik.emplcv(2695);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60474)] = (char)curcik.emplcv(2962);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61643)] = (char)curcik.emplcv(2963);
			HtmlEntityDecoder.Entities[curcin.empldf("", 57560)] = (char)curcik.emplcv(2964);
			HtmlEntityDecoder.Entities[curcin.empldf("", 62181)] = (char)curcik.emplcv(2965);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60408)] = (char)curcik.emplcv(2966);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61093)] = (char)curcik.emplcv(2967);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61984)] = (char)curcik.emplcv(2968);

			HtmlEntityDecoder.Entities[curcin.empldf("", 58601)] = (char)curcik.emplcv(2969);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61030)] = (char)curcik.emplcv(2970);
			HtmlEntityDecoder.Entities[curcin.empldf("", 62279)] = (char)curcik.emplcv(2971);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59780)] = (char)curcik.emplcv(2972);
			HtmlEntityDecoder.Entities[curcin.empldf("", 63494)] = (char)curcik.emplcv(2973);
			HtmlEntityDecoder.Entities[curcin.empldf("", 63175)] = (char)curcik.emplcv(2974);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60349)] = (char)curcik.emplcv(2975);
			HtmlEntityDecoder.Entities[curcin.empldf("", 62881)] = (char)curcik.emplcv(2976);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59053)] = (char)curcik.emplcv(2977);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61292)] = (char)curcik.emplcv(2978);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59087)] = (char)curcik.emplcv(2979);

			HtmlEntityDecoder.Entities[curcin.empldf("", 57348)] = (char)curcik.emplcv(2980);
			HtmlEntityDecoder.Entities[curcin.empldf("", 63605)] = (char)curcik.emplcv(2981);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58755)] = (char)curcik.emplcv(2982);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61998)] = (char)curcik.emplcv(2983);
			HtmlEntityDecoder.Entities[curcin.empldf("", 57392)] = (char)curcik.emplcv(2984);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61340)] = (char)curcik.emplcv(2985);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60895)] = (char)curcik.emplcv(2986);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61563)] = (char)curcik.emplcv(2987);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61667)] = (char)curcik.emplcv(2988);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60440)] = (char)curcik.emplcv(2989);
			HtmlEntityDecoder.Entities[curcin.empldf("", 63613)] = (char)curcik.emplcv(2990);

			HtmlEntityDecoder.Entities[curcin.empldf("", 62304)] = (char)curcik.emplcv(2991);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59318)] = (char)curcik.emplcv(2992);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58585)] = (char)curcik.emplcv(2993);
			HtmlEntityDecoder.Entities[curcin.empldf("", 62192)] = (char)curcik.emplcv(2994);
			HtmlEntityDecoder.Entities[curcin.empldf("", 62110)] = (char)curcik.emplcv(2995);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58910)] = (char)curcik.emplcv(2996);
			HtmlEntityDecoder.Entities[curcin.empldf("", 62608)] = (char)curcik.emplcv(2997);
			HtmlEntityDecoder.Entities[curcin.empldf("", 57448)] = (char)curcik.emplcv(2998);
			HtmlEntityDecoder.Entities[curcin.empldf("", 62789)] = (char)curcik.emplcv(2999);
			HtmlEntityDecoder.Entities[curcin.empldf("", 62874)] = (char)curcik.emplcv(3000);
			HtmlEntityDecoder.Entities[curcin.empldf("", 62091)] = (char)curcik.emplcv(3001);

			HtmlEntityDecoder.Entities[curcin.empldf("", 57747)] = (char)curcik.emplcv(3002);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60314)] = (char)curcik.emplcv(3003);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61115)] = (char)curcik.emplcv(3004);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58572)] = (char)curcik.emplcv(3005);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59898)] = (char)curcik.emplcv(3006);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60569)] = (char)curcik.emplcv(3007);
			HtmlEntityDecoder.Entities[curcin.empldf("", 62528)] = (char)curcik.emplcv(3008);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59714)] = (char)curcik.emplcv(3009);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60729)] = (char)curcik.emplcv(3010);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60462)] = (char)curcik.emplcv(3011);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61333)] = (char)curcik.emplcv(3012);

			HtmlEntityDecoder.Entities[curcin.empldf("", 63530)] = (char)curcik.emplcv(3013);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60858)] = (char)curcik.emplcv(3014);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60422)] = (char)curcik.emplcv(3015);
			HtmlEntityDecoder.Entities[curcin.empldf("", 62873)] = (char)curcik.emplcv(3016);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58930)] = (char)curcik.emplcv(3017);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61244)] = (char)curcik.emplcv(3018);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58511)] = (char)curcik.emplcv(3019);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61124)] = (char)curcik.emplcv(3020);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58510)] = (char)curcik.emplcv(3021);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58434)] = (char)curcik.emplcv(3022);
			HtmlEntityDecoder.Entities[curcin.empldf("", 63662)] = (char)curcik.emplcv(3023);

			HtmlEntityDecoder.Entities[curcin.empldf("", 60490)] = (char)curcik.emplcv(3024);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59173)] = (char)curcik.emplcv(3025);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61123)] = (char)curcik.emplcv(3026);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59902)] = (char)curcik.emplcv(3027);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60875)] = (char)curcik.emplcv(2575);
			HtmlEntityDecoder.Entities[curcin.empldf("", 63307)] = (char)curcik.emplcv(3028);
			HtmlEntityDecoder.Entities[curcin.empldf("", 57910)] = (char)curcik.emplcv(3029);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58386)] = (char)curcik.emplcv(3030);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59708)] = (char)curcik.emplcv(3031);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59073)] = (char)curcik.emplcv(3032);
			HtmlEntityDecoder.Entities[curcin.empldf("", 63572)] = (char)curcik.emplcv(3033);

			// Follows the same pattern as the blocks above, with only the arguments changed.
			// Insertion order does not affect lookups, except that a repeated key keeps the value
			// stored last.
			HtmlEntityDecoder.Entities[curcin.empldf("", 59398)] = (char)curcik.emplcv(76);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61121)] = (char)curcik.emplcv(98);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60326)] = (char)curcik.emplcv(75);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61925)] = (char)curcik.emplcv(50);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61612)] = (char)curcik.emplcv(113);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60003)] = (char)curcik.emplcv(72);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60172)] = (char)curcik.emplcv(2421);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58200)] = (char)curcik.emplcv(3034);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58573)] = (char)curcik.emplcv(3035);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58828)] = (char)curcik.emplcv(3036);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59194)] = (char)curcik.emplcv(3037);

			HtmlEntityDecoder.Entities[curcin.empldf("", 60701)] = (char)curcik.emplcv(3038);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58621)] = (char)curcik.emplcv(3039);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61894)] = (char)curcik.emplcv(3040);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60842)] = (char)curcik.emplcv(3041);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58746)] = (char)curcik.emplcv(3042);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59850)] = (char)curcik.emplcv(3043);
			HtmlEntityDecoder.Entities[curcin.empldf("", 62428)] = (char)curcik.emplcv(3044);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60206)] = (char)curcik.emplcv(3045);
			HtmlEntityDecoder.Entities[curcin.empldf("", 59617)] = (char)curcik.emplcv(3046);
			HtmlEntityDecoder.Entities[curcin.empldf("", 57574)] = (char)curcik.emplcv(3047);
			HtmlEntityDecoder.Entities[curcin.empldf("", 63119)] = (char)curcik.emplcv(3048);

			HtmlEntityDecoder.Entities[curcin.empldf("", 60055)] = (char)curcik.emplcv(3049);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58504)] = (char)curcik.emplcv(3050);
			HtmlEntityDecoder.Entities[curcin.empldf("", 62925)] = (char)curcik.emplcv(3051);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60032)] = (char)curcik.emplcv(3052);
			HtmlEntityDecoder.Entities[curcin.empldf("", 58189)] = (char)curcik.emplcv(3053);
			HtmlEntityDecoder.Entities[curcin.empldf("", 62976)] = (char)curcik.emplcv(3054);
			HtmlEntityDecoder.Entities[curcin.empldf("", 61957)] = (char)curcik.emplcv(3055);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60067)] = (char)curcik.emplcv(3056);
			HtmlEntityDecoder.Entities[curcin.empldf("", 57581)] = (char)curcik.emplcv(3057);
			HtmlEntityDecoder.Entities[curcin.empldf("", 60845)] = (char)curcik.emplcv(3058);
			// Last entry. After the constructor returns, the table changes only if other code
			// writes to the public field.
			HtmlEntityDecoder.Entities[curcin.empldf("", 61028)] = (char)curcik.emplcv(3059);
		}

		/// <summary>
		/// Converts the body of one reference, with both markers already removed by Decode, into a
		/// char. It tries the first prefix, then the second, then a table lookup. Whenever parsing
		/// fails, the number does not fit in a char, or the name is unknown, it returns the
		/// fallback cast from curcik.emplcv(0). A null entity throws NullReferenceException at the
		/// first StartsWith call, which sits outside any try block. StartsWith(string) compares
		/// using the current culture.
		/// </summary>
		public static char DecodeEntity(string entity)
		{
			// This prefix is tested before the one below, so a body that starts with both takes
			// this path. It is parsed after skipping curcik.emplcv(3) characters, using the
			// NumberStyles value cast from curcik.emplcv(240).
			if (entity.StartsWith(curcin.empldf("", 59258)))
			{
				try
				{
					// The checked context makes the narrowing throw OverflowException for any
					// parsed value below 0 or above 65535 instead of wrapping; unchecked, a parsed
					// 70000 would become 70000 − 65536 = 4464. The catch turns that overflow into
					// the fallback, along with a FormatException from bad digits and an
					// ArgumentOutOfRangeException from a body shorter than the skipped prefix.
					return checked((char)int.Parse(entity.Substring(curcik.emplcv(3)), (NumberStyles)curcik.emplcv(240)));
				}
				catch
				{
					// Returned for every failure inside the try, so a caller cannot tell it apart
					// from a number that parsed successfully to the same value.
					return (char)curcik.emplcv(0);
				}
			}

			// Checked only when the first prefix did not match. The text after curcik.emplcv(1)
			// characters is parsed with int.Parse's default integer style under the current
			// culture, which accepts surrounding whitespace and a leading sign but not hex digits.
			if (entity.StartsWith(curcin.empldf("", 62277)))
			{
				try
				{
					// As above, the checked narrowing throws for values outside 0–65535, so a body
					// that parses to 65536 yields the fallback instead of wrapping to char 0.
					return checked((char)int.Parse(entity.Substring(curcik.emplcv(1))));
				}
				catch
				{
					return (char)curcik.emplcv(0);
				}
			}

			// Bodies that match neither prefix fall through to the table, and an absent key gives
			// null rather than an exception.
			object obj = HtmlEntityDecoder.Entities[entity];

			// Unknown names end here with the same fallback used for parse failures.
			if (obj == null)
			{
				return (char)curcik.emplcv(0);
			}

			// The unbox succeeds because every value the constructor stored is a char; a value of
			// any other type added to the table would throw InvalidCastException here.
			return (char)obj;
		}

		/// <summary>
		/// Walks the text once from left to right, copying plain text and each span's replacement
		/// into a StringBuilder. A span runs from an opening marker to the nearest closing marker
		/// after it. If another opening marker lies in between, the text before that marker is
		/// copied literally and the later marker starts the span. Text with no opening marker is
		/// returned as the same instance, with nothing allocated. A null text throws
		/// NullReferenceException at the first IndexOf.
		/// </summary>
		public static string Decode(string text)
		{
			// The comparison mode comes from curcik.emplcv(14) cast to StringComparison, and every
			// search below uses that same cast value.
			int start = text.IndexOf(curcin.empldf("", 60816), (StringComparison)curcik.emplcv(14));
			if (start == -1)
			{
				return text;
			}

			// Seeds the builder with everything before the first opening marker; if that marker is
			// at index 5, characters 0–4 go in here.
			StringBuilder stringBuilder = new StringBuilder(text.Substring(curcik.emplcv(0), start));
			// Each pass handles one span: find the closing marker, skip earlier unclosed openings,
			// decode, then copy the plain text up to the next opening marker. The loop exits only
			// through its returns. At the top of each pass, start points at an opening marker and
			// all text before it is already in the builder.
			for (;;)
			{
				int end = text.IndexOf(curcin.empldf("", 62650), start, (StringComparison)curcik.emplcv(14));
				// Without a closing marker at or after start, no later span can complete either,
				// so the remaining text from start on is copied unchanged and the result is
				// returned.
				if (end == -1)
				{
					stringBuilder.Append(text.Substring(start));
					return stringBuilder.ToString();
				}

				// The search begins at start plus curcik.emplcv(1), so the marker at start is not
				// found again.
				int next = text.IndexOf(curcin.empldf("", 60816), start + curcik.emplcv(1), (StringComparison)curcik.emplcv(14));
				// Each opening marker found before end is treated as unclosed: the text from the
				// current start up to it is copied unchanged, and it becomes the new start. With
				// openings at 2 and 7 and a closing marker at 12, characters 2–6 are copied as
				// written and the span decoded is the one starting at 7.
				while (next != -1 && next < end)
				{
					stringBuilder.Append(text.Substring(start, next - start));
					start = next;
					next = text.IndexOf(curcin.empldf("", 60816), start + curcik.emplcv(1), (StringComparison)curcik.emplcv(14));
				}

				// The body is the text from start plus the curcik.emplcv(1) offset up to, but not
				// including, end. So DecodeEntity sees neither the closing marker nor the part of
				// the opening skipped by the offset.
				char c = HtmlEntityDecoder.DecodeEntity(text.Substring(start + curcik.emplcv(1), end - (start + curcik.emplcv(1))));
				// If end plus the offset runs past the text's length, the builder is returned
				// without the current span or anything after it.
				if (text.Length < end + curcik.emplcv(1))
				{
					return stringBuilder.ToString();
				}

				// A '\0' result means the body did not resolve, so the span from start through end
				// plus the offset is copied exactly as written, leaving an unknown name in place.
				// A numeric body that parses to character zero is also kept literally through this
				// branch.
				if (c == '\0')
				{
					stringBuilder.Append(text.Substring(start, end + curcik.emplcv(1) - start));
				}
				else
				{
					// Otherwise the whole span, markers included, is replaced by the single
					// decoded char.
					stringBuilder.Append(c);
				}

				// Looks for the next opening marker, starting the search at end.
				start = text.IndexOf(curcin.empldf("", 60816), end, (StringComparison)curcik.emplcv(14));
				// With no further opening marker, everything after the handled span is copied and
				// the result is returned.
				if (start == -1)
				{
					stringBuilder.Append(text.Substring(end + curcik.emplcv(1)));
					return stringBuilder.ToString();
				}

				// Copies the plain text between the span just handled and the next opening marker,
				// so everything before start is again in the builder. If end is at 12 and the next
				// opening is at 20, the characters from 12 plus the offset up to 19 are appended.
				stringBuilder.Append(text.Substring(end + curcik.emplcv(1), start - (end + curcik.emplcv(1))));
			}
		}
	}
}
