/*
 * Runs a linear chain of thirty-one internal static classes, each with one static method taking a
 * seed, a string and a vmgeaj instance, where each method either returns early or calls the next
 * class's method, and the last one calls vmgedt.ymngql. Every step first reduces the seed modulo a
 * value from vmgely.dkqlko. Only when the reduced seed is below a second looked-up bound does the
 * step possibly XOR the seed and run a length test on a hash-derived string, and that test can end
 * the whole chain. The seed is passed by value, so each step works on its own copy and forwards
 * that reduced, possibly XORed copy. The text and context arguments are never read here and reach
 * the final call unchanged. All constants come from vmgely.dkqlko and all strings from
 * vmgelx.dkqlkl, so the path depends only on those lookups and the incoming seed.
 */
using System;
using System.Linq;
using System.Collections.Generic;
namespace Iron.Pdf.Extensions
{
    internal static class vmgeco
    {
        /// <summary>
        /// Entry point of the chain. Its only effect is deciding whether control reaches
        /// vmgecp.uemymb: it returns early when the length test below fails, and otherwise forwards
        /// the reduced seed with text and context untouched.
        /// </summary>
        internal static void ggyrbd(ulong seed, string text, vmgeaj context)
        {
          // Reducing first keeps the seed below the divisor from dkqlko(636); for example, with a
          // divisor of 1000 a seed of 12345 becomes 345. A zero divisor would throw
          // DivideByZeroException, because the ulong remainder operator does not allow it.
          seed %= (ulong) vmgely.dkqlko(636);
          // Seeds at or above this second bound skip both the XOR and the length test and go
          // straight to the next step. The early exit can therefore only happen for seeds below
          // the bound.
          if (seed < (ulong) vmgely.dkqlko(637))
          {
            // The XOR changes only the copy that is forwarded, and it runs when the remainder by
            // dkqlko(203) is below dkqlko(92). Because it runs after the range check, the
            // forwarded seed may end up above either bound, which is why every later step reduces
            // it again.
            if (seed % (ulong) vmgely.dkqlko(203) < (ulong) vmgely.dkqlko(92))
              seed ^= (ulong) vmgely.dkqlko(638);
            // The seed's remainder is formatted with a format string from vmgelx.dkqlkl, and the
            // hash code of that text is taken. Only the length of the hash's decimal form matters
            // in the test that follows.
            int hashCode = (seed % (ulong) vmgely.dkqlko(639)).ToString(vmgelx.dkqlkl(166257)).GetHashCode();
            // The test counts the characters of the hash printed in decimal plus a suffix from
            // vmgelx.dkqlkl. For example, a hash of -1234 prints as 5 characters, and a
            // 2-character suffix makes 7. If the total is below dkqlko(4), the chain stops here.
            // ToArray followed by Count gives the same number as the string's Length.
            if (((IEnumerable<char>) (hashCode.ToString() + vmgelx.dkqlkl(166269))).ToArray<char>().Count<char>() < vmgely.dkqlko(4))
              return;
          }
          // Reached either when the seed was out of range or when the length test passed. The
          // forwarded seed is the reduced value, XORed if that branch ran.
          vmgecp.uemymb(seed, text, context);
        }
    }
    
    internal static class vmgecp
    {
      /// <summary>
      /// Second step, with the same shape as vmgeco.ggyrbd but its own lookups (640 to 644, plus 32
      /// as the XOR threshold). It either returns early or calls vmgecq.kqqlgp.
      /// </summary>
      internal static void uemymb(ulong seed, string text, vmgeaj context)
      {
        // The incoming seed is only guaranteed to be below the previous step's divisor if no XOR
        // ran there. This reduction re-establishes a bound, this time dkqlko(640).
        seed %= (ulong) vmgely.dkqlko(640);
        if (seed < (ulong) vmgely.dkqlko(641))
        {
          if (seed % (ulong) vmgely.dkqlko(642) < (ulong) vmgely.dkqlko(32))
            seed ^= (ulong) vmgely.dkqlko(643);
          int hashCode = (seed % (ulong) vmgely.dkqlko(644)).ToString(vmgelx.dkqlkl(166166)).GetHashCode();
          if (((IEnumerable<char>) (hashCode.ToString() + vmgelx.dkqlkl(166160))).ToArray<char>().Count<char>() < vmgely.dkqlko(4))
            return;
        }
          // Forwards to the third step. The same three arguments travel unchanged in order through
          // every class.
          vmgecq.kqqlgp(seed, text, context);
      }
    }

