/*
 * Maps one character, together with a context value of type qfmtpr.seprir, to a qfmtpr.sepris
 * result using only comparisons and equality checks. Every bound, selector and result comes from
 * the lookup calls qfmtyq.kpksvl and qfmtyp.kpksvi, and every result is a cast of kpksvl(0),
 * kpksvl(1), kpksvl(4) or kpksvl(5). Context fields are checked first; then the character is
 * matched against an ordered else-if chain of inclusive ranges, and the first range that contains
 * it decides the result. Many ranges return kpksvl(5) only when context.atenvo equals
 * kpksvi(590140), some also requiring atenvs to equal one of two kpksvi values, and kpksvl(0)
 * otherwise.
 */
namespace Iron.Pdf.Extensions
{
    internal static partial class qfmtpr
    {
        /// <summary>
        /// Reads the character, six members of the context and the two lookup helpers, and assigns
        /// nothing, so the result depends only on those inputs. If seprir is a reference type and a
        /// null context is passed, the first member access throws NullReferenceException.
        /// </summary>
        public static qfmtpr.sepris vjtuot(char character, qfmtpr.seprir context)
        {
            // When atenvp is true, the result is kpksvl(4) whatever the character is. For example,
            // a character that would otherwise reach an unconditional kpksvl(5) range still yields
            // kpksvl(4). This is the only place kpksvl(4) is returned.
            if (context.atenvp)
                return (qfmtpr.sepris)qfmtyq.kpksvl(4);
            // This first inclusive range returns kpksvl(1) before any atenvm, atenvo or atenvs
            // test runs, so characters inside it are unaffected by those fields.
            if (character >= qfmtyq.kpksvl(1) && character <= qfmtyq.kpksvl(164))
                return (qfmtpr.sepris)qfmtyq.kpksvl(1);
            // When atenvm equals kpksvi(590173) and atenvk equals atenvl, every character not
            // already handled above returns kpksvl(1) and the whole range chain is skipped. If
            // atenvk and atenvl differ, control continues to the range tests even with that atenvm
            // value.
            if (context.atenvm == qfmtyp.kpksvi(590173) && context.atenvk == context.atenvl)
                return (qfmtpr.sepris)qfmtyq.kpksvl(1);
            // From here on a single else-if chain runs, so only the first range whose bounds
            // contain the character is evaluated. Reordering the branches would change results
            // wherever two ranges share characters. In this first range, the result depends on
            // individual characters as well as on the context.
            if (character >= qfmtyq.kpksvl(197) && character <= qfmtyq.kpksvl(32))
            {
                // Inside this range, kpksvl(5) is possible only when atenvo equals kpksvi(590140).
                // For any other atenvo, every character in the range falls through to kpksvl(0).
                if (context.atenvo == qfmtyp.kpksvi(590140))
                {
                    // A fixed set of single characters and sub-ranges returns kpksvl(5) on the
                    // atenvo test alone, without reading atenvs. The nested parentheses only group
                    // alternatives of one large OR, so a match anywhere in the list is enough.
                    if (character == qfmtyq.kpksvl(198) || character == qfmtyq.kpksvl(201) || character == qfmtyq.kpksvl(204) || character == qfmtyq.kpksvl(205) || character == qfmtyq.kpksvl(124) || character == qfmtyq.kpksvl(245) || character == qfmtyq.kpksvl(247) || (character >= qfmtyq.kpksvl(240) && character <= qfmtyq.kpksvl(29) || (character >= qfmtyq.kpksvl(250) && character <= qfmtyq.kpksvl(236) || (character >= qfmtyq.kpksvl(253) && character <= qfmtyq.kpksvl(256) || (character == qfmtyq.kpksvl(274) || character == qfmtyq.kpksvl(301))))))
                        return (qfmtpr.sepris)qfmtyq.kpksvl(5);
                    // A second set of characters also needs atenvs to equal kpksvi(590085) or
                    // kpksvi(590093), on top of the atenvo test above. With any other atenvs
                    // value, those characters are treated like the rest of the range.
                    if (context.atenvs == qfmtyp.kpksvi(590085) || context.atenvs == qfmtyp.kpksvi(590093))
                    {
                        // Because && binds tighter than ||, each lower/upper pair forms its own
                        // range test, even where it is not wrapped in parentheses.
                        if (character == qfmtyq.kpksvl(239) || character == qfmtyq.kpksvl(282) || character >= qfmtyq.kpksvl(288) && character <= qfmtyq.kpksvl(228) || (character >= qfmtyq.kpksvl(291) && character <= qfmtyq.kpksvl(292) || (character >= qfmtyq.kpksvl(296) && character <= qfmtyq.kpksvl(297) || (character >= qfmtyq.kpksvl(303) && character <= qfmtyq.kpksvl(83) || character == qfmtyq.kpksvl(305)))))
                            return (qfmtpr.sepris)qfmtyq.kpksvl(5);
                    }
                }
                // Reached for every character in the range that matched neither list above, and
                // for all characters in the range when atenvo does not match.
                return (qfmtpr.sepris)qfmtyq.kpksvl(0);
            }
            else if (character >= qfmtyq.kpksvl(42) && character <= qfmtyq.kpksvl(4870))
            {
                // This range and the next two share one rule. The result is kpksvl(5) only when
                // atenvo equals kpksvi(590140) and atenvs is one of the two kpksvi values; failing
                // either test gives kpksvl(0), with no per-character exceptions.
                if (context.atenvo == qfmtyp.kpksvi(590140) && (context.atenvs == qfmtyp.kpksvi(590085) || context.atenvs == qfmtyp.kpksvi(590093)))
                    return (qfmtpr.sepris)qfmtyq.kpksvl(5);
                return (qfmtpr.sepris)qfmtyq.kpksvl(0);
            }
            else if (character >= qfmtyq.kpksvl(4871) && character <= qfmtyq.kpksvl(484))
            {
                if (context.atenvo == qfmtyp.kpksvi(590140) && (context.atenvs == qfmtyp.kpksvi(590085) || context.atenvs == qfmtyp.kpksvi(590093)))
                    return (qfmtpr.sepris)qfmtyq.kpksvl(5);
                return (qfmtpr.sepris)qfmtyq.kpksvl(0);
            }
            else if (character >= qfmtyq.kpksvl(4872) && character <= qfmtyq.kpksvl(4873))
            {
                if (context.atenvo == qfmtyp.kpksvi(590140) && (context.atenvs == qfmtyp.kpksvi(590085) || context.atenvs == qfmtyp.kpksvi(590093)))
                    return (qfmtpr.sepris)qfmtyq.kpksvl(5);
                return (qfmtpr.sepris)qfmtyq.kpksvl(0);
            }
            else if (character >= qfmtyq.kpksvl(4874) && character <= qfmtyq.kpksvl(972))
            {
                // From this range on, many ranges use a looser rule that checks atenvo alone, so
                // atenvs has no effect on them. For example, a character here with the matching
                // atenvo yields kpksvl(5) whatever atenvs holds.
                if (context.atenvo == qfmtyp.kpksvi(590140))
                    return (qfmtpr.sepris)qfmtyq.kpksvl(5);
                return (qfmtpr.sepris)qfmtyq.kpksvl(0);
            }
            else if (character >= qfmtyq.kpksvl(4875) && character <= qfmtyq.kpksvl(4876))
            {
                if (context.atenvo == qfmtyp.kpksvi(590140))
                    return (qfmtpr.sepris)qfmtyq.kpksvl(5);
                return (qfmtpr.sepris)qfmtyq.kpksvl(0);
            }
            else if (character >= qfmtyq.kpksvl(4877) && character <= qfmtyq.kpksvl(452))
            {
                if (context.atenvo == qfmtyp.kpksvi(590140))
                    return (qfmtpr.sepris)qfmtyq.kpksvl(5);
                return (qfmtpr.sepris)qfmtyq.kpksvl(0);
            }
            else if (character >= qfmtyq.kpksvl(15) && character <= qfmtyq.kpksvl(4878))
            {
                if (context.atenvo == qfmtyp.kpksvi(590140))
                    return (qfmtpr.sepris)qfmtyq.kpksvl(5);
                return (qfmtpr.sepris)qfmtyq.kpksvl(0);
            }
            else if (character >= qfmtyq.kpksvl(4879) && character <= qfmtyq.kpksvl(4880))
                return (qfmtpr.sepris)qfmtyq.kpksvl(1);
            else if (character >= qfmtyq.kpksvl(4881) && character <= qfmtyq.kpksvl(4882))
                return (qfmtpr.sepris)qfmtyq.kpksvl(1);
            else if (character >= qfmtyq.kpksvl(934) && character <= qfmtyq.kpksvl(4883))
                return (qfmtpr.sepris)qfmtyq.kpksvl(1);
            else if (character >= qfmtyq.kpksvl(4884) && character <= qfmtyq.kpksvl(4885))
                return (qfmtpr.sepris)qfmtyq.kpksvl(1);
            else if (character >= qfmtyq.kpksvl(75) && character <= qfmtyq.kpksvl(4886))
                return (qfmtpr.sepris)qfmtyq.kpksvl(1);
            else if (character >= qfmtyq.kpksvl(4887) && character <= qfmtyq.kpksvl(4888))
                return (qfmtpr.sepris)qfmtyq.kpksvl(5);
            else if (character >= qfmtyq.kpksvl(4889) && character <= qfmtyq.kpksvl(4890))
            {
                // The ranges just before this block return a fixed kpksvl(1) or kpksvl(5) without
                // reading the context. This range goes back to the stricter rule that needs both
                // the atenvo match and the atenvs match.
                if (context.atenvo == qfmtyp.kpksvi(590140) && (context.atenvs == qfmtyp.kpksvi(590085) || context.atenvs == qfmtyp.kpksvi(590093)))
                    return (qfmtpr.sepris)qfmtyq.kpksvl(5);
                return (qfmtpr.sepris)qfmtyq.kpksvl(0);
            }
            else if (character >= qfmtyq.kpksvl(211) && character <= qfmtyq.kpksvl(4891))
            {
                // This range and the gated ranges after it repeat the atenvo-only rule. Each is a
                // separate branch, so changing one range's bounds or result leaves its neighbours
                // alone unless the ranges meet or overlap.
                if (context.atenvo == qfmtyp.kpksvi(590140))
                    return (qfmtpr.sepris)qfmtyq.kpksvl(5);
                return (qfmtpr.sepris)qfmtyq.kpksvl(0);
            }
            else if (character >= qfmtyq.kpksvl(4892) && character <= qfmtyq.kpksvl(4893))
            {
                if (context.atenvo == qfmtyp.kpksvi(590140))
                    return (qfmtpr.sepris)qfmtyq.kpksvl(5);
                return (qfmtpr.sepris)qfmtyq.kpksvl(0);
            }
            else if (character >= qfmtyq.kpksvl(4894) && character <= qfmtyq.kpksvl(4895))
            {
                if (context.atenvo == qfmtyp.kpksvi(590140))
                    return (qfmtpr.sepris)qfmtyq.kpksvl(5);
                return (qfmtpr.sepris)qfmtyq.kpksvl(0);
            }
            else if (character >= qfmtyq.kpksvl(4896) && character <= qfmtyq.kpksvl(4897))
            {
                if (context.atenvo == qfmtyp.kpksvi(590140))
                    return (qfmtpr.sepris)qfmtyq.kpksvl(5);
                return (qfmtpr.sepris)qfmtyq.kpksvl(0);
            }
            else if (character >= qfmtyq.kpksvl(4898) && character <= qfmtyq.kpksvl(4899))
            {
                if (context.atenvo == qfmtyp.kpksvi(590140))
                    return (qfmtpr.sepris)qfmtyq.kpksvl(5);
                return (qfmtpr.sepris)qfmtyq.kpksvl(0);
            }
            else if (character >= qfmtyq.kpksvl(4900) && character <= qfmtyq.kpksvl(4901))
            {
                if (context.atenvo == qfmtyp.kpksvi(590140))
                    return (qfmtpr.sepris)qfmtyq.kpksvl(5);
                return (qfmtpr.sepris)qfmtyq.kpksvl(0);
            }
            else if (character >= qfmtyq.kpksvl(4902) && character <= qfmtyq.kpksvl(4903))
            {
                if (context.atenvo == qfmtyp.kpksvi(590140))
                    return (qfmtpr.sepris)qfmtyq.kpksvl(5);
                return (qfmtpr.sepris)qfmtyq.kpksvl(0);
            }
            else if (character >= qfmtyq.kpksvl(4904) && character <= qfmtyq.kpksvl(4905))
            {
                if (context.atenvo == qfmtyp.kpksvi(590140))
                    return (qfmtpr.sepris)qfmtyq.kpksvl(5);
                return (qfmtpr.sepris)qfmtyq.kpksvl(0);
            }
            else if (character >= qfmtyq.kpksvl(4906) && character <= qfmtyq.kpksvl(4907))
            {
                if (context.atenvo == qfmtyp.kpksvi(590140))
                    return (qfmtpr.sepris)qfmtyq.kpksvl(5);
                return (qfmtpr.sepris)qfmtyq.kpksvl(0);
            }
            else if (character >= qfmtyq.kpksvl(4908) && character <= qfmtyq.kpksvl(4909))
            {
                if (context.atenvo == qfmtyp.kpksvi(590140))
                    return (qfmtpr.sepris)qfmtyq.kpksvl(5);
                return (qfmtpr.sepris)qfmtyq.kpksvl(0);
            }
            else if (character >= qfmtyq.kpksvl(4910) && character <= qfmtyq.kpksvl(4911))
            {
                if (context.atenvo == qfmtyp.kpksvi(590140))
                    return (qfmtpr.sepris)qfmtyq.kpksvl(5);
                return (qfmtpr.sepris)qfmtyq.kpksvl(0);
            }
            else if (character >= qfmtyq.kpksvl(4912) && character <= qfmtyq.kpksvl(4913))
            {
                if (context.atenvo == qfmtyp.kpksvi(590140))
                    return (qfmtpr.sepris)qfmtyq.kpksvl(5);
                return (qfmtpr.sepris)qfmtyq.kpksvl(0);
            }
            else if (character >= qfmtyq.kpksvl(4914) && character <= qfmtyq.kpksvl(4915))
            {
                if (context.atenvo == qfmtyp.kpksvi(590140))
                    return (qfmtpr.sepris)qfmtyq.kpksvl(5);
                return (qfmtpr.sepris)qfmtyq.kpksvl(0);
            }
            else if (character >= qfmtyq.kpksvl(4916) && character <= qfmtyq.kpksvl(4917))
            {
                if (context.atenvo == qfmtyp.kpksvi(590140))
                    return (qfmtpr.sepris)qfmtyq.kpksvl(5);
                return (qfmtpr.sepris)qfmtyq.kpksvl(0);
            }
            else if (character >= qfmtyq.kpksvl(4918) && character <= qfmtyq.kpksvl(4919))
            {
                if (context.atenvo == qfmtyp.kpksvi(590140))
                    return (qfmtpr.sepris)qfmtyq.kpksvl(5);
                return (qfmtpr.sepris)qfmtyq.kpksvl(0);
            }
            else if (character >= qfmtyq.kpksvl(4920) && character <= qfmtyq.kpksvl(4921))
            {
                if (context.atenvo == qfmtyp.kpksvi(590140))
                    return (qfmtpr.sepris)qfmtyq.kpksvl(5);
                return (qfmtpr.sepris)qfmtyq.kpksvl(0);
            }
            else if (character >= qfmtyq.kpksvl(4922) && character <= qfmtyq.kpksvl(3024))
            {
                if (context.atenvo == qfmtyp.kpksvi(590140))
                    return (qfmtpr.sepris)qfmtyq.kpksvl(5);
                return (qfmtpr.sepris)qfmtyq.kpksvl(0);
            }
            else if (character >= qfmtyq.kpksvl(1859) && character <= qfmtyq.kpksvl(1458))
            {
                // This is the last atenvo-gated range before a run of ranges that return kpksvl(5)
                // in every context. Those later ranges ignore atenvo and atenvs, so only the
                // atenvp and atenvm checks at the top can change their result.
                if (context.atenvo == qfmtyp.kpksvi(590140))
                    return (qfmtpr.sepris)qfmtyq.kpksvl(5);
                return (qfmtpr.sepris)qfmtyq.kpksvl(0);
            }
            else if (character >= qfmtyq.kpksvl(1459) && character <= qfmtyq.kpksvl(1128))
                return (qfmtpr.sepris)qfmtyq.kpksvl(5);
            else if (character >= qfmtyq.kpksvl(2472) && character <= qfmtyq.kpksvl(2490))
                return (qfmtpr.sepris)qfmtyq.kpksvl(5);
            else if (character >= qfmtyq.kpksvl(2492) && character <= qfmtyq.kpksvl(2551))
                return (qfmtpr.sepris)qfmtyq.kpksvl(5);
            else if (character >= qfmtyq.kpksvl(2552) && character <= qfmtyq.kpksvl(2635))
                return (qfmtpr.sepris)qfmtyq.kpksvl(5);
            else if (character >= qfmtyq.kpksvl(2419) && character <= qfmtyq.kpksvl(4533))
                return (qfmtpr.sepris)qfmtyq.kpksvl(5);
            else if (character >= qfmtyq.kpksvl(4534) && character <= qfmtyq.kpksvl(4447))
                return (qfmtpr.sepris)qfmtyq.kpksvl(5);
            else if (character >= qfmtyq.kpksvl(4448) && character <= qfmtyq.kpksvl(3997))
                return (qfmtpr.sepris)qfmtyq.kpksvl(5);
            else if (character >= qfmtyq.kpksvl(3950) && character <= qfmtyq.kpksvl(3939))
                return (qfmtpr.sepris)qfmtyq.kpksvl(5);
            else if (character >= qfmtyq.kpksvl(4292) && character <= qfmtyq.kpksvl(4245))
                return (qfmtpr.sepris)qfmtyq.kpksvl(5);
            else if (character >= qfmtyq.kpksvl(4246) && character <= qfmtyq.kpksvl(3657))
                return (qfmtpr.sepris)qfmtyq.kpksvl(5);
            else if (character >= qfmtyq.kpksvl(3658) && character <= qfmtyq.kpksvl(4923))
                return (qfmtpr.sepris)qfmtyq.kpksvl(5);
            else if (character >= qfmtyq.kpksvl(4924) && character <= qfmtyq.kpksvl(4925))
                return (qfmtpr.sepris)qfmtyq.kpksvl(5);
            else if (character >= qfmtyq.kpksvl(4926) && character <= qfmtyq.kpksvl(4927))
                return (qfmtpr.sepris)qfmtyq.kpksvl(5);
            else if (character >= qfmtyq.kpksvl(4928) && character <= qfmtyq.kpksvl(4929))
                return (qfmtpr.sepris)qfmtyq.kpksvl(5);
            else if (character >= qfmtyq.kpksvl(4930) && character <= qfmtyq.kpksvl(4931))
                return (qfmtpr.sepris)qfmtyq.kpksvl(5);
            else if (character >= qfmtyq.kpksvl(4932) && character <= qfmtyq.kpksvl(4933))
                return (qfmtpr.sepris)qfmtyq.kpksvl(5);
            else if (character >= qfmtyq.kpksvl(4934) && character <= qfmtyq.kpksvl(4935))
                return (qfmtpr.sepris)qfmtyq.kpksvl(5);
            else if (character >= qfmtyq.kpksvl(4936) && character <= qfmtyq.kpksvl(4937))
                return (qfmtpr.sepris)qfmtyq.kpksvl(5);
            else if (character >= qfmtyq.kpksvl(4938) && character <= qfmtyq.kpksvl(4939))
            {
                // This range is gated on atenvo alone and sits between unconditional kpksvl(5)
                // ranges. With a different atenvo it yields kpksvl(0), even though its neighbours
                // do not depend on the context.
                if (context.atenvo == qfmtyp.kpksvi(590140))
                    return (qfmtpr.sepris)qfmtyq.kpksvl(5);
                return (qfmtpr.sepris)qfmtyq.kpksvl(0);
            }
            else if (character >= qfmtyq.kpksvl(474) && character <= qfmtyq.kpksvl(4940))
                return (qfmtpr.sepris)qfmtyq.kpksvl(5);
            else if (character >= qfmtyq.kpksvl(4941) && character <= qfmtyq.kpksvl(4942))
            {
                // Under the atenvo test, this range splits into two sub-ranges: the lower one
                // gives kpksvl(5) and the upper one gives kpksvl(1).
                if (context.atenvo == qfmtyp.kpksvi(590140))
                {
                    // The sub-range starts at the outer range's lower bound, so its lower check
                    // repeats the outer test; only the upper bound kpksvl(4943) narrows it.
                    if (character >= qfmtyq.kpksvl(4941) && character <= qfmtyq.kpksvl(4943))
                        return (qfmtpr.sepris)qfmtyq.kpksvl(5);
                    // The second sub-range ends at the outer upper bound kpksvl(4942). A character
                    // lying between the two sub-ranges, if any exists, skips both and reaches the
                    // kpksvl(0) below.
                    if (character >= qfmtyq.kpksvl(4944) && character <= qfmtyq.kpksvl(4942))
                        return (qfmtpr.sepris)qfmtyq.kpksvl(1);
                }
                // Reached when atenvo does not match or the character falls in neither sub-range.
                // After this block the remaining ranges return fixed values, and a character
                // outside every range ends in the final else with kpksvl(0).
                return (qfmtpr.sepris)qfmtyq.kpksvl(0);
            }
            else if (character >= qfmtyq.kpksvl(4945) && character <= qfmtyq.kpksvl(4946))
                return (qfmtpr.sepris)qfmtyq.kpksvl(1);
            else if (character >= qfmtyq.kpksvl(4947) && character <= qfmtyq.kpksvl(4948))
                return (qfmtpr.sepris)qfmtyq.kpksvl(5);
            else if (character >= qfmtyq.kpksvl(4949) && character <= qfmtyq.kpksvl(4950))
                return (qfmtpr.sepris)qfmtyq.kpksvl(5);
            else if (character >= qfmtyq.kpksvl(4951) && character <= qfmtyq.kpksvl(4952))
                return (qfmtpr.sepris)qfmtyq.kpksvl(1);
            else if (character >= qfmtyq.kpksvl(4953) && character <= qfmtyq.kpksvl(4954))
                return (qfmtpr.sepris)qfmtyq.kpksvl(5);
            else
                return (qfmtpr.sepris)qfmtyq.kpksvl(0);
        }
    }
}
