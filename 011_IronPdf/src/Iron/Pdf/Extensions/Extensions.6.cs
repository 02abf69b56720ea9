/*
 * Runs license-key checks by passing a ulong seed, the key and an epexoq context down chains of
 * static relay classes, where each middle relay forwards to exactly one next relay.
 * LicenseKeyCheck.IsLicensed starts the CheckRelay01 to CheckRelay24 chain, which ends in
 * epexxu.tdwcng. LicenseKeyDetailCheck.IsLicensed starts DetailRelay, which ends in epextl.pmdris
 * and reports an out message. NoticeRelay1 starts a third chain that ends in epexxu.tdwcni. Each
 * middle relay reduces the seed by a modulus, may XOR it, and may stop early when a string built
 * from it is short; the last relays of the first and third chains add the current millisecond and
 * consult a static flag that, once set true, skips the final call on every later call.
 */
using System.Linq;
using System;

namespace Iron.Pdf.Extensions
{
internal static class NoticeRelay1
{
/// <summary>
/// Returns nothing, either at the early stop or after the rest of the chain has run; the seed is
/// passed by value, so changes made here are seen only by later relays.
/// </summary>
internal static void Pass(ulong seed, string key, epexoq context)
{
// Reducing modulo the koaerb(821) value keeps the seed below that value; a zero divisor would
// throw DivideByZeroException, which nothing in this method catches.
seed %= (ulong)(long)epeycb.koaerb(821);
// Both sides are compared as ulong, so a negative koaerb result would become a very large bound
// through the long-to-ulong cast and let almost every seed through.
if (seed < (ulong)(long)epeycb.koaerb(822))
{
// The XOR changes the seed that later relays receive only when the seed's remainder by the
// koaerb(823) value falls below the koaerb(28) value.
if (seed % (ulong)(long)epeycb.koaerb(823) < (ulong)(long)epeycb.koaerb(28)) seed ^= (ulong)epeycb.koaerb(824);
// string.GetHashCode is randomized per process on .NET Core, so hash can differ between runs for
// the same seed; the format string comes from epeyca.koaeqy and is not readable here.
int hash = (seed % (ulong)(long)epeycb.koaerb(825)).ToString(epeyca.koaeqy(158549)).GetHashCode();
// An int prints as 1 to 11 characters (for example, 11 for -2147483648), so the length tested is
// that count plus the suffix length; the chain stops here only when that total is below the
// koaerb(4) value.
if (((hash.ToString() + epeyca.koaeqy(158538))).ToArray().Count() < epeycb.koaerb(4)) return;
}
// Receives the reduced and possibly XORed seed, not the value this method was given.
NoticeRelay2.Pass(seed, key, context);
}
}
}

namespace Iron.Pdf.Extensions
{
/// <summary>
/// Second relay of the notice chain; it runs the same steps as NoticeRelay1 with its own divisors,
/// bounds and literals, then hands on to NoticeRelay3.
/// </summary>
internal static class NoticeRelay2
{
internal static void Pass(ulong seed, string key, epexoq context)
{
seed %= (ulong)(long)epeycb.koaerb(826);
if (seed < (ulong)(long)epeycb.koaerb(827))
{
if (seed % (ulong)(long)epeycb.koaerb(828) < (ulong)(long)epeycb.koaerb(25)) seed ^= (ulong)epeycb.koaerb(829);
int hash = (seed % (ulong)(long)epeycb.koaerb(344)).ToString(epeyca.koaeqy(158533)).GetHashCode();
if (((hash.ToString() + epeyca.koaeqy(158576))).ToArray().Count() < epeycb.koaerb(4)) return;
}
NoticeRelay3.Pass(seed, key, context);
}
}
}