    internal static class vmgecq
    {
      /// <summary>
      /// Third step. Its hash modulus uses dkqlko(208), outside its own run of indices 645 to 648,
      /// and its XOR threshold is dkqlko(5), which vmgedm and vmgedn also use.
      /// </summary>
      internal static void kqqlgp(ulong seed, string text, vmgeaj context)
      {
        seed %= (ulong) vmgely.dkqlko(645);
        if (seed < (ulong) vmgely.dkqlko(646))
        {
          if (seed % (ulong) vmgely.dkqlko(647) < (ulong) vmgely.dkqlko(5))
            seed ^= (ulong) vmgely.dkqlko(648);
          int hashCode = (seed % (ulong) vmgely.dkqlko(208)).ToString(vmgelx.dkqlkl(166175)).GetHashCode();
          if (((IEnumerable<char>) (hashCode.ToString() + vmgelx.dkqlkl(166171))).ToArray<char>().Count<char>() < vmgely.dkqlko(4))
            return;
        }
          // Continues to vmgecr.cmwnoe with the seed as this step left it.
          vmgecr.cmwnoe(seed, text, context);
      }
    }

    internal static class vmgecr
    {
      /// <summary>
      /// Fourth step. Its XOR divisor dkqlko(96) is the same lookup vmgecu uses, and its threshold
      /// dkqlko(19) is shared with vmgect, so those steps test the seed against the same values.
      /// </summary>
      internal static void cmwnoe(ulong seed, string text, vmgeaj context)
      {
        seed %= (ulong) vmgely.dkqlko(649);
        if (seed < (ulong) vmgely.dkqlko(650))
        {
          if (seed % (ulong) vmgely.dkqlko(96) < (ulong) vmgely.dkqlko(19))
            seed ^= (ulong) vmgely.dkqlko(651);
          int hashCode = (seed % (ulong) vmgely.dkqlko(652)).ToString(vmgelx.dkqlkl(166205)).GetHashCode();
          if (((IEnumerable<char>) (hashCode.ToString() + vmgelx.dkqlkl(166201))).ToArray<char>().Count<char>() < vmgely.dkqlko(4))
            return;
        }
          // Continues to vmgecs.jiamwl.
          vmgecs.jiamwl(seed, text, context);
      }
    }

    internal static class vmgecs
    {
      /// <summary>
      /// Fifth step. It XORs only when the remainder by dkqlko(655) is below dkqlko(2), a threshold
      /// vmgedh also uses. It hashes the remainder by dkqlko(300).
      /// </summary>
      internal static void jiamwl(ulong seed, string text, vmgeaj context)
      {
        seed %= (ulong) vmgely.dkqlko(653);
        if (seed < (ulong) vmgely.dkqlko(654))
        {
          if (seed % (ulong) vmgely.dkqlko(655) < (ulong) vmgely.dkqlko(2))
            seed ^= (ulong) vmgely.dkqlko(656);
          int hashCode = (seed % (ulong) vmgely.dkqlko(300)).ToString(vmgelx.dkqlkl(166109)).GetHashCode();
          if (((IEnumerable<char>) (hashCode.ToString() + vmgelx.dkqlkl(166122))).ToArray<char>().Count<char>() < vmgely.dkqlko(4))
            return;
        }
          // Continues to vmgect.ydvapd.
          vmgect.ydvapd(seed, text, context);
      }
    }

    internal static class vmgect
    {
      /// <summary>
      /// Sixth step, using lookups 657 to 661 and the shared threshold dkqlko(19).
      /// </summary>
      internal static void ydvapd(ulong seed, string text, vmgeaj context)
      {
        seed %= (ulong) vmgely.dkqlko(657);
        if (seed < (ulong) vmgely.dkqlko(658))
        {
          if (seed % (ulong) vmgely.dkqlko(659) < (ulong) vmgely.dkqlko(19))
            seed ^= (ulong) vmgely.dkqlko(660);
          int hashCode = (seed % (ulong) vmgely.dkqlko(661)).ToString(vmgelx.dkqlkl(166131)).GetHashCode();
          if (((IEnumerable<char>) (hashCode.ToString() + vmgelx.dkqlkl(166031))).ToArray<char>().Count<char>() < vmgely.dkqlko(4))
            return;
        }
          // Continues to vmgecu.hdhrnu.
          vmgecu.hdhrnu(seed, text, context);
      }
    }

