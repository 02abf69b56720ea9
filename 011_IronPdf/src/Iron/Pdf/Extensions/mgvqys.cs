/*
 * Extends mgvqyr with a set of mutually recursive, bool-returning rule methods that run over the
 * text given to the constructor, and overrides token naming so that ExcelFormula.EExcelFormula
 * member names take priority. Each public rule is built from base-class helpers. The imnm* calls
 * receive fixed characters or table strings, and the scqn* calls receive delegates that wrap other
 * rules or the private SequenceN bodies, sometimes with an extra mgvrit.dtpexl number.
 * Alternatives are written as negated calls joined by &&, so C# short-circuiting tries them left
 * to right and stops at the first one that returns true. The static fields are read here but never
 * assigned; they feed xvyicn, imnmdz and imnmea.
 */
using System;
using System.IO;

namespace Iron.Pdf.Extensions
{
  internal class mgvqys : mgvqyr
  {
    /// <summary>
    /// Returned as the first value of xvyicn. Nothing in this class assigns it, so whatever it
    /// holds at call time is handed out as-is.
    /// </summary>
    public static mgvqyd itxnqz;
    /// <summary>
    /// Returned as the second value of xvyicn and, like itxnqz, only read here.
    /// </summary>
    public static mgvqye itxnra;
    /// <summary>
    /// Argument to imnmdz in xvyias; itxnrc plays the same part in xvyicg.
    /// </summary>
    internal static mgvqyr.vpdtcg itxnrb;
    internal static mgvqyr.vpdtcg itxnrc;
    /// <summary>
    /// Argument to imnmea inside the delegate built by xvyhzw, and the only vpdtch value this class
    /// uses.
    /// </summary>
    internal static mgvqyr.vpdtch itxnrd;

    /// <summary>
    /// Calls mgvqyr's parameterless constructor; unlike the other overload, it supplies no input
    /// text or writer.
    /// </summary>
    public mgvqys()
    {
    }

    /// <summary>
    /// Passes the input text and the output writer straight to mgvqyr. This class keeps no copy of
    /// either, so every rule reaches the input only through the inherited helpers.
    /// </summary>
    public mgvqys(string text, TextWriter output)
      : base(text, output)
    {
    }

    /// <summary>
    /// Names a token kind, preferring the enum member name and deferring to the base class
    /// otherwise.
    /// </summary>
    public override string xvyicm(int tokenKind)
    {
      try
      {
        // Casting an int to an enum never checks that the value is defined. Enum.ToString returns
        // the member name for a defined value, but for a value with no member it returns the
        // decimal digits, for example the string "n" for a kind n.
        string str = ((ExcelFormula.EExcelFormula) tokenKind).ToString();
        int num;
        // A string that parses as an int means the enum had no name for tokenKind, so the base
        // naming is used; any other string is a real member name and is returned.
        return int.TryParse(str, out num) ? base.xvyicm(tokenKind) : str;
      }
      catch (Exception ex)
      {
        // Any exception from the cast or ToString falls back to base naming instead of
        // propagating.
        return base.xvyicm(tokenKind);
      }
    }

    /// <summary>
    /// Hands out the two static fields, not per-instance state, so every instance reports the same
    /// pair.
    /// </summary>
    public override void xvyicn(out mgvqyd first, out mgvqye second)
    {
      first = mgvqys.itxnqz;
      second = mgvqys.itxnra;
    }

