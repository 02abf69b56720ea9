/*
 * Holds three shared, read-only pwwcnz values, built once in the static constructor before any
 * field is first read. Each value combines three BouncyCastle big integers, parsed from text in a
 * radix, with one flag. The three values differ only in the arguments passed to pwweyr.bddbwd.
 */
namespace IronPdf.Extensions {
  internal class GroupParameterSets {
    public static readonly pwwcnz FirstGroup;
    public static readonly pwwcnz SecondGroup;
    public static readonly pwwcnz ThirdGroup;
    /// <summary>
    /// Instances carry no state; every value lives in the static fields.
    /// </summary>
    public GroupParameterSets() {
    }
    /// <summary>
    /// The runtime runs this once per application domain, so all callers share these instances, and
    /// a failure here surfaces as TypeInitializationException on first access.
    /// </summary>
    static GroupParameterSets() {
      // The (string, radix) constructor requires the text from pwweyr.bddbwd to hold only digits
      // valid in the radix from pwweyq.fcnweh(37), or parsing fails.
      FirstGroup = new pwwcnz(new Org.BouncyCastle.Math.BigInteger(pwweyr.bddbwd("", 57976), pwweyq.fcnweh(37)), new Org.BouncyCastle.Math.BigInteger(pwweyr.bddbwd("", 58037), pwweyq.fcnweh(37)), new Org.BouncyCastle.Math.BigInteger(pwweyr.bddbwd("", 60323), pwweyq.fcnweh(37)), pwweyq.fcnweh(1) != 0);
      SecondGroup = new pwwcnz(new Org.BouncyCastle.Math.BigInteger(pwweyr.bddbwd("", 60195), pwweyq.fcnweh(37)), new Org.BouncyCastle.Math.BigInteger(pwweyr.bddbwd("", 59432), pwweyq.fcnweh(37)), new Org.BouncyCastle.Math.BigInteger(pwweyr.bddbwd("", 58300), pwweyq.fcnweh(37)), pwweyq.fcnweh(1) != 0);
      ThirdGroup = new pwwcnz(new Org.BouncyCastle.Math.BigInteger(pwweyr.bddbwd("", 61945), pwweyq.fcnweh(37)), new Org.BouncyCastle.Math.BigInteger(pwweyr.bddbwd("", 62371), pwweyq.fcnweh(37)), new Org.BouncyCastle.Math.BigInteger(pwweyr.bddbwd("", 57971), pwweyq.fcnweh(37)), pwweyq.fcnweh(1) != 0);
    }
  }
}