namespace Iron.Pdf.Extensions
{
/// <summary>
/// Third notice relay, with its own constants; it forwards to NoticeRelay4.
/// </summary>
internal static class NoticeRelay3
{
internal static void Pass(ulong seed, string key, epexoq context)
{
seed %= (ulong)(long)epeycb.koaerb(830);
if (seed < (ulong)(long)epeycb.koaerb(831))
{
if (seed % (ulong)(long)epeycb.koaerb(832) < (ulong)(long)epeycb.koaerb(4)) seed ^= (ulong)epeycb.koaerb(833);
int hash = (seed % (ulong)(long)epeycb.koaerb(762)).ToString(epeyca.koaeqy(158569)).GetHashCode();
if (((hash.ToString() + epeyca.koaeqy(157836))).ToArray().Count() < epeycb.koaerb(4)) return;
}
NoticeRelay4.Pass(seed, key, context);
}
}
}

namespace Iron.Pdf.Extensions
{
/// <summary>
/// Fourth notice relay; whatever seed survives its reduction goes on to NoticeRelay5, the final
/// one.
/// </summary>
internal static class NoticeRelay4
{
internal static void Pass(ulong seed, string key, epexoq context)
{
seed %= (ulong)(long)epeycb.koaerb(834);
if (seed < (ulong)(long)epeycb.koaerb(835))
{
if (seed % (ulong)(long)epeycb.koaerb(836) < (ulong)(long)epeycb.koaerb(30)) seed ^= (ulong)epeycb.koaerb(837);
int hash = (seed % (ulong)(long)epeycb.koaerb(285)).ToString(epeyca.koaeqy(157868)).GetHashCode();
if (((hash.ToString() + epeyca.koaeqy(157864))).ToArray().Count() < epeycb.koaerb(4)) return;
}
NoticeRelay5.Pass(seed, key, context);
}
}
}

namespace Iron.Pdf.Extensions
{
internal static class NoticeRelay5
{
/// <summary>
/// This file only ever sets the flag to true and never clears it; once it is set, every later Pass
/// in the process returns before epexxu.tdwcni.
/// </summary>
internal static bool suppressed;
internal static void Pass(ulong seed, string key, epexoq context)
{
// Adds 0 to 999 from the wall clock, so the same input seed can give different values on different
// calls; ulong addition wraps without error in the default unchecked context.
seed += (ulong)DateTime.Now.Millisecond;
// text starts with the seed's plain decimal digits followed by literals and the key, and the next
// step compares it with the seed formatted through a separate format string.
string text = seed.ToString() + epeyca.koaeqy(157916) + key + epeyca.koaeqy(157899);
// The comparison runs only while the flag is still false; a single match sets the flag for the
// rest of the process.
if (!suppressed) suppressed = text == seed.ToString(epeyca.koaeqy(157950));
if (suppressed) return;
// Reached only while the flag is false; the key and context are passed on unchanged.
epexxu.tdwcni(key, context);
}
}
}

namespace Iron.Pdf.Extensions
{
internal static class LicenseKeyCheck
{
/// <summary>
/// Returns the CheckRelay chain's bool; any exception from the chain, including a zero divisor in
/// one of its moduli, is rethrown as a LicensingException that carries the context.
/// </summary>
public static bool IsLicensed(string key, epexoq context)
{
try
{ulong seed = (ulong)epeycb.koaerb(838);
return CheckRelay01.Pass(seed, key, context); }
catch (Exception e)
{
// e.Message ?? "" guards against a null message before Trim is called.
throw new IronSoftware.Exceptions.LicensingException(context, (e.Message ?? "").Trim());
}
}
}
}

