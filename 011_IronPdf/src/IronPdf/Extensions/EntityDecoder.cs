/*
 * Maps short text keys to single characters, and rewrites a string by replacing each span that
 * runs from a marker through a terminator with the character its inner key decodes to. A static
 * table, filled once by the type initializer, serves plain keys. DecodeEntity also parses two
 * prefixed numeric forms on its own, without consulting the table. DecodeEntities scans its input
 * left to right and passes each span's inner text to DecodeEntity. A span that comes back as zero
 * is copied through unchanged, as is all text between spans. Both methods are static, and the
 * table is the only state they share.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Used only through static members. The shared table and both decoders need no instance state,
    /// so nothing here constructs one.
    /// </summary>
    internal sealed class EntityDecoder
    {
        /// <summary>
        /// Lookup table from key text to character, read by DecodeEntity for any key that lacks
        /// both numeric prefixes. The readonly modifier fixes only the reference, so entries added,
        /// replaced or removed elsewhere through this public field change what every later lookup
        /// returns. Each value is stored as a boxed char, and the unboxing cast at the end of
        /// DecodeEntity depends on that.
        /// </summary>
        public static readonly Hashtable Entities;

        /// <summary>
        /// Runs once, before the first access to any static member, so DecodeEntity and
        /// DecodeEntities always see a filled table. Pairs are inserted through the indexer rather
        /// than Add, so a repeated key keeps its last value instead of throwing, and the order of
        /// the lines below matters only in that case.
        /// </summary>
        static EntityDecoder()
        {
            Entities = new Hashtable();

            // Each value is cast to char before it is boxed. Storing an int here instead would
            // make the (char)o unboxing in DecodeEntity throw InvalidCastException. Keys match by
            // ordinary string equality, so lookups are case-sensitive and must equal the text
            // between marker and terminator exactly.
            Entities[StringPool.Get(483982)] = (char)ConstantPool.Get(1220);
            Entities[StringPool.Get(483971)] = (char)ConstantPool.Get(1203);
            Entities[StringPool.Get(483973)] = (char)ConstantPool.Get(1282);
            Entities[StringPool.Get(484030)] = (char)ConstantPool.Get(1206);
            Entities[StringPool.Get(484016)] = (char)ConstantPool.Get(1221);
            Entities[StringPool.Get(484011)] = (char)ConstantPool.Get(1208);
            Entities[StringPool.Get(484015)] = (char)ConstantPool.Get(1207);
            Entities[StringPool.Get(484006)] = (char)ConstantPool.Get(1205);
            Entities[StringPool.Get(484059)] = (char)ConstantPool.Get(1222);
            Entities[StringPool.Get(484063)] = (char)ConstantPool.Get(1204);
            Entities[StringPool.Get(484048)] = (char)ConstantPool.Get(1225);

            Entities[StringPool.Get(486451)] = (char)ConstantPool.Get(1231);
            Entities[StringPool.Get(486453)] = (char)ConstantPool.Get(1228);
            Entities[StringPool.Get(486441)] = (char)ConstantPool.Get(1227);
            Entities[StringPool.Get(486445)] = (char)ConstantPool.Get(1226);
            Entities[StringPool.Get(486433)] = (char)ConstantPool.Get(1230);
            Entities[StringPool.Get(486490)] = (char)ConstantPool.Get(1234);
            Entities[StringPool.Get(486494)] = (char)ConstantPool.Get(1233);
            Entities[StringPool.Get(486481)] = (char)ConstantPool.Get(1229);
            Entities[StringPool.Get(486474)] = (char)ConstantPool.Get(1224);
            Entities[StringPool.Get(486479)] = (char)ConstantPool.Get(173);
            Entities[StringPool.Get(486465)] = (char)ConstantPool.Get(2992);

            Entities[StringPool.Get(483393)] = (char)ConstantPool.Get(3513);
            Entities[StringPool.Get(483450)] = (char)ConstantPool.Get(3514);
            Entities[StringPool.Get(483453)] = (char)ConstantPool.Get(3515);
            Entities[StringPool.Get(483447)] = (char)ConstantPool.Get(3516);
            Entities[StringPool.Get(483432)] = (char)ConstantPool.Get(3388);
            Entities[StringPool.Get(483437)] = (char)ConstantPool.Get(3391);
            Entities[StringPool.Get(483431)] = (char)ConstantPool.Get(3390);
            Entities[StringPool.Get(483486)] = (char)ConstantPool.Get(3363);
            Entities[StringPool.Get(483473)] = (char)ConstantPool.Get(2208);
            Entities[StringPool.Get(483464)] = (char)ConstantPool.Get(2523);
            Entities[StringPool.Get(483459)] = (char)ConstantPool.Get(1189);

            Entities[StringPool.Get(483590)] = (char)ConstantPool.Get(2793);
            Entities[StringPool.Get(483641)] = (char)ConstantPool.Get(2955);
            Entities[StringPool.Get(483635)] = (char)ConstantPool.Get(3009);
            Entities[StringPool.Get(483626)] = (char)ConstantPool.Get(2961);
            Entities[StringPool.Get(483631)] = (char)ConstantPool.Get(3291);
            Entities[StringPool.Get(483617)] = (char)ConstantPool.Get(3517);
            Entities[StringPool.Get(483675)] = (char)ConstantPool.Get(3292);
            Entities[StringPool.Get(483666)] = (char)ConstantPool.Get(1506);
            Entities[StringPool.Get(483669)] = (char)ConstantPool.Get(2942);
            Entities[StringPool.Get(483660)] = (char)ConstantPool.Get(2943);
            Entities[StringPool.Get(483654)] = (char)ConstantPool.Get(2945);

            Entities[StringPool.Get(485323)] = (char)ConstantPool.Get(2946);
            Entities[StringPool.Get(485314)] = (char)ConstantPool.Get(2947);
            Entities[StringPool.Get(485317)] = (char)ConstantPool.Get(2948);
            Entities[StringPool.Get(485375)] = (char)ConstantPool.Get(2944);
            Entities[StringPool.Get(485360)] = (char)ConstantPool.Get(2536);
            Entities[StringPool.Get(485364)] = (char)ConstantPool.Get(2950);
            Entities[StringPool.Get(485359)] = (char)ConstantPool.Get(2949);
            Entities[StringPool.Get(485350)] = (char)ConstantPool.Get(3293);
            Entities[StringPool.Get(483353)] = (char)ConstantPool.Get(3518);
            Entities[StringPool.Get(483347)] = (char)ConstantPool.Get(3519);
            Entities[StringPool.Get(483338)] = (char)ConstantPool.Get(3520);

            Entities[StringPool.Get(485148)] = (char)ConstantPool.Get(3008);
            Entities[StringPool.Get(485142)] = (char)ConstantPool.Get(2954);
            Entities[StringPool.Get(485129)] = (char)ConstantPool.Get(2956);
            Entities[StringPool.Get(485120)] = (char)ConstantPool.Get(2958);
            Entities[StringPool.Get(485179)] = (char)ConstantPool.Get(2962);
            Entities[StringPool.Get(485181)] = (char)ConstantPool.Get(3521);
            Entities[StringPool.Get(485174)] = (char)ConstantPool.Get(2960);
            Entities[StringPool.Get(485161)] = (char)ConstantPool.Get(3522);
            Entities[StringPool.Get(485155)] = (char)ConstantPool.Get(3333);
            Entities[StringPool.Get(485157)] = (char)ConstantPool.Get(2268);
            Entities[StringPool.Get(485212)] = (char)ConstantPool.Get(3445);

            Entities[StringPool.Get(483782)] = (char)ConstantPool.Get(3523);
            Entities[StringPool.Get(483832)] = (char)ConstantPool.Get(3524);
            Entities[StringPool.Get(483827)] = (char)ConstantPool.Get(3525);
            Entities[StringPool.Get(483828)] = (char)ConstantPool.Get(3526);
            Entities[StringPool.Get(483822)] = (char)ConstantPool.Get(3527);
            Entities[StringPool.Get(483808)] = (char)ConstantPool.Get(3528);
            Entities[StringPool.Get(483867)] = (char)ConstantPool.Get(3529);
            Entities[StringPool.Get(483858)] = (char)ConstantPool.Get(2798);
            Entities[StringPool.Get(483861)] = (char)ConstantPool.Get(3530);
            Entities[StringPool.Get(483855)] = (char)ConstantPool.Get(3531);
            Entities[StringPool.Get(483840)] = (char)ConstantPool.Get(3532);

            Entities[StringPool.Get(483522)] = (char)ConstantPool.Get(3533);
            Entities[StringPool.Get(483525)] = (char)ConstantPool.Get(2959);
            Entities[StringPool.Get(483583)] = (char)ConstantPool.Get(2267);
            Entities[StringPool.Get(483568)] = (char)ConstantPool.Get(1177);
            Entities[StringPool.Get(483572)] = (char)ConstantPool.Get(3534);
            Entities[StringPool.Get(483567)] = (char)ConstantPool.Get(3535);
            Entities[StringPool.Get(483558)] = (char)ConstantPool.Get(3536);
            Entities[StringPool.Get(483609)] = (char)ConstantPool.Get(3537);
            Entities[StringPool.Get(483603)] = (char)ConstantPool.Get(3538);
            Entities[StringPool.Get(483594)] = (char)ConstantPool.Get(3539);
            Entities[StringPool.Get(483599)] = (char)ConstantPool.Get(3540);

            Entities[StringPool.Get(485207)] = (char)ConstantPool.Get(700);
            Entities[StringPool.Get(485198)] = (char)ConstantPool.Get(544);
            Entities[StringPool.Get(485185)] = (char)ConstantPool.Get(545);
            Entities[StringPool.Get(485240)] = (char)ConstantPool.Get(3541);
            Entities[StringPool.Get(485234)] = (char)ConstantPool.Get(3311);
            Entities[StringPool.Get(485239)] = (char)ConstantPool.Get(546);
            Entities[StringPool.Get(485230)] = (char)ConstantPool.Get(15);
            Entities[StringPool.Get(485216)] = (char)ConstantPool.Get(25);
            Entities[StringPool.Get(485221)] = (char)ConstantPool.Get(3542);
            Entities[StringPool.Get(485278)] = (char)ConstantPool.Get(3543);
            Entities[StringPool.Get(485264)] = (char)ConstantPool.Get(3544);

            Entities[StringPool.Get(483707)] = (char)ConstantPool.Get(3545);
            Entities[StringPool.Get(483709)] = (char)ConstantPool.Get(3546);
            Entities[StringPool.Get(483703)] = (char)ConstantPool.Get(3547);
            Entities[StringPool.Get(483695)] = (char)ConstantPool.Get(3548);
            Entities[StringPool.Get(483680)] = (char)ConstantPool.Get(3549);
            Entities[StringPool.Get(483684)] = (char)ConstantPool.Get(3550);
            Entities[StringPool.Get(483742)] = (char)ConstantPool.Get(3551);
            Entities[StringPool.Get(483731)] = (char)ConstantPool.Get(3552);
            Entities[StringPool.Get(483733)] = (char)ConstantPool.Get(3553);
            Entities[StringPool.Get(483724)] = (char)ConstantPool.Get(3554);
            Entities[StringPool.Get(483715)] = (char)ConstantPool.Get(3555);

            Entities[StringPool.Get(484329)] = (char)ConstantPool.Get(3556);
            Entities[StringPool.Get(484332)] = (char)ConstantPool.Get(3557);
            Entities[StringPool.Get(484324)] = (char)ConstantPool.Get(3558);
            Entities[StringPool.Get(486427)] = (char)ConstantPool.Get(3559);
            Entities[StringPool.Get(486431)] = (char)ConstantPool.Get(3560);
            Entities[StringPool.Get(486417)] = (char)ConstantPool.Get(3561);
            Entities[StringPool.Get(486421)] = (char)ConstantPool.Get(3562);
            Entities[StringPool.Get(486413)] = (char)ConstantPool.Get(3563);
            Entities[StringPool.Get(486401)] = (char)ConstantPool.Get(3564);
            Entities[StringPool.Get(486405)] = (char)ConstantPool.Get(3565);
            Entities[StringPool.Get(486457)] = (char)ConstantPool.Get(3006);

            Entities[StringPool.Get(483718)] = (char)ConstantPool.Get(3566);
            Entities[StringPool.Get(483768)] = (char)ConstantPool.Get(3567);
            Entities[StringPool.Get(483773)] = (char)ConstantPool.Get(3568);
            Entities[StringPool.Get(483767)] = (char)ConstantPool.Get(3569);
            Entities[StringPool.Get(483753)] = (char)ConstantPool.Get(3570);
            Entities[StringPool.Get(483745)] = (char)ConstantPool.Get(3571);
            Entities[StringPool.Get(483802)] = (char)ConstantPool.Get(3572);
            Entities[StringPool.Get(483806)] = (char)ConstantPool.Get(3573);
            Entities[StringPool.Get(483792)] = (char)ConstantPool.Get(3574);
            Entities[StringPool.Get(483797)] = (char)ConstantPool.Get(3575);
            Entities[StringPool.Get(483791)] = (char)ConstantPool.Get(3576);

            Entities[StringPool.Get(484251)] = (char)ConstantPool.Get(3577);
            Entities[StringPool.Get(484254)] = (char)ConstantPool.Get(3578);
            Entities[StringPool.Get(484253)] = (char)ConstantPool.Get(3579);
            Entities[StringPool.Get(484240)] = (char)ConstantPool.Get(3580);
            Entities[StringPool.Get(484232)] = (char)ConstantPool.Get(3581);
            Entities[StringPool.Get(484239)] = (char)ConstantPool.Get(3582);
            Entities[StringPool.Get(484227)] = (char)ConstantPool.Get(3583);
            Entities[StringPool.Get(484282)] = (char)ConstantPool.Get(3584);
            Entities[StringPool.Get(484284)] = (char)ConstantPool.Get(3585);
            Entities[StringPool.Get(484272)] = (char)ConstantPool.Get(3586);
            Entities[StringPool.Get(484264)] = (char)ConstantPool.Get(3587);

            Entities[StringPool.Get(484121)] = (char)ConstantPool.Get(3588);
            Entities[StringPool.Get(484125)] = (char)ConstantPool.Get(3589);
            Entities[StringPool.Get(484113)] = (char)ConstantPool.Get(3590);
            Entities[StringPool.Get(484107)] = (char)ConstantPool.Get(3340);
            Entities[StringPool.Get(484096)] = (char)ConstantPool.Get(3591);
            Entities[StringPool.Get(484154)] = (char)ConstantPool.Get(3592);
            Entities[StringPool.Get(484158)] = (char)ConstantPool.Get(3593);
            Entities[StringPool.Get(484147)] = (char)ConstantPool.Get(3594);
            Entities[StringPool.Get(484138)] = (char)ConstantPool.Get(3595);
            Entities[StringPool.Get(484140)] = (char)ConstantPool.Get(3596);
            Entities[StringPool.Get(484134)] = (char)ConstantPool.Get(3597);

            Entities[StringPool.Get(484184)] = (char)ConstantPool.Get(3598);
            Entities[StringPool.Get(484178)] = (char)ConstantPool.Get(3599);
            Entities[StringPool.Get(484181)] = (char)ConstantPool.Get(3600);
            Entities[StringPool.Get(484175)] = (char)ConstantPool.Get(3601);
            Entities[StringPool.Get(484160)] = (char)ConstantPool.Get(3602);
            Entities[StringPool.Get(484218)] = (char)ConstantPool.Get(3603);
            Entities[StringPool.Get(484210)] = (char)ConstantPool.Get(3604);
            Entities[StringPool.Get(484215)] = (char)ConstantPool.Get(3605);
            Entities[StringPool.Get(484200)] = (char)ConstantPool.Get(3606);
            Entities[StringPool.Get(484205)] = (char)ConstantPool.Get(3607);
            Entities[StringPool.Get(484198)] = (char)ConstantPool.Get(3608);

            Entities[StringPool.Get(484268)] = (char)ConstantPool.Get(3609);
            Entities[StringPool.Get(484291)] = (char)ConstantPool.Get(3610);
            Entities[StringPool.Get(484302)] = (char)ConstantPool.Get(3611);
            Entities[StringPool.Get(484307)] = (char)ConstantPool.Get(3612);
            Entities[StringPool.Get(484338)] = (char)ConstantPool.Get(3613);
            Entities[StringPool.Get(484292)] = (char)ConstantPool.Get(3614);
            Entities[StringPool.Get(484262)] = (char)ConstantPool.Get(3615);
            Entities[StringPool.Get(484345)] = (char)ConstantPool.Get(3616);
            Entities[StringPool.Get(484313)] = (char)ConstantPool.Get(3617);
            Entities[StringPool.Get(484308)] = (char)ConstantPool.Get(3618);
            Entities[StringPool.Get(484343)] = (char)ConstantPool.Get(3619);

            Entities[StringPool.Get(483899)] = (char)ConstantPool.Get(3620);
            Entities[StringPool.Get(483900)] = (char)ConstantPool.Get(3621);
            Entities[StringPool.Get(483894)] = (char)ConstantPool.Get(3622);
            Entities[StringPool.Get(483893)] = (char)ConstantPool.Get(3623);
            Entities[StringPool.Get(483886)] = (char)ConstantPool.Get(3624);
            Entities[StringPool.Get(483874)] = (char)ConstantPool.Get(3625);
            Entities[StringPool.Get(483876)] = (char)ConstantPool.Get(3626);
            Entities[StringPool.Get(483935)] = (char)ConstantPool.Get(3627);
            Entities[StringPool.Get(483921)] = (char)ConstantPool.Get(3628);
            Entities[StringPool.Get(483914)] = (char)ConstantPool.Get(3629);
            Entities[StringPool.Get(483916)] = (char)ConstantPool.Get(3630);

            Entities[StringPool.Get(485070)] = (char)ConstantPool.Get(3631);
            Entities[StringPool.Get(485096)] = (char)ConstantPool.Get(3632);
            Entities[StringPool.Get(485058)] = (char)ConstantPool.Get(3633);
            Entities[StringPool.Get(485103)] = (char)ConstantPool.Get(3634);
            Entities[StringPool.Get(485119)] = (char)ConstantPool.Get(3635);
            Entities[StringPool.Get(485091)] = (char)ConstantPool.Get(3636);
            Entities[StringPool.Get(485108)] = (char)ConstantPool.Get(3637);
            Entities[StringPool.Get(485107)] = (char)ConstantPool.Get(3638);
            Entities[StringPool.Get(485146)] = (char)ConstantPool.Get(3639);
            Entities[StringPool.Get(485062)] = (char)ConstantPool.Get(3640);
            Entities[StringPool.Get(485061)] = (char)ConstantPool.Get(3641);

            Entities[StringPool.Get(484053)] = (char)ConstantPool.Get(3642);
            Entities[StringPool.Get(484040)] = (char)ConstantPool.Get(3643);
            Entities[StringPool.Get(484047)] = (char)ConstantPool.Get(3644);
            Entities[StringPool.Get(484035)] = (char)ConstantPool.Get(3645);
            Entities[StringPool.Get(484039)] = (char)ConstantPool.Get(3646);
            Entities[StringPool.Get(484088)] = (char)ConstantPool.Get(3647);
            Entities[StringPool.Get(484093)] = (char)ConstantPool.Get(3648);
            Entities[StringPool.Get(484086)] = (char)ConstantPool.Get(3649);
            Entities[StringPool.Get(484072)] = (char)ConstantPool.Get(3650);
            Entities[StringPool.Get(484067)] = (char)ConstantPool.Get(3651);
            Entities[StringPool.Get(484068)] = (char)ConstantPool.Get(3652);

            Entities[StringPool.Get(485269)] = (char)ConstantPool.Get(3653);
            Entities[StringPool.Get(485263)] = (char)ConstantPool.Get(3654);
            Entities[StringPool.Get(485249)] = (char)ConstantPool.Get(3655);
            Entities[StringPool.Get(485304)] = (char)ConstantPool.Get(3656);
            Entities[StringPool.Get(485299)] = (char)ConstantPool.Get(3223);
            Entities[StringPool.Get(485300)] = (char)ConstantPool.Get(3657);
            Entities[StringPool.Get(485289)] = (char)ConstantPool.Get(3658);
            Entities[StringPool.Get(485293)] = (char)ConstantPool.Get(3659);
            Entities[StringPool.Get(485284)] = (char)ConstantPool.Get(3660);
            Entities[StringPool.Get(485342)] = (char)ConstantPool.Get(3661);
            Entities[StringPool.Get(485329)] = (char)ConstantPool.Get(3662);

            Entities[StringPool.Get(483514)] = (char)ConstantPool.Get(76);
            Entities[StringPool.Get(483519)] = (char)ConstantPool.Get(98);
            Entities[StringPool.Get(483507)] = (char)ConstantPool.Get(75);
            Entities[StringPool.Get(483508)] = (char)ConstantPool.Get(50);
            Entities[StringPool.Get(483499)] = (char)ConstantPool.Get(113);
            Entities[StringPool.Get(483502)] = (char)ConstantPool.Get(72);
            Entities[StringPool.Get(483488)] = (char)ConstantPool.Get(3098);
            Entities[StringPool.Get(483546)] = (char)ConstantPool.Get(3663);
            Entities[StringPool.Get(483549)] = (char)ConstantPool.Get(3664);
            Entities[StringPool.Get(483540)] = (char)ConstantPool.Get(3665);
            Entities[StringPool.Get(483529)] = (char)ConstantPool.Get(3666);

            Entities[StringPool.Get(483904)] = (char)ConstantPool.Get(3667);
            Entities[StringPool.Get(483962)] = (char)ConstantPool.Get(3668);
            Entities[StringPool.Get(483967)] = (char)ConstantPool.Get(3669);
            Entities[StringPool.Get(483952)] = (char)ConstantPool.Get(3670);
            Entities[StringPool.Get(483947)] = (char)ConstantPool.Get(3671);
            Entities[StringPool.Get(483948)] = (char)ConstantPool.Get(3672);
            Entities[StringPool.Get(483936)] = (char)ConstantPool.Get(3673);
            Entities[StringPool.Get(483940)] = (char)ConstantPool.Get(3674);
            Entities[StringPool.Get(483992)] = (char)ConstantPool.Get(3675);
            Entities[StringPool.Get(483986)] = (char)ConstantPool.Get(3676);
            Entities[StringPool.Get(483988)] = (char)ConstantPool.Get(3677);

            Entities[StringPool.Get(483343)] = (char)ConstantPool.Get(3678);
            Entities[StringPool.Get(483329)] = (char)ConstantPool.Get(3679);
            Entities[StringPool.Get(483387)] = (char)ConstantPool.Get(3680);
            Entities[StringPool.Get(483389)] = (char)ConstantPool.Get(3681);
            Entities[StringPool.Get(483383)] = (char)ConstantPool.Get(3682);
            Entities[StringPool.Get(483369)] = (char)ConstantPool.Get(3683);
            Entities[StringPool.Get(483360)] = (char)ConstantPool.Get(3684);
            Entities[StringPool.Get(483419)] = (char)ConstantPool.Get(3685);
            Entities[StringPool.Get(483410)] = (char)ConstantPool.Get(3686);
            Entities[StringPool.Get(483413)] = (char)ConstantPool.Get(3687);
            Entities[StringPool.Get(483404)] = (char)ConstantPool.Get(3688);
        }

        /// <summary>
        /// Turns one key, given without its marker or terminator, into a character, or into a
        /// fallback value when it cannot. Two prefixed forms are parsed as numbers and never reach
        /// the table; any other text is a table lookup. All three failure paths return the same
        /// fallback, (char)ConstantPool.Get(0), so a caller cannot tell an unknown key from a
        /// failed parse. entity must not be null, because StartsWith is called on it before
        /// anything else.
        /// </summary>
        public static char DecodeEntity(string entity)
        {
            // This prefix is tested before the other one, so text that starts with both takes this
            // branch. The digits begin at index ConstantPool.Get(2) and are parsed with the style
            // value passed in, not with the default style used by the second branch.
            if (entity.StartsWith(StringPool.Get(486523)))
            {
                try
                {
                    // The checked cast to char rejects a code above the char range, which then
                    // resolves to zero, because a code that needs a surrogate pair cannot come
                    // out whole.
                    return checked((char)int.Parse(entity.Substring(ConstantPool.Get(2)), (NumberStyles)ConstantPool.Get(1201)));
                }
                catch
                {
                    // The bare catch covers every failure in the try: a key shorter than the start
                    // index (Substring throws), empty or malformed digits, and overflow from
                    // either int.Parse or the checked cast. Each of these returns the fallback.
                    return (char)ConstantPool.Get(0);
                }
            }
            else if (entity.StartsWith(StringPool.Get(486526)))
            {
                try
                {
                    // This uses the current culture and the default integer style, so leading or
                    // trailing white space and a sign are accepted. The same range check as
                    // above applies.
                    return checked((char)int.Parse(entity.Substring(ConstantPool.Get(1))));
                }
                catch
                {
                    // Same fallback as in the other numeric branch, for any exception from
                    // Substring, from parsing or from the range check.
                    return (char)ConstantPool.Get(0);
                }
            }
            // Plain keys go to the shared table. The Hashtable indexer returns null for a key it
            // does not hold, rather than throwing.
            object o = Entities[entity];

            if (o == null)
            {
                // A missing key gets the same fallback as a failed numeric parse, so callers treat
                // both alike.
                return (char)ConstantPool.Get(0);
            }
            // Unboxing succeeds only when the stored object is exactly a char, which the
            // constructor ensures for every entry it adds.
            return (char)o;
        }

        /// <summary>
        /// Rewrites text by replacing each span of marker, key and terminator whose key decodes to
        /// a nonzero character, and copies everything else in order. Each span is closed by the
        /// first terminator found from its marker on. When several markers come before that
        /// terminator, the last of them opens the span and the earlier ones stay literal text. A
        /// marker with no terminator after it ends the scan, and the rest is copied as it stands.
        /// text must not be null.
        /// </summary>
        public static string DecodeEntities(string text)
        {
            // Marker and terminator are fetched once per call and then reused by every search in
            // the loop.
            string marker = StringPool.Get(486524);
            string terminator = StringPool.Get(486514);
            // The same comparison mode drives every IndexOf below, so markers and terminators are
            // matched consistently throughout the scan.
            StringComparison comparison = (StringComparison)ConstantPool.Get(13);
            // Offset from a marker position to the first key character, and from a terminator
            // position to the text after it. Every Substring bound below is derived from it.
            int one = ConstantPool.Get(1);

            int start = text.IndexOf(marker, comparison);
            if (start == -1)
            {
                // With no marker present, the original string is returned as is, and no builder or
                // copy is made.
                return text;
            }

            // Everything before the first marker passes through unchanged and seeds the builder.
            StringBuilder result = new StringBuilder(text.Substring(ConstantPool.Get(0), start));
            // Invariant at the top of each pass: start is the index of a marker, and everything
            // before it has already been appended to result or replaced by a decoded character.
            while (true)
            {
                // Only the first terminator at or after start counts. A later terminator is never
                // paired with this marker.
                int end = text.IndexOf(terminator, start, comparison);
                if (end == -1)
                {
                    // Without a terminator this marker cannot open a span. The remainder, from the
                    // marker on, is copied verbatim and the scan ends.
                    result.Append(text.Substring(start));
                    return result.ToString();
                }

                // Searching from start + one skips the marker at start itself, so only later
                // markers are found.
                int next = text.IndexOf(marker, start + one, comparison);
                // A later marker that comes before the terminator takes over the span. For
                // example, with markers at 2 and 6 and the terminator at 10, the text from index 2
                // up to 5 is copied literally and start moves to 6. A third marker at 8 would move
                // it again, to 8.
                while (next != -1 && next < end)
                {
                    result.Append(text.Substring(start, next - start));
                    start = next;
                    next = text.IndexOf(marker, start + one, comparison);
                }

                // DecodeEntity receives only the inner key, without marker or terminator, so its
                // prefix tests and its table keys apply to that text alone.
                char decoded = DecodeEntity(text.Substring(start + one, end - (start + one)));
                // Guards the Substring calls at end + one below, which would throw
                // ArgumentOutOfRangeException if that index passed the text length. In that case
                // the text built so far is returned, without this span or anything after it.
                if (text.Length < end + one)
                {
                    return result.ToString();
                }
                // A result equal to zero counts as not decoded. The whole span, from the marker
                // through end + one, is then copied back unchanged, so the key, marker and
                // terminator all stay in the output.
                if (decoded == 0)
                {
                    result.Append(text.Substring(start, end + one - start));
                }
                else
                {
                    // A decoded span collapses to its single character. The marker, key and
                    // terminator are all dropped.
                    result.Append(decoded);
                }

                start = text.IndexOf(marker, end, comparison);
                if (start == -1)
                {
                    // With no further marker, everything after the terminator is appended and the
                    // finished string is returned.
                    result.Append(text.Substring(end + one));
                    return result.ToString();
                }
                // Literal text between this terminator and the next marker is copied, which
                // restores the loop invariant for the next pass.
                result.Append(text.Substring(end + one, start - (end + one)));
            }
        }
    }
}
