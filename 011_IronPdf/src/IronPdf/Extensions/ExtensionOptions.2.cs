/*
 * Exposes 141 static read-only properties, each building an ofotxo from one ofotwo member and a
 * boolean flag. Every getter uses the same flag expression, ofoxdg.ryfcoj(1) != 0, and evaluates
 * it again on each read. Nothing is cached, so two reads of the same property give two separately
 * constructed values. The option number and the ofotwo member name advance together: Option001
 * takes gjngcb, each later option takes the name whose two-letter suffix comes next in letter
 * order, and Option141 ends on gjnghl. The properties share no state and can be read in any order.
 */
namespace IronPdf.Extensions
{
    internal static class ExtensionOptions
    {
        /// <summary>
        /// Option001 starts the sequence at gjngcb, so the c run begins at letter b. No property
        /// here refers to a gjngca member, which is why the c run has one fewer option than the
        /// full runs.
        /// </summary>
        public static ofotxo Option001
        {
            // The getter runs on every access, so the ofotxo and its flag are rebuilt each time
            // rather than kept in a static field.
            get
            {
                // The flag is true only when ofoxdg.ryfcoj(1) returns a nonzero value; a return of
                // zero gives false.
                return new ofotxo(ofotwo.gjngcb, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option002
        {
            get
            {
                return new ofotxo(ofotwo.gjngcc, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option003
        {
            get
            {
                return new ofotxo(ofotwo.gjngcd, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option004
        {
            get
            {
                return new ofotxo(ofotwo.gjngce, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option005
        {
            get
            {
                return new ofotxo(ofotwo.gjngcf, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option006
        {
            get
            {
                return new ofotxo(ofotwo.gjngcg, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option007
        {
            get
            {
                return new ofotxo(ofotwo.gjngch, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option008
        {
            get
            {
                return new ofotxo(ofotwo.gjngci, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option009
        {
            get
            {
                return new ofotxo(ofotwo.gjngcj, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option010
        {
            get
            {
                return new ofotxo(ofotwo.gjngck, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option011
        {
            get
            {
                return new ofotxo(ofotwo.gjngcl, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option012
        {
            get
            {
                return new ofotxo(ofotwo.gjngcm, ofoxdg.ryfcoj(1) != 0);
            }
        }

        /// <summary>
        /// Worked example of the pattern: Option013 is 12 steps past Option001 (gjngcb). Letter b
        /// plus 12 is n, which gives gjngcn.
        /// </summary>
        public static ofotxo Option013
        {
            get
            {
                return new ofotxo(ofotwo.gjngcn, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option014
        {
            get
            {
                return new ofotxo(ofotwo.gjngco, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option015
        {
            get
            {
                return new ofotxo(ofotwo.gjngcp, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option016
        {
            get
            {
                return new ofotxo(ofotwo.gjngcq, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option017
        {
            get
            {
                return new ofotxo(ofotwo.gjngcr, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option018
        {
            get
            {
                return new ofotxo(ofotwo.gjngcs, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option019
        {
            get
            {
                return new ofotxo(ofotwo.gjngct, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option020
        {
            get
            {
                return new ofotxo(ofotwo.gjngcu, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option021
        {
            get
            {
                return new ofotxo(ofotwo.gjngcv, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option022
        {
            get
            {
                return new ofotxo(ofotwo.gjngcw, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option023
        {
            get
            {
                return new ofotxo(ofotwo.gjngcx, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option024
        {
            get
            {
                return new ofotxo(ofotwo.gjngcy, ofoxdg.ryfcoj(1) != 0);
            }
        }

        /// <summary>
        /// Option025 takes gjngcz, the last name in the c run, so options 001 to 025 cover letters
        /// b through z, twenty-five in all.
        /// </summary>
        public static ofotxo Option025
        {
            get
            {
                return new ofotxo(ofotwo.gjngcz, ofoxdg.ryfcoj(1) != 0);
            }
        }

        /// <summary>
        /// Option026 opens the d run with gjngda, so options 026 to 051 cover gjngda through
        /// gjngdz, twenty-six in all.
        /// </summary>
        public static ofotxo Option026
        {
            get
            {
                return new ofotxo(ofotwo.gjngda, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option027
        {
            get
            {
                return new ofotxo(ofotwo.gjngdb, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option028
        {
            get
            {
                return new ofotxo(ofotwo.gjngdc, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option029
        {
            get
            {
                return new ofotxo(ofotwo.gjngdd, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option030
        {
            get
            {
                return new ofotxo(ofotwo.gjngde, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option031
        {
            get
            {
                return new ofotxo(ofotwo.gjngdf, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option032
        {
            get
            {
                return new ofotxo(ofotwo.gjngdg, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option033
        {
            get
            {
                return new ofotxo(ofotwo.gjngdh, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option034
        {
            get
            {
                return new ofotxo(ofotwo.gjngdi, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option035
        {
            get
            {
                return new ofotxo(ofotwo.gjngdj, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option036
        {
            get
            {
                return new ofotxo(ofotwo.gjngdk, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option037
        {
            get
            {
                return new ofotxo(ofotwo.gjngdl, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option038
        {
            get
            {
                return new ofotxo(ofotwo.gjngdm, ofoxdg.ryfcoj(1) != 0);
            }
        }

        /// <summary>
        /// Worked example: Option039 is 13 steps past Option026 (gjngda). Letter a plus 13 is n,
        /// which gives gjngdn.
        /// </summary>
        public static ofotxo Option039
        {
            get
            {
                return new ofotxo(ofotwo.gjngdn, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option040
        {
            get
            {
                return new ofotxo(ofotwo.gjngdo, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option041
        {
            get
            {
                return new ofotxo(ofotwo.gjngdp, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option042
        {
            get
            {
                return new ofotxo(ofotwo.gjngdq, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option043
        {
            get
            {
                return new ofotxo(ofotwo.gjngdr, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option044
        {
            get
            {
                return new ofotxo(ofotwo.gjngds, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option045
        {
            get
            {
                return new ofotxo(ofotwo.gjngdt, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option046
        {
            get
            {
                return new ofotxo(ofotwo.gjngdu, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option047
        {
            get
            {
                return new ofotxo(ofotwo.gjngdv, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option048
        {
            get
            {
                return new ofotxo(ofotwo.gjngdw, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option049
        {
            get
            {
                return new ofotxo(ofotwo.gjngdx, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option050
        {
            get
            {
                return new ofotxo(ofotwo.gjngdy, ofoxdg.ryfcoj(1) != 0);
            }
        }

        /// <summary>
        /// Option051 closes the d run at gjngdz; the next option moves to the e suffix.
        /// </summary>
        public static ofotxo Option051
        {
            get
            {
                return new ofotxo(ofotwo.gjngdz, ofoxdg.ryfcoj(1) != 0);
            }
        }

        /// <summary>
        /// Option052 opens the e run at gjngea, so options 052 to 077 cover gjngea through gjngez.
        /// </summary>
        public static ofotxo Option052
        {
            get
            {
                return new ofotxo(ofotwo.gjngea, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option053
        {
            get
            {
                return new ofotxo(ofotwo.gjngeb, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option054
        {
            get
            {
                return new ofotxo(ofotwo.gjngec, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option055
        {
            get
            {
                return new ofotxo(ofotwo.gjnged, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option056
        {
            get
            {
                return new ofotxo(ofotwo.gjngee, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option057
        {
            get
            {
                return new ofotxo(ofotwo.gjngef, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option058
        {
            get
            {
                return new ofotxo(ofotwo.gjngeg, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option059
        {
            get
            {
                return new ofotxo(ofotwo.gjngeh, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option060
        {
            get
            {
                return new ofotxo(ofotwo.gjngei, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option061
        {
            get
            {
                return new ofotxo(ofotwo.gjngej, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option062
        {
            get
            {
                return new ofotxo(ofotwo.gjngek, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option063
        {
            get
            {
                return new ofotxo(ofotwo.gjngel, ofoxdg.ryfcoj(1) != 0);
            }
        }

        /// <summary>
        /// Worked example: Option064 is 12 steps past Option052 (gjngea). Letter a plus 12 is m,
        /// which gives gjngem.
        /// </summary>
        public static ofotxo Option064
        {
            get
            {
                return new ofotxo(ofotwo.gjngem, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option065
        {
            get
            {
                return new ofotxo(ofotwo.gjngen, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option066
        {
            get
            {
                return new ofotxo(ofotwo.gjngeo, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option067
        {
            get
            {
                return new ofotxo(ofotwo.gjngep, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option068
        {
            get
            {
                return new ofotxo(ofotwo.gjngeq, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option069
        {
            get
            {
                return new ofotxo(ofotwo.gjnger, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option070
        {
            get
            {
                return new ofotxo(ofotwo.gjnges, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option071
        {
            get
            {
                return new ofotxo(ofotwo.gjnget, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option072
        {
            get
            {
                return new ofotxo(ofotwo.gjngeu, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option073
        {
            get
            {
                return new ofotxo(ofotwo.gjngev, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option074
        {
            get
            {
                return new ofotxo(ofotwo.gjngew, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option075
        {
            get
            {
                return new ofotxo(ofotwo.gjngex, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option076
        {
            get
            {
                return new ofotxo(ofotwo.gjngey, ofoxdg.ryfcoj(1) != 0);
            }
        }

        /// <summary>
        /// Option077 ends the e run at gjngez.
        /// </summary>
        public static ofotxo Option077
        {
            get
            {
                return new ofotxo(ofotwo.gjngez, ofoxdg.ryfcoj(1) != 0);
            }
        }

        /// <summary>
        /// Option078 opens the f run at gjngfa, which continues through Option103 at gjngfz.
        /// </summary>
        public static ofotxo Option078
        {
            get
            {
                return new ofotxo(ofotwo.gjngfa, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option079
        {
            get
            {
                return new ofotxo(ofotwo.gjngfb, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option080
        {
            get
            {
                return new ofotxo(ofotwo.gjngfc, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option081
        {
            get
            {
                return new ofotxo(ofotwo.gjngfd, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option082
        {
            get
            {
                return new ofotxo(ofotwo.gjngfe, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option083
        {
            get
            {
                return new ofotxo(ofotwo.gjngff, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option084
        {
            get
            {
                return new ofotxo(ofotwo.gjngfg, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option085
        {
            get
            {
                return new ofotxo(ofotwo.gjngfh, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option086
        {
            get
            {
                return new ofotxo(ofotwo.gjngfi, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option087
        {
            get
            {
                return new ofotxo(ofotwo.gjngfj, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option088
        {
            get
            {
                return new ofotxo(ofotwo.gjngfk, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option089
        {
            get
            {
                return new ofotxo(ofotwo.gjngfl, ofoxdg.ryfcoj(1) != 0);
            }
        }

        /// <summary>
        /// Worked example: Option090 is 12 steps past Option078 (gjngfa). Letter a plus 12 is m,
        /// which gives gjngfm.
        /// </summary>
        public static ofotxo Option090
        {
            get
            {
                return new ofotxo(ofotwo.gjngfm, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option091
        {
            get
            {
                return new ofotxo(ofotwo.gjngfn, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option092
        {
            get
            {
                return new ofotxo(ofotwo.gjngfo, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option093
        {
            get
            {
                return new ofotxo(ofotwo.gjngfp, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option094
        {
            get
            {
                return new ofotxo(ofotwo.gjngfq, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option095
        {
            get
            {
                return new ofotxo(ofotwo.gjngfr, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option096
        {
            get
            {
                return new ofotxo(ofotwo.gjngfs, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option097
        {
            get
            {
                return new ofotxo(ofotwo.gjngft, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option098
        {
            get
            {
                return new ofotxo(ofotwo.gjngfu, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option099
        {
            get
            {
                return new ofotxo(ofotwo.gjngfv, ofoxdg.ryfcoj(1) != 0);
            }
        }

        /// <summary>
        /// Worked example: Option100 is 22 steps past Option078 (gjngfa). Letter a plus 22 is w,
        /// which gives gjngfw.
        /// </summary>
        public static ofotxo Option100
        {
            get
            {
                return new ofotxo(ofotwo.gjngfw, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option101
        {
            get
            {
                return new ofotxo(ofotwo.gjngfx, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option102
        {
            get
            {
                return new ofotxo(ofotwo.gjngfy, ofoxdg.ryfcoj(1) != 0);
            }
        }

        /// <summary>
        /// Option103 ends the f run at gjngfz.
        /// </summary>
        public static ofotxo Option103
        {
            get
            {
                return new ofotxo(ofotwo.gjngfz, ofoxdg.ryfcoj(1) != 0);
            }
        }

        /// <summary>
        /// Option104 opens the g run at gjngga, which continues through Option129 at gjnggz.
        /// </summary>
        public static ofotxo Option104
        {
            get
            {
                return new ofotxo(ofotwo.gjngga, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option105
        {
            get
            {
                return new ofotxo(ofotwo.gjnggb, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option106
        {
            get
            {
                return new ofotxo(ofotwo.gjnggc, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option107
        {
            get
            {
                return new ofotxo(ofotwo.gjnggd, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option108
        {
            get
            {
                return new ofotxo(ofotwo.gjngge, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option109
        {
            get
            {
                return new ofotxo(ofotwo.gjnggf, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option110
        {
            get
            {
                return new ofotxo(ofotwo.gjnggg, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option111
        {
            get
            {
                return new ofotxo(ofotwo.gjnggh, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option112
        {
            get
            {
                return new ofotxo(ofotwo.gjnggi, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option113
        {
            get
            {
                return new ofotxo(ofotwo.gjnggj, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option114
        {
            get
            {
                return new ofotxo(ofotwo.gjnggk, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option115
        {
            get
            {
                return new ofotxo(ofotwo.gjnggl, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option116
        {
            get
            {
                return new ofotxo(ofotwo.gjnggm, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option117
        {
            get
            {
                return new ofotxo(ofotwo.gjnggn, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option118
        {
            get
            {
                return new ofotxo(ofotwo.gjnggo, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option119
        {
            get
            {
                return new ofotxo(ofotwo.gjnggp, ofoxdg.ryfcoj(1) != 0);
            }
        }

        /// <summary>
        /// Worked example: Option120 is 16 steps past Option104 (gjngga). Letter a plus 16 is q,
        /// which gives gjnggq.
        /// </summary>
        public static ofotxo Option120
        {
            get
            {
                return new ofotxo(ofotwo.gjnggq, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option121
        {
            get
            {
                return new ofotxo(ofotwo.gjnggr, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option122
        {
            get
            {
                return new ofotxo(ofotwo.gjnggs, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option123
        {
            get
            {
                return new ofotxo(ofotwo.gjnggt, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option124
        {
            get
            {
                return new ofotxo(ofotwo.gjnggu, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option125
        {
            get
            {
                return new ofotxo(ofotwo.gjnggv, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option126
        {
            get
            {
                return new ofotxo(ofotwo.gjnggw, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option127
        {
            get
            {
                return new ofotxo(ofotwo.gjnggx, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option128
        {
            get
            {
                return new ofotxo(ofotwo.gjnggy, ofoxdg.ryfcoj(1) != 0);
            }
        }

        /// <summary>
        /// Option129 ends the g run at gjnggz.
        /// </summary>
        public static ofotxo Option129
        {
            get
            {
                return new ofotxo(ofotwo.gjnggz, ofoxdg.ryfcoj(1) != 0);
            }
        }

        /// <summary>
        /// Option130 opens the h run at gjngha. This run is shorter than the others and stops at
        /// letter l.
        /// </summary>
        public static ofotxo Option130
        {
            get
            {
                return new ofotxo(ofotwo.gjngha, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option131
        {
            get
            {
                return new ofotxo(ofotwo.gjnghb, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option132
        {
            get
            {
                return new ofotxo(ofotwo.gjnghc, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option133
        {
            get
            {
                return new ofotxo(ofotwo.gjnghd, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option134
        {
            get
            {
                return new ofotxo(ofotwo.gjnghe, ofoxdg.ryfcoj(1) != 0);
            }
        }

        /// <summary>
        /// Worked example: Option135 is 5 steps past Option130 (gjngha). Letter a plus 5 is f,
        /// which gives gjnghf.
        /// </summary>
        public static ofotxo Option135
        {
            get
            {
                return new ofotxo(ofotwo.gjnghf, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option136
        {
            get
            {
                return new ofotxo(ofotwo.gjnghg, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option137
        {
            get
            {
                return new ofotxo(ofotwo.gjnghh, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option138
        {
            get
            {
                return new ofotxo(ofotwo.gjnghi, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option139
        {
            get
            {
                return new ofotxo(ofotwo.gjnghj, ofoxdg.ryfcoj(1) != 0);
            }
        }

        public static ofotxo Option140
        {
            get
            {
                return new ofotxo(ofotwo.gjnghk, ofoxdg.ryfcoj(1) != 0);
            }
        }

        /// <summary>
        /// Option141 is the last property; it ends the h run at gjnghl after twelve h-suffix
        /// options, bringing the total to 25 + 26 × 4 + 12 = 141.
        /// </summary>
        public static ofotxo Option141
        {
            get
            {
                // The flag uses the same ofoxdg.ryfcoj(1) call as every other getter in this
                // class, so any difference between options comes only from the ofotwo member.
                return new ofotxo(ofotwo.gjnghl, ofoxdg.ryfcoj(1) != 0);
            }
        }
    }
}