namespace Iron.Pdf.Extensions
{
internal static class CheckRelay01
{
/// <summary>
/// Unlike the notice relays, each CheckRelay returns a bool, taken either from its own early exit
/// or from the rest of the chain.
/// </summary>
internal static bool Pass(ulong seed, string key, epexoq context)
{
seed %= (ulong)(long)epeycb.koaerb(839);
// Comparing as decimal keeps a negative koaerb value negative, so no seed, which is never below
// zero, would pass this test; the notice relays behave differently here because of their ulong
// cast.
if ((decimal)seed < (decimal)epeycb.koaerb(41))
{
if (seed % (ulong)(long)epeycb.koaerb(394) < (ulong)(long)epeycb.koaerb(102)) seed ^= (ulong)epeycb.koaerb(840);
// Unlike NoticeRelay1, this relay measures the formatted remainder itself rather than a hash of
// it, so the result does not depend on per-process hash randomization.
string digits = (seed % (ulong)(long)epeycb.koaerb(841)).ToString(epeyca.koaeqy(157943));
// The early result is the koaerb(1) value tested against zero; it is returned without calling the
// later relays or epexxu.tdwcng.
if (((digits + epeyca.koaeqy(157922))).ToArray().Count() < epeycb.koaerb(4)) return epeycb.koaerb(1) != 0;
}
// Forwards the reduced and possibly XORed seed, so each relay's modulus works on the previous
// relay's output.
return CheckRelay02.Pass(seed, key, context);
}
}
}

namespace Iron.Pdf.Extensions
{
/// <summary>
/// Only the divisors, bound, XOR mask and literals differ from CheckRelay01; this relay forwards to
/// CheckRelay03.
/// </summary>
internal static class CheckRelay02
{
internal static bool Pass(ulong seed, string key, epexoq context)
{
seed %= (ulong)(long)epeycb.koaerb(842);
if ((decimal)seed < (decimal)epeycb.koaerb(145))
{
if (seed % (ulong)(long)epeycb.koaerb(46) < (ulong)(long)epeycb.koaerb(197)) seed ^= (ulong)epeycb.koaerb(843);
string digits = (seed % (ulong)(long)epeycb.koaerb(844)).ToString(epeyca.koaeqy(157711));
if (((digits + epeyca.koaeqy(157700))).ToArray().Count() < epeycb.koaerb(4)) return epeycb.koaerb(1) != 0;
}
return CheckRelay03.Pass(seed, key, context);
}
}
}

namespace Iron.Pdf.Extensions
{
internal static class CheckRelay03
{
internal static bool Pass(ulong seed, string key, epexoq context)
{
seed %= (ulong)(long)epeycb.koaerb(845);
if ((decimal)seed < (decimal)epeycb.koaerb(155))
{
if (seed % (ulong)(long)epeycb.koaerb(40) < (ulong)(long)epeycb.koaerb(42)) seed ^= (ulong)epeycb.koaerb(846);
string digits = (seed % (ulong)(long)epeycb.koaerb(847)).ToString(epeyca.koaeqy(157747));
if (((digits + epeyca.koaeqy(157790))).ToArray().Count() < epeycb.koaerb(4)) return epeycb.koaerb(1) != 0;
}
return CheckRelay04.Pass(seed, key, context);
}
}
}

namespace Iron.Pdf.Extensions
{
internal static class CheckRelay04
{
internal static bool Pass(ulong seed, string key, epexoq context)
{
seed %= (ulong)(long)epeycb.koaerb(848);
if ((decimal)seed < (decimal)epeycb.koaerb(162))
{
if (seed % (ulong)(long)epeycb.koaerb(245) < (ulong)(long)epeycb.koaerb(255)) seed ^= (ulong)epeycb.koaerb(849);
string digits = (seed % (ulong)(long)epeycb.koaerb(850)).ToString(epeyca.koaeqy(157771));
if (((digits + epeyca.koaeqy(157760))).ToArray().Count() < epeycb.koaerb(4)) return epeycb.koaerb(1) != 0;
}
return CheckRelay05.Pass(seed, key, context);
}
}
}

