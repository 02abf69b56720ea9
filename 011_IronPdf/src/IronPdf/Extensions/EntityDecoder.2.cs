/*
 * Turns character references in a string into the characters they stand for. A static table,
 * filled once by the type initializer, maps each reference name to a char. DecodeEntity takes one
 * name with its markers already stripped and tries it as a hex number, then as a decimal number,
 * then as a table key, returning zero when none of these gives a character. Decode scans the text
 * for a lead marker followed by an end marker, hands the name between them to DecodeEntity, and
 * either writes the decoded char or copies the reference through as written when the result is
 * zero.
 */
using System;
using System.Collections;
using System.Text;
using System.Globalization;

namespace IronPdf.Extensions
{
	/// <summary>
	/// A static-only helper whose one piece of state is the shared Entities table; the shown code
	/// writes that table only in the type initializer, and DecodeEntity only reads it afterwards.
	/// </summary>
	internal sealed class EntityDecoder {

		// Our initial hash table
		public readonly static Hashtable Entities;

        /// <summary>
        /// Runs once, before the first member of the class is used, so Decode and DecodeEntity
        /// always see the table fully built. Each statement stores one name-to-character pair.
        /// Assigning through the Hashtable indexer replaces an existing entry rather than throwing,
        /// so if two keys came out equal the later line would win.
        /// </summary>
        static EntityDecoder() {

			// Keys are strings and values are boxed chars. The default Hashtable comparer uses
			// string equality, so lookups in DecodeEntity match the key text exactly, including
			// letter case.
			Entities = new Hashtable();
			// Both the key and the value of every pair are fetched by number, so the pairs cannot
			// be read off here. The unchecked cast narrows each value to a 16-bit char before it
			// is boxed into the table.
			Entities[esyylf.vnctqi(466784)] = (char)esyylg.vnctql(3569);
			Entities[esyylf.vnctqi(466787)] = (char)esyylg.vnctql(3570);
			Entities[esyylf.vnctqi(466798)] = (char)esyylg.vnctql(3579);
			Entities[esyylf.vnctqi(466794)] = (char)esyylg.vnctql(3572);
			Entities[esyylf.vnctqi(466706)] = (char)esyylg.vnctql(3574);
			Entities[esyylf.vnctqi(466718)] = (char)esyylg.vnctql(3573);
			Entities[esyylf.vnctqi(466713)] = (char)esyylg.vnctql(3576);
			Entities[esyylf.vnctqi(466695)] = (char)esyylg.vnctql(3577);
			Entities[esyylf.vnctqi(466691)] = (char)esyylg.vnctql(3575);
			Entities[esyylf.vnctqi(466698)] = (char)esyylg.vnctql(3571);
			Entities[esyylf.vnctqi(466741)] = (char)esyylg.vnctql(3578);
			Entities[esyylf.vnctqi(466749)] = (char)esyylg.vnctql(3612);
			Entities[esyylf.vnctqi(466746)] = (char)esyylg.vnctql(3613);
			Entities[esyylf.vnctqi(466720)] = (char)esyylg.vnctql(3614);
			Entities[esyylf.vnctqi(466723)] = (char)esyylg.vnctql(3615);
			Entities[esyylf.vnctqi(466728)] = (char)esyylg.vnctql(3616);
			Entities[esyylf.vnctqi(466132)] = (char)esyylg.vnctql(3617);
			Entities[esyylf.vnctqi(466130)] = (char)esyylg.vnctql(3618);
			Entities[esyylf.vnctqi(466137)] = (char)esyylg.vnctql(3619);
			Entities[esyylf.vnctqi(466119)] = (char)esyylg.vnctql(3620);
			Entities[esyylf.vnctqi(466124)] = (char)esyylg.vnctql(3621);
			Entities[esyylf.vnctqi(466122)] = (char)esyylg.vnctql(3622);
			Entities[esyylf.vnctqi(466166)] = (char)esyylg.vnctql(2778);
			Entities[esyylf.vnctqi(466173)] = (char)esyylg.vnctql(2941);
			Entities[esyylf.vnctqi(466171)] = (char)esyylg.vnctql(2995);
			Entities[esyylf.vnctqi(466146)] = (char)esyylg.vnctql(2947);
			Entities[esyylf.vnctqi(466159)] = (char)esyylg.vnctql(3281);
			Entities[esyylf.vnctqi(466069)] = (char)esyylg.vnctql(3509);
			Entities[esyylf.vnctqi(466067)] = (char)esyylg.vnctql(3282);
			Entities[esyylf.vnctqi(466074)] = (char)esyylg.vnctql(1491);
			Entities[esyylf.vnctqi(466049)] = (char)esyylg.vnctql(2928);
			Entities[esyylf.vnctqi(466056)] = (char)esyylg.vnctql(2929);
			Entities[esyylf.vnctqi(466102)] = (char)esyylg.vnctql(2931);
			Entities[esyylf.vnctqi(466099)] = (char)esyylg.vnctql(3634);
			Entities[esyylf.vnctqi(466110)] = (char)esyylg.vnctql(3635);
			Entities[esyylf.vnctqi(466105)] = (char)esyylg.vnctql(3636);
			Entities[esyylf.vnctqi(466085)] = (char)esyylg.vnctql(3637);
			Entities[esyylf.vnctqi(466081)] = (char)esyylg.vnctql(3638);
			Entities[esyylf.vnctqi(466094)] = (char)esyylg.vnctql(3639);
			Entities[esyylf.vnctqi(466091)] = (char)esyylg.vnctql(3640);
			Entities[esyylf.vnctqi(466000)] = (char)esyylg.vnctql(3641);
			Entities[esyylf.vnctqi(466014)] = (char)esyylg.vnctql(3642);
			Entities[esyylf.vnctqi(465989)] = (char)esyylg.vnctql(3643);
			Entities[esyylf.vnctqi(465986)] = (char)esyylg.vnctql(3644);
			Entities[esyylf.vnctqi(465999)] = (char)esyylg.vnctql(3670);
			Entities[esyylf.vnctqi(466037)] = (char)esyylg.vnctql(3671);
			Entities[esyylf.vnctqi(466035)] = (char)esyylg.vnctql(3672);
			Entities[esyylf.vnctqi(466041)] = (char)esyylg.vnctql(3673);
			Entities[esyylf.vnctqi(466023)] = (char)esyylg.vnctql(3674);
			Entities[esyylf.vnctqi(466029)] = (char)esyylg.vnctql(3675);
			Entities[esyylf.vnctqi(465940)] = (char)esyylg.vnctql(3676);
			Entities[esyylf.vnctqi(465939)] = (char)esyylg.vnctql(3677);
			Entities[esyylf.vnctqi(465946)] = (char)esyylg.vnctql(3678);
			Entities[esyylf.vnctqi(465921)] = (char)esyylg.vnctql(3679);
			Entities[esyylf.vnctqi(465928)] = (char)esyylg.vnctql(3680);
			Entities[esyylf.vnctqi(465973)] = (char)esyylg.vnctql(3601);
			Entities[esyylf.vnctqi(465971)] = (char)esyylg.vnctql(3602);
			Entities[esyylf.vnctqi(465976)] = (char)esyylg.vnctql(3605);
			Entities[esyylf.vnctqi(465957)] = (char)esyylg.vnctql(3604);
			Entities[esyylf.vnctqi(465954)] = (char)esyylg.vnctql(3609);
			Entities[esyylf.vnctqi(465960)] = (char)esyylg.vnctql(3611);
			Entities[esyylf.vnctqi(466390)] = (char)esyylg.vnctql(3607);
			Entities[esyylf.vnctqi(466397)] = (char)esyylg.vnctql(3603);
			Entities[esyylf.vnctqi(466394)] = (char)esyylg.vnctql(3606);
			Entities[esyylf.vnctqi(466375)] = (char)esyylg.vnctql(3608);
			Entities[esyylf.vnctqi(466380)] = (char)esyylg.vnctql(3610);
			Entities[esyylf.vnctqi(466378)] = (char)esyylg.vnctql(1205);
			Entities[esyylf.vnctqi(466423)] = (char)esyylg.vnctql(1187);
			Entities[esyylf.vnctqi(466429)] = (char)esyylg.vnctql(1267);
			Entities[esyylf.vnctqi(466426)] = (char)esyylg.vnctql(1190);
			Entities[esyylf.vnctqi(466400)] = (char)esyylg.vnctql(1206);
			Entities[esyylf.vnctqi(466415)] = (char)esyylg.vnctql(1192);
			Entities[esyylf.vnctqi(466411)] = (char)esyylg.vnctql(1191);
			Entities[esyylf.vnctqi(466322)] = (char)esyylg.vnctql(1189);
			Entities[esyylf.vnctqi(466335)] = (char)esyylg.vnctql(1207);
			Entities[esyylf.vnctqi(466331)] = (char)esyylg.vnctql(1188);
			Entities[esyylf.vnctqi(466304)] = (char)esyylg.vnctql(1210);
			Entities[esyylf.vnctqi(466317)] = (char)esyylg.vnctql(3623);
			Entities[esyylf.vnctqi(466313)] = (char)esyylg.vnctql(3624);
			Entities[esyylf.vnctqi(466356)] = (char)esyylg.vnctql(3625);
			Entities[esyylf.vnctqi(466352)] = (char)esyylg.vnctql(3626);
			Entities[esyylf.vnctqi(466364)] = (char)esyylg.vnctql(3627);
			Entities[esyylf.vnctqi(466360)] = (char)esyylg.vnctql(3628);
			Entities[esyylf.vnctqi(466343)] = (char)esyylg.vnctql(3629);
			Entities[esyylf.vnctqi(466339)] = (char)esyylg.vnctql(3630);
			Entities[esyylf.vnctqi(466344)] = (char)esyylg.vnctql(3631);
			Entities[esyylf.vnctqi(466262)] = (char)esyylg.vnctql(3632);
			Entities[esyylf.vnctqi(466257)] = (char)esyylg.vnctql(3633);
			Entities[esyylf.vnctqi(466271)] = (char)esyylg.vnctql(3645);
			Entities[esyylf.vnctqi(466245)] = (char)esyylg.vnctql(3646);
			Entities[esyylf.vnctqi(466243)] = (char)esyylg.vnctql(3647);
			Entities[esyylf.vnctqi(466250)] = (char)esyylg.vnctql(3648);
			Entities[esyylf.vnctqi(466289)] = (char)esyylg.vnctql(3213);
			Entities[esyylf.vnctqi(466302)] = (char)esyylg.vnctql(3649);
			Entities[esyylf.vnctqi(466299)] = (char)esyylg.vnctql(3650);
			Entities[esyylf.vnctqi(466279)] = (char)esyylg.vnctql(3651);
			Entities[esyylf.vnctqi(466286)] = (char)esyylg.vnctql(3652);
			Entities[esyylf.vnctqi(466196)] = (char)esyylg.vnctql(3653);
			Entities[esyylf.vnctqi(466195)] = (char)esyylg.vnctql(3654);
			Entities[esyylf.vnctqi(466201)] = (char)esyylg.vnctql(41);
			Entities[esyylf.vnctqi(466182)] = (char)esyylg.vnctql(92);
			Entities[esyylf.vnctqi(466178)] = (char)esyylg.vnctql(40);
			Entities[esyylf.vnctqi(466191)] = (char)esyylg.vnctql(63);
			Entities[esyylf.vnctqi(466186)] = (char)esyylg.vnctql(109);
			Entities[esyylf.vnctqi(466229)] = (char)esyylg.vnctql(3062);
			Entities[esyylf.vnctqi(466227)] = (char)esyylg.vnctql(3088);
			Entities[esyylf.vnctqi(466233)] = (char)esyylg.vnctql(3655);
			Entities[esyylf.vnctqi(466208)] = (char)esyylg.vnctql(3656);
			Entities[esyylf.vnctqi(466223)] = (char)esyylg.vnctql(3657);
			Entities[esyylf.vnctqi(463572)] = (char)esyylg.vnctql(3658);
			Entities[esyylf.vnctqi(463569)] = (char)esyylg.vnctql(3515);
			Entities[esyylf.vnctqi(463583)] = (char)esyylg.vnctql(3516);
			Entities[esyylf.vnctqi(463558)] = (char)esyylg.vnctql(3517);
			Entities[esyylf.vnctqi(463555)] = (char)esyylg.vnctql(3518);
			Entities[esyylf.vnctqi(463561)] = (char)esyylg.vnctql(3519);
			Entities[esyylf.vnctqi(463607)] = (char)esyylg.vnctql(3520);
			Entities[esyylf.vnctqi(463614)] = (char)esyylg.vnctql(3521);
			Entities[esyylf.vnctqi(463589)] = (char)esyylg.vnctql(2783);
			Entities[esyylf.vnctqi(463596)] = (char)esyylg.vnctql(3522);
			Entities[esyylf.vnctqi(463594)] = (char)esyylg.vnctql(3523);
			Entities[esyylf.vnctqi(463511)] = (char)esyylg.vnctql(3524);
			Entities[esyylf.vnctqi(463518)] = (char)esyylg.vnctql(2932);
			Entities[esyylf.vnctqi(463493)] = (char)esyylg.vnctql(2933);
			Entities[esyylf.vnctqi(463500)] = (char)esyylg.vnctql(2934);
			Entities[esyylf.vnctqi(463498)] = (char)esyylg.vnctql(2930);
			Entities[esyylf.vnctqi(463543)] = (char)esyylg.vnctql(2521);
			Entities[esyylf.vnctqi(463539)] = (char)esyylg.vnctql(2936);
			Entities[esyylf.vnctqi(463546)] = (char)esyylg.vnctql(2935);
			Entities[esyylf.vnctqi(463521)] = (char)esyylg.vnctql(3283);
			Entities[esyylf.vnctqi(463528)] = (char)esyylg.vnctql(3510);
			Entities[esyylf.vnctqi(463446)] = (char)esyylg.vnctql(3511);
			Entities[esyylf.vnctqi(463453)] = (char)esyylg.vnctql(3512);
			Entities[esyylf.vnctqi(463450)] = (char)esyylg.vnctql(3505);
			Entities[esyylf.vnctqi(463431)] = (char)esyylg.vnctql(3506);
			Entities[esyylf.vnctqi(463438)] = (char)esyylg.vnctql(3507);
			Entities[esyylf.vnctqi(463476)] = (char)esyylg.vnctql(3508);
			Entities[esyylf.vnctqi(463473)] = (char)esyylg.vnctql(3379);
			Entities[esyylf.vnctqi(463486)] = (char)esyylg.vnctql(3382);
			Entities[esyylf.vnctqi(463460)] = (char)esyylg.vnctql(3381);
			Entities[esyylf.vnctqi(463459)] = (char)esyylg.vnctql(3354);
			Entities[esyylf.vnctqi(463466)] = (char)esyylg.vnctql(2193);
			Entities[esyylf.vnctqi(463377)] = (char)esyylg.vnctql(2508);
			Entities[esyylf.vnctqi(463384)] = (char)esyylg.vnctql(1174);
			Entities[esyylf.vnctqi(463367)] = (char)esyylg.vnctql(1216);
			Entities[esyylf.vnctqi(463373)] = (char)esyylg.vnctql(1213);
			Entities[esyylf.vnctqi(463369)] = (char)esyylg.vnctql(1212);
			Entities[esyylf.vnctqi(463413)] = (char)esyylg.vnctql(1211);
			Entities[esyylf.vnctqi(463409)] = (char)esyylg.vnctql(1215);
			Entities[esyylf.vnctqi(463422)] = (char)esyylg.vnctql(1219);
			Entities[esyylf.vnctqi(463418)] = (char)esyylg.vnctql(1218);
			Entities[esyylf.vnctqi(463393)] = (char)esyylg.vnctql(1214);
			Entities[esyylf.vnctqi(463406)] = (char)esyylg.vnctql(1209);
			Entities[esyylf.vnctqi(463403)] = (char)esyylg.vnctql(69);
			Entities[esyylf.vnctqi(463825)] = (char)esyylg.vnctql(2978);
			Entities[esyylf.vnctqi(463839)] = (char)esyylg.vnctql(3537);
			Entities[esyylf.vnctqi(463813)] = (char)esyylg.vnctql(3538);
			Entities[esyylf.vnctqi(463811)] = (char)esyylg.vnctql(3539);
			Entities[esyylf.vnctqi(463819)] = (char)esyylg.vnctql(3540);
			Entities[esyylf.vnctqi(463856)] = (char)esyylg.vnctql(3541);
			Entities[esyylf.vnctqi(463868)] = (char)esyylg.vnctql(3542);
			Entities[esyylf.vnctqi(463866)] = (char)esyylg.vnctql(3543);
			Entities[esyylf.vnctqi(463847)] = (char)esyylg.vnctql(3544);
			Entities[esyylf.vnctqi(463853)] = (char)esyylg.vnctql(3545);
			Entities[esyylf.vnctqi(463764)] = (char)esyylg.vnctql(3546);
			Entities[esyylf.vnctqi(463767)] = (char)esyylg.vnctql(3547);
			Entities[esyylf.vnctqi(463762)] = (char)esyylg.vnctql(2994);
			Entities[esyylf.vnctqi(463768)] = (char)esyylg.vnctql(2940);
			Entities[esyylf.vnctqi(463751)] = (char)esyylg.vnctql(2942);
			Entities[esyylf.vnctqi(463758)] = (char)esyylg.vnctql(2944);
			Entities[esyylf.vnctqi(463797)] = (char)esyylg.vnctql(2948);
			Entities[esyylf.vnctqi(463795)] = (char)esyylg.vnctql(3513);
			Entities[esyylf.vnctqi(463800)] = (char)esyylg.vnctql(2946);
			Entities[esyylf.vnctqi(463783)] = (char)esyylg.vnctql(3514);
			Entities[esyylf.vnctqi(463789)] = (char)esyylg.vnctql(3324);
			Entities[esyylf.vnctqi(463787)] = (char)esyylg.vnctql(2253);
			Entities[esyylf.vnctqi(463698)] = (char)esyylg.vnctql(3436);
			Entities[esyylf.vnctqi(463705)] = (char)esyylg.vnctql(3548);
			Entities[esyylf.vnctqi(463684)] = (char)esyylg.vnctql(3549);
			Entities[esyylf.vnctqi(463692)] = (char)esyylg.vnctql(3550);
			Entities[esyylf.vnctqi(463695)] = (char)esyylg.vnctql(3551);
			Entities[esyylf.vnctqi(463691)] = (char)esyylg.vnctql(3552);
			Entities[esyylf.vnctqi(463729)] = (char)esyylg.vnctql(3553);
			Entities[esyylf.vnctqi(463741)] = (char)esyylg.vnctql(3554);
			Entities[esyylf.vnctqi(463717)] = (char)esyylg.vnctql(3555);
			Entities[esyylf.vnctqi(463713)] = (char)esyylg.vnctql(3556);
			Entities[esyylf.vnctqi(463725)] = (char)esyylg.vnctql(3557);
			Entities[esyylf.vnctqi(463721)] = (char)esyylg.vnctql(2992);
			Entities[esyylf.vnctqi(463639)] = (char)esyylg.vnctql(3525);
			Entities[esyylf.vnctqi(463646)] = (char)esyylg.vnctql(2945);
			Entities[esyylf.vnctqi(463620)] = (char)esyylg.vnctql(2252);
			Entities[esyylf.vnctqi(463617)] = (char)esyylg.vnctql(1163);
			Entities[esyylf.vnctqi(463629)] = (char)esyylg.vnctql(3526);
			Entities[esyylf.vnctqi(463668)] = (char)esyylg.vnctql(3527);
			Entities[esyylf.vnctqi(463667)] = (char)esyylg.vnctql(3528);
			Entities[esyylf.vnctqi(463674)] = (char)esyylg.vnctql(3529);
			Entities[esyylf.vnctqi(463648)] = (char)esyylg.vnctql(3530);
			Entities[esyylf.vnctqi(463663)] = (char)esyylg.vnctql(3531);
			Entities[esyylf.vnctqi(463060)] = (char)esyylg.vnctql(3532);
			Entities[esyylf.vnctqi(463059)] = (char)esyylg.vnctql(686);
			Entities[esyylf.vnctqi(463066)] = (char)esyylg.vnctql(531);
			Entities[esyylf.vnctqi(463041)] = (char)esyylg.vnctql(70);
			Entities[esyylf.vnctqi(463048)] = (char)esyylg.vnctql(3533);
			Entities[esyylf.vnctqi(463094)] = (char)esyylg.vnctql(3302);
			Entities[esyylf.vnctqi(463091)] = (char)esyylg.vnctql(532);
			Entities[esyylf.vnctqi(463098)] = (char)esyylg.vnctql(17);
			Entities[esyylf.vnctqi(463072)] = (char)esyylg.vnctql(27);
			Entities[esyylf.vnctqi(463085)] = (char)esyylg.vnctql(3534);
			Entities[esyylf.vnctqi(463082)] = (char)esyylg.vnctql(3535);
			Entities[esyylf.vnctqi(462992)] = (char)esyylg.vnctql(3536);
			Entities[esyylf.vnctqi(463005)] = (char)esyylg.vnctql(3590);
			Entities[esyylf.vnctqi(463003)] = (char)esyylg.vnctql(3591);
			Entities[esyylf.vnctqi(462978)] = (char)esyylg.vnctql(3592);
			Entities[esyylf.vnctqi(462984)] = (char)esyylg.vnctql(3593);
			Entities[esyylf.vnctqi(463029)] = (char)esyylg.vnctql(3594);
			Entities[esyylf.vnctqi(463027)] = (char)esyylg.vnctql(3595);
			Entities[esyylf.vnctqi(463035)] = (char)esyylg.vnctql(3596);
			Entities[esyylf.vnctqi(463008)] = (char)esyylg.vnctql(3597);
			Entities[esyylf.vnctqi(463021)] = (char)esyylg.vnctql(3598);
			Entities[esyylf.vnctqi(463018)] = (char)esyylg.vnctql(3599);
			Entities[esyylf.vnctqi(462935)] = (char)esyylg.vnctql(3600);
			Entities[esyylf.vnctqi(462940)] = (char)esyylg.vnctql(3558);
			Entities[esyylf.vnctqi(462938)] = (char)esyylg.vnctql(3559);
			Entities[esyylf.vnctqi(462919)] = (char)esyylg.vnctql(3560);
			Entities[esyylf.vnctqi(462925)] = (char)esyylg.vnctql(3561);
			Entities[esyylf.vnctqi(462923)] = (char)esyylg.vnctql(3562);
			Entities[esyylf.vnctqi(462963)] = (char)esyylg.vnctql(3563);
			Entities[esyylf.vnctqi(462968)] = (char)esyylg.vnctql(3564);
			Entities[esyylf.vnctqi(462948)] = (char)esyylg.vnctql(3565);
			Entities[esyylf.vnctqi(462946)] = (char)esyylg.vnctql(3566);
			Entities[esyylf.vnctqi(462959)] = (char)esyylg.vnctql(3567);
			Entities[esyylf.vnctqi(462869)] = (char)esyylg.vnctql(3568);
			Entities[esyylf.vnctqi(462876)] = (char)esyylg.vnctql(3580);
			Entities[esyylf.vnctqi(462872)] = (char)esyylg.vnctql(3581);
			Entities[esyylf.vnctqi(462852)] = (char)esyylg.vnctql(3582);
			Entities[esyylf.vnctqi(462850)] = (char)esyylg.vnctql(3331);
			Entities[esyylf.vnctqi(462859)] = (char)esyylg.vnctql(3583);
			Entities[esyylf.vnctqi(462897)] = (char)esyylg.vnctql(3584);
			Entities[esyylf.vnctqi(462909)] = (char)esyylg.vnctql(3585);
			Entities[esyylf.vnctqi(462906)] = (char)esyylg.vnctql(3586);
			Entities[esyylf.vnctqi(462881)] = (char)esyylg.vnctql(3587);
			Entities[esyylf.vnctqi(462895)] = (char)esyylg.vnctql(3588);
			Entities[esyylf.vnctqi(463317)] = (char)esyylg.vnctql(3589);
			Entities[esyylf.vnctqi(463315)] = (char)esyylg.vnctql(3659);
			Entities[esyylf.vnctqi(463321)] = (char)esyylg.vnctql(3660);
			Entities[esyylf.vnctqi(463302)] = (char)esyylg.vnctql(3661);
			Entities[esyylf.vnctqi(463299)] = (char)esyylg.vnctql(3662);
			Entities[esyylf.vnctqi(463306)] = (char)esyylg.vnctql(3663);
			Entities[esyylf.vnctqi(463351)] = (char)esyylg.vnctql(3664);
			Entities[esyylf.vnctqi(463347)] = (char)esyylg.vnctql(3665);
			Entities[esyylf.vnctqi(463359)] = (char)esyylg.vnctql(3666);
			Entities[esyylf.vnctqi(463355)] = (char)esyylg.vnctql(3667);
			Entities[esyylf.vnctqi(463329)] = (char)esyylg.vnctql(3668);
			Entities[esyylf.vnctqi(463343)] = (char)esyylg.vnctql(3669);
		}