    internal static class vmgecu
    {
      /// <summary>
      /// Seventh step. It reuses divisor dkqlko(96) from vmgecr, but pairs it with threshold
      /// dkqlko(8), which vmgeds also uses, and hash modulus dkqlko(120).
      /// </summary>
      internal static void hdhrnu(ulong seed, string text, vmgeaj context)
      {
        seed %= (ulong) vmgely.dkqlko(662);
        if (seed < (ulong) vmgely.dkqlko(663))
        {
          if (seed % (ulong) vmgely.dkqlko(96) < (ulong) vmgely.dkqlko(8))
            seed ^= (ulong) vmgely.dkqlko(664);
          int hashCode = (seed % (ulong) vmgely.dkqlko(120)).ToString(vmgelx.dkqlkl(166039)).GetHashCode();
          if (((IEnumerable<char>) (hashCode.ToString() + vmgelx.dkqlkl(166035))).ToArray<char>().Count<char>() < vmgely.dkqlko(4))
            return;
        }
          // Continues to vmgecv.smxdbp.
          vmgecv.smxdbp(seed, text, context);
      }
    }

    internal static class vmgecv
    {
      /// <summary>
      /// Eighth step. The XOR threshold here is dkqlko(4), the same lookup used as the length-test
      /// bound. The same pairing appears in vmgecw, vmgedf, vmgedj and vmgedq.
      /// </summary>
      internal static void smxdbp(ulong seed, string text, vmgeaj context)
      {
        seed %= (ulong) vmgely.dkqlko(665);
        if (seed < (ulong) vmgely.dkqlko(666))
        {
          if (seed % (ulong) vmgely.dkqlko(667) < (ulong) vmgely.dkqlko(4))
            seed ^= (ulong) vmgely.dkqlko(668);
          int hashCode = (seed % (ulong) vmgely.dkqlko(669)).ToString(vmgelx.dkqlkl(166068)).GetHashCode();
          if (((IEnumerable<char>) (hashCode.ToString() + vmgelx.dkqlkl(166064))).ToArray<char>().Count<char>() < vmgely.dkqlko(4))
            return;
        }
          // Continues to vmgecw.ycgcoi.
          vmgecw.ycgcoi(seed, text, context);
      }
    }

    internal static class vmgecw
    {
      /// <summary>
      /// Ninth step, with divisor dkqlko(358), threshold dkqlko(4) and hash modulus dkqlko(304).
      /// </summary>
      internal static void ycgcoi(ulong seed, string text, vmgeaj context)
      {
        seed %= (ulong) vmgely.dkqlko(670);
        if (seed < (ulong) vmgely.dkqlko(671))
        {
          if (seed % (ulong) vmgely.dkqlko(358) < (ulong) vmgely.dkqlko(4))
            seed ^= (ulong) vmgely.dkqlko(672);
          int hashCode = (seed % (ulong) vmgely.dkqlko(304)).ToString(vmgelx.dkqlkl(165972)).GetHashCode();
          if (((IEnumerable<char>) (hashCode.ToString() + vmgelx.dkqlkl(165984))).ToArray<char>().Count<char>() < vmgely.dkqlko(4))
            return;
        }
          // Continues to vmgecx.lfcaml.
          vmgecx.lfcaml(seed, text, context);
      }
    }

    internal static class vmgecx
    {
      /// <summary>
      /// Tenth step, with its own lookups 673 to 677 and threshold dkqlko(32).
      /// </summary>
      internal static void lfcaml(ulong seed, string text, vmgeaj context)
      {
        seed %= (ulong) vmgely.dkqlko(673);
        if (seed < (ulong) vmgely.dkqlko(674))
        {
          if (seed % (ulong) vmgely.dkqlko(675) < (ulong) vmgely.dkqlko(32))
            seed ^= (ulong) vmgely.dkqlko(676);
          int hashCode = (seed % (ulong) vmgely.dkqlko(677)).ToString(vmgelx.dkqlkl(165994)).GetHashCode();
          if (((IEnumerable<char>) (hashCode.ToString() + vmgelx.dkqlkl(165895))).ToArray<char>().Count<char>() < vmgely.dkqlko(4))
            return;
        }
          // Continues to vmgecy.bwmnbx.
          vmgecy.bwmnbx(seed, text, context);
      }
    }