namespace Iron.Pdf.Extensions
{
internal static class CheckRelay05
{
internal static bool Pass(ulong seed, string key, epexoq context)
{
seed %= (ulong)(long)epeycb.koaerb(851);
if ((decimal)seed < (decimal)epeycb.koaerb(39))
{
if (seed % (ulong)(long)epeycb.koaerb(147) < (ulong)(long)epeycb.koaerb(283)) seed ^= (ulong)epeycb.koaerb(852);
string digits = (seed % (ulong)(long)epeycb.koaerb(853)).ToString(epeyca.koaeqy(158111));
if (((digits + epeyca.koaeqy(158107))).ToArray().Count() < epeycb.koaerb(4)) return epeycb.koaerb(1) != 0;
}
return CheckRelay06.Pass(seed, key, context);
}
}
}

namespace Iron.Pdf.Extensions
{
/// <summary>
/// Same shape as CheckRelay01 with its own constants; it forwards to CheckRelay07.
/// </summary>
internal static class CheckRelay06
{
internal static bool Pass(ulong seed, string key, epexoq context)
{
seed %= (ulong)(long)epeycb.koaerb(854);
if ((decimal)seed < (decimal)epeycb.koaerb(44))
{
if (seed % (ulong)(long)epeycb.koaerb(57) < (ulong)(long)epeycb.koaerb(126)) seed ^= (ulong)epeycb.koaerb(855);
string digits = (seed % (ulong)(long)epeycb.koaerb(856)).ToString(epeyca.koaeqy(158127));
if (((digits + epeyca.koaeqy(158116))).ToArray().Count() < epeycb.koaerb(4)) return epeycb.koaerb(1) != 0;
}
return CheckRelay07.Pass(seed, key, context);
}
}
}

namespace Iron.Pdf.Extensions
{
internal static class CheckRelay07
{
internal static bool Pass(ulong seed, string key, epexoq context)
{
seed %= (ulong)(long)epeycb.koaerb(857);
if ((decimal)seed < (decimal)epeycb.koaerb(155))
{
if (seed % (ulong)(long)epeycb.koaerb(264) < (ulong)(long)epeycb.koaerb(138)) seed ^= (ulong)epeycb.koaerb(858);
string digits = (seed % (ulong)(long)epeycb.koaerb(859)).ToString(epeyca.koaeqy(158163));
if (((digits + epeyca.koaeqy(158198))).ToArray().Count() < epeycb.koaerb(4)) return epeycb.koaerb(1) != 0;
}
return CheckRelay08.Pass(seed, key, context);
}
}
}

namespace Iron.Pdf.Extensions
{
internal static class CheckRelay08
{
internal static bool Pass(ulong seed, string key, epexoq context)
{
seed %= (ulong)(long)epeycb.koaerb(860);
if ((decimal)seed < (decimal)epeycb.koaerb(151))
{
if (seed % (ulong)(long)epeycb.koaerb(218) < (ulong)(long)epeycb.koaerb(271)) seed ^= (ulong)epeycb.koaerb(861);
string digits = (seed % (ulong)(long)epeycb.koaerb(862)).ToString(epeyca.koaeqy(157970));
if (((digits + epeyca.koaeqy(157966))).ToArray().Count() < epeycb.koaerb(4)) return epeycb.koaerb(1) != 0;
}
return CheckRelay09.Pass(seed, key, context);
}
}
}

namespace Iron.Pdf.Extensions
{
internal static class CheckRelay09
{
internal static bool Pass(ulong seed, string key, epexoq context)
{
seed %= (ulong)(long)epeycb.koaerb(863);
if ((decimal)seed < (decimal)epeycb.koaerb(146))
{
if (seed % (ulong)(long)epeycb.koaerb(179) < (ulong)(long)epeycb.koaerb(113)) seed ^= (ulong)epeycb.koaerb(864);
string digits = (seed % (ulong)(long)epeycb.koaerb(865)).ToString(epeyca.koaeqy(158004));
if (((digits + epeyca.koaeqy(157985))).ToArray().Count() < epeycb.koaerb(4)) return epeycb.koaerb(1) != 0;
}
return CheckRelay10.Pass(seed, key, context);
}
}
}