    public bool xvyhyz()
    {
      // Entry of a chain of levels in which each rule first calls the next one down: xvyhyz →
      // Sequence1 → xvyhza → Sequence2 → xvyhzb → Sequence3 → xvyhzc → Sequence5 → xvyhzd →
      // Sequence8 → xvyhze → Sequence10 → xvyhzf.
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence1));
    }

    public bool xvyhza()
    {
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence2));
    }

    public bool xvyhzb()
    {
      // Sequence3 calls xvyhzc once and then hands Sequence4 to scqnmm. Sequence4 calls xvyhzv and
      // xvyicl before calling xvyhzc again, so this level's operand rule appears on both sides of
      // xvyhzv.
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence3));
    }

    public bool xvyhzc()
    {
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence5));
    }

    public bool xvyhzd()
    {
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence8));
    }

    public bool xvyhze()
    {
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence10));
    }

    public bool xvyhzf()
    {
      // Ordered choice over seven alternatives, with xvyibv as the last. Trace: if Sequence12
      // returns false and xvyhzh returns true, xvyibc, xvyiad, xvyibd, xvyibp and xvyibv never
      // run, and the method returns the fixed mgvrit.dtpexl(0) value. xvyibm runs the same list
      // after Sequence68 instead of Sequence12.
      if (!this.scqnmi(new mgvqyp.wmrogh(this.Sequence12)) && !this.xvyhzh() && (!this.xvyibc() && !this.xvyiad()) && (!this.xvyibd() && !this.xvyibp()))
        return this.xvyibv();
      return mgvrit.dtpexl(0) != 0;
    }

    public bool xvyhzg()
    {
      // scqnlz receives a number from mgvrit.dtpexl together with a delegate. Each rule that uses
      // it passes its own number (18 here; 13, 96, 3, 65 and others elsewhere), so two rules must
      // not be assumed interchangeable just because their delegates match.
      return this.scqnlz(mgvrit.dtpexl(18), new mgvqyp.wmrogh(this.Sequence13));
    }

    public bool xvyhzh()
    {
      // Matches a fixed five-character sequence. The same five characters are also tried inside
      // Sequence28 and Sequence31.
      return this.imnmcx((char) mgvrit.dtpexl(103), (char) mgvrit.dtpexl(135), (char) mgvrit.dtpexl(128), (char) mgvrit.dtpexl(129), (char) mgvrit.dtpexl(102));
    }

    public bool xvyhzi()
    {
      // Tries xvyhzh first, then six fixed character runs of lengths 7, 4, 6, 6, 5 and 7, and only
      // then the table string from mgvris.dtpexi. The first call to return true decides the
      // result, so moving an entry changes which one is taken when several could succeed.
      if (!this.xvyhzh() && !this.imnmcz((char) mgvrit.dtpexl(103), (char) mgvrit.dtpexl(127), (char) mgvrit.dtpexl(59), (char) mgvrit.dtpexl(139), (char) mgvrit.dtpexl(23), (char) mgvrit.dtpexl(111), (char) mgvrit.dtpexl(102)) && (!this.imnmcw((char) mgvrit.dtpexl(103), (char) mgvrit.dtpexl(60), (char) mgvrit.dtpexl(23), (char) mgvrit.dtpexl(61)) && !this.imnmcy((char) mgvrit.dtpexl(103), (char) mgvrit.dtpexl(60), (char) mgvrit.dtpexl(61), (char) mgvrit.dtpexl(132), (char) mgvrit.dtpexl(128), (char) mgvrit.dtpexl(122)) && (!this.imnmcy((char) mgvrit.dtpexl(103), (char) mgvrit.dtpexl(60), (char) mgvrit.dtpexl(138), (char) mgvrit.dtpexl(62), (char) mgvrit.dtpexl(62), (char) mgvrit.dtpexl(102)) && !this.imnmcx((char) mgvrit.dtpexl(103), (char) mgvrit.dtpexl(60), (char) mgvrit.dtpexl(138), (char) mgvrit.dtpexl(132), (char) mgvrit.dtpexl(102)))) && !this.imnmcz((char) mgvrit.dtpexl(103), (char) mgvrit.dtpexl(139), (char) mgvrit.dtpexl(61), (char) mgvrit.dtpexl(62), (char) mgvrit.dtpexl(138), (char) mgvrit.dtpexl(128), (char) mgvrit.dtpexl(102)))
        return this.imnmdb(mgvris.dtpexi(616325));
      return mgvrit.dtpexl(0) != 0;
    }

    public bool xvyhzj()
    {
      // Two alternatives, a five-character run and then a four-character run. The second is
      // evaluated only when the first returns false.
      if (!this.imnmcx((char) mgvrit.dtpexl(129), (char) mgvrit.dtpexl(61), (char) mgvrit.dtpexl(62), (char) mgvrit.dtpexl(136), (char) mgvrit.dtpexl(128)))
        return this.imnmcw((char) mgvrit.dtpexl(137), (char) mgvrit.dtpexl(135), (char) mgvrit.dtpexl(138), (char) mgvrit.dtpexl(128));
      return mgvrit.dtpexl(0) != 0;
    }

    public bool xvyhzk()
    {
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence14));
    }

    public bool xvyhzl()
    {
      // Tries Sequence15 first, and xvyhzn only when it returns false. Sequence15 itself ends by
      // handing xvyhzn to scqnmn.
      if (!this.scqnmi(new mgvqyp.wmrogh(this.Sequence15)))
        return this.xvyhzn();
      return mgvrit.dtpexl(0) != 0;
    }

    public bool xvyhzm()
    {
      // The lambda defers the two-character imnmdk check until scqnml invokes it. The same
      // character pair is checked in Sequence16, Sequence17, Sequence53 and xvyibu.
      return this.scqnml(new mgvqyp.wmrogh((() => this.imnmdk((char) mgvrit.dtpexl(111), (char) mgvrit.dtpexl(120)))));
    }

    public bool xvyhzn()
    {
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence16));
    }

    public bool xvyhzo()
    {
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence17));
    }

    public bool xvyhzp()
    {
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence19));
    }

    public bool xvyhzq()
    {
      // Three cheap checks (a character pair, then two single characters) come before xvyhzr,
      // which is reached only when all three return false.
      if (!this.imnmdk((char) mgvrit.dtpexl(103), (char) mgvrit.dtpexl(164)) && !this.imnmct((char) mgvrit.dtpexl(102)) && !this.imnmct((char) mgvrit.dtpexl(34)))
        return this.xvyhzr();
      return mgvrit.dtpexl(0) != 0;
    }

    public bool xvyhzr()
    {
      // Final fallback for six rules: xvyhzq, xvyiaq, xvyias, xvyibt, xvyibu and xvyicg. Changing
      // it affects all of them at once.
      return this.imnmdk((char) mgvrit.dtpexl(166), (char) mgvrit.dtpexl(4668));
    }

    public bool xvyhzs()
    {
      // Sequence21 runs only if scqnlz invokes the wrapping delegate, and its result is what the
      // delegate returns to scqnlz.
      return this.scqnlz(mgvrit.dtpexl(13), new mgvqyp.wmrogh((() => this.scqnmi(new mgvqyp.wmrogh(this.Sequence21)))));
    }

    public bool xvyhzt()
    {
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence22));
    }

    public bool xvyhzu()
    {
      return this.scqnlz(mgvrit.dtpexl(96), new mgvqyp.wmrogh((() => this.scqnmi(new mgvqyp.wmrogh(this.Sequence24)))));
    }

    public bool xvyhzv()
    {
      // Tries the alternatives of xvyhzx first and falls back to xvyhzw, which is the only rule
      // that uses itxnrd.
      if (!this.xvyhzx())
        return this.xvyhzw();
      return mgvrit.dtpexl(0) != 0;
    }

    public bool xvyhzw()
    {
      // The lambda captures the static itxnrd, so it reads the field's value when scqnlz invokes
      // it, not when the delegate is created.
      return this.scqnlz(mgvrit.dtpexl(3), new mgvqyp.wmrogh((() => this.imnmea(mgvqys.itxnrd))));
    }

    public bool xvyhzx()
    {
      // Three single-character rules, each pairing its own dtpexl number with one character.
      // xvyibo tries the same set without xvyhzy.
      if (!this.xvyiaa() && !this.xvyhzy())
        return this.xvyhzz();
      return mgvrit.dtpexl(0) != 0;
    }

    public bool xvyhzy()
    {
      return this.scqnlz(mgvrit.dtpexl(65), new mgvqyp.wmrogh((() => this.imnmct((char) mgvrit.dtpexl(72)))));
    }

    public bool xvyhzz()
    {
      return this.scqnlz(mgvrit.dtpexl(98), new mgvqyp.wmrogh((() => this.imnmct((char) mgvrit.dtpexl(34)))));
    }

    public bool xvyiaa()
    {
      return this.scqnlz(mgvrit.dtpexl(99), new mgvqyp.wmrogh((() => this.imnmct((char) mgvrit.dtpexl(87)))));
    }

    public bool xvyiab()
    {
      return this.scqnlz(mgvrit.dtpexl(100), new mgvqyp.wmrogh((() => this.imnmct((char) mgvrit.dtpexl(105)))));
    }

    public bool xvyiac()
    {
      // Unlike its neighbours, this passes the method group Sequence26 directly rather than
      // wrapping it in scqnmi.
      return this.scqnlz(mgvrit.dtpexl(25), new mgvqyp.wmrogh(this.Sequence26));
    }

    public bool xvyiad()
    {
      // xvyiaf is tried first; xvyiae simply forwards to xvyiat.
      if (!this.xvyiaf())
        return this.xvyiae();
      return mgvrit.dtpexl(0) != 0;
    }

    public bool xvyiae()
    {
      // Pure forwarder; it adds no check of its own.
      return this.xvyiat();
    }

    public bool xvyiaf()
    {
      // Three sequence-based alternatives; xvyiak is reached only when both xvyiah and xvyiai
      // return false.
      if (!this.xvyiah() && !this.xvyiai())
        return this.xvyiak();
      return mgvrit.dtpexl(0) != 0;
    }

    public bool xvyiag()
    {
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence27));
    }

    public bool xvyiah()
    {
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence28));
    }

    public bool xvyiai()
    {
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence29));
    }

    public bool xvyiaj()
    {
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence30));
    }

    public bool xvyiak()
    {
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence31));
    }

    public bool xvyial()
    {
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence32));
    }

    public bool xvyiam()
    {
      // Sequence33 is tried before Sequence34. Both start by handing xvyiao to scqnmn.
      if (!this.scqnmi(new mgvqyp.wmrogh(this.Sequence33)))
        return this.scqnmi(new mgvqyp.wmrogh(this.Sequence34));
      return mgvrit.dtpexl(0) != 0;
    }

    public bool xvyian()
    {
      // Same shape as xvyiam, with Sequence35 and Sequence36. Each of those adds a check for
      // character dtpexl(87).
      if (!this.scqnmi(new mgvqyp.wmrogh(this.Sequence35)))
        return this.scqnmi(new mgvqyp.wmrogh(this.Sequence36));
      return mgvrit.dtpexl(0) != 0;
    }

    public bool xvyiao()
    {
      return this.scqnlz(mgvrit.dtpexl(108), new mgvqyp.wmrogh((() => this.scqnmi(new mgvqyp.wmrogh(this.Sequence37)))));
    }

    public bool xvyiap()
    {
      // Doubly deferred: scqnlz gets a delegate that calls scqnml with a delegate for xvyiaq, so
      // xvyiaq runs only if both helpers invoke what they were given.
      return this.scqnlz(mgvrit.dtpexl(109), new mgvqyp.wmrogh((() => this.scqnml(new mgvqyp.wmrogh((() => this.xvyiaq()))))));
    }

    public bool xvyiaq()
    {
      // Checks a six-character run whose first four characters are the four that xvyibt checks. It
      // then tries its own table string and falls back to xvyhzr.
      if (!this.imnmdm((char) mgvrit.dtpexl(61), (char) mgvrit.dtpexl(29), (char) mgvrit.dtpexl(146), (char) mgvrit.dtpexl(82), (char) mgvrit.dtpexl(111), (char) mgvrit.dtpexl(120)) && !this.imnmdx(mgvris.dtpexi(616406)))
        return this.xvyhzr();
      return mgvrit.dtpexl(0) != 0;
    }

    public bool xvyiar()
    {
      return this.scqnlz(mgvrit.dtpexl(110), new mgvqyp.wmrogh((() => this.scqnmi(new mgvqyp.wmrogh(this.Sequence38)))));
    }

    public bool xvyias()
    {
      // Uses the static itxnrb through imnmdz; xvyicg follows the same pattern with itxnrc.
      if (!this.imnmdz(mgvqys.itxnrb))
        return this.xvyhzr();
      return mgvrit.dtpexl(0) != 0;
    }

    public bool xvyiat()
    {
      // Passes Sequence40 directly to scqnlz along with number 23. xvyiae and several SequenceN
      // bodies depend on this rule.
      return this.scqnlz(mgvrit.dtpexl(23), new mgvqyp.wmrogh(this.Sequence40));
    }

    public bool xvyiau()
    {
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence43));
    }

    public bool xvyiav()
    {
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence44));
    }

    public bool xvyiaw()
    {
      return this.scqnlz(mgvrit.dtpexl(113), new mgvqyp.wmrogh(this.Sequence45));
    }

    public bool xvyiax()
    {
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence46));
    }

    public bool xvyiay()
    {
      // Four sequences, Sequence47 to Sequence50, all begin with character dtpexl(61) or a pair
      // involving it. The bare pair (61, 29) is the last alternative.
      if (!this.scqnmi(new mgvqyp.wmrogh(this.Sequence47)) && !this.scqnmi(new mgvqyp.wmrogh(this.Sequence48)) && (!this.scqnmi(new mgvqyp.wmrogh(this.Sequence49)) && !this.scqnmi(new mgvqyp.wmrogh(this.Sequence50))))
        return this.imnmdk((char) mgvrit.dtpexl(61), (char) mgvrit.dtpexl(29));
      return mgvrit.dtpexl(0) != 0;
    }

    public bool xvyiaz()
    {
      return this.scqnlz(mgvrit.dtpexl(116), new mgvqyp.wmrogh(this.Sequence51));
    }

    public bool xvyiba()
    {
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence52));
    }

    public bool xvyibb()
    {
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence53));
    }

    public bool xvyibc()
    {
      return this.scqnlz(mgvrit.dtpexl(119), new mgvqyp.wmrogh((() => this.scqnmi(new mgvqyp.wmrogh(this.Sequence54)))));
    }

    public bool xvyibd()
    {
      return this.scqnlz(mgvrit.dtpexl(120), new mgvqyp.wmrogh((() => this.scqnmi(new mgvqyp.wmrogh(this.Sequence55)))));
    }

    public bool xvyibe()
    {
      // Pure forwarder to xvyibp, used by Sequence55.
      return this.xvyibp();
    }

    public bool xvyibf()
    {
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence56));
    }

    public bool xvyibg()
    {
      if (!this.xvyibh())
        return this.xvyicl();
      return mgvrit.dtpexl(0) != 0;
    }

    public bool xvyibh()
    {
      return this.scqnlz(mgvrit.dtpexl(121), new mgvqyp.wmrogh((() => this.scqnmi(new mgvqyp.wmrogh(this.Sequence58)))));
    }

    public bool xvyibi()
    {
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence59));
    }

    public bool xvyibj()
    {
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence61));
    }

    public bool xvyibk()
    {
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence64));
    }

    public bool xvyibl()
    {
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence66));
    }

    public bool xvyibm()
    {
      // Same seven alternatives as xvyhzf, except that Sequence68 comes first. Sequence68 has the
      // same body as Sequence12.
      if (!this.scqnmi(new mgvqyp.wmrogh(this.Sequence68)) && !this.xvyhzh() && (!this.xvyibc() && !this.xvyiad()) && (!this.xvyibd() && !this.xvyibp()))
        return this.xvyibv();
      return mgvrit.dtpexl(0) != 0;
    }

    public bool xvyibn()
    {
      // Like xvyhzv, but built on xvyibo, which omits the xvyhzy alternative.
      if (!this.xvyibo())
        return this.xvyhzw();
      return mgvrit.dtpexl(0) != 0;
    }

    public bool xvyibo()
    {
      if (!this.xvyiaa())
        return this.xvyhzz();
      return mgvrit.dtpexl(0) != 0;
    }

    public bool xvyibp()
    {
      // Pairs number 128 with Sequence69. Both xvyhzf and xvyibm try this rule just before xvyibv.
      return this.scqnlz(mgvrit.dtpexl(128), new mgvqyp.wmrogh((() => this.scqnmi(new mgvqyp.wmrogh(this.Sequence69)))));
    }

    public bool xvyibq()
    {
      if (!this.xvyibr())
        return this.scqnmi(new mgvqyp.wmrogh(this.Sequence70));
      return mgvrit.dtpexl(0) != 0;
    }

    public bool xvyibr()
    {
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence71));
    }

    public bool xvyibs()
    {
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence72));
    }

    public bool xvyibt()
    {
      // Four-character run, then a table string, then xvyhzr. xvyibu tries this whole rule first.
      if (!this.imnmdl((char) mgvrit.dtpexl(61), (char) mgvrit.dtpexl(29), (char) mgvrit.dtpexl(146), (char) mgvrit.dtpexl(82)) && !this.imnmdx(mgvris.dtpexi(616423)))
        return this.xvyhzr();
      return mgvrit.dtpexl(0) != 0;
    }

    public bool xvyibu()
    {
      // Extends xvyibt with a two-character pair and two single characters before the shared
      // xvyhzr fallback.
      if (!this.xvyibt() && !this.imnmdk((char) mgvrit.dtpexl(111), (char) mgvrit.dtpexl(120)) && (!this.imnmct((char) mgvrit.dtpexl(57)) && !this.imnmct((char) mgvrit.dtpexl(122))))
        return this.xvyhzr();
      return mgvrit.dtpexl(0) != 0;
    }

    public bool xvyibv()
    {
      return this.scqnlz(mgvrit.dtpexl(89), new mgvqyp.wmrogh((() => this.scqnmi(new mgvqyp.wmrogh(this.Sequence73)))));
    }

    public bool xvyibw()
    {
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence74));
    }

    public bool xvyibx()
    {
      // Pure forwarder to xvyibs.
      return this.xvyibs();
    }

    public bool xvyiby()
    {
      // Sequence75, then xvyica, then Sequence76. xvyica is also the last step of xvyicb.
      if (!this.scqnmi(new mgvqyp.wmrogh(this.Sequence75)) && !this.xvyica())
        return this.scqnmi(new mgvqyp.wmrogh(this.Sequence76));
      return mgvrit.dtpexl(0) != 0;
    }

    public bool xvyibz()
    {
      if (!this.scqnmi(new mgvqyp.wmrogh(this.Sequence77)))
        return this.xvyicb();
      return mgvrit.dtpexl(0) != 0;
    }

    public bool xvyica()
    {
      // Fixed runs of six and seven characters come before three table strings. The
      // seven-character run is the same one Sequence79 and Sequence80 use.
      if (!this.imnmcy((char) mgvrit.dtpexl(86), (char) mgvrit.dtpexl(103), (char) mgvrit.dtpexl(61), (char) mgvrit.dtpexl(152), (char) mgvrit.dtpexl(152), (char) mgvrit.dtpexl(143)) && !this.imnmcz((char) mgvrit.dtpexl(86), (char) mgvrit.dtpexl(103), (char) mgvrit.dtpexl(127), (char) mgvrit.dtpexl(146), (char) mgvrit.dtpexl(52), (char) mgvrit.dtpexl(146), (char) mgvrit.dtpexl(143)) && (!this.imnmdb(mgvris.dtpexi(616218)) && !this.imnmdb(mgvris.dtpexi(616241))))
        return this.imnmdb(mgvris.dtpexi(616239));
      return mgvrit.dtpexl(0) != 0;
    }

    public bool xvyicb()
    {
      if (!this.scqnmi(new mgvqyp.wmrogh(this.Sequence79)) && !this.scqnmi(new mgvqyp.wmrogh(this.Sequence80)))
        return this.xvyica();
      return mgvrit.dtpexl(0) != 0;
    }

    public bool xvyicc()
    {
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence81));
    }

    public bool xvyicd()
    {
      if (!this.scqnmi(new mgvqyp.wmrogh(this.Sequence83)))
        return this.xvyice();
      return mgvrit.dtpexl(0) != 0;
    }

    public bool xvyice()
    {
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence84));
    }

    public bool xvyicf()
    {
      // Four single characters, tried in order. The last one, dtpexl(143), also ends Sequence37,
      // Sequence76, Sequence83 and Sequence89.
      if (!this.imnmct((char) mgvrit.dtpexl(70)) && !this.imnmct((char) mgvrit.dtpexl(103)) && !this.imnmct((char) mgvrit.dtpexl(86)))
        return this.imnmct((char) mgvrit.dtpexl(143));
      return mgvrit.dtpexl(0) != 0;
    }

    public bool xvyicg()
    {
      if (!this.imnmdz(mgvqys.itxnrc))
        return this.xvyhzr();
      return mgvrit.dtpexl(0) != 0;
    }

    public bool xvyich()
    {
      if (!this.scqnmi(new mgvqyp.wmrogh(this.Sequence86)))
        return this.xvyicg();
      return mgvrit.dtpexl(0) != 0;
    }

    public bool xvyici()
    {
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence87));
    }

    public bool xvyicj()
    {
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence88));
    }

    public bool xvyick()
    {
      return this.scqnmi(new mgvqyp.wmrogh(this.Sequence89));
    }

    public bool xvyicl()
    {
      // Hands a single-character check for dtpexl(34) to scqnmm. Many SequenceN bodies place this
      // rule between two operands, so it is among the most heavily called rules here.
      return this.scqnmm(new mgvqyp.wmrogh((() => this.imnmct((char) mgvrit.dtpexl(34)))));
    }

    private bool Sequence1()
    {
      // Three outcomes. If xvyhza returns false, the fixed mgvrit.dtpexl(1) value is returned. If
      // scqnmk over scqnmq returns true, the fixed mgvrit.dtpexl(0) value is returned. Otherwise
      // the result of imnmec with a table string is returned.
      return !this.xvyhza() ? mgvrit.dtpexl(1) != 0 : (this.scqnmk(new mgvqyp.wmrogh((() => this.scqnmq()))) ? mgvrit.dtpexl(0) != 0 : this.imnmec(mgvris.dtpexi(616127)));
    }

    private bool Sequence2()
    {
      // Operand rule xvyicl comes first, and xvyhzb is called only if it returns true. This
      // pattern, returning the dtpexl(1) value on an early failure, holds for most SequenceN
      // bodies.
      return !this.xvyicl() ? mgvrit.dtpexl(1) != 0 : this.xvyhzb();
    }

    private bool Sequence3()
    {
      return !this.xvyhzc() ? mgvrit.dtpexl(1) != 0 : this.scqnmm(new mgvqyp.wmrogh((() => this.scqnmi(new mgvqyp.wmrogh(this.Sequence4)))));
    }

    private bool Sequence4()
    {
      // Both xvyhzv and xvyicl must return true before xvyhzc is tried. If either returns false,
      // the dtpexl(1) value is returned without calling xvyhzc.
      return !(this.xvyhzv() && this.xvyicl()) ? mgvrit.dtpexl(1) != 0 : this.xvyhzc();
    }

    private bool Sequence5()
    {
      // Requires scqnmm over Sequence6, then xvyhzd, and only then runs scqnmm over Sequence7.
      // Sequence61 repeats this shape with xvyibk in place of xvyhzd.
      return !(this.scqnmm(new mgvqyp.wmrogh((() => this.scqnmi(new mgvqyp.wmrogh(this.Sequence6))))) && this.xvyhzd()) ? mgvrit.dtpexl(1) != 0 : this.scqnmm(new mgvqyp.wmrogh((() => this.scqnmi(new mgvqyp.wmrogh(this.Sequence7)))));
    }

    private bool Sequence6()
    {
      // Same body as Sequence62.
      return !this.xvyiac() ? mgvrit.dtpexl(1) != 0 : this.xvyicl();
    }

    private bool Sequence7()
    {
      // Same body as Sequence63.
      return !this.xvyiab() ? mgvrit.dtpexl(1) != 0 : this.xvyicl();
    }

    private bool Sequence8()
    {
      // Here || is used, so any one of xvyhze, Sequence9 or xvyhzg is enough before xvyicl runs.
      // If all three return false, the dtpexl(1) value is returned.
      return !(this.xvyhze() || this.scqnmi(new mgvqyp.wmrogh(this.Sequence9)) || this.xvyhzg()) ? mgvrit.dtpexl(1) != 0 : this.xvyicl();
    }

    private bool Sequence9()
    {
      // Surrounds xvyhza with the character pair dtpexl(106)/dtpexl(107). The same pair surrounds
      // other rules in Sequence12, Sequence54, Sequence55, Sequence65 and Sequence68.
      return !(this.imnmct((char) mgvrit.dtpexl(106)) && this.xvyhza()) ? mgvrit.dtpexl(1) != 0 : this.imnmct((char) mgvrit.dtpexl(107));
    }

    private bool Sequence10()
    {
      // Calls xvyhzf first and only then hands Sequence11 to scqnmm. Sequence11 loops back to
      // xvyhzf, which mirrors the Sequence3 and Sequence4 pair at a deeper level.
      return !this.xvyhzf() ? mgvrit.dtpexl(1) != 0 : this.scqnmm(new mgvqyp.wmrogh((() => this.scqnmi(new mgvqyp.wmrogh(this.Sequence11)))));
    }

    private bool Sequence11()
    {
      return !(this.xvyhzx() && this.xvyicl()) ? mgvrit.dtpexl(1) != 0 : this.xvyhzf();
    }

    private bool Sequence12()
    {
      return !(this.imnmct((char) mgvrit.dtpexl(106)) && this.xvyicl() && this.xvyhze()) ? mgvrit.dtpexl(1) != 0 : this.imnmct((char) mgvrit.dtpexl(107));
    }

    private bool Sequence13()
    {
      // The test is inverted compared with most bodies. If any of xvyhzi, xvyhzj, xvyhzk or xvyhzp
      // returns true, the fixed dtpexl(0) value is returned; xvyhzs is reached only when all four
      // return false.
      return !(!this.xvyhzi() && !this.xvyhzj() && (!this.xvyhzk() && !this.xvyhzp())) ? mgvrit.dtpexl(0) != 0 : this.xvyhzs();
    }

    private bool Sequence14()
    {
      // Both optional-looking parts go through scqnmn, with xvyhzl checked between them. The
      // dtpexl(1) value is returned if either of the first two checks returns false.
      return !(this.scqnmn(new mgvqyp.wmrogh((() => this.imnmct((char) mgvrit.dtpexl(110))))) && this.xvyhzl()) ? mgvrit.dtpexl(1) != 0 : this.scqnmn(new mgvqyp.wmrogh((() => this.xvyhzo())));
    }

    private bool Sequence15()
    {
      return !this.xvyhzm() ? mgvrit.dtpexl(1) != 0 : this.scqnmn(new mgvqyp.wmrogh((() => this.xvyhzn())));
    }

    private bool Sequence16()
    {
      return !this.imnmct((char) mgvrit.dtpexl(57)) ? mgvrit.dtpexl(1) != 0 : this.scqnmm(new mgvqyp.wmrogh((() => this.imnmdk((char) mgvrit.dtpexl(111), (char) mgvrit.dtpexl(120)))));
    }

    private bool Sequence17()
    {
      return !(this.imnmct((char) mgvrit.dtpexl(128)) && this.scqnmn(new mgvqyp.wmrogh(this.Sequence18))) ? mgvrit.dtpexl(1) != 0 : this.scqnmm(new mgvqyp.wmrogh((() => this.imnmdk((char) mgvrit.dtpexl(111), (char) mgvrit.dtpexl(120)))));
    }

    private bool Sequence18()
    {
      // Same body as Sequence26. If character dtpexl(109) matches, the dtpexl(0) value is
      // returned; otherwise character dtpexl(110) is tried.
      return this.imnmct((char) mgvrit.dtpexl(109)) ? mgvrit.dtpexl(0) != 0 : this.imnmct((char) mgvrit.dtpexl(110));
    }

    private bool Sequence19()
    {
      // Character dtpexl(69), then scqnmm over Sequence20, then dtpexl(69) again. The same
      // character opens and closes this sequence.
      return !(this.imnmct((char) mgvrit.dtpexl(69)) && this.scqnmm(new mgvqyp.wmrogh(this.Sequence20))) ? mgvrit.dtpexl(1) != 0 : this.imnmct((char) mgvrit.dtpexl(69));
    }

    private bool Sequence20()
    {
      // Checks the doubled pair (69, 69) before xvyhzq. When the pair matches, the dtpexl(0) value
      // is returned and xvyhzq is skipped.
      return this.imnmcu((char) mgvrit.dtpexl(69), (char) mgvrit.dtpexl(69)) ? mgvrit.dtpexl(0) != 0 : this.xvyhzq();
    }

    private bool Sequence21()
    {
      return !(this.imnmct((char) mgvrit.dtpexl(161)) && this.xvyhzt()) ? mgvrit.dtpexl(1) != 0 : this.imnmct((char) mgvrit.dtpexl(163));
    }

    private bool Sequence22()
    {
      // Recursive pair with Sequence23: xvyhzu runs first, and Sequence23 calls xvyhzu again after
      // character dtpexl(73).
      return !this.xvyhzu() ? mgvrit.dtpexl(1) != 0 : this.scqnmm(new mgvqyp.wmrogh((() => this.scqnmi(new mgvqyp.wmrogh(this.Sequence23)))));
    }

    private bool Sequence23()
    {
      return !this.imnmct((char) mgvrit.dtpexl(73)) ? mgvrit.dtpexl(1) != 0 : this.xvyhzu();
    }

    private bool Sequence24()
    {
      // Same shape as Sequence22, with xvyhzg and character dtpexl(72) through Sequence25.
      return !this.xvyhzg() ? mgvrit.dtpexl(1) != 0 : this.scqnmm(new mgvqyp.wmrogh((() => this.scqnmi(new mgvqyp.wmrogh(this.Sequence25)))));
    }

    private bool Sequence25()
    {
      return !this.imnmct((char) mgvrit.dtpexl(72)) ? mgvrit.dtpexl(1) != 0 : this.xvyhzg();
    }

    private bool Sequence26()
    {
      return this.imnmct((char) mgvrit.dtpexl(109)) ? mgvrit.dtpexl(0) != 0 : this.imnmct((char) mgvrit.dtpexl(110));
    }

    private bool Sequence27()
    {
      return !this.xvyiao() ? mgvrit.dtpexl(1) != 0 : this.imnmct((char) mgvrit.dtpexl(102));
    }

    private bool Sequence28()
    {
      // Nested choice. If character dtpexl(102) fails, the dtpexl(1) value is returned. If xvyiat
      // returns true, the dtpexl(0) value is returned. Otherwise the five-character run from
      // xvyhzh is tried.
      return !this.imnmct((char) mgvrit.dtpexl(102)) ? mgvrit.dtpexl(1) != 0 : (this.xvyiat() ? mgvrit.dtpexl(0) != 0 : this.imnmcx((char) mgvrit.dtpexl(103), (char) mgvrit.dtpexl(135), (char) mgvrit.dtpexl(128), (char) mgvrit.dtpexl(129), (char) mgvrit.dtpexl(102)));
    }

    private bool Sequence29()
    {
      return !(this.xvyian() && this.imnmct((char) mgvrit.dtpexl(102))) ? mgvrit.dtpexl(1) != 0 : this.xvyiat();
    }

    private bool Sequence30()
    {
      return !this.xvyiam() ? mgvrit.dtpexl(1) != 0 : this.imnmct((char) mgvrit.dtpexl(102));
    }

    private bool Sequence31()
    {
      // Same decision steps as Sequence28, but gated by xvyiaj instead of character dtpexl(102).
      if (!this.xvyiaj())
        return mgvrit.dtpexl(1) != 0;
      if (this.xvyiat())
        return mgvrit.dtpexl(0) != 0;
      return this.imnmcx((char) mgvrit.dtpexl(103), (char) mgvrit.dtpexl(135), (char) mgvrit.dtpexl(128), (char) mgvrit.dtpexl(129), (char) mgvrit.dtpexl(102));
    }

    private bool Sequence32()
    {
      return !this.xvyiaj() ? mgvrit.dtpexl(1) != 0 : this.xvyiav();
    }

    private bool Sequence33()
    {
      return !this.scqnmn(new mgvqyp.wmrogh((() => this.xvyiao()))) ? mgvrit.dtpexl(1) != 0 : this.xvyiap();
    }

    private bool Sequence34()
    {
      return !(this.imnmct((char) mgvrit.dtpexl(70)) && this.scqnmn(new mgvqyp.wmrogh((() => this.xvyiao()))) && this.xvyiar()) ? mgvrit.dtpexl(1) != 0 : this.imnmct((char) mgvrit.dtpexl(70));
    }

    private bool Sequence35()
    {
      return !(this.scqnmn(new mgvqyp.wmrogh((() => this.xvyiao()))) && this.xvyiap() && this.imnmct((char) mgvrit.dtpexl(87))) ? mgvrit.dtpexl(1) != 0 : this.xvyiap();
    }

    private bool Sequence36()
    {
      // Calls xvyiar twice, before and after character dtpexl(87). All five calls must return true
      // before the closing dtpexl(70) is checked.
      return !(this.imnmct((char) mgvrit.dtpexl(70)) && this.scqnmn(new mgvqyp.wmrogh((() => this.xvyiao()))) && (this.xvyiar() && this.imnmct((char) mgvrit.dtpexl(87))) && this.xvyiar()) ? mgvrit.dtpexl(1) != 0 : this.imnmct((char) mgvrit.dtpexl(70));
    }

    private bool Sequence37()
    {
      return !(this.imnmct((char) mgvrit.dtpexl(86)) && this.xvyhzm()) ? mgvrit.dtpexl(1) != 0 : this.imnmct((char) mgvrit.dtpexl(143));
    }

    private bool Sequence38()
    {
      return !this.xvyias() ? mgvrit.dtpexl(1) != 0 : this.scqnmm(new mgvqyp.wmrogh((() => this.scqnmi(new mgvqyp.wmrogh(this.Sequence39)))));
    }

    private bool Sequence39()
    {
      // Recursive pair with Sequence38. The doubled pair (70, 70) goes through scqnmm before
      // xvyias is called again.
      return !this.scqnmm(new mgvqyp.wmrogh((() => this.imnmcu((char) mgvrit.dtpexl(70), (char) mgvrit.dtpexl(70))))) ? mgvrit.dtpexl(1) != 0 : this.xvyias();
    }

    private bool Sequence40()
    {
      // Inverted like Sequence13. Any true result among Sequence41, Sequence42 or xvyiav returns
      // the dtpexl(0) value; otherwise xvyiau decides.
      return !(!this.scqnmi(new mgvqyp.wmrogh(this.Sequence41)) && !this.scqnmi(new mgvqyp.wmrogh(this.Sequence42)) && !this.xvyiav()) ? mgvrit.dtpexl(0) != 0 : this.xvyiau();
    }

    private bool Sequence41()
    {
      // The same rule, xvyiaw, is called on both sides of character dtpexl(87). Sequence42 and
      // Sequence44 follow this pattern with xvyiaz and xvyiau.
      return !(this.xvyiaw() && this.imnmct((char) mgvrit.dtpexl(87))) ? mgvrit.dtpexl(1) != 0 : this.xvyiaw();
    }

    private bool Sequence42()
    {
      return !(this.xvyiaz() && this.imnmct((char) mgvrit.dtpexl(87))) ? mgvrit.dtpexl(1) != 0 : this.xvyiaz();
    }

    private bool Sequence43()
    {
      // xvyibu is passed to scqnmk only after both xvyiaw and xvyiaz return true.
      return !(this.xvyiaw() && this.xvyiaz()) ? mgvrit.dtpexl(1) != 0 : this.scqnmk(new mgvqyp.wmrogh((() => this.xvyibu())));
    }

    private bool Sequence44()
    {
      return !(this.xvyiau() && this.imnmct((char) mgvrit.dtpexl(87))) ? mgvrit.dtpexl(1) != 0 : this.xvyiau();
    }

    private bool Sequence45()
    {
      // If xvyiax returns true, the dtpexl(0) value is returned; xvyiay is tried only otherwise.
      return this.xvyiax() ? mgvrit.dtpexl(0) != 0 : this.xvyiay();
    }

    private bool Sequence46()
    {
      return !this.imnmct((char) mgvrit.dtpexl(104)) ? mgvrit.dtpexl(1) != 0 : this.xvyiay();
    }

    private bool Sequence47()
    {
      // Two-character imnmcu check first, then an imnmdk pair starting with dtpexl(61).
      return !this.imnmcu((char) mgvrit.dtpexl(141), (char) mgvrit.dtpexl(129)) ? mgvrit.dtpexl(1) != 0 : this.imnmdk((char) mgvrit.dtpexl(61), (char) mgvrit.dtpexl(127));
    }

    private bool Sequence48()
    {
      return !(this.imnmct((char) mgvrit.dtpexl(141)) && this.imnmdk((char) mgvrit.dtpexl(61), (char) mgvrit.dtpexl(128))) ? mgvrit.dtpexl(1) != 0 : this.imnmdk((char) mgvrit.dtpexl(61), (char) mgvrit.dtpexl(29));
    }

    private bool Sequence49()
    {
      return !(this.imnmdk((char) mgvrit.dtpexl(61), (char) mgvrit.dtpexl(140)) && this.imnmdk((char) mgvrit.dtpexl(61), (char) mgvrit.dtpexl(29))) ? mgvrit.dtpexl(1) != 0 : this.imnmdk((char) mgvrit.dtpexl(61), (char) mgvrit.dtpexl(29));
    }

    private bool Sequence50()
    {
      // The same imnmdk pair is checked twice in a row. The second check is reached only if the
      // first returns true.
      return !this.imnmdk((char) mgvrit.dtpexl(61), (char) mgvrit.dtpexl(29)) ? mgvrit.dtpexl(1) != 0 : this.imnmdk((char) mgvrit.dtpexl(61), (char) mgvrit.dtpexl(29));
    }

    private bool Sequence51()
    {
      return this.xvyiba() ? mgvrit.dtpexl(0) != 0 : this.xvyibb();
    }

    private bool Sequence52()
    {
      return !this.imnmct((char) mgvrit.dtpexl(104)) ? mgvrit.dtpexl(1) != 0 : this.xvyibb();
    }

    private bool Sequence53()
    {
      return !this.imnmdk((char) mgvrit.dtpexl(112), (char) mgvrit.dtpexl(120)) ? mgvrit.dtpexl(1) != 0 : this.scqnmm(new mgvqyp.wmrogh((() => this.imnmdk((char) mgvrit.dtpexl(111), (char) mgvrit.dtpexl(120)))));
    }

    private bool Sequence54()
    {
      // xvyiau, then the dtpexl(106)/dtpexl(107) pair around xvyibf. Sequence55 is identical
      // except that it starts with xvyibe.
      return !(this.xvyiau() && this.imnmct((char) mgvrit.dtpexl(106)) && this.xvyibf()) ? mgvrit.dtpexl(1) != 0 : this.imnmct((char) mgvrit.dtpexl(107));
    }

    private bool Sequence55()
    {
      return !(this.xvyibe() && this.imnmct((char) mgvrit.dtpexl(106)) && this.xvyibf()) ? mgvrit.dtpexl(1) != 0 : this.imnmct((char) mgvrit.dtpexl(107));
    }

    private bool Sequence56()
    {
      return !this.xvyibg() ? mgvrit.dtpexl(1) != 0 : this.scqnmm(new mgvqyp.wmrogh((() => this.scqnmi(new mgvqyp.wmrogh(this.Sequence57)))));
    }

    private bool Sequence57()
    {
      // Recursive partner of Sequence56. Character dtpexl(72) must match before xvyibg is called
      // again.
      return !this.imnmct((char) mgvrit.dtpexl(72)) ? mgvrit.dtpexl(1) != 0 : this.xvyibg();
    }

    private bool Sequence58()
    {
      return !this.xvyicl() ? mgvrit.dtpexl(1) != 0 : this.xvyibi();
    }

    private bool Sequence59()
    {
      return !this.xvyibj() ? mgvrit.dtpexl(1) != 0 : this.scqnmm(new mgvqyp.wmrogh((() => this.scqnmi(new mgvqyp.wmrogh(this.Sequence60)))));
    }

    private bool Sequence60()
    {
      return !(this.xvyibn() && this.xvyicl()) ? mgvrit.dtpexl(1) != 0 : this.xvyibj();
    }

    private bool Sequence61()
    {
      // Mirrors Sequence5 one chain over: Sequence62 and Sequence63 have the same bodies as
      // Sequence6 and Sequence7, and xvyibk stands in for xvyhzd.
      return !(this.scqnmm(new mgvqyp.wmrogh((() => this.scqnmi(new mgvqyp.wmrogh(this.Sequence62))))) && this.xvyibk()) ? mgvrit.dtpexl(1) != 0 : this.scqnmm(new mgvqyp.wmrogh((() => this.scqnmi(new mgvqyp.wmrogh(this.Sequence63)))));
    }

    private bool Sequence62()
    {
      return !this.xvyiac() ? mgvrit.dtpexl(1) != 0 : this.xvyicl();
    }

    private bool Sequence63()
    {
      return !this.xvyiab() ? mgvrit.dtpexl(1) != 0 : this.xvyicl();
    }

    private bool Sequence64()
    {
      // Mirrors Sequence8, with xvyibl and Sequence65 in place of xvyhze and Sequence9.
      return !(this.xvyibl() || this.scqnmi(new mgvqyp.wmrogh(this.Sequence65)) || this.xvyhzg()) ? mgvrit.dtpexl(1) != 0 : this.xvyicl();
    }

    private bool Sequence65()
    {
      return !(this.imnmct((char) mgvrit.dtpexl(106)) && this.xvyhza()) ? mgvrit.dtpexl(1) != 0 : this.imnmct((char) mgvrit.dtpexl(107));
    }

    private bool Sequence66()
    {
      return !this.xvyibm() ? mgvrit.dtpexl(1) != 0 : this.scqnmm(new mgvqyp.wmrogh((() => this.scqnmi(new mgvqyp.wmrogh(this.Sequence67)))));
    }

    private bool Sequence67()
    {
      return !(this.xvyibo() && this.xvyicl()) ? mgvrit.dtpexl(1) != 0 : this.xvyibm();
    }

    private bool Sequence68()
    {
      return !(this.imnmct((char) mgvrit.dtpexl(106)) && this.xvyicl() && this.xvyhze()) ? mgvrit.dtpexl(1) != 0 : this.imnmct((char) mgvrit.dtpexl(107));
    }

    private bool Sequence69()
    {
      // Either xvyibq or xvyibs is enough, and xvyibs is called only if xvyibq returns false.
      // Character dtpexl(86) is then handed to scqnmk.
      return !(this.xvyibq() || this.xvyibs()) ? mgvrit.dtpexl(1) != 0 : this.scqnmk(new mgvqyp.wmrogh((() => this.imnmct((char) mgvrit.dtpexl(86)))));
    }

    private bool Sequence70()
    {
      return !(this.xvyiaj() || this.xvyiag()) ? mgvrit.dtpexl(1) != 0 : this.xvyibs();
    }

    private bool Sequence71()
    {
      return !this.imnmct((char) mgvrit.dtpexl(102)) ? mgvrit.dtpexl(1) != 0 : this.xvyibs();
    }

    private bool Sequence72()
    {
      return !this.xvyibt() ? mgvrit.dtpexl(1) != 0 : this.scqnmm(new mgvqyp.wmrogh((() => this.xvyibu())));
    }

    private bool Sequence73()
    {
      return !this.scqnmn(new mgvqyp.wmrogh((() => this.xvyibw()))) ? mgvrit.dtpexl(1) != 0 : this.xvyiby();
    }

    private bool Sequence74()
    {
      return !this.scqnmn(new mgvqyp.wmrogh((() => this.xvyiag()))) ? mgvrit.dtpexl(1) != 0 : this.xvyibx();
    }

    private bool Sequence75()
    {
      return !(this.xvyicj() && this.xvyibz()) ? mgvrit.dtpexl(1) != 0 : this.xvyick();
    }

    private bool Sequence76()
    {
      return !(this.imnmct((char) mgvrit.dtpexl(86)) && this.xvyice()) ? mgvrit.dtpexl(1) != 0 : this.imnmct((char) mgvrit.dtpexl(143));
    }

    private bool Sequence77()
    {
      return !this.scqnmn(new mgvqyp.wmrogh((() => this.scqnmi(new mgvqyp.wmrogh(this.Sequence78))))) ? mgvrit.dtpexl(1) != 0 : this.xvyicc();
    }

    private bool Sequence78()
    {
      return !this.xvyicb() ? mgvrit.dtpexl(1) != 0 : this.xvyici();
    }

    private bool Sequence79()
    {
      // A table string and xvyici must both succeed before the seven-character run from xvyica is
      // tried.
      return !(this.imnmdb(mgvris.dtpexi(615956)) && this.xvyici()) ? mgvrit.dtpexl(1) != 0 : this.imnmcz((char) mgvrit.dtpexl(86), (char) mgvrit.dtpexl(103), (char) mgvrit.dtpexl(127), (char) mgvrit.dtpexl(146), (char) mgvrit.dtpexl(52), (char) mgvrit.dtpexl(146), (char) mgvrit.dtpexl(143));
    }

    private bool Sequence80()
    {
      // The reverse order of Sequence79: the seven-character run and xvyici come first, and a
      // second table string comes last.
      return !(this.imnmcz((char) mgvrit.dtpexl(86), (char) mgvrit.dtpexl(103), (char) mgvrit.dtpexl(127), (char) mgvrit.dtpexl(146), (char) mgvrit.dtpexl(52), (char) mgvrit.dtpexl(146), (char) mgvrit.dtpexl(143)) && this.xvyici()) ? mgvrit.dtpexl(1) != 0 : this.imnmdb(mgvris.dtpexi(615939));
    }

    private bool Sequence81()
    {
      return !this.xvyicd() ? mgvrit.dtpexl(1) != 0 : this.scqnmn(new mgvqyp.wmrogh((() => this.scqnmi(new mgvqyp.wmrogh(this.Sequence82)))));
    }

    private bool Sequence82()
    {
      return !this.imnmct((char) mgvrit.dtpexl(87)) ? mgvrit.dtpexl(1) != 0 : this.xvyicd();
    }

    private bool Sequence83()
    {
      return !(this.imnmct((char) mgvrit.dtpexl(86)) && this.xvyicl() && (this.xvyice() && this.xvyicl())) ? mgvrit.dtpexl(1) != 0 : this.imnmct((char) mgvrit.dtpexl(143));
    }

    private bool Sequence84()
    {
      // xvyich is wrapped through scqnml in both places: once directly and once at the end of
      // Sequence85 after xvyicl.
      return !this.scqnml(new mgvqyp.wmrogh((() => this.xvyich()))) ? mgvrit.dtpexl(1) != 0 : this.scqnmm(new mgvqyp.wmrogh((() => this.scqnmi(new mgvqyp.wmrogh(this.Sequence85)))));
    }

    private bool Sequence85()
    {
      return !this.xvyicl() ? mgvrit.dtpexl(1) != 0 : this.scqnml(new mgvqyp.wmrogh((() => this.xvyich())));
    }

    private bool Sequence86()
    {
      return !this.imnmct((char) mgvrit.dtpexl(70)) ? mgvrit.dtpexl(1) != 0 : this.xvyicf();
    }

    private bool Sequence87()
    {
      // The dtpexl(34) check goes through scqnmn on both sides of character dtpexl(72). Unlike
      // xvyicl, which uses scqnmm, these calls use scqnmn.
      return !(this.scqnmn(new mgvqyp.wmrogh((() => this.imnmct((char) mgvrit.dtpexl(34))))) && this.imnmct((char) mgvrit.dtpexl(72))) ? mgvrit.dtpexl(1) != 0 : this.scqnmn(new mgvqyp.wmrogh((() => this.imnmct((char) mgvrit.dtpexl(34)))));
    }

    private bool Sequence88()
    {
      return !this.imnmct((char) mgvrit.dtpexl(86)) ? mgvrit.dtpexl(1) != 0 : this.scqnmn(new mgvqyp.wmrogh((() => this.imnmct((char) mgvrit.dtpexl(34)))));
    }

    private bool Sequence89()
    {
      // The scqnmn check on dtpexl(34) must return true before the closing character dtpexl(143)
      // is tested.
      return !this.scqnmn(new mgvqyp.wmrogh((() => this.imnmct((char) mgvrit.dtpexl(34))))) ? mgvrit.dtpexl(1) != 0 : this.imnmct((char) mgvrit.dtpexl(143));
    }
  }
}