		// Returns the character for a single entity name, or zero when it is unknown
        public static char DecodeEntity(string entity) {

            // Both prefixes are fetched again on every call. The hex prefix is tested first, so a
            // name that starts with both prefixes always takes the hex branch.
            string hexPrefix     = esyylf.vnctqi(463253) ;
			string decimalPrefix = esyylf.vnctqi(463248) ;

				// Numeric forms are tried before the table. A name that starts with either prefix
				// is therefore never looked up in Entities, even when its digits fail to parse.
				if (entity.StartsWith(hexPrefix)) {
					try {
						// Only the text after the prefix is parsed. Any parse failure, such as
						// empty, malformed or out-of-range digits, falls into the catch and yields
						// zero. The checked cast to char throws past 16 bits, so that also yields zero.
						return checked((char)Int32.Parse(entity.Substring(esyylg.vnctql(4)), (NumberStyles)esyylg.vnctql(1185))) ;
					}
					catch {
						// Zero is the one "unknown" result shared by every branch. Decode reads it
						// as the signal to copy the original reference into the output unchanged.
						return (char)esyylg.vnctql(0) ;
					}
				}
				else if (entity.StartsWith(decimalPrefix)) {
					// Same pattern as the hex branch, but with the default integer style. That
					// style takes a leading sign, so a negative number parses and then fails the
					// checked cast to char. That failure, like a number above the char range,
					// lands in the catch and gives zero.
					try {
						// Int32.Parse without a provider uses the current culture's number format.
						// A parsed value of zero comes back as zero, which callers cannot tell
						// apart from an unknown name.
						return checked((char)Int32.Parse(entity.Substring(esyylg.vnctql(2)))) ;
					}
					catch {
						return (char)esyylg.vnctql(0) ;
					}
				}

				// A missing key makes the Hashtable indexer return null rather than throw, and the
				// null check below relies on that.
				object value = Entities[entity] ;
				// The stored object is a boxed char, so this cast only unboxes it. An entry of any
				// other type would make the cast throw.
				if (value != null) { return (char) value  ; }
				return (char) esyylg.vnctql(0) ;
		}