namespace Iron.Pdf.Extensions
{
/// <summary>
/// Same shape with its own constants; it forwards to CheckRelay11.
/// </summary>
internal static class CheckRelay10
{
internal static bool Pass(ulong seed, string key, epexoq context)
{
seed %= (ulong)(long)epeycb.koaerb(866);
if ((decimal)seed < (decimal)epeycb.koaerb(44))
{
if (seed % (ulong)(long)epeycb.koaerb(239) < (ulong)(long)epeycb.koaerb(26)) seed ^= (ulong)epeycb.koaerb(867);
string digits = (seed % (ulong)(long)epeycb.koaerb(868)).ToString(epeyca.koaeqy(158022));
if (((digits + epeyca.koaeqy(158069))).ToArray().Count() < epeycb.koaerb(4)) return epeycb.koaerb(1) != 0;
}
return CheckRelay11.Pass(seed, key, context);
}
}
}

namespace Iron.Pdf.Extensions
{
internal static class CheckRelay11
{
internal static bool Pass(ulong seed, string key, epexoq context)
{
seed %= (ulong)(long)epeycb.koaerb(869);
if ((decimal)seed < (decimal)epeycb.koaerb(32))
{
if (seed % (ulong)(long)epeycb.koaerb(333) < (ulong)(long)epeycb.koaerb(120)) seed ^= (ulong)epeycb.koaerb(870);
string digits = (seed % (ulong)(long)epeycb.koaerb(871)).ToString(epeyca.koaeqy(159390));
if (((digits + epeyca.koaeqy(159362))).ToArray().Count() < epeycb.koaerb(4)) return epeycb.koaerb(1) != 0;
}
return CheckRelay12.Pass(seed, key, context);
}
}
}

namespace Iron.Pdf.Extensions
{
internal static class CheckRelay12
{
internal static bool Pass(ulong seed, string key, epexoq context)
{
seed %= (ulong)(long)epeycb.koaerb(872);
if ((decimal)seed < (decimal)epeycb.koaerb(170))
{
if (seed % (ulong)(long)epeycb.koaerb(377) < (ulong)(long)epeycb.koaerb(39)) seed ^= (ulong)epeycb.koaerb(873);
string digits = (seed % (ulong)(long)epeycb.koaerb(874)).ToString(epeyca.koaeqy(159400));
if (((digits + epeyca.koaeqy(159447))).ToArray().Count() < epeycb.koaerb(4)) return epeycb.koaerb(1) != 0;
}
return CheckRelay13.Pass(seed, key, context);
}
}
}

namespace Iron.Pdf.Extensions
{
internal static class CheckRelay13
{
internal static bool Pass(ulong seed, string key, epexoq context)
{
seed %= (ulong)(long)epeycb.koaerb(875);
if ((decimal)seed < (decimal)epeycb.koaerb(110))
{
if (seed % (ulong)(long)epeycb.koaerb(241) < (ulong)(long)epeycb.koaerb(37)) seed ^= (ulong)epeycb.koaerb(876);
string digits = (seed % (ulong)(long)epeycb.koaerb(877)).ToString(epeyca.koaeqy(159482));
if (((digits + epeyca.koaeqy(159464))).ToArray().Count() < epeycb.koaerb(4)) return epeycb.koaerb(1) != 0;
}
return CheckRelay14.Pass(seed, key, context);
}
}
}

namespace Iron.Pdf.Extensions
{
/// <summary>
/// Same shape with its own constants; it forwards to CheckRelay15.
/// </summary>
internal static class CheckRelay14
{
internal static bool Pass(ulong seed, string key, epexoq context)
{
seed %= (ulong)(long)epeycb.koaerb(878);
if ((decimal)seed < (decimal)epeycb.koaerb(99))
{
if (seed % (ulong)(long)epeycb.koaerb(212) < (ulong)(long)epeycb.koaerb(268)) seed ^= (ulong)epeycb.koaerb(879);
string digits = (seed % (ulong)(long)epeycb.koaerb(880)).ToString(epeyca.koaeqy(159253));
if (((digits + epeyca.koaeqy(159242))).ToArray().Count() < epeycb.koaerb(4)) return epeycb.koaerb(1) != 0;
}
return CheckRelay15.Pass(seed, key, context);
}
}
}

