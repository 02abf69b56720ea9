/*
 * Nine static methods with the same signature pass a ulong value along chains of calls. Each one
 * reduces the value, then either hands it to the next method or stops with a result. Each method
 * first takes value modulo a number from xmuzqi.dmgoao. A first loop then uses XOR-updated
 * selector and branch state to choose between forwarding at once when value clears a threshold,
 * XOR-masking value, or leaving the loop after a second modulus test. A second loop, driven by a
 * phase that is XORed on each pass, hashes the formatted remainder and may format message from
 * value. It then either forwards on a string-length test or returns dmgoao(0) != 0. The parameters
 * first, second and assembly are only passed along, and each forward passes out message, so the
 * callee's own null assignment replaces any message set earlier. The chains run from xmuxgp to
 * xmuxgs ending at xmuxgt, from xmuxgu to xmuxgx ending at xmuxgy, and from xmuxgz to xmuxha, and
 * which path runs rests entirely on the helper lookups.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    /// <summary>
    /// First link of the chain xmuxgp, xmuxgq, xmuxgr, xmuxgs, which hands value on to
    /// xmuxgt.klikjt.
    /// </summary>
    internal static class xmuxgp
    {
        /// <summary>
        /// Returns either the next link's result or dmgoao(0) != 0. message is nulled first so that
        /// every return path leaves the out parameter assigned, as C# requires.
        /// </summary>
        internal static bool nfegjb( ulong value,string first,string second,Assembly assembly,out string message )
        {
            // hash starts at 0 so the length test in the second loop has a defined input even if
            // the hashing case has not run yet, and 0 formats as the single character "0".
            int hash = 0;
            message = null;
            // Keeps value below the modulus from dmgoao(4926), so 10 with a modulus of 4 leaves 2.
            // A negative int cast to ulong wraps to a huge modulus, and a zero modulus throws
            // DivideByZeroException before any branching.
            value = value % (ulong)xmuzqi.dmgoao( 4926 );
            int branch = xmuuvz.pmpwlx( 120 );
            // selector and branch are the first loop's state. selector is XORed with dmgoao(312)
            // and then offset on each pass, so -24 is only an encoded starting point.
            int selector = -24;
            while ( true )
            {
                selector ^= xmuzqi.dmgoao( 312 );
                // For example, a selector of -181 after the XOR gives route 0, the pick dispatch.
                // -180 gives route 1, which restarts, -179 gives route 2, and -178 gives route 3,
                // which only XORs branch below.
                int route = selector + 181;
                if ( route == 1 )
                {
                    // Restores both starting values, so this route replays the loop from its first
                    // pass.
                    branch = xmuuvz.pmpwlx( 120 );
                    selector = -24;
                    continue;
                }
                if ( route == 2 )
                {
                    selector = -21;
                    continue;
                }
                if ( route == 0 )
                {
                    // The offset maps branch onto picks 0 to 3: branch -168 is pick 0, -167 is
                    // pick 1, -166 is pick 2 and -165 is pick 3. Any other branch drops to the
                    // else case.
                    int pick = branch + 168;
                    if ( pick == 0 )
                    {
                        // Early exit: a reduced value at or above this threshold goes straight to
                        // the next link without the second loop, and it carries the reduced value,
                        // not the caller's original.
                        if ( value >= (ulong)xmuzqi.dmgoao( 4927 ) )
                        {
                            return xmuxgq.wqsswe( value,first,second,assembly,out message );
                        }
                        // The number stored here is not read as a pick directly, because the XOR
                        // with dmgoao(786) below is applied before the next pass reads branch.
                        branch = xmuytj.dimouo( 97 );
                    }
                    else if ( pick == 1 )
                    {
                        branch = -10;
                    }
                    else if ( pick == 2 )
                    {
                        // Leaving the loop here keeps value unmasked, since only pick 3 applies
                        // the XOR mask before the second loop.
                        if ( value % (ulong)xmuzqi.dmgoao( 4486 ) >= (ulong)xmuzqi.dmgoao( 58 ) )
                        {
                            break;
                        }
                        branch = -12;
                    }
                    else if ( pick == 3 )
                    {
                        // The mask may raise or lower value, and both the formatted message and
                        // any later forward use the masked number.
                        value = value ^ (ulong)xmuzqi.dmgoao( 2224 );
                        break;
                    }
                    else
                    {
                        // The continue skips the branch XOR and the selector reset below, so this
                        // lookup alone decides the next route.
                        selector = xmuwmn.wocmor( 107 );
                        continue;
                    }
                }
                // On route 3, branch changes without any dispatch, which shifts the pick that the
                // next route-0 pass will see.
                if ( route == 0 || route == 3 )
                {
                    branch ^= xmuzqi.dmgoao( 786 );
                }
                // Each pass that gets here replaces selector outright, so the XOR at the top of
                // the loop starts from this lookup rather than from the previous selector.
                selector = xmuwoh.ypwbgw( 88 );
            }
            // remainder is fixed before the second loop and feeds only the hashing case, while
            // value itself is not reduced again.
            ulong remainder = value % (ulong)xmuzqi.dmgoao( 4928 );
            int phase = xmuzqi.dmgoao( 88 );
            while ( true )
            {
                // phase is XORed with dmgoao(786), the same key used for branch, so the literals
                // assigned in the cases are encoded next states, not case labels.
                phase ^= xmuzqi.dmgoao( 786 );
                switch ( phase )
                {
                    case 183:
                        // Formats remainder with a format string from xmuzql.dmgoay and takes its
                        // string hash code. Only the decimal length of that hash is used
                        // afterwards.
                        hash = remainder.ToString( xmuzql.dmgoay( "",61578 ) ).GetHashCode();
                        phase = 21;
                        break;
                    case 184:
                        phase = xmuzqi.dmgoao( 87 );
                        break;
                    case 185:
                        // message is set here, but any later forward replaces it, because each
                        // callee assigns null to its out message on entry.
                        message = string.Format( xmuzql.dmgoay( "",61283 ),value );
                        phase = 20;
                        break;
                    case 186:
                        // Count of ToArray on a string is just its length. For example, a hash of
                        // -12345 gives "-12345", six characters, plus the suffix's length. A total
                        // below dmgoao(4) moves on, and anything else forwards value.
                        if ( Enumerable.Count( Enumerable.ToArray( string.Concat( hash.ToString(),xmuzql.dmgoay( "",59644 ) ) ) ) < xmuzqi.dmgoao( 4 ) )
                        {
                            phase = 22;
                            break;
                        }
                        return xmuxgq.wqsswe( value,first,second,assembly,out message );
                    case 187:
                        // The only non-forwarding exit; its result rests solely on the number at
                        // dmgoao(0).
                        return xmuzqi.dmgoao( 0 ) != 0;
                    default:
                        // A phase with no case restarts from the same lookup, so the loop exits
                        // only through one of its two returns.
                        phase = xmuzqi.dmgoao( 88 );
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Second link, with the same shape as xmuxgp.nfegjb but its own lookup keys; it forwards to
    /// xmuxgr.ldxsbd.
    /// </summary>
    internal static class xmuxgq
    {
        internal static bool wqsswe( ulong value,string first,string second,Assembly assembly,out string message )
        {
            int hash = 0;
            message = null;
            value = value % (ulong)xmuzqi.dmgoao( 4929 );
            int branch = xmuzqi.dmgoao( 5 );
            int selector = 3;
            while ( true )
            {
                selector ^= xmuzqi.dmgoao( 173 );
                // Here route is selector minus 180, so a selector of 180 after the XOR is route 0.
                // Route 2 restores the start state and route 1 sets selector to 1, the reverse of
                // xmuxgp's numbering.
                int route = selector - 180;
                if ( route == 1 )
                {
                    selector = 1;
                    continue;
                }
                if ( route == 2 )
                {
                    branch = xmuzqi.dmgoao( 5 );
                    selector = 3;
                    continue;
                }
                if ( route == 0 )
                {
                    // branch 166 is pick 0 (threshold), 167 is pick 1, 168 is pick 2 (modulus
                    // test) and 169 is pick 3 (mask).
                    int pick = branch - 166;
                    if ( pick == 0 )
                    {
                        if ( value >= (ulong)xmuzqi.dmgoao( 4930 ) )
                        {
                            return xmuxgr.ldxsbd( value,first,second,assembly,out message );
                        }
                        branch = 6;
                    }
                    else if ( pick == 1 )
                    {
                        // Only reassigns branch, and the XOR with dmgoao(821) below decides which
                        // pick is reached next.
                        branch = 9;
                    }
                    else if ( pick == 2 )
                    {
                        if ( value % (ulong)xmuzqi.dmgoao( 4931 ) >= (ulong)xmuzqi.dmgoao( 58 ) )
                        {
                            break;
                        }
                        branch = 7;
                    }
                    else if ( pick == 3 )
                    {
                        // The masked value is what the message reports and what either forward
                        // passes on.
                        value = value ^ (ulong)xmuzqi.dmgoao( 4932 );
                        break;
                    }
                    else
                    {
                        selector = 2;
                        continue;
                    }
                }
                if ( route == 0 || route == 3 )
                {
                    branch ^= xmuzqi.dmgoao( 821 );
                }
                selector = xmuzqi.dmgoao( 0 );
            }
            ulong remainder = value % (ulong)xmuzqi.dmgoao( 4933 );
            int phase = xmuuit.haljcl( 94 );
            while ( true )
            {
                // The case labels are negative, so phase must come out negative after the XOR with
                // dmgoao(821) for any case to run.
                phase ^= xmuzqi.dmgoao( 821 );
                switch ( phase )
                {
                    case -182:
                        hash = remainder.ToString( xmuzql.dmgoay( "",62663 ) ).GetHashCode();
                        phase = -27;
                        break;
                    case -181:
                        // A short string sends phase to a lookup from xmuwmn.wocmor rather than to
                        // a literal. A length at or above dmgoao(4) forwards.
                        if ( Enumerable.Count( Enumerable.ToArray( string.Concat( hash.ToString(),xmuzql.dmgoay( "",61490 ) ) ) ) < xmuzqi.dmgoao( 4 ) )
                        {
                            phase = xmuwmn.wocmor( 116 );
                            break;
                        }
                        return xmuxgr.ldxsbd( value,first,second,assembly,out message );
                    case -180:
                        phase = -30;
                        break;
                    case -179:
                        message = string.Format( xmuzql.dmgoay( "",59123 ),value );
                        phase = -32;
                        break;
                    case -178:
                        // Non-forwarding exit; message keeps whatever case -179 stored, if that
                        // case ran.
                        return xmuzqi.dmgoao( 0 ) != 0;
                    default:
                        phase = xmuuit.haljcl( 94 );
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Third link, forwarding to xmuxgs.feejvv.
    /// </summary>
    internal static class xmuxgr
    {
        internal static bool ldxsbd( ulong value,string first,string second,Assembly assembly,out string message )
        {
            int hash = 0;
            message = null;
            value = value % (ulong)xmuzqi.dmgoao( 4418 );
            int branch = xmuwmn.wocmor( 116 );
            int selector = -3;
            while ( true )
            {
                selector ^= xmuzqi.dmgoao( 786 );
                // With selector plus 177, route 0 restarts, route 1 sets selector to -1, route 2
                // dispatches on branch and route 3 only XORs branch.
                int route = selector + 177;
                if ( route == 0 )
                {
                    branch = xmuwmn.wocmor( 116 );
                    selector = -3;
                    continue;
                }
                if ( route == 1 )
                {
                    selector = -1;
                    continue;
                }
                if ( route == 2 )
                {
                    // branch is compared with literals directly instead of through an offset: -182
                    // runs the modulus test, -181 the threshold, -180 a plain reassignment and
                    // -179 the mask.
                    if ( branch == -182 )
                    {
                        // The bound here comes from dmgoao(3), not from the dmgoao(58) used by the
                        // first two links.
                        if ( value % (ulong)xmuzqi.dmgoao( 4935 ) >= (ulong)xmuzqi.dmgoao( 3 ) )
                        {
                            break;
                        }
                        branch = -27;
                    }
                    else if ( branch == -181 )
                    {
                        if ( value >= (ulong)xmuzqi.dmgoao( 4934 ) )
                        {
                            return xmuxgs.feejvv( value,first,second,assembly,out message );
                        }
                        branch = xmuwmn.wocmor( 121 );
                    }
                    else if ( branch == -180 )
                    {
                        branch = -28;
                    }
                    else if ( branch == -179 )
                    {
                        value = value ^ (ulong)xmuzqi.dmgoao( 4936 );
                        break;
                    }
                    else
                    {
                        selector = -32;
                        continue;
                    }
                }
                // The branch XOR uses dmgoao(310) and follows dispatch route 2, in line with this
                // method's route numbering.
                if ( route == 2 || route == 3 )
                {
                    branch ^= xmuzqi.dmgoao( 310 );
                }
                selector = xmuytj.dimouo( 111 );
            }
            ulong remainder = value % (ulong)xmuzqi.dmgoao( 4937 );
            int phase = xmuzqi.dmgoao( 84 );
            while ( true )
            {
                phase ^= xmuzqi.dmgoao( 820 );
                switch ( phase )
                {
                    case 182:
                        // The test is inverted compared with the first two links: a length at or
                        // above dmgoao(4) forwards at once, and a shorter one sets phase to 18
                        // before the next XOR.
                        if ( Enumerable.Count( Enumerable.ToArray( string.Concat( hash.ToString(),xmuzql.dmgoay( "",60863 ) ) ) ) >= xmuzqi.dmgoao( 4 ) )
                        {
                            return xmuxgs.feejvv( value,first,second,assembly,out message );
                        }
                        phase = 18;
                        break;
                    case 183:
                        phase = xmuzqi.dmgoao( 92 );
                        break;
                    case 184:
                        hash = remainder.ToString( xmuzql.dmgoay( "",63254 ) ).GetHashCode();
                        phase = 29;
                        break;
                    case 185:
                        message = string.Format( xmuzql.dmgoay( "",61424 ),value );
                        phase = 17;
                        break;
                    case 186:
                        // Non-forwarding exit, again decided only by dmgoao(0).
                        return xmuzqi.dmgoao( 0 ) != 0;
                    default:
                        phase = xmuzqi.dmgoao( 84 );
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Fourth link, passing value on to xmuxgt.klikjt.
    /// </summary>
    internal static class xmuxgs
    {
        internal static bool feejvv( ulong value,string first,string second,Assembly assembly,out string message )
        {
            int hash = 0;
            message = null;
            value = value % (ulong)xmuzqi.dmgoao( 4938 );
            int branch = xmuzqi.dmgoao( 3 );
            int selector = 8;
            while ( true )
            {
                selector ^= xmuzqi.dmgoao( 307 );
                // With selector minus 172, route 1 takes selector from dmgoao(15), route 2
                // restores the start state and route 0 dispatches.
                int route = selector - 172;
                if ( route == 1 )
                {
                    selector = xmuzqi.dmgoao( 15 );
                    continue;
                }
                if ( route == 2 )
                {
                    branch = xmuzqi.dmgoao( 3 );
                    selector = 8;
                    continue;
                }
                if ( route == 0 )
                {
                    // branch 170 runs the modulus test, 171 the threshold forward, 172 a
                    // reassignment and 173 the mask.
                    int pick = branch - 170;
                    if ( pick == 0 )
                    {
                        if ( value % (ulong)xmuzqi.dmgoao( 4939 ) >= (ulong)xmuzqi.dmgoao( 58 ) )
                        {
                            break;
                        }
                        branch = 4;
                    }
                    else if ( pick == 1 )
                    {
                        if ( value >= (ulong)xmuzqi.dmgoao( 4404 ) )
                        {
                            return xmuxgt.klikjt( value,first,second,assembly,out message );
                        }
                        branch = 3;
                    }
                    else if ( pick == 2 )
                    {
                        branch = 5;
                    }
                    else if ( pick == 3 )
                    {
                        value = value ^ (ulong)xmuzqi.dmgoao( 4858 );
                        break;
                    }
                    else
                    {
                        selector = 9;
                        continue;
                    }
                }
                if ( route == 0 || route == 3 )
                {
                    branch ^= xmuzqi.dmgoao( 315 );
                }
                selector = xmuzqi.dmgoao( 59 );
            }
            // The remainder uses the modulus from dmgoao(4940) and is formatted only in case -165.
            ulong remainder = value % (ulong)xmuzqi.dmgoao( 4940 );
            int phase = xmuuit.haljcl( 87 );
            while ( true )
            {
                phase ^= xmuzqi.dmgoao( 820 );
                switch ( phase )
                {
                    case -168:
                        // As in xmuxgr, a length at or above dmgoao(4) forwards and a shorter one
                        // continues with phase -14.
                        if ( Enumerable.Count( Enumerable.ToArray( string.Concat( hash.ToString(),xmuzql.dmgoay( "",58977 ) ) ) ) >= xmuzqi.dmgoao( 4 ) )
                        {
                            return xmuxgt.klikjt( value,first,second,assembly,out message );
                        }
                        phase = -14;
                        break;
                    case -167:
                        message = string.Format( xmuzql.dmgoay( "",62806 ),value );
                        // The next phase comes from xmuuvz.pmpwlx(120) and is XORed with
                        // dmgoao(820) before the switch reads it.
                        phase = xmuuvz.pmpwlx( 120 );
                        break;
                    case -166:
                        phase = -15;
                        break;
                    case -165:
                        hash = remainder.ToString( xmuzql.dmgoay( "",61434 ) ).GetHashCode();
                        phase = -13;
                        break;
                    case -164:
                        return xmuzqi.dmgoao( 0 ) != 0;
                    default:
                        phase = xmuuit.haljcl( 87 );
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Starts a second chain: hfvfpm forwards to xmuxgv.nyckcy, which leads through xmuxgw and
    /// xmuxgx to xmuxgy.uxdrvm.
    /// </summary>
    internal static class xmuxgu
    {
        internal static bool hfvfpm( ulong value,string first,string second,Assembly assembly,out string message )
        {
            int hash = 0;
            message = null;
            // Same reduction as the other links; a zero modulus from dmgoao(4944) throws here.
            value = value % (ulong)xmuzqi.dmgoao( 4944 );
            int branch = xmuytj.dimouo( 99 );
            int selector = -17;
            while ( true )
            {
                selector ^= xmuzqi.dmgoao( 173 );
                // With selector plus 168, route 0 restarts, route 1 sets selector to -19, route 2
                // dispatches and route 3 only XORs branch with dmgoao(870).
                int route = selector + 168;
                if ( route == 0 )
                {
                    branch = xmuytj.dimouo( 99 );
                    selector = -17;
                    continue;
                }
                if ( route == 1 )
                {
                    selector = -19;
                    continue;
                }
                if ( route == 2 )
                {
                    // Direct branch values: -179 runs the modulus test, -178 a reassignment, -177
                    // the threshold and -176 the mask.
                    if ( branch == -179 )
                    {
                        // The modulus test here is bounded by dmgoao(5).
                        if ( value % (ulong)xmuzqi.dmgoao( 4946 ) >= (ulong)xmuzqi.dmgoao( 5 ) )
                        {
                            break;
                        }
                        branch = -30;
                    }
                    else if ( branch == -178 )
                    {
                        branch = -4;
                    }
                    else if ( branch == -177 )
                    {
                        if ( value >= (ulong)xmuzqi.dmgoao( 4945 ) )
                        {
                            return xmuxgv.nyckcy( value,first,second,assembly,out message );
                        }
                        branch = xmuuit.haljcl( 95 );
                    }
                    else if ( branch == -176 )
                    {
                        value = value ^ (ulong)xmuzqi.dmgoao( 4947 );
                        break;
                    }
                    else
                    {
                        selector = -20;
                        continue;
                    }
                }
                if ( route == 2 || route == 3 )
                {
                    branch ^= xmuzqi.dmgoao( 870 );
                }
                selector = xmuuvz.pmpwlx( 117 );
            }
            ulong remainder = value % (ulong)xmuzqi.dmgoao( 4948 );
            int phase = xmuuit.haljcl( 76 );
            while ( true )
            {
                phase ^= xmuzqi.dmgoao( 870 );
                switch ( phase )
                {
                    case -184:
                        phase = -6;
                        break;
                    case -183:
                        // A short string moves phase to xmuwoh.ypwbgw(79), and any other length
                        // forwards value.
                        if ( Enumerable.Count( Enumerable.ToArray( string.Concat( hash.ToString(),xmuzql.dmgoay( "",59054 ) ) ) ) < xmuzqi.dmgoao( 4 ) )
                        {
                            phase = xmuwoh.ypwbgw( 79 );
                            break;
                        }
                        return xmuxgv.nyckcy( value,first,second,assembly,out message );
                    case -182:
                        hash = remainder.ToString( xmuzql.dmgoay( "",60166 ) ).GetHashCode();
                        phase = -5;
                        break;
                    case -181:
                        message = string.Format( xmuzql.dmgoay( "",59793 ),value );
                        phase = -2;
                        break;
                    case -180:
                        // Non-forwarding exit decided by dmgoao(0).
                        return xmuzqi.dmgoao( 0 ) != 0;
                    default:
                        phase = xmuuit.haljcl( 76 );
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Second link of the second chain, forwarding to xmuxgw.xkxnot.
    /// </summary>
    internal static class xmuxgv
    {
        internal static bool nyckcy( ulong value,string first,string second,Assembly assembly,out string message )
        {
            int hash = 0;
            message = null;
            value = value % (ulong)xmuzqi.dmgoao( 4949 );
            int branch = xmuzqi.dmgoao( 81 );
            // The starting selector comes from xmuuit.haljcl(94), and the restart route re-reads
            // that same lookup.
            int selector = xmuuit.haljcl( 94 );
            while ( true )
            {
                selector ^= xmuzqi.dmgoao( 785 );
                int route = selector + 175;
                if ( route == 0 )
                {
                    branch = xmuzqi.dmgoao( 81 );
                    selector = xmuuit.haljcl( 94 );
                    continue;
                }
                if ( route == 1 )
                {
                    selector = -30;
                    continue;
                }
                if ( route == 2 )
                {
                    // branch 167 runs the threshold, 168 a reassignment, 169 the modulus test
                    // bounded by dmgoao(4) and 170 the mask.
                    if ( branch == 167 )
                    {
                        if ( value >= (ulong)xmuzqi.dmgoao( 4950 ) )
                        {
                            return xmuxgw.xkxnot( value,first,second,assembly,out message );
                        }
                        branch = 1;
                    }
                    else if ( branch == 168 )
                    {
                        // Because 0 XOR k equals k, this branch becomes exactly dmgoao(310) after
                        // the XOR below, so that lookup alone names the next pick.
                        branch = 0;
                    }
                    else if ( branch == 169 )
                    {
                        if ( value % (ulong)xmuzqi.dmgoao( 4241 ) >= (ulong)xmuzqi.dmgoao( 4 ) )
                        {
                            break;
                        }
                        branch = 2;
                    }
                    else if ( branch == 170 )
                    {
                        value = value ^ (ulong)xmuzqi.dmgoao( 4951 );
                        break;
                    }
                    else
                    {
                        selector = -31;
                        continue;
                    }
                }
                if ( route == 2 || route == 3 )
                {
                    branch ^= xmuzqi.dmgoao( 310 );
                }
                selector = xmuwmn.wocmor( 116 );
            }
            ulong remainder = value % (ulong)xmuzqi.dmgoao( 4952 );
            int phase = xmuuit.haljcl( 91 );
            while ( true )
            {
                // phase and branch share the key dmgoao(310) in this method.
                phase ^= xmuzqi.dmgoao( 310 );
                switch ( phase )
                {
                    case -179:
                        phase = -27;
                        break;
                    case -178:
                        hash = remainder.ToString( xmuzql.dmgoay( "",59083 ) ).GetHashCode();
                        phase = -25;
                        break;
                    case -177:
                        // A length below dmgoao(4) moves phase to -8, and any other length
                        // forwards.
                        if ( Enumerable.Count( Enumerable.ToArray( string.Concat( hash.ToString(),xmuzql.dmgoay( "",63470 ) ) ) ) < xmuzqi.dmgoao( 4 ) )
                        {
                            phase = -8;
                            break;
                        }
                        return xmuxgw.xkxnot( value,first,second,assembly,out message );
                    case -176:
                        message = string.Format( xmuzql.dmgoay( "",58534 ),value );
                        phase = xmuwoh.ypwbgw( 79 );
                        break;
                    case -175:
                        return xmuzqi.dmgoao( 0 ) != 0;
                    default:
                        phase = xmuuit.haljcl( 91 );
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Third link of the second chain, forwarding to xmuxgx.qjvnmx.
    /// </summary>
    internal static class xmuxgw
    {
        internal static bool xkxnot( ulong value,string first,string second,Assembly assembly,out string message )
        {
            int hash = 0;
            message = null;
            value = value % (ulong)xmuzqi.dmgoao( 4953 );
            int branch = xmuwmn.wocmor( 112 );
            int selector = 24;
            while ( true )
            {
                selector ^= xmuzqi.dmgoao( 797 );
                // With selector minus 166, route 0 restarts, route 2 takes selector from
                // dmgoao(89) and route 1 dispatches, so the branch XOR below follows route 1 or 3.
                int route = selector - 166;
                if ( route == 0 )
                {
                    branch = xmuwmn.wocmor( 112 );
                    selector = 24;
                    continue;
                }
                if ( route == 2 )
                {
                    selector = xmuzqi.dmgoao( 89 );
                    continue;
                }
                if ( route == 1 )
                {
                    // branch -181 is a reassignment, -180 the modulus test bounded by dmgoao(14),
                    // -179 the threshold and -178 the mask.
                    if ( branch == -181 )
                    {
                        branch = -29;
                    }
                    else if ( branch == -180 )
                    {
                        if ( value % (ulong)xmuzqi.dmgoao( 4955 ) >= (ulong)xmuzqi.dmgoao( 14 ) )
                        {
                            break;
                        }
                        branch = xmuuit.haljcl( 91 );
                    }
                    else if ( branch == -179 )
                    {
                        if ( value >= (ulong)xmuzqi.dmgoao( 4954 ) )
                        {
                            return xmuxgx.qjvnmx( value,first,second,assembly,out message );
                        }
                        branch = -28;
                    }
                    else if ( branch == -178 )
                    {
                        value = value ^ (ulong)xmuzqi.dmgoao( 4956 );
                        break;
                    }
                    else
                    {
                        selector = 23;
                        continue;
                    }
                }
                if ( route == 1 || route == 3 )
                {
                    branch ^= xmuzqi.dmgoao( 310 );
                }
                selector = xmuzqi.dmgoao( 86 );
            }
            ulong remainder = value % (ulong)xmuzqi.dmgoao( 4957 );
            int phase = xmuzqi.dmgoao( 82 );
            while ( true )
            {
                // The phase key dmgoao(315) differs from the branch key dmgoao(310).
                phase ^= xmuzqi.dmgoao( 315 );
                switch ( phase )
                {
                    case 183:
                        message = string.Format( xmuzql.dmgoay( "",58630 ),value );
                        phase = 18;
                        break;
                    case 184:
                        hash = remainder.ToString( xmuzql.dmgoay( "",60542 ) ).GetHashCode();
                        phase = xmuzqi.dmgoao( 35 );
                        break;
                    case 185:
                        // A short string moves phase to 30, and any other length forwards.
                        if ( Enumerable.Count( Enumerable.ToArray( string.Concat( hash.ToString(),xmuzql.dmgoay( "",60015 ) ) ) ) < xmuzqi.dmgoao( 4 ) )
                        {
                            phase = 30;
                            break;
                        }
                        return xmuxgx.qjvnmx( value,first,second,assembly,out message );
                    case 186:
                        phase = 19;
                        break;
                    case 187:
                        return xmuzqi.dmgoao( 0 ) != 0;
                    default:
                        phase = xmuzqi.dmgoao( 82 );
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Last link of the second chain, forwarding to xmuxgy.uxdrvm.
    /// </summary>
    internal static class xmuxgx
    {
        internal static bool qjvnmx( ulong value,string first,string second,Assembly assembly,out string message )
        {
            int hash = 0;
            message = null;
            value = value % (ulong)xmuzqi.dmgoao( 4958 );
            int branch = xmuwoh.ypwbgw( 93 );
            int selector = 27;
            while ( true )
            {
                selector ^= xmuzqi.dmgoao( 786 );
                // With selector minus 177, route 1 restarts, route 2 sets selector to 28 and route
                // 0 dispatches.
                int route = selector - 177;
                if ( route == 1 )
                {
                    branch = xmuwoh.ypwbgw( 93 );
                    selector = 27;
                    continue;
                }
                if ( route == 2 )
                {
                    selector = 28;
                    continue;
                }
                if ( route == 0 )
                {
                    // branch -179 is pick 0 (modulus test), -178 is pick 1 (reassignment), -177 is
                    // pick 2 (threshold) and -176 is pick 3 (mask).
                    int pick = branch + 179;
                    if ( pick == 0 )
                    {
                        if ( value % (ulong)xmuzqi.dmgoao( 4960 ) >= (ulong)xmuzqi.dmgoao( 59 ) )
                        {
                            break;
                        }
                        branch = -9;
                    }
                    else if ( pick == 1 )
                    {
                        branch = -23;
                    }
                    else if ( pick == 2 )
                    {
                        if ( value >= (ulong)xmuzqi.dmgoao( 4959 ) )
                        {
                            return xmuxgy.uxdrvm( value,first,second,assembly,out message );
                        }
                        branch = xmuwmn.wocmor( 107 );
                    }
                    else if ( pick == 3 )
                    {
                        value = value ^ (ulong)xmuzqi.dmgoao( 4961 );
                        break;
                    }
                    else
                    {
                        selector = 29;
                        continue;
                    }
                }
                if ( route == 0 || route == 3 )
                {
                    branch ^= xmuzqi.dmgoao( 307 );
                }
                selector = xmuzqi.dmgoao( 65 );
            }
            // The remainder modulus comes from dmgoao(4705).
            ulong remainder = value % (ulong)xmuzqi.dmgoao( 4705 );
            int phase = xmuuvz.pmpwlx( 118 );
            while ( true )
            {
                phase ^= xmuzqi.dmgoao( 173 );
                switch ( phase )
                {
                    case -168:
                        message = string.Format( xmuzql.dmgoay( "",63275 ),value );
                        phase = -24;
                        break;
                    case -167:
                        // A short string moves phase to -20, and any other length forwards.
                        if ( Enumerable.Count( Enumerable.ToArray( string.Concat( hash.ToString(),xmuzql.dmgoay( "",60192 ) ) ) ) < xmuzqi.dmgoao( 4 ) )
                        {
                            phase = -20;
                            break;
                        }
                        return xmuxgy.uxdrvm( value,first,second,assembly,out message );
                    case -166:
                        phase = -18;
                        break;
                    case -165:
                        hash = remainder.ToString( xmuzql.dmgoay( "",63438 ) ).GetHashCode();
                        phase = xmuwoh.ypwbgw( 88 );
                        break;
                    case -164:
                        return xmuzqi.dmgoao( 0 ) != 0;
                    default:
                        phase = xmuuvz.pmpwlx( 118 );
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Single link that forwards straight to xmuxha.boulkk.
    /// </summary>
    internal static class xmuxgz
    {
        internal static bool ngrnct( ulong value,string first,string second,Assembly assembly,out string message )
        {
            int hash = 0;
            message = null;
            value = value % (ulong)xmuzqi.dmgoao( 4965 );
            int branch = xmuzqi.dmgoao( 14 );
            int selector = xmuwmn.wocmor( 121 );
            while ( true )
            {
                selector ^= xmuzqi.dmgoao( 786 );
                // With selector plus 182, route 0 restarts from xmuwmn.wocmor(121), route 1 sets
                // selector to -28 and route 2 dispatches.
                int route = selector + 182;
                if ( route == 0 )
                {
                    branch = xmuzqi.dmgoao( 14 );
                    selector = xmuwmn.wocmor( 121 );
                    continue;
                }
                if ( route == 1 )
                {
                    selector = -28;
                    continue;
                }
                if ( route == 2 )
                {
                    // branch 171 is a reassignment to 2, 172 the modulus test, 173 the threshold
                    // and 174 the mask.
                    if ( branch == 171 )
                    {
                        branch = 2;
                    }
                    else if ( branch == 172 )
                    {
                        // The same lookup, dmgoao(33), serves as the modulus and, when the test
                        // fails, as the new branch before the XOR with dmgoao(315).
                        if ( value % (ulong)xmuzqi.dmgoao( 33 ) >= (ulong)xmuzqi.dmgoao( 59 ) )
                        {
                            break;
                        }
                        branch = xmuzqi.dmgoao( 33 );
                    }
                    else if ( branch == 173 )
                    {
                        if ( value >= (ulong)xmuzqi.dmgoao( 4966 ) )
                        {
                            return xmuxha.boulkk( value,first,second,assembly,out message );
                        }
                        branch = 5;
                    }
                    else if ( branch == 174 )
                    {
                        value = value ^ (ulong)xmuzqi.dmgoao( 4967 );
                        break;
                    }
                    else
                    {
                        selector = -27;
                        continue;
                    }
                }
                if ( route == 2 || route == 3 )
                {
                    branch ^= xmuzqi.dmgoao( 315 );
                }
                selector = xmuwmn.wocmor( 116 );
            }
            // The remainder uses the modulus dmgoao(124), and the phase key dmgoao(4701) differs
            // from the branch key.
            ulong remainder = value % (ulong)xmuzqi.dmgoao( 124 );
            int phase = xmuzqi.dmgoao( 90 );
            while ( true )
            {
                phase ^= xmuzqi.dmgoao( 4701 );
                switch ( phase )
                {
                    case 171:
                        // A length at or above dmgoao(4) forwards, and a shorter one takes phase
                        // from dmgoao(89).
                        if ( Enumerable.Count( Enumerable.ToArray( string.Concat( hash.ToString(),xmuzql.dmgoay( "",60091 ) ) ) ) >= xmuzqi.dmgoao( 4 ) )
                        {
                            return xmuxha.boulkk( value,first,second,assembly,out message );
                        }
                        phase = xmuzqi.dmgoao( 89 );
                        break;
                    case 172:
                        phase = 27;
                        break;
                    case 173:
                        hash = remainder.ToString( xmuzql.dmgoay( "",61907 ) ).GetHashCode();
                        phase = 28;
                        break;
                    case 174:
                        message = string.Format( xmuzql.dmgoay( "",59626 ),value );
                        phase = 24;
                        break;
                    case 175:
                        // Non-forwarding exit, decided only by dmgoao(0).
                        return xmuzqi.dmgoao( 0 ) != 0;
                    default:
                        phase = xmuzqi.dmgoao( 90 );
                        break;
                }
            }
        }
    }
}