    internal static class vmgecy
    {
      /// <summary>
      /// Eleventh step, using lookups 678 to 682 with threshold dkqlko(32).
      /// </summary>
      internal static void bwmnbx(ulong seed, string text, vmgeaj context)
      {
        seed %= (ulong) vmgely.dkqlko(678);
        if (seed < (ulong) vmgely.dkqlko(679))
        {
          if (seed % (ulong) vmgely.dkqlko(680) < (ulong) vmgely.dkqlko(32))
            seed ^= (ulong) vmgely.dkqlko(681);
          int hashCode = (seed % (ulong) vmgely.dkqlko(682)).ToString(vmgelx.dkqlkl(165896)).GetHashCode();
          if (((IEnumerable<char>) (hashCode.ToString() + vmgelx.dkqlkl(165925))).ToArray<char>().Count<char>() < vmgely.dkqlko(4))
            return;
        }
          // Continues to vmgecz.lmtjad.
          vmgecz.lmtjad(seed, text, context);
      }
    }

    internal static class vmgecz
    {
      /// <summary>
      /// Twelfth step, with XOR divisor dkqlko(493), threshold dkqlko(7) and hash modulus
      /// dkqlko(229).
      /// </summary>
      internal static void lmtjad(ulong seed, string text, vmgeaj context)
      {
        seed %= (ulong) vmgely.dkqlko(683);
        if (seed < (ulong) vmgely.dkqlko(684))
        {
          if (seed % (ulong) vmgely.dkqlko(493) < (ulong) vmgely.dkqlko(7))
            seed ^= (ulong) vmgely.dkqlko(685);
          int hashCode = (seed % (ulong) vmgely.dkqlko(229)).ToString(vmgelx.dkqlkl(165932)).GetHashCode();
          if (((IEnumerable<char>) (hashCode.ToString() + vmgelx.dkqlkl(165928))).ToArray<char>().Count<char>() < vmgely.dkqlko(4))
            return;
        }
          // Continues to vmgeda.raquxu.
          vmgeda.raquxu(seed, text, context);
      }
    }

    internal static class vmgeda
    {
      /// <summary>
      /// Thirteenth step, with divisor dkqlko(318), threshold dkqlko(7) and hash modulus
      /// dkqlko(291).
      /// </summary>
      internal static void raquxu(ulong seed, string text, vmgeaj context)
      {
        seed %= (ulong) vmgely.dkqlko(686);
        if (seed < (ulong) vmgely.dkqlko(687))
        {
          if (seed % (ulong) vmgely.dkqlko(318) < (ulong) vmgely.dkqlko(7))
            seed ^= (ulong) vmgely.dkqlko(688);
          int hashCode = (seed % (ulong) vmgely.dkqlko(291)).ToString(vmgelx.dkqlkl(167207)).GetHashCode();
          if (((IEnumerable<char>) (hashCode.ToString() + vmgelx.dkqlkl(167208))).ToArray<char>().Count<char>() < vmgely.dkqlko(4))
            return;
        }
          // Continues to vmgedb.iyncvh.
          vmgedb.iyncvh(seed, text, context);
      }
    }

    internal static class vmgedb
    {
      /// <summary>
      /// Fourteenth step. It XORs when the remainder by dkqlko(691) is below dkqlko(68), a
      /// threshold also used by vmgede.
      /// </summary>
      internal static void iyncvh(ulong seed, string text, vmgeaj context)
      {
        seed %= (ulong) vmgely.dkqlko(689);
        if (seed < (ulong) vmgely.dkqlko(690))
        {
          if (seed % (ulong) vmgely.dkqlko(691) < (ulong) vmgely.dkqlko(68))
            seed ^= (ulong) vmgely.dkqlko(692);
          int hashCode = (seed % (ulong) vmgely.dkqlko(693)).ToString(vmgelx.dkqlkl(167104)).GetHashCode();
          if (((IEnumerable<char>) (hashCode.ToString() + vmgelx.dkqlkl(167116))).ToArray<char>().Count<char>() < vmgely.dkqlko(4))
            return;
        }
          // Continues to vmgedc.apwbht.
          vmgedc.apwbht(seed, text, context);
      }
    }