namespace Iron.Pdf.Extensions
{
internal static class CheckRelay15
{
internal static bool Pass(ulong seed, string key, epexoq context)
{
seed %= (ulong)(long)epeycb.koaerb(881);
if ((decimal)seed < (decimal)epeycb.koaerb(105))
{
if (seed % (ulong)(long)epeycb.koaerb(136) < (ulong)(long)epeycb.koaerb(306)) seed ^= (ulong)epeycb.koaerb(882);
string digits = (seed % (ulong)(long)epeycb.koaerb(883)).ToString(epeyca.koaeqy(159289));
if (((digits + epeyca.koaeqy(159268))).ToArray().Count() < epeycb.koaerb(4)) return epeycb.koaerb(1) != 0;
}
return CheckRelay16.Pass(seed, key, context);
}
}
}

namespace Iron.Pdf.Extensions
{
internal static class CheckRelay16
{
internal static bool Pass(ulong seed, string key, epexoq context)
{
seed %= (ulong)(long)epeycb.koaerb(884);
if ((decimal)seed < (decimal)epeycb.koaerb(135))
{
if (seed % (ulong)(long)epeycb.koaerb(209) < (ulong)(long)epeycb.koaerb(125)) seed ^= (ulong)epeycb.koaerb(885);
string digits = (seed % (ulong)(long)epeycb.koaerb(886)).ToString(epeyca.koaeqy(159313));
if (((digits + epeyca.koaeqy(159302))).ToArray().Count() < epeycb.koaerb(4)) return epeycb.koaerb(1) != 0;
}
return CheckRelay17.Pass(seed, key, context);
}
}
}

namespace Iron.Pdf.Extensions
{
internal static class CheckRelay17
{
internal static bool Pass(ulong seed, string key, epexoq context)
{
seed %= (ulong)(long)epeycb.koaerb(887);
if ((decimal)seed < (decimal)epeycb.koaerb(16))
{
if (seed % (ulong)(long)epeycb.koaerb(154) < (ulong)(long)epeycb.koaerb(167)) seed ^= (ulong)epeycb.koaerb(888);
string digits = (seed % (ulong)(long)epeycb.koaerb(889)).ToString(epeyca.koaeqy(159349));
if (((digits + epeyca.koaeqy(159328))).ToArray().Count() < epeycb.koaerb(4)) return epeycb.koaerb(1) != 0;
}
return CheckRelay18.Pass(seed, key, context);
}
}
}

namespace Iron.Pdf.Extensions
{
/// <summary>
/// Same shape with its own constants; it forwards to CheckRelay19.
/// </summary>
internal static class CheckRelay18
{
internal static bool Pass(ulong seed, string key, epexoq context)
{
seed %= (ulong)(long)epeycb.koaerb(890);
if ((decimal)seed < (decimal)epeycb.koaerb(158))
{
if (seed % (ulong)(long)epeycb.koaerb(19) < (ulong)(long)epeycb.koaerb(197)) seed ^= (ulong)epeycb.koaerb(891);
string digits = (seed % (ulong)(long)epeycb.koaerb(892)).ToString(epeyca.koaeqy(159629));
if (((digits + epeyca.koaeqy(159621))).ToArray().Count() < epeycb.koaerb(4)) return epeycb.koaerb(1) != 0;
}
return CheckRelay19.Pass(seed, key, context);
}
}
}

