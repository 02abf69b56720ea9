/*
 * Supplies 141 read-only static presets, each built on demand as a new ofotxi from one ofotwo
 * member plus two values obtained from ofoxdg. Every getter passes the same second and third
 * arguments: the result of ofoxdg.ayct(25), and a bool that is true when ofoxdg.ryfcoj(1) is
 * nonzero. The presets therefore differ only in which ofotwo member they name. Nothing is cached,
 * so each read re-runs both ofoxdg calls and the ofotxi constructor and reflects whatever those
 * calls return at that moment. No getter reads or writes state held by this class, so presets can
 * be read in any order.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// The class is internal and static, so it has no instances and its presets are reachable only
    /// from code in the same assembly. It declares no fields, so each property builds its result
    /// inside its getter instead of returning a stored value.
    /// </summary>
    internal static class PagePresets
    {
        /// <summary>
        /// The numbering starts at Preset1 and runs without gaps to Preset141. Preset N passes the
        /// Nth ofotwo member used in this class, beginning with gjngcb here and moving one name
        /// along for each following preset.
        /// </summary>
        public static ofotxi Preset1
        {
            // There is only a getter and no setter, so callers cannot replace a preset. Every read
            // is a fresh construction rather than a lookup.
            get
            {
                // C# evaluates the arguments left to right: the ofotwo member, then ayct(25), then
                // ryfcoj(1). If ayct throws, ryfcoj is never called, no ofotxi is built, and the
                // exception reaches the caller of Preset1. For the third argument, a ryfcoj(1)
                // result of 0 gives false, while 1, 7 or -1 all give true.
                return new ofotxi(ofotwo.gjngcb, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        /// <summary>
        /// Preset2 differs from Preset1 only in passing gjngcc. Both ofoxdg calls are repeated word
        /// for word in every getter, so a change to either shared argument has to be made in all
        /// 141 getters to keep the presets consistent.
        /// </summary>
        public static ofotxi Preset2
        {
            get
            {
                return new ofotxi(ofotwo.gjngcc, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset3
        {
            get
            {
                return new ofotxi(ofotwo.gjngcd, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset4
        {
            get
            {
                return new ofotxi(ofotwo.gjngce, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset5
        {
            get
            {
                return new ofotxi(ofotwo.gjngcf, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset6
        {
            get
            {
                return new ofotxi(ofotwo.gjngcg, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset7
        {
            get
            {
                return new ofotxi(ofotwo.gjngch, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset8
        {
            get
            {
                return new ofotxi(ofotwo.gjngci, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset9
        {
            get
            {
                return new ofotxi(ofotwo.gjngcj, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset10
        {
            get
            {
                return new ofotxi(ofotwo.gjngck, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset11
        {
            get
            {
                return new ofotxi(ofotwo.gjngcl, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset12
        {
            get
            {
                return new ofotxi(ofotwo.gjngcm, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        /// <summary>
        /// Reading two presets one after the other calls ayct and ryfcoj twice each. No result from
        /// an earlier read, of this or any other preset, is reused by a later one.
        /// </summary>
        public static ofotxi Preset13
        {
            get
            {
                return new ofotxi(ofotwo.gjngcn, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset14
        {
            get
            {
                return new ofotxi(ofotwo.gjngco, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset15
        {
            get
            {
                return new ofotxi(ofotwo.gjngcp, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset16
        {
            get
            {
                return new ofotxi(ofotwo.gjngcq, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset17
        {
            get
            {
                return new ofotxi(ofotwo.gjngcr, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset18
        {
            get
            {
                return new ofotxi(ofotwo.gjngcs, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset19
        {
            get
            {
                return new ofotxi(ofotwo.gjngct, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset20
        {
            get
            {
                return new ofotxi(ofotwo.gjngcu, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset21
        {
            get
            {
                return new ofotxi(ofotwo.gjngcv, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset22
        {
            get
            {
                return new ofotxi(ofotwo.gjngcw, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset23
        {
            get
            {
                return new ofotxi(ofotwo.gjngcx, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset24
        {
            get
            {
                return new ofotxi(ofotwo.gjngcy, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        /// <summary>
        /// Preset25 closes the run that began with gjngcb at Preset1, ending on gjngcz. That run
        /// holds 25 presets, and the runs after it hold 26.
        /// </summary>
        public static ofotxi Preset25
        {
            get
            {
                return new ofotxi(ofotwo.gjngcz, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        /// <summary>
        /// Preset26 through Preset51 pass gjngda through gjngdz, one member per preset in the same
        /// name order. The second and third arguments stay the same as in every other getter.
        /// </summary>
        public static ofotxi Preset26
        {
            get
            {
                return new ofotxi(ofotwo.gjngda, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset27
        {
            get
            {
                return new ofotxi(ofotwo.gjngdb, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset28
        {
            get
            {
                return new ofotxi(ofotwo.gjngdc, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset29
        {
            get
            {
                return new ofotxi(ofotwo.gjngdd, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset30
        {
            get
            {
                return new ofotxi(ofotwo.gjngde, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset31
        {
            get
            {
                return new ofotxi(ofotwo.gjngdf, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset32
        {
            get
            {
                return new ofotxi(ofotwo.gjngdg, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset33
        {
            get
            {
                return new ofotxi(ofotwo.gjngdh, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset34
        {
            get
            {
                return new ofotxi(ofotwo.gjngdi, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset35
        {
            get
            {
                return new ofotxi(ofotwo.gjngdj, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset36
        {
            get
            {
                return new ofotxi(ofotwo.gjngdk, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset37
        {
            get
            {
                return new ofotxi(ofotwo.gjngdl, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset38
        {
            get
            {
                return new ofotxi(ofotwo.gjngdm, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        /// <summary>
        /// Two reads of the same preset perform two separate constructions. Whether the results
        /// compare as equal depends on how ofotxi defines equality, not on anything in this class.
        /// </summary>
        public static ofotxi Preset39
        {
            get
            {
                return new ofotxi(ofotwo.gjngdn, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset40
        {
            get
            {
                return new ofotxi(ofotwo.gjngdo, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset41
        {
            get
            {
                return new ofotxi(ofotwo.gjngdp, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset42
        {
            get
            {
                return new ofotxi(ofotwo.gjngdq, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset43
        {
            get
            {
                return new ofotxi(ofotwo.gjngdr, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset44
        {
            get
            {
                return new ofotxi(ofotwo.gjngds, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset45
        {
            get
            {
                return new ofotxi(ofotwo.gjngdt, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset46
        {
            get
            {
                return new ofotxi(ofotwo.gjngdu, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset47
        {
            get
            {
                return new ofotxi(ofotwo.gjngdv, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset48
        {
            get
            {
                return new ofotxi(ofotwo.gjngdw, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset49
        {
            get
            {
                return new ofotxi(ofotwo.gjngdx, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset50
        {
            get
            {
                return new ofotxi(ofotwo.gjngdy, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset51
        {
            get
            {
                return new ofotxi(ofotwo.gjngdz, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        /// <summary>
        /// Preset52 through Preset77 pass gjngea through gjngez, one member per preset.
        /// </summary>
        public static ofotxi Preset52
        {
            get
            {
                return new ofotxi(ofotwo.gjngea, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset53
        {
            get
            {
                return new ofotxi(ofotwo.gjngeb, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset54
        {
            get
            {
                return new ofotxi(ofotwo.gjngec, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset55
        {
            get
            {
                return new ofotxi(ofotwo.gjnged, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset56
        {
            get
            {
                return new ofotxi(ofotwo.gjngee, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset57
        {
            get
            {
                return new ofotxi(ofotwo.gjngef, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset58
        {
            get
            {
                return new ofotxi(ofotwo.gjngeg, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset59
        {
            get
            {
                return new ofotxi(ofotwo.gjngeh, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset60
        {
            get
            {
                return new ofotxi(ofotwo.gjngei, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset61
        {
            get
            {
                return new ofotxi(ofotwo.gjngej, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset62
        {
            get
            {
                return new ofotxi(ofotwo.gjngek, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset63
        {
            get
            {
                return new ofotxi(ofotwo.gjngel, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset64
        {
            get
            {
                return new ofotxi(ofotwo.gjngem, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset65
        {
            get
            {
                return new ofotxi(ofotwo.gjngen, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset66
        {
            get
            {
                return new ofotxi(ofotwo.gjngeo, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset67
        {
            get
            {
                return new ofotxi(ofotwo.gjngep, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset68
        {
            get
            {
                return new ofotxi(ofotwo.gjngeq, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset69
        {
            get
            {
                return new ofotxi(ofotwo.gjnger, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset70
        {
            get
            {
                return new ofotxi(ofotwo.gjnges, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset71
        {
            get
            {
                return new ofotxi(ofotwo.gjnget, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset72
        {
            get
            {
                return new ofotxi(ofotwo.gjngeu, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset73
        {
            get
            {
                return new ofotxi(ofotwo.gjngev, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset74
        {
            get
            {
                return new ofotxi(ofotwo.gjngew, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset75
        {
            get
            {
                return new ofotxi(ofotwo.gjngex, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset76
        {
            get
            {
                return new ofotxi(ofotwo.gjngey, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset77
        {
            get
            {
                return new ofotxi(ofotwo.gjngez, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        /// <summary>
        /// Preset78 through Preset103 pass gjngfa through gjngfz, one member per preset.
        /// </summary>
        public static ofotxi Preset78
        {
            get
            {
                return new ofotxi(ofotwo.gjngfa, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset79
        {
            get
            {
                return new ofotxi(ofotwo.gjngfb, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset80
        {
            get
            {
                return new ofotxi(ofotwo.gjngfc, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset81
        {
            get
            {
                return new ofotxi(ofotwo.gjngfd, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset82
        {
            get
            {
                return new ofotxi(ofotwo.gjngfe, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset83
        {
            get
            {
                return new ofotxi(ofotwo.gjngff, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset84
        {
            get
            {
                return new ofotxi(ofotwo.gjngfg, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset85
        {
            get
            {
                return new ofotxi(ofotwo.gjngfh, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset86
        {
            get
            {
                return new ofotxi(ofotwo.gjngfi, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset87
        {
            get
            {
                return new ofotxi(ofotwo.gjngfj, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset88
        {
            get
            {
                return new ofotxi(ofotwo.gjngfk, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset89
        {
            get
            {
                return new ofotxi(ofotwo.gjngfl, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset90
        {
            get
            {
                return new ofotxi(ofotwo.gjngfm, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset91
        {
            get
            {
                // The bool is worked out again on every read. If ryfcoj(1) returned 0 on one read
                // and a nonzero value on the next, two reads of the same preset would carry false
                // and then true as their third argument.
                return new ofotxi(ofotwo.gjngfn, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset92
        {
            get
            {
                return new ofotxi(ofotwo.gjngfo, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset93
        {
            get
            {
                return new ofotxi(ofotwo.gjngfp, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset94
        {
            get
            {
                return new ofotxi(ofotwo.gjngfq, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset95
        {
            get
            {
                return new ofotxi(ofotwo.gjngfr, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset96
        {
            get
            {
                return new ofotxi(ofotwo.gjngfs, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset97
        {
            get
            {
                return new ofotxi(ofotwo.gjngft, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset98
        {
            get
            {
                return new ofotxi(ofotwo.gjngfu, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset99
        {
            get
            {
                return new ofotxi(ofotwo.gjngfv, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset100
        {
            get
            {
                return new ofotxi(ofotwo.gjngfw, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset101
        {
            get
            {
                return new ofotxi(ofotwo.gjngfx, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset102
        {
            get
            {
                return new ofotxi(ofotwo.gjngfy, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset103
        {
            get
            {
                return new ofotxi(ofotwo.gjngfz, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        /// <summary>
        /// Preset104 through Preset129 pass gjngga through gjnggz, one member per preset.
        /// </summary>
        public static ofotxi Preset104
        {
            get
            {
                return new ofotxi(ofotwo.gjngga, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset105
        {
            get
            {
                return new ofotxi(ofotwo.gjnggb, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset106
        {
            get
            {
                return new ofotxi(ofotwo.gjnggc, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset107
        {
            get
            {
                return new ofotxi(ofotwo.gjnggd, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset108
        {
            get
            {
                return new ofotxi(ofotwo.gjngge, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset109
        {
            get
            {
                return new ofotxi(ofotwo.gjnggf, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset110
        {
            get
            {
                return new ofotxi(ofotwo.gjnggg, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset111
        {
            get
            {
                return new ofotxi(ofotwo.gjnggh, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset112
        {
            get
            {
                return new ofotxi(ofotwo.gjnggi, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset113
        {
            get
            {
                return new ofotxi(ofotwo.gjnggj, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset114
        {
            get
            {
                return new ofotxi(ofotwo.gjnggk, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset115
        {
            get
            {
                return new ofotxi(ofotwo.gjnggl, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset116
        {
            get
            {
                return new ofotxi(ofotwo.gjnggm, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset117
        {
            // Renaming or removing any of these properties breaks every caller in the assembly
            // that names it. The properties are looked up by name, not by their position in this
            // class.
            get
            {
                return new ofotxi(ofotwo.gjnggn, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset118
        {
            get
            {
                return new ofotxi(ofotwo.gjnggo, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset119
        {
            get
            {
                return new ofotxi(ofotwo.gjnggp, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset120
        {
            get
            {
                return new ofotxi(ofotwo.gjnggq, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset121
        {
            get
            {
                return new ofotxi(ofotwo.gjnggr, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset122
        {
            get
            {
                return new ofotxi(ofotwo.gjnggs, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset123
        {
            get
            {
                return new ofotxi(ofotwo.gjnggt, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset124
        {
            get
            {
                return new ofotxi(ofotwo.gjnggu, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset125
        {
            get
            {
                return new ofotxi(ofotwo.gjnggv, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset126
        {
            get
            {
                return new ofotxi(ofotwo.gjnggw, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset127
        {
            get
            {
                return new ofotxi(ofotwo.gjnggx, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset128
        {
            get
            {
                return new ofotxi(ofotwo.gjnggy, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset129
        {
            get
            {
                return new ofotxi(ofotwo.gjnggz, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        /// <summary>
        /// Preset130 through Preset141 pass gjngha through gjnghl. This shorter final run of 12
        /// brings the total to 141 presets.
        /// </summary>
        public static ofotxi Preset130
        {
            get
            {
                return new ofotxi(ofotwo.gjngha, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset131
        {
            get
            {
                return new ofotxi(ofotwo.gjnghb, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset132
        {
            get
            {
                return new ofotxi(ofotwo.gjnghc, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset133
        {
            get
            {
                return new ofotxi(ofotwo.gjnghd, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset134
        {
            get
            {
                return new ofotxi(ofotwo.gjnghe, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset135
        {
            get
            {
                return new ofotxi(ofotwo.gjnghf, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset136
        {
            get
            {
                return new ofotxi(ofotwo.gjnghg, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset137
        {
            get
            {
                return new ofotxi(ofotwo.gjnghh, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset138
        {
            get
            {
                return new ofotxi(ofotwo.gjnghi, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset139
        {
            get
            {
                return new ofotxi(ofotwo.gjnghj, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        public static ofotxi Preset140
        {
            get
            {
                return new ofotxi(ofotwo.gjnghk, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
        /// <summary>
        /// Preset141 is the last preset and passes gjnghl. Any further preset would be a new
        /// property after this one, built with the same two shared ofoxdg arguments unless it is
        /// meant to differ from the rest.
        /// </summary>
        public static ofotxi Preset141
        {
            get
            {
                return new ofotxi(ofotwo.gjnghl, ofoxdg.ayct(25), ofoxdg.ryfcoj(1) != 0);
            }
        }
    }
}