    internal static class vmgedc
    {
      /// <summary>
      /// Fifteenth step, with threshold dkqlko(32) and hash modulus dkqlko(235).
      /// </summary>
      internal static void apwbht(ulong seed, string text, vmgeaj context)
      {
        seed %= (ulong) vmgely.dkqlko(694);
        if (seed < (ulong) vmgely.dkqlko(695))
        {
          if (seed % (ulong) vmgely.dkqlko(696) < (ulong) vmgely.dkqlko(32))
            seed ^= (ulong) vmgely.dkqlko(697);
          int hashCode = (seed % (ulong) vmgely.dkqlko(235)).ToString(vmgelx.dkqlkl(167149)).GetHashCode();
          if (((IEnumerable<char>) (hashCode.ToString() + vmgelx.dkqlkl(167158))).ToArray<char>().Count<char>() < vmgely.dkqlko(4))
            return;
        }
          // Continues to vmgedd.fbiork.
          vmgedd.fbiork(seed, text, context);
      }
    }

    internal static class vmgedd
    {
      /// <summary>
      /// Sixteenth step, with threshold dkqlko(7) and hash modulus dkqlko(483).
      /// </summary>
      internal static void fbiork(ulong seed, string text, vmgeaj context)
      {
        seed %= (ulong) vmgely.dkqlko(698);
        if (seed < (ulong) vmgely.dkqlko(699))
        {
          if (seed % (ulong) vmgely.dkqlko(700) < (ulong) vmgely.dkqlko(7))
            seed ^= (ulong) vmgely.dkqlko(701);
          int hashCode = (seed % (ulong) vmgely.dkqlko(483)).ToString(vmgelx.dkqlkl(167054)).GetHashCode();
          if (((IEnumerable<char>) (hashCode.ToString() + vmgelx.dkqlkl(167050))).ToArray<char>().Count<char>() < vmgely.dkqlko(4))
            return;
        }
          // Continues to vmgede.cpxyiu.
          vmgede.cpxyiu(seed, text, context);
      }
    }

    internal static class vmgede
    {
      /// <summary>
      /// Seventeenth step. Its XOR value comes from dkqlko(284), outside its own index run, and it
      /// hashes the remainder by dkqlko(395).
      /// </summary>
      internal static void cpxyiu(ulong seed, string text, vmgeaj context)
      {
        seed %= (ulong) vmgely.dkqlko(702);
        if (seed < (ulong) vmgely.dkqlko(703))
        {
          if (seed % (ulong) vmgely.dkqlko(704) < (ulong) vmgely.dkqlko(68))
            seed ^= (ulong) vmgely.dkqlko(284);
          int hashCode = (seed % (ulong) vmgely.dkqlko(395)).ToString(vmgelx.dkqlkl(167083)).GetHashCode();
          if (((IEnumerable<char>) (hashCode.ToString() + vmgelx.dkqlkl(167100))).ToArray<char>().Count<char>() < vmgely.dkqlko(4))
            return;
        }
          // Continues to vmgedf.krdxiy.
          vmgedf.krdxiy(seed, text, context);
      }
    }

    internal static class vmgedf
    {
      /// <summary>
      /// Eighteenth step, with threshold dkqlko(4) and hash modulus dkqlko(282).
      /// </summary>
      internal static void krdxiy(ulong seed, string text, vmgeaj context)
      {
        seed %= (ulong) vmgely.dkqlko(705);
        if (seed < (ulong) vmgely.dkqlko(706))
        {
          if (seed % (ulong) vmgely.dkqlko(707) < (ulong) vmgely.dkqlko(4))
            seed ^= (ulong) vmgely.dkqlko(708);
          int hashCode = (seed % (ulong) vmgely.dkqlko(282)).ToString(vmgelx.dkqlkl(166987)).GetHashCode();
          if (((IEnumerable<char>) (hashCode.ToString() + vmgelx.dkqlkl(166999))).ToArray<char>().Count<char>() < vmgely.dkqlko(4))
            return;
        }
          // Continues to vmgedg.qsumoh.
          vmgedg.qsumoh(seed, text, context);
      }
    }