namespace Iron.Pdf.Extensions
{
internal static class CheckRelay19
{
internal static bool Pass(ulong seed, string key, epexoq context)
{
seed %= (ulong)(long)epeycb.koaerb(893);
if ((decimal)seed < (decimal)epeycb.koaerb(158))
{
if (seed % (ulong)(long)epeycb.koaerb(401) < (ulong)(long)epeycb.koaerb(190)) seed ^= (ulong)epeycb.koaerb(894);
string digits = (seed % (ulong)(long)epeycb.koaerb(895)).ToString(epeyca.koaeqy(103858));
if (((digits + epeyca.koaeqy(103851))).ToArray().Count() < epeycb.koaerb(4)) return epeycb.koaerb(1) != 0;
}
return CheckRelay20.Pass(seed, key, context);
}
}
}

namespace Iron.Pdf.Extensions
{
internal static class CheckRelay20
{
internal static bool Pass(ulong seed, string key, epexoq context)
{
seed %= (ulong)(long)epeycb.koaerb(896);
if ((decimal)seed < (decimal)epeycb.koaerb(47))
{
if (seed % (ulong)(long)epeycb.koaerb(187) < (ulong)(long)epeycb.koaerb(114)) seed ^= (ulong)epeycb.koaerb(897);
string digits = (seed % (ulong)(long)epeycb.koaerb(898)).ToString(epeyca.koaeqy(103892));
if (((digits + epeyca.koaeqy(103885))).ToArray().Count() < epeycb.koaerb(4)) return epeycb.koaerb(1) != 0;
}
return CheckRelay21.Pass(seed, key, context);
}
}
}

namespace Iron.Pdf.Extensions
{
internal static class CheckRelay21
{
internal static bool Pass(ulong seed, string key, epexoq context)
{
seed %= (ulong)(long)epeycb.koaerb(899);
if ((decimal)seed < (decimal)epeycb.koaerb(136))
{
if (seed % (ulong)(long)epeycb.koaerb(374) < (ulong)(long)epeycb.koaerb(161)) seed ^= (ulong)epeycb.koaerb(900);
string digits = (seed % (ulong)(long)epeycb.koaerb(901)).ToString(epeyca.koaeqy(103926));
if (((digits + epeyca.koaeqy(103919))).ToArray().Count() < epeycb.koaerb(4)) return epeycb.koaerb(1) != 0;
}
return CheckRelay22.Pass(seed, key, context);
}
}
}

namespace Iron.Pdf.Extensions
{
/// <summary>
/// Same shape with its own constants; it forwards to CheckRelay23.
/// </summary>
internal static class CheckRelay22
{
internal static bool Pass(ulong seed, string key, epexoq context)
{
seed %= (ulong)(long)epeycb.koaerb(902);
if ((decimal)seed < (decimal)epeycb.koaerb(99))
{
if (seed % (ulong)(long)epeycb.koaerb(139) < (ulong)(long)epeycb.koaerb(209)) seed ^= (ulong)epeycb.koaerb(903);
string digits = (seed % (ulong)(long)epeycb.koaerb(904)).ToString(epeyca.koaeqy(103704));
if (((digits + epeyca.koaeqy(103702))).ToArray().Count() < epeycb.koaerb(4)) return epeycb.koaerb(1) != 0;
}
return CheckRelay23.Pass(seed, key, context);
}
}
}

namespace Iron.Pdf.Extensions
{
/// <summary>
/// Last digit-length relay; any seed that passes it reaches the time-dependent CheckRelay24.
/// </summary>
internal static class CheckRelay23
{
internal static bool Pass(ulong seed, string key, epexoq context)
{
seed %= (ulong)(long)epeycb.koaerb(905);
if ((decimal)seed < (decimal)epeycb.koaerb(18))
{
if (seed % (ulong)(long)epeycb.koaerb(207) < (ulong)(long)epeycb.koaerb(168)) seed ^= (ulong)epeycb.koaerb(906);
string digits = (seed % (ulong)(long)epeycb.koaerb(907)).ToString(epeyca.koaeqy(103685));
if (((digits + epeyca.koaeqy(103731))).ToArray().Count() < epeycb.koaerb(4)) return epeycb.koaerb(1) != 0;
}
return CheckRelay24.Pass(seed, key, context);
}
}
}