		// Replaces the entity references in the text with the characters they stand for
		public static string Decode(string text) {

			// lead opens a reference and end closes it. Like the prefixes in DecodeEntity, both
			// are fetched on every call.
			string lead = esyylf.vnctqi(463250) ;
            string end  = esyylf.vnctqi(463260) ;
			// The comparison mode is built from a number and then shared by every IndexOf below.
			// The lead and end searches therefore always match text in the same way.
			StringComparison comparison = (StringComparison)esyylg.vnctql(1) ;

			// Text with no lead at all is returned as the same instance, with nothing copied.
			int leadIndex = text.IndexOf(lead, comparison);
			if (leadIndex == -1) return text;

			// The builder starts with everything before the first lead. Each pass of the loop then
			// appends one reference, decoded or as written, plus the plain text up to the next
			// lead.
			StringBuilder result = new StringBuilder(text.Substring(esyylg.vnctql(0), (int)leadIndex));
            // Every pass either returns or sets leadIndex to a lead found from endIndex onward.
            // The scan therefore only moves forward through the text, and the loop ends once no
            // lead or no end remains.
            while (true) {

				// The end search starts at the current lead itself, so the end found is the first
				// one at or after that lead.
				int endIndex = text.IndexOf(end, leadIndex, comparison);
				if (endIndex == -1) {
			        //didn't find one..  just return everything on the right of the last lead
					return result.ToString() + text.Substring((int)leadIndex);
				}

				// Looks for another lead that opens before the end marker. The search starts a
				// fixed step past the current lead so that the current lead is not found again.
				int nextLead = text.IndexOf(lead, (int)(leadIndex + esyylg.vnctql(2)), comparison);
				// Only the last lead before the end marker opens the reference. Each earlier lead,
				// with the text after it, is copied verbatim. Example: a lead at 3, another found
				// at 8, and the end at 12 append text[3..8) to the result and move leadIndex to 8,
				// so only the name after the second lead is decoded.
				while (nextLead != -1 && nextLead < endIndex) {
					result.Append(text.Substring(leadIndex, nextLead - leadIndex));
					leadIndex = nextLead;
					nextLead = text.IndexOf(lead, (int)(leadIndex + esyylg.vnctql(2)), comparison);
				}
				// The name passed on is the span from the step past leadIndex up to endIndex.
				// Neither marker is part of it, so DecodeEntity sees only the name or the numeric
				// form.
				char decoded = DecodeEntity(text.Substring(leadIndex + esyylg.vnctql(2), endIndex - (leadIndex + esyylg.vnctql(2))));
				// This test comes before the decoded char is used. When the text is shorter than
				// endIndex plus the step, the result built so far is returned, and nothing from
				// this reference onward is added.
				if (text.Length < endIndex + esyylg.vnctql(2)) {
					//force fast exit when definition is the last possible index
					return result.ToString();
				}
				// An unknown name, digits that failed to parse, or a number that decodes to zero
				// all keep the whole reference, from the lead through the step past endIndex,
				// exactly as written.
				if (decoded == 0) {
					result.Append(text.Substring(leadIndex, (int)(endIndex + esyylg.vnctql(2) - leadIndex)));
				}
				else {
					// A known reference is replaced by its single char. Surrogate pairs cannot
					// come out of this path, since DecodeEntity returns one char.
					result.Append(decoded);
				}

				//If there is another lead on the right of this definition
				//then we have something to continue to work on
				leadIndex = text.IndexOf(lead, endIndex, comparison);
				// The next lead is searched from endIndex rather than from the step past it. This
				// check only decides whether the loop has a later reference to handle or must
				// append the tail and finish.
				if (leadIndex == -1) {
					//nothing left, return the remainder of the string
					result.Append(text.Substring(endIndex + esyylg.vnctql(2)));
					return result.ToString();
				}

				//we have a lead here
				result.Append(text.Substring(endIndex + esyylg.vnctql(2), (int)(leadIndex - (endIndex + esyylg.vnctql(2)))));

			}
		}
	}
}