    internal static class vmgedg
    {
      /// <summary>
      /// Nineteenth step. Its range bound is dkqlko(113) rather than a fresh index, and its XOR
      /// test pairs dkqlko(299) with dkqlko(67).
      /// </summary>
      internal static void qsumoh(ulong seed, string text, vmgeaj context)
      {
        seed %= (ulong) vmgely.dkqlko(709);
        if (seed < (ulong) vmgely.dkqlko(113))
        {
          if (seed % (ulong) vmgely.dkqlko(299) < (ulong) vmgely.dkqlko(67))
            seed ^= (ulong) vmgely.dkqlko(710);
          int hashCode = (seed % (ulong) vmgely.dkqlko(385)).ToString(vmgelx.dkqlkl(167029)).GetHashCode();
          if (((IEnumerable<char>) (hashCode.ToString() + vmgelx.dkqlkl(167025))).ToArray<char>().Count<char>() < vmgely.dkqlko(4))
            return;
        }
          // Continues to vmgedh.cgjuls.
          vmgedh.cgjuls(seed, text, context);
      }
    }

    internal static class vmgedh
    {
      /// <summary>
      /// Twentieth step, with threshold dkqlko(2) and lookups 711 to 715.
      /// </summary>
      internal static void cgjuls(ulong seed, string text, vmgeaj context)
      {
        seed %= (ulong) vmgely.dkqlko(711);
        if (seed < (ulong) vmgely.dkqlko(712))
        {
          if (seed % (ulong) vmgely.dkqlko(713) < (ulong) vmgely.dkqlko(2))
            seed ^= (ulong) vmgely.dkqlko(714);
          int hashCode = (seed % (ulong) vmgely.dkqlko(715)).ToString(vmgelx.dkqlkl(166930)).GetHashCode();
          if (((IEnumerable<char>) (hashCode.ToString() + vmgelx.dkqlkl(166939))).ToArray<char>().Count<char>() < vmgely.dkqlko(4))
            return;
        }
          // Continues to vmgedi.kugjsr.
          vmgedi.kugjsr(seed, text, context);
      }
    }

    internal static class vmgedi
    {
      /// <summary>
      /// Twenty-first step, with threshold dkqlko(7) and lookups 716 to 720.
      /// </summary>
      internal static void kugjsr(ulong seed, string text, vmgeaj context)
      {
        seed %= (ulong) vmgely.dkqlko(716);
        if (seed < (ulong) vmgely.dkqlko(717))
        {
          if (seed % (ulong) vmgely.dkqlko(718) < (ulong) vmgely.dkqlko(7))
            seed ^= (ulong) vmgely.dkqlko(719);
          int hashCode = (seed % (ulong) vmgely.dkqlko(720)).ToString(vmgelx.dkqlkl(166963)).GetHashCode();
          if (((IEnumerable<char>) (hashCode.ToString() + vmgelx.dkqlkl(166975))).ToArray<char>().Count<char>() < vmgely.dkqlko(4))
            return;
        }
          // Continues to vmgedj.ruyvqm.
          vmgedj.ruyvqm(seed, text, context);
      }
    }

    internal static class vmgedj
    {
      /// <summary>
      /// Twenty-second step, with XOR divisor dkqlko(134) and threshold dkqlko(4).
      /// </summary>
      internal static void ruyvqm(ulong seed, string text, vmgeaj context)
      {
        seed %= (ulong) vmgely.dkqlko(721);
        if (seed < (ulong) vmgely.dkqlko(722))
        {
          if (seed % (ulong) vmgely.dkqlko(134) < (ulong) vmgely.dkqlko(4))
            seed ^= (ulong) vmgely.dkqlko(723);
          int hashCode = (seed % (ulong) vmgely.dkqlko(724)).ToString(vmgelx.dkqlkl(166872)).GetHashCode();
          if (((IEnumerable<char>) (hashCode.ToString() + vmgelx.dkqlkl(166882))).ToArray<char>().Count<char>() < vmgely.dkqlko(4))
            return;
        }
          // Continues to vmgedk.oqwpyh.
          vmgedk.oqwpyh(seed, text, context);
      }
    }

    internal static class vmgedk
    {
      /// <summary>
      /// Twenty-third step, with threshold dkqlko(32) and lookups 725 to 729.
      /// </summary>
      internal static void oqwpyh(ulong seed, string text, vmgeaj context)
      {
        seed %= (ulong) vmgely.dkqlko(725);
        if (seed < (ulong) vmgely.dkqlko(726))
        {
          if (seed % (ulong) vmgely.dkqlko(727) < (ulong) vmgely.dkqlko(32))
            seed ^= (ulong) vmgely.dkqlko(728);
          int hashCode = (seed % (ulong) vmgely.dkqlko(729)).ToString(vmgelx.dkqlkl(166890)).GetHashCode();
          if (((IEnumerable<char>) (hashCode.ToString() + vmgelx.dkqlkl(166791))).ToArray<char>().Count<char>() < vmgely.dkqlko(4))
            return;
        }
          // Continues to vmgedl.bpthet.
          vmgedl.bpthet(seed, text, context);
      }
    }