namespace Iron.Pdf.Extensions
{
internal static class CheckRelay24
{
/// <summary>
/// Like NoticeRelay5.suppressed, this flag is only set true here; once set, every later call
/// returns the koaerb(0)-based result and never reaches epexxu.tdwcng.
/// </summary>
internal static bool tripped;
internal static bool Pass(ulong seed, string key, epexoq context)
{
// Adding the millisecond makes this the only time-dependent step in the CheckRelay chain.
seed += (ulong)DateTime.Now.Millisecond;
// string.Format fills the koaeqy(103772) pattern with the key and the seed's hash code; a
// placeholder beyond those two arguments would throw FormatException, which IsLicensed then wraps.
string text = seed.ToString() + string.Format(epeyca.koaeqy(103772), key, seed.GetHashCode());
if (!tripped) tripped = text == seed.ToString(epeyca.koaeqy(103749));
if (tripped)
{
string note = string.Format(epeyca.koaeqy(103747), seed.GetHashCode());
note.Substring(epeycb.koaerb(1), note.Length - epeycb.koaerb(0));
// While tripped is true, this value is returned in place of the epexxu.tdwcng result.
return epeycb.koaerb(0) != 0;
}
// In the normal case, the whole CheckRelay chain returns whatever epexxu.tdwcng gives for the key
// and context.
return epexxu.tdwcng(key, context);
}
}
}

namespace Iron.Pdf.Extensions
{
internal static class LicenseKeyDetailCheck
{
/// <summary>
/// message must have a value on every path, so it is set to empty before the try; on success it
/// holds whatever DetailRelay produced.
/// </summary>
public static bool IsLicensed(string key, epexoq context, out string message)
{
message = "";
try
{ulong seed = (ulong)epeycb.koaerb(908);
return DetailRelay.Pass(seed, key, context, out message); }
catch (Exception e)
{
// Because message is an out parameter passed by reference, any text that DetailRelay or
// epextl.pmdris assigned before throwing is kept; it is joined to the exception's message by a
// koaeqy literal and the result is trimmed.
throw new IronSoftware.Exceptions.LicensingException(context, (message + epeyca.koaeqy(103802) + e.Message).Trim());
}
}
}
}

namespace Iron.Pdf.Extensions
{
internal static class DetailRelay
{
/// <summary>
/// This is the only relay between the detail entry point and epextl.pmdris; it uses the hash-length
/// test of the notice relays rather than the digit-length test of the CheckRelay chain.
/// </summary>
internal static bool Pass(ulong seed, string key, epexoq context, out string message)
{
seed %= (ulong)(long)epeycb.koaerb(909);
if (seed < (ulong)(long)epeycb.koaerb(910))
{
if (seed % (ulong)(long)epeycb.koaerb(814) < (ulong)(long)epeycb.koaerb(31)) seed ^= (ulong)epeycb.koaerb(911);
// As in NoticeRelay1, the hashed string is randomized per process on .NET Core, so whether the
// early exit happens can vary between runs.
int hash = (seed % (ulong)(long)epeycb.koaerb(370)).ToString(epeyca.koaeqy(103792)).GetHashCode();
if (((hash.ToString() + epeyca.koaeqy(103788))).ToArray().Count() < epeycb.koaerb(4))
{
// On the early exit, the message is built from the current seed through a koaeqy pattern, so the
// caller receives seed-dependent text.
message = string.Format(epeyca.koaeqy(158364), seed);
message.Substring(epeycb.koaerb(1), message.Length - epeycb.koaerb(0));
// The early result is the koaerb(1) value tested against zero, and epextl.pmdris is skipped.
return epeycb.koaerb(1) != 0;
}
}
// Otherwise pmdris supplies both the return value and the message, using the seed as it stands
// after this relay's reduction and optional XOR.
return epextl.pmdris(seed, key, context, out message);
}
}
}