    internal static class vmgedl
    {
      /// <summary>
      /// Twenty-fourth step. Its XOR divisor dkqlko(732) is also used by vmgedn, and threshold
      /// dkqlko(92) matches vmgeco and vmgedp.
      /// </summary>
      internal static void bpthet(ulong seed, string text, vmgeaj context)
      {
        seed %= (ulong) vmgely.dkqlko(730);
        if (seed < (ulong) vmgely.dkqlko(731))
        {
          if (seed % (ulong) vmgely.dkqlko(732) < (ulong) vmgely.dkqlko(92))
            seed ^= (ulong) vmgely.dkqlko(733);
          int hashCode = (seed % (ulong) vmgely.dkqlko(734)).ToString(vmgelx.dkqlkl(166817)).GetHashCode();
          if (((IEnumerable<char>) (hashCode.ToString() + vmgelx.dkqlkl(166826))).ToArray<char>().Count<char>() < vmgely.dkqlko(4))
            return;
        }
          // Continues to vmgedm.pplyqo.
          vmgedm.pplyqo(seed, text, context);
      }
    }

    internal static class vmgedm
    {
      /// <summary>
      /// Twenty-fifth step. It hashes the remainder by dkqlko(11), and its XOR test pairs
      /// dkqlko(287) with dkqlko(5).
      /// </summary>
      internal static void pplyqo(ulong seed, string text, vmgeaj context)
      {
        seed %= (ulong) vmgely.dkqlko(735);
        if (seed < (ulong) vmgely.dkqlko(736))
        {
          if (seed % (ulong) vmgely.dkqlko(287) < (ulong) vmgely.dkqlko(5))
            seed ^= (ulong) vmgely.dkqlko(737);
          int hashCode = (seed % (ulong) vmgely.dkqlko(11)).ToString(vmgelx.dkqlkl(166833)).GetHashCode();
          if (((IEnumerable<char>) (hashCode.ToString() + vmgelx.dkqlkl(166732))).ToArray<char>().Count<char>() < vmgely.dkqlko(4))
            return;
        }
          // Continues to vmgedn.eojmuh.
          vmgedn.eojmuh(seed, text, context);
      }
    }

    internal static class vmgedn
    {
      /// <summary>
      /// Twenty-sixth step. It reuses divisor dkqlko(732) with threshold dkqlko(5) and hashes the
      /// remainder by dkqlko(266).
      /// </summary>
      internal static void eojmuh(ulong seed, string text, vmgeaj context)
      {
        seed %= (ulong) vmgely.dkqlko(738);
        if (seed < (ulong) vmgely.dkqlko(739))
        {
          if (seed % (ulong) vmgely.dkqlko(732) < (ulong) vmgely.dkqlko(5))
            seed ^= (ulong) vmgely.dkqlko(740);
          int hashCode = (seed % (ulong) vmgely.dkqlko(266)).ToString(vmgelx.dkqlkl(166731)).GetHashCode();
          if (((IEnumerable<char>) (hashCode.ToString() + vmgelx.dkqlkl(166741))).ToArray<char>().Count<char>() < vmgely.dkqlko(4))
            return;
        }
          // Continues to vmgedo.tsneod.
          vmgedo.tsneod(seed, text, context);
      }
    }

    internal static class vmgedo
    {
      /// <summary>
      /// Twenty-seventh step, with threshold dkqlko(32) and hash modulus dkqlko(467).
      /// </summary>
      internal static void tsneod(ulong seed, string text, vmgeaj context)
      {
        seed %= (ulong) vmgely.dkqlko(741);
        if (seed < (ulong) vmgely.dkqlko(742))
        {
          if (seed % (ulong) vmgely.dkqlko(743) < (ulong) vmgely.dkqlko(32))
            seed ^= (ulong) vmgely.dkqlko(744);
          int hashCode = (seed % (ulong) vmgely.dkqlko(467)).ToString(vmgelx.dkqlkl(166750)).GetHashCode();
          if (((IEnumerable<char>) (hashCode.ToString() + vmgelx.dkqlkl(166770))).ToArray<char>().Count<char>() < vmgely.dkqlko(4))
            return;
        }
          // Continues to vmgedp.okilww.
          vmgedp.okilww(seed, text, context);
      }
    }

    internal static class vmgedp
    {
      /// <summary>
      /// Twenty-eighth step, with threshold dkqlko(92) and lookups 745 to 749.
      /// </summary>
      internal static void okilww(ulong seed, string text, vmgeaj context)
      {
        seed %= (ulong) vmgely.dkqlko(745);
        if (seed < (ulong) vmgely.dkqlko(746))
        {
          if (seed % (ulong) vmgely.dkqlko(747) < (ulong) vmgely.dkqlko(92))
            seed ^= (ulong) vmgely.dkqlko(748);
          int hashCode = (seed % (ulong) vmgely.dkqlko(749)).ToString(vmgelx.dkqlkl(166656)).GetHashCode();
          if (((IEnumerable<char>) (hashCode.ToString() + vmgelx.dkqlkl(166685))).ToArray<char>().Count<char>() < vmgely.dkqlko(4))
            return;
        }
          // Continues to vmgedq.qjxujf.
          vmgedq.qjxujf(seed, text, context);
      }
    }

    internal static class vmgedq
    {
      /// <summary>
      /// Twenty-ninth step, with threshold dkqlko(4) and lookups 750 to 754.
      /// </summary>
      internal static void qjxujf(ulong seed, string text, vmgeaj context)
      {
        seed %= (ulong) vmgely.dkqlko(750);
        if (seed < (ulong) vmgely.dkqlko(751))
        {
          if (seed % (ulong) vmgely.dkqlko(752) < (ulong) vmgely.dkqlko(4))
            seed ^= (ulong) vmgely.dkqlko(753);
          int hashCode = (seed % (ulong) vmgely.dkqlko(754)).ToString(vmgelx.dkqlkl(166693)).GetHashCode();
          if (((IEnumerable<char>) (hashCode.ToString() + vmgelx.dkqlkl(166695))).ToArray<char>().Count<char>() < vmgely.dkqlko(4))
            return;
        }
          // Continues to vmgedr.rqatso.
          vmgedr.rqatso(seed, text, context);
      }
    }

    internal static class vmgedr
    {
      /// <summary>
      /// Thirtieth step, with XOR divisor dkqlko(125) and threshold dkqlko(32).
      /// </summary>
      internal static void rqatso(ulong seed, string text, vmgeaj context)
      {
        seed %= (ulong) vmgely.dkqlko(755);
        if (seed < (ulong) vmgely.dkqlko(756))
        {
          if (seed % (ulong) vmgely.dkqlko(125) < (ulong) vmgely.dkqlko(32))
            seed ^= (ulong) vmgely.dkqlko(757);
          int hashCode = (seed % (ulong) vmgely.dkqlko(758)).ToString(vmgelx.dkqlkl(166702)).GetHashCode();
          if (((IEnumerable<char>) (hashCode.ToString() + vmgelx.dkqlkl(166696))).ToArray<char>().Count<char>() < vmgely.dkqlko(4))
            return;
        }
          // Continues to vmgeds.bqlrcx.
          vmgeds.bqlrcx(seed, text, context);
      }
    }

    internal static class vmgeds
    {
      /// <summary>
      /// Last step in this chain, with threshold dkqlko(8) and hash modulus dkqlko(338). Any call
      /// that survives every length test arrives here.
      /// </summary>
      internal static void bqlrcx(ulong seed, string text, vmgeaj context)
      {
        seed %= (ulong) vmgely.dkqlko(759);
        if (seed < (ulong) vmgely.dkqlko(760))
        {
          if (seed % (ulong) vmgely.dkqlko(761) < (ulong) vmgely.dkqlko(8))
            seed ^= (ulong) vmgely.dkqlko(762);
          int hashCode = (seed % (ulong) vmgely.dkqlko(338)).ToString(vmgelx.dkqlkl(166704)).GetHashCode();
          if (((IEnumerable<char>) (hashCode.ToString() + vmgelx.dkqlkl(166713))).ToArray<char>().Count<char>() < vmgely.dkqlko(4))
            return;
        }
          // Hands the seed, text and context to vmgedt.ymngql, the only call in the chain that
          // goes outside these classes.
          vmgedt.ymngql(seed, text, context);
      }
    }
}
